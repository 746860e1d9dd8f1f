/*
 * Designer layout for a tab page holding three yellow dot pictures and three labels, with their
 * text and placement loaded from resources. At runtime the constructor builds nothing, and
 * createControls builds the controls after the base setup. Only inside the designer does
 * construction build them directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using UiBaseDialogs_NS;

namespace UiFormatDialogs_NS
{
    class WellSimpleMultiDevBranchHintsTabPart_Design : UiBaseDialogs_NS.UiPart
    {
        public WellSimpleMultiDevBranchHintsTabPart_Design()
        {
            try
            {
            // Outside the designer the constructor leaves the part empty, and createControls
            // builds the controls later.
            if (!IsInDesigner)
                return;
            InitializeComponent();

            }
            catch
            {
                // A failed constructor releases what it made before rethrowing, because the caller
                // never gets the object.
                Dispose(true);

                throw;
            }

        }

        public override void createControls()
        {
            // The base setup runs before this part's own controls are built.
            base.createControls();

            InitializeComponent();
        }

		public override Type getDesignPageType()
		{
			return typeof(WellSimpleMultiDevBranchHintsTabPart_Design);
		}

        #region Windows Form Designer generated code

        private void disposeComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WellSimpleMultiDevBranchHintsTabPart_Design));
			this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_static_2_ = new System.Windows.Forms.Label();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.lbl_static_ = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			this.SuspendLayout();
			// 
			// pic_bg_bitmap_2_
			// 
			this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
			resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
			this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
			this.pic_bg_bitmap_2_.TabStop = false;
			// 
			// pic_bg_bitmap_1_
			// 
			this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
			resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
			this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
			this.pic_bg_bitmap_1_.TabStop = false;
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// lbl_static_2_
			// 
			resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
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
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.pic_bg_bitmap_1_);
			this.Controls.Add(this.pic_bg_bitmap_2_);
			this.Controls.Add(this.lbl_static_2_);
			this.Name = "WellSimpleMultiDevBranchHintsTabPart_Design";
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block makes the base release run even if freeing components throws.
                try
                {
                disposeComponents();

                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }

            base.Dispose(false);
        }
        #endregion


		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_2_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_1_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
		protected internal System.Windows.Forms.Label lbl_static_2_;
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal System.Windows.Forms.Label lbl_static_;
		private System.ComponentModel.Container components = null;

    }
}
