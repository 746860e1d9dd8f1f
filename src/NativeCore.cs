using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

// The program's native core as Module1 sees it: reference-counted objects and subjects, laid out
// as the 32-bit build laid them out (int fields only, addresses kept as int).

/// <summary>
/// Reference counter embedded in every shared native object; AddRef adds and ReleaseRef releases.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct Shared
{
	public int count_;
}

/// <summary>
/// The identity part of a native object: its counter, and how far it sits from the object's start
/// (the object's kind is the first word there).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct Identifyable
{
	public Shared shared_;
	public int top_;

	/// <summary>
	/// The object as a well trace subject, or null.
	/// </summary>
	public unsafe WellTraceSubject* getWellTraceSubject()
	{
		fixed (Identifyable* self = &this)
		{
			NamedSubject* top = (NamedSubject*)((byte*)self - top_);
			return top->kind_ == (int)SubjectKind.WellTrace ? (WellTraceSubject*)top : null;
		}
	}

	/// <summary>
	/// The object as a well path style, or, for a subject, the well path style it holds; or null.
	/// </summary>
	public unsafe WellPathBaseStyle* getWellPathBaseStyle()
	{
		fixed (Identifyable* self = &this)
		{
			byte* top = (byte*)self - top_;
			if (top_ == 4)
			{
				top = ((NamedSubject*)top)->style_ != 0 ? (byte*)Module1.GetStyleObject((Style*)((NamedSubject*)top)->style_) : null;
			}
			return top != null && System.Array.IndexOf(Module1.well_path_styles_, (StyleKind)(*(int*)top)) >= 0 ? (WellPathBaseStyle*)top : null;
		}
	}

	/// <summary>
	/// The name of a class of objects (CString slot).
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct ClassName
	{
		public int name_;
	}
}

public enum SubjectKind
{
	None,
	Root,
	WellFolder,
	LogTemplateFolder,
	DatumFolder,
	GridFolder,
	Well,
	WellTrace,
	WellLog,
	LogTemplate,
	Datum,
	Grid,
	Subject,
	ImportFormats,
	ExportFormats,
	Format,
	PropertyFolder,
	Property
}

/// <summary>
/// A subject of the project: kind (+0), identity (+4), name (CString slot), parent, children,
/// style and the temporary flag.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct NamedSubject
{
	public int kind_;
	public Identifyable subject_;
	public int name_;
	public int parent_;
	public SubjectVector children_;
	public int style_;
	public int temporary_;
	public UniqueTag tag_;
}

[StructLayout(LayoutKind.Sequential)]
public struct ParentSubject
{
	public NamedSubject named_;
}

[StructLayout(LayoutKind.Sequential)]
public struct RootSubject
{
	public NamedSubject named_;
	public int filename_;
}

[StructLayout(LayoutKind.Sequential)]
public struct Subject
{
	public NamedSubject named_;
}

/// <summary>
/// The subject that holds the remembered style of one import or export type.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct FormatSubject
{
	public NamedSubject named_;
}

[StructLayout(LayoutKind.Sequential)]
public struct GlobalGridSubject
{
	public NamedSubject named_;
}

/// <summary>
/// A well trace; the deviation style it was imported with is the style it holds.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct WellTraceSubject
{
	public NamedSubject named_;

	public unsafe WellDevFormatStyle* getWellDevFormatStyle()
	{
		fixed (WellTraceSubject* self = &this)
		{
			return (WellDevFormatStyle*)((Identifyable*)((byte*)self + 4))->getWellPathBaseStyle();
		}
	}
}

/// <summary>
/// A well: the folder of its well traces.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct WellTraceSubFolder
{
	public NamedSubject named_;
}

