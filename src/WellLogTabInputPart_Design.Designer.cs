using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using UiBaseDialogs_NS;
using UiBaseControls_NS;

namespace UiFormatDialogs_NS
{
    internal class WellLogTabInputPart_Design : WellLogBasePagePart
    {
        protected internal CheckBox chk_check_swap_index_;
        protected internal Label lbl_static_4_;
        protected internal Label lbl_static_depth_;
        protected internal Label lbl_static_1_;
        protected internal Label lbl_static_;
        protected internal UiEdit ed_column_md_;
        protected internal RadioButton radio_depth_xyz_;
        protected internal RadioButton radio_depth_dx_dy_tvd_;
        protected internal UiEdit ed_column_y_;
        protected internal UiEdit ed_column_x_;
        protected internal CheckBox chk_check_z_;
        protected internal RadioButton radio_depth_x_y_tvd_;
        protected internal Label lbl_static_y_;
        protected internal Label lbl_static_x_;
        protected internal UiWellLogTable tbl_table_;
        protected internal Label label1;
        protected internal UiButton btn_row_delete_;
        protected internal UiButton btn_row_append_;
        protected internal Panel panel_1_;
        protected internal Label label2;
        protected internal Label label3;
        protected internal RadioButton radio_logs_autodetect_;
        protected internal RadioButton radio_logs_specify_;
        protected internal UiPictureBox pic_bg_bitmap7_;
        protected internal UiPictureBox pic_bg_bitmap3_;
        protected internal UiButton btn_force_fill_;
        protected internal UiTooltipProvider tooltips_;
        protected internal RadioButton radio_depth_md_;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public WellLogTabInputPart_Design()
		{
            bool ok = false;
            try
            {
                if (base.IsInDesigner)
                {
                    InitializeComponent();
                }
                ok = true;
            }
            finally
            {
                if (ok == false)
                    base.Dispose(true);
            }
		}

        public override void createControls()
        {
            base.createControls();
            InitializeComponent();
        }

