/*
 * A table that tells outside listeners when a cell is changed and when Delete is pressed. Both
 * events fire after the base table has handled the key or the change.
 */
using UiBase_NS;
using UiBaseControls_NS;
namespace UiFormatDialogs_NS
{
	/// <summary>
	/// Marks "Item" as the type's default member.
	/// </summary>
	[System.Reflection.DefaultMember("Item")]
	internal class UiPointsFormatTable : UiBaseControls_NS.UiTable
	{
		//
		// For WellDataController
		//
		#region Family Code -> Data (OnValueChanged)
		public event UiFormatDialogs_NS.ModifyCell TableModifyCell;
		/// <summary>
		/// Copying the delegate into a local first means an unsubscribe between the null check and
		/// the call cannot leave a null handler.
		/// </summary>
		protected void raise_TableModifyCell(int row, int col)
		{
			UiFormatDialogs_NS.ModifyCell handler = TableModifyCell;
			if (handler != null) handler.Invoke(row, col);
		}

		public event UiFormatDialogs_NS.DeleteCell TableDeleteCell;
		protected void raise_TableDeleteCell()
		{
			UiFormatDialogs_NS.DeleteCell handler = TableDeleteCell;
			if (handler != null) handler.Invoke();
		}
		#endregion

		#region init fkt
		public override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
		{
			// Masking with Keys.KeyCode removes the modifier bits, so Shift+Delete or Ctrl+Delete
			// also raises TableDeleteCell.
			base.OnKeyDown(e);  // will call keydown eventhandler
								// but does not update draw correctly

			if ((e.KeyCode & System.Windows.Forms.Keys.KeyCode) == System.Windows.Forms.Keys.Delete)
				this.raise_TableDeleteCell();
		}
		#endregion
		#region Data -> Family Code (SetData)
		/// <summary>
		/// Base handling of the change comes first, then subscribers get the same row and column.
		/// </summary>
		public override void onModifyCell(int row, int col)
		{
			base.onModifyCell(row, col);

			this.raise_TableModifyCell(row, col);
		}
		#endregion
	}
}
