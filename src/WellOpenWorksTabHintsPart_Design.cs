/*
 * Lays out a static hint page: four bordered step labels, two text labels, and five picture boxes
 * that show arrow or dot bitmaps chosen by bitmap id. The constructor builds these controls only
 * when running in the designer; at run time they are built when createControls is called.
 */
using System;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiResources;
using System.ComponentModel;
using System.Drawing;

namespace UiFormatDialogs_NS
{
    internal class WellOpenWorksTabHintsPart_Design : UiBaseDialogs_NS.UiPart
    {
        private Container components;
        protected internal UiPictureBox pic_bg_bitmap_4_;
        protected internal UiPictureBox pic_bg_bitmap_3_;
        protected internal UiPictureBox pic_bg_bitmap_2_;
        protected internal Label lbl_static_process_step4_;
        protected internal Label lbl_static_process_step3_;
        protected internal Label lbl_static_process_step2_;
        protected internal Label lbl_static_process_step1_;
        protected internal Label lbl_static_1_;
        protected internal UiPictureBox pic_bg_bitmap_1_;
        protected internal Label lbl_static_;
        protected internal UiPictureBox pic_bg_bitmap_;

        public WellOpenWorksTabHintsPart_Design()
        {
            try
            {
                // Outside the designer, the controls do not exist yet after the constructor, and
                // createControls must be called to build them.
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

        /// <summary>
        /// The base controls are created first, and then this page's own layout is added.
        /// </summary>
        public override void createControls()
        {
            base.createControls();
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns this design class itself as the page type.
        /// </summary>
        public override Type getDesignPageType()
        {
            return typeof(WellOpenWorksTabHintsPart_Design);
        }

        /// <summary>
        /// Skips disposal when components is null; InitializeComponent in this class does not
        /// assign it.
        /// </summary>
        private void disposeComponents()
        {
            IContainer container = this.components;
            if (container != null)
            {
                container.Dispose();
            }
        }
        private void InitializeComponent()
        {
            ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(
                    typeof(WellOpenWorksTabHintsPart_Design));
            this.pic_bg_bitmap_4_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_process_step4_ = new System.Windows.Forms.Label();
            this.lbl_static_process_step3_ = new System.Windows.Forms.Label();
            this.lbl_static_process_step2_ = new System.Windows.Forms.Label();
            this.lbl_static_process_step1_ = new System.Windows.Forms.Label();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_bg_bitmap_4_
            // 
            this.pic_bg_bitmap_4_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_RIGHT";
            resources.ApplyResources(this.pic_bg_bitmap_4_, "pic_bg_bitmap_4_");
            this.pic_bg_bitmap_4_.Name = "pic_bg_bitmap_4_";
            this.pic_bg_bitmap_4_.TabStop = false;
            // 
            // pic_bg_bitmap_3_
            // 
            this.pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_RIGHT";
            resources.ApplyResources(this.pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
            this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
            this.pic_bg_bitmap_3_.TabStop = false;
            // 
            // pic_bg_bitmap_2_
            // 
            this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_RIGHT";
            resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
            this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
            this.pic_bg_bitmap_2_.TabStop = false;
            // 
            // lbl_static_process_step4_
            // 
            resources.ApplyResources(this.lbl_static_process_step4_, "lbl_static_process_step4_");
            this.lbl_static_process_step4_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_static_process_step4_.Name = "lbl_static_process_step4_";
            // 
            // lbl_static_process_step3_
            // 
            resources.ApplyResources(this.lbl_static_process_step3_, "lbl_static_process_step3_");
            this.lbl_static_process_step3_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_static_process_step3_.Name = "lbl_static_process_step3_";
            // 
            // lbl_static_process_step2_
            // 
            resources.ApplyResources(this.lbl_static_process_step2_, "lbl_static_process_step2_");
            this.lbl_static_process_step2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_static_process_step2_.Name = "lbl_static_process_step2_";
            // 
            // lbl_static_process_step1_
            // 
            this.lbl_static_process_step1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbl_static_process_step1_, "lbl_static_process_step1_");
            this.lbl_static_process_step1_.Name = "lbl_static_process_step1_";
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // pic_bg_bitmap_1_
            // 
            this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
            resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
            this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
            this.pic_bg_bitmap_1_.TabStop = false;
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // pic_bg_bitmap_
            // 
            this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
            resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
            this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            this.pic_bg_bitmap_.TabStop = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pic_bg_bitmap_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.pic_bg_bitmap_1_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.lbl_static_process_step1_);
            this.Controls.Add(this.lbl_static_process_step2_);
            this.Controls.Add(this.lbl_static_process_step3_);
            this.Controls.Add(this.lbl_static_process_step4_);
            this.Controls.Add(this.pic_bg_bitmap_2_);
            this.Controls.Add(this.pic_bg_bitmap_3_);
            this.Controls.Add(this.pic_bg_bitmap_4_);
            this.Name = "WellOpenWorksTabHintsPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The container is released before base disposal, and the finally block runs base disposal
        /// even if releasing the container throws.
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
