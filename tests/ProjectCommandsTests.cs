/*
 * Runs the project menu commands (new, save, automatic save, clean, and template save and load)
 * and checks the project tree, the written files and the frame bounds. Each test adds subjects
 * under the standard folders, clicks a command with any file-dialog answers it needs, and reads
 * back either the names under the root or the lines of the files saved in dir_.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using UiBase_NS;
using UiFormatDialogs_NS;
using Xunit;

namespace UiFormatDialogs.Tests
{
	/// <summary>
	/// The project commands, run from the main frame's menu.
	/// </summary>
	public unsafe class ProjectCommandsTests : CommandTest
	{
		private static NamedSubject* templates()
		{
			return (NamedSubject*)Module1.GetProjectTemplateFolder(false);
		}

		[Fact]
		public void NewGivesAnEmptyProjectAndTheDefaultLayout()
		{
			// W1 and the moved frame are there to show that New discards both.
			add(Module1.FindChildByKind(root(), SubjectKind.WellFolder), SubjectKind.Well, "W1", false);
			frame_.Bounds = new Rectangle(300, 200, 400, 300);
			click(CommandID.ProjectNew);
			// New rebuilds exactly the six standard root folders, with the wells folder empty.
			Assert.Equal(new[] { "Wells", "Log templates", "Datums", "Grids", "Import formats", "Export formats" }, names(root()));
			Assert.Empty(names(Module1.FindChildByKind(root(), SubjectKind.WellFolder)));
			// The bounds return to 50, 50, 800, 600 from the 300, 200, 400, 300 set above.
			Assert.Equal(new Rectangle(50, 50, 800, 600), frame_.Bounds);
			// The tree holds seven fixed nodes plus one node for each registered import style and
			// export style.
			Assert.Equal(7 + Module1.import_styles_.Length + Module1.export_styles_.Length, frame_.getTree().GetNodeCount(true));
		}

		[Fact]
		public void SaveAsksTheFirstTimeThenWritesProjectAndLayout()
		{
			add(Module1.FindChildByKind(root(), SubjectKind.WellFolder), SubjectKind.Well, "W1", false);
			string file = Path.Combine(dir_, "a.prj");
			// The first save has no file, so it asks for one.
			click(CommandID.ProjectSave, DialogDriver.ChooseFile(file));
			Assert.Contains("Well\tW1\t1\t0", File.ReadAllLines(file));
			// The layout is written next to the project under the same base name, as the four
			// bound numbers.
			Assert.Equal("50 50 800 600", File.ReadAllText(Path.Combine(dir_, "a.layout")));

			add(root(), SubjectKind.Subject, "S2", false);
			// Without a chooser answer, the second save writes to the file chosen the first time.
			click(CommandID.ProjectSave);
			Assert.Contains("Subject\tS2\t0\t0", File.ReadAllLines(file));
		}

		[Fact]
		public void CancelledSaveWritesNothing()
		{
			click(CommandID.ProjectSave, DialogDriver.Cancel);
			// Cancelling the file dialog leaves the directory empty.
			Assert.Empty(Directory.GetFiles(dir_));
		}

		[Fact]
		public void SaveAutomaticallyWritesOnlyAProjectWithAFile()
		{
			// Without a file, automatic save writes nothing and asks nothing.
			click(CommandID.ProjectSaveAuto);
			Assert.Empty(Directory.GetFiles(dir_));

			string file = Path.Combine(dir_, "b.prj");
			click(CommandID.ProjectSave, DialogDriver.ChooseFile(file));
			add(root(), SubjectKind.Subject, "Later", false);
			// Once a save has given the project a file, automatic save rewrites it with the later
			// subject.
			click(CommandID.ProjectSaveAuto);
			Assert.Contains("Subject\tLater\t0\t0", File.ReadAllLines(file));
		}

		[Fact]
		public void CleanRemovesTheTemporarySubjectsOnly()
		{
			NamedSubject* wells = Module1.FindChildByKind(root(), SubjectKind.WellFolder);
			NamedSubject* kept = add(wells, SubjectKind.Well, "Kept", false);
			// The last argument marks a subject as temporary; this one is nested under a kept
			// well.
			add(kept, SubjectKind.WellLog, "Temp log", true);
			add(kept, SubjectKind.WellLog, "Log", false);
			add(wells, SubjectKind.Well, "Temp", true);
			click(CommandID.ProjectClean);
			// Clean removes temporary subjects at every depth and leaves the others, with their
			// non-temporary children, in place.
			Assert.Equal(new[] { "Kept" }, names(wells));
			Assert.Equal(new[] { "Log" }, names(kept));
		}

		[Fact]
		public void TemplatesSavedAreLoadedIntoANewProject()
		{
			add(templates(), SubjectKind.LogTemplate, "GR", false);
			add(templates(), SubjectKind.LogTemplate, "DT", false);
			string file = Path.Combine(dir_, "t.tpl");
			click(CommandID.TemplatesSave, DialogDriver.ChooseFile(file));
			// The new project starts with an empty template folder, so what follows comes from the
			// file alone.
			click(CommandID.ProjectNew);
			click(CommandID.TemplatesLoad, DialogDriver.ChooseFile(file));
			// Loading keeps the saved order, GR before DT.
			Assert.Equal(new[] { "GR", "DT" }, names(templates()));
		}

		[Fact]
		public void TemplatesLoadKeepsTheFolderOnCancelOrAFileOfAnotherKind()
		{
			// A cancelled load changes nothing and shows no message.
			click(CommandID.TemplatesLoad, DialogDriver.Cancel);
			string file = Path.Combine(dir_, "bad.tpl");
			File.WriteAllText(file, "no templates here\n");
			List<string> messages = new List<string>();
			click(CommandID.TemplatesLoad, DialogDriver.ChooseFile(file), DialogDriver.Confirm(messages));
			// A file without templates gives this message and leaves the template folder empty.
			Assert.Equal("Load templates: " + file + " is no template file.", messages[0]);
			Assert.Empty(names(templates()));
		}
	}
}
