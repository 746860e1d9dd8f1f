using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using UiBaseDialogs_NS;

namespace UiFormatDialogs_NS
{
	// The subject choice of the export dialogs.

	/// <summary>
	/// An export dialog that chooses which subjects below the exported one are written.
	/// </summary>
	internal interface IExportChoice
	{
		List<int> getExportedSubjects();
	}

	internal partial class WellLogExportDialog : IExportChoice
	{
		private int well_;

		/// <summary>
		/// The dialog for the logs of the well (or trace).
		/// </summary>
		public unsafe WellLogExportDialog(string filename, NamedSubject* well)
			: this(filename)
		{
			well_ = (int)well;
		}

		/// <summary>
		/// Lists the well's logs to export and the depths to export them at: MD from a start
		/// with a step, or those of one of the logs.
		/// </summary>
		public override unsafe void onInitialize()
		{
			base.onInitialize();
			tree_list_logs_.setWell((NamedSubject*)well_);
			cb_depth_type_.addItem("MD", (int)DepthType.MD);
			cb_depth_type_.addItem("Depths of a log", (int)DepthType.SELECTION);
			cb_depth_type_.SelectedIndex = 0;
			cb_log_.Items.AddRange(tree_list_logs_.Items.Cast<object>().ToArray());
			cb_log_.SelectedIndex = cb_log_.Items.Count != 0 ? 0 : -1;
			btn_select_all_.Click += onSelectAll;
			btn_none_.Click += onNone;
			cb_depth_type_.SelectedIndexChanged += onUpdateDependencies;
		}

		public List<int> getExportedSubjects()
		{
			return tree_list_logs_.getSelected();
		}
	}

	internal partial class ExportPropertiesDialog : IExportChoice
	{
		/// <summary>
		/// Lists the parent's properties.
		/// </summary>
		public override unsafe void onInitialize()
		{
			base.onInitialize();
			list_list_.setParent((NamedSubject*)parent_);
			list_list_.AfterCheck += onList;
			btn_none_.Click += onNone;
			btn_select_all_.Click += onSelectAll;
		}

		public List<int> getExportedSubjects()
		{
			return list_list_.getChecked();
		}
	}

	internal partial class ExportGridDialog : IExportChoice
	{
		/// <summary>
		/// Lists the grid's properties; they are chosen only when properties are included.
		/// </summary>
		public override unsafe void onInitialize()
		{
			base.onInitialize();
			list_list_.setParent((NamedSubject*)grid_subject_);
			chk_include_properties_.Click += onUpdateDependencies;
		}

		public override void updateDependencies()
		{
			base.updateDependencies();
			list_list_.setEnable(chk_include_properties_.Checked);
		}

		public List<int> getExportedSubjects()
		{
			return chk_include_properties_.Checked ? list_list_.getChecked() : new List<int>();
		}
	}

	internal partial class UiGeneralConnectionDataSheet
	{
		/// <summary>
		/// Columns: the output type, the property flag, the drop-in button and the property.
		/// </summary>
		public void makeTableHeader()
		{
			setNoCols(4);
			makeHeader(0, 0, "Output", "", 45);
			makeHeader(0, 1, "Type", "What the column of the file holds", 120);
			makeHeader(0, 2, "Property", "Output a property in the column", 60);
			makeHeader(0, 3, "", "Drop in the property", 40);
			makeHeader(0, 4, "Selected property", "", 140);
		}
	}

	internal partial class WellSimulationConnectionExportDialog : IExportChoice
	{
		private void onInsertRowAbove(object sender, EventArgs e)
		{
			tbl_table_.insertNewRow(Math.Max(1, tbl_table_.CurrentCell != null ? tbl_table_.CurrentCell.RowIndex + 1 : 1));
		}

		private void onInsertRowBelow(object sender, EventArgs e)
		{
			tbl_table_.insertNewRow(tbl_table_.CurrentCell != null ? tbl_table_.CurrentCell.RowIndex + 2 : tbl_table_.getNoRows() + 1);
		}

		/// <summary>
		/// The dialog's own OK: it closes when its settings are valid and applied.
		/// </summary>
		private void onLocalOk(object sender, EventArgs e)
		{
			if (isValid() && apply())
			{
				DialogResult = DialogResult.OK;
			}
		}

		private void onLocalCancel(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		public List<int> getExportedSubjects()
		{
			return cb_list_wells_.getChecked();
		}
	}
}
