/*
 * Designer layout for the format dialog: two read-only text boxes, an info label, the well log tab
 * control and the OK, OK-all and Cancel buttons. Text and placement come from the resource file.
 * The derived dialog returns these buttons through its getBtn overrides.
 */
namespace UiFormatDialogs_NS
{
  using UiBaseDialogs_NS;
  using UiResources;
  using Infragistics.Win;
  using UiBaseControls_NS;

  internal class WellLogFormatDialog_Design : UiSimpleDialog
  {
    protected internal UiTextBox ed_static_filename_trace_;
    protected internal UiTextBox ed_format_header_;
    protected internal System.Windows.Forms.Label lbl_format_header_info_;
    protected internal UiButton btn_ok_all_;
    protected internal UiButton btn_cancel_;
    protected internal UiTabs tabs_well_log_tabs_;
    protected internal UiButton btn_ok_;
    private System.ComponentModel.IContainer components;
    
    public WellLogFormatDialog_Design()
      : base()
    {
      try
      {
        // If building the controls fails, the base is disposed and the exception rethrown.
        InitializeComponent();
      }
      catch
      {
        base.Dispose( true );
        throw;
      }
    }
    
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WellLogFormatDialog_Design));
      this.ed_static_filename_trace_ = new UiBaseControls_NS.UiTextBox();
      this.ed_format_header_ = new UiBaseControls_NS.UiTextBox();
      this.lbl_format_header_info_ = new System.Windows.Forms.Label();
      this.btn_ok_all_ = new UiBaseControls_NS.UiButton();
      this.btn_cancel_ = new UiBaseControls_NS.UiButton();
      this.btn_ok_ = new UiBaseControls_NS.UiButton();
      this.tabs_well_log_tabs_ = new UiBaseDialogs_NS.UiTabs();
      this.SuspendLayout();
      // 
      // ed_static_filename_trace_
      // 
      resources.ApplyResources(this.ed_static_filename_trace_, "ed_static_filename_trace_");
      this.ed_static_filename_trace_.Name = "ed_static_filename_trace_";
      this.ed_static_filename_trace_.ReadOnly = true;
      // 
      // ed_format_header_
      // 
      resources.ApplyResources(this.ed_format_header_, "ed_format_header_");
      this.ed_format_header_.Name = "ed_format_header_";
      this.ed_format_header_.ReadOnly = true;
      // 
      // lbl_format_header_info_
      // 
      resources.ApplyResources(this.lbl_format_header_info_, "lbl_format_header_info_");
      this.lbl_format_header_info_.Name = "lbl_format_header_info_";
      // 
      // btn_ok_all_
      // 
      resources.ApplyResources(this.btn_ok_all_, "btn_ok_all_");
      this.btn_ok_all_.Name = "btn_ok_all_";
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
      // tabs_well_log_tabs_
      // 
      this.tabs_well_log_tabs_.ActiveTab = null;
      resources.ApplyResources(this.tabs_well_log_tabs_, "tabs_well_log_tabs_");
      this.tabs_well_log_tabs_.Multiline = true;
      this.tabs_well_log_tabs_.Name = "tabs_well_log_tabs_";
      this.tabs_well_log_tabs_.SelectedIndex = 0;
      this.tabs_well_log_tabs_.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
      this.tabs_well_log_tabs_.TabStop = false;
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tabs_well_log_tabs_);
      this.Controls.Add(this.btn_cancel_);
      this.Controls.Add(this.btn_ok_all_);
      this.Controls.Add(this.lbl_format_header_info_);
      this.Controls.Add(this.ed_format_header_);
      this.Controls.Add(this.ed_static_filename_trace_);
      this.Controls.Add(this.btn_ok_);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "WellLogFormatDialog_Design";
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    
    /// <summary>
    /// The components container is disposed only on explicit disposal, and base.Dispose runs in the
    /// finally block even if that throws.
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
  // class WellLogFormatDialog_Design
}
