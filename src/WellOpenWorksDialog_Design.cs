/*
 * Builds the dialog's controls: OK, OK-all and Cancel buttons, a read-only header text box with
 * its label, and a multiline tab control. Each control is placed using resources keyed by its
 * name. The components container created here is released when the dialog is disposed.
 */
using System.Windows.Forms;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using System.ComponentModel;
using System.Drawing;

namespace UiFormatDialogs_NS
{
    internal class WellOpenWorksDialog_Design : UiSimpleDialog
    {
        private IContainer components;
        protected internal UiButton btn_ok_all_;
        protected internal UiTextBox ed_format_header_;
        protected internal Label lbl_format_header_info_;
        protected internal UiButton btn_cancel_;
        protected internal UiButton btn_ok_;
        protected internal UiTabs tabs_well_simple_tabs_;

        public WellOpenWorksDialog_Design()
        {
            try
            {
                // Unlike the page parts, the dialog always builds its controls in the constructor.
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
        /// The null check matters because components is only assigned inside InitializeComponent.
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
            ComponentResourceManager res =
                new System.ComponentModel.ComponentResourceManager(
                    typeof(WellOpenWorksDialog_Design));
            this.btn_ok_all_ = new UiBaseControls_NS.UiButton();
            this.ed_format_header_ = new UiBaseControls_NS.UiTextBox();
            this.lbl_format_header_info_ = new System.Windows.Forms.Label();
            this.btn_cancel_ = new UiBaseControls_NS.UiButton();
            this.btn_ok_ = new UiBaseControls_NS.UiButton();
            this.tabs_well_simple_tabs_ =
                new UiBaseDialogs_NS.UiTabs();
            this.SuspendLayout();
            // 
            // btn_ok_all_
            // 
            res.ApplyResources(this.btn_ok_all_, "btn_ok_all_");
            this.btn_ok_all_.Name = "btn_ok_all_";
            // 
            // ed_format_header_
            // 
            res.ApplyResources(this.ed_format_header_, "ed_format_header_");
            this.ed_format_header_.Name = "ed_format_header_";
            this.ed_format_header_.ReadOnly = true;
            // 
            // lbl_format_header_info_
            // 
            res.ApplyResources(this.lbl_format_header_info_, "lbl_format_header_info_");
            this.lbl_format_header_info_.Name = "lbl_format_header_info_";
            // 
            // btn_cancel_
            // 
            res.ApplyResources(this.btn_cancel_, "btn_cancel_");
            this.btn_cancel_.Name = "btn_cancel_";
            // 
            // btn_ok_
            // 
            res.ApplyResources(this.btn_ok_, "btn_ok_");
            this.btn_ok_.Name = "btn_ok_";
            // 
            // tabs_well_simple_tabs_
            // 
            this.tabs_well_simple_tabs_.ActiveTab = null;
            res.ApplyResources(this.tabs_well_simple_tabs_, "tabs_well_simple_tabs_");
            this.tabs_well_simple_tabs_.Multiline = true;
            this.tabs_well_simple_tabs_.Name = "tabs_well_simple_tabs_";
            this.tabs_well_simple_tabs_.SelectedIndex = 0;
            this.tabs_well_simple_tabs_.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            // 
            // $this
            // 
            res.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabs_well_simple_tabs_);
            this.Controls.Add(this.btn_ok_);
            this.Controls.Add(this.btn_cancel_);
            this.Controls.Add(this.lbl_format_header_info_);
            this.Controls.Add(this.ed_format_header_);
            this.Controls.Add(this.btn_ok_all_);
            this.Name = "WellOpenWorksDialog_Design";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// When disposing is true, the container is released first, and the finally block makes
        /// sure base disposal runs even if that throws. When it is false, only the base is
        /// disposed.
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
