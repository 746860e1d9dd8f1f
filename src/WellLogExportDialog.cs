/*
 * Dialog for exporting well logs to the file name passed to the constructor, with the logs listed
 * in a tree that can be fully selected or cleared. updateDependencies switches the depth inputs by
 * the depth-type combo: MD shows the start-depth and step fields, and any other choice shows the
 * log template combo.
 */
using System;
using System.Windows.Forms;

using UiBaseControls_NS;

namespace UiFormatDialogs_NS
{
    internal partial class WellLogExportDialog : WellLogExportDialog_Design
    {
        private string filename_;

        /// <summary>
        /// These values are compared against cb_depth_type_.getInt(), so they have to match the
        /// combo's item values.
        /// </summary>
        private enum DepthType
        {
            MD = 0,
            SELECTION = 1,
        }

        protected override UiButton getBtnOk()
        {
            return btn_ok_;
        }

        protected override UiButton getBtnCancel()
        {
            return btn_cancel_;
        }

        protected void onNone(object sender, System.EventArgs e)
        {
            unsafe
            {
                tree_list_logs_.setAllSelected(false);
            }
        }

        protected void onSelectAll(object sender, System.EventArgs e)
        {
            unsafe
            {
                tree_list_logs_.setAllSelected(true);
            }
        }

        public WellLogExportDialog(string filename)
		{
            // ok stays false if the try block throws, so finally disposes the partly built dialog
            // while the exception still propagates.
            bool ok = false;
            try
            {
			filename_ = filename;
                ok = true;
            }
            finally
            {
                if (ok == false)
                    base.Dispose(true);
            }
		}

        public override void updateDependencies()
        {
            base.updateDependencies();

            // For example, a combo value of 1 makes bSpecifyMd false, which shows cb_log_ and its
            // label and hides both MD fields and their labels.
            bool bSpecifyMd = (cb_depth_type_.getInt() == (int)DepthType.MD);

            cb_log_.Visible = !bSpecifyMd;
            lbl_log_.Visible = !bSpecifyMd;

            ed_depth_start_md_.Visible = bSpecifyMd;
            ed_depth_md_step_.Visible = bSpecifyMd;
            lbl_static_1_.Visible = bSpecifyMd;
            lbl_static_2_.Visible = bSpecifyMd;
        }
    }
}
