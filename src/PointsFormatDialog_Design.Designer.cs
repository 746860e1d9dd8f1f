using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiSubjectBaseControls_NS;
using UiBaseDialogs_NS.Properties;
using UiBaseControls_NS.Properties;
using UiFormatDialogs_NS.Properties;

namespace UiFormatDialogs_NS
{
	internal class PointsFormatDialog_Design : UiSimpleDialog
	{
		#region Protected Members

		protected internal UiPointsFormatTable tbl_points_format_;
		protected internal Label lbl_static_1_;
		protected internal UiTextBox ed_undef_value_;
		protected internal UiButton btn_ok_all_;
		protected internal UiEdit ed_well_name_;
		protected internal RadioButton radio_connect_to_well_name_;
		protected internal RadioButton radio_connect_to_well_trace_;
		protected internal Label lbl_time_datum_list_;
		protected internal Label lbl_datum_list_;
		protected internal UiBitmapComboBox cb_time_datum_list_;
		protected internal UiBitmapComboBox cb_datum_list_;
		protected internal Label unit_datum_;
		protected internal CheckBox chk_force_negative_z_;
		protected internal Label lbl_datum_;
		protected internal UiEdit ed_datum_;
		protected internal Label lbl_header_lines_;
		protected internal UiEdit ed_header_lines_;
		protected internal UiButton btn_col_delete_;
		protected internal UiButton btn_col_append_;
		protected internal UiBitmapComboBox tree_well_list_;
		protected internal UiHelper hint_;
		protected internal UiTextBox ed_format_header_;
		protected internal Label lbl_format_header_info_;
		protected internal UiButton btn_cancel_;
		protected internal CheckBox chk_force_negative_time_;
		protected internal UiTooltipProvider tooltips_;
		protected internal UiEdit ed_time_;
		protected internal Label unit_time_;
		protected internal UiEdit ed_velocity_;
		protected internal Label unit_velocity_;
		protected internal Label lbl_elevation_;
		protected internal UiEdit ed_elevation_;
		protected internal Label unit_elevation_;
		protected internal UiDateFormatPart ui_date_format_part_;
		protected internal Label lbl_time_;
		protected internal CheckBox chk_velocity_;
		protected internal Label label1;
		protected internal Label label2;
		protected internal Label label3;
		protected internal Label lbl_static_6_;
		protected internal Label label4;
		protected internal Label label5;
		protected internal UiHelper hint_undefined_value_;
		protected internal UiButton btn_ok_;
		#endregion

		#region Private Members

		private System.ComponentModel.IContainer components;
		#endregion
		#region Constructors

		public PointsFormatDialog_Design()
		{
			InitializeComponent();
		}
		#endregion

		#region Functions

