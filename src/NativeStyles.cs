using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

// The program's format styles as native objects: +0 the kind, +4 the Style part (its identity at
// +8 of the object), then the typed settings of the kind.

public enum StyleKind
{
	GslibImport = 100,
	GslibExport,
	RescueExport,
	WellSimpleImport,
	WellDevImport,
	WellMultiDevImport,
	WellRmsImport,
	WellComplLogImport,
	WellOpenWorksImport,
	RasterLogImport,
	WellLogImport,
	WellLogDlisLasImport,
	WellMultiLogsImport,
	WellProdLogImport,
	PointsImport,
	GeneralLinesImport,
	CrossplotImport,
	ShapesImport,
	WellLogExport,
	PropertiesExport,
	WellConnectionsExport
}

/// <summary>
/// The Style part of a format style: kind, identity, and the values of the dialog controls that
/// have no typed setting ("name=value" lines in a CString).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct Style
{
	public int kind_;
	public Identifyable style_;
	public int values_;
}

[StructLayout(LayoutKind.Sequential)]
public struct PillarGridExportStyle
{
	public int kind_;
	public Style style_;
	public DoubleHolder undefined_value_;
}

[StructLayout(LayoutKind.Sequential)]
public struct GslibExportStyle
{
	public PillarGridExportStyle pillar_grid_;
	public BoolHolder xyz_hint_;
	public BoolHolder cell_index_hint_;
	public BoolHolder discard_undefined_;
}

[StructLayout(LayoutKind.Sequential)]
public struct PillarGridImportStyle
{
	public int kind_;
	public Style style_;
	public DoubleHolder undefined_value_;
}

[StructLayout(LayoutKind.Sequential)]
public struct GslibImportStyle
{
	public PillarGridImportStyle pillar_grid_;
	public BoolHolder ijk_zero_based_;
}

/// <summary>
/// A style of a well log table (the logs of a file and their columns); its identity at +8.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct WellLogBaseStyle
{
	public int kind_;
	public Style style_;
}

/// <summary>
/// The ASCII well log import style: a well log table style.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct WellLogFormatStyle
{
	public WellLogBaseStyle log_base_;

	/// <summary>
	/// Whether the file's depths are X, Y, Z: the depth choice of the input page, as kept.
	/// </summary>
	public unsafe bool useXYZ()
	{
		fixed (WellLogFormatStyle* self = &this)
		{
			Dictionary<string, string> values = Module1.GetStyleValues(&self->log_base_.style_);
			return values.TryGetValue("radio_depth_xyz_", out string xyz) && xyz == bool.TrueString;
		}
	}
}

/// <summary>
/// The LAS/DLIS import style: a well log table style with the file's curves, split into defined
/// logs (of the project's global logs) and undefined ones. Each block holds the names (+0, 56-byte
/// old and new names), name tags (+16), property template tags (+48) and global log tags (+64),
/// units, display units (defined logs only) and descriptions.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 468)]
public struct WellLogDlisLasFormatStyle
{
	[FieldOffset(0)] public WellLogBaseStyle log_base_;
	[FieldOffset(80)] public NamesVector defined_logs_;
	[FieldOffset(96)] public StringVector defined_name_tags_;
	[FieldOffset(128)] public UniqueTagVector defined_templates_;
	[FieldOffset(144)] public UniqueTagVector defined_global_logs_;
	[FieldOffset(176)] public StringVector defined_units_;
	[FieldOffset(192)] public StringVector defined_display_units_;
	[FieldOffset(208)] public StringVector defined_descriptions_;
	[FieldOffset(256)] public byte las_labels_;
	[FieldOffset(340)] public NamesVector undefined_logs_;
	[FieldOffset(356)] public StringVector undefined_name_tags_;
	[FieldOffset(388)] public UniqueTagVector undefined_templates_;
	[FieldOffset(404)] public UniqueTagVector undefined_global_logs_;
	[FieldOffset(420)] public StringVector undefined_units_;
	[FieldOffset(452)] public StringVector undefined_descriptions_;
}

/// <summary>
/// The well heads import style: a well log table style.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct WellSimpleFormatStyle
{
	public WellLogBaseStyle log_base_;
}

/// <summary>
/// The multi-well deviation import style.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct WellSimpleMultiDevFormatStyle
{
	public int kind_;
	public Style style_;
}