        public override Type getDesignPageType()
        {
            return typeof(WellLogTabInputPart_Design);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		private void disposeComponents()
		{
			if( components != null )
				components.Dispose();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WellLogTabInputPart_Design ));
            this.chk_check_swap_index_ = new System.Windows.Forms.CheckBox();
            this.chk_check_z_ = new System.Windows.Forms.CheckBox();
            this.lbl_static_4_ = new System.Windows.Forms.Label();
            this.lbl_static_y_ = new System.Windows.Forms.Label();
            this.lbl_static_x_ = new System.Windows.Forms.Label();
            this.lbl_static_depth_ = new System.Windows.Forms.Label();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.ed_column_y_ = new UiEdit();
            this.ed_column_x_ = new UiEdit();
            this.ed_column_md_ = new UiEdit();
            this.radio_depth_xyz_ = new System.Windows.Forms.RadioButton();
            this.radio_depth_x_y_tvd_ = new System.Windows.Forms.RadioButton();
            this.radio_depth_dx_dy_tvd_ = new System.Windows.Forms.RadioButton();
            this.radio_depth_md_ = new System.Windows.Forms.RadioButton();
            this.tbl_table_ = new UiWellLogTable();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_row_append_ = new UiButton();
            this.btn_row_delete_ = new UiButton();
            this.panel_1_ = new System.Windows.Forms.Panel();
            this.radio_logs_specify_ = new System.Windows.Forms.RadioButton();
            this.radio_logs_autodetect_ = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pic_bg_bitmap7_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap3_ = new UiBaseControls_NS.UiPictureBox();
            this.btn_force_fill_ = new UiButton();
            this.tooltips_ = new global::UiBaseDialogs_NS.UiTooltipProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).BeginInit();
            this.panel_1_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap7_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap3_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // chk_check_swap_index_
            // 
            resources.ApplyResources(this.chk_check_swap_index_, "chk_check_swap_index_");
            this.chk_check_swap_index_.Name = "chk_check_swap_index_";
            TooltipInfo tooltipInfo1 = new TooltipInfo();
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            this.tooltips_.GetTooltip(this.chk_check_swap_index_).AddRange(new TooltipInfo[] {
            tooltipInfo1});
            // 
            // chk_check_z_
            // 
            resources.ApplyResources(this.chk_check_z_, "chk_check_z_");
            this.chk_check_z_.Name = "chk_check_z_";
            // 
            // lbl_static_4_
            // 
            resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
            this.lbl_static_4_.Name = "lbl_static_4_";
            // 
            // lbl_static_y_
            // 
            resources.ApplyResources(this.lbl_static_y_, "lbl_static_y_");
            this.lbl_static_y_.Name = "lbl_static_y_";
            // 
            // lbl_static_x_
            // 
            resources.ApplyResources(this.lbl_static_x_, "lbl_static_x_");
            this.lbl_static_x_.Name = "lbl_static_x_";
            // 
            // lbl_static_depth_
            // 
            resources.ApplyResources(this.lbl_static_depth_, "lbl_static_depth_");
            this.lbl_static_depth_.Name = "lbl_static_depth_";
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // lbl_static_
            // 
            this.lbl_static_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // ed_column_y_
            // 
            resources.ApplyResources(this.ed_column_y_, "ed_column_y_");
            this.ed_column_y_.Name = "ed_column_y_";
            // 
            // ed_column_x_
            // 
            resources.ApplyResources(this.ed_column_x_, "ed_column_x_");
            this.ed_column_x_.Name = "ed_column_x_";
            // 
            // ed_column_md_
            // 
            resources.ApplyResources(this.ed_column_md_, "ed_column_md_");
            this.ed_column_md_.Name = "ed_column_md_";
            // 
            // radio_depth_xyz_
            // 
            resources.ApplyResources(this.radio_depth_xyz_, "radio_depth_xyz_");
            this.radio_depth_xyz_.BackColor = System.Drawing.Color.Transparent;
            this.radio_depth_xyz_.Name = "radio_depth_xyz_";
            this.radio_depth_xyz_.UseVisualStyleBackColor = false;
            // 
            // radio_depth_x_y_tvd_
            // 
            resources.ApplyResources(this.radio_depth_x_y_tvd_, "radio_depth_x_y_tvd_");
            this.radio_depth_x_y_tvd_.BackColor = System.Drawing.Color.Transparent;
            this.radio_depth_x_y_tvd_.Name = "radio_depth_x_y_tvd_";
            this.radio_depth_x_y_tvd_.UseVisualStyleBackColor = false;
            // 
            // radio_depth_dx_dy_tvd_
            // 
            resources.ApplyResources(this.radio_depth_dx_dy_tvd_, "radio_depth_dx_dy_tvd_");
            this.radio_depth_dx_dy_tvd_.BackColor = System.Drawing.Color.Transparent;
            this.radio_depth_dx_dy_tvd_.Name = "radio_depth_dx_dy_tvd_";
            this.radio_depth_dx_dy_tvd_.UseVisualStyleBackColor = false;
            // 
            // radio_depth_md_
            // 
            resources.ApplyResources(this.radio_depth_md_, "radio_depth_md_");
            this.radio_depth_md_.BackColor = System.Drawing.Color.Transparent;
            this.radio_depth_md_.Name = "radio_depth_md_";
            this.radio_depth_md_.UseVisualStyleBackColor = false;
            // 
            // tbl_table_
            // 
            resources.ApplyResources(this.tbl_table_, "tbl_table_");
            this.tbl_table_.HighlightFrozenLine = false;
            this.tbl_table_.Name = "tbl_table_";
            this.tbl_table_.SmartSizeBox = false;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btn_row_append_
            // 
            resources.ApplyResources(this.btn_row_append_, "btn_row_append_");
            this.btn_row_append_.Name = "btn_row_append_";
            TooltipInfo tooltipInfo2 = new TooltipInfo();
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            this.tooltips_.GetTooltip(this.btn_row_append_).AddRange(new TooltipInfo[] {
            tooltipInfo2});
            // 
            // btn_row_delete_
            // 
            resources.ApplyResources(this.btn_row_delete_, "btn_row_delete_");
            this.btn_row_delete_.Name = "btn_row_delete_";
            TooltipInfo tooltipInfo3 = new TooltipInfo();
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            this.tooltips_.GetTooltip(this.btn_row_delete_).AddRange(new TooltipInfo[] {
            tooltipInfo3});
            // 
            // panel_1_
            // 
            this.panel_1_.Controls.Add(this.radio_logs_specify_);
            this.panel_1_.Controls.Add(this.radio_logs_autodetect_);
            resources.ApplyResources(this.panel_1_, "panel_1_");
            this.panel_1_.Name = "panel_1_";
            // 
            // radio_logs_specify_
            // 
            resources.ApplyResources(this.radio_logs_specify_, "radio_logs_specify_");
            this.radio_logs_specify_.BackColor = System.Drawing.Color.Transparent;
            this.radio_logs_specify_.Name = "radio_logs_specify_";
            this.radio_logs_specify_.UseVisualStyleBackColor = false;
            // 
            // radio_logs_autodetect_
            // 
            resources.ApplyResources(this.radio_logs_autodetect_, "radio_logs_autodetect_");
            this.radio_logs_autodetect_.BackColor = System.Drawing.Color.Transparent;
            this.radio_logs_autodetect_.Name = "radio_logs_autodetect_";
            this.radio_logs_autodetect_.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // pic_bg_bitmap7_
            // 
            this.pic_bg_bitmap7_.Appearance.BitmapId = "IDB_BUTTON_SETTINGS";
            resources.ApplyResources(this.pic_bg_bitmap7_, "pic_bg_bitmap7_");
            this.pic_bg_bitmap7_.Name = "pic_bg_bitmap7_";
            this.pic_bg_bitmap7_.TabStop = false;
            // 
            // pic_bg_bitmap3_
            // 
            this.pic_bg_bitmap3_.Appearance.BitmapId = "IDB_SUBJECT_TEMPLATE_CONT";
            resources.ApplyResources(this.pic_bg_bitmap3_, "pic_bg_bitmap3_");
            this.pic_bg_bitmap3_.Name = "pic_bg_bitmap3_";
            this.pic_bg_bitmap3_.TabStop = false;
            // 
            // btn_force_fill_
            // 
            resources.ApplyResources(this.btn_force_fill_, "btn_force_fill_");
            this.btn_force_fill_.Name = "btn_force_fill_";
            TooltipInfo tooltipInfo4 = new TooltipInfo();
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            this.tooltips_.GetTooltip(this.btn_force_fill_).AddRange(new TooltipInfo[] {
            tooltipInfo4});
            // 
            // WellLogTabInputPart_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_force_fill_);
            this.Controls.Add(this.pic_bg_bitmap3_);
            this.Controls.Add(this.pic_bg_bitmap7_);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel_1_);
            this.Controls.Add(this.btn_row_delete_);
            this.Controls.Add(this.btn_row_append_);
            this.Controls.Add(this.lbl_static_4_);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chk_check_swap_index_);
            this.Controls.Add(this.tbl_table_);
            this.Controls.Add(this.chk_check_z_);
            this.Controls.Add(this.radio_depth_md_);
            this.Controls.Add(this.radio_depth_dx_dy_tvd_);
            this.Controls.Add(this.radio_depth_x_y_tvd_);
            this.Controls.Add(this.radio_depth_xyz_);
            this.Controls.Add(this.ed_column_md_);
            this.Controls.Add(this.ed_column_x_);
            this.Controls.Add(this.ed_column_y_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.lbl_static_depth_);
            this.Controls.Add(this.lbl_static_x_);
            this.Controls.Add(this.lbl_static_y_);
            this.Name = "WellLogTabInputPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).EndInit();
            this.panel_1_.ResumeLayout(false);
            this.panel_1_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap7_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap3_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        protected override void Dispose(bool bDisposing) {
            if(bDisposing) {
                try {
                    this.disposeComponents();
                }
                finally {
                   base.Dispose(true);
                }
            }
            else 
                base.Dispose(false);
        
        }
    }
}
