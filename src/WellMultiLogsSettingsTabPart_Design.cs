/*
 * Lays out a settings tab part with two group boxes: one for file-format text fields, two radio
 * choices and an undefined-value field, and one for the MD column and the first log column. Each
 * of these has a clickable hint whose tooltip entries are loaded from resources. Controls are
 * built in the constructor only under the designer; at run time createControls builds them.
 * Dispose releases the components container and then the base.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using Infragistics.Win;
using Syncfusion.Windows.Forms.Grid;

namespace UiFormatDialogs_NS
{
    // отображение диалога в дизайнере
    //=====================================================
    internal class WellMultiLogsSettingsTabPart_Design : UiPart
    {
        protected internal GroupBox gb_frame_file_format_;
        protected internal Label lbl_static_6_;
        protected internal UiHelper hint_undefined_;
        protected internal UiEdit ed_undefined_;
        protected internal UiEdit ed_data_md_column_;
        protected internal Label lbl_static_md_;
        protected internal UiHelper hint_md_column_;
        protected internal UiEdit ed_first_log_column_;
        protected internal Label lbl_static_;
        protected internal UiHelper hint_first_log_column_;
        protected internal UiTextBox ed_keyword_above_;
        protected internal UiTextBox ed_name_line_prefix_;
        protected internal Label lbl_static_1_;
        protected internal UiTextBox ed_data_line_format_;
        protected internal Label lbl_static_2_;
        protected internal UiHelper hint_name_line_prefix_;
        protected internal UiHelper hint_data_line_format_;
        protected internal RadioButton radio_use_log_line_start_key_;
        protected internal RadioButton radio_use_logs_between_;
        protected internal UiHelper hint_keyword_log_lines_;
        protected internal UiHelper hint_log_names_between_;
        protected internal UiTextBox ed_keyword_log_names_;
        protected internal UiTextBox ed_keyword_below_;
        protected internal Label lbl_static_3_;
        protected internal Label lbl_static_4_;
        protected internal UiTextBox ed_comment_line_prefix_;
        protected internal Label lbl_static_5_;
        protected internal UiHelper hint_comment_line_prefix_;
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        protected internal GroupBox gb_frame_columns_;
        /// <summary>
        /// Created in InitializeComponent and owns tooltips_; it stays null until
        /// InitializeComponent runs.
        /// </summary>
        private System.ComponentModel.IContainer components;

        // конструктор
        //------------------------
        public WellMultiLogsSettingsTabPart_Design()
        {
            bool ok = false;
            try
            {
                // Outside the designer the constructor returns without building controls and
                // leaves that to createControls; ok is set first so the finally block does not
                // dispose.
                if (!IsInDesigner) {
                    ok = true;
                    return;
                }
                InitializeComponent();
                ok = true;
            }
            finally
            {
                if (!ok)
                    base.Dispose(true);
            }
        }

        // методы
        //------------------
        public override void createControls()
        {
            // The base runs first, then this part's controls are built from resources.
            base.createControls();
            InitializeComponent();
        }
        // получить тип отображаемой в дизайнере страницы свойств детали
        public override Type getDesignPageType()
        {
            // Returns this class's own type, so the designer shows this layout.
            return typeof(WellMultiLogsSettingsTabPart_Design);
        }

        #region описание ресурсов / Windows Form Designer generated code
        void disposeComponents()
        {
            IDisposable container = components;
            // The null check covers a part whose controls were never built, so components was
            // never assigned.
            if (container != null)
                container.Dispose();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Each hint gets one Help tooltip entry followed by one or more Left entries, with their
        /// texts taken from resources. Layout is suspended while the controls are added and resumed
        /// at the end.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WellMultiLogsSettingsTabPart_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo10 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo11 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo12 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo13 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo14 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo15 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo16 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo17 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo18 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo19 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo20 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo21 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo22 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo23 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo24 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo25 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo26 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo27 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo28 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo29 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo30 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo31 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo32 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo33 = new UiBaseDialogs_NS.TooltipInfo();
            this.gb_frame_file_format_ = new System.Windows.Forms.GroupBox();
            this.ed_keyword_above_ = new UiBaseControls_NS.UiTextBox();
            this.ed_name_line_prefix_ = new UiBaseControls_NS.UiTextBox();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.ed_data_line_format_ = new UiBaseControls_NS.UiTextBox();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.hint_name_line_prefix_ = new UiBaseControls_NS.UiHelper();
            this.hint_data_line_format_ = new UiBaseControls_NS.UiHelper();
            this.radio_use_log_line_start_key_ = new System.Windows.Forms.RadioButton();
            this.radio_use_logs_between_ = new System.Windows.Forms.RadioButton();
            this.hint_keyword_log_lines_ = new UiBaseControls_NS.UiHelper();
            this.hint_log_names_between_ = new UiBaseControls_NS.UiHelper();
            this.ed_keyword_log_names_ = new UiBaseControls_NS.UiTextBox();
            this.ed_keyword_below_ = new UiBaseControls_NS.UiTextBox();
            this.lbl_static_3_ = new System.Windows.Forms.Label();
            this.lbl_static_4_ = new System.Windows.Forms.Label();
            this.ed_comment_line_prefix_ = new UiBaseControls_NS.UiTextBox();
            this.lbl_static_5_ = new System.Windows.Forms.Label();
            this.hint_comment_line_prefix_ = new UiBaseControls_NS.UiHelper();
            this.ed_undefined_ = new UiBaseControls_NS.UiEdit();
            this.lbl_static_6_ = new System.Windows.Forms.Label();
            this.hint_undefined_ = new UiBaseControls_NS.UiHelper();
            this.gb_frame_columns_ = new System.Windows.Forms.GroupBox();
            this.ed_data_md_column_ = new UiBaseControls_NS.UiEdit();
            this.lbl_static_md_ = new System.Windows.Forms.Label();
            this.hint_md_column_ = new UiBaseControls_NS.UiHelper();
            this.ed_first_log_column_ = new UiBaseControls_NS.UiEdit();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.hint_first_log_column_ = new UiBaseControls_NS.UiHelper();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.gb_frame_file_format_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hint_name_line_prefix_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_data_line_format_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_keyword_log_lines_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_log_names_between_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_comment_line_prefix_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_undefined_)).BeginInit();
            this.gb_frame_columns_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hint_md_column_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_first_log_column_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_frame_file_format_
            // 
            resources.ApplyResources(this.gb_frame_file_format_, "gb_frame_file_format_");
            this.gb_frame_file_format_.Controls.Add(this.ed_keyword_above_);
            this.gb_frame_file_format_.Controls.Add(this.ed_name_line_prefix_);
            this.gb_frame_file_format_.Controls.Add(this.lbl_static_1_);
            this.gb_frame_file_format_.Controls.Add(this.ed_data_line_format_);
            this.gb_frame_file_format_.Controls.Add(this.lbl_static_2_);
            this.gb_frame_file_format_.Controls.Add(this.hint_name_line_prefix_);
            this.gb_frame_file_format_.Controls.Add(this.hint_data_line_format_);
            this.gb_frame_file_format_.Controls.Add(this.radio_use_log_line_start_key_);
            this.gb_frame_file_format_.Controls.Add(this.radio_use_logs_between_);
            this.gb_frame_file_format_.Controls.Add(this.hint_keyword_log_lines_);
            this.gb_frame_file_format_.Controls.Add(this.hint_log_names_between_);
            this.gb_frame_file_format_.Controls.Add(this.ed_keyword_log_names_);
            this.gb_frame_file_format_.Controls.Add(this.ed_keyword_below_);
            this.gb_frame_file_format_.Controls.Add(this.lbl_static_3_);
            this.gb_frame_file_format_.Controls.Add(this.lbl_static_4_);
            this.gb_frame_file_format_.Controls.Add(this.ed_comment_line_prefix_);
            this.gb_frame_file_format_.Controls.Add(this.lbl_static_5_);
            this.gb_frame_file_format_.Controls.Add(this.hint_comment_line_prefix_);
            this.gb_frame_file_format_.Controls.Add(this.ed_undefined_);
            this.gb_frame_file_format_.Controls.Add(this.lbl_static_6_);
            this.gb_frame_file_format_.Controls.Add(this.hint_undefined_);
            this.gb_frame_file_format_.Name = "gb_frame_file_format_";
            this.gb_frame_file_format_.TabStop = false;
            // 
            // ed_keyword_above_
            // 
            resources.ApplyResources(this.ed_keyword_above_, "ed_keyword_above_");
            this.ed_keyword_above_.Name = "ed_keyword_above_";
            // 
            // ed_name_line_prefix_
            // 
            resources.ApplyResources(this.ed_name_line_prefix_, "ed_name_line_prefix_");
            this.ed_name_line_prefix_.Name = "ed_name_line_prefix_";
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // ed_data_line_format_
            // 
            resources.ApplyResources(this.ed_data_line_format_, "ed_data_line_format_");
            this.ed_data_line_format_.Name = "ed_data_line_format_";
            // 
            // lbl_static_2_
            // 
            resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
            this.lbl_static_2_.Name = "lbl_static_2_";
            // 
            // hint_name_line_prefix_
            // 
            this.hint_name_line_prefix_.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.hint_name_line_prefix_, "hint_name_line_prefix_");
            this.hint_name_line_prefix_.Name = "hint_name_line_prefix_";
            this.hint_name_line_prefix_.TabStop = false;
            tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Help;
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            this.tooltips_.GetTooltip(this.hint_name_line_prefix_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2,
            tooltipInfo3,
            tooltipInfo4,
            tooltipInfo5,
            tooltipInfo6});
            // 
            // hint_data_line_format_
            // 
            this.hint_data_line_format_.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.hint_data_line_format_, "hint_data_line_format_");
            this.hint_data_line_format_.Name = "hint_data_line_format_";
            this.hint_data_line_format_.TabStop = false;
            tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Help;
            resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
            tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
            tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
            tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
            tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
            tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
            tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
            this.tooltips_.GetTooltip(this.hint_data_line_format_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo7,
            tooltipInfo8,
            tooltipInfo9,
            tooltipInfo10,
            tooltipInfo11,
            tooltipInfo12,
            tooltipInfo13});
            // 
            // radio_use_log_line_start_key_
            // 
            resources.ApplyResources(this.radio_use_log_line_start_key_, "radio_use_log_line_start_key_");
            this.radio_use_log_line_start_key_.Name = "radio_use_log_line_start_key_";
            // 
            // radio_use_logs_between_
            // 
            resources.ApplyResources(this.radio_use_logs_between_, "radio_use_logs_between_");
            this.radio_use_logs_between_.Name = "radio_use_logs_between_";
            // 
            // hint_keyword_log_lines_
            // 
            this.hint_keyword_log_lines_.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.hint_keyword_log_lines_, "hint_keyword_log_lines_");
            this.hint_keyword_log_lines_.Name = "hint_keyword_log_lines_";
            this.hint_keyword_log_lines_.TabStop = false;
            tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.Help;
            resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
            tooltipInfo15.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo15, "tooltipInfo15");
            tooltipInfo16.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo16, "tooltipInfo16");
            tooltipInfo17.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo17, "tooltipInfo17");
            this.tooltips_.GetTooltip(this.hint_keyword_log_lines_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo14,
            tooltipInfo15,
            tooltipInfo16,
            tooltipInfo17});
            // 
            // hint_log_names_between_
            // 
            this.hint_log_names_between_.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.hint_log_names_between_, "hint_log_names_between_");
            this.hint_log_names_between_.Name = "hint_log_names_between_";
            this.hint_log_names_between_.TabStop = false;
            tooltipInfo18.ItemType = UiBaseDialogs_NS.TooltipType.Help;
            resources.ApplyResources(tooltipInfo18, "tooltipInfo18");
            tooltipInfo19.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo19, "tooltipInfo19");
            tooltipInfo20.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo20, "tooltipInfo20");
            tooltipInfo21.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo21, "tooltipInfo21");
            this.tooltips_.GetTooltip(this.hint_log_names_between_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo18,
            tooltipInfo19,
            tooltipInfo20,
            tooltipInfo21});
            // 
            // ed_keyword_log_names_
            // 
            resources.ApplyResources(this.ed_keyword_log_names_, "ed_keyword_log_names_");
            this.ed_keyword_log_names_.Name = "ed_keyword_log_names_";
            // 
            // ed_keyword_below_
            // 
            resources.ApplyResources(this.ed_keyword_below_, "ed_keyword_below_");
            this.ed_keyword_below_.Name = "ed_keyword_below_";
            // 
            // lbl_static_3_
            // 
            resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
            this.lbl_static_3_.Name = "lbl_static_3_";
            // 
            // lbl_static_4_
            // 
            resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
            this.lbl_static_4_.Name = "lbl_static_4_";
            // 
            // ed_comment_line_prefix_
            // 
            resources.ApplyResources(this.ed_comment_line_prefix_, "ed_comment_line_prefix_");
            this.ed_comment_line_prefix_.Name = "ed_comment_line_prefix_";
            // 
            // lbl_static_5_
            // 
            resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
            this.lbl_static_5_.Name = "lbl_static_5_";
            // 
            // hint_comment_line_prefix_
            // 
            this.hint_comment_line_prefix_.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.hint_comment_line_prefix_, "hint_comment_line_prefix_");
            this.hint_comment_line_prefix_.Name = "hint_comment_line_prefix_";
            this.hint_comment_line_prefix_.TabStop = false;
            tooltipInfo22.ItemType = UiBaseDialogs_NS.TooltipType.Help;
            resources.ApplyResources(tooltipInfo22, "tooltipInfo22");
            tooltipInfo23.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo23, "tooltipInfo23");
            tooltipInfo24.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo24, "tooltipInfo24");
            this.tooltips_.GetTooltip(this.hint_comment_line_prefix_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo22,
            tooltipInfo23,
            tooltipInfo24});
            // 
            // ed_undefined_
            // 
            resources.ApplyResources(this.ed_undefined_, "ed_undefined_");
            this.ed_undefined_.Name = "ed_undefined_";
            // 
            // lbl_static_6_
            // 
            resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
            this.lbl_static_6_.Name = "lbl_static_6_";
            // 
            // hint_undefined_
            // 
            resources.ApplyResources(this.hint_undefined_, "hint_undefined_");
            this.hint_undefined_.Name = "hint_undefined_";
            this.hint_undefined_.TabStop = false;
            tooltipInfo25.ItemType = UiBaseDialogs_NS.TooltipType.Help;
            resources.ApplyResources(tooltipInfo25, "tooltipInfo25");
            tooltipInfo26.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo26, "tooltipInfo26");
            this.tooltips_.GetTooltip(this.hint_undefined_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo25,
            tooltipInfo26});
            // 
            // gb_frame_columns_
            // 
            resources.ApplyResources(this.gb_frame_columns_, "gb_frame_columns_");
            this.gb_frame_columns_.Controls.Add(this.ed_data_md_column_);
            this.gb_frame_columns_.Controls.Add(this.lbl_static_md_);
            this.gb_frame_columns_.Controls.Add(this.hint_md_column_);
            this.gb_frame_columns_.Controls.Add(this.ed_first_log_column_);
            this.gb_frame_columns_.Controls.Add(this.lbl_static_);
            this.gb_frame_columns_.Controls.Add(this.hint_first_log_column_);
            this.gb_frame_columns_.Name = "gb_frame_columns_";
            this.gb_frame_columns_.TabStop = false;
            // 
            // ed_data_md_column_
            // 
            resources.ApplyResources(this.ed_data_md_column_, "ed_data_md_column_");
            this.ed_data_md_column_.Name = "ed_data_md_column_";
            // 
            // lbl_static_md_
            // 
            resources.ApplyResources(this.lbl_static_md_, "lbl_static_md_");
            this.lbl_static_md_.Name = "lbl_static_md_";
            // 
            // hint_md_column_
            // 
            this.hint_md_column_.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.hint_md_column_, "hint_md_column_");
            this.hint_md_column_.Name = "hint_md_column_";
            this.hint_md_column_.TabStop = false;
            tooltipInfo27.ItemType = UiBaseDialogs_NS.TooltipType.Help;
            resources.ApplyResources(tooltipInfo27, "tooltipInfo27");
            tooltipInfo28.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo28, "tooltipInfo28");
            tooltipInfo29.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo29, "tooltipInfo29");
            this.tooltips_.GetTooltip(this.hint_md_column_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo27,
            tooltipInfo28,
            tooltipInfo29});
            // 
            // ed_first_log_column_
            // 
            resources.ApplyResources(this.ed_first_log_column_, "ed_first_log_column_");
            this.ed_first_log_column_.Name = "ed_first_log_column_";
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // hint_first_log_column_
            // 
            this.hint_first_log_column_.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.hint_first_log_column_, "hint_first_log_column_");
            this.hint_first_log_column_.Name = "hint_first_log_column_";
            this.hint_first_log_column_.TabStop = false;
            tooltipInfo30.ItemType = UiBaseDialogs_NS.TooltipType.Help;
            resources.ApplyResources(tooltipInfo30, "tooltipInfo30");
            tooltipInfo31.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo31, "tooltipInfo31");
            tooltipInfo32.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo32, "tooltipInfo32");
            tooltipInfo33.ItemType = UiBaseDialogs_NS.TooltipType.Left;
            resources.ApplyResources(tooltipInfo33, "tooltipInfo33");
            this.tooltips_.GetTooltip(this.hint_first_log_column_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo30,
            tooltipInfo31,
            tooltipInfo32,
            tooltipInfo33});
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb_frame_columns_);
            this.Controls.Add(this.gb_frame_file_format_);
            this.Name = "WellMultiLogsSettingsTabPart_Design";
            this.gb_frame_file_format_.ResumeLayout(false);
            this.gb_frame_file_format_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hint_name_line_prefix_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_data_line_format_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_keyword_log_lines_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_log_names_between_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_comment_line_prefix_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_undefined_)).EndInit();
            this.gb_frame_columns_.ResumeLayout(false);
            this.gb_frame_columns_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hint_md_column_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_first_log_column_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
        protected override void Dispose(bool disposing)
        {
            // With disposing true, the component container is disposed first.
            if(disposing)
            {
                try
                {
                    /* очищаем ресурсы */
                    disposeComponents();
                }
                finally
                {
                    // The finally block makes base.Dispose(true) run even if disposing the
                    // container throws.
                    base.Dispose( true );
                }
            }
            else
                base.Dispose( false );
        }
    }
}