/// <summary>
/// The deviation import style: the well path settings, and which file goes with which well trace.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct WellFileMatchStyle
{
	public int kind_;
	public Style style_;

	/// <summary>
	/// The project's deviation import style, or null.
	/// </summary>
	public static unsafe WellFileMatchStyle* get()
	{
		return (WellFileMatchStyle*)Module1.GetImportStyleObject(StyleKind.WellDevImport);
	}
}

/// <summary>
/// The points import style: the depth, elevation, time and velocity of a user-defined datum.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct ImportPointsStyleBase
{
	public int kind_;
	public Style style_;
	public double depth_;
	public double elevation_;
	public double time_;
	public double velocity_;
	public bool is_velocity_;
}

/// <summary>
/// The general lines import style.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct GeneralLinesFormatStyle
{
	public enum ZValues
	{
		NO_Z_VALUES,
		ALWAYS_COLUMN,
		SOMETIMES_COLUMN
	}

	public int kind_;
	public Style style_;
	public int lines_to_skip_;
	public double flag_value_;
	public double undef_value_;
	public int location_column_;
	public int value_column_;
	public int second_value_column_;
	public int z_values_;
	public bool read_as_points_;

	public int getNumberOfLinesToSkip()
	{
		return lines_to_skip_;
	}

	public double getFlagValue()
	{
		return flag_value_;
	}

	public double getUndefValue()
	{
		return undef_value_;
	}

	public int getLocationColumn()
	{
		return location_column_;
	}

	public int getValueColumn()
	{
		return value_column_;
	}

	public int getSecondValueColumn()
	{
		return second_value_column_;
	}

	public ZValues getZValueColumns()
	{
		return (ZValues)z_values_;
	}

	public bool getReadAsPoints()
	{
		return read_as_points_;
	}
}

/// <summary>
/// An export style with units: whether to convert, and the XY and Z units.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct UnitBaseStyle
{
	public int kind_;
	public Style style_;
	public BoolHolder convert_;
	public IntHolder xyu_;
	public IntHolder zu_;
}

/// <summary>
/// A parsed well log format; the dialogs pass it on without reading it.
/// </summary>
public struct WellLogFormatDefBase
{
}

/// <summary>
/// A well path style: unit conversion, location, trace algorithm and depth direction.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct WellPathBaseStyle
{
	public int kind_;
	public Style style_;
	public BoolHolder unit_convert_;
	public IntHolder unit_xy_;
	public IntHolder unit_z_;
	public BoolHolder offshore_;
	public BoolHolder angles_in_rad_;
	public IntHolder algorithm_;
	public BoolHolder tvd_increases_;

	public bool isOffshore()
	{
		return offshore_.value_ != 0;
	}

	public bool isAnglesInDeg()
	{
		return angles_in_rad_.value_ == 0;
	}

	public bool isAnglesInRad()
	{
		return angles_in_rad_.value_ != 0;
	}
}

/// <summary>
/// The RMS well import style: a well path style with the curved first MD and the KB.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct WellRmsFormatStyle
{
	public WellPathBaseStyle path_;
	public BoolHolder has_curved_first_md_;
	public DoubleHolder curved_first_md_;
	public BoolHolder has_kb_;
	public DoubleHolder kb_;
}

/// <summary>
/// The completion logs import style: a well path style with the number of header lines.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct WellComplLogFormatStyle
{
	public WellPathBaseStyle path_;
	public IntHolder header_lines_;
}

/// <summary>
/// The trace algorithms of a well path.
/// </summary>
public static class WellTrace3
{
	public enum Algorithm
	{
		ALGORITHM_AUTOMATIC,
		ALGORITHM_MINIMUM_CURVATURE,
		ALGORITHM_LINEARIZATION
	}
}

/// <summary>
/// The deviation import style that a well trace keeps: a well path style.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct WellDevFormatStyle
{
	public WellPathBaseStyle path_;

	public bool isOffshore()
	{
		return path_.isOffshore();
	}

	public bool isAnglesInDeg()
	{
		return path_.isAnglesInDeg();
	}

	public bool isAnglesInRad()
	{
		return path_.isAnglesInRad();
	}
}

internal partial class Module1
{
	/// <summary>
	/// The style kinds that are well path styles.
	/// </summary>
	internal static readonly StyleKind[] well_path_styles_ = { StyleKind.WellDevImport, StyleKind.WellRmsImport, StyleKind.WellComplLogImport };

