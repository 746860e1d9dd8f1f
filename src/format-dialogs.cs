/*
 * Windows Forms dialogs for exporting grids and properties and for GSLIB import and export format
 * settings. Each dialog pairs a _Design class, whose InitializeComponent builds the controls from
 * resources, with a partial subclass that hands its OK and Cancel buttons to the base through
 * getBtnOk and getBtnCancel. The two GSLIB dialogs copy a style from getStyle into their controls
 * in onInitialize and write it back in apply. When any setter reports a change, apply fetches
 * format subject 0 and calls Subject_provideForChange on it. ExportPropertiesDialog keeps its
 * select-all box, property tree and None button in step through updateDependencies.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Backstagecs;
using StructsNotInCSharp;
using globals_net_die_vc80;
using UiRoot_NS;
using UiBase_NS;
using UiFormatDialogs_NS;
using FormatContext_NS;
using FormatSubject_NS;
using PillarGridExportStyle_NS;
using PillarGridImportStyle_NS;
using GslibExportStyle_NS;
using GslibImportStyle_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using GlobalGridSubject_NS;
using ErrorLogging_NS;
using intList_NS;
using Identifyable_NS;
using coordinateSystem_NS;
using ParentSubject_NS;
using Subject_NS;
using KidTag_NS;
using UiSubjectModels_NS;
namespace UiFormatDialogs_NS
{
    using MC = UiBaseControls_NS;
    using MM = UiSubjectModels_NS;

    /////////////////////////////////////////////////////////////////
    // ExportGridDialog
    /////////////////////////////////////////////////////////////////
    
    internal class ExportGridDialog_Design : UiBaseDialogs_NS.UiSimpleDialog
    {
        private Container components;
        protected internal System.Windows.Forms.CheckBox chk_include_properties_;
        protected internal MC.UiHelper hint_warnings_;
        protected internal MM.UiPropertyTree list_list_;
        protected internal MC.UiButton btn_advanced_;
        protected internal MC.UiButton btn_ok_;
        protected internal System.Windows.Forms.Label lbl_warning_;
        protected internal MC.UiButton btn_cancel_;
        
        public ExportGridDialog_Design()
        {
            // If InitializeComponent throws, the base is disposed before the exception is
            // rethrown, so a half-built form releases its handles instead of leaking them.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportGridDialog_Design));
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn3 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn4 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            this.chk_include_properties_ = new System.Windows.Forms.CheckBox();
            this.hint_warnings_ = new UiBaseControls_NS.UiHelper();
            this.list_list_ = new UiSubjectModels_NS.UiPropertyTree();
            this.btn_advanced_ = new UiBaseControls_NS.UiButton();
            this.btn_ok_ = new UiBaseControls_NS.UiButton();
            this.btn_cancel_ = new UiBaseControls_NS.UiButton();
            this.lbl_warning_ = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.hint_warnings_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.list_list_)).BeginInit();
            this.SuspendLayout();
            // 
            // chk_include_properties_
            // 
            resources.ApplyResources(this.chk_include_properties_, "chk_include_properties_");
            this.chk_include_properties_.Name = "chk_include_properties_";
            // 
            // hint_warnings_
            // 
            resources.ApplyResources(this.hint_warnings_, "hint_warnings_");
            this.hint_warnings_.BackColor = System.Drawing.Color.Transparent;
            this.hint_warnings_.Name = "hint_warnings_";
            this.hint_warnings_.TabStop = false;
            // 
            // list_list_
            // 
            resources.ApplyResources(this.list_list_, "list_list_");
            appearance2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            appearance2.BackColorDisabled = System.Drawing.Color.FromArgb(255, 255, 255);
            appearance2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            appearance2.ForeColorDisabled = System.Drawing.Color.FromArgb(128, 128, 128);
            this.list_list_.Appearance = appearance2;
            this.list_list_.ColumnSettings.ColumnAutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
            ultraTreeNodeColumn3.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
            ultraTreeNodeColumn3.Key = "Column 0";
            ultraTreeNodeColumn3.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeNodeColumn3.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeNodeColumn3.Visible = false;
            ultraTreeNodeColumn4.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
            ultraTreeNodeColumn4.CanShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.True;
            ultraTreeNodeColumn4.Key = "Column 1";
            ultraTreeNodeColumn4.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeNodeColumn4.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn3);
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn4);
            this.list_list_.ColumnSettings.RootColumnSet = ultraTreeColumnSet1;
            this.list_list_.HideSelection = false;
            this.list_list_.Name = "list_list_";
            override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            override1.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
            this.list_list_.Override = override1;
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            scrollBarLook1.ThumbAppearance = appearance1;
            this.list_list_.ScrollBarLook = scrollBarLook1;
            this.list_list_.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToFill;
            // 
            // btn_advanced_
            // 
            resources.ApplyResources(this.btn_advanced_, "btn_advanced_");
            this.btn_advanced_.Name = "btn_advanced_";
            // 
            // btn_ok_
            // 
            resources.ApplyResources(this.btn_ok_, "btn_ok_");
            this.btn_ok_.Name = "btn_ok_";
            // 
            // btn_cancel_
            // 
            resources.ApplyResources(this.btn_cancel_, "btn_cancel_");
            this.btn_cancel_.Name = "btn_cancel_";
            // 
            // lbl_warning_
            // 
            resources.ApplyResources(this.lbl_warning_, "lbl_warning_");
            this.lbl_warning_.Name = "lbl_warning_";
            // 
            // this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_warning_);
            this.Controls.Add(this.btn_advanced_);
            this.Controls.Add(this.btn_ok_);
            this.Controls.Add(this.btn_cancel_);
            this.Controls.Add(this.hint_warnings_);
            this.Controls.Add(this.chk_include_properties_);
            this.Controls.Add(this.list_list_);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportGridDialog_Design";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            ((System.ComponentModel.ISupportInitialize)(this.hint_warnings_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.list_list_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// With disposing true, the components are released first, and the finally block still runs
        /// base.Dispose if that throws. The finalizer path only calls base.Dispose(false) and
        /// touches no managed objects.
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
}
namespace UiFormatDialogs_NS
{
	internal partial class ExportGridDialog : ExportGridDialog_Design
	{
		protected override UiButton getBtnOk()
		{
			return btn_ok_;
		}
		
		protected override UiButton getBtnCancel()
		{
			return btn_cancel_;
		}
		
		/// <summary>
		/// The raw pointers are stored exactly as passed. Nothing here checks them for null or
		/// dereferences them.
		/// </summary>
		public unsafe ExportGridDialog(GlobalGridSubject* grid_subject, string filename, Identifyable.ClassName* type)
		{
			// Initialize the export parent, and context files.
			grid_subject_ = grid_subject;
			filename_ = filename;
			type_ = type;
		}

		/// <summary>
		/// Gives a dialog with no subject and no type: both pointers are null and the filename is
		/// empty.
		/// </summary>
		public unsafe ExportGridDialog()
		{
			grid_subject_ = null;
			filename_ = string.Empty;
			type_ = null;
		}

		// private member data
		private string filename_;
		private unsafe GlobalGridSubject* grid_subject_;
		private unsafe Identifyable.ClassName* type_;
	}
}
namespace UiFormatDialogs_NS
{
	internal class GslibExportSettingsDialog_Design : UiSimpleDialog
	{
		protected internal UiButton btn_ok_;
		
		protected internal UiButton btn_cancel_;
		
		protected internal UiEdit ed_format_undef_value_;
		
		protected internal Label lbl_static_3_;
		
		protected internal CheckBox chk_format_remove_undef_;
		
		protected internal CheckBox chk_format_cell_index_;
		
		protected internal CheckBox chk_format_xyz_coordinate_;
		
		protected internal UiHelper uiHelper1;

		protected internal UiTooltipProvider tip_provider_;

		public GslibExportSettingsDialog_Design()
		{
			this.InitializeComponent();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (this.components != null)
					{
						this.components.Dispose();
					}
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		/// <summary>
		/// The container is created before the tooltip provider, which is registered with it, so
		/// Dispose can release the provider through components.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GslibExportSettingsDialog_Design));
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			this.ed_format_undef_value_ = new UiBaseControls_NS.UiEdit();
			this.lbl_static_3_ = new System.Windows.Forms.Label();
			this.uiHelper1 = new UiBaseControls_NS.UiHelper();
			this.chk_format_remove_undef_ = new System.Windows.Forms.CheckBox();
			this.chk_format_cell_index_ = new System.Windows.Forms.CheckBox();
			this.chk_format_xyz_coordinate_ = new System.Windows.Forms.CheckBox();
			this.btn_cancel_ = new UiBaseControls_NS.UiButton();
			this.btn_ok_ = new UiBaseControls_NS.UiButton();
			this.tip_provider_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.uiHelper1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tip_provider_)).BeginInit();
			this.SuspendLayout();
			// 
			// ed_format_undef_value_
			// 
			resources.ApplyResources(this.ed_format_undef_value_, "ed_format_undef_value_");
			this.ed_format_undef_value_.Name = "ed_format_undef_value_";
			// 
			// lbl_static_3_
			// 
			resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			// 
			// uiHelper1
			// 
			resources.ApplyResources(this.uiHelper1, "uiHelper1");
			this.uiHelper1.BackColor = System.Drawing.Color.Transparent;
			this.uiHelper1.Name = "uiHelper1";
			this.uiHelper1.TabStop = false;
			// 
			// tooltipInfo1
			// 
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			this.tip_provider_.GetTooltip(this.uiHelper1).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1});
			// 
			// chk_format_remove_undef_
			// 
			resources.ApplyResources(this.chk_format_remove_undef_, "chk_format_remove_undef_");
			this.chk_format_remove_undef_.Name = "chk_format_remove_undef_";
			// 
			// chk_format_cell_index_
			// 
			resources.ApplyResources(this.chk_format_cell_index_, "chk_format_cell_index_");
			this.chk_format_cell_index_.Name = "chk_format_cell_index_";
			// 
			// chk_format_xyz_coordinate_
			// 
			resources.ApplyResources(this.chk_format_xyz_coordinate_, "chk_format_xyz_coordinate_");
			this.chk_format_xyz_coordinate_.Name = "chk_format_xyz_coordinate_";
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
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.uiHelper1);
			this.Controls.Add(this.ed_format_undef_value_);
			this.Controls.Add(this.lbl_static_3_);
			this.Controls.Add(this.chk_format_cell_index_);
			this.Controls.Add(this.chk_format_remove_undef_);
			this.Controls.Add(this.chk_format_xyz_coordinate_);
			this.Controls.Add(this.btn_ok_);
			this.Controls.Add(this.btn_cancel_);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GslibExportSettingsDialog_Design";
			((System.ComponentModel.ISupportInitialize)(this.uiHelper1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tip_provider_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		private System.ComponentModel.IContainer components;
	}
}
namespace UiFormatDialogs_NS
{
	internal partial class GslibExportSettingsDialog : GslibExportSettingsDialog_Design
	{
		protected override UiButton getBtnOk()
		{
			return btn_ok_;
		}

		protected override UiButton getBtnCancel()
		{
			return btn_cancel_;
		}
		
		public GslibExportSettingsDialog(string filename)
		{
			this.filename_ = filename;
		}

		public GslibExportSettingsDialog()
		{
			this.filename_ = String.Empty;
		}
	
		/// <summary>
		/// Returns false when there is no style to edit, and returns false when a change was made
		/// but no export subject exists. Otherwise it returns whatever base.apply returns.
		/// </summary>
		unsafe public override bool apply()
		{
			GslibExportStyle* style = this.getStyle();
			if (style == null)
				return false;

			bool change;

			// Transfer the XYZ hints settings to the style.
			change = GlobalsDll.GslibExportStyle_setXyzHint(style, this.chk_format_xyz_coordinate_.Checked);
			// The setter is called before the || so that it always runs. Written as change ||
			// setter(...), the operator would short-circuit and skip later writes once an earlier
			// one had reported a change. Example: the XYZ hint returns true, yet the cell-index
			// hint is still written.
			change = GlobalsDll.GslibExportStyle_setCellIndexHint(style, this.chk_format_cell_index_.Checked) || change;
			change = GlobalsDll.GslibExportStyle_setDiscardUndefined(style, this.chk_format_remove_undef_.Checked) || change;
			// The undefined value is written through the PillarGridExportStyle API using the same
			// style pointer, cast to that type.
			change = GlobalsDll.PillarGridExportStyle_setUndefinedValue((PillarGridExportStyle*)style, this.ed_format_undef_value_.getDouble()) || change;
			if (change)
			{
				// Change notification goes to format subject 0. If it is missing, false is
				// returned and base.apply is never reached, although the setters above have
				// already run.
				FormatSubject* subject = GlobalsDll.getExportFormatSubject(0);
				if (subject == null)
				{
					return false;
				}

				// Passes the same flag constant and false that the import dialog passes.
				GlobalsDll.Subject_provideForChange(GlobalsDll.getProvider(), (Subject*)subject, 2147483648U, false);
			}

			return base.apply();
		}

		/// <summary>
		/// base.onInitialize runs first. With no style, the controls keep their designer defaults
		/// and no click handler is attached.
		/// </summary>
		public override unsafe void onInitialize()
		{
			base.onInitialize();
			
			GslibExportStyle* style = this.getStyle();
			if (style != null)
			{
				// A filename is appended to the caption only when it is non-empty. Example:
				// "Export" with "a.dat" becomes "Export : a.dat".
				if (!string.Equals(this.filename_, string.Empty))
					this.Text = string.Format("{0} : {1}", this.Text, this.filename_);
				
				this.chk_format_cell_index_.Checked = GlobalsDll.GslibExportStyle_getCellIndexHint(style);
				this.chk_format_xyz_coordinate_.Checked = GlobalsDll.GslibExportStyle_getXyzHint(style);
				this.chk_format_remove_undef_.Checked = GlobalsDll.GslibExportStyle_getDiscardUndefined(style);
				this.ed_format_undef_value_.setValue(GlobalsDll.PillarGridExportStyle_getUndefinedValue((PillarGridExportStyle*)style));
				
				// Clicking remove-undefined is routed to the base's onUpdateDependencies, so the
				// cell-index box can follow it.
				this.chk_format_remove_undef_.Click += new System.EventHandler(base.onUpdateDependencies);
			}
		}
			
		/// <summary>
		/// Remove-undefined forces cell index to be checked and locks it. Unchecking
		/// remove-undefined unlocks the box but leaves it checked.
		/// </summary>
		public override void updateDependencies()
		{
			base.updateDependencies();
			
			// Hardwire checked if remove undefined is checked.
			if (this.chk_format_remove_undef_.Checked)
			{
				this.chk_format_cell_index_.Checked = true;
				this.chk_format_cell_index_.Enabled = false;
			}
			else
			{
				this.chk_format_cell_index_.Enabled = true;
			}
		}
		
		private string filename_;
	}
}
namespace UiFormatDialogs_NS
{
	internal class GslibImportSettingsDialog_Design : UiSimpleDialog
	{
		protected internal CheckBox chk_zero_based_ijk_;
		
		protected internal UiHelper hint_;

		protected internal Label lbl_static_;
		
		protected internal UiEdit ed_format_undef_value_;
		
		protected internal UiButton btn_cancel_;
		
		protected internal UiTooltipProvider tooltips_;
		
		protected internal UiButton btn_ok_;

		public GslibImportSettingsDialog_Design()
		{
			this.InitializeComponent();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (this.components != null)
					{
						this.components.Dispose();
					}
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		/// <summary>
		/// The helper icon gets two tooltip items, a title and a description, both loaded from
		/// resources.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GslibImportSettingsDialog_Design));
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
			this.chk_zero_based_ijk_ = new System.Windows.Forms.CheckBox();
			this.hint_ = new UiBaseControls_NS.UiHelper();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.ed_format_undef_value_ = new UiBaseControls_NS.UiEdit();
			this.btn_cancel_ = new UiBaseControls_NS.UiButton();
			this.btn_ok_ = new UiBaseControls_NS.UiButton();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			// 
			// chk_zero_based_ijk_
			// 
			resources.ApplyResources(this.chk_zero_based_ijk_, "chk_zero_based_ijk_");
			this.chk_zero_based_ijk_.Name = "chk_zero_based_ijk_";
			// 
			// hint_
			// 
			resources.ApplyResources(this.hint_, "hint_");
			this.hint_.BackColor = System.Drawing.Color.Transparent;
			this.hint_.Cursor = System.Windows.Forms.Cursors.Hand;
			this.hint_.Name = "hint_";
			this.hint_.TabStop = false;
			// 
			// tooltipInfo1
			// 
			tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.ToolTip_Title;
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			// 
			// tooltipInfo2
			// 
			tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.ToolTip_Description;
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			this.tooltips_.GetTooltip(this.hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2});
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
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btn_ok_);
			this.Controls.Add(this.btn_cancel_);
			this.Controls.Add(this.ed_format_undef_value_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.hint_);
			this.Controls.Add(this.chk_zero_based_ijk_);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GslibImportSettingsDialog_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		private System.ComponentModel.IContainer components;
	}
}
namespace UiFormatDialogs_NS
{
	internal partial class GslibImportSettingsDialog : GslibImportSettingsDialog_Design
	{
		protected override UiButton getBtnOk()
		{
			return btn_ok_;
		}

		protected override UiButton getBtnCancel()
		{
			return btn_cancel_;
		}
		
		public GslibImportSettingsDialog(string filename)
		{
			this.filename_ = filename;
		}

		public GslibImportSettingsDialog()
		{
			this.filename_ = String.Empty;
		}
	
		/// <summary>
		/// Unlike the export dialog, this returns true directly on success and does not call
		/// base.apply.
		/// </summary>
		unsafe public override bool apply()
		{
			GslibImportStyle* style = this.getStyle();
			if (style == null)
			{
				return false;
			}

			// The undefined value is set through the PillarGridImportStyle API on the cast style
			// pointer.
			bool change = GlobalsDll.PillarGridImportStyle_setUndefinedValue((PillarGridImportStyle*)style, this.ed_format_undef_value_.getDouble());
			// The setter again comes before the || so that the zero-based flag is always written,
			// even after an earlier change.
			change = GlobalsDll.GslibImportStyle_setIjkZeroBased(style, this.chk_zero_based_ijk_.Checked) || change;
			if (change)
			{
				// Change notification goes to import format subject 0. If it is missing, false is
				// returned, although the style has already been updated.
				FormatSubject* subject = GlobalsDll.getImportFormatSubject(0);
				if (subject == null)
				{
					return false;
				}

				GlobalsDll.Subject_provideForChange(GlobalsDll.getProvider(), (Subject*)subject, 2147483648U, false);
			}
			
			return true;
		}

		public override unsafe void onInitialize()
		{
			base.onInitialize();
			
			GslibImportStyle* style = this.getStyle();
			if (style != null)
			{
				// This builds the same "caption : filename" form as the export dialog, using
				// Concat instead of Format.
				if (!string.Equals(this.filename_, string.Empty))
					this.Text = string.Concat(this.Text, " : ", this.filename_);
				
				this.ed_format_undef_value_.setValue(GlobalsDll.PillarGridImportStyle_getUndefinedValue((PillarGridImportStyle*)style));
				this.chk_zero_based_ijk_.Checked = GlobalsDll.GslibImportStyle_getIjkZeroBased(style);
			}
		}

		private string filename_;
	}
}
namespace UiFormatDialogs_NS
{
	internal class ExportPropertiesDialog_Design : UiBaseDialogs_NS.UiSimpleDialog
	{
		public ExportPropertiesDialog_Design()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (this.components != null)
					{
						this.components.Dispose();
					}
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		/// <summary>
		/// No components container is created here, so Dispose finds it null and only disposes the
		/// base.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportPropertiesDialog_Design));
			Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
			Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn5 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
			Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn6 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.Override @override = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			this.btn_cancel_ = new UiBaseControls_NS.UiButton();
			this.btn_ok_ = new UiBaseControls_NS.UiButton();
			this.btn_advanced_ = new UiBaseControls_NS.UiButton();
			this.list_list_ = new UiSubjectModels_NS.UiPropertyTree();
			this.btn_select_all_ = new System.Windows.Forms.CheckBox();
			this.btn_none_ = new UiBaseControls_NS.UiButton();
			((System.ComponentModel.ISupportInitialize)(this.list_list_)).BeginInit();
			this.SuspendLayout();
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
			// btn_advanced_
			// 
			resources.ApplyResources(this.btn_advanced_, "btn_advanced_");
			this.btn_advanced_.Name = "btn_advanced_";
			// 
			// list_list_
			// 
			resources.ApplyResources(this.list_list_, "list_list_");
			appearance2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			appearance2.BackColorDisabled = System.Drawing.Color.FromArgb(255, 255, 255);
			appearance2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			appearance2.ForeColorDisabled = System.Drawing.Color.FromArgb(172, 168, 153);
			this.list_list_.Appearance = appearance2;
			this.list_list_.ColumnSettings.ColumnAutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
			ultraTreeNodeColumn5.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
			ultraTreeNodeColumn5.Key = "Column 0";
			ultraTreeNodeColumn5.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
			ultraTreeNodeColumn5.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
			ultraTreeNodeColumn5.Visible = false;
			ultraTreeNodeColumn6.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.VisibleNodes;
			ultraTreeNodeColumn6.CanShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.True;
			ultraTreeNodeColumn6.Key = "Column 1";
			ultraTreeNodeColumn6.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
			ultraTreeNodeColumn6.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.None;
			ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn5);
			ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn6);
			this.list_list_.ColumnSettings.RootColumnSet = ultraTreeColumnSet1;
			this.list_list_.HideSelection = false;
			this.list_list_.Name = "list_list_";
			@override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
			@override.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnDisplay;
			this.list_list_.Override = @override;
			appearance1.BackColor = System.Drawing.SystemColors.Control;
			scrollBarLook1.ThumbAppearance = appearance1;
			this.list_list_.ScrollBarLook = scrollBarLook1;
			this.list_list_.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToFill;
			// 
			// btn_select_all_
			// 
			resources.ApplyResources(this.btn_select_all_, "btn_select_all_");
			this.btn_select_all_.Name = "btn_select_all_";
			// 
			// btn_none_
			// 
			resources.ApplyResources(this.btn_none_, "btn_none_");
			this.btn_none_.Name = "btn_none_";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.list_list_);
			this.Controls.Add(this.btn_advanced_);
			this.Controls.Add(this.btn_select_all_);
			this.Controls.Add(this.btn_none_);
			this.Controls.Add(this.btn_ok_);
			this.Controls.Add(this.btn_cancel_);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExportPropertiesDialog_Design";
			((System.ComponentModel.ISupportInitialize)(this.list_list_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		protected internal UiBaseControls_NS.UiButton btn_cancel_;
		protected internal UiBaseControls_NS.UiButton btn_ok_;
		protected internal UiBaseControls_NS.UiButton btn_advanced_;
		protected internal UiSubjectModels_NS.UiPropertyTree list_list_;
		protected internal System.Windows.Forms.CheckBox btn_select_all_;
		protected internal UiBaseControls_NS.UiButton btn_none_;

		private System.ComponentModel.Container components;
	}
}
namespace UiFormatDialogs_NS
{
	internal partial class ExportPropertiesDialog : ExportPropertiesDialog_Design
	{
		private bool eclipse_;
		private string filename_;
		private unsafe KidTag* kid_tag_;
		private unsafe ParentSubject* parent_;
		private unsafe Identifyable.ClassName* type_;
		#region Abstract Properties
		protected override UiBaseControls_NS.UiButton getBtnOk()
		{
			return btn_ok_;
		}

		protected override UiBaseControls_NS.UiButton getBtnCancel()
		{
			return btn_cancel_;
		}
		#endregion
		#region Events

		/// <summary>
		/// Acts only when the tree reports that every item is selected: it ticks select-all and
		/// locks the tree. Otherwise the selection is left alone.
		/// </summary>
		protected void onList(object sender, EventArgs e)
		{
			if (this.list_list_.isAllSelected())
			{
				// Check this button.
				this.btn_select_all_.Checked = true;
				this.list_list_.setEnable(false);
				this.updateDependencies();
			}
		}

		/// <summary>
		/// Clears the tree selection. The None button is disabled while select-all is checked, so
		/// updateDependencies here leaves the tree enabled.
		/// </summary>
		protected void onNone(object sender, EventArgs e)
		{
			this.list_list_.setAllSelected(false);
			this.updateDependencies();
		}
		
		/// <summary>
		/// The checkbox has already toggled, so updateDependencies reads its new state.
		/// </summary>
		protected void onSelectAll(object sender, EventArgs e)
		{
			this.updateDependencies();
		}

		#endregion
		#region Construction
		/// <summary>
		/// Stores the caller's kid tag pointer as given, next to the parent, filename and type.
		/// </summary>
		unsafe public ExportPropertiesDialog(ParentSubject* pParent, KidTag* pKidTag, string filename, Identifyable.ClassName* type)
		{
			// Initialize the export parent, kid tag, and context files.
			this.parent_ = pParent;
			this.kid_tag_ = pKidTag;
			this.filename_ = filename;
			this.type_ = type;
		}

		/// <summary>
		/// Instead of taking a tag, it obtains one from KidTag_createDefault.
		/// </summary>
		unsafe public ExportPropertiesDialog(ParentSubject* pParent, string filename, Identifyable.ClassName* type)
		{
			// Initialize the export parent, kid tag, and context files.
			this.kid_tag_ = GlobalsDll.KidTag_createDefault();
			this.parent_ = pParent;
			this.filename_ = filename;
			this.type_ = type;
		}

		/// <summary>
		/// Every field keeps its default: null pointers, a null filename (not empty as in the other
		/// dialogs) and a false eclipse_.
		/// </summary>
		public ExportPropertiesDialog()
		{
		}
	
		#endregion
		#region Misc
		/// <summary>
		/// A checked select-all selects every tree item, locks the tree and disables None. An
		/// unchecked one unlocks both but keeps the current selection.
		/// </summary>
		public override void updateDependencies()
		{
			if (this.btn_select_all_.Checked)
			{
				this.list_list_.setAllSelected(true);
				this.list_list_.setEnable(false);

				this.btn_none_.Enabled = false;
			}
			else
			{
				this.list_list_.setEnable(true);

				this.btn_none_.Enabled = true;
			}
		}
		#endregion
	}
}
