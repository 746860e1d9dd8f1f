/*
 * Designer layout for the hints tab: six picture boxes showing bitmap ids, several labels and a
 * drop-down-list combo box. At runtime the constructor builds nothing. createControls builds the
 * controls, so fields stay null until it runs. Inside the designer the constructor builds them at
 * once. getDesignPageType reports this designer class as the page type.
 */
namespace UiFormatDialogs_NS
{
  using System;
  using System.Windows.Forms;
  using Infragistics.Win;
  using UiSubjectControls_NS;
  using UiBaseDialogs_NS;
  using UiBaseControls_NS;

  internal class WellLogTabHintsPart_Design : UiPart
  {
    protected internal UiPictureBox pic_bg_bitmap_5_;
    protected internal UiPictureBox pic_bg_bitmap_4_;
    protected internal UiPictureBox pic_bg_bitmap_3_;
    protected internal System.Windows.Forms.Label lbl_static_process_step_;
    protected internal System.Windows.Forms.Label lbl_static_6_;
    protected internal System.Windows.Forms.Label lbl_static_5_;
    protected internal System.Windows.Forms.Label lbl_static_4_;
    protected internal UiPictureBox pic_bg_bitmap_2_;
    protected internal System.Windows.Forms.Label lbl_static_3_;
    protected internal UiPictureBox pic_bg_bitmap_1_;
    protected internal System.Windows.Forms.Label lbl_static_2_;
    protected internal System.Windows.Forms.Label lbl_static_1_;
    protected internal UiComboBox cb_filenames_;
    protected internal System.Windows.Forms.Label lbl_static_;
    protected internal UiPictureBox pic_bg_bitmap_;
    private System.ComponentModel.Container components;
    
    public WellLogTabHintsPart_Design()
      : base()
    {
      try
      {
        // Outside the designer the constructor returns early. This keeps InitializeComponent from
        // running twice once createControls is called at runtime.
        if ( IsInDesigner == false)
        {
          return;
        }
        InitializeComponent();
      }
      catch
      {
        base.Dispose( true );
        throw;
      }
    }
    
    /// <summary>
    /// Base controls are created first, then this part's own controls are added.
    /// </summary>
    public override void createControls()
    {
      base.createControls();
      InitializeComponent();
    }

    /// <summary>
    /// Returns the designer class itself, not the runtime subclass.
    /// </summary>
    public override Type getDesignPageType()
    {
      return typeof(WellLogTabHintsPart_Design);
    }
    
