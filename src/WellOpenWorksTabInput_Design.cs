/*
 * Builds the page's controls: an image, a label, append and delete buttons with tooltips, a hint
 * control with a text tooltip, and the well log table. The constructor builds them only when
 * running in the designer; at run time createControls builds them.
 */
using System;
using System.Collections.Generic;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiResources;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace UiFormatDialogs_NS
{
    internal class WellOpenWorksTabInput_Design : WellLogBasePagePart
    {
        private IContainer components;
        protected internal UiPictureBox pic_white_bitmap_;
        protected internal Label lbl_static_;
        protected internal UiButton btn_row_append_;
        protected internal UiButton btn_row_delete_;
        protected internal UiHelper hint_;
        protected internal UiTooltipProvider tooltips_;
        protected internal UiWellLogTable tbl_table_;

        public WellOpenWorksTabInput_Design()
        {
            try
            {
                // Outside the designer, the controls are not built until createControls is called.
                if (base.IsInDesigner)
                {
                    this.InitializeComponent();
                }
            }
            catch
            {
                Dispose();
                throw;
            }
            finally
            {
            }

        }

        public override void createControls()
        {
            // The base controls are created before this page's own controls are added.
            base.createControls();
            this.InitializeComponent();
        }

        public override Type getDesignPageType()
        {
            return typeof(WellOpenWorksTabInput_Design);
        }

        /// <summary>
        /// Releases the container that InitializeComponent filled, including the tooltip provider
        /// registered with it.
        /// </summary>
        private void disposeComponents()
        {
            IContainer container = this.components;
            if (container != null)
            {
                container.Dispose();
            }
        }
        /// <summary>
        /// The tooltip provider is constructed with the components container, so it is disposed
        /// along with the container. BeginInit and EndInit bracket the setup of the picture box,
        /// table, hint and provider.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager res =
                new System.ComponentModel.ComponentResourceManager(
                    typeof(WellOpenWorksTabInput_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            this.pic_white_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.btn_row_append_ = new UiBaseControls_NS.UiButton();
            this.btn_row_delete_ = new UiBaseControls_NS.UiButton();
            this.tbl_table_ = new UiWellLogTable();
            this.hint_ = new UiBaseControls_NS.UiHelper();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_white_bitmap_
            // 
            this.pic_white_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_TEMPLATE_CONT";
            this.pic_white_bitmap_.BackColor = System.Drawing.Color.White;
            this.pic_white_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            res.ApplyResources(this.pic_white_bitmap_, "pic_white_bitmap_");
            this.pic_white_bitmap_.Name = "pic_white_bitmap_";
            this.pic_white_bitmap_.TabStop = false;
            // 
            // lbl_static_
            // 
            res.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // btn_row_append_
            // 
            res.ApplyResources(this.btn_row_append_, "btn_row_append_");
            this.btn_row_append_.Name = "btn_row_append_";
            res.ApplyResources(tooltipInfo1, "tooltipInfo1");
            this.tooltips_.GetTooltip(this.btn_row_append_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1});
            // 
            // btn_row_delete_
            // 
            res.ApplyResources(this.btn_row_delete_, "btn_row_delete_");
            this.btn_row_delete_.Name = "btn_row_delete_";
            res.ApplyResources(tooltipInfo2, "tooltipInfo2");
            this.tooltips_.GetTooltip(this.btn_row_delete_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo2});
            // 
            // tbl_table_
            // 
            res.ApplyResources(this.tbl_table_, "tbl_table_");
            this.tbl_table_.HighlightFrozenLine = false;
            this.tbl_table_.Name = "tbl_table_";
            this.tbl_table_.SmartSizeBox = false;
            // 
            // hint_
            // 
            res.ApplyResources(this.hint_, "hint_");
            this.hint_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hint_.Name = "hint_";
            this.hint_.TabStop = false;
            // 
            // hint_.TooltipInfo
            // 
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            res.ApplyResources(tooltipInfo3, "tooltipInfo3");
            this.tooltips_.GetTooltip(this.hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo3});
            // 
            // $this
            // 
            res.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hint_);
            this.Controls.Add(this.tbl_table_);
            this.Controls.Add(this.btn_row_delete_);
            this.Controls.Add(this.btn_row_append_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.pic_white_bitmap_);
            this.Name = "WellOpenWorksTabInput_Design";
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// When disposing is true, the container is released first, and the finally block still
        /// runs base disposal if that throws. When it is false, only the base is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.disposeComponents();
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
    }
}
