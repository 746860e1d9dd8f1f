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
