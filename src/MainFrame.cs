/*
 * Builds the main window from a module assembly. Each concrete UiActions type is created, and its
 * methods marked with UiCommandHandlerAttribute become commands. Commands listed in CommandTable
 * also become menu items under top-level menus. A command runs either from its menu item or
 * through raiseCommand, and both paths rebuild the project tree afterwards. Tree nodes carry
 * subject addresses as int tags, which getSelectedSubject turns back into pointers and updateTree
 * uses to restore the selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UiBaseDialogs_NS;

namespace UiBase_NS
{
	/// <summary>
	/// The main window: the menu of the commands of the module's UiActions classes and the project
	/// tree.
	/// </summary>
	public class MainFrame : Form, IMainFrame
	{
		private static readonly Rectangle default_bounds_ = new Rectangle(50, 50, 800, 600);

		private readonly MenuStrip menu_ = new MenuStrip();
		private readonly TreeView tree_ = new TreeView();
		private readonly List<UiActions> actions_ = new List<UiActions>();
		private readonly Dictionary<int, Action> commands_ = new Dictionary<int, Action>();

		public MainFrame(Assembly module)
		{
			Text = "Project";
			StartPosition = FormStartPosition.Manual;
			Bounds = default_bounds_;
			tree_.Dock = DockStyle.Fill;
			tree_.HideSelection = false;
			Controls.Add(tree_);
			Controls.Add(menu_);
			MainMenuStrip = menu_;
			// This is set before any UiActions instance or integrate method runs, so code they run
			// can already reach this frame through the helper.
			WinFormsHelper.main_frame_ = this;
			foreach (Type type in module.GetTypes().Where(t => typeof(UiActions).IsAssignableFrom(t) && !t.IsAbstract))
			{
				actions_.Add((UiActions)Activator.CreateInstance(type, true));
			}
			// Actions are added by their order number, so a top menu appears at the place of the
			// first action that uses it.
			foreach (UiActions actions in actions_.OrderBy(a => a.getOrderNumber()))
			{
				addCommands(actions);
			}
			// Any type's public static parameterless method named integrate runs once, after all
			// commands are registered.
			foreach (MethodInfo integrate in module.GetTypes().Select(t => t.GetMethod("integrate", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null)).Where(m => m != null))
			{
				integrate.Invoke(null, null);
			}
			ToolStripMenuItem settings = new ToolStripMenuItem("Settings");
			settings.DropDownItems.Add("Settings...", null, (sender, e) => showSettings());
			menu_.Items.Add(settings);
			updateTree();
		}

		private void addCommands(UiActions actions)
		{
			List<int> order = CommandTable.entries_.Keys.ToList();
			// Methods follow the order of their command ids among CommandTable's keys. An id
			// missing from the table gives index -1 and sorts first.
			foreach (MethodInfo method in actions.GetType().GetMethods().OrderBy(m => order.IndexOf(m.GetCustomAttribute<UiCommandHandlerAttribute>()?.CommandId ?? 0)))
			{
				UiCommandHandlerAttribute attribute = method.GetCustomAttribute<UiCommandHandlerAttribute>();
				if (attribute != null)
				{
					// Every attributed method becomes a command for raiseCommand, even without a
					// menu entry. A later handler with the same id replaces the earlier one.
					commands_[attribute.CommandId] = () => method.Invoke(actions, new object[] { this, EventArgs.Empty });
				}
				if (attribute == null || !CommandTable.entries_.TryGetValue(attribute.CommandId, out string[] entry))
				{
					continue;
				}
				// entry[0] names the top menu and entry[1] the item. Top menus are matched by
				// text, so equal texts share one menu.
				ToolStripMenuItem top = menu_.Items.OfType<ToolStripMenuItem>().FirstOrDefault(i => i.Text == entry[0]);
				if (top == null)
				{
					top = new ToolStripMenuItem(entry[0]);
					menu_.Items.Add(top);
				}
				ToolStripMenuItem item = new ToolStripMenuItem(entry[1]);
				item.Click += (sender, e) =>
				{
					method.Invoke(actions, new object[] { sender, e });
					updateTree();
				};
				top.DropDownItems.Add(item);
			}
		}

		/// <summary>
		/// Runs the handler of the command, as its menu item does; commands without a handler are
		/// ignored.
		/// </summary>
		public void raiseCommand(int id)
		{
			if (commands_.TryGetValue(id, out Action handler))
			{
				handler();
				updateTree();
			}
		}

		/// <summary>
		/// Shows the registered settings pages, one tab each.
		/// </summary>
		public void showSettings()
		{
			using (Form window = new Form { Text = "Settings", ClientSize = new Size(600, 420), StartPosition = FormStartPosition.CenterParent })
			{
				TabControl tabs = new TabControl { Dock = DockStyle.Fill };
				window.Controls.Add(tabs);
				foreach (Type type in SettingsPageFactory.getPages())
				{
					UiPage page = (UiPage)Activator.CreateInstance(type, true);
					page.initializePart();
					page.Dock = DockStyle.Fill;
					TabPage tab = new TabPage(page.Text);
					tab.Controls.Add(page);
					tabs.TabPages.Add(tab);
				}
				window.ShowDialog(this);
			}
		}

		/// <summary>
		/// The menu item of a command, or null.
		/// </summary>
		public ToolStripMenuItem getCommandItem(int id)
		{
			// An id absent from CommandTable throws here instead of returning null. Null comes
			// only when the top menu or item text is not found.
			string[] entry = CommandTable.entries_[id];
			ToolStripMenuItem top = menu_.Items.OfType<ToolStripMenuItem>().FirstOrDefault(i => i.Text == entry[0]);
			return top?.DropDownItems.OfType<ToolStripMenuItem>().FirstOrDefault(i => i.Text == entry[1]);
		}

		public TreeView getTree()
		{
			return tree_;
		}

		public unsafe NamedSubject* getSelectedSubject()
		{
			// The tag holds the subject's address as a boxed int, set by addNode.
			return tree_.SelectedNode != null ? (NamedSubject*)(int)tree_.SelectedNode.Tag : null;
		}

		/// <summary>
		/// Shows the current project again, keeping the selected subject where it still exists
		/// (else the root).
		/// </summary>
		public unsafe void updateTree()
		{
			// The tag is read before the nodes are cleared. addNode reselects the node whose tag
			// equals it, and the root node is the fallback. Without a project root the tree stays
			// empty.
			object selected = tree_.SelectedNode?.Tag;
			tree_.BeginUpdate();
			tree_.Nodes.Clear();
			tree_.SelectedNode = null;
			RootSubject* root = UiActions.getCurrentlySelectedProjectRoot();
			if (root != null)
			{
				addNode(tree_.Nodes, &root->named_, selected);
				tree_.ExpandAll();
				tree_.SelectedNode = tree_.SelectedNode ?? tree_.Nodes[0];
			}
			tree_.EndUpdate();
		}

		private unsafe void addNode(TreeNodeCollection nodes, NamedSubject* subject, object selected)
		{
			TreeNode node = nodes.Add(Module1.GetString((ResourceSlot*)&subject->name_));
			node.Tag = (int)subject;
			// Boxed ints compare by value, so the rebuilt node for the same subject address
			// matches.
			if (node.Tag.Equals(selected))
			{
				tree_.SelectedNode = node;
			}
			uint count = Module1.GetSubjectVectorCount((SubjectVectorBase*)&subject->children_);
			for (uint i = 0; i < count; i++)
			{
				// Recurses depth first, so the whole subject hierarchy goes below this node.
				addNode(node.Nodes, Module1.GetSubject(Module1.SubjectAt((SubjectVectorBase*)&subject->children_, i)), selected);
			}
		}

		public void applyDefaultDocking()
		{
			WindowState = FormWindowState.Normal;
			Bounds = default_bounds_;
		}

		/// <summary>
		/// Stores the window bounds beside the project file.
		/// </summary>
		public unsafe void saveDocking()
		{
			RootSubject* root = UiActions.getCurrentlySelectedProjectRoot();
			string filename = root != null ? Module1.GetString((ResourceSlot*)&root->filename_) : "";
			if (filename.Length != 0)
			{
				// RestoreBounds gives the normal-size bounds while the window is maximized or
				// minimized. Example: a project file a.proj at the default bounds writes "50 50
				// 800 600" to a.layout.
				Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
				File.WriteAllText(Path.ChangeExtension(filename, ".layout"),
					string.Format("{0} {1} {2} {3}", bounds.X, bounds.Y, bounds.Width, bounds.Height));
			}
		}
	}
}
