using UiFormatDialogs_NS;
using UiBaseControls_NS;
using Infragistics.Win;

namespace UiFormatDialogs_NS
{
	/// <summary>
	/// Contains a variable signalizing that the dialog is created as a core component.
	/// This means e.g. that this dialog will only contain property templates but not the well log data itself.
	/// </summary>
	class WellLogFormatDialogCore
	{
		// Present the log dialog as a core (neither base nor derived) component?
		public static bool is_core_ = false;
	}
}