/// <summary>
/// The project's wells folder, where the well traces are found.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct WellTraceFolder
{
	public NamedSubject named_;

	/// <summary>
	/// The wells folder of the current project (the index-th, made when missing and create is
	/// set), or null.
	/// </summary>
	public static unsafe WellTraceFolder* get(int index, bool create)
	{
		NamedSubject* root = (NamedSubject*)UiBase_NS.UiActions.getCurrentlySelectedProjectRoot();
		NamedSubject* folder = root != null ? Module1.FindChildByKind(root, SubjectKind.WellFolder) : null;
		if (folder == null && root != null && create)
		{
			folder = Module1.NewSubject(SubjectKind.WellFolder, "Wells", false);
			Module1.AddSub(root, folder);
		}
		return (WellTraceFolder*)folder;
	}

	/// <summary>
	/// Removes the subject from its parent below this folder; the flags are unused.
	/// </summary>
	public unsafe void removeSub(NamedSubject* subject, int flags)
	{
		if (subject != null && subject->parent_ != 0)
		{
			Module1.RemoveSub((NamedSubject*)subject->parent_, subject);
		}
	}
}

/// <summary>
/// A subject of a generic shape (points, lines and the like) that a file becomes.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct ShapeSubject
{
	public NamedSubject named_;
}

/// <summary>
/// A grid; its properties are in its property folder.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct PillarGridSubject
{
	public NamedSubject named_;

	/// <summary>
	/// The grid's property folder, made when the grid has none.
	/// </summary>
	public unsafe PropertyFolder* getPropertyFolder()
	{
		fixed (PillarGridSubject* self = &this)
		{
			NamedSubject* folder = Module1.FindChildByKind(&self->named_, SubjectKind.PropertyFolder);
			if (folder == null)
			{
				folder = Module1.NewSubject(SubjectKind.PropertyFolder, "Properties", false);
				Module1.AddSub(&self->named_, folder);
			}
			return (PropertyFolder*)folder;
		}
	}
}

[StructLayout(LayoutKind.Sequential)]
public struct PropertyFolder
{
	public NamedSubject named_;
}

/// <summary>
/// A datum: the depth (TVD), elevation, time and velocity that depths and times refer to.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct DatumSubject
{
	public NamedSubject named_;
	public double tvd_;
	public double elevation_;
	public double time_;
	public double velocity_;
	public bool is_subject_velocity_;
}

[StructLayout(LayoutKind.Sequential)]
public struct LogTemplateFolder
{
	public NamedSubject named_;
}

[StructLayout(LayoutKind.Sequential)]
public struct LogTemplateSubject
{
	public NamedSubject named_;
}

internal partial class Module1
{
	private static uint last_tag_;

	/// <summary>
	/// Adds one reference; null is allowed.
	/// </summary>
	internal static unsafe void AddRef(Shared* shared)
	{
		if (shared != null)
		{
			shared->count_++;
		}
	}

	/// <summary>
	/// Releases one reference; null is allowed. The last release destroys the object.
	/// </summary>
	internal static unsafe void ReleaseRef(Shared* shared)
	{
		if (shared != null && --shared->count_ == 0)
		{
			DestroyObject((byte*)shared - ((Identifyable*)shared)->top_);
		}
	}

	internal static unsafe void ReleaseRef(uint shared)
	{
		ReleaseRef((Shared*)shared);
	}

	private static unsafe void DestroyObject(byte* top)
	{
		if (*(int*)top >= (int)StyleKind.GslibImport)
		{
			DestroyCString((ResourceSlot*)&((PillarGridExportStyle*)top)->style_.values_);
			delete(top);
			return;
		}
		NamedSubject* subject = (NamedSubject*)top;
		SetSubjectStyle(subject, null);
		ClearSubjects(&subject->children_);
		DestroyCString((ResourceSlot*)&subject->name_);
		if (subject->kind_ == (int)SubjectKind.Root)
		{
			DestroyCString((ResourceSlot*)&((RootSubject*)subject)->filename_);
		}
		delete(top);
	}

	/// <summary>
	/// A new subject with no references yet; size is that of the kind's struct.
	/// </summary>
	internal static unsafe NamedSubject* NewSubject(SubjectKind kind, string name, bool temporary, uint size)
	{
		NamedSubject* subject = (NamedSubject*)@new(size);
		subject->kind_ = (int)kind;
		subject->subject_.top_ = 4;
		SetString((ResourceSlot*)&subject->name_, name);
		InitSubjects(&subject->children_);
		subject->temporary_ = temporary ? 1 : 0;
		subject->tag_.data1_ = ++last_tag_;
		return subject;
	}