    /// <summary>
    /// The picture boxes are wrapped in BeginInit and EndInit, so their settings apply together.
    /// DropDownList style limits the combo box to its listed items.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WellLogTabHintsPart_Design));
      this.pic_bg_bitmap_5_ = new UiBaseControls_NS.UiPictureBox();
      this.pic_bg_bitmap_4_ = new UiBaseControls_NS.UiPictureBox();
      this.pic_bg_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
      this.lbl_static_process_step_ = new System.Windows.Forms.Label();
      this.lbl_static_6_ = new System.Windows.Forms.Label();
      this.lbl_static_5_ = new System.Windows.Forms.Label();
      this.lbl_static_4_ = new System.Windows.Forms.Label();
      this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
      this.lbl_static_3_ = new System.Windows.Forms.Label();
      this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
      this.lbl_static_2_ = new System.Windows.Forms.Label();
      this.lbl_static_1_ = new System.Windows.Forms.Label();
      this.cb_filenames_ = new UiBaseControls_NS.UiComboBox();
      this.lbl_static_ = new System.Windows.Forms.Label();
      this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_5_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
      this.SuspendLayout();
      // 
      // pic_bg_bitmap_5_
      // 
      this.pic_bg_bitmap_5_.Appearance.BitmapId = "IDB_ARROW_BLACK_RIGHT";
      resources.ApplyResources(this.pic_bg_bitmap_5_, "pic_bg_bitmap_5_");
      this.pic_bg_bitmap_5_.Name = "pic_bg_bitmap_5_";
      this.pic_bg_bitmap_5_.TabStop = false;
      // 
      // pic_bg_bitmap_4_
      // 
      this.pic_bg_bitmap_4_.Appearance.BitmapId = "IDB_ARROW_BLACK_RIGHT";
      resources.ApplyResources(this.pic_bg_bitmap_4_, "pic_bg_bitmap_4_");
      this.pic_bg_bitmap_4_.Name = "pic_bg_bitmap_4_";
      this.pic_bg_bitmap_4_.TabStop = false;
      // 
      // pic_bg_bitmap_3_
      // 
      this.pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_ARROW_BLACK_RIGHT";
      resources.ApplyResources(this.pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
      this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
      this.pic_bg_bitmap_3_.TabStop = false;
      // 
      // lbl_static_process_step_
      // 
      resources.ApplyResources(this.lbl_static_process_step_, "lbl_static_process_step_");
      this.lbl_static_process_step_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lbl_static_process_step_.Name = "lbl_static_process_step_";
      // 
      // lbl_static_6_
      // 
      resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
      this.lbl_static_6_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lbl_static_6_.Name = "lbl_static_6_";
      // 
      // lbl_static_5_
      // 
      this.lbl_static_5_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
      this.lbl_static_5_.Name = "lbl_static_5_";
      // 
      // lbl_static_4_
      // 
      resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
      this.lbl_static_4_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lbl_static_4_.Name = "lbl_static_4_";
      // 
      // pic_bg_bitmap_2_
      // 
      this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
      resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
      this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
      this.pic_bg_bitmap_2_.TabStop = false;
      // 
      // lbl_static_3_
      // 
      resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
      this.lbl_static_3_.Name = "lbl_static_3_";
      // 
      // pic_bg_bitmap_1_
      // 
      this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
      resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
      this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
      this.pic_bg_bitmap_1_.TabStop = false;
      // 
      // lbl_static_2_
      // 
      resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
      this.lbl_static_2_.Name = "lbl_static_2_";
      // 
      // lbl_static_1_
      // 
      resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
      this.lbl_static_1_.Name = "lbl_static_1_";
      // 
      // cb_filenames_
      // 
      this.cb_filenames_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      resources.ApplyResources(this.cb_filenames_, "cb_filenames_");
      this.cb_filenames_.Name = "cb_filenames_";
      // 
      // lbl_static_
      // 
      resources.ApplyResources(this.lbl_static_, "lbl_static_");
      this.lbl_static_.Name = "lbl_static_";
      // 
      // pic_bg_bitmap_
      // 
      this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
      resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
      this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
      this.pic_bg_bitmap_.TabStop = false;
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.pic_bg_bitmap_);
      this.Controls.Add(this.cb_filenames_);
      this.Controls.Add(this.lbl_static_1_);
      this.Controls.Add(this.lbl_static_2_);
      this.Controls.Add(this.pic_bg_bitmap_1_);
      this.Controls.Add(this.lbl_static_3_);
      this.Controls.Add(this.pic_bg_bitmap_2_);
      this.Controls.Add(this.lbl_static_4_);
      this.Controls.Add(this.lbl_static_5_);
      this.Controls.Add(this.lbl_static_6_);
      this.Controls.Add(this.lbl_static_process_step_);
      this.Controls.Add(this.pic_bg_bitmap_3_);
      this.Controls.Add(this.pic_bg_bitmap_4_);
      this.Controls.Add(this.pic_bg_bitmap_5_);
      this.Controls.Add(this.lbl_static_);
      this.Name = "WellLogTabHintsPart_Design";
      ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_5_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    
    /// <summary>
    /// Disposes the container only when disposing is true. base.Dispose always runs from the
    /// finally block.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      try
      {
        if ( disposing )
        {
          if ( ( this.components != null ) )
          {
            this.components.Dispose();
          }
          this.components = null;
        }
      }
      finally
      {
        base.Dispose( disposing );
      }
    }
  }
  // class WellLogTabHintsPart_Design
}
