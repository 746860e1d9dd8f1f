using System;
using System.IO;
using System.Linq;
using UiBaseDialogs_NS;
using UiSubjectWells_NS;

namespace UiFormatDialogs_NS
{
	// The import parts of the well path classes.

	internal partial class WellDevFormatDialog
	{
		/// <summary>
		/// Shows the file's first lines and adds the input, units and trace pages; the trace that
		/// the import made (or found) for the file is the dialog's trace.
		/// </summary>
		public override unsafe void onInitialize()
		{
			base.onInitialize();
			Text = string.Format("{0} : {1}", Text, file_name_);
			ClrDialogHelper.setFileHeader(file_name_, 200, ed_format_header_, lbl_format_header_info_);
			ed_static_filename_trace_.setString(Path.GetFileNameWithoutExtension(file_name_));
			well_trace_ = (WellTraceSubject*)Module1.GetImportSubject(out trace_existed_);
			Style* style = getStyle();
			input_part_ = (WellDevTabInputPart)UiTabs.createPart(WellDevTabInputPart.create, style == null || Module1.GetStyleValues(style).Count == 0);
			unit_part_ = (WellUnitsTabPart)UiTabs.createPart(WellUnitsTabPart.create, true);
			tabs_well_dev_tabs_.addPart(input_part_, "IDB_BUTTON_PREPROC");
			tabs_well_dev_tabs_.addPart(unit_part_, "IDB_SUBJECT_UNIT");
			tabs_well_dev_tabs_.addPart(new WellDevTabTracePart(), "IDB_SUBJECT_WELL_DESIGN_ST");
			tabs_well_dev_tabs_.part_post_init_ += onPartPostInit;
			tabs_well_dev_tabs_.endDelayedInitialization();
		}

		public bool hasMd()
		{
			return input_part_ != null && input_part_.hasMd();
		}

		public bool useAngles()
		{
			return input_part_ != null && input_part_.useAngles();
		}

		public bool useXYZ()
		{
			return input_part_ != null && input_part_.useXYZ();
		}

		public bool onShore()
		{
			return unit_part_ != null && unit_part_.onShore();
		}

		/// <summary>
		/// The well trace that the file is imported into, or null.
		/// </summary>
		public unsafe NamedSubject* getWellTraceSubject()
		{
			return (NamedSubject*)well_trace_;
		}
	}

	internal unsafe partial class MatchFilenameWellDialog
	{
		/// <summary>
		/// Lists the files, each with the project's well traces to choose from, and the trace the
		/// match style or the caller gives it.
		/// </summary>
		public override void onInitialize()
		{
			base.onInitialize();
			wells_list_ = (SubjectPtrVector*)Module1.@new(16u);
			foreach (int trace in Module1.FindAllByKind(SubjectKind.WellTrace))
			{
				Module1.AppendSubject(wells_list_, (NamedSubject*)trace);
			}
			makeHeader();
			resetTable();
		}

		private void resetTable()
		{
			string[] files = Module1.ToStringArray(filenames_);
			for (int row = 1; row <= files.Length; row++)
			{
				tbl_table_.insertRow(row);
				tbl_table_.setString(row, 1, Path.GetFileName(files[row - 1]));
				tbl_table_.makeWellTraceCB(row, 2);
				NamedSubject* trace = Module1.GetSubject(Module1.SubjectAt(well_traces_, (uint)(row - 1)));
				trace = trace != null ? trace : Module1.FindMatchedTrace(style_, files[row - 1], match_exact_);
				if (trace != null)
				{
					tbl_table_.setWellTraceTag(row, 2, &trace->tag_);
				}
			}
		}
	}

	internal unsafe partial class UiWellTraceTable
	{
		/// <summary>
		/// Makes the cell a choice of the project's well traces, and of a new well where the
		/// table offers it.
		/// </summary>
		public void makeWellTraceCB(int nRow, int nCol)
		{
			string[] names = Module1.FindAllByKind(SubjectKind.WellTrace).Select(UiWellComboBox.getTraceName).ToArray();
			makeGeneralCB(nRow, nCol, add_create_new_well_ ? names.Concat(new[] { CREATE_NEW_WELL }).ToArray() : names, "The well trace of the file");
		}

		/// <summary>
		/// The tag of the well trace chosen in the cell, or null (no trace, or a new well).
		/// </summary>
		public UniqueTag* getWellTraceTag(int nRow, int nCol, bool create)
		{
			int index = getCBSelectedIndex(nRow, nCol);
			var traces = Module1.FindAllByKind(SubjectKind.WellTrace);
			return index >= 0 && index < traces.Count ? &((NamedSubject*)traces[index])->tag_ : null;
		}

		/// <summary>
		/// Chooses the well trace with the tag in the cell; an unknown tag chooses nothing.
		/// </summary>
		public void setWellTraceTag(int nRow, int nCol, UniqueTag* tag, bool create, bool notify)
		{
			int trace = Module1.FindAllByKind(SubjectKind.WellTrace).FirstOrDefault(t => ((NamedSubject*)t)->tag_.data1_ == tag->data1_);
			setString(nRow, nCol, trace != 0 ? UiWellComboBox.getTraceName(trace) : null);
		}
	}

	internal partial class WellOpenWorksDialog
	{
		/// <summary>
		/// Shows the file's first lines and adds the input and hints pages.
		/// </summary>
		public override void onInitialize()
		{
			base.onInitialize();
			ClrDialogHelper.setFileHeader(filename_, 200, ed_format_header_, lbl_format_header_info_);
			tabs_well_simple_tabs_.addPart(UiTabs.createPart(WellOpenWorksTabInput.create, filename_), "IDB_SUBJECT_TEMPLATE_CONT");
			tabs_well_simple_tabs_.addPart(new WellOpenWorksTabHintsPart(), "IDB_INFO");
			tabs_well_simple_tabs_.part_post_init_ += onPartPostInit;
			tabs_well_simple_tabs_.endDelayedInitialization();
		}
	}

	internal partial class WellOpenWorksTabInput
	{
		/// <summary>
		/// The logs of an OpenWorks file follow the command style.
		/// </summary>
		public override unsafe WellLogBaseStyle* getLogStyle()
		{
			Style* style = Module1.GetCommandStyle();
			return style != null ? (WellLogBaseStyle*)Module1.GetStyleObject(style) : null;
		}
	}
}
