/*
 * Drives File > Import for deviation, multi-well deviation, RMS, completion, OpenWorks and raster
 * well files through their dialogs. Each test queues form handlers that check or change controls
 * and then press OK or Cancel. It then inspects the subject tree under the root and the well
 * folder, and the shared import style objects. Imports place their results under the selected
 * subject, so tests that target a well create and select it first. The object is already in the
 * tree while its dialog is open, and Cancel removes it again. A second import of the same kind
 * checks which dialog settings were kept.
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
	/// File > Import of the well path formats: deviation (with files to wells), multi-well
	/// deviation, RMS, completion logs, OpenWorks and raster logs.
	/// </summary>
	public unsafe class WellPathImportTests : CommandTest
	{
		/// <summary>
		/// Deviation text with MD, inclination and azimuth columns and two stations.
		/// </summary>
		private const string path_ = "MD INCL AZIM\n0 0 0\n100 2.5 45\n";
		private readonly NamedSubject* wells_;

		public WellPathImportTests()
		{
			wells_ = Module1.FindChildByKind(root(), SubjectKind.WellFolder);
		}

		/// <summary>
		/// Adds a child and selects it, so the next import targets it.
		/// </summary>
		private NamedSubject* selectNew(NamedSubject* parent, SubjectKind kind, string name)
		{
			NamedSubject* subject = add(parent, kind, name, false);
			select(subject);
			return subject;
		}

		[Fact]
		public void DeviationImportMakesATraceInTheWellThatCancelRemoves()
		{
			NamedSubject* well = selectNew(wells_, SubjectKind.Well, "W1");
			click(CommandID.FileImport, chooseFiles("Well path", path_, "a.dev"), press("OK", form =>
			{
				// The trace for a.dev exists while the dialog is still open, before OK is pressed.
				Assert.Equal(new[] { "a.dev" }, names(well));
				GslibSettingsTests.press(part<WellDevTabInputPart>(form, 0).radio_data_use_angles_);
			}));
			// The new trace's style_ must equal the shared deviation import style's address plus
			// 4, so the angles choice made in the dialog is tied to that style.
			Assert.Equal((int)Module1.GetImportStyleObject(StyleKind.WellDevImport) + 4, child(well, 0)->style_);
			click(CommandID.FileImport, chooseFiles("Well path", path_, "b.dev"), press("Cancel", form =>
			{
				Assert.True(part<WellDevTabInputPart>(form, 0).radio_data_use_angles_.Checked);
				// Cancel on the b.dev dialog must remove the b.dev child that is already there
				// while the dialog is open.
				Assert.Equal(new[] { "a.dev", "b.dev" }, names(well));
			}));
			Assert.Equal(new[] { "a.dev" }, names(well));
		}

		[Fact]
		public void DeviationTraceOptionsFollowTheInputAndUnits()
		{
			selectNew(wells_, SubjectKind.Well, "W1");
			click(CommandID.FileImport, chooseFiles("Well path", path_, "a.dev"), press("Cancel", form =>
			{
				WellDevTabInputPart input = part<WellDevTabInputPart>(form, 0);
				WellDevTabTracePart trace = part<WellDevTabTracePart>(form, 2);
				// Onshore units give the TVD checkbox the label "Z increases downwards" once XYZ
				// input is chosen.
				GslibSettingsTests.press(part<WellUnitsTabPart>(form, 1).radio_radio_onshore_);
				GslibSettingsTests.press(input.radio_data_use_xyz_);
				Assert.True(trace.chk_tvd_increases_.Enabled);
				Assert.Equal("Z increases downwards", trace.chk_tvd_increases_.Text);
				GslibSettingsTests.press(trace.chk_first_md_curved_);
				Assert.True(trace.ed_first_md_edit_.Enabled);
				GslibSettingsTests.press(input.chk_data_md_exist_);
				// Stating that MD exists unchecks and disables the first-MD-curved box and its
				// edit, even though the box was just checked.
				Assert.False(trace.chk_first_md_curved_.Checked || trace.chk_first_md_curved_.Enabled || trace.ed_first_md_edit_.Enabled);
				GslibSettingsTests.press(input.radio_data_use_angles_);
				// With angle input the TVD direction box is disabled again.
				Assert.False(trace.chk_tvd_increases_.Enabled);
			}));
		}

		[Fact]
		public void SeveralDeviationFilesArePairedWithWellTracesAndTheChoiceIsKept()
		{
			NamedSubject* well = selectNew(wells_, SubjectKind.Well, "W1");
			NamedSubject* trace = add(well, SubjectKind.WellTrace, "T1", false);
			// Two files open the filename-to-well matcher first, and then one OK dialog follows
			// for each file.
			click(CommandID.FileImport, chooseFiles("Well path", path_, "x.dev", "y.dev"), form =>
			{
				MatchFilenameWellDialog dialog = (MatchFilenameWellDialog)form;
				Assert.Equal(new[] { "x.dev", "y.dev" }, new[] { dialog.tbl_table_.getString(1, 1), dialog.tbl_table_.getString(2, 1) });
				// Row 1 sends x.dev into the existing trace T1, and row 2 asks for a new well for
				// y.dev.
				dialog.tbl_table_.setString(1, 2, "W1 / T1");
				dialog.tbl_table_.setString(2, 2, "Create new well");
				dialog.btn_ok_.PerformClick();
			}, press("OK"), press("OK"));
			// x.dev is written into T1 and adds no child to W1, giving T1 a nonzero style.
			Assert.Equal(new[] { "T1" }, names(well));
			Assert.NotEqual(0, trace->style_);
			// The new well takes its name y from the stem of y.dev and holds a y.dev trace.
			Assert.Equal(new[] { "W1", "y" }, names(wells_));
			Assert.Equal(new[] { "y.dev" }, names(child(wells_, 1)));

			click(CommandID.FileImport, chooseFiles("Well path", path_, "X.txt", "z.dev"), form =>
			{
				MatchFilenameWellDialog dialog = (MatchFilenameWellDialog)form;
				// The mapping is kept: X.txt gets "W1 / T1" again even though its case and
				// extension differ from x.dev's. z.dev has no mapping and shows empty.
				Assert.Equal("W1 / T1", dialog.tbl_table_.getString(1, 2));
				Assert.Equal("", dialog.tbl_table_.getString(2, 2));
				dialog.btn_cancel_.PerformClick();
			});
			// Cancelling the matcher imports neither file.
			Assert.Equal(new[] { "W1", "y" }, names(wells_));
		}

		[Fact]
		public void MultiWellDeviationUnitsTellTheDialogWhetherOffshore()
		{
			click(CommandID.FileImport, chooseFiles("Multi-well", path_, "m.txt"), press("OK", form =>
			{
				// getIsOffshore follows the units tab's radio buttons while the dialog is open.
				Assert.False(((WellSimpleMultiDevFormatDialog)form).getIsOffshore());
				GslibSettingsTests.press(part<WellUnitsTabPart>(form, 1).radio_radio_offshore_);
				Assert.True(((WellSimpleMultiDevFormatDialog)form).getIsOffshore());
			}));
			// OK leaves a well as the root child at index 6.
			Assert.Equal(SubjectKind.Well, (SubjectKind)child(root(), 6)->kind_);
		}

		[Fact]
		public void RmsControlsFollowTheirBoxesAndOkKeepsThem()
		{
			click(CommandID.FileImport, chooseFiles("RMS", path_, "r.w"), press("OK", form =>
			{
				WellRmsFormatDialog dialog = (WellRmsFormatDialog)form;
				// Unit combos, the KB edit and the first-MD edit stay disabled until their
				// checkboxes are ticked.
				Assert.False(dialog.cb_units_xy_.Enabled || dialog.ed_kb_.Enabled || dialog.ed_first_md_edit_.Enabled);
				GslibSettingsTests.press(dialog.chk_units_convert_);
				GslibSettingsTests.press(dialog.chk_has_kb_);
				Assert.True(dialog.cb_units_xy_.Enabled && dialog.cb_units_z_.Enabled && dialog.ed_kb_.Enabled);
				dialog.ed_kb_.Text = "25";
				Assert.True(dialog.chk_tvd_increases_.Visible);
				GslibSettingsTests.press(dialog.radio_radio_offshore_);
				// Offshore hides the TVD direction box.
				Assert.False(dialog.chk_tvd_increases_.Visible);
			}));
			click(CommandID.FileImport, chooseFiles("RMS", path_, "s.w"), press("Cancel", form =>
			{
				WellRmsFormatDialog dialog = (WellRmsFormatDialog)form;
				// The s.w dialog brings back the KB flag, the offshore choice and the KB value 25
				// that were accepted under OK.
				Assert.True(dialog.chk_has_kb_.Checked && dialog.radio_radio_offshore_.Checked);
				Assert.Equal("25", dialog.ed_kb_.Text);
			}));
			// r.w is the last root child, and the cancelled s.w import leaves no trace.
			Assert.Equal("r.w", names(root()).Last());
		}

		[Fact]
		public void CompletionLogUnitsOnlyWhileConverting()
		{
			click(CommandID.FileImport, chooseFiles("Completion", path_, "c.compl"), press("OK", form =>
			{
				WellComplLogFormatDialog dialog = (WellComplLogFormatDialog)form;
				// The units combo is enabled only while unit conversion is ticked.
				Assert.False(dialog.cb_units_.Enabled);
				GslibSettingsTests.press(dialog.chk_units_convert_);
				Assert.True(dialog.cb_units_.Enabled);
				dialog.cb_units_.setSelectedItem((int)unitsKit.DepthUnit.FEET);
				dialog.ed_no_header_lines_.Text = "3";
			}));
			WellComplLogFormatStyle* style = (WellComplLogFormatStyle*)Module1.GetImportStyleObject(StyleKind.WellComplLogImport);
			// OK stores 3 header lines and FEET depth units in the shared completion style, read
			// back here through Module1.
			Assert.Equal(3, Module1.GetHeaderLines(style));
			Assert.Equal(unitsKit.DepthUnit.FEET, Module1.GetUnitZ((WellPathBaseStyle*)style));
			click(CommandID.FileImport, chooseFiles("Completion", path_, "d.compl"), press("Cancel", form =>
				Assert.Equal("3", ((WellComplLogFormatDialog)form).ed_no_header_lines_.Text)));
			Assert.Equal("c.compl", names(root()).Last());
		}

		[Fact]
		public void OpenWorksKeepsItsLogRows()
		{
			click(CommandID.FileImport, chooseFiles("OpenWorks", path_, "o.ow"), press("OK", form =>
				GslibSettingsTests.press(part<WellOpenWorksTabInput>(form, 0).btn_row_append_)));
			click(CommandID.FileImport, chooseFiles("OpenWorks", path_, "p.ow"), press("Cancel", form =>
				Assert.Equal(1, part<WellOpenWorksTabInput>(form, 0).tbl_table_.getNoRows())));
			// The OK'd o.ow stays the last root child, and the cancelled p.ow import is absent.
			Assert.Equal("o.ow", names(root()).Last());
		}

		[Fact]
		public void RasterLogGoesToThePickedWellTrace()
		{
			NamedSubject* well = selectNew(wells_, SubjectKind.Well, "W1");
			NamedSubject* trace = add(well, SubjectKind.WellTrace, "T1", false);
			// The raster file is empty; the well combo is prefilled from the selected well and its
			// trace.
			click(CommandID.FileImport, chooseFiles("Raster", "", "r.raster"), press("OK", form =>
				Assert.Equal("W1 / T1", ((SmartRasterDialog)form).cb_combo_well_.Text)));
			click(CommandID.FileImport, chooseFiles("Raster", "", "s.raster"), press("Cancel"));
			// Only the OK'd raster becomes a child of T1.
			Assert.Equal(new[] { "r.raster" }, names(trace));
		}
	}
}
