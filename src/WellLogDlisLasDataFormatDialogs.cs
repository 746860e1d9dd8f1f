/*
 * Builds the WinForms dialog for importing well logs from a DLIS/LAS file. Each screen comes as a
 * designer base class that creates the controls and applies localized resources, plus a derived
 * class that hands those controls to base-class hooks and wires their events. When
 * sgetImportCtrl() reports a positive getWellLogsCount(), the dialog adds one input page built
 * from the stored file name. Button handlers are attached or detached only through
 * handleInternalEvents, so its true and false calls must come in pairs.
 */
namespace UiFormatDialogs_NS
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using MC = UiBaseControls_NS;
    using MM = UiSubjectModels_NS;
    
    /////////////////////////////////////////////////////////////////
    //
    // WellLogDlisLasTabInputPart
    //
    /////////////////////////////////////////////////////////////////

    internal class WellLogDlisLasTabInputPart_Design : WellLogDlisLasBasePagePart
    {
        protected internal System.Windows.Forms.Label lbl_undefined_well_log_;
        protected internal System.Windows.Forms.Label lbl_defined_well_log_;
        protected internal MC.UiButton btn_undefined_well_log_button_;
        protected internal MC.UiButton btn_defined_well_log_button_;
        protected internal System.Windows.Forms.Label lbl_static_resample_unit_;
        protected internal System.Windows.Forms.Label lbl_static_resample_;
        protected internal MC.UiComboBox cb_combo1_;
        protected internal System.Windows.Forms.Label lbl_max_stop_depth_unit_;
        protected internal System.Windows.Forms.Label lbl_common_stop_depth_unit_;
        protected internal System.Windows.Forms.Label lbl_min_start_depth_unit_;
        protected internal System.Windows.Forms.Label lbl_common_start_depth_unit_;
        protected internal MC.UiEdit ed_max_stop_depth_edit_;
        protected internal System.Windows.Forms.Label lbl_max_stop_depth_;
        protected internal MC.UiEdit ed_min_start_depth_edit_;
        protected internal System.Windows.Forms.Label lbl_min_start_depth_;
        protected internal MC.UiEdit ed_common_stop_depth_edit_;
        protected internal System.Windows.Forms.Label lbl_common_stop_depth_;
        protected internal MC.UiEdit ed_common_start_depth_edit_;
        protected internal System.Windows.Forms.Label lbl_common_start_depth_;
        protected internal System.Windows.Forms.GroupBox gb_group_undef_;
        protected internal System.Windows.Forms.GroupBox gb_group_defined_;
        protected internal System.Windows.Forms.Label lbl_well_log_dlis_las_file_name_label_;
        protected internal UiWellLogDlisLasTable tbl_well_log_import_dlis_las_defined_table_;
        protected internal UiWellLogDlisLasTable tbl_well_log_import_dlis_las_undefined_table_;
        protected internal MC.UiEdit ed_well_log_dlis_las_file_name_edit_;
        private Container components;
        
        /// <summary>
        /// Passes the file name to the base page, then builds the controls. If InitializeComponent
        /// throws, the half-built object is disposed and the original exception is rethrown, so the
        /// caller never receives a partly created page.
        /// </summary>
        public WellLogDlisLasTabInputPart_Design(String filename)
            
            : base(filename)
        {
            try {
                // required by Forms Designer
                InitializeComponent();
            }
            catch {
                // Releases whatever the base constructor already allocated, because no reference
                // to this object ever reaches the caller.
                base.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Parameterless form kept so the Forms Designer can create the page. It uses the same
        /// dispose-and-rethrow guard.
        /// </summary>
        public WellLogDlisLasTabInputPart_Design()
        {
            try {
                // required by Forms Designer
                InitializeComponent();
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }
        #region Component Designer generated code
        
        /// <summary>
        /// Text, positions and sizes come from resources keyed by each control's name string, so
        /// renaming a control without renaming its resource keys loses its layout.
        /// SuspendLayout/BeginInit at the start and ResumeLayout/EndInit at the end must stay
        /// paired so layout runs once, after every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources =
                new ComponentResourceManager(typeof(WellLogDlisLasTabInputPart_Design));
            lbl_undefined_well_log_ = new System.Windows.Forms.Label();
            lbl_defined_well_log_ = new System.Windows.Forms.Label();
            btn_undefined_well_log_button_ = new MC.UiButton();
            btn_defined_well_log_button_ = new MC.UiButton();
            lbl_static_resample_unit_ = new System.Windows.Forms.Label();
            lbl_static_resample_ = new System.Windows.Forms.Label();
            cb_combo1_ = new MC.UiComboBox();
            lbl_max_stop_depth_unit_ = new System.Windows.Forms.Label();
            lbl_common_stop_depth_unit_ = new System.Windows.Forms.Label();
            lbl_min_start_depth_unit_ = new System.Windows.Forms.Label();
            lbl_common_start_depth_unit_ = new System.Windows.Forms.Label();
            ed_max_stop_depth_edit_ = new MC.UiEdit();
            lbl_max_stop_depth_ = new System.Windows.Forms.Label();
            ed_min_start_depth_edit_ = new MC.UiEdit();
            lbl_min_start_depth_ = new System.Windows.Forms.Label();
            ed_common_stop_depth_edit_ = new MC.UiEdit();
            lbl_common_stop_depth_ = new System.Windows.Forms.Label();
            ed_common_start_depth_edit_ = new MC.UiEdit();
            lbl_common_start_depth_ = new System.Windows.Forms.Label();
            gb_group_undef_ = new System.Windows.Forms.GroupBox();
            tbl_well_log_import_dlis_las_undefined_table_ = new UiWellLogDlisLasTable();
            gb_group_defined_ = new System.Windows.Forms.GroupBox();
            tbl_well_log_import_dlis_las_defined_table_ = new UiWellLogDlisLasTable();
            lbl_well_log_dlis_las_file_name_label_ = new System.Windows.Forms.Label();
            ed_well_log_dlis_las_file_name_edit_ = new MC.UiEdit();
            this.gb_group_undef_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_well_log_import_dlis_las_undefined_table_)).BeginInit();
            this.gb_group_defined_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_well_log_import_dlis_las_defined_table_)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_undefined_well_log_
            // 
            resources.ApplyResources(lbl_undefined_well_log_, "lbl_undefined_well_log_");
            lbl_undefined_well_log_.Name = "lbl_undefined_well_log_";
            // 
            // lbl_defined_well_log_
            // 
            resources.ApplyResources(lbl_defined_well_log_, "lbl_defined_well_log_");
            lbl_defined_well_log_.Name = "lbl_defined_well_log_";
            // 
            // btn_undefined_well_log_button_
            // 
            resources.ApplyResources(btn_undefined_well_log_button_, "btn_undefined_well_log_button_");
            btn_undefined_well_log_button_.Name = "btn_undefined_well_log_button_";
            // 
            // btn_defined_well_log_button_
            // 
            resources.ApplyResources(btn_defined_well_log_button_, "btn_defined_well_log_button_");
            btn_defined_well_log_button_.Name = "btn_defined_well_log_button_";
            // 
            // lbl_static_resample_unit_
            // 
            resources.ApplyResources(lbl_static_resample_unit_, "lbl_static_resample_unit_");
            lbl_static_resample_unit_.Name = "lbl_static_resample_unit_";
            // 
            // lbl_static_resample_
            // 
            resources.ApplyResources(lbl_static_resample_, "lbl_static_resample_");
            lbl_static_resample_.Name = "lbl_static_resample_";
            // 
            // cb_combo1_
            // 
            cb_combo1_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(cb_combo1_, "cb_combo1_");
            cb_combo1_.Name = "cb_combo1_";
            // 
            // lbl_max_stop_depth_unit_
            // 
            resources.ApplyResources(lbl_max_stop_depth_unit_, "lbl_max_stop_depth_unit_");
            lbl_max_stop_depth_unit_.Name = "lbl_max_stop_depth_unit_";
            // 
            // lbl_common_stop_depth_unit_
            // 
            resources.ApplyResources(lbl_common_stop_depth_unit_, "lbl_common_stop_depth_unit_");
            lbl_common_stop_depth_unit_.Name = "lbl_common_stop_depth_unit_";
            // 
            // lbl_min_start_depth_unit_
            // 
            resources.ApplyResources(lbl_min_start_depth_unit_, "lbl_min_start_depth_unit_");
            lbl_min_start_depth_unit_.Name = "lbl_min_start_depth_unit_";
            // 
            // lbl_common_start_depth_unit_
            // 
            resources.ApplyResources(lbl_common_start_depth_unit_, "lbl_common_start_depth_unit_");
            lbl_common_start_depth_unit_.Name = "lbl_common_start_depth_unit_";
            // 
            // ed_max_stop_depth_edit_
            // 
            resources.ApplyResources(ed_max_stop_depth_edit_, "ed_max_stop_depth_edit_");
            ed_max_stop_depth_edit_.Name = "ed_max_stop_depth_edit_";
            ed_max_stop_depth_edit_.ReadOnly = true;
            // 
            // lbl_max_stop_depth_
            // 
            resources.ApplyResources(lbl_max_stop_depth_, "lbl_max_stop_depth_");
            lbl_max_stop_depth_.Name = "lbl_max_stop_depth_";
            // 
            // ed_min_start_depth_edit_
            // 
            resources.ApplyResources(ed_min_start_depth_edit_, "ed_min_start_depth_edit_");
            ed_min_start_depth_edit_.Name = "ed_min_start_depth_edit_";
            ed_min_start_depth_edit_.ReadOnly = true;
            // 
            // lbl_min_start_depth_
            // 
            resources.ApplyResources(lbl_min_start_depth_, "lbl_min_start_depth_");
            lbl_min_start_depth_.Name = "lbl_min_start_depth_";
            // 
            // ed_common_stop_depth_edit_
            // 
            resources.ApplyResources(ed_common_stop_depth_edit_, "ed_common_stop_depth_edit_");
            ed_common_stop_depth_edit_.Name = "ed_common_stop_depth_edit_";
            // 
            // lbl_common_stop_depth_
            // 
            resources.ApplyResources(lbl_common_stop_depth_, "lbl_common_stop_depth_");
            lbl_common_stop_depth_.Name = "lbl_common_stop_depth_";
            // 
            // ed_common_start_depth_edit_
            // 
            resources.ApplyResources(ed_common_start_depth_edit_, "ed_common_start_depth_edit_");
            ed_common_start_depth_edit_.Name = "ed_common_start_depth_edit_";
            // 
            // lbl_common_start_depth_
            // 
            resources.ApplyResources(lbl_common_start_depth_, "lbl_common_start_depth_");
            lbl_common_start_depth_.Name = "lbl_common_start_depth_";
            // 
            // gb_group_undef_
            // 
            resources.ApplyResources(gb_group_undef_, "gb_group_undef_");
            this.gb_group_undef_.Controls.Add(this.tbl_well_log_import_dlis_las_undefined_table_);
            gb_group_undef_.Name = "gb_group_undef_";
            gb_group_undef_.TabStop = false;
            // 
            // tbl_well_log_import_dlis_las_undefined_table_
            // 
            resources.ApplyResources(tbl_well_log_import_dlis_las_undefined_table_, "tbl_well_log_import_dlis_las_undefined_table_");
            tbl_well_log_import_dlis_las_undefined_table_.HighlightFrozenLine = false;
            tbl_well_log_import_dlis_las_undefined_table_.Name = "tbl_well_log_import_dlis_las_undefined_table_";
            tbl_well_log_import_dlis_las_undefined_table_.SmartSizeBox = false;
            // 
            // gb_group_defined_
            // 
            resources.ApplyResources(gb_group_defined_, "gb_group_defined_");
            this.gb_group_defined_.Controls.Add(this.tbl_well_log_import_dlis_las_defined_table_);
            gb_group_defined_.Name = "gb_group_defined_";
            gb_group_defined_.TabStop = false;
            // 
            // tbl_well_log_import_dlis_las_defined_table_
            // 
            resources.ApplyResources(tbl_well_log_import_dlis_las_defined_table_, "tbl_well_log_import_dlis_las_defined_table_");
            tbl_well_log_import_dlis_las_defined_table_.HighlightFrozenLine = false;
            tbl_well_log_import_dlis_las_defined_table_.Name = "tbl_well_log_import_dlis_las_defined_table_";
            tbl_well_log_import_dlis_las_defined_table_.SmartSizeBox = false;
            // 
            // lbl_well_log_dlis_las_file_name_label_
            // 
            resources.ApplyResources(lbl_well_log_dlis_las_file_name_label_, "lbl_well_log_dlis_las_file_name_label_");
            lbl_well_log_dlis_las_file_name_label_.Name = "lbl_well_log_dlis_las_file_name_label_";
            // 
            // ed_well_log_dlis_las_file_name_edit_
            // 
            resources.ApplyResources(ed_well_log_dlis_las_file_name_edit_, "ed_well_log_dlis_las_file_name_edit_");
            ed_well_log_dlis_las_file_name_edit_.Name = "ed_well_log_dlis_las_file_name_edit_";
            ed_well_log_dlis_las_file_name_edit_.ReadOnly = true;
            // 
            // this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ed_well_log_dlis_las_file_name_edit_);
            this.Controls.Add(this.lbl_well_log_dlis_las_file_name_label_);
            this.Controls.Add(this.gb_group_defined_);
            this.Controls.Add(this.gb_group_undef_);
            this.Controls.Add(this.lbl_common_start_depth_);
            this.Controls.Add(this.ed_common_start_depth_edit_);
            this.Controls.Add(this.lbl_common_stop_depth_);
            this.Controls.Add(this.ed_common_stop_depth_edit_);
            this.Controls.Add(this.lbl_min_start_depth_);
            this.Controls.Add(this.ed_min_start_depth_edit_);
            this.Controls.Add(this.lbl_max_stop_depth_);
            this.Controls.Add(this.ed_max_stop_depth_edit_);
            this.Controls.Add(this.lbl_common_start_depth_unit_);
            this.Controls.Add(this.lbl_min_start_depth_unit_);
            this.Controls.Add(this.lbl_common_stop_depth_unit_);
            this.Controls.Add(this.lbl_max_stop_depth_unit_);
            this.Controls.Add(this.cb_combo1_);
            this.Controls.Add(this.lbl_static_resample_);
            this.Controls.Add(this.lbl_static_resample_unit_);
            this.Controls.Add(this.btn_defined_well_log_button_);
            this.Controls.Add(this.btn_undefined_well_log_button_);
            this.Controls.Add(this.lbl_defined_well_log_);
            this.Controls.Add(this.lbl_undefined_well_log_);
            this.Name = "WellLogDlisLasTabInputPart_Design";
            this.gb_group_undef_.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbl_well_log_import_dlis_las_undefined_table_)).EndInit();
            this.gb_group_defined_.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbl_well_log_import_dlis_las_defined_table_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        
        /// <summary>
        /// With disposing true, the finally block makes sure base.Dispose(true) still runs if
        /// components.Dispose throws. The finalizer path (false) touches no other managed object
        /// and only forwards to the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                try {
                    if (components != null)
                        components.Dispose();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }

    /////////////////////////////////////////////////////////////////

    internal partial class WellLogDlisLasTabInputPart : WellLogDlisLasTabInputPart_Design
    {
        private double comm_max_stop_depth_;
        private double comm_min_start_depth_;
        private double max_start_depth_;
        private double min_start_depth_;
        
        #region Auto generated controls access methods

        /// <summary>
        /// Hook through which base-class code reaches this page's defined table without knowing the
        /// field.
        /// </summary>
        override protected UiWellLogDlisLasTable getTblWellLogImportDlisLasDefinedTable()
        {
            return tbl_well_log_import_dlis_las_defined_table_;
        }

        /// <summary>
        /// Matching hook for the undefined table.
        /// </summary>
        override protected UiWellLogDlisLasTable getTblWellLogImportDlisLasUndefinedTable()
        {
            return tbl_well_log_import_dlis_las_undefined_table_;
        }
        #endregion
        #region User defined functions / OnEventProcedures
        
        // user defined functions
        
        public WellLogDlisLasTabInputPart(string filename)
            : base(filename)
        {
            try {
                // Copies the designer tables into inherited fields. This is valid here because the
                // base constructor has already run InitializeComponent, so both tables exist.
                table_ = tbl_well_log_import_dlis_las_defined_table_;
                undefined_well_log_table_ = tbl_well_log_import_dlis_las_undefined_table_;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        // onEventProcedures()
        
        public override void updateDependencies()
        {
            // The base refresh runs inside a DisableEventScope. The using block disposes the scope
            // even if the refresh throws.
            using(MC.UiUserControl.DisableEventScope ev = new MC.UiUserControl.DisableEventScope(this)) {
                // update data in parent classes
                base.updateDependencies();
            }
        }
        #endregion
        
        #region Utils_EventHandlers

        /// <summary>
        /// Returns false without touching the buttons when the base refuses. Removing with a new
        /// delegate works because delegates compare equal by target and method. Two subscribe calls
        /// without an unsubscribe between them attach the handler twice, so one click would run it
        /// twice.
        /// </summary>
        public override bool handleInternalEvents(bool subscribe)
        {
            if (!base.handleInternalEvents(subscribe))
                return false;

            if (btn_defined_well_log_button_ != null) {
                if (subscribe)
                    btn_defined_well_log_button_.Click += 
                        new EventHandler(onClickDefinedWellLog);
                else
                    btn_defined_well_log_button_.Click -= 
                        new EventHandler(onClickDefinedWellLog);
            }

            if (btn_undefined_well_log_button_ != null) {
                if (subscribe)
                    btn_undefined_well_log_button_.Click += 
                        new EventHandler(onClickUndefinedWellLog);
                else
                    btn_undefined_well_log_button_.Click -= 
                        new EventHandler(onClickUndefinedWellLog);
            }

            return true;
        }
        #endregion
    }
        
    /////////////////////////////////////////////////////////////////
    // WellLogFormatDlisLasDialog
    /////////////////////////////////////////////////////////////////

    internal class WellLogFormatDlisLasDialog_Design : UiBaseDialogs_NS.UiSimpleDialog
    {
        protected internal MC.UiButton btn_ok_all_;
        protected internal MC.UiButton btn_cancel_;
        protected internal UiBaseDialogs_NS.UiTabs tabs_well_logs_tabs_;
        protected internal MC.UiButton btn_ok_;
        /// <summary>
        /// Unlike the page, this dialog creates its container in InitializeComponent, so Dispose
        /// normally finds it non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds the controls with the same dispose-and-rethrow guard as the page constructors.
        /// </summary>
        public WellLogFormatDlisLasDialog_Design()
        {
            try {
                // required by Forms Designer
                InitializeComponent();
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WellLogFormatDlisLasDialog_Design));
            this.btn_ok_all_ = new UiBaseControls_NS.UiButton();
            this.btn_cancel_ = new UiBaseControls_NS.UiButton();
            this.btn_ok_ = new UiBaseControls_NS.UiButton();
            this.tabs_well_logs_tabs_ = new UiBaseDialogs_NS.UiTabs();
            this.SuspendLayout();
            // 
            // btn_ok_all_
            // 
            resources.ApplyResources(this.btn_ok_all_, "btn_ok_all_");
            this.btn_ok_all_.Name = "btn_ok_all_";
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
            // tabs_well_logs_tabs_
            // 
            this.tabs_well_logs_tabs_.ActiveTab = null;
            resources.ApplyResources(this.tabs_well_logs_tabs_, "tabs_well_logs_tabs_");
            this.tabs_well_logs_tabs_.Multiline = true;
            this.tabs_well_logs_tabs_.Name = "tabs_well_logs_tabs_";
            this.tabs_well_logs_tabs_.SelectedIndex = 0;
            this.tabs_well_logs_tabs_.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabs_well_logs_tabs_.TabStop = false;
            // 
            // this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabs_well_logs_tabs_);
            this.Controls.Add(this.btn_ok_);
            this.Controls.Add(this.btn_cancel_);
            this.Controls.Add(this.btn_ok_all_);
            this.Name = "WellLogFormatDlisLasDialog_Design";
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// Same disposal order as the page: components first, then the base, which runs even on
        /// failure.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                try {
                    if (components != null)
                        components.Dispose();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }

    /////////////////////////////////////////////////////////////////

    internal partial class WellLogFormatDlisLasDialog : WellLogFormatDlisLasDialog_Design
    {
        #region Auto generated controls access methods
        
        /// <summary>
        /// Hooks that give the base dialog its OK, OK-all and Cancel buttons.
        /// </summary>
        override protected MC.UiButton getBtnOk()
        {
            return btn_ok_;
        }

        override protected MC.UiButton getBtnOkAll()
        {
            return btn_ok_all_;
        }

        override protected MC.UiButton getBtnCancel()
        {
            return btn_cancel_;
        }
        #endregion
        #region User defined functions / OnEventProcedures
        
        // user defined functions

        protected string filename_;

        /// <summary>
        /// Stores the file name for onInitialize, which passes it to the input page it creates.
        /// </summary>
        public WellLogFormatDlisLasDialog(string filename)
        {
            try {
                filename_ = filename;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so base.isValid() is not called when the tabs report
        /// invalid.
        /// </summary>
        public override bool isValid()
        {
            return tabs_well_logs_tabs_.isValid() && base.isValid();
        }
        
        // onEventProcedures()
        
        public override void reset() 
        {
            // Adds nothing of its own; all reset work happens in the base.
            base.reset();
        }

        /// <summary>
        /// Runs the base initialization first, then asks the import controller for the well-log
        /// count. With 0 logs, no page is added and no post-init handler is attached. With 3 logs,
        /// exactly one page is still added, not one per log.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();

            bool has_data_to_import = (sgetImportCtrl().getWellLogsCount() > 0);
            
            if (has_data_to_import) {
                tabs_well_logs_tabs_.addPart(new WellLogDlisLasTabInputPart(filename_), "IDB_BUTTON_PREPROC");
                
                // Subscribed before endDelayedInitialization, so if part_post_init_ fires during
                // that call, onPartPostInit receives it; subscribing afterwards would miss it.
                tabs_well_logs_tabs_.part_post_init_ += new MC.PartPostInitEventHandler(onPartPostInit);
                tabs_well_logs_tabs_.endDelayedInitialization();
            }
        }
        
        /////////////////////////////////////////////////////////////////
        
        public override void updateDependencies()
        {
            // Refreshes the dialog's own state first, then the pages inside the tabs.
            base.updateDependencies();
            tabs_well_logs_tabs_.updateDependencies();
        }
        #endregion
    
    }
    

    /////////////////////////////////////////////////////////////////
    //
    // EOF
    //
    /////////////////////////////////////////////////////////////////
}