	internal static unsafe NamedSubject* NewSubject(SubjectKind kind, string name, bool temporary)
	{
		return NewSubject(kind, name, temporary, kind == SubjectKind.Datum ? (uint)sizeof(DatumSubject) : (uint)sizeof(NamedSubject));
	}

	/// <summary>
	/// A new project: the root, with one reference for its owner, and its folders.
	/// </summary>
	internal static unsafe RootSubject* NewProject()
	{
		NamedSubject* root = NewSubject(SubjectKind.Root, "Project", false, (uint)sizeof(RootSubject));
		AddRef(&root->subject_.shared_);
		AddSub(root, NewSubject(SubjectKind.WellFolder, "Wells", false));
		AddSub(root, NewSubject(SubjectKind.LogTemplateFolder, "Log templates", false));
		AddSub(root, NewSubject(SubjectKind.DatumFolder, "Datums", false));
		AddSub(root, NewSubject(SubjectKind.GridFolder, "Grids", false));
		AddFormats(root, SubjectKind.ImportFormats, "Import formats", import_styles_);
		AddFormats(root, SubjectKind.ExportFormats, "Export formats", export_styles_);
		return (RootSubject*)root;
	}

	/// <summary>
	/// The style kinds of the import file types and of the export types, in the order of their
	/// format subjects.
	/// </summary>
	internal static readonly StyleKind[] import_styles_ = { StyleKind.GslibImport, StyleKind.WellSimpleImport, StyleKind.WellDevImport, StyleKind.WellMultiDevImport, StyleKind.WellRmsImport, StyleKind.WellComplLogImport, StyleKind.WellOpenWorksImport, StyleKind.RasterLogImport, StyleKind.WellLogImport, StyleKind.WellLogDlisLasImport, StyleKind.WellMultiLogsImport, StyleKind.WellProdLogImport, StyleKind.PointsImport, StyleKind.GeneralLinesImport, StyleKind.CrossplotImport, StyleKind.ShapesImport };
	internal static readonly StyleKind[] export_styles_ = { StyleKind.GslibExport, StyleKind.RescueExport, StyleKind.WellLogExport, StyleKind.PropertiesExport, StyleKind.WellConnectionsExport };

	private static unsafe void AddFormats(NamedSubject* root, SubjectKind kind, string name, StyleKind[] styles)
	{
		NamedSubject* folder = NewSubject(kind, name, false);
		AddSub(root, folder);
		foreach (StyleKind style in styles)
		{
			NamedSubject* format = NewSubject(SubjectKind.Format, style.ToString(), false);
			SetSubjectStyle(format, NewStyle(style));
			AddSub(folder, format);
		}
	}

	/// <summary>
	/// Lets the subject hold the style (null for none), releasing the one it held.
	/// </summary>
	internal static unsafe void SetSubjectStyle(NamedSubject* subject, Style* style)
	{
		AddRef(style != null ? &style->style_.shared_ : null);
		Style* previous = (Style*)subject->style_;
		ReleaseRef(previous != null ? &previous->style_.shared_ : null);
		subject->style_ = (int)style;
	}

	/// <summary>
	/// The format subject of the index-th import or export type of the current project, or null.
	/// </summary>
	internal static unsafe FormatSubject* GetFormatSubject(SubjectKind folder_kind, int index)
	{
		NamedSubject* root = (NamedSubject*)UiBase_NS.UiActions.getCurrentlySelectedProjectRoot();
		NamedSubject* folder = root != null ? FindChildByKind(root, folder_kind) : null;
		if (folder == null || index < 0 || index >= GetSubjectVectorCount(&folder->children_))
		{
			return null;
		}
		return (FormatSubject*)GetSubject(SubjectAt(&folder->children_, (uint)index));
	}

	/// <summary>
	/// The subject that the running import brings the file into, while its format dialog is
	/// open, and whether it was there before the import.
	/// </summary>
	private static int import_subject_;
	private static bool import_subject_existed_;
	private static string import_file_;

	/// <summary>
	/// The file that the running import reads, or null.
	/// </summary>
	internal static string GetImportFile()
	{
		return import_file_;
	}

