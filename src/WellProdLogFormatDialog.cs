/*
 * A dialog with OK and Cancel buttons, which it hands to its base through the overridden getters.
 * It stores a file name. Validation and dependency updates are passed to the tab control as well
 * as to the base dialog.
 */
using System;
using UiBaseControls_NS;

namespace UiFormatDialogs_NS
{
    internal partial class WellProdLogFormatDialog : WellProdLogFormatDialog_Design
    {
        /// <summary>
        /// Holds the constructor's file name, or an empty string when the parameterless constructor
        /// is used.
        /// </summary>
        private string filename_;
        protected override UiButton getBtnOk()
        {
            return btn_ok_;
        }

        protected override UiButton getBtnCancel()
        {
            return btn_cancel_;
        }

        public WellProdLogFormatDialog(string file_name)
        {
            try
            {
                filename_ = file_name;
            }
            catch
            {
                // If construction fails, the dialog is disposed and the exception is rethrown.
                Dispose();
                throw;
            }
            finally
            {
            }
        }

        public WellProdLogFormatDialog()
        {
            try
            {
                filename_ = String.Empty;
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

        public override bool isValid()
        {
            // Because && short-circuits, base.isValid only runs when the tabs are valid.
            return tabs_.isValid() &&
                    base.isValid();
        }

        public override void updateDependencies()
        {
            base.updateDependencies();
            // Runs after the base update, so the tabs refresh last.
            tabs_.updateDependencies();
        }
    }
}
