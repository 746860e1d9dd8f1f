using System;
using System.Collections.Generic;

namespace UiBase_NS
{
	/// <summary>
	/// Ids of the menu commands of this module.
	/// </summary>
	public enum CommandID
	{
		FileExport = 33131,
		FileExportRescue = 33133,
		ProjectNew = 33420,
		ProjectSave = 33425,
		ProjectClean = 33629,
		TemplatesSave = 33672,
		TemplatesLoad = 33673,
		ProjectSaveAuto = 33873,
		FileImport = 33900,
		ShowFormats = 33901
	}

	/// <summary>
	/// Marks a public void (object, EventArgs) method of a UiActions class as the handler of a
	/// menu command.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class UiCommandHandlerAttribute : Attribute
	{
		public int CommandId { get; }

		public UiCommandHandlerAttribute(int commandId)
		{
			CommandId = commandId;
		}
	}

	/// <summary>
	/// Menu and text of each command.
	/// </summary>
	public static class CommandTable
	{
		public static readonly Dictionary<int, string[]> entries_ = new Dictionary<int, string[]>
		{
			{ (int)CommandID.ProjectNew, new[] { "Project", "New" } },
			{ (int)CommandID.ProjectSave, new[] { "Project", "Save" } },
			{ (int)CommandID.ProjectSaveAuto, new[] { "Project", "Save automatically" } },
			{ (int)CommandID.ProjectClean, new[] { "Project", "Clean" } },
			{ (int)CommandID.TemplatesSave, new[] { "Project", "Save templates" } },
			{ (int)CommandID.TemplatesLoad, new[] { "Project", "Load templates" } },
			{ 33416, new[] { "Project", "GSLIB export settings" } },
			{ 33417, new[] { "Project", "GSLIB import settings" } },
			{ (int)CommandID.FileImport, new[] { "File", "Import" } },
			{ (int)CommandID.FileExport, new[] { "File", "Export" } },
			{ (int)CommandID.FileExportRescue, new[] { "File", "Export RESCUE" } }
		};
	}

	/// <summary>
	/// A group of menu commands; the main frame creates one of each concrete subclass.
	/// </summary>
	public abstract class UiActions
	{
		/// <summary>
		/// The project that the commands work on.
		/// </summary>
		protected static unsafe RootSubject* currently_selected_project_root_;

		public virtual int getOrderNumber()
		{
			return 0;
		}

		public static unsafe RootSubject* getCurrentlySelectedProjectRoot()
		{
			return currently_selected_project_root_;
		}

		/// <summary>
		/// The subject selected in the project tree, or null.
		/// </summary>
		protected static unsafe ParentSubject* getHelpScopedActiveObject()
		{
			MainFrame frame = WinFormsHelper.getMainFrame() as MainFrame;
			return frame != null ? (ParentSubject*)frame.getSelectedSubject() : null;
		}
	}

	public interface IMainFrame
	{
		void applyDefaultDocking();

		void saveDocking();
	}

	public static class WinFormsHelper
	{
		internal static IMainFrame main_frame_;

		public static bool hasMainFrame()
		{
			return main_frame_ != null;
		}

		public static IMainFrame getMainFrame()
		{
			return main_frame_;
		}
	}
}

namespace UiRoot_NS
{
}

namespace UiModel_NS
{
}

namespace UiUtils_NS
{
}

namespace UiUtilities_NS
{
}

namespace UiResources_NS
{
}

namespace UiResources
{
}


namespace UiSubjectBaseControls_NS
{
	/// <summary>
	/// A choice of the project's log templates.
	/// </summary>
	public class UiTemplateComboBox : UiBaseControls_NS.UiComboBox
	{
		public unsafe UiTemplateComboBox()
		{
			Items.AddRange(Module1.GetChildNames((NamedSubject*)Module1.GetProjectTemplateFolder(false)));
		}
	}
}

namespace UiSubjectBaseDialogs_NS
{
	/// <summary>
	/// The common information of an imported subject; the dialogs hold one without reading it.
	/// </summary>
	public class UiCommonInfo
	{
	}
}

namespace UiFormatDialogs_NS.Properties
{
	/// <summary>
	/// The module's resources by name; the dialogs read none of them.
	/// </summary>
	internal class Resources
	{
	}
}

namespace UiBaseControls_NS.Properties
{
	internal class Resources
	{
	}
}

namespace UiBaseDialogs_NS.Properties
{
}

namespace UiWells
{
}

namespace UiProject_NS
{
	/// <summary>
	/// The user's favourite settings.
	/// </summary>
	public static class FavoriteSettings
	{
		/// <summary>
		/// Whether well tops are shared between wells, so that imports can move them with a trace.
		/// </summary>
		public static bool ShareWellTops { get; set; }
	}
}

namespace UiWellLogs_NS
{
}

namespace UiWellLogModels_NS
{
}

namespace UiFormatDialogs_NamingResource_NS
{
}
