/*
 * On initialize, paints process steps one, three and four light green, while step two keeps its
 * default background.
 */
namespace UiFormatDialogs_NS
{
	class WellSimpleTabHintsPart : WellSimpleTabHintsPart_Design
	{
		public WellSimpleTabHintsPart()
		{
		}

		public override void onInitialize()
		{
			lbl_static_process_step1_.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			lbl_static_process_step3_.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			lbl_static_process_step4_.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
		}
	}
}
