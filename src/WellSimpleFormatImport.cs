using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using UiBaseDialogs_NS;

namespace UiFormatDialogs_NS
{
	// The import parts of the well heads classes.

	internal partial class WellSimpleFormatDialog
	{
		/// <summary>
		/// The dialog for a well heads file; it holds a reference to the import's style (the Style
		/// part of a WellSimpleFormatStyle) while it lives.
		/// </summary>
		public unsafe WellSimpleFormatDialog(string filename, Style* style)
		{
			str_filename_ = filename;
			SharedHandleB handle = new SharedHandleB { target_ = (int)Module1.GetStyleObject(style) };
			style_ = (SharedHandleB*)Module1.@new(4u);
			style_->target_ = 0;
			Module1.MoveAssignSharedHandle(style_, &handle);
		}

		/// <summary>
		/// Shows the file's first lines and adds the input, trace, units and hints pages; the trace
		/// page is given the units page.
		/// </summary>
		public override unsafe void onInitialize()
		{
			base.onInitialize();
			Text = string.Format("{0} : {1}", Text, str_filename_);
			ClrDialogHelper.setFileHeader(str_filename_, 200, ed_format_header_, lbl_format_header_info_);
			UiPart units_part = UiTabs.createPart(WellUnitsTabPart.create, false);
			tabs_well_simple_tabs_.addPart(new WellSimpleTabInput(str_filename_, (WellLogBaseStyle*)style_->data()), "IDB_SUBJECT_TEMPLATE_CONT");
			tabs_well_simple_tabs_.addPart(UiTabs.createPart(WellSimpleTabTracePart.create, str_filename_, units_part), "IDB_SUBJECT_WELL_DESIGN_ST");
			tabs_well_simple_tabs_.addPart(units_part, "IDB_SUBJECT_UNIT");
			tabs_well_simple_tabs_.addPart(new WellSimpleTabHintsPart(), "IDB_INFO");
			tabs_well_simple_tabs_.part_post_init_ += onPartPostInit;
			tabs_well_simple_tabs_.endDelayedInitialization();
		}

		public override bool isValid()
		{
			return tabs_well_simple_tabs_.isValid() && base.isValid();
		}
	}

	partial class WellLogBasePagePart
	{
		/// <summary>
		/// Frees the parsed format, once.
		/// </summary>
		private unsafe void releaseResources()
		{
			if (!is_disposed_)
			{
				is_disposed_ = true;
				if (well_format_ != null)
				{
					Module1.delete(well_format_);
					well_format_ = null;
				}
			}
		}
	}

	internal partial class WellSimpleTabInput
	{
		/// <summary>
		/// Drops the page's clone of the style.
		/// </summary>
		private unsafe void releaseStyle()
		{
			if (style_ != null)
			{
				Module1.ReleaseRef(&style_->style_.style_.shared_);
				style_ = null;
			}
		}
	}

	internal partial class UiWellLogTable
	{
		private const int name_col_ = 1;
		private const int column_col_ = 2;
		private const int template_col_ = 3;
		private const int global_log_col_ = 4;

		/// <summary>
		/// Inserts a log at the row: named after the row, read from the column after the X, Y and
		/// TVD columns and the logs before it, with the project's log templates to choose from.
		/// </summary>
		public unsafe void insertLog(int row)
		{
			insertRow(row);
			setString(row, name_col_, "Log " + row.ToString(CultureInfo.InvariantCulture));
			setString(row, column_col_, (row + 3).ToString(CultureInfo.InvariantCulture));
			string[] templates = new[] { "" }.Concat(Module1.GetChildNames((NamedSubject*)Module1.GetProjectTemplateFolder(false))).ToArray();
			makeGeneralCB(row, template_col_, templates, "The property template of the log");
			makeGeneralCB(row, global_log_col_, templates, "The global well log that the log adds to");
		}

		protected override void appendRow()
		{
			insertLog(getNoRows() + 1);
		}

		/// <summary>
		/// Each log has a name and a column number from 1; a message tells the first row that
		/// has not.
		/// </summary>
		public override bool isTableOk()
		{
			storeValues();
			for (int row = 1; row <= getNoRows(); row++)
			{
				if (getString(row, name_col_).Trim().Length == 0 || !int.TryParse(getString(row, column_col_), out int column) || column < 1)
				{
					MessageBox.Show(string.Format("Log {0} needs a name and a column number from 1.", row), "Well logs", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// The tag of the log template named in the cell, or null. Templates are never created
		/// here (create is false wherever it is called).
		/// </summary>
		public unsafe UniqueTag* getGlobalLogTag(int nRow, int nCol, bool create)
		{
			NamedSubject* subject = Module1.FindChildByName((NamedSubject*)Module1.GetProjectTemplateFolder(false), getString(nRow, nCol));
			return subject != null ? &subject->tag_ : null;
		}

		public unsafe UniqueTag* getPropTemplateTag(int nRow, int nCol, bool create)
		{
			return getGlobalLogTag(nRow, nCol, create);
		}

		/// <summary>
		/// A log of a global log takes the global log's template: its template cell shows it and
		/// is locked while the global log is chosen.
		/// </summary>
		protected unsafe void onChangedGlobalTemplate(int nRow, int nCol)
		{
			bool global = getGlobalLogSubject(getGlobalLogTag(nRow, nCol)) != null;
			if (global)
			{
				setString(nRow, template_col_, getString(nRow, nCol));
			}
			setEnable(nRow, template_col_, !global, true);
		}
	}
}
