using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

namespace UiSubjectModels_NS
{
	/// <summary>
	/// A list of properties to pick, each with a check box.
	/// </summary>
	public class UiPropertyTree : UltraTree
	{
		public UiPropertyTree()
		{
			CheckBoxes = true;
		}

		/// <summary>
		/// Lists the properties of the parent (those in its property folder, else its own).
		/// </summary>
		public unsafe void setParent(NamedSubject* parent)
		{
			Nodes.Clear();
			NamedSubject* folder = parent != null ? Module1.FindChildByKind(parent, SubjectKind.PropertyFolder) : null;
			NamedSubject* owner = folder != null ? folder : parent;
			foreach (int child in Module1.GetChildren(owner).Where(child => ((NamedSubject*)child)->kind_ == (int)SubjectKind.Property))
			{
				Nodes.Add(new TreeNode(Module1.GetString((ResourceSlot*)&((NamedSubject*)child)->name_)) { Tag = child });
			}
		}

		/// <summary>
		/// The checked properties.
		/// </summary>
		public List<int> getChecked()
		{
			return Nodes.Cast<TreeNode>().Where(node => node.Checked).Select(node => (int)node.Tag).ToList();
		}

		public bool isAllSelected()
		{
			return Nodes.Cast<TreeNode>().All(node => node.Checked);
		}

		public void setAllSelected(bool selected)
		{
			foreach (TreeNode node in Nodes)
			{
				node.Checked = selected;
			}
		}

		public void setEnable(bool enable)
		{
			Enabled = enable;
		}
	}
}

namespace UiSubjectControls_NS
{
	/// <summary>
	/// The sample DLIS files that the well log hints list.
	/// </summary>
	public enum TegasDLISampleFileType
	{
		RATHOLE_34_7B_1H,
		OILFIELD_34_7B_1H,
		RATHOLE_BACKFORMAT_34_7B_1H,
		OILWELL_347B1H
	}
}
