using System.Collections.Generic;
using System.IO;
using System.Linq;
using UiBaseDialogs_NS;
using MC = UiBaseControls_NS;

namespace UiFormatDialogs_NS
{
	// The import parts of the well log classes.

	/// <summary>
	/// The kinds of well log files that the LAS/DLIS dialog reads.
	/// </summary>
	public enum File_Type
	{
		LAS,
		DLIS
	}

	internal partial class WellLogFormatDialog
	{
		/// <summary>
		/// Shows the file's first lines and adds the input, trace and hints pages; the log style
		/// is the import's style.
		/// </summary>
		public override unsafe void onInitialize()
		{
			base.onInitialize();
			Text = string.Format("{0} : {1}", Text, file_name_);
			ClrDialogHelper.setFileHeader(file_name_, 200, ed_format_header_, lbl_format_header_info_);
			ed_static_filename_trace_.setString(Path.GetFileNameWithoutExtension(file_name_));
			log_style_ = (WellLogFormatStyle*)Module1.GetCommandLogStyle();
			tabs_well_log_tabs_.addPart(UiTabs.createPart(WellLogTabInputPart.create, file_name_), "IDB_SUBJECT_TEMPLATE_CONT");
			tabs_well_log_tabs_.addPart(UiTabs.createPart(WellLogTabTracePart.create, file_name_), "IDB_SUBJECT_WELL_DESIGN_ST");
			tabs_well_log_tabs_.addPart(new WellLogTabHintsPart(), "IDB_INFO");
			tabs_well_log_tabs_.part_post_init_ += onPartPostInit;
			tabs_well_log_tabs_.endDelayedInitialization();
		}
	}

	internal partial class WellLogTabInputPart
	{
		public override unsafe WellLogBaseStyle* getLogStyle()
		{
			return Module1.GetCommandLogStyle();
		}
	}

	internal partial class WellProdLogFormatDialog
	{
		/// <summary>
		/// Shows the file's first lines and adds the input, settings and hints pages.
		/// </summary>
		public override void onInitialize()
		{
			base.onInitialize();
			ClrDialogHelper.setFileHeader(filename_, 200, ed_format_header_, lbl_format_header_info_);
			tabs_.addPart(UiTabs.createPart(WellProdLogTabInputPart.create, filename_), "IDB_SUBJECT_TEMPLATE_CONT");
			tabs_.addPart(UiTabs.createPart(WellProdLogTabTracePart.create, filename_), "IDB_BUTTON_SETTINGS");
			tabs_.addPart(new WellProdLogTabHintsPart(), "IDB_INFO");
			tabs_.part_post_init_ += onPartPostInit;
			tabs_.endDelayedInitialization();
		}
	}

	internal partial class WellProdLogTabInputPart
	{
		public override unsafe WellLogBaseStyle* getLogStyle()
		{
			return Module1.GetCommandLogStyle();
		}
	}

	/// <summary>
	/// The reader of the LAS/DLIS file being imported: it puts the file's curves into the import's
	/// style, those of the project's global logs as defined logs, the others as undefined.
	/// </summary>
	internal class DlisLasImportCtrl
	{
		private readonly int style_;

		public unsafe DlisLasImportCtrl(WellLogDlisLasFormatStyle* style, string filename)
		{
			style_ = (int)style;
			if (style != null)
			{
				Module1.ReadLasCurves(style, filename);
			}
		}

		/// <summary>
		/// The number of curves of the file, or 0 when there is no LAS/DLIS style.
		/// </summary>
		public unsafe int getWellLogsCount()
		{
			WellLogDlisLasFormatStyle* style = (WellLogDlisLasFormatStyle*)style_;
			return style == null ? 0 : Module1.GetDefinedLogCount((WellLogBaseStyle*)style) + Module1.GetUndefinedLogCount(style);
		}
	}

	internal partial class WellLogFormatDlisLasDialog
	{
		/// <summary>
		/// The reader of the file being imported, on the import's style.
		/// </summary>
		private unsafe DlisLasImportCtrl sgetImportCtrl()
		{
			WellLogBaseStyle* style = Module1.GetCommandLogStyle();
			return new DlisLasImportCtrl(Module1.AsWellLogDlisLasFormatStyle(style != null ? (Identifyable*)((byte*)style + 8) : null), filename_);
		}
	}

	internal partial class WellLogDlisLasBasePagePart
	{
		public WellLogDlisLasBasePagePart(string filename)
		{
			filename_ = filename;
			file_type_ = string.Equals(Path.GetExtension(filename), ".dlis", System.StringComparison.OrdinalIgnoreCase) ? File_Type.DLIS : File_Type.LAS;
		}

		/// <summary>
		/// Fills the defined and the undefined logs' tables from the style.
		/// </summary>
		public override unsafe void onInitialize()
		{
			base.onInitialize();
			UiWellLogDlisLasTable[] tables = { getTblWellLogImportDlisLasDefinedTable(), getTblWellLogImportDlisLasUndefinedTable() };
			for (int i = 0; i < tables.Length; i++)
			{
				tables[i].setIsForDefinedLogs(i == 0);
				tables[i].makeHeader(getLogStyle());
				tables[i].resetTable();
			}
		}
	}

