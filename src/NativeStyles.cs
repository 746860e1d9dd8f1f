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
	RescueExport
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

internal partial class Module1
{
	/// <summary>
	/// The style that the running import or export command has set up for its dialog.
	/// </summary>
	private static int command_style_;

	internal static unsafe Style* GetCommandStyle()
	{
		return (Style*)command_style_;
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
		uint size = kind == StyleKind.GslibExport ? (uint)sizeof(GslibExportStyle)
			: kind == StyleKind.GslibImport ? (uint)sizeof(GslibImportStyle) : (uint)sizeof(PillarGridExportStyle);
		PillarGridExportStyle* style = (PillarGridExportStyle*)@new(size);
		style->kind_ = (int)kind;
		style->style_.kind_ = (int)kind;
		style->style_.style_.top_ = 8;
		// Both pillar grid styles keep the undefined value at the same place.
		style->undefined_value_.value_ = -999.0;
		if (kind == StyleKind.GslibExport)
		{
			((GslibExportStyle*)style)->xyz_hint_.value_ = 1;
		}
		return &style->style_;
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
		settings.Add("undefined_value=" + pillar_grid->undefined_value_.value_);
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
}