	internal static unsafe NamedSubject* GetImportSubject(out bool existed)
	{
		existed = import_subject_existed_;
		return (NamedSubject*)import_subject_;
	}

	/// <summary>
	/// Imports one file into the parent: the managed side finds its format style (and shows the
	/// format dialog); then a subject of the kind, named after the file and holding the style, is
	/// added to the parent and to subjects (named after its spec file too, where the file has
	/// one). A well trace is there before the dialog: the one given
	/// (into), or a new one below the parent well, or below a new well named after the file; a
	/// cancelled import removes what it made. Returns false when the file was not imported.
	/// </summary>
	internal static unsafe bool ImportFile(string file_type, string filename, SubjectKind kind, NamedSubject* parent, bool* ok_for_all, SubjectVector* subjects, NamedSubject* into = null)
	{
		string name = System.IO.Path.GetFileName(filename);
		NamedSubject* well = null;
		NamedSubject* subject = into;
		if (kind == SubjectKind.WellTrace && subject == null)
		{
			if (parent->kind_ != (int)SubjectKind.Well)
			{
				well = NewSubject(SubjectKind.Well, System.IO.Path.GetFileNameWithoutExtension(filename), false);
				AddSub(&WellTraceFolder.get(0, true)->named_, well);
				parent = well;
			}
			subject = NewSubject(kind, name, false);
			AddSub(parent, subject);
		}
		AddRef(subject != null ? &subject->subject_.shared_ : null);
		import_subject_ = (int)subject;
		import_subject_existed_ = into != null;
		import_file_ = filename;
		int style = 0;
		string[] buddies = null;
		bool found = UiFormatDialogs_NS.FileActionsEx.findImportFormatStyleIfAnyCallBack(file_type, filename, (Style**)&style, ok_for_all, ref buddies);
		import_subject_ = 0;
		import_file_ = null;
		if (!found && into == null && subject != null)
		{
			RemoveSub(parent, subject);
			if (well != null)
			{
				RemoveSub((NamedSubject*)well->parent_, well);
			}
		}
		if (found && subject == null)
		{
			// A file that comes with its spec file is one subject of both.
			subject = NewSubject(kind, buddies == null ? name : string.Join(" + ", new[] { name }.Concat(buddies.Select(System.IO.Path.GetFileName))), false);
			AddSub(parent, subject);
			AddRef(&subject->subject_.shared_);
		}
		if (found)
		{
			SetSubjectStyle(subject, (Style*)style);
			if (subjects != null)
			{
				AppendSubject(subjects, subject);
			}
		}
		ReleaseRef(subject != null ? &subject->subject_.shared_ : null);
		return found;
	}

	/// <summary>
	/// Appends a child; the parent's vector holds a reference to it.
	/// </summary>
	internal static unsafe void AddSub(NamedSubject* parent, NamedSubject* child)
	{
		child->parent_ = (int)parent;
		AppendSubject(&parent->children_, child);
	}

	/// <summary>
	/// Appends a subject to the vector, which holds a reference to it.
	/// </summary>
	internal static unsafe void AppendSubject(SubjectVectorBase* children, NamedSubject* child)
	{
		uint count = GetSubjectVectorCount(children);
		int* kept = stackalloc int[(int)count + 1];
		for (uint i = 0; i < count; i++)
		{
			kept[i] = (int)GetSubject(SubjectAt(children, i));
		}
		kept[count] = (int)child;
		SetSubjects(children, kept, count + 1);
	}

	/// <summary>
	/// Replaces the vector's subjects by the given ones; subjects no longer held are released.
	/// </summary>
	private static unsafe void SetSubjects(SubjectVectorBase* vector, int* subjects, uint count)
	{
		VectorHeader* block = count != 0 ? (VectorHeader*)@new(count * 4) : null;
		for (uint i = 0; i < count; i++)
		{
			ConstructElement(null, (VectorHeader*)((byte*)block + i * 4), (VectorHeader*)(subjects + i));
		}
		ClearSubjects(vector);
		int* fields = (int*)vector;
		fields[1] = (int)block;
		fields[2] = (int)block + (int)count * 4;
		fields[3] = fields[2];
	}

