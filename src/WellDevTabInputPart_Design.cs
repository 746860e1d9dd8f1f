/*
 * Builds a form page of check boxes, edit fields, three radio-button groups, labels and help
 * icons. Each control's text, position and size come from the resource file keyed by this class.
 * InitializeComponent creates the controls; the constructor calls it only when IsInDesigner is
 * true, and otherwise createControls calls it after the base setup. getDesignPageType reports this
 * class to the caller, and Dispose releases the components container.
 */
namespace UiFormatDialogs_NS
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using System.ComponentModel.Design;
    using UiBaseDialogs_NS;
    using UiBaseControls_NS;



    /// <summary>
    /// Handles Design Part for WellDevTabInputPart: class WellDevTabInputPart_Design
    /// </summary>
    internal class WellDevTabInputPart_Design : UiPart
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public WellDevTabInputPart_Design()
        {
            try
            {
               // When IsInDesigner is false, no controls are built here and the control fields
               // stay null until createControls is called.
               if (!IsInDesigner)
                   return;		

                //// yes we used designer	
                InitializeComponent();
                		
            }
            catch
            {
                // Any exception during construction disposes the part with disposing true,
                // releasing a partly built components container; the exception is swallowed, so
                // the new part comes back already disposed.
                Dispose(true);
            }

        }


        /// <summary>
        /// implements createControl for process
        /// </summary>
        public override void createControls()
        {
            // The base setup runs first, then InitializeComponent creates and places the child
            // controls that later code reads through these fields.
            base.createControls();
		 
            //// avoid design error by again initializing component
            InitializeComponent();
          
        }
        
        /// <summary>
        /// identify the parent class; called by process
        /// </summary>
        public override Type getDesignPageType()
        {
            // Returns this class itself, the same type that InitializeComponent passes to
            // ComponentResourceManager to locate its resources.
            return typeof(WellDevTabInputPart_Design);
        }


        #region NO user code allowed (vsDesigner)
     
        /// <summary>
        /// restricted
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Only the managed path (disposing true) releases the components container;
                    // the finalizer path skips it and goes straight to the base.
                    disposeComponents();
                }
                finally
                {
                    // Placed in finally so the base disposal still runs if releasing the container
                    // throws.
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// restricted
        /// </summary>
        private void disposeComponents()
        {
	        System.IDisposable disposable = components;
            // components is null until InitializeComponent has run, for example when the
            // constructor returned early and createControls was never called.
            if (disposable!=null )
            {
                disposable.Dispose();
            }
        }


		/// <summary>
		/// InitializeComponent sets each control's properties through ApplyResources, using the
		/// field name as a string key, so renaming a field also needs its resource key changed.
		/// </summary>
		protected internal System.Windows.Forms.CheckBox chk_skip_equal_mds_;
		 protected internal UiBaseControls_NS.UiHelper hint_wrapping_;
		 protected internal UiBaseControls_NS.UiHelper hint_autodetect_;
		 protected internal System.Windows.Forms.Label lbl_static_md_;
		 protected internal UiBaseControls_NS.UiHelper hint_md_exist_;
		 protected internal UiBaseControls_NS.UiHelper hint_md_incl_azim_;
		 protected internal System.Windows.Forms.Label lbl_static_4_;
		 protected internal System.Windows.Forms.Label lbl_static_3_;
		 protected internal System.Windows.Forms.CheckBox chk_data_null_exist_;
		 protected internal UiBaseControls_NS.UiEdit ed_null_value_;
		 protected internal System.Windows.Forms.Label lbl_static_1_;
		 protected internal System.Windows.Forms.Label lbl_static_;
		 protected internal System.Windows.Forms.Label lbl_static_tvd_;
		 protected internal System.Windows.Forms.Label lbl_static_azim_;
		 protected internal System.Windows.Forms.Label lbl_static_incl_;
		 protected internal UiBaseControls_NS.UiEdit ed_wrap_numbers_pr_line_;
		 protected internal System.Windows.Forms.CheckBox chk_wrap_use_;
		 protected internal UiBaseControls_NS.UiEdit ed_elevation_specified_;
		 /// <summary>
		 /// The three radio_elevation_ buttons share panel_2_ as parent, so WinForms lets only one
		 /// of them be checked at a time; ed_elevation_specified_ sits in the same panel.
		 /// </summary>
		 protected internal System.Windows.Forms.RadioButton radio_elevation_other_;
		 protected internal System.Windows.Forms.RadioButton radio_elevation_msl_;
		 protected internal System.Windows.Forms.RadioButton radio_elevation_kb_;
		 protected internal UiBaseControls_NS.UiEdit ed_data_tvd_column_;
		 protected internal UiBaseControls_NS.UiEdit ed_data_azimy_column_;
		 protected internal UiBaseControls_NS.UiEdit ed_data_inclx_column_;
		 protected internal UiBaseControls_NS.UiEdit ed_data_md_column_;
		 protected internal System.Windows.Forms.CheckBox chk_data_md_exist_;
		 /// <summary>
		 /// The four radio_data_use_ buttons are all added to panel_1_, forming one exclusive group
		 /// apart from the elevation choices.
		 /// </summary>
		 protected internal System.Windows.Forms.RadioButton radio_data_use_xyz_;
		 protected internal System.Windows.Forms.RadioButton radio_data_use_xy_;
		 protected internal System.Windows.Forms.RadioButton radio_data_use_dxdy_;
		 protected internal System.Windows.Forms.RadioButton radio_data_use_angles_;
		 protected internal System.Windows.Forms.Panel panel_1_;
		 protected internal System.Windows.Forms.CheckBox chk_data_interpolate_;
		 protected internal UiBaseControls_NS.UiHelper uiHelper1;
		 protected internal System.Windows.Forms.Label label1;
		 protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
		 /// <summary>
		 /// Built with the components container passed in; it carries seven basic tooltip entries,
		 /// each filled from resources and attached to uiHelper1.
		 /// </summary>
		 protected internal UiBaseDialogs_NS.UiTooltipProvider uiTooltipProvider1;
		 protected internal System.Windows.Forms.Label label2;
		 protected internal System.Windows.Forms.Label label3;
		 protected internal System.Windows.Forms.Label label4;
		 protected internal System.Windows.Forms.Label label5;
		 protected internal System.Windows.Forms.Panel panel_3_;
		 /// <summary>
		 /// The radio_use_ buttons live in panel_3_, which is nested inside panel_1_, so they form
		 /// their own group separate from the radio_data_use_ buttons.
		 /// </summary>
		 protected internal System.Windows.Forms.RadioButton radio_use_automatic_;
		 protected internal System.Windows.Forms.RadioButton radio_use_min_curvature_;
		 protected internal System.Windows.Forms.CheckBox chk_add_extra_points_;
		 protected internal System.Windows.Forms.RadioButton radio_use_linearization_;
		 protected internal System.Windows.Forms.Panel panel_2_;


		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
          
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WellDevTabInputPart_Design));
			this.chk_skip_equal_mds_ = new System.Windows.Forms.CheckBox();
			this.hint_wrapping_ = new UiBaseControls_NS.UiHelper();
			this.hint_autodetect_ = new UiBaseControls_NS.UiHelper();
			this.lbl_static_md_ = new System.Windows.Forms.Label();
			this.hint_md_exist_ = new UiBaseControls_NS.UiHelper();
			this.hint_md_incl_azim_ = new UiBaseControls_NS.UiHelper();
			this.lbl_static_4_ = new System.Windows.Forms.Label();
			this.lbl_static_3_ = new System.Windows.Forms.Label();
			this.chk_data_null_exist_ = new System.Windows.Forms.CheckBox();
			this.ed_null_value_ = new UiBaseControls_NS.UiEdit();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.lbl_static_tvd_ = new System.Windows.Forms.Label();
			this.lbl_static_azim_ = new System.Windows.Forms.Label();
			this.lbl_static_incl_ = new System.Windows.Forms.Label();
			this.ed_wrap_numbers_pr_line_ = new UiBaseControls_NS.UiEdit();
			this.chk_wrap_use_ = new System.Windows.Forms.CheckBox();
			this.ed_elevation_specified_ = new UiBaseControls_NS.UiEdit();
			this.radio_elevation_other_ = new System.Windows.Forms.RadioButton();
			this.radio_elevation_msl_ = new System.Windows.Forms.RadioButton();
			this.radio_elevation_kb_ = new System.Windows.Forms.RadioButton();
			this.ed_data_tvd_column_ = new UiBaseControls_NS.UiEdit();
			this.ed_data_azimy_column_ = new UiBaseControls_NS.UiEdit();
			this.ed_data_inclx_column_ = new UiBaseControls_NS.UiEdit();
			this.ed_data_md_column_ = new UiBaseControls_NS.UiEdit();
			this.chk_data_md_exist_ = new System.Windows.Forms.CheckBox();
			this.radio_data_use_xyz_ = new System.Windows.Forms.RadioButton();
			this.radio_data_use_xy_ = new System.Windows.Forms.RadioButton();
			this.radio_data_use_dxdy_ = new System.Windows.Forms.RadioButton();
			this.radio_data_use_angles_ = new System.Windows.Forms.RadioButton();
			this.panel_1_ = new System.Windows.Forms.Panel();
			this.panel_3_ = new System.Windows.Forms.Panel();
			this.radio_use_linearization_ = new System.Windows.Forms.RadioButton();
			this.radio_use_automatic_ = new System.Windows.Forms.RadioButton();
			this.radio_use_min_curvature_ = new System.Windows.Forms.RadioButton();
			this.chk_add_extra_points_ = new System.Windows.Forms.CheckBox();
			this.chk_data_interpolate_ = new System.Windows.Forms.CheckBox();
			this.panel_2_ = new System.Windows.Forms.Panel();
			this.uiTooltipProvider1 = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			this.uiHelper1 = new UiBaseControls_NS.UiHelper();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.hint_wrapping_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_autodetect_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_md_exist_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_md_incl_azim_)).BeginInit();
			this.panel_1_.SuspendLayout();
			this.panel_3_.SuspendLayout();
			this.panel_2_.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiTooltipProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiHelper1)).BeginInit();
			this.SuspendLayout();
			// 
			// chk_skip_equal_mds_
			// 
			resources.ApplyResources(this.chk_skip_equal_mds_, "chk_skip_equal_mds_");
			this.chk_skip_equal_mds_.Name = "chk_skip_equal_mds_";
			// 
			// hint_wrapping_
			// 
			resources.ApplyResources(this.hint_wrapping_, "hint_wrapping_");
			this.hint_wrapping_.BackColor = System.Drawing.Color.Transparent;
			this.hint_wrapping_.Name = "hint_wrapping_";
			this.hint_wrapping_.TabStop = false;
			// 
			// hint_autodetect_
			// 
			resources.ApplyResources(this.hint_autodetect_, "hint_autodetect_");
			this.hint_autodetect_.BackColor = System.Drawing.Color.Transparent;
			this.hint_autodetect_.Name = "hint_autodetect_";
			this.hint_autodetect_.TabStop = false;
			// 
			// lbl_static_md_
			// 
			resources.ApplyResources(this.lbl_static_md_, "lbl_static_md_");
			this.lbl_static_md_.Name = "lbl_static_md_";
			// 
			// hint_md_exist_
			// 
			this.hint_md_exist_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_md_exist_, "hint_md_exist_");
			this.hint_md_exist_.Name = "hint_md_exist_";
			this.hint_md_exist_.TabStop = false;
			// 
			// hint_md_incl_azim_
			// 
			this.hint_md_incl_azim_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_md_incl_azim_, "hint_md_incl_azim_");
			this.hint_md_incl_azim_.Name = "hint_md_incl_azim_";
			this.hint_md_incl_azim_.TabStop = false;
			// 
			// lbl_static_4_
			// 
			resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
			this.lbl_static_4_.Name = "lbl_static_4_";
			// 
			// lbl_static_3_
			// 
			resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			// 
			// chk_data_null_exist_
			// 
			resources.ApplyResources(this.chk_data_null_exist_, "chk_data_null_exist_");
			this.chk_data_null_exist_.Name = "chk_data_null_exist_";
			// 
			// ed_null_value_
			// 
			resources.ApplyResources(this.ed_null_value_, "ed_null_value_");
			this.ed_null_value_.Name = "ed_null_value_";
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
			// lbl_static_tvd_
			// 
			resources.ApplyResources(this.lbl_static_tvd_, "lbl_static_tvd_");
			this.lbl_static_tvd_.Name = "lbl_static_tvd_";
			// 
			// lbl_static_azim_
			// 
			resources.ApplyResources(this.lbl_static_azim_, "lbl_static_azim_");
			this.lbl_static_azim_.Name = "lbl_static_azim_";
			// 
			// lbl_static_incl_
			// 
			resources.ApplyResources(this.lbl_static_incl_, "lbl_static_incl_");
			this.lbl_static_incl_.Name = "lbl_static_incl_";
			// 
			// ed_wrap_numbers_pr_line_
			// 
			resources.ApplyResources(this.ed_wrap_numbers_pr_line_, "ed_wrap_numbers_pr_line_");
			this.ed_wrap_numbers_pr_line_.Name = "ed_wrap_numbers_pr_line_";
			// 
			// chk_wrap_use_
			// 
			resources.ApplyResources(this.chk_wrap_use_, "chk_wrap_use_");
			this.chk_wrap_use_.Name = "chk_wrap_use_";
			// 
			// ed_elevation_specified_
			// 
			resources.ApplyResources(this.ed_elevation_specified_, "ed_elevation_specified_");
			this.ed_elevation_specified_.Name = "ed_elevation_specified_";
			// 
			// radio_elevation_other_
			// 
			resources.ApplyResources(this.radio_elevation_other_, "radio_elevation_other_");
			this.radio_elevation_other_.Name = "radio_elevation_other_";
			// 
			// radio_elevation_msl_
			// 
			resources.ApplyResources(this.radio_elevation_msl_, "radio_elevation_msl_");
			this.radio_elevation_msl_.Name = "radio_elevation_msl_";
			// 
			// radio_elevation_kb_
			// 
			resources.ApplyResources(this.radio_elevation_kb_, "radio_elevation_kb_");
			this.radio_elevation_kb_.Name = "radio_elevation_kb_";
			// 
			// ed_data_tvd_column_
			// 
			resources.ApplyResources(this.ed_data_tvd_column_, "ed_data_tvd_column_");
			this.ed_data_tvd_column_.Name = "ed_data_tvd_column_";
			// 
			// ed_data_azimy_column_
			// 
			resources.ApplyResources(this.ed_data_azimy_column_, "ed_data_azimy_column_");
			this.ed_data_azimy_column_.Name = "ed_data_azimy_column_";
			// 
			// ed_data_inclx_column_
			// 
			resources.ApplyResources(this.ed_data_inclx_column_, "ed_data_inclx_column_");
			this.ed_data_inclx_column_.Name = "ed_data_inclx_column_";
			// 
			// ed_data_md_column_
			// 
			resources.ApplyResources(this.ed_data_md_column_, "ed_data_md_column_");
			this.ed_data_md_column_.Name = "ed_data_md_column_";
			// 
			// chk_data_md_exist_
			// 
			resources.ApplyResources(this.chk_data_md_exist_, "chk_data_md_exist_");
			this.chk_data_md_exist_.Name = "chk_data_md_exist_";
			// 
			// radio_data_use_xyz_
			// 
			resources.ApplyResources(this.radio_data_use_xyz_, "radio_data_use_xyz_");
			this.radio_data_use_xyz_.Name = "radio_data_use_xyz_";
			// 
			// radio_data_use_xy_
			// 
			resources.ApplyResources(this.radio_data_use_xy_, "radio_data_use_xy_");
			this.radio_data_use_xy_.Name = "radio_data_use_xy_";
			// 
			// radio_data_use_dxdy_
			// 
			resources.ApplyResources(this.radio_data_use_dxdy_, "radio_data_use_dxdy_");
			this.radio_data_use_dxdy_.Name = "radio_data_use_dxdy_";
			// 
			// radio_data_use_angles_
			// 
			resources.ApplyResources(this.radio_data_use_angles_, "radio_data_use_angles_");
			this.radio_data_use_angles_.Name = "radio_data_use_angles_";
			// 
			// panel_1_
			// 
			this.panel_1_.Controls.Add(this.panel_3_);
			this.panel_1_.Controls.Add(this.chk_add_extra_points_);
			this.panel_1_.Controls.Add(this.chk_data_interpolate_);
			this.panel_1_.Controls.Add(this.radio_data_use_angles_);
			this.panel_1_.Controls.Add(this.radio_data_use_dxdy_);
			this.panel_1_.Controls.Add(this.radio_data_use_xy_);
			this.panel_1_.Controls.Add(this.hint_md_incl_azim_);
			this.panel_1_.Controls.Add(this.radio_data_use_xyz_);
			this.panel_1_.Controls.Add(this.hint_md_exist_);
			resources.ApplyResources(this.panel_1_, "panel_1_");
			this.panel_1_.Name = "panel_1_";
			// 
			// panel_3_
			// 
			this.panel_3_.Controls.Add(this.radio_use_linearization_);
			this.panel_3_.Controls.Add(this.radio_use_automatic_);
			this.panel_3_.Controls.Add(this.radio_use_min_curvature_);
			resources.ApplyResources(this.panel_3_, "panel_3_");
			this.panel_3_.Name = "panel_3_";
			// 
			// radio_use_linearization_
			// 
			resources.ApplyResources(this.radio_use_linearization_, "radio_use_linearization_");
			this.radio_use_linearization_.Name = "radio_use_linearization_";
			// 
			// radio_use_automatic_
			// 
			resources.ApplyResources(this.radio_use_automatic_, "radio_use_automatic_");
			this.radio_use_automatic_.Name = "radio_use_automatic_";
			// 
			// radio_use_min_curvature_
			// 
			resources.ApplyResources(this.radio_use_min_curvature_, "radio_use_min_curvature_");
			this.radio_use_min_curvature_.Name = "radio_use_min_curvature_";
			// 
			// chk_add_extra_points_
			// 
			resources.ApplyResources(this.chk_add_extra_points_, "chk_add_extra_points_");
			this.chk_add_extra_points_.Name = "chk_add_extra_points_";
			// 
			// chk_data_interpolate_
			// 
			resources.ApplyResources(this.chk_data_interpolate_, "chk_data_interpolate_");
			this.chk_data_interpolate_.Name = "chk_data_interpolate_";
			// 
			// panel_2_
			// 
			resources.ApplyResources(this.panel_2_, "panel_2_");
			this.panel_2_.Controls.Add(this.radio_elevation_kb_);
			this.panel_2_.Controls.Add(this.radio_elevation_msl_);
			this.panel_2_.Controls.Add(this.radio_elevation_other_);
			this.panel_2_.Controls.Add(this.ed_elevation_specified_);
			this.panel_2_.Name = "panel_2_";
			// 
			// uiHelper1
			// 
			resources.ApplyResources(this.uiHelper1, "uiHelper1");
			this.uiHelper1.BackColor = System.Drawing.Color.Transparent;
			this.uiHelper1.Name = "uiHelper1";
			this.uiHelper1.TabStop = false;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo(UiBaseDialogs_NS.TooltipType.BasicTooltip);
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo(UiBaseDialogs_NS.TooltipType.BasicTooltip);
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo(UiBaseDialogs_NS.TooltipType.BasicTooltip);
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo(UiBaseDialogs_NS.TooltipType.BasicTooltip);
			resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo(UiBaseDialogs_NS.TooltipType.BasicTooltip);
			resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo(UiBaseDialogs_NS.TooltipType.BasicTooltip);
			resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
			UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo(UiBaseDialogs_NS.TooltipType.BasicTooltip);
			resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
			this.uiTooltipProvider1.GetTooltip(this.uiHelper1).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2,
            tooltipInfo3,
            tooltipInfo4,
            tooltipInfo5,
            tooltipInfo6,
            tooltipInfo7});
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label3.Name = "label3";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label4.Name = "label4";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label5.Name = "label5";
			// 
			// WellDevTabInputPart_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.uiHelper1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lbl_static_md_);
			this.Controls.Add(this.ed_data_md_column_);
			this.Controls.Add(this.ed_data_inclx_column_);
			this.Controls.Add(this.ed_data_azimy_column_);
			this.Controls.Add(this.ed_data_tvd_column_);
			this.Controls.Add(this.chk_wrap_use_);
			this.Controls.Add(this.ed_wrap_numbers_pr_line_);
			this.Controls.Add(this.lbl_static_incl_);
			this.Controls.Add(this.lbl_static_azim_);
			this.Controls.Add(this.lbl_static_tvd_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.ed_null_value_);
			this.Controls.Add(this.chk_data_null_exist_);
			this.Controls.Add(this.lbl_static_3_);
			this.Controls.Add(this.lbl_static_4_);
			this.Controls.Add(this.hint_autodetect_);
			this.Controls.Add(this.hint_wrapping_);
			this.Controls.Add(this.chk_skip_equal_mds_);
			this.Controls.Add(this.panel_1_);
			this.Controls.Add(this.panel_2_);
			this.Controls.Add(this.chk_data_md_exist_);
			this.Name = "WellDevTabInputPart_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_wrapping_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_autodetect_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_md_exist_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_md_incl_azim_)).EndInit();
			this.panel_1_.ResumeLayout(false);
			this.panel_1_.PerformLayout();
			this.panel_3_.ResumeLayout(false);
			this.panel_3_.PerformLayout();
			this.panel_2_.ResumeLayout(false);
			this.panel_2_.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiTooltipProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiHelper1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

        #endregion

    }
}
