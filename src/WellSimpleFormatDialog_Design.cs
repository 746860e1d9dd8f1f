/*
 * Builds the controls of a simple well format dialog: OK, OK-for-all and cancel buttons, a
 * read-only header text box with its info label, and a multiline tab control. Text, size and
 * placement come from the resource file through ApplyResources.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace UiFormatDialogs_NS
{
	internal class WellSimpleFormatDialog_Design : UiBaseDialogs_NS.UiSimpleDialog
	{
		protected internal UiBaseControls_NS.UiButton btn_ok_all_;
		protected internal UiBaseControls_NS.UiTextBox ed_format_header_;
		protected internal System.Windows.Forms.Label lbl_format_header_info_;
		protected internal UiBaseControls_NS.UiButton btn_cancel_;
		protected internal UiBaseControls_NS.UiButton btn_ok_;
		protected internal UiBaseDialogs_NS.UiTabs tabs_well_simple_tabs_;
		private System.ComponentModel.IContainer components;

		public WellSimpleFormatDialog_Design()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WellSimpleFormatDialog_Design));
			this.btn_ok_all_ = new UiBaseControls_NS.UiButton();
			this.ed_format_header_ = new UiBaseControls_NS.UiTextBox();
			this.lbl_format_header_info_ = new System.Windows.Forms.Label();
			this.btn_cancel_ = new UiBaseControls_NS.UiButton();
			this.btn_ok_ = new UiBaseControls_NS.UiButton();
			this.tabs_well_simple_tabs_ = new UiBaseDialogs_NS.UiTabs();
			this.SuspendLayout();
			// 
			// btn_ok_all_
			// 
			resources.ApplyResources(this.btn_ok_all_, "btn_ok_all_");
			this.btn_ok_all_.Name = "btn_ok_all_";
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
			// tabs_well_simple_tabs_
			// 
			this.tabs_well_simple_tabs_.ActiveTab = null;
			resources.ApplyResources(this.tabs_well_simple_tabs_, "tabs_well_simple_tabs_");
			this.tabs_well_simple_tabs_.Multiline = true;
			this.tabs_well_simple_tabs_.Name = "tabs_well_simple_tabs_";
			this.tabs_well_simple_tabs_.SelectedIndex = 0;
			this.tabs_well_simple_tabs_.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
			this.tabs_well_simple_tabs_.TabStop = false;
			// 
			// WellSimpleFormatDialog_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btn_ok_);
			this.Controls.Add(this.btn_cancel_);
			this.Controls.Add(this.lbl_format_header_info_);
			this.Controls.Add(this.ed_format_header_);
			this.Controls.Add(this.btn_ok_all_);
			this.Controls.Add(this.tabs_well_simple_tabs_);
			this.Name = "WellSimpleFormatDialog_Design";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Only the disposing path frees the components container, and the finally still runs
		/// base.Dispose if that throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (components != null)
						components.Dispose();
				}
				finally { base.Dispose(disposing); }
			}
			else
				base.Dispose(disposing);
		}
	}
}
