/*
 * Binds two numeric command ids to opening the GSLIB export and import settings dialogs, with no
 * file given; sort order number 3400.
 */
using System;
using UiBase_NS;
using UiBaseDialogs_NS;

namespace UiFormatDialogs_NS
{
	internal class FormatSettingsActions : UiActions
	{
		[UiCommandHandler(33416)]
		public void onProjectGslibExportSettings(object sender, EventArgs e)
		{
			new GslibExportSettingsDialog().execute();
		}

		public FormatSettingsActions()
		{
		}

		public override int getOrderNumber()
		{
			return 3400;
		}

		[UiCommandHandler(33417)]
		public void onProjectGslibImportSettings(object sender, EventArgs e)
		{
			new GslibImportSettingsDialog().execute();
		}
	}
}