		private void InitGrid()
		{
			tbl_points_format_ = new UiPointsFormatTable();
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PointsFormatDialog_Design));
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.ed_undef_value_ = new UiBaseControls_NS.UiTextBox();
			this.btn_ok_all_ = new UiBaseControls_NS.UiButton();
			this.ed_well_name_ = new UiBaseControls_NS.UiEdit();
			this.radio_connect_to_well_name_ = new System.Windows.Forms.RadioButton();
			this.radio_connect_to_well_trace_ = new System.Windows.Forms.RadioButton();
			this.lbl_time_datum_list_ = new System.Windows.Forms.Label();
			this.lbl_datum_list_ = new System.Windows.Forms.Label();
			this.cb_time_datum_list_ = new UiBaseControls_NS.UiBitmapComboBox();
			this.cb_datum_list_ = new UiBaseControls_NS.UiBitmapComboBox();
			this.unit_datum_ = new System.Windows.Forms.Label();
			this.chk_force_negative_z_ = new System.Windows.Forms.CheckBox();
			this.lbl_datum_ = new System.Windows.Forms.Label();
			this.ed_datum_ = new UiBaseControls_NS.UiEdit();
			this.lbl_header_lines_ = new System.Windows.Forms.Label();
			this.ed_header_lines_ = new UiBaseControls_NS.UiEdit();
			this.btn_col_delete_ = new UiBaseControls_NS.UiButton();
			this.btn_col_append_ = new UiBaseControls_NS.UiButton();
			this.tree_well_list_ = new UiBaseControls_NS.UiBitmapComboBox();
			this.hint_ = new UiBaseControls_NS.UiHelper();
			this.ed_format_header_ = new UiBaseControls_NS.UiTextBox();
			this.lbl_format_header_info_ = new System.Windows.Forms.Label();
			this.btn_cancel_ = new UiBaseControls_NS.UiButton();
			this.btn_ok_ = new UiBaseControls_NS.UiButton();
			this.chk_force_negative_time_ = new System.Windows.Forms.CheckBox();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			this.ed_elevation_ = new UiBaseControls_NS.UiEdit();
			this.ed_time_ = new UiBaseControls_NS.UiEdit();
			this.unit_time_ = new System.Windows.Forms.Label();
			this.ed_velocity_ = new UiBaseControls_NS.UiEdit();
			this.unit_velocity_ = new System.Windows.Forms.Label();
			this.lbl_elevation_ = new System.Windows.Forms.Label();
			this.unit_elevation_ = new System.Windows.Forms.Label();
			this.ui_date_format_part_ = new UiBaseDialogs_NS.UiDateFormatPart();
			this.lbl_time_ = new System.Windows.Forms.Label();
			this.chk_velocity_ = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lbl_static_6_ = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.tbl_points_format_ = new UiFormatDialogs_NS.UiPointsFormatTable();
			this.hint_undefined_value_ = new UiBaseControls_NS.UiHelper();
			((System.ComponentModel.ISupportInitialize)(this.hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbl_points_format_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_undefined_value_)).BeginInit();
			this.SuspendLayout();
			// 
			// lbl_static_1_
			// 
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// 
			// ed_undef_value_
			// 
			resources.ApplyResources(this.ed_undef_value_, "ed_undef_value_");
			this.ed_undef_value_.Name = "ed_undef_value_";
			// 
			// btn_ok_all_
			// 
			resources.ApplyResources(this.btn_ok_all_, "btn_ok_all_");
			this.btn_ok_all_.Name = "btn_ok_all_";
			// 
			// ed_well_name_
			// 
			resources.ApplyResources(this.ed_well_name_, "ed_well_name_");
			this.ed_well_name_.Name = "ed_well_name_";
			// 
			// radio_connect_to_well_name_
			// 
			resources.ApplyResources(this.radio_connect_to_well_name_, "radio_connect_to_well_name_");
			this.radio_connect_to_well_name_.Name = "radio_connect_to_well_name_";
			// 
			// radio_connect_to_well_trace_
			// 
			resources.ApplyResources(this.radio_connect_to_well_trace_, "radio_connect_to_well_trace_");
			this.radio_connect_to_well_trace_.Name = "radio_connect_to_well_trace_";
			// 
			// lbl_time_datum_list_
			// 
			resources.ApplyResources(this.lbl_time_datum_list_, "lbl_time_datum_list_");
			this.lbl_time_datum_list_.Name = "lbl_time_datum_list_";
			// 
			// lbl_datum_list_
			// 
			resources.ApplyResources(this.lbl_datum_list_, "lbl_datum_list_");
			this.lbl_datum_list_.Name = "lbl_datum_list_";
			// 
			// cb_time_datum_list_
			// 
			this.cb_time_datum_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_time_datum_list_.DropDownHeight = 224;
			this.cb_time_datum_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_time_datum_list_, "cb_time_datum_list_");
			this.cb_time_datum_list_.Name = "cb_time_datum_list_";
			// 
			// cb_datum_list_
			// 
			this.cb_datum_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_datum_list_.DropDownHeight = 224;
			this.cb_datum_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_datum_list_, "cb_datum_list_");
			this.cb_datum_list_.Name = "cb_datum_list_";
			// 
			// unit_datum_
			// 
			resources.ApplyResources(this.unit_datum_, "unit_datum_");
			this.unit_datum_.Name = "unit_datum_";
			// 
			// chk_force_negative_z_
			// 
			resources.ApplyResources(this.chk_force_negative_z_, "chk_force_negative_z_");
			this.chk_force_negative_z_.Name = "chk_force_negative_z_";
			// 
			// lbl_datum_
			// 
			resources.ApplyResources(this.lbl_datum_, "lbl_datum_");
			this.lbl_datum_.Name = "lbl_datum_";
			// 
			// ed_datum_
			// 
			resources.ApplyResources(this.ed_datum_, "ed_datum_");
			this.ed_datum_.Name = "ed_datum_";
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			this.tooltips_.GetTooltip(this.ed_datum_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo1});
			// 
			// lbl_header_lines_
			// 
			resources.ApplyResources(this.lbl_header_lines_, "lbl_header_lines_");
			this.lbl_header_lines_.Name = "lbl_header_lines_";
			// 
			// ed_header_lines_
			// 
			resources.ApplyResources(this.ed_header_lines_, "ed_header_lines_");
			this.ed_header_lines_.Name = "ed_header_lines_";
			// 
			// btn_col_delete_
			// 
			resources.ApplyResources(this.btn_col_delete_, "btn_col_delete_");
			this.btn_col_delete_.Name = "btn_col_delete_";
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			this.tooltips_.GetTooltip(this.btn_col_delete_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo2});
			// 
			// btn_col_append_
			// 
			resources.ApplyResources(this.btn_col_append_, "btn_col_append_");
			this.btn_col_append_.Name = "btn_col_append_";
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			this.tooltips_.GetTooltip(this.btn_col_append_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo3});
			// 
			// tree_well_list_
			// 
			resources.ApplyResources(this.tree_well_list_, "tree_well_list_");
			this.tree_well_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.tree_well_list_.DropDownHeight = 480;
			this.tree_well_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tree_well_list_.Name = "tree_well_list_";
			// 
			// hint_
			// 
			this.hint_.BackColor = System.Drawing.Color.Transparent;
			this.hint_.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.hint_, "hint_");
			this.hint_.Name = "hint_";
			this.hint_.TabStop = false;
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
			// chk_force_negative_time_
			// 
			resources.ApplyResources(this.chk_force_negative_time_, "chk_force_negative_time_");
			this.chk_force_negative_time_.Name = "chk_force_negative_time_";
			// 
			// ed_elevation_
			// 
			resources.ApplyResources(this.ed_elevation_, "ed_elevation_");
			this.ed_elevation_.Name = "ed_elevation_";
			resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
			this.tooltips_.GetTooltip(this.ed_elevation_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo4});
			// 
			// ed_time_
			// 
			resources.ApplyResources(this.ed_time_, "ed_time_");
			this.ed_time_.Name = "ed_time_";
			// 
			// unit_time_
			// 
			resources.ApplyResources(this.unit_time_, "unit_time_");
			this.unit_time_.Name = "unit_time_";
			// 
			// ed_velocity_
			// 
			resources.ApplyResources(this.ed_velocity_, "ed_velocity_");
			this.ed_velocity_.Name = "ed_velocity_";
			// 
			// unit_velocity_
			// 
			resources.ApplyResources(this.unit_velocity_, "unit_velocity_");
			this.unit_velocity_.Name = "unit_velocity_";
			// 
			// lbl_elevation_
			// 
			resources.ApplyResources(this.lbl_elevation_, "lbl_elevation_");
			this.lbl_elevation_.Name = "lbl_elevation_";
			// 
			// unit_elevation_
			// 
			resources.ApplyResources(this.unit_elevation_, "unit_elevation_");
			this.unit_elevation_.Name = "unit_elevation_";
			// 
			// ui_date_format_part_
			// 
			resources.ApplyResources(this.ui_date_format_part_, "ui_date_format_part_");
			((UiBaseControls_NS.UiUserControl)(this.ui_date_format_part_)).IconId = null;
			this.ui_date_format_part_.Name = "ui_date_format_part_";
			this.ui_date_format_part_.TimeDateFormat = "Numeric and alpha date";
			// 
			// lbl_time_
			// 
			resources.ApplyResources(this.lbl_time_, "lbl_time_");
			this.lbl_time_.Name = "lbl_time_";
			// 
			// chk_velocity_
			// 
			resources.ApplyResources(this.chk_velocity_, "chk_velocity_");
			this.chk_velocity_.Name = "chk_velocity_";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// lbl_static_6_
			// 
			resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
			this.lbl_static_6_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_static_6_.Name = "lbl_static_6_";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label4.Name = "label4";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label5.Name = "label5";
			// 
			// tbl_points_format_
			// 
			resources.ApplyResources(this.tbl_points_format_, "tbl_points_format_");
			this.tbl_points_format_.HighlightFrozenLine = false;
			this.tbl_points_format_.Name = "tbl_points_format_";
			this.tbl_points_format_.SmartSizeBox = false;
			// 
			// hint_undefined_value_
			// 
			this.hint_undefined_value_.BackColor = System.Drawing.Color.Transparent;
			this.hint_undefined_value_.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.hint_undefined_value_, "hint_undefined_value_");
			this.hint_undefined_value_.Name = "hint_undefined_value_";
			this.hint_undefined_value_.TabStop = false;
			tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Header;
			resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
			tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
			resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
			tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
			resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
			tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
			resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
			this.tooltips_.GetTooltip(this.hint_undefined_value_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo5,
        tooltipInfo6,
        tooltipInfo7,
        tooltipInfo8});
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.hint_undefined_value_);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.lbl_static_6_);
			this.Controls.Add(this.chk_velocity_);
			this.Controls.Add(this.lbl_time_);
			this.Controls.Add(this.ui_date_format_part_);
			this.Controls.Add(this.ed_time_);
			this.Controls.Add(this.unit_time_);
			this.Controls.Add(this.ed_velocity_);
			this.Controls.Add(this.unit_velocity_);
			this.Controls.Add(this.lbl_elevation_);
			this.Controls.Add(this.ed_elevation_);
			this.Controls.Add(this.unit_elevation_);
			this.Controls.Add(this.chk_force_negative_time_);
			this.Controls.Add(this.ed_format_header_);
			this.Controls.Add(this.tree_well_list_);
			this.Controls.Add(this.ed_header_lines_);
			this.Controls.Add(this.ed_well_name_);
			this.Controls.Add(this.ed_undef_value_);
			this.Controls.Add(this.ed_datum_);
			this.Controls.Add(this.cb_datum_list_);
			this.Controls.Add(this.cb_time_datum_list_);
			this.Controls.Add(this.btn_ok_);
			this.Controls.Add(this.btn_cancel_);
			this.Controls.Add(this.lbl_format_header_info_);
			this.Controls.Add(this.hint_);
			this.Controls.Add(this.btn_col_append_);
			this.Controls.Add(this.btn_col_delete_);
			this.Controls.Add(this.lbl_header_lines_);
			this.Controls.Add(this.lbl_datum_);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lbl_datum_list_);
			this.Controls.Add(this.lbl_time_datum_list_);
			this.Controls.Add(this.radio_connect_to_well_name_);
			this.Controls.Add(this.btn_ok_all_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.chk_force_negative_z_);
			this.Controls.Add(this.radio_connect_to_well_trace_);
			this.Controls.Add(this.tbl_points_format_);
			this.Controls.Add(this.unit_datum_);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PointsFormatDialog_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbl_points_format_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_undefined_value_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (components != null) components.Dispose();
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
			else
				base.Dispose(disposing);
		}
		#endregion
	}
}
