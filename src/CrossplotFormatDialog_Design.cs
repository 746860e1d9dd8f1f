/*
 * Builds the crossplot format dialog's controls, taking their text, sizes and places from the
 * resources. Two column panels and a bottom panel of radio buttons sit inside panel_, and the rest
 * sit on the form. When panel_ is resized, the two column panels get equal halves of its width,
 * and each radio button is placed under its column's template combobox. The fields are protected
 * internal so that the derived dialog can read and enable the controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using UiBase_NS;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubjectModels_NS;
using UiSubjectBaseControls_NS;
using Syncfusion.Windows.Forms.Grid;

namespace UiFormatDialogs_NS
{
	/// <summary>
	/// Summary description for CrossplotFormatDialog.
	/// </summary>
	internal class CrossplotFormatDialog_Design : UiBaseDialogs_NS.UiSimpleDialog
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		/// <summary>
		/// Every control exists and is laid out once this returns, so derived constructors can use
		/// the fields.
		/// </summary>
		public CrossplotFormatDialog_Design()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent ();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// On an explicit dispose, components is disposed only if it was set, and the finally
			// block makes sure the base dialog is still disposed if that throws.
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
				return;
			}
			// On the finalizer path only the base is told to release its resources.
			base.Dispose(false);
		}

		#endregion

		#region ###########Some Names to make it more readable ####################

		// column panel 1
		protected internal System.Windows.Forms.RadioButton radio_is_xaxis2_;
		/// <summary>
		/// The two radio buttons live in the bottom panel; PanelResize lines them up under
		/// cb_template1_ and cb_template2_.
		/// </summary>
		protected internal System.Windows.Forms.RadioButton radio_is_xaxis1_;
		protected internal System.Windows.Forms.Label lbl_text_column1_;
    	protected internal System.Windows.Forms.Label lbl_hline2_;
		protected internal UiBaseControls_NS.UiEdit ed_line_for_name2_;
		protected internal System.Windows.Forms.CheckBox chk_use_line_for_name2_;
		protected internal UiBaseControls_NS.UiTextBox ed_name2_;
		protected internal System.Windows.Forms.Label lbl_text_column2_;
		protected internal UiSubjectBaseControls_NS.UiTemplateComboBox cb_template2_;
		protected internal System.Windows.Forms.Label lbl_text_axis_;

		// column panel 2
		protected internal UiBaseControls_NS.UiEdit ed_line_for_name1_;
		protected internal System.Windows.Forms.CheckBox chk_use_line_for_name1_;
		protected internal System.Windows.Forms.Label lbl_text_use_header_;
		protected internal System.Windows.Forms.Label lbl_text_name_;
		protected internal UiBaseControls_NS.UiTextBox ed_name1_;
		protected internal UiSubjectBaseControls_NS.UiTemplateComboBox cb_template1_;
		protected internal System.Windows.Forms.Label lbl_text_template_;
		protected internal UiBaseControls_NS.UiButton btn_ok_all_;
		protected internal System.Windows.Forms.Label lbl_text_header_lines_;
		protected internal UiBaseControls_NS.UiEdit ed_header_lines_;
		protected internal UiBaseControls_NS.UiTextBox ed_format_header_;
		protected internal System.Windows.Forms.Label lbl_format_header_info_;
		protected internal UiBaseControls_NS.UiButton btn_cancel_;
		protected internal System.Windows.Forms.Panel panel_;
		protected internal System.Windows.Forms.Panel panel_panel_left_;
		protected internal System.Windows.Forms.Panel panel_panel_right_;
		protected internal System.Windows.Forms.Panel panel_panel_bottom_;
		protected internal UiBaseControls_NS.UiButton btn_ok_;

			/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrossplotFormatDialog_Design));
			this.radio_is_xaxis2_ = new System.Windows.Forms.RadioButton();
			this.radio_is_xaxis1_ = new System.Windows.Forms.RadioButton();
			this.lbl_text_column1_ = new System.Windows.Forms.Label();
			this.lbl_hline2_ = new System.Windows.Forms.Label();
			this.ed_line_for_name2_ = new UiBaseControls_NS.UiEdit();
			this.chk_use_line_for_name2_ = new System.Windows.Forms.CheckBox();
			this.ed_name2_ = new UiBaseControls_NS.UiTextBox();
			this.lbl_text_column2_ = new System.Windows.Forms.Label();
			this.cb_template2_ = new UiSubjectBaseControls_NS.UiTemplateComboBox();
			this.lbl_text_axis_ = new System.Windows.Forms.Label();
			this.ed_line_for_name1_ = new UiBaseControls_NS.UiEdit();
			this.chk_use_line_for_name1_ = new System.Windows.Forms.CheckBox();
			this.lbl_text_use_header_ = new System.Windows.Forms.Label();
			this.lbl_text_name_ = new System.Windows.Forms.Label();
			this.ed_name1_ = new UiBaseControls_NS.UiTextBox();
			this.cb_template1_ = new UiSubjectBaseControls_NS.UiTemplateComboBox();
			this.lbl_text_template_ = new System.Windows.Forms.Label();
			this.btn_ok_all_ = new UiBaseControls_NS.UiButton();
			this.lbl_text_header_lines_ = new System.Windows.Forms.Label();
			this.ed_header_lines_ = new UiBaseControls_NS.UiEdit();
			this.ed_format_header_ = new UiBaseControls_NS.UiTextBox();
			this.lbl_format_header_info_ = new System.Windows.Forms.Label();
			this.btn_cancel_ = new UiBaseControls_NS.UiButton();
			this.btn_ok_ = new UiBaseControls_NS.UiButton();
			this.panel_ = new System.Windows.Forms.Panel();
			this.panel_panel_left_ = new System.Windows.Forms.Panel();
			this.panel_panel_right_ = new System.Windows.Forms.Panel();
			this.panel_panel_bottom_ = new System.Windows.Forms.Panel();
			this.panel_.SuspendLayout();
			this.panel_panel_left_.SuspendLayout();
			this.panel_panel_right_.SuspendLayout();
			this.panel_panel_bottom_.SuspendLayout();
			this.SuspendLayout();
			// 
			// radio_is_xaxis2_
			// 
			resources.ApplyResources(this.radio_is_xaxis2_, "radio_is_xaxis2_");
			this.radio_is_xaxis2_.Name = "radio_is_xaxis2_";
			// 
			// radio_is_xaxis1_
			// 
			resources.ApplyResources(this.radio_is_xaxis1_, "radio_is_xaxis1_");
			this.radio_is_xaxis1_.Name = "radio_is_xaxis1_";
			// 
			// lbl_text_column1_
			// 
			resources.ApplyResources(this.lbl_text_column1_, "lbl_text_column1_");
			this.lbl_text_column1_.Name = "lbl_text_column1_";
			// 
			// lbl_hline2_
			// 
			resources.ApplyResources(this.lbl_hline2_, "lbl_hline2_");
			this.lbl_hline2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_hline2_.Name = "lbl_hline2_";
			// 
			// ed_line_for_name2_
			// 
			resources.ApplyResources(this.ed_line_for_name2_, "ed_line_for_name2_");
			this.ed_line_for_name2_.Name = "ed_line_for_name2_";
			// 
			// chk_use_line_for_name2_
			// 
			resources.ApplyResources(this.chk_use_line_for_name2_, "chk_use_line_for_name2_");
			this.chk_use_line_for_name2_.Name = "chk_use_line_for_name2_";
			// 
			// ed_name2_
			// 
			resources.ApplyResources(this.ed_name2_, "ed_name2_");
			this.ed_name2_.Name = "ed_name2_";
			// 
			// lbl_text_column2_
			// 
			resources.ApplyResources(this.lbl_text_column2_, "lbl_text_column2_");
			this.lbl_text_column2_.Name = "lbl_text_column2_";
			// 
			// cb_template2_
			// 
			resources.ApplyResources(this.cb_template2_, "cb_template2_");
			this.cb_template2_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_template2_.DropDownHeight = 480;
			this.cb_template2_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_template2_.Name = "cb_template2_";
			// 
			// lbl_text_axis_
			// 
			resources.ApplyResources(this.lbl_text_axis_, "lbl_text_axis_");
			this.lbl_text_axis_.Name = "lbl_text_axis_";
			// 
			// ed_line_for_name1_
			// 
			resources.ApplyResources(this.ed_line_for_name1_, "ed_line_for_name1_");
			this.ed_line_for_name1_.Name = "ed_line_for_name1_";
			// 
			// chk_use_line_for_name1_
			// 
			resources.ApplyResources(this.chk_use_line_for_name1_, "chk_use_line_for_name1_");
			this.chk_use_line_for_name1_.Name = "chk_use_line_for_name1_";
			// 
			// lbl_text_use_header_
			// 
			resources.ApplyResources(this.lbl_text_use_header_, "lbl_text_use_header_");
			this.lbl_text_use_header_.Name = "lbl_text_use_header_";
			// 
			// lbl_text_name_
			// 
			resources.ApplyResources(this.lbl_text_name_, "lbl_text_name_");
			this.lbl_text_name_.Name = "lbl_text_name_";
			// 
			// ed_name1_
			// 
			resources.ApplyResources(this.ed_name1_, "ed_name1_");
			this.ed_name1_.Name = "ed_name1_";
			// 
			// cb_template1_
			// 
			resources.ApplyResources(this.cb_template1_, "cb_template1_");
			this.cb_template1_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_template1_.DropDownHeight = 480;
			this.cb_template1_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_template1_.Name = "cb_template1_";
			// 
			// lbl_text_template_
			// 
			resources.ApplyResources(this.lbl_text_template_, "lbl_text_template_");
			this.lbl_text_template_.Name = "lbl_text_template_";
			// 
			// btn_ok_all_
			// 
			resources.ApplyResources(this.btn_ok_all_, "btn_ok_all_");
			this.btn_ok_all_.Name = "btn_ok_all_";
			// 
			// lbl_text_header_lines_
			// 
			resources.ApplyResources(this.lbl_text_header_lines_, "lbl_text_header_lines_");
			this.lbl_text_header_lines_.Name = "lbl_text_header_lines_";
			// 
			// ed_header_lines_
			// 
			resources.ApplyResources(this.ed_header_lines_, "ed_header_lines_");
			this.ed_header_lines_.Name = "ed_header_lines_";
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
			// panel_
			// 
			resources.ApplyResources(this.panel_, "panel_");
			this.panel_.Controls.Add(this.panel_panel_left_);
			this.panel_.Controls.Add(this.panel_panel_right_);
			this.panel_.Controls.Add(this.panel_panel_bottom_);
			this.panel_.Name = "panel_";
			this.panel_.Resize += new System.EventHandler(this.PanelResize);
			// 
			// panel_panel_left_
			// 
			this.panel_panel_left_.Controls.Add(this.ed_name1_);
			this.panel_panel_left_.Controls.Add(this.ed_line_for_name1_);
			this.panel_panel_left_.Controls.Add(this.chk_use_line_for_name1_);
			this.panel_panel_left_.Controls.Add(this.lbl_text_column1_);
			this.panel_panel_left_.Controls.Add(this.cb_template1_);
			resources.ApplyResources(this.panel_panel_left_, "panel_panel_left_");
			this.panel_panel_left_.Name = "panel_panel_left_";
			// 
			// panel_panel_right_
			// 
			this.panel_panel_right_.Controls.Add(this.ed_name2_);
			this.panel_panel_right_.Controls.Add(this.ed_line_for_name2_);
			this.panel_panel_right_.Controls.Add(this.lbl_text_column2_);
			this.panel_panel_right_.Controls.Add(this.chk_use_line_for_name2_);
			this.panel_panel_right_.Controls.Add(this.cb_template2_);
			resources.ApplyResources(this.panel_panel_right_, "panel_panel_right_");
			this.panel_panel_right_.Name = "panel_panel_right_";
			// 
			// panel_panel_bottom_
			// 
			this.panel_panel_bottom_.Controls.Add(this.radio_is_xaxis1_);
			this.panel_panel_bottom_.Controls.Add(this.radio_is_xaxis2_);
			resources.ApplyResources(this.panel_panel_bottom_, "panel_panel_bottom_");
			this.panel_panel_bottom_.Name = "panel_panel_bottom_";
			// 
			// CrossplotFormatDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lbl_hline2_);
			this.Controls.Add(this.btn_ok_);
			this.Controls.Add(this.btn_cancel_);
			this.Controls.Add(this.lbl_format_header_info_);
			this.Controls.Add(this.ed_format_header_);
			this.Controls.Add(this.ed_header_lines_);
			this.Controls.Add(this.lbl_text_header_lines_);
			this.Controls.Add(this.btn_ok_all_);
			this.Controls.Add(this.lbl_text_template_);
			this.Controls.Add(this.lbl_text_name_);
			this.Controls.Add(this.lbl_text_use_header_);
			this.Controls.Add(this.lbl_text_axis_);
			this.Controls.Add(this.panel_);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CrossplotFormatDialog_Design";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.panel_.ResumeLayout(false);
			this.panel_panel_left_.ResumeLayout(false);
			this.panel_panel_left_.PerformLayout();
			this.panel_panel_right_.ResumeLayout(false);
			this.panel_panel_right_.PerformLayout();
			this.panel_panel_bottom_.ResumeLayout(false);
			this.panel_panel_bottom_.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Runs on every resize of panel_, so the split follows the window.
		/// </summary>
		private void PanelResize(object sender, System.EventArgs e)
		{
			// Integer division drops the odd pixel: a width of 601 gives 300 to each half and
			// leaves 1 pixel unused.
			int half_width = this.panel_.Width / 2;
			this.panel_panel_left_.Width = half_width;
			this.panel_panel_right_.Width = half_width;

			// The combobox's left edge inside its column panel, plus that panel's left edge, gives
			// the x position in panel_; the bottom panel's own offset is not added.
			this.radio_is_xaxis1_.Left = this.cb_template1_.Left + this.panel_panel_left_.Left;
			this.radio_is_xaxis1_.Width = this.cb_template1_.Width;
			this.radio_is_xaxis2_.Left = this.cb_template2_.Left + this.panel_panel_right_.Left;
			this.radio_is_xaxis2_.Width = this.cb_template2_.Width;
		}
		#endregion
	}
}