	private static unsafe uint StyleSize(StyleKind kind)
	{
		switch (kind)
		{
			case StyleKind.GslibExport:
				return (uint)sizeof(GslibExportStyle);
			case StyleKind.GslibImport:
				return (uint)sizeof(GslibImportStyle);
			case StyleKind.WellSimpleImport:
				return (uint)sizeof(WellSimpleFormatStyle);
			case StyleKind.WellDevImport:
				return (uint)sizeof(WellPathBaseStyle);
			case StyleKind.WellRmsImport:
				return (uint)sizeof(WellRmsFormatStyle);
			case StyleKind.WellComplLogImport:
				return (uint)sizeof(WellComplLogFormatStyle);
			case StyleKind.WellLogDlisLasImport:
				return (uint)sizeof(WellLogDlisLasFormatStyle);
			case StyleKind.PointsImport:
				return (uint)sizeof(ImportPointsStyleBase);
			case StyleKind.GeneralLinesImport:
				return (uint)sizeof(GeneralLinesFormatStyle);
			case StyleKind.WellLogExport:
				return (uint)sizeof(UnitBaseStyle);
			default:
				return (uint)sizeof(PillarGridExportStyle);
		}
	}

	/// <summary>
	/// The style that the running import or export command has set up for its dialog.
	/// </summary>
	private static int command_style_;

	internal static unsafe Style* GetCommandStyle()
	{
		return (Style*)command_style_;
	}

	/// <summary>
	/// The command style as a multi-well deviation style, or null.
	/// </summary>
	internal static unsafe WellSimpleMultiDevFormatStyle* GetCommandMultiDevStyle()
	{
		return command_style_ != 0 ? (WellSimpleMultiDevFormatStyle*)GetStyleObject(GetCommandStyle()) : null;
	}

	internal static unsafe void SetCommandStyle(Style* style)
	{
		command_style_ = (int)style;
	}

	/// <summary>
	/// A new style of the kind with its default settings, and no references yet.
	/// </summary>
	internal static unsafe Style* NewStyle(StyleKind kind)
	{
		PillarGridExportStyle* style = (PillarGridExportStyle*)@new(StyleSize(kind));
		style->kind_ = (int)kind;
		style->style_.kind_ = (int)kind;
		style->style_.style_.top_ = 8;
		// The pillar grid styles keep the undefined value at the same place.
		if (kind <= StyleKind.RescueExport)
		{
			style->undefined_value_.value_ = -999.0;
		}
		if (kind == StyleKind.GslibExport)
		{
			((GslibExportStyle*)style)->xyz_hint_.value_ = 1;
		}
		return &style->style_;
	}

	/// <summary>
	/// The object of the project's import style of the kind, or null.
	/// </summary>
	internal static unsafe void* GetImportStyleObject(StyleKind kind)
	{
		Style* style = GetFormatStyle(GetFormatSubject(SubjectKind.ImportFormats, System.Array.IndexOf(import_styles_, kind)));
		return style != null ? GetStyleObject(style) : null;
	}

	/// <summary>
	/// The style that the format subject holds, or null.
	/// </summary>
	internal static unsafe Style* GetFormatStyle(FormatSubject* subject)
	{
		return subject != null ? (Style*)subject->named_.style_ : null;
	}

	/// <summary>
	/// The object that holds the Style part.
	/// </summary>
	internal static unsafe void* GetStyleObject(Style* style)
	{
		return (byte*)style - 4;
	}

