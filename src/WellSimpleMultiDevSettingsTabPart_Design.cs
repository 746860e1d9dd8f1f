/*
 * Builds the control layout of a settings tab part. The layout holds text boxes, numeric edits,
 * check boxes, radio buttons grouped in panels, and clickable help icons whose tooltip entries are
 * loaded from the class's resource file. Controls are created either in the constructor when
 * IsInDesigner is true, or in createControls after the base class has made its own. Fields are
 * protected internal so code outside this class can read and wire the controls. Dispose releases
 * the component container, which owns the tooltip provider.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace UiFormatDialogs_NS
{
	internal class WellSimpleMultiDevSettingsTabPart_Design  : UiBaseDialogs_NS.UiPart 
	{
		protected internal UiBaseControls_NS.UiEdit			ed_undef_value_;
        protected internal UiBaseControls_NS.UiTextBox		ed_name_line_prefix_;
        protected internal System.Windows.Forms.Label		lbl_static_2_;
        protected internal UiBaseControls_NS.UiTextBox		ed_data_line_format_;
        protected internal System.Windows.Forms.Label		lbl_static_3_;
		protected internal UiBaseControls_NS.UiHelper		hint_name_line_prefix_;
		protected internal UiBaseControls_NS.UiHelper		hint_data_line_format_;
		protected internal UiBaseControls_NS.UiHelper		hint_name_first_data_line_;
		protected internal System.Windows.Forms.RadioButton	radio_name_on_number_line_;
		protected internal System.Windows.Forms.RadioButton	radio_well_name_every_data_line_;
		protected internal UiBaseControls_NS.UiHelper		hint_name_every_data_line_;
		protected internal System.Windows.Forms.RadioButton	radio_well_name_in_header_;
		protected internal UiBaseControls_NS.UiHelper		hint_well_name_in_header_;
		protected internal System.Windows.Forms.CheckBox	chk_use_undef_value_;
		protected internal UiBaseControls_NS.UiHelper		hint_undef_value_;
		protected internal System.Windows.Forms.CheckBox	chk_swap_tvd_sign_;
		protected internal System.Windows.Forms.RadioButton	radio_tvd_ref_kb_;
		protected internal System.Windows.Forms.RadioButton	radio_tvd_ref_msl_;
		protected internal UiBaseControls_NS.UiHelper		hint_tvd_reference_;
		protected internal System.Windows.Forms.RadioButton	radio_use_xytvd_;
		protected internal System.Windows.Forms.RadioButton	radio_use_dxdytvd_;
		protected internal UiBaseControls_NS.UiEdit			ed_data_inclx_column_;
		protected internal UiBaseControls_NS.UiEdit			ed_data_azimy_column_;
		protected internal UiBaseControls_NS.UiEdit			ed_data_tvd_column_;
		protected internal System.Windows.Forms.Label		lbl_static_incl_;
		protected internal System.Windows.Forms.Label		lbl_static_azim_;
		protected internal System.Windows.Forms.Label		lbl_static_tvd_;
		protected internal System.Windows.Forms.CheckBox	chk_use_md_;
		protected internal UiBaseControls_NS.UiEdit			ed_data_md_column_;
		protected internal UiBaseControls_NS.UiHelper		hint_columns_;
		protected internal System.Windows.Forms.CheckBox	chk_sync_well_tops_;
		protected internal System.Windows.Forms.CheckBox	chk_sync_well_tops_z_;
		protected internal UiBaseControls_NS.UiHelper		hint_move_well_tops_;
		protected internal UiBaseControls_NS.UiHelper		hint_move_well_tops_z_;
		/// <summary>
		/// Built with the components container as owner, so disposing that container in Dispose
		/// also disposes this provider.
		/// </summary>
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal System.Windows.Forms.Label		lbl_static_4_;
		protected internal System.Windows.Forms.Label		lbl_l5_;
		protected internal System.Windows.Forms.Label		label1;
		protected internal System.Windows.Forms.Label		label2;
		protected internal System.Windows.Forms.Label		label3;
		protected internal System.Windows.Forms.Label		label4;
		protected internal System.Windows.Forms.Label		label5;
		protected internal System.Windows.Forms.Label		label6;
		/// <summary>
		/// Radio buttons that share a parent panel form one exclusive group. panel_3_ sits inside
		/// panel1, so its three radios form a group separate from panel1's three.
		/// </summary>
		protected internal System.Windows.Forms.Panel		panel1;
		protected internal System.Windows.Forms.Panel		panel2;
		protected internal System.Windows.Forms.Panel panel3;
		protected internal System.Windows.Forms.CheckBox chk_add_extra_points_;
		protected internal System.Windows.Forms.Panel panel_3_;
		protected internal System.Windows.Forms.RadioButton radio_use_automatic_;
		protected internal System.Windows.Forms.RadioButton radio_use_linearization_;
		protected internal System.Windows.Forms.RadioButton radio_use_min_curvature_;
		protected internal System.Windows.Forms.RadioButton radio_use_angles_;
    
		#region [ Component Designer generated code ] 
        /// <summary>
        /// Holds components that need disposal but are not child controls, here the tooltip
        /// provider.
        /// </summary>
        private System.ComponentModel.IContainer components;

		public WellSimpleMultiDevSettingsTabPart_Design()
		{
			// Outside the designer nothing is built here, and every control field stays null until
			// createControls runs.
			if(IsInDesigner)
			{
				InitializeComponent();
			}
		}

		public override void createControls()
		{
			// The base part builds its controls first; this part's controls are added after them.
			base.createControls();
			InitializeComponent();
		}

		public override System.Type getDesignPageType()
		{
			return (typeof(WellSimpleMultiDevSettingsTabPart_Design));
		}
        
		/// <summary>
		/// BeginInit and SuspendLayout wrap all resource-driven property setting, so no layout runs
		/// while sizes and positions are half applied. The matching EndInit calls and
		/// ResumeLayout(false) followed by PerformLayout then lay out each panel once, and the part
		/// itself last.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WellSimpleMultiDevSettingsTabPart_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo37 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo36 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo35 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo34 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo33 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo32 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo31 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo30 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo29 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo28 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo27 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo26 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo25 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo24 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo23 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo22 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo21 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo20 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo19 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo18 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo17 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo16 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo15 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo14 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo13 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo12 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo11 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo10 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            this.hint_undef_value_ = new UiBaseControls_NS.UiHelper();
            this.chk_use_undef_value_ = new System.Windows.Forms.CheckBox();
            this.ed_name_line_prefix_ = new UiBaseControls_NS.UiTextBox();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.ed_data_line_format_ = new UiBaseControls_NS.UiTextBox();
            this.lbl_static_3_ = new System.Windows.Forms.Label();
            this.hint_name_line_prefix_ = new UiBaseControls_NS.UiHelper();
            this.hint_data_line_format_ = new UiBaseControls_NS.UiHelper();
            this.hint_name_first_data_line_ = new UiBaseControls_NS.UiHelper();
            this.radio_name_on_number_line_ = new System.Windows.Forms.RadioButton();
            this.radio_well_name_every_data_line_ = new System.Windows.Forms.RadioButton();
            this.hint_name_every_data_line_ = new UiBaseControls_NS.UiHelper();
            this.radio_well_name_in_header_ = new System.Windows.Forms.RadioButton();
            this.hint_well_name_in_header_ = new UiBaseControls_NS.UiHelper();
            this.ed_undef_value_ = new UiBaseControls_NS.UiEdit();
            this.radio_use_xytvd_ = new System.Windows.Forms.RadioButton();
            this.radio_use_dxdytvd_ = new System.Windows.Forms.RadioButton();
            this.radio_use_angles_ = new System.Windows.Forms.RadioButton();
            this.radio_tvd_ref_kb_ = new System.Windows.Forms.RadioButton();
            this.radio_tvd_ref_msl_ = new System.Windows.Forms.RadioButton();
            this.hint_tvd_reference_ = new UiBaseControls_NS.UiHelper();
            this.chk_swap_tvd_sign_ = new System.Windows.Forms.CheckBox();
            this.ed_data_inclx_column_ = new UiBaseControls_NS.UiEdit();
            this.ed_data_azimy_column_ = new UiBaseControls_NS.UiEdit();
            this.ed_data_tvd_column_ = new UiBaseControls_NS.UiEdit();
            this.lbl_static_incl_ = new System.Windows.Forms.Label();
            this.lbl_static_azim_ = new System.Windows.Forms.Label();
            this.lbl_static_tvd_ = new System.Windows.Forms.Label();
            this.chk_use_md_ = new System.Windows.Forms.CheckBox();
            this.ed_data_md_column_ = new UiBaseControls_NS.UiEdit();
            this.hint_columns_ = new UiBaseControls_NS.UiHelper();
            this.hint_move_well_tops_z_ = new UiBaseControls_NS.UiHelper();
            this.hint_move_well_tops_ = new UiBaseControls_NS.UiHelper();
            this.chk_sync_well_tops_z_ = new System.Windows.Forms.CheckBox();
            this.chk_sync_well_tops_ = new System.Windows.Forms.CheckBox();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.lbl_static_4_ = new System.Windows.Forms.Label();
            this.lbl_l5_ = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_3_ = new System.Windows.Forms.Panel();
            this.radio_use_automatic_ = new System.Windows.Forms.RadioButton();
            this.radio_use_min_curvature_ = new System.Windows.Forms.RadioButton();
            this.chk_add_extra_points_ = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radio_use_linearization_ = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.hint_undef_value_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_name_line_prefix_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_data_line_format_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_name_first_data_line_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_name_every_data_line_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_well_name_in_header_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_tvd_reference_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_columns_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_move_well_tops_z_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_move_well_tops_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel_3_.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // hint_undef_value_
            // 
            resources.ApplyResources(this.hint_undef_value_, "hint_undef_value_");
            this.hint_undef_value_.BackColor = System.Drawing.Color.Transparent;
            this.hint_undef_value_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hint_undef_value_.Name = "hint_undef_value_";
            this.hint_undef_value_.TabStop = false;
            tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.@PictureBox;
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            this.tooltips_.GetTooltip(this.hint_undef_value_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2});
            // 
            // chk_use_undef_value_
            // 
            resources.ApplyResources(this.chk_use_undef_value_, "chk_use_undef_value_");
            this.chk_use_undef_value_.Name = "chk_use_undef_value_";
            // 
            // ed_name_line_prefix_
            // 
            resources.ApplyResources(this.ed_name_line_prefix_, "ed_name_line_prefix_");
            this.ed_name_line_prefix_.Name = "ed_name_line_prefix_";
            // 
            // lbl_static_2_
            // 
            resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
            this.lbl_static_2_.Name = "lbl_static_2_";
            // 
            // ed_data_line_format_
            // 
            resources.ApplyResources(this.ed_data_line_format_, "ed_data_line_format_");
            this.ed_data_line_format_.Name = "ed_data_line_format_";
            // 
            // lbl_static_3_
            // 
            resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
            this.lbl_static_3_.Name = "lbl_static_3_";
            // 
            // hint_name_line_prefix_
            // 
            resources.ApplyResources(this.hint_name_line_prefix_, "hint_name_line_prefix_");
            this.hint_name_line_prefix_.BackColor = System.Drawing.Color.Transparent;
            this.hint_name_line_prefix_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hint_name_line_prefix_.Name = "hint_name_line_prefix_";
            this.hint_name_line_prefix_.TabStop = false;
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.@PictureBox;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
            tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
            tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
            this.tooltips_.GetTooltip(this.hint_name_line_prefix_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo3,
            tooltipInfo4,
            tooltipInfo5,
            tooltipInfo6,
            tooltipInfo7,
            tooltipInfo8,
            tooltipInfo9});
            // 
            // hint_data_line_format_
            // 
            resources.ApplyResources(this.hint_data_line_format_, "hint_data_line_format_");
            this.hint_data_line_format_.BackColor = System.Drawing.Color.Transparent;
            this.hint_data_line_format_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hint_data_line_format_.Name = "hint_data_line_format_";
            this.hint_data_line_format_.TabStop = false;
            tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.@PictureBox;
            resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
            tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
            tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
            tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
            tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
            tooltipInfo15.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo15, "tooltipInfo15");
            this.tooltips_.GetTooltip(this.hint_data_line_format_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo10,
            tooltipInfo11,
            tooltipInfo12,
            tooltipInfo13,
            tooltipInfo14,
            tooltipInfo15});
            // 
            // hint_name_first_data_line_
            // 
            this.hint_name_first_data_line_.BackColor = System.Drawing.Color.Transparent;
            this.hint_name_first_data_line_.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.hint_name_first_data_line_, "hint_name_first_data_line_");
            this.hint_name_first_data_line_.Name = "hint_name_first_data_line_";
            this.hint_name_first_data_line_.TabStop = false;
            tooltipInfo16.ItemType = UiBaseDialogs_NS.TooltipType.@PictureBox;
            resources.ApplyResources(tooltipInfo16, "tooltipInfo16");
            tooltipInfo17.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo17, "tooltipInfo17");
            tooltipInfo18.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo18, "tooltipInfo18");
            this.tooltips_.GetTooltip(this.hint_name_first_data_line_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo16,
            tooltipInfo17,
            tooltipInfo18});
            // 
            // radio_name_on_number_line_
            // 
            resources.ApplyResources(this.radio_name_on_number_line_, "radio_name_on_number_line_");
            this.radio_name_on_number_line_.Name = "radio_name_on_number_line_";
            // 
            // radio_well_name_every_data_line_
            // 
            resources.ApplyResources(this.radio_well_name_every_data_line_, "radio_well_name_every_data_line_");
            this.radio_well_name_every_data_line_.Name = "radio_well_name_every_data_line_";
            // 
            // hint_name_every_data_line_
            // 
            this.hint_name_every_data_line_.BackColor = System.Drawing.Color.Transparent;
            this.hint_name_every_data_line_.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.hint_name_every_data_line_, "hint_name_every_data_line_");
            this.hint_name_every_data_line_.Name = "hint_name_every_data_line_";
            this.hint_name_every_data_line_.TabStop = false;
            tooltipInfo19.ItemType = UiBaseDialogs_NS.TooltipType.@PictureBox;
            resources.ApplyResources(tooltipInfo19, "tooltipInfo19");
            tooltipInfo20.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo20, "tooltipInfo20");
            tooltipInfo21.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo21, "tooltipInfo21");
            tooltipInfo22.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo22, "tooltipInfo22");
            this.tooltips_.GetTooltip(this.hint_name_every_data_line_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo19,
            tooltipInfo20,
            tooltipInfo21,
            tooltipInfo22});
            // 
            // radio_well_name_in_header_
            // 
            resources.ApplyResources(this.radio_well_name_in_header_, "radio_well_name_in_header_");
            this.radio_well_name_in_header_.Name = "radio_well_name_in_header_";
            // 
            // hint_well_name_in_header_
            // 
            this.hint_well_name_in_header_.BackColor = System.Drawing.Color.Transparent;
            this.hint_well_name_in_header_.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.hint_well_name_in_header_, "hint_well_name_in_header_");
            this.hint_well_name_in_header_.Name = "hint_well_name_in_header_";
            this.hint_well_name_in_header_.TabStop = false;
            tooltipInfo23.ItemType = UiBaseDialogs_NS.TooltipType.@PictureBox;
            resources.ApplyResources(tooltipInfo23, "tooltipInfo23");
            tooltipInfo24.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo24, "tooltipInfo24");
            this.tooltips_.GetTooltip(this.hint_well_name_in_header_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo23,
            tooltipInfo24});
            // 
            // ed_undef_value_
            // 
            resources.ApplyResources(this.ed_undef_value_, "ed_undef_value_");
            this.ed_undef_value_.Name = "ed_undef_value_";
            // 
            // radio_use_xytvd_
            // 
            resources.ApplyResources(this.radio_use_xytvd_, "radio_use_xytvd_");
            this.radio_use_xytvd_.Name = "radio_use_xytvd_";
            // 
            // radio_use_dxdytvd_
            // 
            resources.ApplyResources(this.radio_use_dxdytvd_, "radio_use_dxdytvd_");
            this.radio_use_dxdytvd_.Name = "radio_use_dxdytvd_";
            // 
            // radio_use_angles_
            // 
            resources.ApplyResources(this.radio_use_angles_, "radio_use_angles_");
            this.radio_use_angles_.Name = "radio_use_angles_";
            // 
            // radio_tvd_ref_kb_
            // 
            resources.ApplyResources(this.radio_tvd_ref_kb_, "radio_tvd_ref_kb_");
            this.radio_tvd_ref_kb_.Name = "radio_tvd_ref_kb_";
            // 
            // radio_tvd_ref_msl_
            // 
            resources.ApplyResources(this.radio_tvd_ref_msl_, "radio_tvd_ref_msl_");
            this.radio_tvd_ref_msl_.Name = "radio_tvd_ref_msl_";
            // 
            // hint_tvd_reference_
            // 
            this.hint_tvd_reference_.BackColor = System.Drawing.Color.Transparent;
            this.hint_tvd_reference_.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.hint_tvd_reference_, "hint_tvd_reference_");
            this.hint_tvd_reference_.Name = "hint_tvd_reference_";
            this.hint_tvd_reference_.TabStop = false;
            tooltipInfo25.ItemType = UiBaseDialogs_NS.TooltipType.@PictureBox;
            resources.ApplyResources(tooltipInfo25, "tooltipInfo25");
            tooltipInfo26.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo26, "tooltipInfo26");
            tooltipInfo27.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo27, "tooltipInfo27");
            this.tooltips_.GetTooltip(this.hint_tvd_reference_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo25,
            tooltipInfo26,
            tooltipInfo27});
            // 
            // chk_swap_tvd_sign_
            // 
            resources.ApplyResources(this.chk_swap_tvd_sign_, "chk_swap_tvd_sign_");
            this.chk_swap_tvd_sign_.Name = "chk_swap_tvd_sign_";
            // 
            // ed_data_inclx_column_
            // 
            resources.ApplyResources(this.ed_data_inclx_column_, "ed_data_inclx_column_");
            this.ed_data_inclx_column_.Name = "ed_data_inclx_column_";
            // 
            // ed_data_azimy_column_
            // 
            resources.ApplyResources(this.ed_data_azimy_column_, "ed_data_azimy_column_");
            this.ed_data_azimy_column_.Name = "ed_data_azimy_column_";
            // 
            // ed_data_tvd_column_
            // 
            resources.ApplyResources(this.ed_data_tvd_column_, "ed_data_tvd_column_");
            this.ed_data_tvd_column_.Name = "ed_data_tvd_column_";
            // 
            // lbl_static_incl_
            // 
            resources.ApplyResources(this.lbl_static_incl_, "lbl_static_incl_");
            this.lbl_static_incl_.Name = "lbl_static_incl_";
            // 
            // lbl_static_azim_
            // 
            resources.ApplyResources(this.lbl_static_azim_, "lbl_static_azim_");
            this.lbl_static_azim_.Name = "lbl_static_azim_";
            // 
            // lbl_static_tvd_
            // 
            resources.ApplyResources(this.lbl_static_tvd_, "lbl_static_tvd_");
            this.lbl_static_tvd_.Name = "lbl_static_tvd_";
            // 
            // chk_use_md_
            // 
            resources.ApplyResources(this.chk_use_md_, "chk_use_md_");
            this.chk_use_md_.Name = "chk_use_md_";
            // 
            // ed_data_md_column_
            // 
            resources.ApplyResources(this.ed_data_md_column_, "ed_data_md_column_");
            this.ed_data_md_column_.Name = "ed_data_md_column_";
            // 
            // hint_columns_
            // 
            resources.ApplyResources(this.hint_columns_, "hint_columns_");
            this.hint_columns_.BackColor = System.Drawing.Color.Transparent;
            this.hint_columns_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hint_columns_.Name = "hint_columns_";
            this.hint_columns_.TabStop = false;
            tooltipInfo28.ItemType = UiBaseDialogs_NS.TooltipType.@PictureBox;
            resources.ApplyResources(tooltipInfo28, "tooltipInfo28");
            tooltipInfo29.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo29, "tooltipInfo29");
            tooltipInfo30.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo30, "tooltipInfo30");
            tooltipInfo31.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo31, "tooltipInfo31");
            this.tooltips_.GetTooltip(this.hint_columns_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo28,
            tooltipInfo29,
            tooltipInfo30,
            tooltipInfo31});
            // 
            // hint_move_well_tops_z_
            // 
            resources.ApplyResources(this.hint_move_well_tops_z_, "hint_move_well_tops_z_");
            this.hint_move_well_tops_z_.BackColor = System.Drawing.Color.Transparent;
            this.hint_move_well_tops_z_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hint_move_well_tops_z_.Name = "hint_move_well_tops_z_";
            this.hint_move_well_tops_z_.TabStop = false;
            tooltipInfo32.ItemType = UiBaseDialogs_NS.TooltipType.@PictureBox;
            resources.ApplyResources(tooltipInfo32, "tooltipInfo32");
            tooltipInfo33.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo33, "tooltipInfo33");
            tooltipInfo34.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo34, "tooltipInfo34");
            tooltipInfo35.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo35, "tooltipInfo35");
            this.tooltips_.GetTooltip(this.hint_move_well_tops_z_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo32,
            tooltipInfo33,
            tooltipInfo34,
            tooltipInfo35});
            // 
            // hint_move_well_tops_
            // 
            resources.ApplyResources(this.hint_move_well_tops_, "hint_move_well_tops_");
            this.hint_move_well_tops_.BackColor = System.Drawing.Color.Transparent;
            this.hint_move_well_tops_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hint_move_well_tops_.Name = "hint_move_well_tops_";
            this.hint_move_well_tops_.TabStop = false;
            tooltipInfo36.ItemType = UiBaseDialogs_NS.TooltipType.@PictureBox;
            resources.ApplyResources(tooltipInfo36, "tooltipInfo36");
            tooltipInfo37.ItemType = UiBaseDialogs_NS.TooltipType.@Text;
            resources.ApplyResources(tooltipInfo37, "tooltipInfo37");
            this.tooltips_.GetTooltip(this.hint_move_well_tops_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo36,
            tooltipInfo37});
            // 
            // chk_sync_well_tops_z_
            // 
            resources.ApplyResources(this.chk_sync_well_tops_z_, "chk_sync_well_tops_z_");
            this.chk_sync_well_tops_z_.Name = "chk_sync_well_tops_z_";
            // 
            // chk_sync_well_tops_
            // 
            resources.ApplyResources(this.chk_sync_well_tops_, "chk_sync_well_tops_");
            this.chk_sync_well_tops_.Name = "chk_sync_well_tops_";
            // 
            // lbl_static_4_
            // 
            resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
            this.lbl_static_4_.Name = "lbl_static_4_";
            // 
            // lbl_l5_
            // 
            resources.ApplyResources(this.lbl_l5_, "lbl_l5_");
            this.lbl_l5_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_l5_.Name = "lbl_l5_";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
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
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel_3_);
            this.panel1.Controls.Add(this.chk_add_extra_points_);
            this.panel1.Controls.Add(this.radio_use_angles_);
            this.panel1.Controls.Add(this.radio_use_dxdytvd_);
            this.panel1.Controls.Add(this.radio_use_xytvd_);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel_3_
            // 
            this.panel_3_.Controls.Add(this.radio_use_min_curvature_);
            this.panel_3_.Controls.Add(this.radio_use_automatic_);
            this.panel_3_.Controls.Add(this.radio_use_linearization_);
            resources.ApplyResources(this.panel_3_, "panel_3_");
            this.panel_3_.Name = "panel_3_";
            // 
            // radio_use_automatic_
            // 
            resources.ApplyResources(this.radio_use_automatic_, "radio_use_automatic_");
            this.radio_use_automatic_.Name = "radio_use_automatic_";
            // 
            // radio_use_min_curvature_
            // 
            resources.ApplyResources(this.radio_use_min_curvature_, "radio_use_min_curvature_");
            this.radio_use_min_curvature_.Name = "radio_use_min_curvature_";
            // 
            // chk_add_extra_points_
            // 
            resources.ApplyResources(this.chk_add_extra_points_, "chk_add_extra_points_");
            this.chk_add_extra_points_.Name = "chk_add_extra_points_";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radio_tvd_ref_kb_);
            this.panel2.Controls.Add(this.radio_tvd_ref_msl_);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radio_name_on_number_line_);
            this.panel3.Controls.Add(this.radio_well_name_every_data_line_);
            this.panel3.Controls.Add(this.radio_well_name_in_header_);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // radio_use_linearization_
            // 
            resources.ApplyResources(this.radio_use_linearization_, "radio_use_linearization_");
            this.radio_use_linearization_.Name = "radio_use_linearization_";
            // 
            // WellSimpleMultiDevSettingsTabPart_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl_l5_);
            this.Controls.Add(this.lbl_static_4_);
            this.Controls.Add(this.ed_data_inclx_column_);
            this.Controls.Add(this.hint_tvd_reference_);
            this.Controls.Add(this.chk_swap_tvd_sign_);
            this.Controls.Add(this.hint_move_well_tops_z_);
            this.Controls.Add(this.ed_data_azimy_column_);
            this.Controls.Add(this.ed_data_tvd_column_);
            this.Controls.Add(this.hint_undef_value_);
            this.Controls.Add(this.lbl_static_incl_);
            this.Controls.Add(this.hint_move_well_tops_);
            this.Controls.Add(this.lbl_static_azim_);
            this.Controls.Add(this.lbl_static_tvd_);
            this.Controls.Add(this.chk_sync_well_tops_z_);
            this.Controls.Add(this.chk_use_md_);
            this.Controls.Add(this.chk_use_undef_value_);
            this.Controls.Add(this.ed_data_md_column_);
            this.Controls.Add(this.chk_sync_well_tops_);
            this.Controls.Add(this.hint_columns_);
            this.Controls.Add(this.ed_name_line_prefix_);
            this.Controls.Add(this.lbl_static_2_);
            this.Controls.Add(this.ed_data_line_format_);
            this.Controls.Add(this.lbl_static_3_);
            this.Controls.Add(this.hint_well_name_in_header_);
            this.Controls.Add(this.hint_name_line_prefix_);
            this.Controls.Add(this.ed_undef_value_);
            this.Controls.Add(this.hint_data_line_format_);
            this.Controls.Add(this.hint_name_first_data_line_);
            this.Controls.Add(this.hint_name_every_data_line_);
            this.Name = "WellSimpleMultiDevSettingsTabPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_undef_value_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_name_line_prefix_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_data_line_format_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_name_first_data_line_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_name_every_data_line_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_well_name_in_header_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_tvd_reference_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_columns_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_move_well_tops_z_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_move_well_tops_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_3_.ResumeLayout(false);
            this.panel_3_.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		
		protected override void Dispose(bool disposing)
		{
			if(disposing) 
			{
				// The finally block makes base.Dispose run even if disposing the container throws.
				try
				{
					if(components != null)
						components.Dispose();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				// On the finalizer path the container is not touched, since it may already have
				// been finalized.
				base.Dispose(false);
			}
		}
		
		#endregion

	}
}
