/*
 * Binds menu commands, through UiCommandHandler ids, to file and project operations that a
 * subclass supplies as abstract members; each event handler just forwards to one of them. New and
 * Save also touch the main frame's docking, but only when the operation reports success and a main
 * frame exists. Two static values are shared by all instances: the selected project root pointer,
 * set through setCurrentlySelectedProjectRoot, and the is_core_set_ flag. The static constructor
 * clears both before any instance runs.
 */
using System;
using UiBase_NS;
using UiRoot_NS;

namespace UiFormatDialogs_NS
{
	public abstract partial class FileActions : UiActions
	{
		/// <summary>
		/// Static, so one value serves every FileActions instance; the static constructor starts it
		/// at false.
		/// </summary>
		protected static bool is_core_set_;

		/// <summary>
		/// Yields null when WinFormsHelper reports no main frame, so every caller checks for null
		/// before docking calls.
		/// </summary>
		private IMainFrame getMainFrame()
		{
			IMainFrame mainFrame;
			if (WinFormsHelper.hasMainFrame())
			{
				mainFrame = WinFormsHelper.getMainFrame();
			}
			else
			{
				mainFrame = null;
			}
			return mainFrame;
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
		/// <summary>
		/// Replaces the shared root pointer as is; the previous root is not released here.
		/// </summary>
		public unsafe static void setCurrentlySelectedProjectRoot(RootSubject* root)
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
            // release_current true gives up the old project; docking defaults are applied only
            // when the new project was made.
            if (onProjectNew(true, false))
            {
                IMainFrame mainFrame = getMainFrame();
                if (mainFrame != null)
                {
                    mainFrame.applyDefaultDocking();
                }
            }
        }
        [UiCommandHandler((int)CommandID.ProjectSave)]
        public unsafe void onProjectSave(object sender, EventArgs e)
        {
            // The current root is passed by in reference with save_as false; docking is saved only
            // after the save reports success.
            RootSubject* root = UiActions.getCurrentlySelectedProjectRoot();
            if (onProjectSave(*root, false))
            {
                IMainFrame mainFrame = getMainFrame();
                if (mainFrame != null)
                {
                    mainFrame.saveDocking();
                }
            }
        }
        [UiCommandHandler((int)CommandID.FileImport)]
        public unsafe void onFileImport(object sender, EventArgs e)
        {
            string[] filenames = null;
            // filenames starts null so the implementation may fill it; the active object is the
            // parent, with no initial directory, format type or subject vector, and not core.
            onImportInParent(ref filenames, getHelpScopedActiveObject(), null, null, false, null);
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

		protected abstract void onProjectClean();

		protected abstract void onFileExport();

		protected abstract void onFileExportRescue();

		protected abstract bool onProjectNew(bool release_current, bool is_core);

		protected unsafe abstract bool onProjectSave(in RootSubject root, bool save_as);

		protected abstract void onProjectSaveAuto();

		protected abstract void onTemplatesLoad();

		protected abstract void onTemplatesSave();

		protected unsafe abstract bool onImportInParent(ref string[] filenames, ParentSubject* parent, string init_dir, string format_type, bool is_core, SubjectVector* subjects);

		/// <summary>
		/// Clears the shared root and core flag before the first use of the class.
		/// </summary>
		static unsafe FileActions()
		{
			currently_selected_project_root_ = null;
			is_core_set_ = false;
		}
	}
}
