/*
 * An input page part that hands its table and its row append and delete buttons to the well-log
 * base page through getter overrides. It is loaded from a file name given at construction.
 */
using System.Windows.Forms;

using UiBaseControls_NS;
using UiSubjectBaseControls_NS;
using UiWellLogModels_NS;
using UiFormatDialogs_NamingResource_NS;

namespace UiFormatDialogs_NS
{
	internal partial class WellProdLogTabInputPart : WellProdLogTabInputPart_Design
	{
		//----по стандарту----------------------------------------------------------------

        protected override UiWellLogTable getTblTable() { return tbl_table_; }
        protected override UiButton getBtnRowDelete() { return btn_row_delete_; }
        protected override UiButton getBtnRowAppend() { return btn_row_append_; }
		/// <summary>
		/// If initWellLogBase throws, the partly built part is disposed before the exception
		/// propagates.
		/// </summary>
		public WellProdLogTabInputPart(string filename)
		{
			try
			{
				initWellLogBase(filename);
			}
			catch
			{
				base.Dispose(true);
				throw;
            }
		}
        public override void onInitialize()
        {
            base.onInitialize();
        }
        public override void updateDependencies()
        {
            base.updateDependencies();
        }
        new public static void create(object sender, PartCreatorEventArgs e)
        {
            // Creation is skipped, leaving the event without a part, when the parameters are
            // missing or the first one is not a string.
            if (e.getParams() == null || e.getParams().Length == 0) return;
            string filename = e.getParams()[0] as string;
            if (filename == null) return;

            e.setPart(new WellProdLogTabInputPart(filename));
        }
    }
}
