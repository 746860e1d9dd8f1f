/*
 * Lays out the process page: six labels, each paired with a yellow or cyan dot picture, plus the
 * show-formats button, with text and positions taken from resources. At runtime the constructor
 * does not build the controls; createControls builds them after the base class has built its own.
 * In the designer they are built at once. getDesignPageType names this design class.
 */
namespace UiFormatDialogs_NS
{
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using UiBaseControls_NS;
using UiBaseDialogs_NS;

internal class InpProcessPage_Design : UiPage
{
    /// <exclude />
    protected internal UiTooltipProvider tooltips_;
    private Container components;
    /// <exclude />
    protected internal Label lbl_static_;
    /// <exclude />
    protected internal Label lbl_static_1_;
    /// <exclude />
    protected internal Label lbl_static_2_;
    /// <exclude />
    protected internal Label lbl_static_4_;
    /// <exclude />
    protected internal Label lbl_static_3_;
    /// <exclude />
    protected internal Label lbl_static_5_;
    /// <exclude />
    protected internal UiButton btn_show_formats_;
    /// <exclude />
    protected internal UiPictureBox pic_bg_bitmap_;
    /// <exclude />
    protected internal UiPictureBox pic_bg_bitmap_1_;
    /// <exclude />
    protected internal UiPictureBox pic_bg_bitmap_2_;
    /// <exclude />
    protected internal UiPictureBox pic_bg_bitmap_4_;
    /// <exclude />
    protected internal UiPictureBox pic_bg_bitmap_3_;
    /// <exclude />
    protected internal UiPictureBox pic_bg_bitmap_5_;

    /// <exclude />
    public InpProcessPage_Design()
    {
        // Outside the designer the fields stay null until createControls runs, which is why
        // InpProcessPage null-checks btn_show_formats_.
        if (!IsInDesigner)
            return;
        InitializeComponent();
    }//InpProcessPage_Design()

    /// <exclude />
    public override void createControls()
    {
        base.createControls();
        // Runs after base.createControls, so base controls exist before this page adds its own.
        InitializeComponent();
    }//createControls()
    
    /// <exclude />
    public override Type 
    getDesignPageType()
    {
        // Returns this fixed type instead of GetType, so subclasses report the design class.
        return typeof(InpProcessPage_Design);
    }//getDesignPageType()
    
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(InpProcessPage_Design));
        btn_show_formats_ = new UiButton();
        pic_bg_bitmap_5_ = new UiPictureBox();
        lbl_static_5_ = new System.Windows.Forms.Label();
        pic_bg_bitmap_4_ = new UiPictureBox();
        lbl_static_4_ = new System.Windows.Forms.Label();
        lbl_static_3_ = new System.Windows.Forms.Label();
        pic_bg_bitmap_3_ = new UiPictureBox();
        pic_bg_bitmap_2_ = new UiPictureBox();
        lbl_static_2_ = new System.Windows.Forms.Label();
        pic_bg_bitmap_1_ = new UiPictureBox();
        lbl_static_1_ = new System.Windows.Forms.Label();
        pic_bg_bitmap_ = new UiPictureBox();
        lbl_static_ = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_5_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_4_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_3_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_2_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_1_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_)).BeginInit();
        this.SuspendLayout();
        // 
        // btn_show_formats_
        // 
        resources.ApplyResources(this.btn_show_formats_, "btn_show_formats_");
        this.btn_show_formats_.Name = "btn_show_formats_";
        // 
        // pic_bg_bitmap_5_
        // 
        pic_bg_bitmap_5_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
        resources.ApplyResources(this.pic_bg_bitmap_5_, "pic_bg_bitmap_5_");
        this.pic_bg_bitmap_5_.Name = "pic_bg_bitmap_5_";
        this.pic_bg_bitmap_5_.TabStop = false;
        // 
        // lbl_static_5_
        // 
        resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
        this.lbl_static_5_.Name = "lbl_static_5_";
        // 
        // pic_bg_bitmap_4_
        // 
        pic_bg_bitmap_4_.Appearance.BitmapId = "IDB_DIALOG_DOT_CYAN";
        resources.ApplyResources(this.pic_bg_bitmap_4_, "pic_bg_bitmap_4_");
        this.pic_bg_bitmap_4_.Name = "pic_bg_bitmap_4_";
        this.pic_bg_bitmap_4_.TabStop = false;
        // 
        // lbl_static_4_
        // 
        resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
        this.lbl_static_4_.Name = "lbl_static_4_";
        // 
        // lbl_static_3_
        // 
        resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
        this.lbl_static_3_.Name = "lbl_static_3_";
        // 
        // pic_bg_bitmap_3_
        // 
        pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_DIALOG_DOT_CYAN";
        resources.ApplyResources(this.pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
        this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
        this.pic_bg_bitmap_3_.TabStop = false;
        // 
        // pic_bg_bitmap_2_
        // 
        pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
        resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
        this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
        this.pic_bg_bitmap_2_.TabStop = false;
        // 
        // lbl_static_2_
        // 
        resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
        this.lbl_static_2_.Name = "lbl_static_2_";
        // 
        // pic_bg_bitmap_1_
        // 
        pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
        resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
        this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
        this.pic_bg_bitmap_1_.TabStop = false;
        // 
        // lbl_static_1_
        // 
        resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
        this.lbl_static_1_.Name = "lbl_static_1_";
        // 
        // pic_bg_bitmap_
        // 
        pic_bg_bitmap_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
        resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
        this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
        this.pic_bg_bitmap_.TabStop = false;
        // 
        // lbl_static_
        // 
        resources.ApplyResources(this.lbl_static_, "lbl_static_");
        this.lbl_static_.Name = "lbl_static_";
        // 
        // $this
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.lbl_static_);
        this.Controls.Add(this.pic_bg_bitmap_);
        this.Controls.Add(this.lbl_static_1_);
        this.Controls.Add(this.pic_bg_bitmap_1_);
        this.Controls.Add(this.lbl_static_2_);
        this.Controls.Add(this.pic_bg_bitmap_2_);
        this.Controls.Add(this.pic_bg_bitmap_3_);
        this.Controls.Add(this.lbl_static_3_);
        this.Controls.Add(this.lbl_static_4_);
        this.Controls.Add(this.pic_bg_bitmap_4_);
        this.Controls.Add(this.lbl_static_5_);
        this.Controls.Add(this.pic_bg_bitmap_5_);
        this.Controls.Add(this.btn_show_formats_);
        this.Name = "InpProcessPage_Design";
        ((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_5_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_4_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_3_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_2_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_1_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <exclude />
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                if (components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(true);
            }
        }//if
        else
            base.Dispose(false);
    }//Dispose()
}//InpProcessPage_Design

}//UiFormatDialogs_NS
