/*
 * Designer layout for the input page: three format edits, labels, a well-log table, row append and
 * delete buttons and a hint icon, all sized and worded from the resources of this type. Inside the
 * designer the constructor creates the controls; otherwise createControls does, after the base
 * controls.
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
	internal class WellProdLogTabInputPart_Design : WellLogBasePagePart
	{
        protected internal Label lbl_static_4_;
        protected internal Label lbl_static_2_;
        protected internal Label lbl_static_1_;
        protected internal Label lbl_static_;
        protected internal UiButton btn_row_delete_;
        protected internal UiButton btn_row_append_;
        protected internal UiEdit ed_format_base_column_;
        protected internal UiEdit ed_format_top_column_;
        protected internal UiWellLogTable tbl_table_;
        protected internal UiHelper hint_;
        protected internal UiTooltipProvider tooltips_;
        protected internal UiEdit ed_format_name_column_;
        private System.ComponentModel.IContainer components;

        public WellProdLogTabInputPart_Design()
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
			return typeof(WellProdLogTabInputPart_Design);
		}

        private void disposeComponents()
        {
            if (components != null)
                components.Dispose();
        }

		/// <summary>
		/// The tooltip provider is given the components container, which disposeComponents later
		/// disposes. The delete button's tooltip reads resource key tooltipInfo1, and the append
		/// button's reads tooltipInfo2.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WellProdLogTabInputPart_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            this.lbl_static_4_ = new System.Windows.Forms.Label();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.btn_row_delete_ = new UiBaseControls_NS.UiButton();
            this.btn_row_append_ = new UiBaseControls_NS.UiButton();
            this.ed_format_base_column_ = new UiBaseControls_NS.UiEdit();
            this.ed_format_top_column_ = new UiBaseControls_NS.UiEdit();
            this.ed_format_name_column_ = new UiBaseControls_NS.UiEdit();
            this.tbl_table_ = new UiFormatDialogs_NS.UiWellLogTable();
            this.hint_ = new UiBaseControls_NS.UiHelper();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_static_4_
            // 
            resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
            this.lbl_static_4_.Name = "lbl_static_4_";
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
            // btn_row_delete_
            // 
            resources.ApplyResources(this.btn_row_delete_, "btn_row_delete_");
            this.btn_row_delete_.Name = "btn_row_delete_";
            resources.ApplyResources(tooltipInfo2, "tooltipInfo1");
            this.tooltips_.GetTooltip(this.btn_row_delete_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] { tooltipInfo2 });
            // 
            // btn_row_append_
            // 
            resources.ApplyResources(this.btn_row_append_, "btn_row_append_");
            this.btn_row_append_.Name = "btn_row_append_";
            resources.ApplyResources(tooltipInfo1, "tooltipInfo2");
            this.tooltips_.GetTooltip(this.btn_row_append_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] { tooltipInfo1 });
            // 
            // ed_format_base_column_
            // 
            resources.ApplyResources(this.ed_format_base_column_, "ed_format_base_column_");
            this.ed_format_base_column_.Name = "ed_format_base_column_";
            // 
            // ed_format_top_column_
            // 
            resources.ApplyResources(this.ed_format_top_column_, "ed_format_top_column_");
            this.ed_format_top_column_.Name = "ed_format_top_column_";
            // 
            // ed_format_name_column_
            // 
            resources.ApplyResources(this.ed_format_name_column_, "ed_format_name_column_");
            this.ed_format_name_column_.Name = "ed_format_name_column_";
            // 
            // tbl_table_
            // 
            resources.ApplyResources(this.tbl_table_, "tbl_table_");
            this.tbl_table_.HighlightFrozenLine = false;
            this.tbl_table_.Name = "tbl_table_";
            this.tbl_table_.SmartSizeBox = false;
            // 
            // hint_
            // 
            resources.ApplyResources(this.hint_, "hint_");
            this.hint_.Cursor = Cursors.Hand;
            this.hint_.Name = "hint_";
            this.hint_.TabStop = false;
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Hint;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            this.tooltips_.GetTooltip(this.hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] { tooltipInfo3 });
            // 
            // WellProdLogTabInputPart_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hint_);
            this.Controls.Add(this.tbl_table_);
            this.Controls.Add(this.ed_format_name_column_);
            this.Controls.Add(this.ed_format_top_column_);
            this.Controls.Add(this.ed_format_base_column_);
            this.Controls.Add(this.btn_row_append_);
            this.Controls.Add(this.btn_row_delete_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.lbl_static_2_);
            this.Controls.Add(this.lbl_static_4_);
            this.Name = "WellProdLogTabInputPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		/// <summary>
		/// disposeComponents runs first, and base.Dispose(true) runs in finally even if that
		/// throws.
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
