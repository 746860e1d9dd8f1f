/*
 * Runs the file-level import and export commands against small GSLIB files written into the test
 * directory, and calls the native import callback directly. answer records each format dialog's
 * title in titles_ before clicking its OK or Cancel button, so one list shows which dialogs opened
 * and in what order. Import tests check which files become children of the selected folder. Export
 * tests read the written file back line by line, checking the subject lines and the trailing style
 * line.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UiBase_NS;
using UiBaseDialogs_NS;
using UiFormatDialogs_NS;
using Xunit;

namespace UiFormatDialogs.Tests
{
	/// <summary>
	/// File > Import, File > Export and File > Export RESCUE, and the native import callback.
	/// </summary>
	public unsafe class ImportExportTests : CommandTest
	{
		/// <summary>
		/// xUnit makes a new instance for each test, so the list starts empty in every test.
		/// </summary>
		private readonly List<string> titles_ = new List<string>();

		private string gslibFile(string name)
		{
			string file = Path.Combine(dir_, name);
			// Every file gets the same content; only the name differs.
			File.WriteAllText(file, "grid\n1\nporo\n0.25\n");
			return file;
		}

		/// <summary>
		/// Notes the title of a format dialog and presses its OK or Cancel.
		/// </summary>
		private System.Action<Form> answer(bool ok)
		{
			return form =>
			{
				titles_.Add(form.Text);
				// First throws if the form has no button with that label, which fails the test.
				form.Controls.OfType<Button>().First(b => b.Text == (ok ? "OK" : "Cancel")).PerformClick();
			};
		}

		[Fact]
		public void ImportShowsTheSettingsForEachFileAndAddsTheImportedOnes()
		{
			string a = gslibFile("a.gslib"), b = gslibFile("b.gslib"), c = gslibFile("c.gslib");
			NamedSubject* grids = Module1.FindChildByKind(root(), SubjectKind.GridFolder);
			select(grids);
			// Three files chosen at once, answered in order with OK, Cancel and OK; one settings
			// dialog opens per file, and its title carries the full path.
			click(CommandID.FileImport, DialogDriver.ChooseFile("\"a.gslib\" \"b.gslib\" \"c.gslib\"", dir_), answer(true), answer(false), answer(true));
			Assert.Equal(new[] { "GSLIB import settings : " + a, "GSLIB import settings : " + b, "GSLIB import settings : " + c }, titles_);
			// b.gslib was cancelled, so only a and c are added, in the order chosen.
			Assert.Equal(new[] { "a.gslib", "c.gslib" }, names(grids));
			Assert.Equal(SubjectKind.Grid, (SubjectKind)child(grids, 0)->kind_);
		}

		[Fact]
		public void NativeImportCallbackFillsTheSubjects()
		{
			string[] files = { gslibFile("n.gslib") };
			// The subject vector that the callback is handed to fill.
			SubjectVector* subjects = (SubjectVector*)Module1.@new(16u);
			NamedSubject* wells = Module1.FindChildByKind(root(), SubjectKind.WellFolder);
			bool imported = false;
			// Run makes the call while answer deals with the settings dialog it opens; a false
			// answer would leave imported false.
			DialogDriver.Run(() => imported = FileActionsEx.onImportInParentCallBack(ref files, (ParentSubject*)wells, null, "GSLIB", false, subjects), answer(true));
			Assert.True(imported);
			Assert.Equal(new[] { "n.gslib" }, names(wells));
			// Pointers compared as integers: the first entry the callback put into the vector is
			// the new child of the well folder.
			Assert.Equal((int)child(wells, 0), (int)Module1.GetSubject(Module1.SubjectAt(subjects, 0)));
		}

		[Fact]
		public void ExportWritesTheSubjectAndTheSettings()
		{
			NamedSubject* grids = Module1.FindChildByKind(root(), SubjectKind.GridFolder);
			add(grids, SubjectKind.Grid, "G1", false);
			select(grids);
			string file = Path.Combine(dir_, "out.gslib");
			click(CommandID.FileExport, DialogDriver.ChooseFile(file), answer(true));
			Assert.Equal(new[] { "GSLIB export settings : " + file }, titles_);
			string[] lines = File.ReadAllLines(file);
			// The export writes the selected folder's line, then its grid's line.
			Assert.Equal(new[] { "GridFolder\tGrids\t0\t0", "Grid\tG1\t0\t0" }, lines.Take(2));
			// The style line carries the default export settings: -999, xyz on, cell index and
			// discard off.
			Assert.StartsWith("Style\tGslibExport undefined_value=-999 xyz_hint=1 cell_index_hint=0 discard_undefined=0", lines[2]);
		}

		[Fact]
		public void ExportRescueWritesTheSelectedGridOnly()
		{
			List<string> messages = new List<string>();
			// With no grid selected, the command shows only this message and opens no file dialog.
			click(CommandID.FileExportRescue, DialogDriver.Confirm(messages));
			Assert.Equal(new[] { "Export RESCUE: Select a grid to export." }, messages);

			select(add(Module1.FindChildByKind(root(), SubjectKind.GridFolder), SubjectKind.Grid, "G2", false));
			string file = Path.Combine(dir_, "g.rescue");
			click(CommandID.FileExportRescue, DialogDriver.ChooseFile(file), form =>
			{
				// Include-properties is ticked before OK so that the style line records True.
				GslibSettingsTests.press(((ExportGridDialog)form).chk_include_properties_);
				answer(true)(form);
			});
			Assert.Equal(new[] { "Export grid (RESCUE)" }, titles_);
			string[] lines = File.ReadAllLines(file);
			// Unlike File > Export, only the selected grid and its style are written; no folder
			// line.
			Assert.Equal(new[] { "Grid\tG2\t0\t0", "Style\tRescueExport undefined_value=-999 chk_include_properties_=True" }, lines);

			click(CommandID.FileExportRescue, DialogDriver.ChooseFile(Path.Combine(dir_, "g2.rescue")), form =>
			{
				// The ticked box is kept for the next RESCUE export, which is then cancelled.
				Assert.True(((ExportGridDialog)form).chk_include_properties_.Checked);
				answer(false)(form);
			});
		}
	}
}
