/*
 * Drives File > Import for point, general-line, crossplot and shape files through the dialogs each
 * type opens. It checks both the rules that enable and disable controls while the dialog is open
 * and what is kept after it closes. Each test clicks the import command with a file-chooser answer
 * followed by one answer per dialog, in the order the dialogs appear; each answer pairs a button
 * label with a handler that edits the controls. After OK, the tests read the import style object
 * back through raw pointers. A later import closed with Cancel shows that the dialog reopens with
 * the saved choices, and the last subject name under the project root shows which file, if any,
 * was added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using UiBase_NS;
using UiFormatDialogs_NS;
using Xunit;

namespace UiFormatDialogs.Tests
{
	/// <summary>
	/// File > Import of points, general lines, crossplots and generic shapes (with file pairs).
	/// </summary>
	public unsafe class FormatImportTests : CommandTest
	{
		/// <summary>
		/// Header plus two rows of three fields, so the points table gets three columns; the x
		/// values 1 and 4 and the z minimum 3 reappear as the shape dialog's ranges.
		/// </summary>
		private const string data_ = "x y z\n1 2 3\n4 5 6\n";

		/// <summary>
		/// Sets a cell of the points table as the user does.
		/// </summary>
		private static void edit(UiPointsFormatTable table, int row, int col, string text)
		{
			// setString only writes the text; the control rules asserted below are checked after
			// the onModifyCell call, so both calls are needed and in this order.
			table.setString(row, col, text);
			table.onModifyCell(row, col);
		}

		[Fact]
		public void PointsColumnsRuleTheControlsAndAreKept()
		{
			// First import, closed with OK so that the choices made here are stored in the points
			// import style.
			click(CommandID.FileImport, chooseFiles("Point", data_, "p.pts"), press("OK", form =>
			{
				PointsFormatDialog dialog = (PointsFormatDialog)form;
				UiPointsFormatTable table = dialog.tbl_points_format_;
				// One column for each of the three fields in data_.
				Assert.Equal(3, table.getNoCols());
				edit(table, 1, 1, "Attribute");
				edit(table, 2, 1, "Porosity");
				// Once row 2 of the column carries a name, cell [1, 1] stays editable.
				Assert.False(table[1, 1].ReadOnly);
				// Turning the column into a well-name column clears its row-2 text and locks cell
				// [1, 1].
				edit(table, 1, 1, "Well name");
				Assert.Equal("", table.getString(2, 1));
				Assert.True(table[1, 1].ReadOnly);
				// A well-name column in the file makes the single well-name edit and the well tree
				// pointless, so both are disabled.
				Assert.False(dialog.ed_well_name_.Enabled || dialog.tree_well_list_.Enabled);
				edit(table, 1, 2, "Attribute");
				// The date format part stays disabled until some column is marked as a date in row
				// 3.
				Assert.False(dialog.ui_date_format_part_.Enabled);
				edit(table, 3, 2, "Date");
				Assert.True(dialog.ui_date_format_part_.Enabled);
				Assert.False(dialog.cb_time_datum_list_.Enabled);
				// A TWT column enables the time edit; the velocity edit follows the velocity
				// checkbox separately.
				edit(table, 1, 3, "TWT");
				Assert.True(dialog.ed_time_.Enabled && !dialog.ed_velocity_.Enabled);
				GslibSettingsTests.press(dialog.chk_velocity_);
				Assert.True(dialog.ed_velocity_.Enabled);
				// The time is set before the TWT column is removed, to show that the value is
				// still stored afterwards.
				dialog.ed_time_.Text = "12.5";
				table.ClearSelection();
				// The indexer takes the column first, so this selects column 3, the TWT column,
				// for the delete button.
				table[3, 0].Selected = true;
				dialog.btn_col_delete_.PerformClick();
				Assert.Equal(2, table.getNoCols());
				// Removing the only TWT column disables the time edit again.
				Assert.False(dialog.ed_time_.Enabled);
			}));
			// The 12.5 typed above reaches the style even though its edit ended up disabled.
			Assert.Equal(12.5, ((ImportPointsStyleBase*)Module1.GetImportStyleObject(StyleKind.PointsImport))->time_);
			// Second import, cancelled; the dialog opens with the column types stored by the
			// earlier OK.
			click(CommandID.FileImport, chooseFiles("Point", data_, "q.pts"), press("Cancel", form =>
			{
				UiPointsFormatTable table = ((PointsFormatDialog)form).tbl_points_format_;
				Assert.Equal(new[] { "Well name", "Attribute", "Date" }, new[] { table.getString(1, 1), table.getString(1, 2), table.getString(3, 2) });
			}));
			// The cancelled q.pts import adds nothing, so p.pts stays the last child of the root.
			Assert.Equal("p.pts", names(root()).Last());
		}

		[Fact]
		public void GeneralLinesZAndFlagFieldsFollowTheirChoicesAndOkKeepsThem()
		{
			click(CommandID.FileImport, chooseFiles("General line", data_, "l.lin"), press("OK", form =>
			{
				FormatLinesGeneralDialog dialog = (FormatLinesGeneralDialog)form;
				// With the default Z choice, neither the second-column edit nor the
				// undefined-value edit applies.
				Assert.False(dialog.ed_format_column_2_.Enabled || dialog.ed_format_undef_value_.Enabled);
				// Choosing Z "sometimes" enables both edits and leaves the flag value edit
				// enabled.
				GslibSettingsTests.press(dialog.radio_format_sometimes_);
				Assert.True(dialog.ed_format_column_2_.Enabled && dialog.ed_format_undef_value_.Enabled);
				Assert.True(dialog.ed_format_flag_value_.Enabled);
				// Reading the lines as points disables the flag value edit.
				GslibSettingsTests.press(dialog.radio_format_read_as_points_);
				Assert.False(dialog.ed_format_flag_value_.Enabled);
				dialog.ed_format_column_2_.Text = "4";
			}));
			GeneralLinesFormatStyle* style = (GeneralLinesFormatStyle*)Module1.GetImportStyleObject(StyleKind.GeneralLinesImport);
			// OK stored the radio choice, the read-as-points choice and the column 4 typed into
			// the now-enabled edit.
			Assert.Equal(GeneralLinesFormatStyle.ZValues.SOMETIMES_COLUMN, style->getZValueColumns());
			Assert.True(style->getReadAsPoints());
			Assert.Equal(4, style->getSecondValueColumn());
			// A cancelled reopen shows the stored "sometimes" choice.
			click(CommandID.FileImport, chooseFiles("General line", data_, "m.lin"), press("Cancel", form =>
				Assert.True(((FormatLinesGeneralDialog)form).radio_format_sometimes_.Checked)));
			// Only the accepted l.lin was added.
			Assert.Equal("l.lin", names(root()).Last());
		}

		[Fact]
		public void CrossplotLineForNameBoxesSwitchTheirEdits()
		{
			click(CommandID.FileImport, chooseFiles("Crossplot", data_, "c.xpl"), press("Cancel", form =>
			{
				CrossplotFormatDialog dialog = (CrossplotFormatDialog)form;
				// By default the fixed name edit is active and the line-number edit is not.
				Assert.True(dialog.ed_name1_.Enabled && !dialog.ed_line_for_name1_.Enabled);
				// Ticking the first box swaps which of the two edits is enabled, and the second
				// name's edit is left as it was.
				GslibSettingsTests.press(dialog.chk_use_line_for_name1_);
				Assert.True(!dialog.ed_name1_.Enabled && dialog.ed_line_for_name1_.Enabled);
				Assert.True(dialog.ed_name2_.Enabled);
			}));
			// The crossplot import was cancelled, so the last root child is still the standard
			// "Export formats" folder.
			Assert.Equal("Export formats", names(root()).Last());
		}

		[Fact]
		public void ShapesComeInPairsAndTheirConversionServesTheImport()
		{
			List<string> messages = new List<string>();
			// b.shp has no matching spec file, so the import stops with a single message and opens
			// no dialog.
			click(CommandID.FileImport, chooseFiles("Shape", data_, "a.shp", "a.spc", "b.shp"), DialogDriver.Confirm(messages));
			Assert.Single(messages);
			click(CommandID.FileImport, chooseFiles("Shape", data_, "a.shp", "a.spc", "b.shp", "b.spc"), press("Cancel", form =>
			{
				MatchBuddyFilenamesDialog dialog = (MatchBuddyFilenamesDialog)form;
				// Each .shp file is listed in column 1 with the spec file of the same base name in
				// column 2.
				Assert.Equal(new[] { "a.shp", "a.spc", "b.shp", "b.spc" }, new[] { dialog.tbl_table_.getString(1, 1), dialog.tbl_table_.getString(1, 2), dialog.tbl_table_.getString(2, 1), dialog.tbl_table_.getString(2, 2) });
				// Giving a.shp the spec file b.spc makes both shapes share one spec file, so OK is
				// refused with a second message, and the pair dialog is then cancelled.
				dialog.tbl_table_.setString(1, 2, "b.spc");
				dialog.btn_ok_.PerformClick();
				Assert.Contains("spec file of its own", messages[1]);
			}), DialogDriver.Confirm(messages));
			click(CommandID.FileImport, chooseFiles("Shape", data_, "a.shp", "a.spc", "b.shp", "b.spc"), press("OK", form =>
			{
				MatchBuddyFilenamesDialog dialog = (MatchBuddyFilenamesDialog)form;
				// Swapping the spec files is allowed, because each shape still has a spec file of
				// its own.
				dialog.tbl_table_.setString(1, 2, "b.spc");
				dialog.tbl_table_.setString(2, 2, "a.spc");
			}), press("OK", form =>
			{
				FormatCommonDialog dialog = (FormatCommonDialog)form;
				// The ranges come from data_: x runs from 1 to 4 and the smallest z is 3.
				Assert.Equal(new[] { "1", "4", "3" }, new[] { dialog.ed_xmin_.Text, dialog.ed_xmax_.Text, dialog.ed_zmin_.Text });
				// Feet to metres rescales the X maximum: 4 × 0.3048 = 1.2192, shown as 1.219.
				dialog.cb_convert_x_y_.setSelectedItem((int)unitsKit.DistanceConv.FEET_TO_METER);
				Assert.Equal("1.219", dialog.ed_xmax_.Text);
				GslibSettingsTests.press(dialog.chk_force_negative_);
			}), press("OK", form => { }));
			// Skip(6) passes the six standard root folders; each imported shape is named after its
			// pair, following the swap made above.
			Assert.Equal(new[] { "a.shp + b.spc", "b.shp + a.spc" }, names(root()).Skip(6));
			// After the imports, the static getters report the feet-to-metres factor for X/Y, 1.0
			// for Z and force-negative off.
			Assert.Equal(0.3048, FormatCommonDialog.getConversionFactorXY());
			Assert.Equal(1.0, FormatCommonDialog.getConversionFactorZ());
			Assert.False(FormatCommonDialog.isForceNegative());
		}
	}
}
