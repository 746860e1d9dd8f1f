/*
 * integrate registers the general-lines format settings page as a SECTIONS page built from
 * InpProcessPage.
 */
using UiBase_NS;
using UiBaseDialogs_NS;
using UiRoot_NS;

namespace UiFormatDialogs_NS
{
	public class UiFormatDialogs
	{
		public static void integrate()
		{
                SettingsPageFactory.add(false, "FormatDialogs/pageGeneralLinesFormat.ui",
                    SettingsPageType.SECTIONS, false, typeof(InpProcessPage));
		}
	}
}
