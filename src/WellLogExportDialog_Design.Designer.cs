using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiSubjectWells_NS;

namespace UiFormatDialogs_NS
{
    internal class WellLogExportDialog_Design : UiSimpleDialog
	{
        protected internal System.Windows.Forms.Label lbl_static_2_;
        protected internal System.Windows.Forms.Label lbl_static_1_;
        protected internal UiHelper hint_depth_;
        protected internal System.Windows.Forms.Label lbl_export_;
        protected internal System.Windows.Forms.Label lbl_log_;

        protected internal UiButton btn_select_all_;
        protected internal UiEdit ed_depth_md_step_;
        protected internal UiEdit ed_depth_start_md_;
        protected internal UiButton btn_none_;
        protected internal UiButton btn_cancel_;
        protected internal UiButton btn_ok_;
        protected internal UiLogTemplateComboBox cb_log_;
        protected internal UiComboBox cb_depth_type_;
        protected internal UiWellLogList tree_list_logs_;
        protected internal UiTooltipProvider tooltips_;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public WellLogExportDialog_Design()
		{
            bool ok = false;
            try
            {
                InitializeComponent();

                ok = true;
            }
            finally
            {
                if (ok == false)
                    base.Dispose(true);
            }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		private void Dispose()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WellLogExportDialog_Design ));
            this.btn_select_all_ = new UiButton();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.ed_depth_md_step_ = new UiEdit();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.ed_depth_start_md_ = new UiEdit();
            this.btn_none_ = new UiButton();
            this.btn_cancel_ = new UiButton();
            this.btn_ok_ = new UiButton();
            this.cb_log_ = new UiLogTemplateComboBox();
            this.hint_depth_ = new UiHelper();
            this.cb_depth_type_ = new UiComboBox();
            this.lbl_export_ = new System.Windows.Forms.Label();
            this.tree_list_logs_ = new UiWellLogList();
            this.tooltips_ = new UiTooltipProvider(this.components);
            this.lbl_log_ = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.hint_depth_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_select_all_
            // 
            resources.ApplyResources(this.btn_select_all_, "btn_select_all_");
            this.btn_select_all_.Name = "btn_select_all_";
            // 
            // lbl_static_2_
            // 
            resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
            this.lbl_static_2_.Name = "lbl_static_2_";
            // 
            // ed_depth_md_step_
            // 
            resources.ApplyResources(this.ed_depth_md_step_, "ed_depth_md_step_");
            this.ed_depth_md_step_.Name = "ed_depth_md_step_";
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // ed_depth_start_md_
            // 
            resources.ApplyResources(this.ed_depth_start_md_, "ed_depth_start_md_");
            this.ed_depth_start_md_.Name = "ed_depth_start_md_";
            // 
            // btn_none_
            // 
            resources.ApplyResources(this.btn_none_, "btn_none_");
            this.btn_none_.Name = "btn_none_";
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
            // cb_log_
            // 
            resources.ApplyResources(this.cb_log_, "cb_log_");
            this.cb_log_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_log_.DropDownHeight = 480;
            this.cb_log_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_log_.Name = "cb_log_";
            // 
            // hint_depth_
            // 
            resources.ApplyResources(this.hint_depth_, "hint_depth_");
            this.hint_depth_.BackColor = System.Drawing.Color.Transparent;
            this.hint_depth_.Name = "hint_depth_";
            this.hint_depth_.TabStop = false;
            TooltipInfo tooltipInfo1 = new TooltipInfo();
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            tooltipInfo1.ItemType = global::UiBaseDialogs_NS.TooltipType.TITLE;
            TooltipInfo tooltipInfo2 = new TooltipInfo();
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            tooltipInfo2.ItemType = global::UiBaseDialogs_NS.TooltipType.TEXT;
            TooltipInfo tooltipInfo3 = new TooltipInfo();
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            tooltipInfo3.ItemType = global::UiBaseDialogs_NS.TooltipType.TEXT;
            this.tooltips_.GetTooltip(this.hint_depth_).AddRange(new TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2,
            tooltipInfo3});
            // 
            // cb_depth_type_
            // 
            resources.ApplyResources(this.cb_depth_type_, "cb_depth_type_");
            this.cb_depth_type_.DropDownHeight = 480;
            this.cb_depth_type_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_depth_type_.Name = "cb_depth_type_";
            // 
            // lbl_export_
            // 
            resources.ApplyResources(this.lbl_export_, "lbl_export_");
            this.lbl_export_.Name = "lbl_export_";
            // 
            // tree_list_logs_
            // 
            resources.ApplyResources(this.tree_list_logs_, "tree_list_logs_");
            this.tree_list_logs_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tree_list_logs_.FormattingEnabled = true;
            this.tree_list_logs_.Name = "tree_list_logs_";
            this.tree_list_logs_.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // lbl_log_
            // 
            resources.ApplyResources(this.lbl_log_, "lbl_log_");
            this.lbl_log_.Name = "lbl_log_";
            // 
            // WellLogExportDialog_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tree_list_logs_);
            this.Controls.Add(this.lbl_export_);
            this.Controls.Add(this.lbl_log_);
            this.Controls.Add(this.btn_ok_);
            this.Controls.Add(this.cb_log_);
            this.Controls.Add(this.btn_cancel_);
            this.Controls.Add(this.btn_none_);
            this.Controls.Add(this.ed_depth_start_md_);
            this.Controls.Add(this.ed_depth_md_step_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.lbl_static_2_);
            this.Controls.Add(this.btn_select_all_);
            this.Controls.Add(this.hint_depth_);
            this.Controls.Add(this.cb_depth_type_);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WellLogExportDialog_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_depth_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        protected override void Dispose(bool bDisposing) {
            if(bDisposing) {
                try {
                    this.Dispose();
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
