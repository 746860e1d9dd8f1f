using UiBase_NS;
using UiBaseDialogs_NS;
using UiRoot_NS;

namespace UiFormatDialogs_NS
{
	public class UiFormatDialogs
	{
		/// <summary>
		/// Registers the general lines format page as a settings page of sections type.
		/// </summary>
		public unsafe static void integrate()
		{
			fixed (char* pointer = "FormatDialogs/pageGeneralLinesFormat.ui")
			{
                SettingsPageFactory.add(false, new string(pointer),
                    SettingsPageType.SECTIONS, false, typeof(InpProcessPage));
			}
		}
	}
}
