using System;
using System.Windows.Forms;
using UiBase_NS;
using UiSubjectModels_NS;
using UiSubjectBaseControls_NS;
using DataDictionary;
using Resources_NS;
using UiApp_NS;

namespace UiFormatDialogs_NS
{
    /// <summary> the commands implementation class for commands that need a view
    /// 1. dialogs of project related actions
    /// </summary>
    unsafe public abstract partial class FileActions : UiActions
    {
        /// <summary>
        /// Start with no selected project root and with is_core_set_ cleared.
        /// </summary>
        static FileActions()
        {
            currently_selected_project_root_ = null;
            is_core_set_ = false;
        }

        IMainFrame getMainFrame()
        {
            if (WinFormsHelper.hasMainFrame())
                return WinFormsHelper.getMainFrame();
            else return null;
        }

        [UiCommandHandler((int)CommandID.ProjectClean)]
        public void onProjectClean(object sender, EventArgs e)
        {
            onProjectClean();
        }

        [UiCommandHandler((int)CommandID.FileExport)]
        public void onFileExport(object sender, EventArgs e)
        {
            onFileExport();
        }

        [UiCommandHandler((int)CommandID.FileExportRescue)]
        public void onFileExportRescue(object sender, EventArgs e)
        {
            onFileExportRescue();
        }

        public static void setCurrentlySelectedProjectRoot(RootSubject * root)
        {
            currently_selected_project_root_ = root;
        }

        public override int getOrderNumber()
        {
            return 200;
        }

        [UiCommandHandler((int)CommandID.ProjectNew)]
        public void onProjectNew(object sender, EventArgs e)
        {
            // Reset docking to the default only when creating the project succeeded; on failure or
            // cancel the current layout is kept.
            bool ok = onProjectNew(true, false);
            if (ok)
            {
                // getMainFrame gives null when no main frame exists, so the docking step is
                // skipped rather than failing.
                IMainFrame main_frame = getMainFrame();
                if (main_frame!=null) main_frame.applyDefaultDocking();
            }
        }

        [UiCommandHandler((int)CommandID.ProjectSave)]
        public void onProjectSave(object sender, EventArgs e)
        {
            // The project is taken from getProjectRootForCommands, and the docking layout is
            // stored only after that save returns true.
            bool ok = onProjectSave(getProjectRootForCommands(), false);
            if (ok)
            {
                IMainFrame main_frame = getMainFrame();
                if (main_frame!=null) main_frame.saveDocking();
            }
        }

        [UiCommandHandler((int)CommandID.FileImport)]
        public void onFileImport(object sender, EventArgs e)
        {
            // Import from the menu passes no file names, no init dir and no format type, uses the
            // help-scoped active object as the parent, and is never core.
            onImportInParent(null, getHelpScopedActiveObject(), 0, null, false);
        }

        [UiCommandHandler((int)CommandID.ProjectSaveAuto)]
        public void onProjectSaveAuto(object sender, EventArgs e)
        {
            onProjectSaveAuto();
        }

        [UiCommandHandler((int)CommandID.TemplatesLoad)]
        public void onTemplatesLoad(object sender, EventArgs e)
        {
            onTemplatesLoad();
        }

        [UiCommandHandler((int)CommandID.TemplatesSave)]
        public void onTemplatesSave(object sender, EventArgs e)
        {
            onTemplatesSave();
        }

    }

    unsafe internal partial class FileActionsEx : FileActions
    {
        static FileActionsEx()
        {
            instance_ = null;
        }

        /// <summary>
        /// Entry point for native code to start an import. It does nothing while instance_ is null,
        /// so calls that come before an instance is set are dropped silently.
        /// </summary>
        public static void onImportInParentCallBack(string[] filenames, ParentSubject* parent, sbyte *init_dir, string format_type, bool is_core)
        {
            if (instance_!=null)
                instance_.onImportInParent(filenames, parent, init_dir, format_type, is_core);
        }

        /// <summary>
        /// Lets native code look up an import format style. It returns false when instance_ is
        /// null, so the caller sees the same result as when no style was found.
        /// </summary>
        public static bool findImportFormatStyleIfAnyCallBack(string file_type, string filename, Style ** style, bool *ok_for_all_style, ref string[] buddies)
        {
            if (instance_!=null)
                return instance_.findImportFormatStyleIfAny(file_type, filename, style, ok_for_all_style, ref buddies);
            else return false;
        }

    }
}
