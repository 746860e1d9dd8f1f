/*
 * Exercises the GSLIB export and import settings dialogs, opened through two command ids. The
 * tests check what each dialog shows, what OK writes into the style of the first export or import
 * format subject, and which change notifications that write raises. press fires a control's
 * protected OnClick by reflection, so checkbox and radio handlers run as they do on a user click;
 * the other test classes reuse it. exportStyle and importStyle follow the format subject's style
 * pointer afresh on each call, so reads made after a dialog see the written values. observe must
 * be called before the click so that every notification is collected.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using globals_net_die_vc80;
using UiFormatDialogs_NS;
using Xunit;

namespace UiFormatDialogs.Tests
{
	/// <summary>
	/// Project > GSLIB export settings and GSLIB import settings.
	/// </summary>
	public unsafe class GslibSettingsTests : CommandTest
	{
		/// <summary>
		/// Command ids passed to click in place of a CommandID member; the tests rely only on them
		/// opening the export and the import settings dialog.
		/// </summary>
		private const int export_settings_ = 33416;
		private const int import_settings_ = 33417;

		/// <summary>
		/// Clicks a control as the user does.
		/// </summary>
		internal static void press(Control control)
		{
			// CheckBox and RadioButton change Checked inside OnClick, and PerformClick exists only
			// on buttons, so invoking OnClick both toggles the control and runs the dialog's click
			// handlers.
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
		}

		private static GslibExportStyle* exportStyle()
		{
			return (GslibExportStyle*)Module1.GetStyleObject((Style*)GlobalsDll.getExportFormatSubject(0)->named_.style_);
		}

		private static GslibImportStyle* importStyle()
		{
			return (GslibImportStyle*)Module1.GetStyleObject((Style*)GlobalsDll.getImportFormatSubject(0)->named_.style_);
		}

		private static List<uint> observe(FormatSubject* subject)
		{
			List<uint> changes = new List<uint>();
			// changes.Add is the callback, so each notification code is appended in the order it
			// arrives.
			GlobalsDll.getProvider().addObserver((Subject*)subject, changes.Add);
			return changes;
		}

		[Fact]
		public void ExportSettingsAreShownWrittenAndShownAgain()
		{
			// Observed before the dialog opens, so the notification raised by OK is caught.
			List<uint> changes = observe(GlobalsDll.getExportFormatSubject(0));
			click(export_settings_, form =>
			{
				GslibExportSettingsDialog dialog = (GslibExportSettingsDialog)form;
				// Defaults of a fresh style: undefined value -999, only the XYZ coordinates
				// ticked.
				Assert.Equal("-999", dialog.ed_format_undef_value_.Text);
				Assert.False(dialog.chk_format_remove_undef_.Checked);
				Assert.False(dialog.chk_format_cell_index_.Checked);
				Assert.True(dialog.chk_format_xyz_coordinate_.Checked);
				dialog.ed_format_undef_value_.Text = "-1.5";
				press(dialog.chk_format_xyz_coordinate_);
				// Ticking remove-undefined also forces the cell index on, as the next test shows.
				press(dialog.chk_format_remove_undef_);
				dialog.btn_ok_.PerformClick();
			});
			Assert.Equal(-1.5, exportStyle()->pillar_grid_.undefined_value_.value_);
			// The order is xyz, cell index, discard: xyz was unticked, and cell index is stored as
			// 1 although it was never pressed, because remove-undefined turned it on.
			Assert.Equal(new byte[] { 0, 1, 1 }, new[] { exportStyle()->xyz_hint_.value_, exportStyle()->cell_index_hint_.value_, exportStyle()->discard_undefined_.value_ });
			// A single notification for the whole OK, not one per changed field.
			Assert.Equal(new[] { 2147483648u }, changes);

			click(export_settings_, form =>
			{
				GslibExportSettingsDialog dialog = (GslibExportSettingsDialog)form;
				Assert.Equal("-1.5", dialog.ed_format_undef_value_.Text);
				Assert.Equal(new[] { false, true, true }, new[] { dialog.chk_format_xyz_coordinate_.Checked, dialog.chk_format_cell_index_.Checked, dialog.chk_format_remove_undef_.Checked });
				// OK with unchanged values writes nothing new, so the list still holds only the
				// first notification.
				dialog.btn_ok_.PerformClick();
			});
			Assert.Single(changes);
		}

		[Fact]
		public void RemoveUndefinedLocksTheCellIndex()
		{
			click(export_settings_, form =>
			{
				GslibExportSettingsDialog dialog = (GslibExportSettingsDialog)form;
				// Remove-undefined forces the cell index on and locks it.
				press(dialog.chk_format_remove_undef_);
				Assert.True(dialog.chk_format_cell_index_.Checked);
				Assert.False(dialog.chk_format_cell_index_.Enabled);
				// Unticking remove-undefined unlocks the cell index but leaves it ticked.
				press(dialog.chk_format_remove_undef_);
				Assert.True(dialog.chk_format_cell_index_.Checked);
				Assert.True(dialog.chk_format_cell_index_.Enabled);
				dialog.btn_cancel_.PerformClick();
			});
		}

		[Fact]
		public void CancelChangesNothing()
		{
			List<uint> changes = observe(GlobalsDll.getExportFormatSubject(0));
			click(export_settings_, form =>
			{
				GslibExportSettingsDialog dialog = (GslibExportSettingsDialog)form;
				// These edits are dropped by Cancel; the style keeps -999 and discard 0, and no
				// notification is sent.
				dialog.ed_format_undef_value_.Text = "5";
				press(dialog.chk_format_remove_undef_);
				dialog.btn_cancel_.PerformClick();
			});
			Assert.Equal(-999.0, exportStyle()->pillar_grid_.undefined_value_.value_);
			Assert.Equal(0, exportStyle()->discard_undefined_.value_);
			Assert.Empty(changes);
		}

		[Fact]
		public void ImportSettingsAreShownWrittenAndTheImportFormatIsTold()
		{
			// The import settings notify the import format subject, not the export one.
			List<uint> changes = observe(GlobalsDll.getImportFormatSubject(0));
			click(import_settings_, form =>
			{
				GslibImportSettingsDialog dialog = (GslibImportSettingsDialog)form;
				Assert.Equal("-999", dialog.ed_format_undef_value_.Text);
				Assert.False(dialog.chk_zero_based_ijk_.Checked);
				dialog.ed_format_undef_value_.Text = "0";
				press(dialog.chk_zero_based_ijk_);
				dialog.btn_ok_.PerformClick();
			});
			Assert.Equal(0.0, importStyle()->pillar_grid_.undefined_value_.value_);
			// The ticked box is stored as the byte 1.
			Assert.Equal(1, importStyle()->ijk_zero_based_.value_);
			Assert.Single(changes);
			click(import_settings_, form =>
			{
				GslibImportSettingsDialog dialog = (GslibImportSettingsDialog)form;
				// The stored values are shown on reopening, and an unchanged OK raises no further
				// notification.
				Assert.Equal("0", dialog.ed_format_undef_value_.Text);
				Assert.True(dialog.chk_zero_based_ijk_.Checked);
				dialog.btn_ok_.PerformClick();
			});
			Assert.Single(changes);
		}

		[Fact]
		public void WithoutAStyleOkKeepsTheDialogOpen()
		{
			// The current project is saved so that the finally block can restore it for the other
			// tests, even if an assertion fails.
			RootSubject* project = UiBase_NS.UiActions.getCurrentlySelectedProjectRoot();
			FileActions.setCurrentlySelectedProjectRoot(null);
			try
			{
				click(export_settings_, form =>
				{
					GslibExportSettingsDialog dialog = (GslibExportSettingsDialog)form;
					// With no project there is no style, so the undefined-value edit starts empty.
					Assert.Equal("", dialog.ed_format_undef_value_.Text);
					dialog.btn_ok_.PerformClick();
					// OK finds no style to write to and leaves DialogResult at None, so the dialog
					// stays open until Cancel closes it.
					Assert.Equal(DialogResult.None, dialog.DialogResult);
					dialog.btn_cancel_.PerformClick();
				});
			}
			finally
			{
				FileActions.setCurrentlySelectedProjectRoot(project);
			}
		}
	}
}
