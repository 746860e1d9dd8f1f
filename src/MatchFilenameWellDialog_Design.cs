/*
 * Builds the control layout for the filename-to-well matching dialog: Cancel and OK buttons, the
 * well trace table, and a hint control with three text tooltips, all styled from the form's
 * resources. The subclass reaches these controls through the protected internal fields.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using UiBaseDialogs_NS;
using UiBaseControls_NS;


namespace UiFormatDialogs_NS
  {
  internal class MatchFilenameWellDialog_Design:UiSimpleDialog
    {
    protected internal UiButton btn_cancel_;
    protected internal UiButton btn_ok_;
    protected internal UiHelper hint_;
    protected internal UiTooltipProvider tooltips_;
    protected internal UiWellTraceTable tbl_table_;
    
    
    private IContainer components=null;
    
    public MatchFilenameWellDialog_Design()
      : base ()
      {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      }

    /**
     * Clean up any resources being used.
     */
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        try 
				{
					if (components != null) 
					{
						components.Dispose();
					}
				}
				finally
				{
					// base.Dispose runs in finally so the parent form is torn down even if
					// disposing components throws.
					base.Dispose(true);
				}
      }
      else
				{
				// 
				// call dispose in PARENTS ...
				// 
				base.Dispose(false);
				}
    }

    #region InitializeComponent
      /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    void InitializeComponent()
    {
			ComponentResourceManager resources = new ComponentResourceManager (typeof(MatchFilenameWellDialog_Design));
    	this.components = new Container();
    	TooltipInfo tooltip_info_1 = new TooltipInfo ();
    	TooltipInfo tooltip_info_2 = new TooltipInfo ();
    	TooltipInfo tooltip_info_3 = new TooltipInfo ();
    	this.btn_cancel_ = new UiBaseControls_NS.UiButton ();
    	this.btn_ok_ = new UiBaseControls_NS.UiButton ();
    	this.tbl_table_ = new UiWellTraceTable ();
    	this.hint_ = new UiBaseControls_NS.UiHelper ();
    	this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider (components);
    	((ISupportInitialize)this.tbl_table_).BeginInit ();
    	((ISupportInitialize)this.hint_).BeginInit ();
    	((ISupportInitialize)this.tooltips_).BeginInit ();
    	this.SuspendLayout ();
    	// 
    	// btn_cancel_
    	// 
    	resources.ApplyResources (this.btn_cancel_, "btn_cancel_");
    	this.btn_cancel_.Name = "btn_cancel_";
    	// 
    	// btn_ok_
    	// 
    	resources.ApplyResources (this.btn_ok_, "btn_ok_");
    	this.btn_ok_.Name = "btn_ok_";
    	// 
    	// tbl_table_
    	// 
    	resources.ApplyResources (this.tbl_table_, "tbl_table_");
    	this.tbl_table_.HighlightFrozenLine = false;
    	this.tbl_table_.Name = "tbl_table_";
    	this.tbl_table_.SmartSizeBox = false;
    	// 
    	// hint_
    	// 
    	resources.ApplyResources (this.hint_, "hint_");
    	this.hint_.BackColor = Color.Transparent;
    	this.hint_.Name = "hint_";
    	this.hint_.TabStop = false;
    	// 
    	// tooltip_info_1
    	// 
    	tooltip_info_1.ItemType = TooltipType.Text;
    	resources.ApplyResources (tooltip_info_1, "tooltipInfo1");
    	// 
    	// tooltip_info_2
    	// 
    	tooltip_info_2.ItemType = TooltipType.Text;
    	resources.ApplyResources (tooltip_info_2, "tooltipInfo2");
    	// 
    	// tooltip_info_3
    	// 
    	tooltip_info_3.ItemType = TooltipType.Text;
    	resources.ApplyResources (tooltip_info_3, "tooltipInfo3");
    	TooltipInfo[] tooltip_infos = new TooltipInfo[3];
    	tooltip_infos[0] = tooltip_info_1;
    	tooltip_infos[1] = tooltip_info_2;
    	tooltip_infos[2] = tooltip_info_3;
    	this.tooltips_.GetTooltip (this.hint_).AddRange (tooltip_infos);
    	// 
    	// $this
    	// 
    	resources.ApplyResources (this, "$this");
    	this.AutoScaleMode = AutoScaleMode.Font;
    	this.Controls.Add (this.hint_);
    	this.Controls.Add (this.tbl_table_);
    	this.Controls.Add (this.btn_ok_);
    	this.Controls.Add (this.btn_cancel_);
    	this.MaximizeBox = false;
    	this.MinimizeBox = false;
    	this.Name = "MatchFilenameWellDialog_Design";
    	((ISupportInitialize)this.tbl_table_).EndInit ();
    	((ISupportInitialize)this.hint_).EndInit ();
    	((ISupportInitialize)this.tooltips_).EndInit ();
    	this.ResumeLayout (false);
    }
    #endregion

    } //MatchFilenameWellDialog_Design class
  }
