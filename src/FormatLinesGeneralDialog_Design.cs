/*
 * Designer layout for the general-lines format dialog. Its controls are protected internal so the
 * derived dialog can read and write them. InitializeComponent creates every control and applies
 * its localized text and placement from resources by control name. It groups the two read-mode
 * radios in panel1 and adds the rest straight to the form. The constructor disposes the form if
 * building fails, and Dispose also frees the component container.
 */
using System.ComponentModel;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace UiFormatDialogs_NS
{
	internal class FormatLinesGeneralDialog_Design : UiSimpleDialog
	{
		/// <summary>
		/// InitializeComponent never assigns this, so Dispose checks it for null.
		/// </summary>
		private System.ComponentModel.Container components;
		protected internal UiEdit ed_format_header_;

		protected internal System.Windows.Forms.Label lbl_format_header_info_;

		protected internal UiButton btn_cancel_;

		protected internal System.Windows.Forms.Label lbl_static_11_;

		protected internal System.Windows.Forms.Label lbl_static_5_;

		protected internal System.Windows.Forms.RadioButton radio_format_sometimes_;

		protected internal System.Windows.Forms.RadioButton radio_format_always_;

		protected internal System.Windows.Forms.RadioButton radio_format_none_;

		protected internal System.Windows.Forms.Label lbl_static_4_;

		protected internal System.Windows.Forms.Label lbl_static_3_;

		protected internal System.Windows.Forms.Label lbl_static_2_;

		protected internal System.Windows.Forms.Label lbl_static_1_;

		protected internal UiEdit ed_format_undef_value_;

		protected internal UiEdit ed_format_column_2_;

		protected internal UiEdit ed_format_column_1_;

		protected internal UiEdit ed_format_column_;

		protected internal UiEdit ed_format_flag_value_;

		protected internal UiEdit ed_format_no_header_lines_;

		protected internal System.Windows.Forms.Label lbl_static_9_;

		protected internal System.Windows.Forms.Label lbl_static_8_;

		protected internal System.Windows.Forms.Label lbl_static_7_;

		protected internal System.Windows.Forms.Label lbl_static_6_;

		protected internal UiButton btn_ok_all_;

		protected internal UiButton btn_ok_;

		/// <summary>
		/// This radio and the read-as-lines one sit in panel1, so they form a group separate from
		/// the three z-value radios on the form.
		/// </summary>
		protected internal System.Windows.Forms.RadioButton radio_format_read_as_points_;

		protected internal System.Windows.Forms.RadioButton radio_format_read_as_lines_;

		protected internal System.Windows.Forms.Panel panel1;

		public FormatLinesGeneralDialog_Design()
		{
			try
			{
				InitializeComponent();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		/// <summary>
		/// When disposing, the container is freed first, and base disposal still runs in finally if
		/// that throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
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
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		/// <summary>
		/// Layout is suspended while controls are created and configured, then resumed once all are
		/// added.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormatLinesGeneralDialog_Design));
			this.ed_format_header_ = new UiEdit();
			this.lbl_format_header_info_ = new Label();
			this.btn_cancel_ = new UiButton();
			this.btn_ok_ = new UiButton();
			this.lbl_static_11_ = new Label();
			this.lbl_static_5_ = new Label();
			this.radio_format_sometimes_ = new RadioButton();
			this.radio_format_always_ = new RadioButton();
			this.radio_format_none_ = new RadioButton();
			this.lbl_static_4_ = new Label();
			this.lbl_static_3_ = new Label();
			this.lbl_static_2_ = new Label();
			this.lbl_static_1_ = new Label();
			this.ed_format_undef_value_ = new UiEdit();
			this.ed_format_column_2_ = new UiEdit();
			this.ed_format_column_1_ = new UiEdit();
			this.ed_format_column_ = new UiEdit();
			this.ed_format_flag_value_ = new UiEdit();
			this.ed_format_no_header_lines_ = new UiEdit();
			this.lbl_static_9_ = new Label();
			this.lbl_static_8_ = new Label();
			this.lbl_static_7_ = new Label();
			this.lbl_static_6_ = new Label();
			this.btn_ok_all_ = new UiButton();
			this.panel1 = new Panel();
			this.radio_format_read_as_points_ = new RadioButton();
			this.radio_format_read_as_lines_ = new RadioButton();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			resources.ApplyResources(this.ed_format_header_, "ed_format_header_");
			this.ed_format_header_.Name = "ed_format_header_";
			this.ed_format_header_.ReadOnly = true;
			resources.ApplyResources(this.lbl_format_header_info_, "lbl_format_header_info_");
			this.lbl_format_header_info_.Name = "lbl_format_header_info_";
			resources.ApplyResources(this.btn_cancel_, "btn_cancel_");
			this.btn_cancel_.Name = "btn_cancel_";
			resources.ApplyResources(this.btn_ok_, "btn_ok_");
			this.btn_ok_.Name = "btn_ok_";
			resources.ApplyResources(this.lbl_static_11_, "lbl_static_11_");
			this.lbl_static_11_.Name = "lbl_static_11_";
			resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
			this.lbl_static_5_.Name = "lbl_static_5_";
			resources.ApplyResources(this.radio_format_sometimes_, "radio_format_sometimes_");
			this.radio_format_sometimes_.Name = "radio_format_sometimes_";
			resources.ApplyResources(this.radio_format_always_, "radio_format_always_");
			this.radio_format_always_.Name = "radio_format_always_";
			resources.ApplyResources(this.radio_format_none_, "radio_format_none_");
			this.radio_format_none_.Name = "radio_format_none_";
			resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
			this.lbl_static_4_.Name = "lbl_static_4_";
			resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			resources.ApplyResources(this.ed_format_undef_value_, "ed_format_undef_value_");
			this.ed_format_undef_value_.Name = "ed_format_undef_value_";
			resources.ApplyResources(this.ed_format_column_2_, "ed_format_column_2_");
			this.ed_format_column_2_.Name = "ed_format_column_2_";
			resources.ApplyResources(this.ed_format_column_1_, "ed_format_column_1_");
			this.ed_format_column_1_.Name = "ed_format_column_1_";
			resources.ApplyResources(this.ed_format_column_, "ed_format_column_");
			this.ed_format_column_.Name = "ed_format_column_";
			resources.ApplyResources(this.ed_format_flag_value_, "ed_format_flag_value_");
			this.ed_format_flag_value_.Name = "ed_format_flag_value_";
			resources.ApplyResources(this.ed_format_no_header_lines_, "ed_format_no_header_lines_");
			this.ed_format_no_header_lines_.Name = "ed_format_no_header_lines_";
			resources.ApplyResources(this.lbl_static_9_, "lbl_static_9_");
			this.lbl_static_9_.BorderStyle = BorderStyle.Fixed3D;
			this.lbl_static_9_.Name = "lbl_static_9_";
			resources.ApplyResources(this.lbl_static_8_, "lbl_static_8_");
			this.lbl_static_8_.BorderStyle = BorderStyle.Fixed3D;
			this.lbl_static_8_.Name = "lbl_static_8_";
			resources.ApplyResources(this.lbl_static_7_, "lbl_static_7_");
			this.lbl_static_7_.BorderStyle = BorderStyle.Fixed3D;
			this.lbl_static_7_.Name = "lbl_static_7_";
			resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
			this.lbl_static_6_.BorderStyle = BorderStyle.Fixed3D;
			this.lbl_static_6_.Name = "lbl_static_6_";
			resources.ApplyResources(this.btn_ok_all_, "btn_ok_all_");
			this.btn_ok_all_.Name = "btn_ok_all_";
			this.panel1.Controls.Add(this.radio_format_read_as_lines_);
			this.panel1.Controls.Add(this.radio_format_read_as_points_);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			resources.ApplyResources(this.radio_format_read_as_points_, "radio_format_read_as_points_");
			this.radio_format_read_as_points_.Name = "radio_format_read_as_points_";
			this.radio_format_read_as_points_.TabStop = true;
			this.radio_format_read_as_points_.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.radio_format_read_as_lines_, "radio_format_read_as_lines_");
			this.radio_format_read_as_lines_.Name = "radio_format_read_as_lines_";
			this.radio_format_read_as_lines_.TabStop = true;
			this.radio_format_read_as_lines_.UseVisualStyleBackColor = true;
			resources.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.btn_ok_all_);
			base.Controls.Add(this.lbl_static_6_);
			base.Controls.Add(this.btn_ok_);
			base.Controls.Add(this.lbl_static_7_);
			base.Controls.Add(this.btn_cancel_);
			base.Controls.Add(this.lbl_static_8_);
			base.Controls.Add(this.ed_format_header_);
			base.Controls.Add(this.lbl_static_9_);
			base.Controls.Add(this.lbl_format_header_info_);
			base.Controls.Add(this.ed_format_no_header_lines_);
			base.Controls.Add(this.ed_format_flag_value_);
			base.Controls.Add(this.ed_format_column_);
			base.Controls.Add(this.lbl_static_1_);
			base.Controls.Add(this.ed_format_column_1_);
			base.Controls.Add(this.lbl_static_11_);
			base.Controls.Add(this.ed_format_column_2_);
			base.Controls.Add(this.lbl_static_5_);
			base.Controls.Add(this.ed_format_undef_value_);
			base.Controls.Add(this.radio_format_sometimes_);
			base.Controls.Add(this.radio_format_always_);
			base.Controls.Add(this.lbl_static_2_);
			base.Controls.Add(this.radio_format_none_);
			base.Controls.Add(this.lbl_static_3_);
			base.Controls.Add(this.lbl_static_4_);
			base.Controls.Add(this.panel1);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormatLinesGeneralDialog_Design";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