	/// <summary>
	/// Removes the child from the parent, which releases it.
	/// </summary>
	internal static unsafe void RemoveSub(NamedSubject* parent, NamedSubject* child)
	{
		int[] kept = GetChildren(parent).Where(other => other != (int)child).ToArray();
		fixed (int* subjects = kept)
		{
			SetSubjects(&parent->children_, subjects, (uint)kept.Length);
		}
	}

	/// <summary>
	/// Removes the temporary subjects below the parent, with what they hold.
	/// </summary>
	internal static unsafe void RemoveTemporarySubjects(NamedSubject* parent)
	{
		SubjectVectorBase* children = &parent->children_;
		uint count = GetSubjectVectorCount(children);
		int* kept = stackalloc int[(int)count + 1];
		uint kept_count = 0;
		for (uint i = 0; i < count; i++)
		{
			NamedSubject* child = GetSubject(SubjectAt(children, i));
			if (child->temporary_ == 0)
			{
				kept[kept_count++] = (int)child;
				RemoveTemporarySubjects(child);
			}
		}
		if (kept_count != count)
		{
			SetSubjects(children, kept, kept_count);
		}
	}

	/// <summary>
	/// The first child of the given kind, or null.
	/// </summary>
	internal static unsafe NamedSubject* FindChildByKind(NamedSubject* parent, SubjectKind kind)
	{
		return (NamedSubject*)GetChildren(parent).Find(child => ((NamedSubject*)child)->kind_ == (int)kind);
	}

	/// <summary>
	/// The addresses of the parent's children; none without a parent.
	/// </summary>
	internal static unsafe List<int> GetChildren(NamedSubject* parent)
	{
		SubjectVectorBase* children = &parent->children_;
		uint count = parent != null ? GetSubjectVectorCount(children) : 0;
		List<int> found = new List<int>((int)count);
		for (uint i = 0; i < count; i++)
		{
			found.Add((int)GetSubject(SubjectAt(children, i)));
		}
		return found;
	}

	/// <summary>
	/// The log template folder of the current project; with create, made when it is missing.
	/// </summary>
	internal static unsafe LogTemplateFolder* GetProjectTemplateFolder([MarshalAs(UnmanagedType.U1)] bool create)
	{
		NamedSubject* root = (NamedSubject*)UiBase_NS.UiActions.getCurrentlySelectedProjectRoot();
		if (root == null)
		{
			return null;
		}
		NamedSubject* folder = FindChildByKind(root, SubjectKind.LogTemplateFolder);
		if (folder == null && create)
		{
			folder = NewSubject(SubjectKind.LogTemplateFolder, "Log templates", false);
			AddSub(root, folder);
		}
		return (LogTemplateFolder*)folder;
	}

	/// <summary>
	/// The child of the parent with the tag, or null.
	/// </summary>
	internal static unsafe NamedSubject* FindChildByTag(ParentSubject* parent, UniqueTag* tag)
	{
		UniqueTag wanted = tag != null ? *tag : default(UniqueTag);
		return tag == null ? null : (NamedSubject*)GetChildren(&parent->named_).Find(child => ((NamedSubject*)child)->tag_.Equals(wanted));
	}

	/// <summary>
	/// The object of the identity as a log template subject, or null.
	/// </summary>
	internal static unsafe LogTemplateSubject* AsLogTemplateSubject(Identifyable* ident)
	{
		NamedSubject* subject = ident != null ? (NamedSubject*)((byte*)ident - ident->top_) : null;
		return subject != null && subject->kind_ == (int)SubjectKind.LogTemplate ? (LogTemplateSubject*)subject : null;
	}

	/// <summary>
	/// The names of the parent's children; none without a parent.
	/// </summary>
	internal static unsafe string[] GetChildNames(NamedSubject* parent)
	{
		return GetChildren(parent).Select(child => GetString((ResourceSlot*)&((NamedSubject*)child)->name_)).ToArray();
	}

	/// <summary>
	/// The first child of the parent with the name, or null.
	/// </summary>
	internal static unsafe NamedSubject* FindChildByName(NamedSubject* parent, string name)
	{
		return (NamedSubject*)GetChildren(parent).Find(child => GetString((ResourceSlot*)&((NamedSubject*)child)->name_) == name);
	}

