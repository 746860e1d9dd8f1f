/*
 * Lays out a fixed-border dialog with OK, OK-all and Cancel buttons, a units checkbox and units
 * drop-down list, an edit field for a header-line count, two labels, and a hint control carrying
 * one tooltip. Text, sizes and positions come from the form's resources, and subclasses use the
 * controls through the protected internal fields.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace UiFormatDialogs_NS
  {
  internal class WellComplLogFormatDialog_Design:UiSimpleDialog
    {
    protected internal UiButton btn_cancel_;
    protected internal UiButton btn_ok_all_;
    protected internal UiButton btn_ok_;
    protected internal CheckBox chk_units_convert_;
    protected internal UiComboBox cb_units_;
    protected internal Label lbl_static_1_;
    protected internal UiEdit ed_no_header_lines_;
    protected internal UiHelper hint_well_name_;
    protected internal UiTooltipProvider tooltips_;
    protected internal Label lbl_first_md_text_;
    
    
    private IContainer components=null;
    
    public WellComplLogFormatDialog_Design()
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
					// Placed in finally so the parent form is disposed even when freeing
					// components throws.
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
 		ComponentResourceManager resources = new ComponentResourceManager (typeof(WellComplLogFormatDialog_Design));
 	
    	this.components = new Container();
    	TooltipInfo tooltip_info_1 = new TooltipInfo ();
    	this.ed_no_header_lines_ = new UiBaseControls_NS.UiEdit ();
    	this.lbl_first_md_text_ = new Label ();
    	this.btn_cancel_ = new UiBaseControls_NS.UiButton ();
    	this.btn_ok_all_ = new UiBaseControls_NS.UiButton ();
    	this.btn_ok_ = new UiBaseControls_NS.UiButton ();
    	this.chk_units_convert_ = new CheckBox ();
    	this.cb_units_ = new UiBaseControls_NS.UiComboBox ();
    	this.lbl_static_1_ = new Label ();
    	this.hint_well_name_ = new UiBaseControls_NS.UiHelper ();
    	this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider (components);
    	((ISupportInitialize)this.hint_well_name_).BeginInit ();
    	((ISupportInitialize)this.tooltips_).BeginInit ();
    	this.SuspendLayout ();
    	// 
    	// ed_no_header_lines_
    	// 
    	resources.ApplyResources (this.ed_no_header_lines_, "ed_no_header_lines_");
    	this.ed_no_header_lines_.Name = "ed_no_header_lines_";
    	// 
    	// lbl_first_md_text_
    	// 
    	resources.ApplyResources (this.lbl_first_md_text_, "lbl_first_md_text_");
    	this.lbl_first_md_text_.Name = "lbl_first_md_text_";
    	// 
    	// btn_cancel_
    	// 
    	resources.ApplyResources (this.btn_cancel_, "btn_cancel_");
    	this.btn_cancel_.Name = "btn_cancel_";
    	// 
    	// btn_ok_all_
    	// 
    	resources.ApplyResources (this.btn_ok_all_, "btn_ok_all_");
    	this.btn_ok_all_.Name = "btn_ok_all_";
    	// 
    	// btn_ok_
    	// 
    	resources.ApplyResources (this.btn_ok_, "btn_ok_");
    	this.btn_ok_.Name = "btn_ok_";
    	// 
    	// chk_units_convert_
    	// 
    	resources.ApplyResources (this.chk_units_convert_, "chk_units_convert_");
    	this.chk_units_convert_.Name = "chk_units_convert_";
    	// 
    	// cb_units_
    	// 
    	resources.ApplyResources (this.cb_units_, "cb_units_");
    	this.cb_units_.DropDownHeight = 480;
    	this.cb_units_.DropDownStyle = ComboBoxStyle.DropDownList;
    	this.cb_units_.Name = "cb_units_";
    	// 
    	// lbl_static_1_
    	// 
    	resources.ApplyResources (this.lbl_static_1_, "lbl_static_1_");
    	this.lbl_static_1_.Name = "lbl_static_1_";
    	// 
    	// hint_well_name_
    	// 
    	Color transparent = Color.Transparent;
    	this.hint_well_name_.BackColor = transparent;
    	resources.ApplyResources (this.hint_well_name_, "hint_well_name_");
    	this.hint_well_name_.Name = "hint_well_name_";
    	this.hint_well_name_.TabStop = false;
    	// 
    	// tooltip_info_1
    	// 
    	resources.ApplyResources (tooltip_info_1, "tooltipInfo1");
    	TooltipInfo[] tooltip_infos = new TooltipInfo[1];
    	tooltip_infos[0] = tooltip_info_1;
    	this.tooltips_.GetTooltip (this.hint_well_name_).AddRange (tooltip_infos);
    	// 
    	// $this
    	// 
    	resources.ApplyResources (this, "$this");
    	this.AutoScaleMode = AutoScaleMode.Font;
    	this.Controls.Add (this.hint_well_name_);
    	this.Controls.Add (this.ed_no_header_lines_);
    	this.Controls.Add (this.chk_units_convert_);
    	this.Controls.Add (this.lbl_first_md_text_);
    	this.Controls.Add (this.cb_units_);
    	this.Controls.Add (this.btn_ok_);
    	this.Controls.Add (this.lbl_static_1_);
    	this.Controls.Add (this.btn_ok_all_);
    	this.Controls.Add (this.btn_cancel_);
    	this.FormBorderStyle = FormBorderStyle.FixedSingle;
    	this.MaximizeBox = false;
    	this.MinimizeBox = false;
    	this.Name = "WellComplLogFormatDialog_Design";
    	((ISupportInitialize)this.hint_well_name_).EndInit ();
    	((ISupportInitialize)this.tooltips_).EndInit ();
    	this.ResumeLayout (false);
    	this.PerformLayout ();
    }
    #endregion

    } //WellComplLogFormatDialog_Design class
  }
