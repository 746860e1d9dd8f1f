/*
 * === DO NOT UPDATE ANY FILES WITH NAME ENDING WITH _Design.cs. THEY WILL BE OVERRIDDEN ===
 */

using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;


using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiRoot_NS;
using UiSubjectModels_NS;
using UiUtilities_NS;

namespace UiFormatDialogs_NS
{
	/// <summary>
	/// Summary description for WellUnitsTabPart.
	/// </summary>
	internal class WellUnitsTabPart_Design : UiPart {

		/// <summary>
		/// Outside the designer the constructor builds no controls, so every field stays null until
		/// createControls runs.
		/// </summary>
		public WellUnitsTabPart_Design() {
			if( !base.IsInDesigner ) {
				return;
			}
			InitializeComponent();
		}

		#region Sync SmartPart from/back to the Code Behind

		/// <summary>
		/// Creates the controls of the part.
		/// </summary>
		public override void createControls() {
			// The base controls are created first, and this part's own controls are laid out after
			// them.
			base.createControls();

			InitializeComponent();
		}

		/// <summary>
		/// Gets the type of the designed page.
		/// </summary>
		/// <returns>The design page type that should be used at runtime.</returns>
		public override System.Type getDesignPageType() {
			// The method returns the design class itself, even when it is called on a subclass.
			return typeof(WellUnitsTabPart_Design);
		}

		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// components owns tooltips_, since the provider was built with this container, so
			// disposing it also releases the tooltip provider.
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WellUnitsTabPart_Design));
			UiBaseDialogs_NS.TooltipInfo[] tooltipArray;
			UiBaseDialogs_NS.TooltipInfo[] tooltipArray2;
			UiBaseDialogs_NS.TooltipInfo[] tooltipArray3;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo2;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo3;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo4;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo5;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo6;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo7;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo8;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo9;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo10;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo11;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo12;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo13;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo14;
			tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo10 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo11 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo12 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo13 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo14 = new UiBaseDialogs_NS.TooltipInfo();
			this.radio_radio_onshore_ = new System.Windows.Forms.RadioButton();
			this.radio_radio_offshore_ = new System.Windows.Forms.RadioButton();
			this.hint_offshore_ = new UiBaseControls_NS.UiHelper();
			this.lbl_static_4_ = new System.Windows.Forms.Label();
			this.hint_units_ = new UiBaseControls_NS.UiHelper();
			this.lbl_static_2_ = new System.Windows.Forms.Label();
			this.lbl_text_angles_ = new System.Windows.Forms.Label();
			this.lbl_l1_ = new System.Windows.Forms.Label();
			this.chk_specify_input_units_ = new System.Windows.Forms.CheckBox();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.ed_project_unit_xy_ = new UiBaseControls_NS.UiEdit();
			this.lbl_static_convert_ = new System.Windows.Forms.Label();
			this.lbl_static_convert_xy_ = new System.Windows.Forms.Label();
			this.cb_units_xy_ = new UiBaseControls_NS.UiComboBox();
			this.cb_units_z_ = new UiBaseControls_NS.UiComboBox();
			this.ed_project_unit_z_ = new UiBaseControls_NS.UiEdit();
			this.panel_1_ = new System.Windows.Forms.Panel();
			this.radio_angles_deg_ = new System.Windows.Forms.RadioButton();
			this.radio_angles_rad_ = new System.Windows.Forms.RadioButton();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			this.hint_projection_ = new UiBaseControls_NS.UiHelper();
			this.lbl_static_6_ = new System.Windows.Forms.Label();
			this.lbl_l4_ = new System.Windows.Forms.Label();
			this.ed_projection_ = new UiBaseControls_NS.UiEdit();
			this.lbl_static_7_ = new System.Windows.Forms.Label();
			this.chk_apply_scale_factor_ = new System.Windows.Forms.CheckBox();
			this.scale_projection_panel = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.hint_offshore_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_units_)).BeginInit();
			this.panel_1_.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_projection_)).BeginInit();
			this.scale_projection_panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// radio_radio_onshore_
			// 
			resources.ApplyResources(this.radio_radio_onshore_, "radio_radio_onshore_");
			this.radio_radio_onshore_.BackColor = System.Drawing.Color.Transparent;
			this.radio_radio_onshore_.Name = "radio_radio_onshore_";
			this.radio_radio_onshore_.UseVisualStyleBackColor = false;
			// 
			// radio_radio_offshore_
			// 
			resources.ApplyResources(this.radio_radio_offshore_, "radio_radio_offshore_");
			this.radio_radio_offshore_.BackColor = System.Drawing.Color.Transparent;
			this.radio_radio_offshore_.Name = "radio_radio_offshore_";
			this.radio_radio_offshore_.UseVisualStyleBackColor = false;
			// 
			// hint_offshore_
			// 
			resources.ApplyResources(this.hint_offshore_, "hint_offshore_");
			this.hint_offshore_.Name = "hint_offshore_";
			this.hint_offshore_.TabStop = false;
			tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Tooltip;
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Tooltip;
			resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
			tooltipArray = new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo1,
        tooltipInfo2,
        tooltipInfo3,
        tooltipInfo4};
			this.tooltips_.GetTooltip(this.hint_offshore_).AddRange(tooltipArray);
			// 
			// lbl_static_4_
			// 
			resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
			this.lbl_static_4_.Name = "lbl_static_4_";
			// 
			// hint_units_
			// 
			resources.ApplyResources(this.hint_units_, "hint_units_");
			this.hint_units_.Name = "hint_units_";
			this.hint_units_.TabStop = false;
			tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
			tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Tooltip;
			resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
			tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Tooltip;
			resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
			tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Tooltip;
			resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
			tooltipArray2 = new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo5,
        tooltipInfo6,
        tooltipInfo7,
        tooltipInfo8};
			this.tooltips_.GetTooltip(this.hint_units_).AddRange(tooltipArray2);
			// 
			// lbl_static_2_
			// 
			resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			// 
			// lbl_text_angles_
			// 
			resources.ApplyResources(this.lbl_text_angles_, "lbl_text_angles_");
			this.lbl_text_angles_.Name = "lbl_text_angles_";
			// 
			// lbl_l1_
			// 
			resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
			this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l1_.Name = "lbl_l1_";
			// 
			// chk_specify_input_units_
			// 
			resources.ApplyResources(this.chk_specify_input_units_, "chk_specify_input_units_");
			this.chk_specify_input_units_.Name = "chk_specify_input_units_";
			// 
			// lbl_static_1_
			// 
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// ed_project_unit_xy_
			// 
			resources.ApplyResources(this.ed_project_unit_xy_, "ed_project_unit_xy_");
			this.ed_project_unit_xy_.Name = "ed_project_unit_xy_";
			this.ed_project_unit_xy_.ReadOnly = true;
			// 
			// lbl_static_convert_
			// 
			resources.ApplyResources(this.lbl_static_convert_, "lbl_static_convert_");
			this.lbl_static_convert_.Name = "lbl_static_convert_";
			// 
			// lbl_static_convert_xy_
			// 
			resources.ApplyResources(this.lbl_static_convert_xy_, "lbl_static_convert_xy_");
			this.lbl_static_convert_xy_.Name = "lbl_static_convert_xy_";
			// 
			// cb_units_xy_
			// 
			this.cb_units_xy_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_units_xy_, "cb_units_xy_");
			this.cb_units_xy_.Name = "cb_units_xy_";
			// 
			// cb_units_z_
			// 
			this.cb_units_z_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_units_z_, "cb_units_z_");
			this.cb_units_z_.Name = "cb_units_z_";
			// 
			// ed_project_unit_z_
			// 
			resources.ApplyResources(this.ed_project_unit_z_, "ed_project_unit_z_");
			this.ed_project_unit_z_.Name = "ed_project_unit_z_";
			this.ed_project_unit_z_.ReadOnly = true;
			// 
			// panel_1_
			// 
			this.panel_1_.Controls.Add(this.radio_angles_deg_);
			this.panel_1_.Controls.Add(this.radio_angles_rad_);
			resources.ApplyResources(this.panel_1_, "panel_1_");
			this.panel_1_.Name = "panel_1_";
			// 
			// radio_angles_deg_
			// 
			resources.ApplyResources(this.radio_angles_deg_, "radio_angles_deg_");
			this.radio_angles_deg_.BackColor = System.Drawing.Color.Transparent;
			this.radio_angles_deg_.Name = "radio_angles_deg_";
			this.radio_angles_deg_.UseVisualStyleBackColor = false;
			// 
			// radio_angles_rad_
			// 
			resources.ApplyResources(this.radio_angles_rad_, "radio_angles_rad_");
			this.radio_angles_rad_.BackColor = System.Drawing.Color.Transparent;
			this.radio_angles_rad_.Name = "radio_angles_rad_";
			this.radio_angles_rad_.UseVisualStyleBackColor = false;
			// 
			// hint_projection_
			// 
			resources.ApplyResources(this.hint_projection_, "hint_projection_");
			this.hint_projection_.Name = "hint_projection_";
			this.hint_projection_.TabStop = false;
			tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
			tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.Tooltip;
			resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
			tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.Tooltip;
			resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
			tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.Tooltip;
			resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
			tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.Tooltip;
			resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
			tooltipInfo14.BitmapId = "IDB_DIALOG_WARNING";
			tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.Tooltip;
			resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
			tooltipArray3 = new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo9,
        tooltipInfo10,
        tooltipInfo11,
        tooltipInfo12,
        tooltipInfo13,
        tooltipInfo14};
			this.tooltips_.GetTooltip(this.hint_projection_).AddRange(tooltipArray3);
			// 
			// lbl_static_6_
			// 
			resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
			this.lbl_static_6_.Name = "lbl_static_6_";
			// 
			// lbl_l4_
			// 
			resources.ApplyResources(this.lbl_l4_, "lbl_l4_");
			this.lbl_l4_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l4_.Name = "lbl_l4_";
			// 
			// ed_projection_
			// 
			resources.ApplyResources(this.ed_projection_, "ed_projection_");
			this.ed_projection_.Name = "ed_projection_";
			this.ed_projection_.ReadOnly = true;
			// 
			// lbl_static_7_
			// 
			resources.ApplyResources(this.lbl_static_7_, "lbl_static_7_");
			this.lbl_static_7_.Name = "lbl_static_7_";
			// 
			// chk_apply_scale_factor_
			// 
			resources.ApplyResources(this.chk_apply_scale_factor_, "chk_apply_scale_factor_");
			this.chk_apply_scale_factor_.Name = "chk_apply_scale_factor_";
			// 
			// scale_projection_panel
			// 
			this.scale_projection_panel.Controls.Add(this.ed_projection_);
			this.scale_projection_panel.Controls.Add(this.chk_apply_scale_factor_);
			this.scale_projection_panel.Controls.Add(this.lbl_static_7_);
			this.scale_projection_panel.Controls.Add(this.hint_projection_);
			resources.ApplyResources(this.scale_projection_panel, "scale_projection_panel");
			this.scale_projection_panel.Name = "scale_projection_panel";
			// 
			// WellUnitsTabPart_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.scale_projection_panel);
			this.Controls.Add(this.lbl_l4_);
			this.Controls.Add(this.lbl_static_6_);
			this.Controls.Add(this.panel_1_);
			this.Controls.Add(this.ed_project_unit_z_);
			this.Controls.Add(this.cb_units_z_);
			this.Controls.Add(this.cb_units_xy_);
			this.Controls.Add(this.lbl_static_convert_xy_);
			this.Controls.Add(this.lbl_static_convert_);
			this.Controls.Add(this.ed_project_unit_xy_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.chk_specify_input_units_);
			this.Controls.Add(this.lbl_l1_);
			this.Controls.Add(this.lbl_text_angles_);
			this.Controls.Add(this.lbl_static_2_);
			this.Controls.Add(this.hint_units_);
			this.Controls.Add(this.lbl_static_4_);
			this.Controls.Add(this.hint_offshore_);
			this.Controls.Add(this.radio_radio_offshore_);
			this.Controls.Add(this.radio_radio_onshore_);
			this.Name = "WellUnitsTabPart_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_offshore_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_units_)).EndInit();
			this.panel_1_.ResumeLayout(false);
			this.panel_1_.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_projection_)).EndInit();
			this.scale_projection_panel.ResumeLayout(false);
			this.scale_projection_panel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		protected internal System.Windows.Forms.RadioButton radio_radio_onshore_;
		protected internal System.Windows.Forms.RadioButton radio_radio_offshore_;
		protected internal UiBaseControls_NS.UiHelper hint_offshore_;
		protected internal System.Windows.Forms.Label lbl_static_4_;
		protected internal UiBaseControls_NS.UiHelper hint_units_;
		protected internal System.Windows.Forms.Label lbl_static_2_;
		protected internal System.Windows.Forms.Label lbl_text_angles_;
		protected internal System.Windows.Forms.Label lbl_l1_;
		protected internal System.Windows.Forms.CheckBox chk_specify_input_units_;
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal UiBaseControls_NS.UiEdit ed_project_unit_xy_;
		protected internal System.Windows.Forms.Label lbl_static_convert_;
		protected internal System.Windows.Forms.Label lbl_static_convert_xy_;
		protected internal UiBaseControls_NS.UiComboBox cb_units_z_;
		protected internal UiBaseControls_NS.UiEdit ed_project_unit_z_;
		/// <summary>
		/// The degree and radian radio buttons sit in this panel, so they switch against each other
		/// and not against the onshore and offshore buttons on the part itself.
		/// </summary>
		private System.Windows.Forms.Panel panel_1_;
		protected internal System.Windows.Forms.RadioButton radio_angles_deg_;
		protected internal System.Windows.Forms.RadioButton radio_angles_rad_;
		/// <summary>
		/// The provider holds the title and tooltip entries for the three hint helpers. The
		/// projection hint has six entries, the last of which carries a warning bitmap.
		/// </summary>
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal System.Windows.Forms.Label lbl_static_6_;
		protected internal System.Windows.Forms.Label lbl_l4_;
		protected internal UiBaseControls_NS.UiEdit ed_projection_;
		protected internal System.Windows.Forms.Label lbl_static_7_;
		protected internal UiBaseControls_NS.UiHelper hint_projection_;
		protected internal System.Windows.Forms.CheckBox chk_apply_scale_factor_;
		/// <summary>
		/// The panel groups the projection edit, the scale factor checkbox, its label and the
		/// projection hint, so that they can be laid out together.
		/// </summary>
		private System.Windows.Forms.Panel scale_projection_panel;
		protected internal UiBaseControls_NS.UiComboBox cb_units_xy_;
		private System.ComponentModel.IContainer components;
	}
}
