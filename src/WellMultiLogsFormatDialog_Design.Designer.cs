namespace UiFormatDialogs_NS {
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using UiResources_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiBase_NS;


/*! Designs a dialog to preview multiple log file uploads simultaneously, and
 *  to set their trace properties and project positions.
 *
 *  This class follows the Single Responsibility Principle by encapsulating
 *  only the design (UiParts & UiTabPages are allowed initialization tasks).
 */
internal class WellMultiLogsFormatDialog_Design : UiSimpleDialog {
  private System.ComponentModel.IContainer components=null;

  public WellMultiLogsFormatDialog_Design() {
    bool ok=false;
    try {
      InitializeComponent();
      ok=true;
    }
    finally {
      if (!ok)
        Dispose();
    }
  }


  /// <summary>Clean up any resources being used.</summary>
  private void disposeComponents() {
    if (components != null)
      components.Dispose();
  }

  #region Windows Form Designer generated code
  /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
  private void InitializeComponent() {
    this.components=new System.ComponentModel.Container();
    ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(WellMultiLogsFormatDialog_Design));
    this.ed_static_filename_trace_=new UiBaseControls_NS.UiTextBox();
    this.ed_format_header_=new UiBaseControls_NS.UiTextBox();
    this.lbl_format_header_info_=new System.Windows.Forms.Label();
    this.btn_ok_all_=new UiBaseControls_NS.UiButton();
    this.btn_cancel_=new UiBaseControls_NS.UiButton();
    this.btn_ok_=new UiBaseControls_NS.UiButton();
    this.tabs_well_log_tabs_=new UiBaseDialogs_NS.UiTabs();
    this.SuspendLayout();
    // 
    // ed_static_filename_trace_
    // 
    resources.ApplyResources(this.ed_static_filename_trace_, "ed_static_filename_trace_");
    this.ed_static_filename_trace_.Name="ed_static_filename_trace_";
    this.ed_static_filename_trace_.ReadOnly=true;
    // 
    // ed_format_header_
    // 
    resources.ApplyResources(this.ed_format_header_, "ed_format_header_");
    this.ed_format_header_.Name="ed_format_header_";
    this.ed_format_header_.ReadOnly=true;
    // 
    // lbl_format_header_info_
    // 
    resources.ApplyResources(this.lbl_format_header_info_, "lbl_format_header_info_");
    this.lbl_format_header_info_.Name="lbl_format_header_info_";
    // 
    // btn_ok_all_
    // 
    resources.ApplyResources(this.btn_ok_all_, "btn_ok_all_");
    this.btn_ok_all_.Name="btn_ok_all_";
    // 
    // btn_cancel_
    // 
    resources.ApplyResources(this.btn_cancel_, "btn_cancel_");
    this.btn_cancel_.Name="btn_cancel_";
    // 
    // btn_ok_
    // 
    resources.ApplyResources(this.btn_ok_, "btn_ok_");
    this.btn_ok_.Name="btn_ok_";
    // 
    // tabs_well_log_tabs_
    // 
    this.tabs_well_log_tabs_.ActiveTab=null;
    resources.ApplyResources(this.tabs_well_log_tabs_, "tabs_well_log_tabs_");
    this.tabs_well_log_tabs_.Multiline=true;
    this.tabs_well_log_tabs_.Name="tabs_well_log_tabs_";
    this.tabs_well_log_tabs_.SelectedIndex=0;
    this.tabs_well_log_tabs_.SizeMode=System.Windows.Forms.TabSizeMode.FillToRight;
    this.tabs_well_log_tabs_.TabStop=false;
    // 
    // $this
    // 
    resources.ApplyResources(this, "$this");
    this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
    this.Controls.Add(this.tabs_well_log_tabs_);
    this.Controls.Add(this.btn_ok_);
    this.Controls.Add(this.btn_cancel_);
    this.Controls.Add(this.btn_ok_all_);
    this.Controls.Add(this.ed_format_header_);
    this.Controls.Add(this.ed_static_filename_trace_);
    this.Controls.Add(this.lbl_format_header_info_);
    this.Name="WellMultiLogsFormatDialog_Design";
    this.ResumeLayout(false);
    this.PerformLayout();
  }
  #endregion

  protected override void Dispose(bool disposing) {
    if( disposing ) {
      try {disposeComponents();}

      finally {
        base.Dispose(true);
      }
    }
    else
      base.Dispose(false);
  }

  protected internal UiBaseControls_NS.UiTextBox ed_static_filename_trace_;
  protected internal UiBaseControls_NS.UiTextBox ed_format_header_;
  protected internal System.Windows.Forms.Label lbl_format_header_info_;
  protected internal UiBaseControls_NS.UiButton btn_ok_all_;
  protected internal UiBaseControls_NS.UiButton btn_cancel_;
  protected internal UiBaseDialogs_NS.UiTabs tabs_well_log_tabs_;
  protected internal UiBaseControls_NS.UiButton btn_ok_;
}

} // namespace UiFormatDialogs_NS
