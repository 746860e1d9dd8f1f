using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinTree;
using System.Drawing;
using System.Windows.Forms;

namespace UiSubjectWells_NS
{
	/// <summary>
	/// Lists the well traces of the project, each as "well / trace".
	/// </summary>
	public class UiWellComboBox : UiBaseControls_NS.UiComboBox
	{
		private readonly List<int> traces_ = new List<int>();

		/// <summary>
		/// Lists the project's well traces again, keeping the selected one where it still exists.
		/// </summary>
		public unsafe void rebuild()
		{
			int selected = (int)getWellTrace();
			Items.Clear();
			traces_.Clear();
			foreach (int trace in Module1.FindAllByKind(SubjectKind.WellTrace))
			{
				Items.Add(getTraceName(trace));
				traces_.Add(trace);
			}
			SelectedIndex = traces_.Count == 0 ? -1 : System.Math.Max(0, traces_.IndexOf(selected));
		}

		/// <summary>
		/// The name of the well trace (at the address) as "well / trace".
		/// </summary>
		public static unsafe string getTraceName(int trace)
		{
			NamedSubject* subject = (NamedSubject*)trace;
			return Module1.GetString((ResourceSlot*)&((NamedSubject*)subject->parent_)->name_) + " / " + Module1.GetString((ResourceSlot*)&subject->name_);
		}

		/// <summary>
		/// The selected well trace, or null.
		/// </summary>
		public unsafe WellTraceSubject* getWellTrace()
		{
			return SelectedIndex >= 0 && SelectedIndex < traces_.Count ? (WellTraceSubject*)traces_[SelectedIndex] : null;
		}
	}

	/// <summary>
	/// The project's wells, each with a check box.
	/// </summary>
	public class UiWellTree : UltraTree
	{
		public unsafe UiWellTree()
		{
			CheckBoxes = true;
			foreach (int well in Module1.FindAllByKind(SubjectKind.Well))
			{
				Nodes.Add(new TreeNode(Module1.GetString((ResourceSlot*)&((NamedSubject*)well)->name_)) { Tag = well });
			}
		}

		public void setAllSelected(bool selected)
		{
			foreach (TreeNode node in Nodes)
			{
				node.Checked = selected;
			}
		}

		public List<int> getChecked()
		{
			return Nodes.Cast<TreeNode>().Where(node => node.Checked).Select(node => (int)node.Tag).ToList();
		}
	}

	/// <summary>
	/// The logs of a well, to pick from.
	/// </summary>
	public class UiWellLogList : ListBox
	{
		private readonly List<int> logs_ = new List<int>();

		/// <summary>
		/// Lists the logs below the subject (a well, a trace).
		/// </summary>
		public unsafe void setWell(NamedSubject* well)
		{
			Items.Clear();
			logs_.Clear();
			if (well != null)
			{
				logs_.AddRange(Module1.FindAllByKind(SubjectKind.WellLog).Where(log => Module1.IsBelow((NamedSubject*)log, well)));
			}
			Items.AddRange(logs_.Select(log => (object)Module1.GetString((ResourceSlot*)&((NamedSubject*)log)->name_)).ToArray());
		}

		public void setAllSelected(bool selected)
		{
			for (int i = 0; i < Items.Count; i++)
			{
				SetSelected(i, selected);
			}
		}

		public List<int> getSelected()
		{
			return SelectedIndices.Cast<int>().Select(i => logs_[i]).ToList();
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0)
			{
				TextRenderer.DrawText(e.Graphics, (string)Items[e.Index], e.Font, e.Bounds.Location, e.ForeColor);
			}
		}
	}

	/// <summary>
	/// A choice of a well's logs (as log templates of depth).
	/// </summary>
	public class UiLogTemplateComboBox : UiBaseControls_NS.UiComboBox
	{
	}
}