	internal partial class WellLogDlisLasTabInputPart
	{
		public override unsafe WellLogBaseStyle* getLogStyle()
		{
			return Module1.GetCommandLogStyle();
		}

		/// <summary>
		/// Loads all defined logs, or none when all were loaded.
		/// </summary>
		private void onClickDefinedWellLog(object sender, System.EventArgs e)
		{
			if (tbl_well_log_import_dlis_las_defined_table_.isAllLoaded())
			{
				tbl_well_log_import_dlis_las_defined_table_.unselectAllDefinedLog();
			}
			else
			{
				tbl_well_log_import_dlis_las_defined_table_.selectAllDefinedLog();
			}
		}

		private void onClickUndefinedWellLog(object sender, System.EventArgs e)
		{
			if (tbl_well_log_import_dlis_las_undefined_table_.isAllLoaded())
			{
				tbl_well_log_import_dlis_las_undefined_table_.unselectAllUndefinedLog();
			}
			else
			{
				tbl_well_log_import_dlis_las_undefined_table_.selectAllUndefinedLog();
			}
		}
	}

	internal partial class UiWellLogDlisLasTable
	{
		/// <summary>
		/// Its rows come from the file, not from the style.
		/// </summary>
		public override bool isKeptInStyle()
		{
			return false;
		}

		/// <summary>
		/// Inserts a log at the row: to load or not, and the project's log templates to choose
		/// its template and global log from; the template last chosen for the unit comes first.
		/// </summary>
		public unsafe void insertLog(int nRow, string unit)
		{
			insertRow(nRow);
			string[] templates = Module1.GetChildNames((NamedSubject*)Module1.GetProjectTemplateFolder(false));
			makeBool(nRow, (int)CColumns.LogLoad, "Load", "Load the log");
			makeGeneralCB(nRow, (int)CColumns.PorpertyTemplate, new[] { "" }.Concat(templates).ToArray(), "The property template of the log");
			makeGeneralCB(nRow, (int)CColumns.GlobalPetrelTemplate, new[] { UNDEF_GLOB_WELL_LOG }.Concat(templates).ToArray(), "The global well log that the log adds to");
			setString(nRow, (int)CColumns.PorpertyTemplate, (string)unit_to_prop_template_map_[unit] ?? "");
		}

		public bool isAllLoaded()
		{
			return Enumerable.Range(1, getNoRows()).All(row => getString(row, (int)CColumns.LogLoad) == "True");
		}

		/// <summary>
		/// Each log to load has a name.
		/// </summary>
		public override bool isTableOk()
		{
			storeValues();
			return Enumerable.Range(1, getNoRows()).All(row => getString(row, (int)CColumns.LogLoad) != "True" || getString(row, (int)CColumns.LogName).Trim().Length != 0);
		}

		/// <summary>
		/// The tag of the log template named in the cell, or null (none, or a new global log).
		/// Templates are never created here (create is false wherever it is called).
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

		public unsafe void setGlobalLogTag(int nRow, int nCol, UniqueTag* tag)
		{
			NamedSubject* subject = tag != null ? Module1.FindChildByTag((ParentSubject*)Module1.GetProjectTemplateFolder(false), tag) : null;
			setString(nRow, nCol, subject != null ? Module1.GetString((ResourceSlot*)&subject->name_) : UNDEF_GLOB_WELL_LOG);
		}

		public unsafe void setPropTemplateTag(int nRow, int nCol, UniqueTag* tag)
		{
			NamedSubject* subject = tag != null ? Module1.FindChildByTag((ParentSubject*)Module1.GetProjectTemplateFolder(false), tag) : null;
			setString(nRow, nCol, subject != null ? Module1.GetString((ResourceSlot*)&subject->name_) : "");
		}

		/// <summary>
		/// A log of a global log takes the global log's template; a global log with a parameter
		/// or constant also fixes the log's name and template.
		/// </summary>
		protected unsafe void onChangedGlobalTemplate(int nRow, int nCol)
		{
			UniqueTag* global = getGlobalLogTag(nRow, nCol);
			if (getLogTemplateSubject(global) != null)
			{
				setString(nRow, (int)CColumns.PorpertyTemplate, getString(nRow, nCol));
			}
			bool have_param = Module1.HasParameterOrConstant(global);
			setEnable(nRow, (int)CColumns.LogName, !have_param, true);
			setEnable(nRow, (int)CColumns.PorpertyTemplate, !have_param, true);
		}

		/// <summary>
		/// The chosen template becomes the first choice for logs of the same unit.
		/// </summary>
		protected unsafe void onChangedPropertyTemplate(int nRow, int nCol)
		{
			string unit = getString(nRow, (int)CColumns.DefinedUnit);
			unit_to_prop_template_map_[unit] = getString(nRow, nCol);
			setDisplayUnit(nRow, (int)CColumns.PetrelUnit, getPropTemplateTag(nRow, nCol), unit);
		}

		/// <summary>
		/// The unit that the log is shown in: that of the file, as the templates keep no unit of
		/// their own.
		/// </summary>
		protected unsafe void setDisplayUnit(int nRow, int nCol, UniqueTag* template_tag, string unit)
		{
			setString(nRow, nCol, unit);
		}
	}
}