	/// <summary>
	/// The tag of the index-th temporary subject of the project, or null.
	/// </summary>
	internal static unsafe KidTag* findTempTag(int index)
	{
		NamedSubject* root = (NamedSubject*)UiBase_NS.UiActions.getCurrentlySelectedProjectRoot();
		NamedSubject* found = root != null ? FindTemporary(root, ref index) : null;
		return found != null ? (KidTag*)&found->tag_ : null;
	}

	private static unsafe NamedSubject* FindTemporary(NamedSubject* parent, ref int index)
	{
		foreach (int address in GetChildren(parent))
		{
			NamedSubject* child = (NamedSubject*)address;
			NamedSubject* found = child->temporary_ != 0 && index-- == 0 ? child : FindTemporary(child, ref index);
			if (found != null)
			{
				return found;
			}
		}
		return null;
	}

	/// <summary>
	/// The command that lists the import formats.
	/// </summary>
	internal static int getShowFormatsCommand()
	{
		return (int)UiBase_NS.CommandID.ShowFormats;
	}

	/// <summary>
	/// Runs the command's handler in the main frame, if there is one.
	/// </summary>
	internal static void raiseCommand(int command)
	{
		(UiBase_NS.WinFormsHelper.getMainFrame() as UiBase_NS.MainFrame)?.raiseCommand(command);
	}

	/// <summary>
	/// The addresses of the project's subjects of the kind, in tree order.
	/// </summary>
	internal static unsafe List<int> FindAllByKind(SubjectKind kind)
	{
		List<int> found = new List<int>();
		NamedSubject* root = (NamedSubject*)UiBase_NS.UiActions.getCurrentlySelectedProjectRoot();
		if (root != null)
		{
			AddAllByKind(root, kind, found);
		}
		return found;
	}

	private static unsafe void AddAllByKind(NamedSubject* parent, SubjectKind kind, List<int> found)
	{
		foreach (int child in GetChildren(parent))
		{
			if (((NamedSubject*)child)->kind_ == (int)kind)
			{
				found.Add(child);
			}
			AddAllByKind((NamedSubject*)child, kind, found);
		}
	}

	/// <summary>
	/// A new string vector holding the strings.
	/// </summary>
	internal static unsafe StringVector* NewStringVector(string[] strings)
	{
		int* fields = (int*)@new(16u);
		if (strings.Length != 0)
		{
			fields[1] = (int)@new((uint)strings.Length * 4);
			fields[2] = fields[3] = fields[1] + strings.Length * 4;
			for (int i = 0; i < strings.Length; i++)
			{
				SetString((ResourceSlot*)(fields[1] + i * 4), strings[i]);
			}
		}
		return (StringVector*)fields;
	}

	/// <summary>
	/// A new subject vector of count empty slots.
	/// </summary>
	internal static unsafe SubjectVector* NewSubjectVector(int count)
	{
		int* fields = (int*)@new(16u);
		if (count != 0)
		{
			fields[1] = (int)@new((uint)count * 4);
			fields[2] = fields[3] = fields[1] + count * 4;
		}
		return (SubjectVector*)fields;
	}

	/// <summary>
	/// The project, while one is open: the session that file-to-well choices apply to.
	/// </summary>
	internal static unsafe RootSubject* currentSession(int index)
	{
		return UiBase_NS.UiActions.getCurrentlySelectedProjectRoot();
	}

	/// <summary>
	/// The object of the identity (an address) as a well trace, or null.
	/// </summary>
	internal static unsafe WellTraceSubject* getTypedObject(int ident)
	{
		return ident != 0 ? ((Identifyable*)ident)->getWellTraceSubject() : null;
	}

	private static int minimum_curvature_text_;

	/// <summary>
	/// What the minimum curvature model is, as native chars.
	/// </summary>
	internal static unsafe sbyte* getMinimumCurvatureText()
	{
		if (minimum_curvature_text_ == 0)
		{
			int text = 0;
			SetString((ResourceSlot*)&text, "The trace between two survey points is a circular arc in the plane of their directions, which bends as little as the angles allow.");
			minimum_curvature_text_ = text;
		}
		return (sbyte*)minimum_curvature_text_;
	}

