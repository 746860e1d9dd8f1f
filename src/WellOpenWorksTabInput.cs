/*
 * A tab page around a well log table with append-row and delete-row buttons, which it hands to its
 * base through the overridden getters. The constructor passes the file name to initWellLogBase.
 * The static create method builds the page from part-creator parameters.
 */
using UiBaseControls_NS;

namespace UiFormatDialogs_NS
{
    internal partial class WellOpenWorksTabInput : WellOpenWorksTabInput_Design
    {
        protected override UiWellLogTable getTblTable()
        {
            return tbl_table_;
        }

        protected override UiButton getBtnRowDelete()
        {
            return btn_row_delete_;
        }

        protected override UiButton getBtnRowAppend()
        {
            return btn_row_append_;
        }

        public WellOpenWorksTabInput(
                string filename)
        {
            try
            {
                initWellLogBase(filename);
            }
            catch
            {
                // If initWellLogBase throws, the page is disposed and the exception is rethrown.
                Dispose();
                throw;
            }
            finally
            {
            }
        }

        public override bool isValid()
        {
            return base.isValid();
        }

        public override void onInitialize()
        {
            base.onInitialize();
        }

        /// <summary>
        /// A part is only set when there is exactly one parameter. For example, one string gives a
        /// page for that file name, while no parameters or two parameters leave the part unset.
        /// Because of the as-cast, a non-string parameter gives a null file name.
        /// </summary>
        public static new void create(object sender,
                                PartCreatorEventArgs e)
        {
            if (e.getParams() != null && e.getParams().Length == 1)
            {
                string filename = e.getParams()[0] as string;
                e.setPart(new WellOpenWorksTabInput(filename));
            }
        }
    }
}
