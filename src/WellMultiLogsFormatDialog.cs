/*
 * Runs a dialog for reading a multi-log well file whose path is given to the constructor. The
 * buttons come from the design base class. onInitialize fills the header and name fields from that
 * path, then fills the tab container with a settings part and a units part. Validation and
 * dependency updates both go to the tab container as well as to the base.
 */
using System.Windows.Forms;
using UiBaseControls_NS;

namespace UiFormatDialogs_NS
{
    //=====================================================
    internal partial class WellMultiLogsFormatDialog : WellMultiLogsFormatDialog_Design
    {
        /// <summary>
        /// Set once by the constructor; onInitialize reads it to fill the header preview and the
        /// name field.
        /// </summary>
        protected string filename_;

        protected override UiButton getBtnOk()
        {
    	    return btn_ok_;
        }
        protected override UiButton getBtnOkAll()
        {
    	    return btn_ok_all_;
        }
        protected override UiButton getBtnCancel()
        {
    	    return btn_cancel_;
        }
        // конструктор
        //------------------------
        public WellMultiLogsFormatDialog(string filename)
        {
    	    // ok stays false only if the try body throws; the finally block then disposes the base
    	    // before the exception leaves the constructor.
    	    bool ok = false;
    	    try
    	    {
    		    filename_ = filename;
    		    ok = true;
    	    }
    	    finally
    	    {
    		    if(!ok)
    			    base.Dispose( true );
    	    }
        }

        // методы
        //------------------------
        public override bool isValid()
        {
    	    // The && stops early, so base.isValid is not called when the tab container reports
    	    // invalid.
    	    return tabs_well_log_tabs_.isValid()
                    && base.isValid();
        }
        public override void onInitialize()
        {
            base.onInitialize();
            UiBaseDialogs_NS.ClrDialogHelper.setFileHeader( filename_, 200, ed_format_header_, lbl_format_header_info_ );
            // The file name without folder or extension goes in the name field, e.g.
            // "C:\logs\well7.txt" gives "well7".
            ed_static_filename_trace_.setString( System.IO.Path.GetFileNameWithoutExtension(filename_));

            tabs_well_log_tabs_.addPart ( new WellMultiLogsSettingsTabPart(), "IDB_BUTTON_PREPROC" );
            tabs_well_log_tabs_.addPart ( new WellUnitsTabPart(false), "IDB_SUBJECT_UNIT" );
            // The handler is attached before delayed initialization ends, so it is already
            // registered when that step runs.
            tabs_well_log_tabs_.part_post_init_ += new PartPostInitEventHandler(onPartPostInit);
            tabs_well_log_tabs_.endDelayedInitialization();
        }
        public override void updateDependencies()
        {
    	    base.updateDependencies();
    	    // The base updates first and the tab parts update after it.
    	    tabs_well_log_tabs_.updateDependencies();
        }
    }
}
