/*
 * Builds the layout of a format dialog, with every control taking its text and placement from the
 * class's resources by its Name. The dialog has category and template pickers, read-only name and
 * type fields, and labels for X, Y and Z minimum, maximum and unit. It also has a force-negative
 * checkbox, XY and Z conversion combos, OK, OK-all and Cancel buttons, and two hint icons with
 * tooltips. Picture boxes get fixed bitmap ids. No event handlers are wired here, and Dispose
 * releases the components container before the base form.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace UiFormatDialogs_NS
{
    internal unsafe class FormatCommonDialog_Design : UiBaseDialogs_NS.UiSimpleDialog
    {
        protected internal UiBaseControls_NS.UiPictureBox pic_type_bitmap_;
        protected internal UiBaseControls_NS.UiBitmapComboBox cb_category_;
        protected internal System.Windows.Forms.Label lbl_category_text_;
        protected internal UiSubjectBaseControls_NS.UiTemplateComboBox cb_template_;
        protected internal System.Windows.Forms.Label lbl_template_text_;
        /// <summary>
        /// Though an edit control, it is set ReadOnly in InitializeComponent, as is ed_name_.
        /// </summary>
        protected internal UiBaseControls_NS.UiEdit cb_type_;
        protected internal System.Windows.Forms.Label lbl_static_7_;
        protected internal UiBaseControls_NS.UiEdit ed_name_;
        protected internal System.Windows.Forms.Label lbl_name_;
        protected internal System.Windows.Forms.Label lbl_static_5_;
        protected internal System.Windows.Forms.Label lbl_static_4_;
        protected internal System.Windows.Forms.Label lbl_l1_;
        protected internal System.Windows.Forms.Label lbl_zunit_;
        protected internal System.Windows.Forms.Label lbl_yunit_;
        protected internal System.Windows.Forms.Label lbl_xunit_;
        /// <summary>
        /// These ed_ fields for X, Y and Z are Labels, so they only display values and accept no
        /// input.
        /// </summary>
        protected internal System.Windows.Forms.Label ed_zmax_;
        protected internal System.Windows.Forms.Label ed_zmin_;
        protected internal System.Windows.Forms.Label ed_ymax_;
        protected internal System.Windows.Forms.Label ed_ymin_;
        protected internal System.Windows.Forms.Label lbl_convert_label_;
        protected internal UiBaseControls_NS.UiButton btn_ok_all_;
        protected internal System.Windows.Forms.Label ed_xmax_;
        protected internal System.Windows.Forms.Label ed_xmin_;
        protected internal System.Windows.Forms.CheckBox chk_force_negative_;
        protected internal UiBaseControls_NS.UiButton btn_cancel_;
        protected internal UiBaseControls_NS.UiButton btn_ok_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap2_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap5_;
        protected internal UiBaseControls_NS.UiComboBox cb_convert_z_;
        protected internal UiBaseControls_NS.UiComboBox cb_convert_x_y_;
        protected internal System.Windows.Forms.Label lbl_label_c_;
        protected internal System.Windows.Forms.Label lbl_static_z_;
        protected internal System.Windows.Forms.Label lbl_static_y_;
        protected internal System.Windows.Forms.Label lbl_static_x_;
        /// <summary>
        /// Hint icon carrying two tooltip entries, the first plain text and the second HTML;
        /// uiHelper1 carries one HTML entry.
        /// </summary>
        protected internal UiBaseControls_NS.UiHelper lbl_convert_hint_;
        protected internal UiBaseControls_NS.UiHelper uiHelper1;
        protected internal System.Windows.Forms.Label label1;
        protected internal System.Windows.Forms.GroupBox groupBox2;
        protected internal System.Windows.Forms.GroupBox groupBox3;
        protected internal System.Windows.Forms.GroupBox groupBox1;
        protected internal System.Windows.Forms.Label lbl_uwi_;
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        /// <summary>
        /// Owns the tooltip provider, which receives it in its constructor; released through
        /// releaseComponents.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public FormatCommonDialog_Design()
        {
            bool success = false;
            try
            {
                InitializeComponent();
                success = true;
            }
            finally
            {
                // If building the controls throws, the half-made form is disposed before the
                // exception propagates.
                if (!success)
                    base.Dispose(true);
            }
        }

        private void releaseComponents()
        {
            // Null if InitializeComponent failed before creating the container.
            var container = components;
            if (container != null)
                container.Dispose();
        }

        /// <summary>
        /// BeginInit and SuspendLayout come before any property is set, and EndInit, ResumeLayout
        /// and PerformLayout run only after all controls are added. This ensures layout is worked
        /// out once for the finished set of controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormatCommonDialog_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            this.pic_bg_bitmap5_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_type_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap2_ = new UiBaseControls_NS.UiPictureBox();
            this.cb_category_ = new UiBaseControls_NS.UiBitmapComboBox();
            this.lbl_category_text_ = new System.Windows.Forms.Label();
            this.cb_template_ = new UiSubjectBaseControls_NS.UiTemplateComboBox();
            this.lbl_template_text_ = new System.Windows.Forms.Label();
            this.cb_type_ = new UiBaseControls_NS.UiEdit();
            this.lbl_static_7_ = new System.Windows.Forms.Label();
            this.ed_name_ = new UiBaseControls_NS.UiEdit();
            this.lbl_name_ = new System.Windows.Forms.Label();
            this.lbl_static_5_ = new System.Windows.Forms.Label();
            this.lbl_static_4_ = new System.Windows.Forms.Label();
            this.lbl_l1_ = new System.Windows.Forms.Label();
            this.lbl_zunit_ = new System.Windows.Forms.Label();
            this.lbl_yunit_ = new System.Windows.Forms.Label();
            this.lbl_xunit_ = new System.Windows.Forms.Label();
            this.ed_zmax_ = new System.Windows.Forms.Label();
            this.ed_zmin_ = new System.Windows.Forms.Label();
            this.lbl_static_z_ = new System.Windows.Forms.Label();
            this.ed_ymax_ = new System.Windows.Forms.Label();
            this.ed_ymin_ = new System.Windows.Forms.Label();
            this.lbl_static_y_ = new System.Windows.Forms.Label();
            this.cb_convert_z_ = new UiBaseControls_NS.UiComboBox();
            this.lbl_convert_label_ = new System.Windows.Forms.Label();
            this.lbl_label_c_ = new System.Windows.Forms.Label();
            this.btn_ok_all_ = new UiBaseControls_NS.UiButton();
            this.ed_xmax_ = new System.Windows.Forms.Label();
            this.ed_xmin_ = new System.Windows.Forms.Label();
            this.lbl_static_x_ = new System.Windows.Forms.Label();
            this.chk_force_negative_ = new System.Windows.Forms.CheckBox();
            this.btn_cancel_ = new UiBaseControls_NS.UiButton();
            this.btn_ok_ = new UiBaseControls_NS.UiButton();
            this.cb_convert_x_y_ = new UiBaseControls_NS.UiComboBox();
            this.lbl_convert_hint_ = new UiBaseControls_NS.UiHelper();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.uiHelper1 = new UiBaseControls_NS.UiHelper();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_uwi_ = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap5_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_type_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_convert_hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiHelper1)).BeginInit();
            this.SuspendLayout();
            //
            // pic_bg_bitmap5_
            //
            this.pic_bg_bitmap5_.Appearance.BitmapId = "IDB_SUBJECT_ATTR";
            resources.ApplyResources(this.pic_bg_bitmap5_, "pic_bg_bitmap5_");
            this.pic_bg_bitmap5_.Name = "pic_bg_bitmap5_";
            this.pic_bg_bitmap5_.TabStop = false;
            //
            // pic_type_bitmap_
            //
            this.pic_type_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_POINTS";
            resources.ApplyResources(this.pic_type_bitmap_, "pic_type_bitmap_");
            this.pic_type_bitmap_.Name = "pic_type_bitmap_";
            this.pic_type_bitmap_.TabStop = false;
            //
            // pic_bg_bitmap2_
            //
            this.pic_bg_bitmap2_.Appearance.BitmapId = "IDB_BUTTON_SET_NAME";
            resources.ApplyResources(this.pic_bg_bitmap2_, "pic_bg_bitmap2_");
            this.pic_bg_bitmap2_.Name = "pic_bg_bitmap2_";
            this.pic_bg_bitmap2_.TabStop = false;
            //
            // cb_category_
            //
            resources.ApplyResources(this.cb_category_, "cb_category_");
            this.cb_category_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_category_.DropDownHeight = 480;
            this.cb_category_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_category_.Name = "cb_category_";
            //
            // lbl_category_text_
            //
            resources.ApplyResources(this.lbl_category_text_, "lbl_category_text_");
            this.lbl_category_text_.Name = "lbl_category_text_";
            //
            // cb_template_
            //
            resources.ApplyResources(this.cb_template_, "cb_template_");
            this.cb_template_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_template_.DropDownHeight = 480;
            this.cb_template_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_template_.Name = "cb_template_";
            //
            // lbl_template_text_
            //
            resources.ApplyResources(this.lbl_template_text_, "lbl_template_text_");
            this.lbl_template_text_.Name = "lbl_template_text_";
            //
            // cb_type_
            //
            resources.ApplyResources(this.cb_type_, "cb_type_");
            this.cb_type_.Name = "cb_type_";
            this.cb_type_.ReadOnly = true;
            //
            // lbl_static_7_
            //
            resources.ApplyResources(this.lbl_static_7_, "lbl_static_7_");
            this.lbl_static_7_.Name = "lbl_static_7_";
            //
            // ed_name_
            //
            resources.ApplyResources(this.ed_name_, "ed_name_");
            this.ed_name_.Name = "ed_name_";
            this.ed_name_.ReadOnly = true;
            //
            // lbl_name_
            //
            resources.ApplyResources(this.lbl_name_, "lbl_name_");
            this.lbl_name_.Name = "lbl_name_";
            //
            // lbl_static_5_
            //
            resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
            this.lbl_static_5_.Name = "lbl_static_5_";
            //
            // lbl_static_4_
            //
            resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
            this.lbl_static_4_.Name = "lbl_static_4_";
            //
            // lbl_l1_
            //
            resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
            this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_l1_.Name = "lbl_l1_";
            //
            // lbl_zunit_
            //
            resources.ApplyResources(this.lbl_zunit_, "lbl_zunit_");
            this.lbl_zunit_.Name = "lbl_zunit_";
            //
            // lbl_yunit_
            //
            resources.ApplyResources(this.lbl_yunit_, "lbl_yunit_");
            this.lbl_yunit_.Name = "lbl_yunit_";
            //
            // lbl_xunit_
            //
            resources.ApplyResources(this.lbl_xunit_, "lbl_xunit_");
            this.lbl_xunit_.Name = "lbl_xunit_";
            //
            // ed_zmax_
            //
            resources.ApplyResources(this.ed_zmax_, "ed_zmax_");
            this.ed_zmax_.Name = "ed_zmax_";
            //
            // ed_zmin_
            //
            resources.ApplyResources(this.ed_zmin_, "ed_zmin_");
            this.ed_zmin_.Name = "ed_zmin_";
            //
            // lbl_static_z_
            //
            resources.ApplyResources(this.lbl_static_z_, "lbl_static_z_");
            this.lbl_static_z_.Name = "lbl_static_z_";
            //
            // ed_ymax_
            //
            resources.ApplyResources(this.ed_ymax_, "ed_ymax_");
            this.ed_ymax_.Name = "ed_ymax_";
            //
            // ed_ymin_
            //
            resources.ApplyResources(this.ed_ymin_, "ed_ymin_");
            this.ed_ymin_.Name = "ed_ymin_";
            //
            // lbl_static_y_
            //
            resources.ApplyResources(this.lbl_static_y_, "lbl_static_y_");
            this.lbl_static_y_.Name = "lbl_static_y_";
            //
            // cb_convert_z_
            //
            resources.ApplyResources(this.cb_convert_z_, "cb_convert_z_");
            this.cb_convert_z_.DropDownHeight = 480;
            this.cb_convert_z_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_convert_z_.Name = "cb_convert_z_";
            //
            // lbl_convert_label_
            //
            resources.ApplyResources(this.lbl_convert_label_, "lbl_convert_label_");
            this.lbl_convert_label_.Name = "lbl_convert_label_";
            //
            // lbl_label_c_
            //
            resources.ApplyResources(this.lbl_label_c_, "lbl_label_c_");
            this.lbl_label_c_.Name = "lbl_label_c_";
            //
            // btn_ok_all_
            //
            resources.ApplyResources(this.btn_ok_all_, "btn_ok_all_");
            this.btn_ok_all_.Name = "btn_ok_all_";
            //
            // ed_xmax_
            //
            resources.ApplyResources(this.ed_xmax_, "ed_xmax_");
            this.ed_xmax_.Name = "ed_xmax_";
            //
            // ed_xmin_
            //
            resources.ApplyResources(this.ed_xmin_, "ed_xmin_");
            this.ed_xmin_.Name = "ed_xmin_";
            //
            // lbl_static_x_
            //
            resources.ApplyResources(this.lbl_static_x_, "lbl_static_x_");
            this.lbl_static_x_.Name = "lbl_static_x_";
            //
            // chk_force_negative_
            //
            resources.ApplyResources(this.chk_force_negative_, "chk_force_negative_");
            this.chk_force_negative_.Name = "chk_force_negative_";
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
            // cb_convert_x_y_
            //
            resources.ApplyResources(this.cb_convert_x_y_, "cb_convert_x_y_");
            this.cb_convert_x_y_.DropDownHeight = 480;
            this.cb_convert_x_y_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_convert_x_y_.Name = "cb_convert_x_y_";
            //
            // lbl_convert_hint_
            //
            resources.ApplyResources(this.lbl_convert_hint_, "lbl_convert_hint_");
            this.lbl_convert_hint_.BackColor = System.Drawing.Color.Transparent;
            this.lbl_convert_hint_.Name = "lbl_convert_hint_";
            this.lbl_convert_hint_.TabStop = false;
            tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.PlainText;
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.HtmlText;
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            this.tooltips_.GetTooltip(this.lbl_convert_hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] { 
        tooltipInfo1, 
        tooltipInfo2});
            //
            // uiHelper1
            //
            resources.ApplyResources(this.uiHelper1, "uiHelper1");
            this.uiHelper1.BackColor = System.Drawing.Color.Transparent;
            this.uiHelper1.Name = "uiHelper1";
            this.uiHelper1.TabStop = false;
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.HtmlText;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            this.tooltips_.GetTooltip(this.uiHelper1).AddRange(new UiBaseDialogs_NS.TooltipInfo[] { 
        tooltipInfo3});
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Name = "label1";
            //
            // lbl_uwi_
            //
            resources.ApplyResources(this.lbl_uwi_, "lbl_uwi_");
            this.lbl_uwi_.Name = "lbl_uwi_";
            //
            // FormatCommonDialog_Design
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_uwi_);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.uiHelper1);
            this.Controls.Add(this.lbl_convert_hint_);
            this.Controls.Add(this.cb_convert_x_y_);
            this.Controls.Add(this.btn_ok_);
            this.Controls.Add(this.btn_cancel_);
            this.Controls.Add(this.chk_force_negative_);
            this.Controls.Add(this.lbl_static_x_);
            this.Controls.Add(this.ed_xmin_);
            this.Controls.Add(this.ed_xmax_);
            this.Controls.Add(this.btn_ok_all_);
            this.Controls.Add(this.lbl_label_c_);
            this.Controls.Add(this.lbl_convert_label_);
            this.Controls.Add(this.cb_convert_z_);
            this.Controls.Add(this.lbl_static_y_);
            this.Controls.Add(this.ed_ymin_);
            this.Controls.Add(this.ed_ymax_);
            this.Controls.Add(this.lbl_static_z_);
            this.Controls.Add(this.ed_zmin_);
            this.Controls.Add(this.ed_zmax_);
            this.Controls.Add(this.lbl_xunit_);
            this.Controls.Add(this.lbl_yunit_);
            this.Controls.Add(this.lbl_zunit_);
            this.Controls.Add(this.lbl_l1_);
            this.Controls.Add(this.lbl_static_4_);
            this.Controls.Add(this.lbl_static_5_);
            this.Controls.Add(this.lbl_name_);
            this.Controls.Add(this.ed_name_);
            this.Controls.Add(this.cb_type_);
            this.Controls.Add(this.cb_template_);
            this.Controls.Add(this.cb_category_);
            this.Controls.Add(this.lbl_static_7_);
            this.Controls.Add(this.lbl_template_text_);
            this.Controls.Add(this.lbl_category_text_);
            this.Controls.Add(this.pic_bg_bitmap2_);
            this.Controls.Add(this.pic_type_bitmap_);
            this.Controls.Add(this.pic_bg_bitmap5_);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormatCommonDialog_Design";
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap5_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_type_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap2_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_convert_hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiHelper1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    releaseComponents();
                }
                finally
                {
                    // The base form is disposed even if releasing the components throws.
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}
