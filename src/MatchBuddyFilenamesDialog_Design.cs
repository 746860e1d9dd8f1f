/*
 * Creates the dialog's OK and Cancel buttons, the table, a hint icon and a tooltip provider, with
 * one tooltip from resources attached to the hint. Maximize and minimize are turned off. Dispose
 * releases the component container that owns the tooltip provider.
 */
namespace UiFormatDialogs_NS
{
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using UiBaseDialogs_NS;
using UiBaseControls_NS;
using Syncfusion.Windows.Forms.Grid;

internal class MatchBuddyFilenamesDialog_Design : UiSimpleDialog
{
    /// <exclude />
    protected internal UiButton btn_cancel_;
    /// <exclude />
    protected internal UiButton btn_ok_;
    /// <exclude />
    protected internal UiHelper hint_;
    /// <exclude />
    protected internal UiTooltipProvider tooltips_;
    /// <exclude />
    protected internal UiTable tbl_table_;
    private System.ComponentModel.IContainer components;

    /// <exclude />
    public MatchBuddyFilenamesDialog_Design()
    {
        // Controls are built in the constructor, so they exist before the subclass constructor
        // body runs.
        InitializeComponent(); 
    }//MatchBuddyFilenamesDialog_Design()

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatchBuddyFilenamesDialog_Design));
        btn_cancel_ = new UiButton();
        btn_ok_ = new UiButton();
        tbl_table_ = new UiTable();
        hint_ = new UiHelper();
        tooltips_ = new UiTooltipProvider(components);
        ((System.ComponentModel.ISupportInitialize)(tbl_table_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(hint_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(tooltips_)).BeginInit();
        this.SuspendLayout();
        // 
        // btn_cancel_
        // 
        resources.ApplyResources(this.btn_cancel_, "btn_cancel_");
        this.btn_cancel_.Name = "btn_cancel_";
        // 
        // btn_ok_
        // 
        resources.ApplyResources(this.btn_ok_, "btn_ok_");
        this.btn_ok_.Name = "btn_ok_";
        // 
        // tbl_table_
        // 
        resources.ApplyResources(this.tbl_table_, "tbl_table_");
        this.tbl_table_.HighlightFrozenLine = false;
        this.tbl_table_.Name = "tbl_table_";
        this.tbl_table_.SmartSizeBox = false;
        // 
        // hint_
        // 
        this.hint_.BackColor = System.Drawing.Color.Transparent;
        resources.ApplyResources(this.hint_, "hint_");
        this.hint_.Name = "hint_";
        this.hint_.TabStop = false;
        // 
        // tooltips_
        // 
        UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
        
        resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
        this.tooltips_.GetTooltip(this.hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1});
        // 
        // $this
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.hint_);
        this.Controls.Add(this.tbl_table_);
        this.Controls.Add(this.btn_ok_);
        this.Controls.Add(this.btn_cancel_);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "MatchBuddyFilenamesDialog_Design";
        ((System.ComponentModel.ISupportInitialize)(tbl_table_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(hint_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(tooltips_)).EndInit();
        this.ResumeLayout(false);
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

}//MatchBuddyFilenamesDialog_Design

}//UiFormatDialogs_NS
