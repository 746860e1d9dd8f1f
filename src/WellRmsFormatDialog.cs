/*
 * Builds and fills a dialog for well path format settings held in a WellRmsFormatStyle. A
 * designer-style base class creates the controls, applies their text and layout from resources,
 * and attaches tooltips to the offshore hint. The derived class wires the checkboxes and location
 * radios to the base update handler. It then copies unit, first-MD, KB, location, algorithm and
 * TVD settings from the current command style into the controls. updateDependencies then enables
 * or shows the dependent controls according to those checkboxes and the onshore radio.
 */
namespace UiFormatDialogs_NS
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using UiBase_NS;
    using UiRoot_NS;
    using UiBaseControls_NS;
    using UiResources_NS;
    using UiSubjectBaseControls_NS;
    using UiBaseDialogs_NS;
    using UiSubjectBaseDialogs_NS;

#pragma warning disable 1591

    internal class WellRmsFormatDialog_Design 
        : UiSimpleDialog
    {

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// If InitializeComponent throws, the finally block disposes the partly built dialog before
		/// the exception propagates.
		/// </summary>
		public WellRmsFormatDialog_Design()
		{
			bool initialized = false;
			try 
			{
				InitializeComponent();
				initialized = true;
			}
			finally 
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

	

        #region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container(); System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(UiFormatDialogs_NS.WellRmsFormatDialog_Design));
            this.radio_radio_onshore_ = 
                new System.Windows.Forms.RadioButton();
            this.radio_radio_offshore_ = 
                new System.Windows.Forms.RadioButton();
            this.hint_offshore_ = 
                new UiBaseControls_NS.UiHelper();
            this.chk_tvd_increases_ = 
                new System.Windows.Forms.CheckBox();
            this.lbl_first_md_text_ = 
                new System.Windows.Forms.Label();
            this.btn_cancel_ = 
                new UiBaseControls_NS.UiButton();
            this.btn_ok_all_ = 
                new UiBaseControls_NS.UiButton();
            this.btn_ok_ = 
                new UiBaseControls_NS.UiButton();
            this.lbl_static_convert_ = 
                new System.Windows.Forms.Label();
            this.lbl_static_convert_xy_ = 
                new System.Windows.Forms.Label();
            this.ed_first_md_edit_ = 
                new UiBaseControls_NS.UiEdit();
            this.chk_first_md_curved_ = 
                new System.Windows.Forms.CheckBox();
            this.cb_units_z_ = 
                new UiBaseControls_NS.UiComboBox();
            this.cb_units_xy_ = 
                new UiBaseControls_NS.UiComboBox();
            this.chk_units_convert_ = 
                new System.Windows.Forms.CheckBox();
            this.tooltips_ = 
                new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.chk_has_kb_ = 
                new System.Windows.Forms.CheckBox();
            this.ed_kb_ = 
                new UiBaseControls_NS.UiEdit();
            this.panel_3_ = 
                new System.Windows.Forms.Panel();
            this.radio_use_min_curvature_ = 
                new System.Windows.Forms.RadioButton();
            this.radio_use_automatic_ = 
                new System.Windows.Forms.RadioButton();
            this.lbl_algorithm_ = 
                new System.Windows.Forms.Label();
            this.radio_use_linearization_ = 
                new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.hint_offshore_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.panel_3_.SuspendLayout();
            this.SuspendLayout();
            // 
            // radio_radio_onshore_
            // 
            resources.ApplyResources(this.radio_radio_onshore_, 
                "radio_radio_onshore_");
            this.radio_radio_onshore_.Name = "radio_radio_onshore_";
            // 
            // radio_radio_offshore_
            // 
            resources.ApplyResources(this.radio_radio_offshore_, 
                "radio_radio_offshore_");
            this.radio_radio_offshore_.Name = "radio_radio_offshore_";
            // 
            // hint_offshore_
            // 
            resources.ApplyResources(this.hint_offshore_, "hint_offshore_");
            this.hint_offshore_.BackColor = System.Drawing.Color.Transparent;
            this.hint_offshore_.Name = "hint_offshore_";
            this.hint_offshore_.TabStop = false; UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = 
                new UiBaseDialogs_NS.TooltipInfo(); UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = 
                new UiBaseDialogs_NS.TooltipInfo(); UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = 
                new UiBaseDialogs_NS.TooltipInfo(); UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = 
                new UiBaseDialogs_NS.TooltipInfo(); UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = 
                new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo1.BitmapId = "IDB_BUTTON_MS_WARNING";
            tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Title;
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Separator;
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Title;
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Title;
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5"); this.tooltips_.GetTooltip(this.hint_offshore_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] { tooltipInfo1, tooltipInfo2, tooltipInfo3, tooltipInfo4, tooltipInfo5});
            // 
            // chk_tvd_increases_
            // 
            resources.ApplyResources(this.chk_tvd_increases_, 
                "chk_tvd_increases_");
            this.chk_tvd_increases_.Name = "chk_tvd_increases_";
            // 
            // lbl_first_md_text_
            // 
            resources.ApplyResources(this.lbl_first_md_text_, 
                "lbl_first_md_text_");
            this.lbl_first_md_text_.Name = "lbl_first_md_text_";
            // 
            // btn_cancel_
            // 
            resources.ApplyResources(this.btn_cancel_, "btn_cancel_");
            this.btn_cancel_.Name = "btn_cancel_";
            // 
            // btn_ok_all_
            // 
            resources.ApplyResources(this.btn_ok_all_, "btn_ok_all_");
            this.btn_ok_all_.Name = "btn_ok_all_";
            // 
            // btn_ok_
            // 
            resources.ApplyResources(this.btn_ok_, "btn_ok_");
            this.btn_ok_.Name = "btn_ok_";
            // 
            // lbl_static_convert_
            // 
            resources.ApplyResources(this.lbl_static_convert_, 
                "lbl_static_convert_");
            this.lbl_static_convert_.Name = "lbl_static_convert_";
            // 
            // lbl_static_convert_xy_
            // 
            resources.ApplyResources(this.lbl_static_convert_xy_, 
                "lbl_static_convert_xy_");
            this.lbl_static_convert_xy_.Name = "lbl_static_convert_xy_";
            // 
            // ed_first_md_edit_
            // 
            resources.ApplyResources(this.ed_first_md_edit_, 
                "ed_first_md_edit_");
            this.ed_first_md_edit_.Name = "ed_first_md_edit_";
            // 
            // chk_first_md_curved_
            // 
            resources.ApplyResources(this.chk_first_md_curved_, 
                "chk_first_md_curved_");
            this.chk_first_md_curved_.Name = "chk_first_md_curved_";
            // 
            // cb_units_z_
            // 
            resources.ApplyResources(this.cb_units_z_, "cb_units_z_");
            this.cb_units_z_.DropDownHeight = 480;
            this.cb_units_z_.DropDownStyle = 
                System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_units_z_.Name = "cb_units_z_";
            // 
            // cb_units_xy_
            // 
            resources.ApplyResources(this.cb_units_xy_, "cb_units_xy_");
            this.cb_units_xy_.DropDownHeight = 480;
            this.cb_units_xy_.DropDownStyle = 
                System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_units_xy_.Name = "cb_units_xy_";
            // 
            // chk_units_convert_
            // 
            resources.ApplyResources(this.chk_units_convert_, 
                "chk_units_convert_");
            this.chk_units_convert_.Name = "chk_units_convert_";
            // 
            // chk_has_kb_
            // 
            resources.ApplyResources(this.chk_has_kb_, "chk_has_kb_");
            this.chk_has_kb_.Name = "chk_has_kb_";
            // 
            // ed_kb_
            // 
            resources.ApplyResources(this.ed_kb_, "ed_kb_");
            this.ed_kb_.Name = "ed_kb_";
            // 
            // panel_3_
            // 
            this.panel_3_.Controls.Add(this.radio_use_linearization_);
            this.panel_3_.Controls.Add(this.radio_use_min_curvature_);
            this.panel_3_.Controls.Add(this.radio_use_automatic_);
            resources.ApplyResources(this.panel_3_, "panel_3_");
            this.panel_3_.Name = "panel_3_";
            // 
            // radio_use_min_curvature_
            // 
            resources.ApplyResources(this.radio_use_min_curvature_, 
                "radio_use_min_curvature_");
            this.radio_use_min_curvature_.Name = "radio_use_min_curvature_";
            // 
            // radio_use_automatic_
            // 
            resources.ApplyResources(this.radio_use_automatic_, 
                "radio_use_automatic_");
            this.radio_use_automatic_.Name = "radio_use_automatic_";
            // 
            // lbl_algorithm_
            // 
            resources.ApplyResources(this.lbl_algorithm_, "lbl_algorithm_");
            this.lbl_algorithm_.Name = "lbl_algorithm_";
            // 
            // radio_use_linearization_
            // 
            resources.ApplyResources(this.radio_use_linearization_, 
                "radio_use_linearization_");
            this.radio_use_linearization_.Name = "radio_use_linearization_";
            // 
            // WellRmsFormatDialog_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = 
                System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_algorithm_);
            this.Controls.Add(this.panel_3_);
            this.Controls.Add(this.ed_kb_);
            this.Controls.Add(this.chk_has_kb_);
            this.Controls.Add(this.chk_units_convert_);
            this.Controls.Add(this.cb_units_xy_);
            this.Controls.Add(this.cb_units_z_);
            this.Controls.Add(this.chk_first_md_curved_);
            this.Controls.Add(this.ed_first_md_edit_);
            this.Controls.Add(this.lbl_static_convert_xy_);
            this.Controls.Add(this.lbl_static_convert_);
            this.Controls.Add(this.btn_ok_);
            this.Controls.Add(this.btn_ok_all_);
            this.Controls.Add(this.btn_cancel_);
            this.Controls.Add(this.lbl_first_md_text_);
            this.Controls.Add(this.chk_tvd_increases_);
            this.Controls.Add(this.hint_offshore_);
            this.Controls.Add(this.radio_radio_offshore_);
            this.Controls.Add(this.radio_radio_onshore_);
            this.FormBorderStyle = 
                System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WellRmsFormatDialog_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_offshore_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.panel_3_.ResumeLayout(false);
            this.panel_3_.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

        /// <summary>
        /// components is disposed inside try, so base.Dispose still runs in finally if that call
        /// throws. When disposing is false, only the base is called.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if (disposing)
            {
                try
                {
                    if (components != null) 
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose( disposing );
                }
            }
            else
            {
                base.Dispose( disposing);
            }
        }

	
			
            #region Control Item Declarations
            /// <summary>
            /// The two location radios sit directly on the form, so they form their own exclusive
            /// group.
            /// </summary>
            protected internal System.Windows.Forms.RadioButton 
                radio_radio_onshore_;
            protected internal System.Windows.Forms.RadioButton 
                radio_radio_offshore_;
            protected internal UiBaseControls_NS.UiHelper hint_offshore_;
            protected internal System.Windows.Forms.CheckBox 
                chk_tvd_increases_;
            protected internal System.Windows.Forms.Label lbl_first_md_text_;
            protected internal UiBaseControls_NS.UiButton btn_cancel_;
            protected internal UiBaseControls_NS.UiButton btn_ok_all_;
            protected internal UiBaseControls_NS.UiButton btn_ok_;
            protected internal System.Windows.Forms.Label lbl_static_convert_;
            protected internal System.Windows.Forms.Label 
                lbl_static_convert_xy_;
            protected internal UiBaseControls_NS.UiEdit ed_first_md_edit_;
            protected internal System.Windows.Forms.CheckBox 
                chk_first_md_curved_;
            protected internal UiBaseControls_NS.UiComboBox cb_units_z_;
            protected internal UiBaseControls_NS.UiComboBox cb_units_xy_;
            protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
            protected internal System.Windows.Forms.CheckBox chk_has_kb_;
            protected internal UiBaseControls_NS.UiEdit ed_kb_;
            /// <summary>
            /// Holds the three algorithm radios, so picking an algorithm does not clear the onshore
            /// or offshore choice.
            /// </summary>
            protected internal System.Windows.Forms.Panel panel_3_;
            protected internal System.Windows.Forms.Label lbl_algorithm_;
            protected internal System.Windows.Forms.RadioButton 
                radio_use_min_curvature_;
            protected internal System.Windows.Forms.RadioButton 
                radio_use_linearization_;
            protected internal System.Windows.Forms.RadioButton 
                radio_use_automatic_;
            protected internal System.Windows.Forms.CheckBox 
                chk_units_convert_;
            #endregion

    }

    /// <summary>
    /// Fills the designer controls from the command style and keeps dependent controls in step with
    /// the checkboxes and radios.
    /// </summary>
    internal class WellRmsFormatDialog 
        : WellRmsFormatDialog_Design
    {        
        /// <summary>
        /// Returns a designer-created button through the base dialog's button override.
        /// </summary>
        protected override UiBaseControls_NS.UiButton getBtnOk()
        {
            return btn_ok_;
        }
        
        protected override UiBaseControls_NS.UiButton getBtnOkAll()
        {
            return btn_ok_all_;
        }
        
        protected override UiBaseControls_NS.UiButton getBtnCancel()
        {
            return btn_cancel_;
        }

        public WellRmsFormatDialog(string filename)
        {
        }
        
        public override bool isValid()
        {
            return base.isValid();
        }
        
        /// <summary>
        /// The base initialization runs first, then Click handlers are attached, and then the
        /// controls are loaded from the style.
        /// </summary>
        public override unsafe void onInitialize()
        {
            base.onInitialize();
            
            // Clicks on these three checkboxes and two radios all call the base
            // onUpdateDependencies handler.
            this.chk_first_md_curved_.Click += base.onUpdateDependencies;
            
            this.chk_has_kb_.Click += base.onUpdateDependencies;
            
            this.chk_units_convert_.Click += base.onUpdateDependencies;
            
            this.radio_radio_offshore_.Click += base.onUpdateDependencies;
            
            this.radio_radio_onshore_.Click += base.onUpdateDependencies;
            
            // The style's address is moved 4 bytes forward before conversion. For a null style, or
            // one of another kind, rms_style is null and the controls keep their designer
            // defaults.
            Style* style = getStyle();
            WellRmsFormatStyle* rms_style = 
                Module1.AsWellRmsFormatStyle(style != null 
                    ? (Identifyable*)((byte*)style + 4) : null);
            if (rms_style != null)
            {
                chk_units_convert_.Checked = 
                    Module1.GetUnitConvert((WellPathBaseStyle*)rms_style);
                
                // Both combos are filled with depth units before setSelectedItem, which selects by
                // the integer unit value read from the style.
                cb_units_z_.initDepthUnit(false, false, false);
                
                cb_units_xy_.initDepthUnit(false, false, false);
                
                cb_units_xy_.setSelectedItem( 
                    (int)Module1.GetUnitXY((WellPathBaseStyle*)rms_style));
                
                cb_units_z_.setSelectedItem( 
                    (int)Module1.GetUnitZ((WellPathBaseStyle*)rms_style));
                
                chk_first_md_curved_.Checked = 
                    Module1.GetHasCurvedFirstMd(rms_style);
                    
                ed_first_md_edit_.setValue( Module1.GetCurvedFirstMd(rms_style) );
                
                chk_has_kb_.Checked = Module1.GetHasKB(rms_style);
                
                ed_kb_.setValue( Module1.GetKB(rms_style) );
                
                // Offshore and onshore are set from the same flag, so exactly one of them is
                // checked.
                radio_radio_offshore_.Checked = 
                    Module1.GetIsOffshore((WellPathBaseStyle*)rms_style);
                
                radio_radio_onshore_.Checked = 
                    (!Module1.GetIsOffshore((WellPathBaseStyle*)rms_style));
                
                // Each algorithm radio is checked only when the style's algorithm equals its
                // value, so any other algorithm leaves all three unchecked.
                radio_use_automatic_.Checked = 
                    (Module1.GetAlgorithm((WellPathBaseStyle*)rms_style) == 
                     WellTrace3.Algorithm.ALGORITHM_AUTOMATIC);
            
                radio_use_min_curvature_.Checked = 
                    (Module1.GetAlgorithm((WellPathBaseStyle*)rms_style) == 
                     WellTrace3.Algorithm.ALGORITHM_MINIMUM_CURVATURE);

                radio_use_linearization_.Checked = 
                    (Module1.GetAlgorithm((WellPathBaseStyle*)rms_style) == 
                     WellTrace3.Algorithm.ALGORITHM_LINEARIZATION);

                chk_tvd_increases_.Checked = 
                    Module1.GetTvdIncreases((WellPathBaseStyle*)rms_style);
            }
        }
        
        /// <summary>
        /// The unit combos follow the convert checkbox, and the first-MD and KB edits follow their
        /// own checkboxes. The TVD checkbox is shown and enabled only while onshore is checked.
        /// </summary>
        public override void updateDependencies()
        {
            base.updateDependencies();
            
            cb_units_xy_.Enabled = chk_units_convert_.Checked;
            
            cb_units_z_.Enabled = chk_units_convert_.Checked;
            
            ed_first_md_edit_.Enabled = chk_first_md_curved_.Checked;
            
            ed_kb_.Enabled = chk_has_kb_.Checked;

            var onshore = radio_radio_onshore_.Checked;
            chk_tvd_increases_.Visible = onshore;
            chk_tvd_increases_.Enabled = onshore;
        }
        
        /// <summary>
        /// Fetches the current command style from Module1 on every call, and onInitialize converts
        /// it to the format style.
        /// </summary>
        public unsafe Style* getStyle()
        {
            return Module1.GetCommandStyle();
        }
    }
}
