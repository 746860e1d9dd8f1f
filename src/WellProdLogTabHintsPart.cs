/*
 * A hints page part that keeps the layout of its base and tints label_ light green when it is
 * initialized.
 */
using System.Windows.Forms;

using UiBaseControls_NS;
using UiSubjectBaseControls_NS;
using UiWellLogModels_NS;
using UiFormatDialogs_NamingResource_NS;

namespace UiFormatDialogs_NS
{
	internal class WellProdLogTabHintsPart : WellProdLogTabHintsPart_Design
	{
		//----по стандарту----------------------------------------------------------------

        public WellProdLogTabHintsPart()
		{
		}
        public override void onInitialize()
        {
            base.onInitialize();
            // label_ must already exist, built by createControls, or this line fails; RGB
            // 192,255,192 gives a pale green.
            label_.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
        }
    }
}
