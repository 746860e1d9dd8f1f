using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using UiBase_NS;
using UiBaseDialogs_NS;
using globals_net_die_vc80;

namespace UiFormatDialogs_NS
{
	internal partial class FileActionsEx : FileActions
	{
        /// <summary>
        /// Static entry point that passes the import on to the live instance; returns false when
        /// there is none.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool onImportInParentCallBack(ref String[] filenames, ParentSubject* parent, String init_dir, String format_type, [MarshalAs(UnmanagedType.U1)] bool is_core, SubjectVector* subjects)
        {
            if (instance_ != null)
            {
                return instance_.onImportInParent(ref filenames, parent, init_dir, format_type, is_core, subjects);
            }
            return false;
        }

        /// <summary>
        /// Returns false when no instance is set, and leaves the style and flag pointers unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool findImportFormatStyleIfAnyCallBack(String file_type, String filename, Style** style, bool* ok_for_all_style, ref String[] buddies)
        {
            if (instance_ != null)
            {
                return instance_.findImportFormatStyleIfAny(file_type, filename, style, ok_for_all_style, ref buddies);
            }
            return false;
        }

        /// <summary>
        /// Entry point of the older native code: the same import without init dir as a string and
        /// without the list of imported subjects.
        /// </summary>
        public unsafe static void onImportInParentCallBack(string[] filenames, ParentSubject* parent, sbyte* init_dir, string format_type, bool is_core)
        {
            if (instance_ != null)
            {
                instance_.onImportInParent(ref filenames, parent, init_dir != null ? new string(init_dir) : null, format_type, is_core, null);
            }
        }

        static FileActionsEx()
        {
            instance_ = null;
        }

        /// <summary>
        /// The FileActionsEx that the main frame created; the callbacks go to it.
        /// </summary>
        internal static FileActionsEx instance_;

        private const string project_filter_ = "Project files (*.prj)|*.prj|All files (*.*)|*.*";
        private const string templates_filter_ = "Template files (*.tpl)|*.tpl|All files (*.*)|*.*";

        /// <summary>
        /// The module starts with an empty project.
        /// </summary>
        public unsafe FileActionsEx()
        {
            instance_ = this;
            if (currently_selected_project_root_ == null)
            {
                onProjectNew(false, false);
            }
        }

        protected unsafe override bool onProjectNew(bool release_current, bool is_core)
        {
            RootSubject* previous = currently_selected_project_root_;
            setCurrentlySelectedProjectRoot(Module1.NewProject());
            is_core_set_ = is_core;
            if (release_current && previous != null)
            {
                Module1.ReleaseRef(&previous->named_.subject_.shared_);
            }
            return true;
        }

        /// <summary>
        /// Writes the project file, asking for its name the first time or when save_as is set.
        /// </summary>
        protected unsafe override bool onProjectSave(in RootSubject root, bool save_as)
        {
            fixed (RootSubject* project = &root)
            {
                string filename = Module1.GetString((ResourceSlot*)&project->filename_);
                if (save_as || filename.Length == 0)
                {
                    filename = askFilename(new SaveFileDialog(), project_filter_);
                }
                if (filename == null || !writeSubjects(filename, &project->named_))
                {
                    return false;
                }
                Module1.SetString((ResourceSlot*)&project->filename_, filename);
                return true;
            }
        }

        /// <summary>
        /// Saves without asking; a project without a file is left alone.
        /// </summary>
        protected unsafe override void onProjectSaveAuto()
        {
            RootSubject* root = currently_selected_project_root_;
            if (root != null && Module1.GetString((ResourceSlot*)&root->filename_).Length != 0)
            {
                onProjectSave(*root, false);
            }
        }

        protected unsafe override void onProjectClean()
        {
            if (currently_selected_project_root_ != null)
            {
                Module1.RemoveTemporarySubjects(&currently_selected_project_root_->named_);
            }
        }

        protected unsafe override void onTemplatesSave()
        {
            NamedSubject* folder = (NamedSubject*)Module1.GetProjectTemplateFolder(false);
            string filename = folder != null ? askFilename(new SaveFileDialog(), templates_filter_) : null;
            if (filename != null)
            {
                writeSubjects(filename, folder);
            }
        }

