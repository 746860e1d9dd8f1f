/*
 * Format dialog for one file. On initialization it fills the read-only header and file-name boxes,
 * adds the settings, units and branch-hints tab parts, hooks their post-init event, and ends the
 * tabs' delayed initialization. The dialog is valid only when both the tabs and the base dialog
 * are valid. Changing the offshore flag reruns updateDependencies, which passes through to the
 * tabs. getStyle reads a style pointer from an external module.
 */
using System.Windows.Forms;
using System.IO;
using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace UiFormatDialogs_NS
{
    partial class WellSimpleMultiDevFormatDialog : WellSimpleMultiDevFormatDialog_Design
    {
        public WellSimpleMultiDevFormatDialog(string filename)
            : base()
        {
            // If storing the name fails, the partly built dialog is disposed before the exception
            // is rethrown.
            try
            {
            filename_ = filename;
            }
            catch
            {
                Dispose(true);
                
                throw;
            }

        }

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

        public override bool isValid()
        {
            // The && short-circuits, so base.isValid runs only when the tabs are valid.
            return tabs_well_dev_tabs_.isValid() && base.isValid();
        }

        public override void onInitialize()
        {
            base.onInitialize();

            // Set header.
            const int max_fmt_hdr_len = 200;
            // The header is passed with a limit of 200, and the helper fills both the header box
            // and its info label.
            ClrDialogHelper.setFileHeader(filename_, max_fmt_hdr_len, ed_format_header_, lbl_format_header_info_);

            // Only the bare name is shown; for example, "data/well.dev" shows as "well".
            ed_static_filename_trace_.setString(Path.GetFileNameWithoutExtension(filename_));

            tabs_well_dev_tabs_.addPart(new WellSimpleMultiDevSettingsTabPart(), "IDB_BUTTON_PREPROC");
            tabs_well_dev_tabs_.addPart(new WellUnitsTabPart(true), "IDB_SUBJECT_UNIT");
            tabs_well_dev_tabs_.addPart(new WellSimpleMultiDevBranchHintsTabPart(), "IDB_SUBJECT_WELL_DESIGN_ST");

            // The handler is attached after all three parts are added and before delayed
            // initialization ends.
            tabs_well_dev_tabs_.part_post_init_ += new PartPostInitEventHandler(onPartPostInit);
            tabs_well_dev_tabs_.endDelayedInitialization();
        }

        public override void updateDependencies() 
        {
            base.updateDependencies();  
            tabs_well_dev_tabs_.updateDependencies();
        }

        public unsafe Style* getStyle()
        {
            WellSimpleMultiDevFormatStyle* sty = Module1.GetCommandMultiDevStyle();
            // The Style is read 4 bytes past the start of the multi-dev style; a null style gives
            // null instead of an offset pointer.
            return (Style*)(sty == null ? null : (byte*)sty + 4);
        }

		public bool getIsOffshore()
		{
			return is_offshore_;
		}

		public void setIsOffshore(bool is_offshore)
		{
			// Only a real change triggers updateDependencies, so setting the same value again does
			// nothing.
			if (is_offshore != is_offshore_)
			{
				is_offshore_ = is_offshore;
				updateDependencies();
			}
		}

        #region Data Members

        private bool is_offshore_;
        protected string filename_;
        #endregion
    }
}