	/// <summary>
	/// Keeps in the match style which well trace each file went with; a file without a trace is
	/// forgotten.
	/// </summary>
	internal static unsafe void buildFilenameWellMatchStyle(WellFileMatchStyle* style, StringVector* filenames, SubjectPtrVector* well_traces)
	{
		string[] files = ToStringArray(filenames);
		Dictionary<string, string> values = GetStyleValues(&style->style_);
		for (int i = 0; i < files.Length; i++)
		{
			int trace = (int)GetSubject(SubjectAt(well_traces, (uint)i));
			values.Remove(match_prefix_ + System.IO.Path.GetFileName(files[i]));
			if (trace != 0)
			{
				values[match_prefix_ + System.IO.Path.GetFileName(files[i])] = UiSubjectWells_NS.UiWellComboBox.getTraceName(trace);
			}
		}
		SetStyleValues(&style->style_, values);
	}

	private const string match_prefix_ = "file:";

	/// <summary>
	/// The well trace that the match style keeps for the file, or null. Unless exact, the file
	/// name's case and extension do not matter.
	/// </summary>
	internal static unsafe NamedSubject* FindMatchedTrace(WellFileMatchStyle* style, string filename, bool exact)
	{
		string name = System.IO.Path.GetFileName(filename);
		foreach (KeyValuePair<string, string> pair in GetStyleValues(&style->style_))
		{
			string file = pair.Key.StartsWith(match_prefix_) ? pair.Key.Substring(match_prefix_.Length) : null;
			if (file != null && (exact ? file == name : string.Equals(System.IO.Path.GetFileNameWithoutExtension(file), System.IO.Path.GetFileNameWithoutExtension(name), System.StringComparison.OrdinalIgnoreCase)))
			{
				return (NamedSubject*)FindAllByKind(SubjectKind.WellTrace).Find(t => UiSubjectWells_NS.UiWellComboBox.getTraceName(t) == pair.Value);
			}
		}
		return null;
	}

	private static int cmbf_;

	/// <summary>
	/// The user-defined datum: its depth, elevation, time and velocity are those of the import
	/// style.
	/// </summary>
	internal static unsafe DatumSubject* getCmbf()
	{
		if (cmbf_ == 0)
		{
			NamedSubject* datum = NewSubject(SubjectKind.Datum, "User defined", false, (uint)sizeof(DatumSubject));
			AddRef(&datum->subject_.shared_);
			cmbf_ = (int)datum;
		}
		return (DatumSubject*)cmbf_;
	}

	/// <summary>
	/// The object of the identity as a datum, or null.
	/// </summary>
	internal static unsafe DatumSubject* fromCPP(Identifyable* ident)
	{
		NamedSubject* subject = ident != null ? (NamedSubject*)((byte*)ident - ident->top_) : null;
		return subject != null && subject->kind_ == (int)SubjectKind.Datum ? (DatumSubject*)subject : null;
	}

	/// <summary>
	/// The value type of attribute columns that hold dates.
	/// </summary>
	internal static string date()
	{
		return "Date";
	}

	/// <summary>
	/// Copies the class name into raw storage at destination.
	/// </summary>
	internal static unsafe Identifyable.ClassName* constructClassName(Identifyable.ClassName* destination, Identifyable.ClassName* source)
	{
		CopyConstructCString((ResourceSlot*)destination, (ResourceSlot*)source);
		return destination;
	}

	/// <summary>
	/// The subject as a grid, or null.
	/// </summary>
	internal static unsafe PillarGridSubject* AsPillarGridSubject(NamedSubject* subject)
	{
		return subject != null && subject->kind_ == (int)SubjectKind.Grid ? (PillarGridSubject*)subject : null;
	}

	/// <summary>
	/// Whether the subject is the other or below it.
	/// </summary>
	internal static unsafe bool IsBelow(NamedSubject* subject, NamedSubject* other)
	{
		while (subject != null && subject != other)
		{
			subject = (NamedSubject*)subject->parent_;
		}
		return subject != null;
	}
}
