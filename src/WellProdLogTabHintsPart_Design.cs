/*
 * Lays out a static page part of labels and picture boxes, taking their text, positions and sizes
 * from the resources of this type. Inside the designer the constructor builds the controls. At run
 * time createControls builds them, after the base controls. Each picture box shows a named bitmap,
 * and getDesignPageType reports this type.
 */
using System.Resources;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Xml.Serialization;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabs;
using Syncfusion.Windows.Forms.Grid;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiWellLogModels_NS;


namespace UiFormatDialogs_NS
{
	internal class WellProdLogTabHintsPart_Design : UiBaseDialogs_NS.UiPart
	{
        protected internal Label lbl_static_5_;
        protected internal UiPictureBox pic_bg_bitmap_5_;
        protected internal UiPictureBox pic_bg_bitmap_4_;
        protected internal UiPictureBox pic_bg_bitmap_3_;
        protected internal UiPictureBox pic_bg_bitmap_2_;
        protected internal Label label_;
        protected internal Label lbl_static_4_;
        protected internal Label lbl_static_3_;
        protected internal Label lbl_static_2_;
        protected internal Label lbl_static_1_;
        protected internal UiPictureBox pic_bg_bitmap_1_;
        protected internal Label lbl_static_;
        protected internal UiPictureBox pic_bg_bitmap_;
        private System.ComponentModel.Container components;

        /// <summary>
        /// On any exception the part disposes itself and then rethrows, so a half-built control is
        /// not left alive.
        /// </summary>
        public WellProdLogTabHintsPart_Design()
		{
			try
			{
				if (!IsInDesigner) return;
				InitializeComponent();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public override void createControls()
		{
			base.createControls();
			InitializeComponent();
		}

		public override System.Type getDesignPageType()
		{
			return typeof(WellProdLogTabHintsPart_Design);
		}

        private void disposeComponents()
        {
            if (components != null)
                components.Dispose();
        }

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WellProdLogTabHintsPart_Design));
			this.lbl_static_5_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_5_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_4_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
			this.label_ = new System.Windows.Forms.Label();
			this.lbl_static_4_ = new System.Windows.Forms.Label();
			this.lbl_static_3_ = new System.Windows.Forms.Label();
			this.lbl_static_2_ = new System.Windows.Forms.Label();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_5_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			this.SuspendLayout();
			// 
			// lbl_static_5_
			// 
			resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
			this.lbl_static_5_.Name = "lbl_static_5_";
			// 
			// pic_bg_bitmap_5_
			// 
            this.pic_bg_bitmap_5_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
			resources.ApplyResources(this.pic_bg_bitmap_5_, "pic_bg_bitmap_5_");
			this.pic_bg_bitmap_5_.Name = "pic_bg_bitmap_5_";
			this.pic_bg_bitmap_5_.TabStop = false;
			// 
			// pic_bg_bitmap_4_
			// 
            this.pic_bg_bitmap_4_.Appearance.BitmapId = "IDB_ARROW_BLACK_RIGHT";
			resources.ApplyResources(this.pic_bg_bitmap_4_, "pic_bg_bitmap_4_");
			this.pic_bg_bitmap_4_.Name = "pic_bg_bitmap_4_";
			this.pic_bg_bitmap_4_.TabStop = false;
			// 
			// pic_bg_bitmap_3_
			// 
            this.pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_ARROW_BLACK_RIGHT";
			resources.ApplyResources(this.pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
			this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
			this.pic_bg_bitmap_3_.TabStop = false;
			// 
			// pic_bg_bitmap_2_
			// 
            this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_ARROW_BLACK_RIGHT";
			resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
			this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
			this.pic_bg_bitmap_2_.TabStop = false;
			// 
			// label_
			// 
			resources.ApplyResources(this.label_, "label_");
			this.label_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_.Name = "label_";
			// 
			// lbl_static_4_
			// 
			resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
			this.lbl_static_4_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_static_4_.Name = "lbl_static_4_";
			// 
			// lbl_static_3_
			// 
			this.lbl_static_3_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			// 
			// lbl_static_2_
			// 
			resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_static_2_.Name = "lbl_static_2_";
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
			// WellProdLogTabHintsPart_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.pic_bg_bitmap_1_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.lbl_static_2_);
			this.Controls.Add(this.lbl_static_3_);
			this.Controls.Add(this.lbl_static_4_);
			this.Controls.Add(this.label_);
			this.Controls.Add(this.pic_bg_bitmap_2_);
			this.Controls.Add(this.pic_bg_bitmap_3_);
			this.Controls.Add(this.pic_bg_bitmap_4_);
			this.Controls.Add(this.pic_bg_bitmap_5_);
			this.Controls.Add(this.lbl_static_5_);
			this.Name = "WellProdLogTabHintsPart_Design";
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_5_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// When disposing is true, the component container is disposed first, and
		/// base.Dispose(true) still runs in finally if that throws; otherwise only the base is
		/// disposed.
		/// </summary>
		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try { disposeComponents(); }
                finally { base.Dispose(true); }
			}
			else base.Dispose(disposing);
		}
    }
}
