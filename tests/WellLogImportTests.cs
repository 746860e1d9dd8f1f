/*
 * Drives File > Import for ASCII, LAS, multi-well and production well logs through their format
 * dialogs, all under a freshly made and selected well W1. Each test queues handlers that act on
 * the open form and then press OK or Cancel. Afterwards it checks the children of W1 and the
 * shared import style objects. A second import of the same kind shows that settings chosen under
 * OK come back in the next dialog, and that Cancel adds no child to the well.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using UiBase_NS;
using UiBaseDialogs_NS;
using UiFormatDialogs_NS;
using Xunit;

namespace UiFormatDialogs.Tests
{
	/// <summary>
	/// File > Import of the well log formats: ASCII, LAS/DLIS, multi-well and production logs.
	/// </summary>
	public unsafe class WellLogImportTests : CommandTest
	{
		/// <summary>
		/// Three curves (DEPT, GR, RHOB) and one data row, passed to chooseFiles as the content of
		/// every file imported here.
		/// </summary>
		private const string las_ = "~Version\nVERS. 2.0 :\n~Curve\nDEPT.M  : Depth\nGR  .GAPI : Gamma ray\nRHOB.G/C3 : Bulk density\n~A\n1000 50 2.3\n";
		private readonly NamedSubject* well_;

		public WellLogImportTests()
		{
			// Imports land under the selected subject, so W1 is made and selected before any test
			// runs.
			well_ = add(Module1.FindChildByKind(root(), SubjectKind.WellFolder), SubjectKind.Well, "W1", false);
			select(well_);
		}

		[Fact]
		public void AsciiLogsBecomeLogsOfTheSelectedWellAndTheDepthChoiceRules()
		{
			click(CommandID.FileImport, chooseFiles("Well log files", las_, "a.log"), press("OK", form =>
			{
				WellLogTabInputPart input = part<WellLogTabInputPart>(form, 0);
				WellLogTabTracePart trace = part<WellLogTabTracePart>(form, 1);
				// Choosing MD as depth relabels the depth field and disables the X column, which
				// only XYZ input uses.
				GslibSettingsTests.press(input.radio_depth_md_);
				Assert.Equal("MD:", input.lbl_static_depth_.Text);
				Assert.False(input.ed_column_x_.Enabled);
				GslibSettingsTests.press(input.radio_depth_xyz_);
				Assert.Equal("Z:", input.lbl_static_depth_.Text);
				// With XYZ input the elevation is fixed to MSL; the KB and other-datum choices
				// stay disabled.
				Assert.True(trace.radio_elevation_msl_.Checked);
				Assert.False(trace.radio_elevation_kb_.Enabled || trace.radio_elevation_other_.Enabled);
				GslibSettingsTests.press(input.radio_logs_specify_);
				// Appends one row to the input table, so the next import can show that OK kept it.
				GslibSettingsTests.press(input.btn_row_append_);
			}));
			Assert.Equal(new[] { "a.log" }, names(well_));
			// OK writes the XYZ choice into the shared well log import style, not only into the
			// dialog.
			Assert.True(((WellLogFormatStyle*)Module1.GetImportStyleObject(StyleKind.WellLogImport))->useXYZ());
			click(CommandID.FileImport, chooseFiles("Well log files", las_, "b.log"), press("Cancel", form =>
			{
				WellLogTabInputPart input = part<WellLogTabInputPart>(form, 0);
				Assert.True(input.radio_depth_xyz_.Checked);
				// The dialog for b.log opens with XYZ still checked and the one appended row, both
				// kept from the first import.
				Assert.Equal(1, input.tbl_table_.getNoRows());
			}));
			Assert.Equal(new[] { "a.log" }, names(well_));
		}

		[Fact]
		public void LasCurvesFillTheTablesAndGlobalLogsRuleTheirCells()
		{
			// A GR template makes the GR curve land in the defined table, while DEPT and RHOB,
			// with no matching template, go to the undefined table.
			NamedSubject* templates = (NamedSubject*)Module1.GetProjectTemplateFolder(true);
			add(templates, SubjectKind.LogTemplate, "GR", false);
			add(add(templates, SubjectKind.LogTemplate, "Density", false), SubjectKind.Subject, "Constant", false);
			click(CommandID.FileImport, chooseFiles("LAS", las_, "c.las"), press("OK", form =>
			{
				WellLogDlisLasTabInputPart input = part<WellLogDlisLasTabInputPart>(form, 0);
				UiWellLogDlisLasTable defined = input.tbl_well_log_import_dlis_las_defined_table_;
				UiWellLogDlisLasTable undefined = input.tbl_well_log_import_dlis_las_undefined_table_;
				// Row 1 of the defined table holds GR in columns 2 to 4 and its unit GAPI in
				// column 5.
				Assert.Equal(new[] { "GR", "GR", "GR", "GAPI" }, new[] { 2, 3, 4, 5 }.Select(col => defined.getString(1, col)));
				Assert.Equal(new[] { "DEPT", "RHOB" }, new[] { 1, 2 }.Select(row => undefined.getString(row, 2)));
				Assert.Equal("Create new", undefined.getString(2, 4));
				undefined.setString(2, 4, "Density");
				// onModifyCell is called by hand after setString; it copies the chosen template
				// Density from column 4 into column 3.
				undefined.onModifyCell(2, 4);
				Assert.Equal("Density", undefined.getString(2, 3));
				Assert.True(undefined[2, 1].ReadOnly && undefined[3, 1].ReadOnly);
				GslibSettingsTests.press(input.btn_undefined_well_log_button_);
				// The first press of the undefined-logs button marks every row loaded; the second
				// sets row 1's flag in column 1 to "False".
				Assert.True(undefined.isAllLoaded());
				GslibSettingsTests.press(input.btn_undefined_well_log_button_);
				Assert.Equal("False", undefined.getString(1, 1));
			}));
			Assert.Equal(new[] { "c.las" }, names(well_));
		}

		[Fact]
		public void MultiWellLogKeywordsFollowTheChoice()
		{
			click(CommandID.FileImport, chooseFiles("Multi-well log", las_, "m.mlog"), press("Cancel", form =>
			{
				WellMultiLogsSettingsTabPart settings = part<WellMultiLogsSettingsTabPart>(form, 0);
				// Starting logs on a keyword line enables the log-names keyword and disables the
				// above and below keywords.
				GslibSettingsTests.press(settings.radio_use_log_line_start_key_);
				Assert.True(settings.ed_keyword_log_names_.Enabled);
				Assert.False(settings.ed_keyword_above_.Enabled || settings.ed_keyword_below_.Enabled);
			}));
			Assert.Empty(names(well_));
		}

		[Fact]
		public void ProductionLogsKeepTheirLogRows()
		{
			click(CommandID.FileImport, chooseFiles("Production", las_, "p.prod"), press("OK", form =>
				GslibSettingsTests.press(part<WellProdLogTabInputPart>(form, 0).btn_row_append_)));
			click(CommandID.FileImport, chooseFiles("Production", las_, "q.prod"), press("Cancel", form =>
				Assert.Equal(1, part<WellProdLogTabInputPart>(form, 0).tbl_table_.getNoRows())));
			Assert.Equal(new[] { "p.prod" }, names(well_));
		}
	}
}
