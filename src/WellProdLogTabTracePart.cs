/*
 * A trace page part that stores a file name at construction and leaves initialization and
 * dependency updates to its designer base.
 */
using System.Windows.Forms;

using UiBaseControls_NS;
using UiSubjectBaseControls_NS;
using UiWellLogModels_NS;
using UiFormatDialogs_NamingResource_NS;

namespace UiFormatDialogs_NS
{
	internal class WellProdLogTabTracePart : WellProdLogTabTracePart_Design
	{
        /// <summary>
        /// The file name passed to the constructor; create never passes null, but a direct caller
        /// could.
        /// </summary>
        string filename_;
		//----по стандарту----------------------------------------------------------------

        public WellProdLogTabTracePart(string filename)
		{
			try
			{
                filename_ = filename;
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
        /// <summary>
        /// Sets no part unless the first parameter is a string file name.
        /// </summary>
        new public static void create(object sender, PartCreatorEventArgs e)
        {
            // A null or empty parameter array returns before element 0 is read, so no index error
            // occurs.
            if (e.getParams() == null || e.getParams().Length == 0) return;
            string filename = e.getParams()[0] as string;
            if (filename == null) return;

            e.setPart(new WellProdLogTabTracePart(filename));
        }
    }
}
