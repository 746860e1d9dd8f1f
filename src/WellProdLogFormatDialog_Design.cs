/*
 * Builds the dialog's controls: a read-only header edit with its label, OK and Cancel buttons, and
 * a multiline tab control that is not a tab stop. Controls are placed using resources keyed by
 * their names. A shared-controls page is created and given resources, but it is not added to
 * Controls here.
 */
using System.ComponentModel;
using System.Windows.Forms;
using UiResources;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiSubjectModels_NS;
using UiSubjectBaseControls_NS;

namespace UiFormatDialogs_NS
{
    internal class WellProdLogFormatDialog_Design : UiSimpleDialog
    {
        private IContainer components;
        protected internal Label lbl_format_header_info_;
        protected internal UiEdit ed_format_header_;
        protected internal UiButton btn_cancel_;
        protected internal UiTabs tabs_;
        protected internal Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        protected internal UiButton btn_ok_;

        public WellProdLogFormatDialog_Design()
        {
            try
            {
                // The dialog always builds its controls in the constructor. If that fails, it is
                // disposed and the exception is rethrown.
                this.InitializeComponent();
            }
            catch
            {
                Dispose();
                throw;
            }
            finally
            {
            }
        }
        /// <summary>
        /// The null check guards the case where InitializeComponent never assigned components.
        /// </summary>
        private void disposeComponents()
        {
            IContainer container = this.components;
            if (container != null)
            {
                container.Dispose();
            }
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(
                    typeof(WellProdLogFormatDialog_Design));
            this.lbl_format_header_info_ = new System.Windows.Forms.Label();
            this.ed_format_header_ = new UiBaseControls_NS.UiEdit();
            this.btn_cancel_ = new UiBaseControls_NS.UiButton();
            this.btn_ok_ = new UiBaseControls_NS.UiButton();
            this.tabs_ = new UiBaseDialogs_NS.UiTabs();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.SuspendLayout();
            // 
            // lbl_format_header_info_
            // 
            resources.ApplyResources(this.lbl_format_header_info_, "lbl_format_header_info_");
            this.lbl_format_header_info_.Name = "lbl_format_header_info_";
            // 
            // ed_format_header_
            // 
            resources.ApplyResources(this.ed_format_header_, "ed_format_header_");
            this.ed_format_header_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ed_format_header_.Name = "ed_format_header_";
            this.ed_format_header_.ReadOnly = true;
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
            // tabs_
            // 
            this.tabs_.ActiveTab = null;
            resources.ApplyResources(this.tabs_, "tabs_");
            this.tabs_.Multiline = true;
            this.tabs_.Name = "tabs_";
            this.tabs_.SelectedIndex = 0;
            this.tabs_.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabs_.TabStop = false;
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabs_);
            this.Controls.Add(this.btn_ok_);
            this.Controls.Add(this.btn_cancel_);
            this.Controls.Add(this.ed_format_header_);
            this.Controls.Add(this.lbl_format_header_info_);
            this.Name = "WellProdLogFormatDialog_Design";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// When disposing is true, the container is released first, and the finally block still
        /// runs base disposal if that throws. When it is false, only the base is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.disposeComponents();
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
    }
}