	internal static unsafe Dictionary<string, string> GetStyleValues(Style* style)
	{
		return GetString((ResourceSlot*)&style->values_).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)
			.Select(line => line.Split(new[] { '=' }, 2)).ToDictionary(pair => pair[0], pair => pair[1]);
	}

	internal static unsafe void SetStyleValues(Style* style, Dictionary<string, string> values)
	{
		SetString((ResourceSlot*)&style->values_, string.Concat(values.Select(pair => pair.Key + "=" + pair.Value + "\n")));
	}

	/// <summary>
	/// The kind and every setting of the style, as one line of text.
	/// </summary>
	internal static unsafe string StyleToText(Style* style)
	{
		List<string> settings = new List<string> { ((StyleKind)style->kind_).ToString() };
		PillarGridExportStyle* pillar_grid = (PillarGridExportStyle*)GetStyleObject(style);
		if (style->kind_ <= (int)StyleKind.RescueExport)
		{
			settings.Add("undefined_value=" + pillar_grid->undefined_value_.value_);
		}
		if (style->kind_ == (int)StyleKind.GslibExport)
		{
			GslibExportStyle* gslib = (GslibExportStyle*)pillar_grid;
			settings.Add("xyz_hint=" + gslib->xyz_hint_.value_);
			settings.Add("cell_index_hint=" + gslib->cell_index_hint_.value_);
			settings.Add("discard_undefined=" + gslib->discard_undefined_.value_);
		}
		else if (style->kind_ == (int)StyleKind.GslibImport)
		{
			settings.Add("ijk_zero_based=" + ((GslibImportStyle*)pillar_grid)->ijk_zero_based_.value_);
		}
		settings.AddRange(GetStyleValues(style).Select(pair => pair.Key + "=" + pair.Value));
		return string.Join(" ", settings);
	}

	/// <summary>
	/// A copy of the style of the identity (a style's identity, at +8 of it) with one reference
	/// for the caller; null gives null.
	/// </summary>
	internal static unsafe WellLogBaseStyle* cloneStyle(Identifyable* ident)
	{
		if (ident == null)
		{
			return null;
		}
		byte* original = (byte*)ident - ident->top_;
		uint size = StyleSize((StyleKind)(*(int*)original));
		byte* copy = (byte*)@new(size);
		Buffer.MemoryCopy(original, copy, size, size);
		Style* style = (Style*)(copy + 4);
		style->style_.shared_.count_ = 0;
		style->values_ = 0;
		SetString((ResourceSlot*)&style->values_, GetString((ResourceSlot*)&((Style*)(original + 4))->values_));
		AddRef(&style->style_.shared_);
		return (WellLogBaseStyle*)copy;
	}

	/// <summary>
	/// Every subject below the parent that holds another style of the style's kind holds the style
	/// instead.
	/// </summary>
	internal static unsafe void ShareStyle(NamedSubject* parent, Style* style)
	{
		foreach (int address in GetChildren(parent))
		{
			NamedSubject* child = (NamedSubject*)address;
			Style* held = (Style*)child->style_;
			if (held != null && held != style && held->kind_ == style->kind_ && child->kind_ != (int)SubjectKind.Format)
			{
				SetSubjectStyle(child, style);
			}
			ShareStyle(child, style);
		}
	}

	/// <summary>
	/// The command style as the style of the kind, or null (from the style's identity).
	/// </summary>
	private static unsafe void* CommandStyleOf(StyleKind kind)
	{
		Style* style = GetCommandStyle();
		return style != null && style->kind_ == (int)kind ? GetStyleObject(style) : null;
	}

	internal static unsafe WellComplLogFormatStyle* GetCommandComplLogStyle()
	{
		return (WellComplLogFormatStyle*)CommandStyleOf(StyleKind.WellComplLogImport);
	}

	internal static unsafe WellRmsFormatStyle* AsWellRmsFormatStyle(Identifyable* ident)
	{
		byte* top = ident != null ? (byte*)ident - ident->top_ : null;
		return top != null && *(int*)top == (int)StyleKind.WellRmsImport ? (WellRmsFormatStyle*)top : null;
	}

	internal static unsafe void SetUnitConvert(WellPathBaseStyle* style, bool convert)
	{
		AssignBoolIfChanged(&style->unit_convert_, &convert);
	}

	internal static unsafe bool GetUnitConvert(WellPathBaseStyle* style)
	{
		return style->unit_convert_.value_ != 0;
	}

	internal static unsafe void SetUnitZ(WellPathBaseStyle* style, unitsKit.DepthUnit unit)
	{
		style->unit_z_.value_ = (int)unit;
	}

	internal static unsafe unitsKit.DepthUnit GetUnitXY(WellPathBaseStyle* style)
	{
		return (unitsKit.DepthUnit)style->unit_xy_.value_;
	}

	/// <summary>
	/// The depth unit of the file (the Z unit).
	/// </summary>
	internal static unsafe unitsKit.DepthUnit GetUnitZ(WellPathBaseStyle* style)
	{
		return (unitsKit.DepthUnit)style->unit_z_.value_;
	}

	internal static unsafe bool GetIsOffshore(WellPathBaseStyle* style)
	{
		return style->isOffshore();
	}

	internal static unsafe WellTrace3.Algorithm GetAlgorithm(WellPathBaseStyle* style)
	{
		return (WellTrace3.Algorithm)style->algorithm_.value_;
	}

	internal static unsafe bool GetTvdIncreases(WellPathBaseStyle* style)
	{
		return style->tvd_increases_.value_ != 0;
	}

	internal static unsafe bool GetHasCurvedFirstMd(WellRmsFormatStyle* style)
	{
		return style->has_curved_first_md_.value_ != 0;
	}

	internal static unsafe double GetCurvedFirstMd(WellRmsFormatStyle* style)
	{
		return style->curved_first_md_.value_;
	}

	internal static unsafe bool GetHasKB(WellRmsFormatStyle* style)
	{
		return style->has_kb_.value_ != 0;
	}

	internal static unsafe double GetKB(WellRmsFormatStyle* style)
	{
		return style->kb_.value_;
	}

	internal static unsafe int GetHeaderLines(WellComplLogFormatStyle* style)
	{
		return style->header_lines_.value_;
	}

	internal static unsafe void SetHeaderLines(WellComplLogFormatStyle* style, int lines)
	{
		style->header_lines_.value_ = lines;
	}

	/// <summary>
	/// The command style as a well log table style, or null.
	/// </summary>
	internal static unsafe WellLogBaseStyle* GetCommandLogStyle()
	{
		Style* style = GetCommandStyle();
		return style != null ? (WellLogBaseStyle*)GetStyleObject(style) : null;
	}

	internal static unsafe WellLogDlisLasFormatStyle* AsWellLogDlisLasFormatStyle(Identifyable* ident)
	{
		byte* top = ident != null ? (byte*)ident - ident->top_ : null;
		return top != null && *(int*)top == (int)StyleKind.WellLogDlisLasImport ? (WellLogDlisLasFormatStyle*)top : null;
	}

	internal static unsafe int GetDefinedLogCount(WellLogBaseStyle* style)
	{
		return CountNamesEntries(&((WellLogDlisLasFormatStyle*)style)->defined_logs_);
	}

	internal static unsafe int GetUndefinedLogCount(WellLogDlisLasFormatStyle* style)
	{
		return CountNamesEntries(&style->undefined_logs_);
	}

	/// <summary>
	/// The preference to create every global log that a file's logs need.
	/// </summary>
	internal static bool create_all_global_logs_;

	internal static bool IsCreateAllGlobalLog()
	{
		return create_all_global_logs_;
	}

	/// <summary>
	/// Whether the global log (log template) of the tag has a parameter or constant: a subject
	/// below it.
	/// </summary>
	internal static unsafe bool HasParameterOrConstant(UniqueTag* tag)
	{
		NamedSubject* folder = (NamedSubject*)GetProjectTemplateFolder(false);
		NamedSubject* global = folder != null ? FindChildByTag((ParentSubject*)folder, tag) : null;
		return GetChildren(global).Count != 0;
	}

	/// <summary>
	/// Puts the curves of the LAS file's ~Curve section (MNEM.UNIT data : DESCRIPTION) into the
	/// style: those named as a log template of the project are defined logs of that global log
	/// and template, the others undefined. A file that cannot be read has no curves.
	/// </summary>
	internal static unsafe void ReadLasCurves(WellLogDlisLasFormatStyle* style, string filename)
	{
		List<string[]> curves = new List<string[]>();
		try
		{
			bool in_curves = false;
			foreach (string line in System.IO.File.ReadLines(filename))
			{
				string text = line.Trim();
				if (text.StartsWith("~"))
				{
					in_curves = text.StartsWith("~C", StringComparison.OrdinalIgnoreCase);
				}
				else if (in_curves && text.Length != 0 && !text.StartsWith("#") && text.Contains("."))
				{
					int dot = text.IndexOf('.');
					string rest = text.Substring(dot + 1);
					int colon = rest.LastIndexOf(':');
					curves.Add(new[] { text.Substring(0, dot).Trim(), rest.Split(' ', '\t')[0], colon >= 0 ? rest.Substring(colon + 1).Trim() : "" });
				}
			}
		}
		catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException)
		{
		}
		NamedSubject* folder = (NamedSubject*)GetProjectTemplateFolder(false);
		List<string[]> defined = curves.FindAll(c => FindChildByName(folder, c[0]) != null);
		List<string[]> undefined = curves.FindAll(c => FindChildByName(folder, c[0]) == null);
		style->las_labels_ = 1;
		SetLogs(&style->defined_logs_, &style->defined_name_tags_, &style->defined_templates_, &style->defined_global_logs_, &style->defined_units_, &style->defined_descriptions_, defined, folder);
		SetStrings(&style->defined_display_units_, defined.ConvertAll(c => c[1]));
		SetLogs(&style->undefined_logs_, &style->undefined_name_tags_, &style->undefined_templates_, &style->undefined_global_logs_, &style->undefined_units_, &style->undefined_descriptions_, undefined, folder);
	}

	private static unsafe void SetLogs(NamesVector* names, StringVector* name_tags, UniqueTagVector* templates, UniqueTagVector* global_logs, StringVector* units, StringVector* descriptions, List<string[]> curves, NamedSubject* folder)
	{
		DestroyNamesRange(names);
		int* fields = NewBlock(names, curves.Count, 56);
		for (int i = 0; i < curves.Count; i++)
		{
			byte[] label = System.Text.Encoding.UTF8.GetBytes(curves[i][0]);
			fixed (byte* chars = label)
			{
				ConstructBuffer((ByteBuffer*)(fields[1] + i * 56), chars, label.Length);
				ConstructBuffer((ByteBuffer*)(fields[1] + i * 56 + 28), chars, label.Length);
			}
		}
		SetStrings(name_tags, curves.ConvertAll(c => c[0]));
		SetStrings(units, curves.ConvertAll(c => c[1]));
		SetStrings(descriptions, curves.ConvertAll(c => c[2]));
		foreach (UniqueTagVector* tags in new[] { (int)templates, (int)global_logs })
		{
			delete((void*)((int*)tags)[1]);
			int* tag_fields = NewBlock(tags, curves.Count, 16);
			for (int i = 0; i < curves.Count; i++)
			{
				NamedSubject* global = FindChildByName(folder, curves[i][0]);
				if (global != null)
				{
					*(UniqueTag*)(tag_fields[1] + i * 16) = global->tag_;
				}
			}
		}
	}

	internal static unsafe void SetStrings(StringVector* strings, List<string> values)
	{
		ReleaseAll(strings);
		int* fields = NewBlock(strings, values.Count, 4);
		for (int i = 0; i < values.Count; i++)
		{
			SetString((ResourceSlot*)(fields[1] + i * 4), values[i]);
		}
	}

	/// <summary>
	/// Gives the empty vector storage for count elements of size bytes, all in use.
	/// </summary>
	private static unsafe int* NewBlock(void* vector, int count, int size)
	{
		int* fields = (int*)vector;
		fields[1] = count != 0 ? (int)@new((uint)(count * size)) : 0;
		fields[2] = fields[3] = fields[1] + count * size;
		return fields;
	}

	/// <summary>
	/// The object of the identity (a Style part's) as a unit style, or null: the well log export
	/// style has units.
	/// </summary>
	internal static unsafe UnitBaseStyle* UnitBaseStyle_cast(Identifyable* ident)
	{
		byte* top = ident != null ? (byte*)ident - ident->top_ : null;
		return top != null && *(int*)top == (int)StyleKind.WellLogExport ? (UnitBaseStyle*)top : null;
	}

	internal static unsafe bool UnitBaseStyle_flags(UnitBaseStyle* style)
	{
		return style->convert_.value_ != 0;
	}

	internal static unsafe void UnitBaseStyle_setFlags(UnitBaseStyle* style, bool convert)
	{
		AssignBoolIfChanged(&style->convert_, &convert);
	}

	internal static unsafe unitsKit.DepthUnit UnitBaseStyle_xyu(UnitBaseStyle* style)
	{
		return (unitsKit.DepthUnit)style->xyu_.value_;
	}

	internal static unsafe void UnitBaseStyle_setXYU(UnitBaseStyle* style, unitsKit.DepthUnit unit)
	{
		style->xyu_.value_ = (int)unit;
	}

	internal static unsafe unitsKit.DepthUnit UnitBaseStyle_zu(UnitBaseStyle* style)
	{
		return (unitsKit.DepthUnit)style->zu_.value_;
	}

	internal static unsafe void UnitBaseStyle_setZU(UnitBaseStyle* style, unitsKit.DepthUnit unit)
	{
		style->zu_.value_ = (int)unit;
	}
}
