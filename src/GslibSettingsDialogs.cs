using globals_net_die_vc80;

namespace UiFormatDialogs_NS
{
	internal partial class GslibExportSettingsDialog
	{
		/// <summary>
		/// The GSLIB export style of the project (GSLIB is the first export type), or null.
		/// </summary>
		public unsafe GslibExportStyle* getStyle()
		{
			Style* style = Module1.GetFormatStyle(GlobalsDll.getExportFormatSubject(0));
			return style != null ? (GslibExportStyle*)Module1.GetStyleObject(style) : null;
		}

		/// <summary>
		/// The controls show the typed settings of getStyle(), as onInitialize set them.
		/// </summary>
		public override void reset()
		{
		}
	}

	internal partial class GslibImportSettingsDialog
	{
		/// <summary>
		/// The GSLIB import style of the project (GSLIB is the first import type), or null.
		/// </summary>
		public unsafe GslibImportStyle* getStyle()
		{
			Style* style = Module1.GetFormatStyle(GlobalsDll.getImportFormatSubject(0));
			return style != null ? (GslibImportStyle*)Module1.GetStyleObject(style) : null;
		}

		/// <summary>
		/// The controls show the typed settings of getStyle(), as onInitialize set them.
		/// </summary>
		public override void reset()
		{
		}
	}
}
