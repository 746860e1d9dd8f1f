/*
 * Designer layout for the trace page: two labeled edits, named for an undefined value and a header
 * line count, with all placement and text read from the resources of this type. In the designer
 * the constructor builds the controls; otherwise createControls builds them, after
 * base.createControls.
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
	internal class WellProdLogTabTracePart_Design : UiBaseDialogs_NS.UiPart
	{
        protected internal Label lbl_static_1_;
        protected internal Label lbl_static_;
        protected internal UiEdit ed_format_undef_value_;
        protected internal UiEdit ed_format_no_headerlines_;
        private System.ComponentModel.Container components;

        /// <summary>
        /// A failure during designer construction disposes the part and rethrows the original
        /// exception.
        /// </summary>
        public WellProdLogTabTracePart_Design()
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
			return typeof(WellProdLogTabTracePart_Design);
		}

        private void disposeComponents()
        {
            if (components != null)
                components.Dispose();
        }

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WellProdLogTabTracePart_Design));
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.ed_format_undef_value_ = new UiBaseControls_NS.UiEdit();
			this.ed_format_no_headerlines_ = new UiBaseControls_NS.UiEdit();
			this.SuspendLayout();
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
			// ed_format_undef_value_
			// 
			resources.ApplyResources(this.ed_format_undef_value_, "ed_format_undef_value_");
			this.ed_format_undef_value_.Name = "ed_format_undef_value_";
			// 
			// ed_format_no_headerlines_
			// 
			resources.ApplyResources(this.ed_format_no_headerlines_, "ed_format_no_headerlines_");
			this.ed_format_no_headerlines_.Name = "ed_format_no_headerlines_";
			// 
			// WellProdLogTabTracePart_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ed_format_no_headerlines_);
			this.Controls.Add(this.ed_format_undef_value_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.lbl_static_1_);
			this.Name = "WellProdLogTabTracePart_Design";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// When disposing is true, components are freed first and base.Dispose(true) is ensured by
		/// finally; when it is false, the call goes straight to the base.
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
