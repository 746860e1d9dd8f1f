using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.IO;
using System.Windows.Forms;
using UiBase_NS;
using UiFormatDialogs_NS;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UiFormatDialogs.Tests
{
	/// <summary>
	/// Runs a command and answers, in order, the modal windows it opens; a window that no answer
	/// is left for is cancelled and fails the test.
	/// </summary>
	internal static class DialogDriver
	{
		public static void Run(Action command, params Action<Form>[] answers)
		{
			Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
			HashSet<Form> seen = new HashSet<Form>();
			int unexpected = 0;
			List<ExceptionDispatchInfo> failures = new List<ExceptionDispatchInfo>();
			EventHandler idle = (sender, e) =>
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !seen.Contains(f)).ToList())
				{
					seen.Add(form);
					if (queue.Count != 0)
					{
						try
						{
							queue.Dequeue()(form);
						}
						catch (Exception failure)
						{
							failures.Add(ExceptionDispatchInfo.Capture(failure));
							Cancel(form);
						}
					}
					else
					{
						unexpected++;
						Cancel(form);
					}
				}
			};
			Application.Idle += idle;
			try
			{
				command();
			}
			finally
			{
				Application.Idle -= idle;
			}
			failures.ForEach(failure => failure.Throw());
			Assert.Equal(0, unexpected);
			Assert.Empty(queue);
		}

		/// <summary>
		/// Types the path into a file dialog and accepts it.
		/// </summary>
		public static Action<Form> ChooseFile(string path, string folder = null)
		{
			return form =>
			{
				if (folder != null)
				{
					ChooseFile(folder)(form);
				}
				ComboBox name = All(form).OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox));
				name.Text = path;
				AwaitFolderListing(form);
				((Button)form.AcceptButton).PerformClick();
			};
		}

		/// <summary>
		/// Mono's file dialog lists the folder on a thread that posts to the dialog when done; it
		/// fails the process if the dialog has closed by then.
		/// </summary>
		private static void AwaitFolderListing(Form form)
		{
			const BindingFlags field = BindingFlags.NonPublic | BindingFlags.Instance;
			Control view = All(form).First(c => c.GetType().Name == "MWFFileView");
			object folders = view.GetType().GetField("vfs", field).GetValue(view);
			System.Threading.Thread worker = (System.Threading.Thread)folders.GetType().GetField("worker", field).GetValue(folders);
			while (worker != null && worker.IsAlive)
			{
				Application.DoEvents();
			}
			Application.DoEvents();
		}

		public static void Cancel(Form form)
		{
			if (form.CancelButton is Button button)
			{
				button.PerformClick();
			}
			else
			{
				form.DialogResult = DialogResult.Cancel;
			}
		}

		/// <summary>
		/// Presses the button of a message box, and keeps its text.
		/// </summary>
		public static Action<Form> Confirm(List<string> texts)
		{
			return form =>
			{
				// Mono's message box draws its text itself and keeps it in a field.
				texts.Add(form.Text + ": " + form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form));
				form.DialogResult = DialogResult.OK;
			};
		}

		public static IEnumerable<Control> All(Control parent)
		{
			foreach (Control child in parent.Controls)
			{
				yield return child;
				foreach (Control grandchild in All(child))
				{
					yield return grandchild;
				}
			}
		}
	}
	/// <summary>
	/// A test that runs commands from the main frame's menu, on a new project.
	/// </summary>
	public unsafe class CommandTest
	{
		protected readonly MainFrame frame_ = new MainFrame(typeof(FileActions).Assembly);
		protected readonly string dir_ = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

		public CommandTest()
		{
			click(CommandID.ProjectNew);
		}

		protected void click(CommandID id, params Action<Form>[] answers)
		{
			click((int)id, answers);
		}

		protected void click(int id, params Action<Form>[] answers)
		{
			DialogDriver.Run(() => frame_.getCommandItem(id).PerformClick(), answers);
		}

		/// <summary>
		/// Writes the files by hand and chooses them in the file dialog, with the filter of the
		/// import type whose filter text starts with type.
		/// </summary>
		protected Action<Form> chooseFiles(string type, string content, params string[] names)
		{
			foreach (string name in names)
			{
				File.WriteAllText(Path.Combine(dir_, name), content);
			}
			return choose(type, string.Join(" ", names.Select(n => "\"" + n + "\"")), dir_);
		}

		/// <summary>
		/// Chooses the filter whose text starts with type and the file of the name in the test's
		/// folder.
		/// </summary>
		protected Action<Form> saveAs(string type, string name)
		{
			return choose(type, Path.Combine(dir_, name), null);
		}

		private static Action<Form> choose(string type, string path, string folder)
		{
			return form =>
			{
				ComboBox types = DialogDriver.All(form).OfType<ComboBox>().First(c => c.Items.Cast<object>().Any(i => i.ToString().StartsWith(type)));
				types.SelectedIndex = types.Items.Cast<object>().ToList().FindIndex(i => i.ToString().StartsWith(type));
				DialogDriver.ChooseFile(path, folder)(form);
			};
		}

		/// <summary>
		/// Runs before on the window, then presses its button of the text.
		/// </summary>
		protected static Action<Form> press(string button, Action<Form> before = null)
		{
			return form =>
			{
				before?.Invoke(form);
				DialogDriver.All(form).OfType<Button>().Single(b => b.Text == button).PerformClick();
			};
		}

		/// <summary>
		/// The index-th part of the window's tabs.
		/// </summary>
		protected static T part<T>(Form form, int index) where T : UiBaseDialogs_NS.UiPart
		{
			return (T)DialogDriver.All(form).OfType<UiBaseDialogs_NS.UiTabs>().Single().getPartAt(index);
		}

		/// <summary>
		/// Selects the subject in the project tree.
		/// </summary>
		protected void select(NamedSubject* subject)
		{
			frame_.updateTree();
			frame_.getTree().SelectedNode = all(frame_.getTree().Nodes).First(node => (int)node.Tag == (int)subject);
		}

		private static IEnumerable<TreeNode> all(TreeNodeCollection nodes)
		{
			return nodes.Cast<TreeNode>().SelectMany(node => new[] { node }.Concat(all(node.Nodes)));
		}

		protected static NamedSubject* root()
		{
			return &UiActions.getCurrentlySelectedProjectRoot()->named_;
		}

		protected static NamedSubject* add(NamedSubject* parent, SubjectKind kind, string name, bool temporary)
		{
			NamedSubject* subject = Module1.NewSubject(kind, name, temporary);
			Module1.AddSub(parent, subject);
			return subject;
		}

		protected static NamedSubject* child(NamedSubject* parent, uint index)
		{
			return Module1.GetSubject(Module1.SubjectAt(&parent->children_, index));
		}

		protected static List<string> names(NamedSubject* parent)
		{
			List<string> result = new List<string>();
			for (uint i = 0; i < Module1.GetSubjectVectorCount(&parent->children_); i++)
			{
				result.Add(Module1.GetString((ResourceSlot*)&child(parent, i)->name_));
			}
			return result;
		}
	}
}