        /// <summary>
        /// Adds the templates of a template file to the project's template folder; nothing is
        /// added from a file that cannot be read or is no template file.
        /// </summary>
        protected unsafe override void onTemplatesLoad()
        {
            string filename = askFilename(new OpenFileDialog(), templates_filter_);
            if (filename == null)
            {
                return;
            }
            string[][] lines;
            try
            {
                lines = File.ReadAllLines(filename).Select(l => l.Split('\t')).ToArray();
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                MessageBox.Show(e.Message, "Load templates", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (lines.Length == 0 || lines[0][0] != SubjectKind.LogTemplateFolder.ToString() || !lines.Skip(1).Select((line, i) => isSubjectLine(line, i + 1)).All(ok => ok))
            {
                MessageBox.Show(filename + " is no template file.", "Load templates", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int[] created = new int[lines.Length];
            created[0] = (int)Module1.GetProjectTemplateFolder(true);
            for (int i = 1; i < lines.Length; i++)
            {
                NamedSubject* subject = Module1.NewSubject((SubjectKind)Enum.Parse(typeof(SubjectKind), lines[i][0]), lines[i][1], lines[i][3] == "1");
                Module1.AddSub((NamedSubject*)created[int.Parse(lines[i][2])], subject);
                created[i] = (int)subject;
            }
        }

        /// <summary>
        /// A line of a subject below the first: kind, name, the line of its parent (an earlier
        /// one) and the temporary flag.
        /// </summary>
        private static bool isSubjectLine(string[] line, int index)
        {
            return line.Length >= 4 && Enum.TryParse(line[0], out SubjectKind kind) && int.TryParse(line[2], out int parent) && parent >= 0 && parent < index;
        }

        /// <summary>
        /// Writes the subject and all below it (or the chosen ones, those not below it too), one a
        /// line; false when the file cannot be written.
        /// </summary>
        private unsafe static bool writeSubjects(string filename, NamedSubject* top, Style* style = null, List<int> chosen = null)
        {
            List<string> lines = new List<string>();
            addLines(lines, top, 0, chosen);
            foreach (int other in chosen?.Where(subject => !Module1.IsBelow((NamedSubject*)subject, top)) ?? Enumerable.Empty<int>())
            {
                addLines(lines, (NamedSubject*)other, 0, chosen);
            }
            if (style != null)
            {
                lines.Add("Style\t" + Module1.StyleToText(style));
            }
            try
            {
                File.WriteAllLines(filename, lines);
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                MessageBox.Show(e.Message, "Save", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Adds the lines of the subject and all below it; with chosen, below the first only the
        /// chosen ones, each with the line of its nearest written parent.
        /// </summary>
        private unsafe static void addLines(List<string> lines, NamedSubject* subject, int parent_line, List<int> chosen = null)
        {
            int line = parent_line;
            if (chosen == null || lines.Count == 0 || chosen.Contains((int)subject))
            {
                line = lines.Count;
                string text = string.Join("\t", (SubjectKind)subject->kind_, Module1.GetString((ResourceSlot*)&subject->name_), parent_line, subject->temporary_);
                lines.Add(subject->style_ != 0 ? text + "\t" + Module1.StyleToText((Style*)subject->style_) : text);
            }
            SubjectVectorBase* children = (SubjectVectorBase*)&subject->children_;
            uint count = Module1.GetSubjectVectorCount(children);
            for (uint i = 0; i < count; i++)
            {
                addLines(lines, Module1.GetSubject(Module1.SubjectAt(children, i)), line, chosen);
            }
        }

        /// <summary>
        /// An import file type: its name, file filter, the kind of subject that a file of it
        /// becomes, its format dialog for a file and the style (none: no dialog), whether each
        /// file goes to a well trace that the user picks, and whether its files come in pairs (a
        /// main file and its spec file). The order is that of the import format subjects.
        /// </summary>
        private class ImportType
        {
            public string name_;
            public string filter_;
            public SubjectKind kind_;
            public Func<string, int, UiSimpleDialog> dialog_;
            public bool pick_trace_;
            public bool pairs_;
        }

        private static unsafe readonly ImportType[] import_types_ =
        {
            new ImportType { name_ = "GSLIB", filter_ = "GSLIB files (*.gslib;*.dat)|*.gslib;*.dat", kind_ = SubjectKind.Grid, dialog_ = (filename, style) => new GslibImportSettingsDialog(filename) },
            new ImportType { name_ = "Well heads", filter_ = "Well head files (*.txt;*.whd)|*.txt;*.whd", kind_ = SubjectKind.Well, dialog_ = (filename, style) => new WellSimpleFormatDialog(filename, (Style*)style) },
            new ImportType { name_ = "Well path / deviation", filter_ = "Well path files (*.dev;*.txt)|*.dev;*.txt", kind_ = SubjectKind.WellTrace, dialog_ = (filename, style) => new WellDevFormatDialog(filename) },
            new ImportType { name_ = "Multi-well deviation", filter_ = "Multi-well deviation files (*.mdev;*.txt)|*.mdev;*.txt", kind_ = SubjectKind.Well, dialog_ = (filename, style) => new WellSimpleMultiDevFormatDialog(filename) },
            new ImportType { name_ = "RMS well", filter_ = "RMS well files (*.rmswell;*.w)|*.rmswell;*.w", kind_ = SubjectKind.Well, dialog_ = (filename, style) => new WellRmsFormatDialog(filename) },
            new ImportType { name_ = "Completion logs", filter_ = "Completion log files (*.compl;*.txt)|*.compl;*.txt", kind_ = SubjectKind.WellLog, dialog_ = (filename, style) => new WellComplLogFormatDialog() },
            new ImportType { name_ = "OpenWorks well", filter_ = "OpenWorks well files (*.ow;*.txt)|*.ow;*.txt", kind_ = SubjectKind.Well, dialog_ = (filename, style) => new WellOpenWorksDialog(filename) },
            new ImportType { name_ = "Raster logs", filter_ = "Raster log images (*.tif;*.png;*.jpg)|*.tif;*.png;*.jpg", kind_ = SubjectKind.WellLog, pick_trace_ = true },
            new ImportType { name_ = "Well logs (ASCII)", filter_ = "Well log files (*.log;*.txt)|*.log;*.txt", kind_ = SubjectKind.WellLog, dialog_ = (filename, style) => new WellLogFormatDialog(filename, import_is_core_) },
            new ImportType { name_ = "Well logs (LAS/DLIS)", filter_ = "LAS/DLIS files (*.las;*.dlis)|*.las;*.dlis", kind_ = SubjectKind.WellLog, dialog_ = (filename, style) => new WellLogFormatDlisLasDialog(filename) },
            new ImportType { name_ = "Multi-well logs", filter_ = "Multi-well log files (*.mlog;*.txt)|*.mlog;*.txt", kind_ = SubjectKind.WellLog, dialog_ = (filename, style) => new WellMultiLogsFormatDialog(filename) },
            new ImportType { name_ = "Production logs", filter_ = "Production log files (*.prod;*.txt)|*.prod;*.txt", kind_ = SubjectKind.WellLog, dialog_ = (filename, style) => new WellProdLogFormatDialog(filename) },
            new ImportType { name_ = "Points", filter_ = "Point files (*.pts;*.txt)|*.pts;*.txt", kind_ = SubjectKind.Subject, dialog_ = (filename, style) => newPointsFormatDialog(filename) },
            new ImportType { name_ = "General lines", filter_ = "General line files (*.lin;*.txt)|*.lin;*.txt", kind_ = SubjectKind.Subject, dialog_ = (filename, style) => new FormatLinesGeneralDialog(filename) },
            new ImportType { name_ = "Crossplot", filter_ = "Crossplot files (*.xpl;*.txt)|*.xpl;*.txt", kind_ = SubjectKind.Subject, dialog_ = (filename, style) => new CrossplotFormatDialog(filename) },
            new ImportType { name_ = "Generic shapes", filter_ = "Shape files, each with its spec file (*.shp;*.spc)|*.shp;*.spc", kind_ = SubjectKind.Subject, dialog_ = (filename, style) => newFormatCommonDialog(), pairs_ = true }
        };

        private unsafe static UiSimpleDialog newPointsFormatDialog(string filename)
        {
            Identifyable.ClassName type = new Identifyable.ClassName();
            Module1.SetString((ResourceSlot*)&type, "Points");
            PointsFormatDialog dialog = new PointsFormatDialog(filename, &type);
            Module1.DestroyCString((ResourceSlot*)&type);
            return dialog;
        }

        private unsafe static UiSimpleDialog newFormatCommonDialog()
        {
            FileFormat.ImportConversionDesc desc = new FileFormat.ImportConversionDesc { show_force_negative_option_ = true, show_xy_conversion_option_ = true, show_z_conversion_option_ = true };
            return new FormatCommonDialog(null, &desc);
        }

        /// <summary>
        /// The spec file of each main file of the running import, for types whose files come in
        /// pairs.
        /// </summary>
        private static readonly Dictionary<string, string> buddies_ = new Dictionary<string, string>();

        /// <summary>
        /// Whether the running import is a core one (the well log dialog then shows templates
        /// only).
        /// </summary>
        private static bool import_is_core_;

        /// <summary>
        /// An export type: its file filter and its export dialog for a subject and a file. The
        /// order is that of the export format subjects.
        /// </summary>
        private class ExportType
        {
            public string filter_;
            public Func<int, string, UiSimpleDialog> dialog_;
        }

        private static unsafe readonly ExportType[] export_types_ =
        {
            new ExportType { filter_ = "GSLIB files (*.gslib)|*.gslib", dialog_ = (subject, filename) => new GslibExportSettingsDialog(filename) },
            new ExportType { filter_ = "RESCUE files (*.rescue)|*.rescue", dialog_ = (subject, filename) => new ExportGridDialog((GlobalGridSubject*)subject, filename, null) },
            new ExportType { filter_ = "Well log files (*.las)|*.las", dialog_ = (subject, filename) => new WellLogExportDialog(filename, (NamedSubject*)subject) },
            new ExportType { filter_ = "Property files (*.prop)|*.prop", dialog_ = (subject, filename) => new ExportPropertiesDialog((ParentSubject*)subject, filename, null) },
            new ExportType { filter_ = "Well connection files (*.wcon)|*.wcon", dialog_ = (subject, filename) => newConnectionDialog((NamedSubject*)subject, filename) }
        };

        private unsafe static UiSimpleDialog newConnectionDialog(NamedSubject* grid, string filename)
        {
            WellSimulationConnectionExportDialog dialog = new WellSimulationConnectionExportDialog();
            dialog.setSubject(grid);
            dialog.setFilename(filename);
            return dialog;
        }

        private const int rescue_export_ = 1;

        /// <summary>
        /// Lists the import file types.
        /// </summary>
        [UiCommandHandler((int)CommandID.ShowFormats)]
        public void onShowFormats(object sender, EventArgs e)
        {
            MessageBox.Show(string.Join(Environment.NewLine, import_types_.Select(t => t.filter_.Split('|')[0])), "Import formats", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Imports the files, asking for them when none are given, into the parent (the project
        /// when there is none); true when a file was imported.
        /// </summary>
        protected unsafe override bool onImportInParent(ref string[] filenames, ParentSubject* parent, string init_dir, string format_type, bool is_core, SubjectVector* subjects)
        {
            int type = Array.FindIndex(import_types_, t => t.name_ == format_type);
            if (filenames == null || filenames.Length == 0)
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Multiselect = true;
                    dialog.InitialDirectory = init_dir ?? "";
                    dialog.Filter = string.Join("|", import_types_.Select(t => t.filter_));
                    dialog.FilterIndex = type + 1;
                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }
                    filenames = dialog.FileNames;
                    type = dialog.FilterIndex - 1;
                }
            }
            if (type < 0)
            {
                return false;
            }
            NamedSubject* target = parent != null ? (NamedSubject*)parent : &currently_selected_project_root_->named_;
            import_is_core_ = is_core;
            SubjectVector* traces = null;
            if (import_types_[type].kind_ == SubjectKind.WellTrace && filenames.Length > 1 && (traces = matchWellTraces(filenames)) == null
                || import_types_[type].pairs_ && (filenames = matchBuddies(filenames)) == null)
            {
                return false;
            }
            bool ok_for_all = false;
            bool imported = false;
            for (int i = 0; i < filenames.Length; i++)
            {
                NamedSubject* trace = traces != null ? Module1.GetSubject(Module1.SubjectAt(traces, (uint)i)) : null;
                // A file of several that goes with no trace goes to a new well.
                NamedSubject* file_target = traces != null && trace == null ? &WellTraceFolder.get(0, true)->named_
                    : import_types_[type].pick_trace_ ? pickWellTrace(target, filenames[i]) : target;
                SubjectKind kind = import_types_[type].kind_;
                if (file_target != null && kind == SubjectKind.Grid && file_target->kind_ == (int)SubjectKind.Grid)
                {
                    // A grid file imported into a grid is a property of the grid.
                    file_target = &Module1.AsPillarGridSubject(file_target)->getPropertyFolder()->named_;
                    kind = SubjectKind.Property;
                }
                if (file_target != null)
                {
                    imported = Module1.ImportFile(import_types_[type].name_, filenames[i], kind, file_target, &ok_for_all, subjects, trace) || imported;
                }
            }
            if (traces != null)
            {
                Module1.ClearSubjects(traces);
                Module1.delete(traces);
            }
            return imported;
        }

        /// <summary>
        /// Lets the user pair the files with well traces of the project (or new wells); the
        /// chosen trace of each file, or null when the dialog was cancelled.
        /// </summary>
        private unsafe static SubjectVector* matchWellTraces(string[] filenames)
        {
            StringVector* names = Module1.NewStringVector(filenames);
            SubjectVector* traces = Module1.NewSubjectVector(filenames.Length);
            bool ok;
            using (MatchFilenameWellDialog dialog = new MatchFilenameWellDialog(names, traces, WellFileMatchStyle.get(), true, false))
            {
                ok = dialog.execute() == DialogResult.OK;
            }
            Module1.ReleaseAll(names);
            Module1.delete(names);
            if (!ok)
            {
                Module1.ClearSubjects(traces);
                Module1.delete(traces);
                return null;
            }
            return traces;
        }

        /// <summary>
        /// Lets the user pair each main file with its spec file; the main files (their spec files
        /// noted in buddies_), or null when the files cannot be paired or the dialog was cancelled.
        /// </summary>
        private unsafe static string[] matchBuddies(string[] filenames)
        {
            StringVector* names = Module1.NewStringVector(filenames);
            string[] pairs;
            using (MatchBuddyFilenamesDialog dialog = new MatchBuddyFilenamesDialog(names))
            {
                DialogResult result = dialog.execute();
                if (result == DialogResult.None)
                {
                    MessageBox.Show("Files of this type come in pairs: choose each main file with its spec file.", "Import", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                pairs = result == DialogResult.OK ? Module1.ToStringArray(names) : null;
            }
            Module1.ReleaseAll(names);
            Module1.delete(names);
            buddies_.Clear();
            for (int i = 0; pairs != null && i < pairs.Length; i += 2)
            {
                buddies_[pairs[i]] = pairs[i + 1];
            }
            return pairs?.Where((file, i) => i % 2 == 0).ToArray();
        }

        /// <summary>
        /// The well trace that the user picks for the file, or null.
        /// </summary>
        private unsafe static NamedSubject* pickWellTrace(NamedSubject* parent, string filename)
        {
            using (SmartRasterDialog dialog = new SmartRasterDialog((WellTraceSubFolder*)parent, filename, Path.GetFileNameWithoutExtension(filename)))
            {
                return dialog.execute() == DialogResult.OK ? (NamedSubject*)dialog.getWellTrace() : null;
            }
        }

        /// <summary>
        /// Gives the remembered style of the file type and shows its format dialog for the file,
        /// unless OK for all was chosen before; false when there is no style or the dialog was
        /// cancelled.
        /// </summary>
        internal unsafe bool findImportFormatStyleIfAny(string file_type, string filename, Style** style, bool* ok_for_all_style, ref string[] buddies)
        {
            int type = Array.FindIndex(import_types_, t => t.name_ == file_type);
            Style* remembered = Module1.GetFormatStyle(GlobalsDll.getImportFormatSubject(type));
            if (remembered == null)
            {
                return false;
            }
            *(int*)style = (int)remembered;
            if (import_types_[type].pairs_ && buddies_.TryGetValue(filename, out string buddy))
            {
                buddies = new[] { buddy };
            }
            if (*ok_for_all_style || import_types_[type].dialog_ == null)
            {
                return true;
            }
            using (UiSimpleDialog dialog = import_types_[type].dialog_(filename, (int)remembered))
            {
                return executeWithStyle(remembered, dialog, ok_for_all_style);
            }
        }

        /// <summary>
        /// Exports the selected subject in the chosen type to the chosen file.
        /// </summary>
        protected unsafe override void onFileExport()
        {
            NamedSubject* subject = (NamedSubject*)getHelpScopedActiveObject();
            if (subject != null)
            {
                exportSubject(subject, -1);
            }
        }

        /// <summary>
        /// Exports the selected grid as RESCUE.
        /// </summary>
        protected unsafe override void onFileExportRescue()
        {
            NamedSubject* subject = (NamedSubject*)getHelpScopedActiveObject();
            if (subject == null || subject->kind_ != (int)SubjectKind.Grid)
            {
                MessageBox.Show("Select a grid to export.", "Export RESCUE", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            exportSubject(subject, rescue_export_);
        }

        /// <summary>
        /// Asks for the file (and the type, when type is -1), shows the export dialog of the type
        /// with its style, and writes the subject with the style's settings.
        /// </summary>
        private unsafe void exportSubject(NamedSubject* subject, int type)
        {
            string filename;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = type < 0 ? string.Join("|", export_types_.Select(t => t.filter_)) : export_types_[type].filter_;
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                filename = dialog.FileName;
                type = type < 0 ? dialog.FilterIndex - 1 : type;
            }
            Style* style = Module1.GetFormatStyle(GlobalsDll.getExportFormatSubject(type));
            using (UiSimpleDialog dialog = export_types_[type].dialog_((int)subject, filename))
            {
                if (style != null && executeWithStyle(style, dialog, null) && executeUnits(style))
                {
                    writeSubjects(filename, subject, style, (dialog as IExportChoice)?.getExportedSubjects());
                }
            }
        }

        /// <summary>
        /// Shows the dialog with the style as the command style; true when it was closed with OK
        /// or OK for all (which ok_for_all, when given, receives).
        /// </summary>
        private unsafe static bool executeWithStyle(Style* style, UiSimpleDialog dialog, bool* ok_for_all)
        {
            Module1.SetCommandStyle(style);
            try
            {
                if (dialog.execute() != DialogResult.OK)
                {
                    return false;
                }
                if (ok_for_all != null)
                {
                    *ok_for_all = dialog.isOkForAll();
                }
                return true;
            }
            finally
            {
                Module1.SetCommandStyle(null);
            }
        }

        /// <summary>
        /// Shows the units of an export style that has units; true when it has none or the dialog
        /// was closed with OK.
        /// </summary>
        private unsafe static bool executeUnits(Style* style)
        {
            if (Module1.UnitBaseStyle_cast(&style->style_) == null)
            {
                return true;
            }
            using (ExportUnitsDialog units = new ExportUnitsDialog(style, true))
            {
                return executeWithStyle(style, units, null);
            }
        }

        /// <summary>
        /// The file the user chose, or null when the dialog was cancelled.
        /// </summary>
        private static string askFilename(FileDialog dialog, string filter)
        {
            using (dialog)
            {
                dialog.Filter = filter;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }
	}
}
