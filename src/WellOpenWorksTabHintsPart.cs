/*
 * After base initialization, gives step labels 1, 3 and 4 a light green background (RGB 192, 255,
 * 192). Step label 2 keeps the color it was designed with.
 */
using System.Windows.Forms;
using UiBaseControls_NS;
using UiResources;

namespace UiFormatDialogs_NS
{
    internal class WellOpenWorksTabHintsPart : WellOpenWorksTabHintsPart_Design
    {
        public WellOpenWorksTabHintsPart()
            : base()
        {

        }

        public override void onInitialize()
        {
            base.onInitialize();

            lbl_static_process_step1_.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            lbl_static_process_step3_.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            lbl_static_process_step4_.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
        }
    }
}
