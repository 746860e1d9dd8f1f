// Stand-in for the Infragistics tree control that the designer code sets up (outside code that
// cannot be had): the settings are kept, and the tree is a plain WinForms TreeView.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	public enum DefaultableBoolean
	{
		Default,
		True,
		False
	}

	public class Appearance
	{
		public Color BackColor { get; set; }
		public Color BackColorDisabled { get; set; }
		public Color ForeColor { get; set; }
		public Color ForeColorDisabled { get; set; }
	}
}

namespace Infragistics.Win.UltraWinScrollBar
{
	public class ScrollBarLook
	{
		public Infragistics.Win.Appearance ThumbAppearance { get; set; }
	}
}

namespace Infragistics.Win.UltraWinTree
{
	public enum ColumnAutoSizeMode
	{
		None,
		VisibleNodes
	}

	public enum LayoutSizing
	{
		None
	}

	public enum SelectType
	{
		Single
	}

	public enum ShowExpansionIndicator
	{
		CheckOnDisplay,
		CheckOnExpand
	}

	public enum ScrollBounds
	{
		ScrollToFill
	}

	public class LayoutInfo
	{
		public LayoutSizing AllowCellSizing { get; set; }
		public LayoutSizing AllowLabelSizing { get; set; }
	}

	public class UltraTreeNodeColumn
	{
		public ColumnAutoSizeMode AutoSizeMode { get; set; }
		public Infragistics.Win.DefaultableBoolean CanShowExpansionIndicator { get; set; }
		public string Key { get; set; }
		public LayoutInfo LayoutInfo { get; } = new LayoutInfo();
		public bool Visible { get; set; } = true;
	}

	public class UltraTreeColumnSet
	{
		public List<UltraTreeNodeColumn> Columns { get; } = new List<UltraTreeNodeColumn>();
	}

	public class ColumnSettings
	{
		public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
		public UltraTreeColumnSet RootColumnSet { get; set; }
	}

	public class Override
	{
		public SelectType SelectionType { get; set; }
		public ShowExpansionIndicator ShowExpansionIndicator { get; set; }
	}

	public class UltraTree : TreeView, ISupportInitialize
	{
		public Infragistics.Win.Appearance Appearance { get; set; }
		public ColumnSettings ColumnSettings { get; } = new ColumnSettings();
		public Override Override { get; set; }
		public Infragistics.Win.UltraWinScrollBar.ScrollBarLook ScrollBarLook { get; set; }
		public ScrollBounds ScrollBounds { get; set; }

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}
}

// Namespaces that the dialogs import without using a type of them.
namespace Infragistics.Win.Misc { }
namespace Infragistics.Win.UltraWinEditors { }
namespace Infragistics.Win.UltraWinTabs { }

namespace Infragistics.Win.UltraWinTabControl
{
	/// <summary>
	/// The page of controls that the tabs of a tab control share; here a plain panel.
	/// </summary>
	public class UltraTabSharedControlsPage : System.Windows.Forms.Panel
	{
	}
}
