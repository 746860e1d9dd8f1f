/*
 * Imports well head files into the well folder that the constructor selects before each test, and
 * drives the well head format dialog through its tabbed parts. chooseWellFiles gives every chosen
 * file the same one-well header text, and inDialog hands the handler the Input part at tab 0 and
 * the Units part at tab 2. The tests check that OK for all imports every file with one shared
 * style, that settings carry over to the next import and survive a Cancel, the log table's
 * numbering and validation, and how UiTabs creates its parts and runs their delayed initialization
 * in order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UiBase_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiFormatDialogs_NS;
using Xunit;

namespace UiFormatDialogs.Tests
{
	/// <summary>
	/// File > Import of well heads files: the well heads dialog, its tabs, parts and table.
	/// </summary>
	public unsafe class WellHeadsImportTests : CommandTest
	{
		private readonly NamedSubject* wells_;

		public WellHeadsImportTests()
		{
			// Runs before every test, so each test starts with the well folder selected as the
			// import target.
			wells_ = Module1.FindChildByKind(root(), SubjectKind.WellFolder);
			select(wells_);
		}

		private Action<Form> chooseWellFiles(params string[] names)
		{
			return chooseFiles("Well head", "Well X Y TVD\nA-1 4512.5 9120.0 1500\n", names);
		}

		private static Action<Form> inDialog(Action<WellSimpleFormatDialog, WellSimpleTabInput, WellUnitsTabPart> answer)
		{
			return form =>
			{
				WellSimpleFormatDialog dialog = (WellSimpleFormatDialog)form;
				UiTabs tabs = dialog.tabs_well_simple_tabs_;
				// The parts are fetched by tab index, so these casts depend on the tab order
				// checked in the first test.
				answer(dialog, (WellSimpleTabInput)tabs.getPartAt(0), (WellUnitsTabPart)tabs.getPartAt(2));
			};
		}

		private static void select(UiTable table, int row)
		{
			table.ClearSelection();
			// The grid indexer takes the column first and a zero-based row, while getString counts
			// rows from 1, hence row - 1.
			table[1, row - 1].Selected = true;
		}

		[Fact]
		public void ImportKeepsTheSettingsOfEachTabAndOkForAllImportsTheRest()
		{
			// Two files but a single dialog, because OK for all applies these settings to both.
			click(CommandID.FileImport, chooseWellFiles("a.txt", "b.txt"), inDialog((dialog, input, units) =>
			{
				Assert.Equal(new[] { "Input", "Well trace", "Units", "Hints" }, dialog.tabs_well_simple_tabs_.TabPages.Cast<TabPage>().Select(p => p.Text));
				Assert.Contains("A-1 4512.5 9120.0 1500", dialog.ed_format_header_.Text);
				input.ed_column_x_.Text = "2";
				GslibSettingsTests.press(input.btn_row_append_);
				GslibSettingsTests.press(input.btn_row_append_);
				select(input.tbl_table_, 1);
				// Two rows were appended and the first deleted, which leaves the single row named
				// "Log 2".
				GslibSettingsTests.press(input.btn_row_delete_);
				GslibSettingsTests.press(units.radio_radio_offshore_);
				((WellSimpleTabTracePart)dialog.tabs_well_simple_tabs_.getPartAt(1)).chk_tvd_increases_.Checked = true;
				dialog.btn_ok_all_.PerformClick();
			}));
			Assert.Equal(new[] { "a.txt", "b.txt" }, names(wells_));
			Assert.Equal(SubjectKind.Well, (SubjectKind)child(wells_, 1)->kind_);
			// Both wells point to the same style object.
			Assert.Equal(child(wells_, 0)->style_, child(wells_, 1)->style_);

			click(CommandID.FileImport, chooseWellFiles("c.txt"), inDialog((dialog, input, units) =>
			{
				// The next import opens with every tab's settings from the previous OK.
				Assert.Equal("2", input.ed_column_x_.Text);
				Assert.Equal(1, input.tbl_table_.getNoRows());
				Assert.Equal("Log 2", input.tbl_table_.getString(1, 1));
				Assert.True(units.radio_radio_offshore_.Checked);
				Assert.True(((WellSimpleTabTracePart)dialog.tabs_well_simple_tabs_.getPartAt(1)).chk_tvd_increases_.Checked);
				input.ed_column_x_.Text = "9";
				dialog.btn_cancel_.PerformClick();
			}));
			Assert.Equal(new[] { "a.txt", "b.txt" }, names(wells_));
			// The cancelled import did not store the 9, so the style still holds "2".
			Assert.Equal("2", Module1.GetStyleValues((Style*)child(wells_, 0)->style_)["ed_column_x_"]);
		}

		[Fact]
		public void TableRowsAreNumberedAndALogNeedsANameAndAColumn()
		{
			List<string> messages = new List<string>();
			click(CommandID.FileImport, chooseWellFiles("a.txt"), inDialog((dialog, input, units) =>
			{
				UiWellLogTable table = input.tbl_table_;
				for (int i = 0; i < 3; i++)
				{
					GslibSettingsTests.press(input.btn_row_append_);
				}
				// Each appended row gets the next column number, 4, 5 and 6.
				Assert.Equal(new[] { "4", "5", "6" }, Enumerable.Range(1, 3).Select(row => table.getString(row, 2)));
				select(table, 2);
				GslibSettingsTests.press(input.btn_row_delete_);
				// After deleting row 2, the row numbers close up to 1 and 2, but the names keep
				// their original numbers, Log 1 and Log 3.
				Assert.Equal(new[] { "1", "2" }, Enumerable.Range(1, 2).Select(row => table.getString(row, 0)));
				Assert.Equal(new[] { "Log 1", "Log 3" }, Enumerable.Range(1, 2).Select(row => table.getString(row, 1)));
				// Column 0 is refused: OK leaves DialogResult at None, and the message names the
				// row by its position (row 2), even though that row is named Log 3.
				table.setString(2, 2, "0");
				dialog.btn_ok_.PerformClick();
				Assert.Equal(DialogResult.None, dialog.DialogResult);
				table.setString(2, 2, "7");
				// With column 7 the log is valid, so OK imports a.txt.
				dialog.btn_ok_.PerformClick();
			}), DialogDriver.Confirm(messages));
			Assert.Equal(new[] { "Well logs: Log 2 needs a name and a column number from 1." }, messages);
			Assert.Equal(new[] { "a.txt" }, names(wells_));
		}

		[Fact]
		public void TheUnitsTabTellsTheDialogWhetherTheWellsAreOffshore()
		{
			click(CommandID.FileImport, chooseWellFiles("a.txt"), inDialog((dialog, input, units) =>
			{
				// getIsOffshore follows whichever radio was last pressed, starting onshore.
				Assert.False(dialog.getIsOffshore());
				GslibSettingsTests.press(units.radio_radio_offshore_);
				Assert.True(dialog.getIsOffshore());
				GslibSettingsTests.press(units.radio_radio_onshore_);
				Assert.False(dialog.getIsOffshore());
				Assert.False(units.cb_units_xy_.Enabled);
				// The unit boxes are enabled only while input units are specified.
				GslibSettingsTests.press(units.chk_specify_input_units_);
				Assert.True(units.cb_units_xy_.Enabled && units.cb_units_z_.Enabled);
				dialog.btn_cancel_.PerformClick();
			}));
			Assert.Empty(names(wells_));
		}

		[Fact]
		public void PartsAreMadeByTheirCreatorAndInitializedInTheOrderAdded()
		{
			// createPart returns null when the arguments do not fit the creator: here an extra
			// argument, and below an int where the file name goes.
			Assert.Null(UiTabs.createPart(WellUnitsTabPart.create, true, false));
			Assert.Null(UiTabs.createPart(WellSimpleTabTracePart.create, 5, null));
			UiPart units = UiTabs.createPart(WellUnitsTabPart.create, true);
			// The trace part is created with the units part among its arguments.
			UiPart trace = UiTabs.createPart(WellSimpleTabTracePart.create, "a.txt", units);
			using (UiTabs tabs = new UiTabs())
			{
				tabs.addPart(trace, "IDB_SUBJECT_WELL_DESIGN_ST");
				tabs.addPart(units, "IDB_SUBJECT_UNIT");
				List<string> order = new List<string>();
				tabs.part_post_init_ += (sender, e) => order.Add(e.getPart().Text + " " + ((UiPart)e.getPart()).isInitialized());
				Assert.False(units.isInitialized());
				// Nothing is initialized until endDelayedInitialization; it then initializes the
				// parts in the order they were added (trace before units) and raises
				// part_post_init_ after each one, when isInitialized is already true.
				tabs.endDelayedInitialization();
				Assert.Equal(new[] { "Well trace True", "Units True" }, order);
			}
		}
	}
}
