namespace UiFormatDialogs_NS
{
    internal class WellSimulationConnectionExportDialog_Design : UiBaseDialogs_NS.UiSubjectDialog
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        // Standard constructor ========================

        public WellSimulationConnectionExportDialog_Design()
            : base()
        {
            try
            {
                InitializeComponent();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WellSimulationConnectionExportDialog_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo10 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo11 = new UiBaseDialogs_NS.TooltipInfo();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn1 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn2 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo12 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo13 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo14 = new UiBaseDialogs_NS.TooltipInfo();
            this.btn_insert_row_below_ = new UiBaseControls_NS.UiButton();
            this.btn_append_row_ = new UiBaseControls_NS.UiButton();
            this.btn_remove_row_ = new UiBaseControls_NS.UiButton();
            this.btn_insert_row_above_ = new UiBaseControls_NS.UiButton();
            this.chk_swap_j_indices_ = new System.Windows.Forms.CheckBox();
            this.chk_units_convert_ = new System.Windows.Forms.CheckBox();
            this.cb_units_x_y_ = new UiBaseControls_NS.UiComboBox();
            this.cb_units_z_ = new UiBaseControls_NS.UiComboBox();
            this.lbl_static_convert_xy_ = new System.Windows.Forms.Label();
            this.lbl_static_convert_ = new System.Windows.Forms.Label();
            this.btn_cancel_ = new UiBaseControls_NS.UiButton();
            this.btn_ok_ = new UiBaseControls_NS.UiButton();
            this.cb_list_wells_ = new UiSubjectWells_NS.UiWellTree();
            this.btn_none_wells_ = new UiBaseControls_NS.UiButton();
            this.btn_select_all_wells_ = new UiBaseControls_NS.UiButton();
            this.tbl_table_ = new UiGeneralConnectionDataSheet();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.hint_ = new UiBaseControls_NS.UiHelper();
            ((System.ComponentModel.ISupportInitialize)(this.cb_list_wells_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_insert_row_below_
            // 
            resources.ApplyResources(this.btn_insert_row_below_, "btn_insert_row_below_");
            this.btn_insert_row_below_.Name = "btn_insert_row_below_";
            resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
            this.tooltips_.GetTooltip(this.btn_insert_row_below_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo8});
            // 
            // btn_append_row_
            // 
            resources.ApplyResources(this.btn_append_row_, "btn_append_row_");
            this.btn_append_row_.Name = "btn_append_row_";
            resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
            this.tooltips_.GetTooltip(this.btn_append_row_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo9});
            // 
            // btn_remove_row_
            // 
            resources.ApplyResources(this.btn_remove_row_, "btn_remove_row_");
            this.btn_remove_row_.Name = "btn_remove_row_";
            resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
            this.tooltips_.GetTooltip(this.btn_remove_row_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo10});
            // 
            // btn_insert_row_above_
            // 
            resources.ApplyResources(this.btn_insert_row_above_, "btn_insert_row_above_");
            this.btn_insert_row_above_.Name = "btn_insert_row_above_";
            resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
            this.tooltips_.GetTooltip(this.btn_insert_row_above_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo11});
            // 
            // chk_swap_j_indices_
            // 
            resources.ApplyResources(this.chk_swap_j_indices_, "chk_swap_j_indices_");
            this.chk_swap_j_indices_.Name = "chk_swap_j_indices_";
            // 
            // chk_units_convert_
            // 
            resources.ApplyResources(this.chk_units_convert_, "chk_units_convert_");
            this.chk_units_convert_.Name = "chk_units_convert_";
            // 
            // cb_units_x_y_
            // 
            this.cb_units_x_y_.DropDownHeight = 480;
            this.cb_units_x_y_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_units_x_y_, "cb_units_x_y_");
            this.cb_units_x_y_.Name = "cb_units_x_y_";
            // 
            // cb_units_z_
            // 
            this.cb_units_z_.DropDownHeight = 480;
            this.cb_units_z_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_units_z_, "cb_units_z_");
            this.cb_units_z_.Name = "cb_units_z_";
            // 
            // lbl_static_convert_xy_
            // 
            resources.ApplyResources(this.lbl_static_convert_xy_, "lbl_static_convert_xy_");
            this.lbl_static_convert_xy_.Name = "lbl_static_convert_xy_";
            // 
            // lbl_static_convert_
            // 
            resources.ApplyResources(this.lbl_static_convert_, "lbl_static_convert_");
            this.lbl_static_convert_.Name = "lbl_static_convert_";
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
            // cb_list_wells_
            // 
            resources.ApplyResources(this.cb_list_wells_, "cb_list_wells_");
            appearance1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            appearance1.BackColorDisabled = System.Drawing.Color.FromArgb(255, 255, 255);
            appearance1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            appearance1.ForeColorDisabled = System.Drawing.Color.FromArgb(172, 168, 153);
            this.cb_list_wells_.Appearance = appearance1;
            this.cb_list_wells_.ColumnSettings.ColumnAutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
            ultraTreeNodeColumn1.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
            ultraTreeNodeColumn1.Key = "Column 0";
            ultraTreeNodeColumn1.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeNodeColumn1.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeNodeColumn1.Visible = false;
            ultraTreeNodeColumn2.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
            ultraTreeNodeColumn2.CanShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.True;
            ultraTreeNodeColumn2.Key = "Column 1";
            ultraTreeNodeColumn2.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeNodeColumn2.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn1);
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn2);
            this.cb_list_wells_.ColumnSettings.RootColumnSet = ultraTreeColumnSet1;
            this.cb_list_wells_.HideSelection = false;
            this.cb_list_wells_.Name = "cb_list_wells_";
            _override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            _override1.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
            this.cb_list_wells_.Override = _override1;
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            scrollBarLook1.ThumbAppearance = appearance2;
            this.cb_list_wells_.ScrollBarLook = scrollBarLook1;
            this.cb_list_wells_.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToFill;
            // 
            // btn_none_wells_
            // 
            resources.ApplyResources(this.btn_none_wells_, "btn_none_wells_");
            this.btn_none_wells_.Name = "btn_none_wells_";
            // 
            // btn_select_all_wells_
            // 
            resources.ApplyResources(this.btn_select_all_wells_, "btn_select_all_wells_");
            this.btn_select_all_wells_.Name = "btn_select_all_wells_";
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
            this.hint_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_, "hint_");
            this.hint_.Name = "hint_";
            this.hint_.TabStop = false;
            tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
            tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
            tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
            this.tooltips_.GetTooltip(this.hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo12,
            tooltipInfo13,
            tooltipInfo14});
            // 
            // WellSimulationConnectionExportDialog_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chk_units_convert_);
            this.Controls.Add(this.cb_list_wells_);
            this.Controls.Add(this.cb_units_x_y_);
            this.Controls.Add(this.chk_swap_j_indices_);
            this.Controls.Add(this.hint_);
            this.Controls.Add(this.cb_units_z_);
            this.Controls.Add(this.btn_none_wells_);
            this.Controls.Add(this.lbl_static_convert_xy_);
            this.Controls.Add(this.lbl_static_convert_);
            this.Controls.Add(this.tbl_table_);
            this.Controls.Add(this.btn_select_all_wells_);
            this.Controls.Add(this.btn_ok_);
            this.Controls.Add(this.btn_cancel_);
            this.Controls.Add(this.btn_insert_row_above_);
            this.Controls.Add(this.btn_remove_row_);
            this.Controls.Add(this.btn_append_row_);
            this.Controls.Add(this.btn_insert_row_below_);
            this.MinimizeBox = false;
            this.Name = "WellSimulationConnectionExportDialog_Design";
            ((System.ComponentModel.ISupportInitialize)(this.cb_list_wells_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #region UI Members

        protected internal UiBaseControls_NS.UiButton btn_insert_row_below_;
        protected internal UiBaseControls_NS.UiButton btn_append_row_;
        protected internal UiBaseControls_NS.UiButton btn_remove_row_;
        protected internal UiBaseControls_NS.UiButton btn_insert_row_above_;
        protected internal UiBaseControls_NS.UiButton btn_cancel_;
        protected internal UiBaseControls_NS.UiButton btn_ok_;
        protected internal System.Windows.Forms.CheckBox chk_swap_j_indices_;
        protected internal System.Windows.Forms.CheckBox chk_units_convert_;
        protected internal UiBaseControls_NS.UiComboBox cb_units_x_y_;
        protected internal UiBaseControls_NS.UiComboBox cb_units_z_;
        protected internal System.Windows.Forms.Label lbl_static_convert_xy_;
        protected internal System.Windows.Forms.Label lbl_static_convert_;
        protected internal UiBaseControls_NS.UiButton btn_none_wells_;
        protected internal UiBaseControls_NS.UiButton btn_select_all_wells_;
        protected internal UiSubjectWells_NS.UiWellTree cb_list_wells_;
        protected internal UiGeneralConnectionDataSheet tbl_table_;

        protected internal UiBaseControls_NS.UiHelper hint_;
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;

        #endregion
        #endregion
    }
}
