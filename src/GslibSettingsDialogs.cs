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
			FormatSubject* subject = GlobalsDll.getExportFormatSubject(0);
			return subject != null && subject->named_.style_ != 0 ? (GslibExportStyle*)Module1.GetStyleObject((Style*)subject->named_.style_) : null;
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
			FormatSubject* subject = GlobalsDll.getImportFormatSubject(0);
			return subject != null && subject->named_.style_ != 0 ? (GslibImportStyle*)Module1.GetStyleObject((Style*)subject->named_.style_) : null;
		}

		/// <summary>
		/// The controls show the typed settings of getStyle(), as onInitialize set them.
		/// </summary>
		public override void reset()
		{
		}
	}
}
