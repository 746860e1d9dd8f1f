/*
 * Tests the File > Export and File > Export RESCUE commands. Each test builds subjects in the new
 * project's tree, selects one and clicks the command. DialogDriver then answers the modal windows
 * in the order given: first the save dialog, then the export dialog, then any units dialog. The
 * test fails if a window appears with no answer left, or if an answer goes unused. Afterwards the
 * file written to the test's folder is read back and checked line by line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using globals_net_die_vc80;
using UiBase_NS;
using UiFormatDialogs_NS;
using Xunit;

namespace UiFormatDialogs.Tests
{
	/// <summary>
	/// File > Export of well logs (with their units), properties and well connections, and File >
	/// Export RESCUE of a grid's properties.
	/// </summary>
	public unsafe class ExportTests : CommandTest
	{
		/// <summary>
		/// Keeps the first two tab-separated fields of each line, joined by a space:
		/// "Grid\tG1\tmore" becomes "Grid G1". A line with no tab is kept whole.
		/// </summary>
		private string[] written(string name)
		{
			return File.ReadAllLines(Path.Combine(dir_, name)).Select(line => string.Join(" ", line.Split('\t').Take(2))).ToArray();
		}

		/// <summary>
		/// A grid with two properties, imported as GSLIB files while the grid is selected.
		/// </summary>
		private NamedSubject* gridWithProperties()
		{
			NamedSubject* grid = add(Module1.FindChildByKind(root(), SubjectKind.GridFolder), SubjectKind.Grid, "G1", false);
			select(grid);
			// chooseFiles writes both files with the same content and chooses them together. One
			// settings dialog then opens per file, so two files need two OK answers.
			click(CommandID.FileImport, chooseFiles("GSLIB", "grid\n1\nporo\n0.25\n", "poro.gslib", "perm.gslib"),
				form => ((GslibImportSettingsDialog)form).btn_ok_.PerformClick(), form => ((GslibImportSettingsDialog)form).btn_ok_.PerformClick());
			return grid;
		}

		[Fact]
		public void WellLogExportWritesTheChosenLogsAfterTheirUnits()
		{
			NamedSubject* well = add(Module1.FindChildByKind(root(), SubjectKind.WellFolder), SubjectKind.Well, "W1", false);
			NamedSubject* trace = add(well, SubjectKind.WellTrace, "T1", false);
			add(trace, SubjectKind.WellLog, "GR", false);
			add(trace, SubjectKind.WellLog, "RHOB", false);
			select(well);
			// There are three answers, in the order the windows open: the save dialog, the log
			// dialog and the units dialog.
			click(CommandID.FileExport, saveAs("Well log", "w.las"), form =>
			{
				WellLogExportDialog dialog = (WellLogExportDialog)form;
				dialog.btn_select_all_.PerformClick();
				Assert.Equal(2, dialog.tree_list_logs_.SelectedIndices.Count);
				dialog.btn_none_.PerformClick();
				Assert.Empty(dialog.tree_list_logs_.SelectedIndices);
				// Index 1 is the second log added, RHOB, which the file's second line is checked
				// for.
				dialog.tree_list_logs_.SetSelected(1, true);
				Assert.True(dialog.ed_depth_start_md_.Visible && !dialog.cb_log_.Visible);
				// Depth type 1 swaps the measured-depth start field for the log combo box.
				dialog.cb_depth_type_.SelectedIndex = 1;
				Assert.True(!dialog.ed_depth_start_md_.Visible && dialog.cb_log_.Visible);
				dialog.btn_ok_.PerformClick();
			}, form =>
			{
				ExportUnitsDialog units = (ExportUnitsDialog)form;
				Assert.False(units.cb_units_xy_.Enabled);
				// The unit combo boxes stay disabled until the convert check box is pressed.
				GslibSettingsTests.press(units.chk_units_convert_);
				Assert.True(units.cb_units_xy_.Enabled);
				units.cb_units_xy_.setSelectedItem((int)unitsKit.DepthUnit.FEET);
				// Choosing feet for x and y also sets the z unit, as this assertion expects.
				Assert.Equal((int)unitsKit.DepthUnit.FEET, units.cb_units_z_.getInt());
				units.btn_ok_.PerformClick();
			});
			Assert.Equal(new[] { "Well W1", "WellLog RHOB" }, written("w.las").Take(2));
			Assert.Contains("cb_depth_type_=1", File.ReadAllText(Path.Combine(dir_, "w.las")));
			// After the dialog closes, the style of export-format subject 2 holds the conversion
			// flag and the z unit.
			UnitBaseStyle* style = Module1.UnitBaseStyle_cast(&((Style*)GlobalsDll.getExportFormatSubject(2)->named_.style_)->style_);
			Assert.True(Module1.UnitBaseStyle_flags(style));
			Assert.Equal(unitsKit.DepthUnit.FEET, Module1.UnitBaseStyle_zu(style));
			Assert.Equal(DialogResult.None, new ExportUnitsDialog((Style*)GlobalsDll.getExportFormatSubject(0)->named_.style_, true).execute());
			// The save dialog accepts the name, but cancelling the log dialog must leave no file.
			click(CommandID.FileExport, saveAs("Well log", "x.las"), form => ((WellLogExportDialog)form).btn_cancel_.PerformClick());
			Assert.False(File.Exists(Path.Combine(dir_, "x.las")));
		}

		[Fact]
		public void PropertiesExportWritesTheCheckedPropertiesAndSelectAllLocksTheList()
		{
			NamedSubject* grid = gridWithProperties();
			click(CommandID.FileExport, saveAs("Property", "p.prop"), form =>
			{
				ExportPropertiesDialog dialog = (ExportPropertiesDialog)form;
				Assert.Equal(new[] { "poro.gslib", "perm.gslib" }, dialog.list_list_.Nodes.Cast<TreeNode>().Select(n => n.Text));
				// Checking a node by hand does not turn on Select all.
				dialog.list_list_.Nodes[1].Checked = true;
				Assert.False(dialog.btn_select_all_.Checked);
				GslibSettingsTests.press(dialog.btn_select_all_);
				Assert.True(dialog.list_list_.Nodes[0].Checked && !dialog.list_list_.Enabled && !dialog.btn_none_.Enabled);
				// The second press releases Select all. None then clears every check, so only
				// poro.gslib (node 0) is exported.
				GslibSettingsTests.press(dialog.btn_select_all_);
				dialog.btn_none_.PerformClick();
				dialog.list_list_.Nodes[0].Checked = true;
				dialog.btn_ok_.PerformClick();
			});
			Assert.Equal(new[] { "Grid G1", "Property poro.gslib" }, written("p.prop").Take(2));
			Assert.Equal(3, written("p.prop").Length);
		}

		[Fact]
		public void RescueExportWritesPropertiesOnlyWhenIncluded()
		{
			NamedSubject* grid = gridWithProperties();
			click(CommandID.FileExportRescue, saveAs("RESCUE", "g.rescue"), form =>
			{
				ExportGridDialog dialog = (ExportGridDialog)form;
				// Without Include properties the list is disabled, so the check on node 1 has no
				// effect.
				dialog.list_list_.Nodes[1].Checked = true;
				Assert.False(dialog.list_list_.Enabled);
				dialog.btn_ok_.PerformClick();
			});
			// The first two words of every line are compared, so the file must have exactly these
			// two lines and no property line.
			Assert.Equal(new[] { "Grid G1", "Style RescueExport" }, written("g.rescue").Select(l => l.Split(' ')[0] + " " + l.Split(' ')[1]));
			click(CommandID.FileExportRescue, saveAs("RESCUE", "h.rescue"), form =>
			{
				ExportGridDialog dialog = (ExportGridDialog)form;
				// Pressing Include properties enables the list, and node 1, perm.gslib, becomes
				// the exported property.
				GslibSettingsTests.press(dialog.chk_include_properties_);
				Assert.True(dialog.list_list_.Enabled);
				dialog.list_list_.Nodes[1].Checked = true;
				dialog.btn_ok_.PerformClick();
			});
			Assert.Equal(new[] { "Grid G1", "Property perm.gslib" }, written("h.rescue").Take(2));
		}

		[Fact]
		public void WellConnectionsExportOfTheSelectedGrid()
		{
			add(Module1.FindChildByKind(root(), SubjectKind.WellFolder), SubjectKind.Well, "W1", false);
			add(Module1.FindChildByKind(root(), SubjectKind.WellFolder), SubjectKind.Well, "W2", false);
			select(add(Module1.FindChildByKind(root(), SubjectKind.GridFolder), SubjectKind.Grid, "G1", false));
			click(CommandID.FileExport, saveAs("Well connection", "c.wcon"), form =>
			{
				WellSimulationConnectionExportDialog dialog = (WellSimulationConnectionExportDialog)form;
				UiGeneralConnectionDataSheet table = dialog.tbl_table_;
				// The row buttons act around the table's current cell; the assertions pin where
				// each one puts its new row and how many rows result.
				dialog.btn_append_row_.PerformClick();
				table.setString(1, 1, "MD");
				dialog.btn_insert_row_above_.PerformClick();
				Assert.Equal(new[] { "None", "MD" }, new[] { table.getString(1, 1), table.getString(2, 1) });
				table.CurrentCell = table[1, 1];
				dialog.btn_insert_row_below_.PerformClick();
				Assert.Equal(3, table.getNoRows());
				Assert.Equal("None", table.getString(3, 1));
				table.ClearSelection();
				// With only a cell of row 0 selected, Remove row drops the first row and MD moves
				// up to row 1.
				table[1, 0].Selected = true;
				dialog.btn_remove_row_.PerformClick();
				Assert.Equal("MD", table.getString(1, 1));
				GslibSettingsTests.press(dialog.chk_units_convert_);
				Assert.True(dialog.cb_units_z_.Enabled && dialog.cb_units_x_y_.Enabled);
				GslibSettingsTests.press(dialog.chk_units_convert_);
				Assert.False(dialog.cb_units_z_.Enabled || dialog.cb_units_x_y_.Enabled);
				dialog.btn_select_all_wells_.PerformClick();
				dialog.btn_none_wells_.PerformClick();
				// Node 1 is W2, the second well added, which the file's second line is checked
				// for.
				dialog.cb_list_wells_.Nodes[1].Checked = true;
				dialog.btn_ok_.PerformClick();
			});
			Assert.Equal(new[] { "Grid G1", "Well W2" }, written("c.wcon").Take(2));
			click(CommandID.FileExport, saveAs("Well connection", "d.wcon"), form => ((WellSimulationConnectionExportDialog)form).btn_cancel_.PerformClick());
			Assert.False(File.Exists(Path.Combine(dir_, "d.wcon")));
		}
	}
}
