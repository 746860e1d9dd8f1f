// Stand-in for Syncfusion's grid control (outside code that cannot be had): a plain WinForms
// DataGridView with the settings the designer code sets, and the grid's undo of cell edits.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms
{
}

namespace Syncfusion.Windows.Forms.Grid
{
	public class GridControl : DataGridView
	{
		private readonly Stack<KeyValuePair<DataGridViewCell, object>> undo_ = new Stack<KeyValuePair<DataGridViewCell, object>>();
		private object edited_value_;

		public GridControl()
		{
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			RowHeadersVisible = false;
			UndoEnabled = true;
		}

		public bool HighlightFrozenLine { get; set; }

		public bool SmartSizeBox { get; set; }

		/// <summary>
		/// Whether cell edits of the user are recorded, so that Ctrl+Z takes them back.
		/// </summary>
		public bool UndoEnabled { get; set; }

		protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
		{
			edited_value_ = this[e.ColumnIndex, e.RowIndex].Value;
			base.OnCellBeginEdit(e);
		}

		protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
		{
			DataGridViewCell cell = this[e.ColumnIndex, e.RowIndex];
			base.OnCellEndEdit(e);
			if (!Equals(cell.Value, edited_value_))
			{
				if (UndoEnabled)
				{
					undo_.Push(new KeyValuePair<DataGridViewCell, object>(cell, edited_value_));
				}
				OnCellEdited(e.RowIndex, e.ColumnIndex);
			}
		}

		/// <summary>
		/// The user changed the value of the cell (grid row and column).
		/// </summary>
		protected virtual void OnCellEdited(int row, int col)
		{
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			OnGridKeyDown(e);
		}

		/// <summary>
		/// The grid's handling of a key.
		/// </summary>
		protected virtual void OnGridKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			if (keyData == (Keys.Control | Keys.Z) && !IsCurrentCellInEditMode && undo_.Count != 0)
			{
				KeyValuePair<DataGridViewCell, object> edit = undo_.Pop();
				if (edit.Key.DataGridView == this)
				{
					edit.Key.Value = edit.Value;
					OnCellEdited(edit.Key.RowIndex, edit.Key.ColumnIndex);
				}
				return true;
			}
			return base.ProcessDialogKey(keyData);
		}
	}
}
