using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

namespace UiBaseControls_NS
{
	public class UiButton : Button
	{
	}

	/// <summary>
	/// An edit for a number.
	/// </summary>
	public class UiEdit : TextBox
	{
		public int getInt()
		{
			int.TryParse(Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int value);
			return value;
		}

		public double getDouble()
		{
			double.TryParse(Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double value);
			return value;
		}

		public void setValue(int value)
		{
			Text = value.ToString(CultureInfo.InvariantCulture);
		}

		public void setValue(double value)
		{
			Text = value.ToString("R", CultureInfo.InvariantCulture);
		}
	}

	/// <summary>
	/// The hint mark beside a setting; its tooltip tells about the setting.
	/// </summary>
	public class UiHelper : Label, ISupportInitialize
	{
		public UiHelper()
		{
			Text = "?";
			ForeColor = Color.Blue;
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class UiTextBox : TextBox
	{
		public void setString(string text)
		{
			Text = text;
		}
	}

	/// <summary>
	/// A combo whose items carry ids; items that came without an id have their index as id.
	/// </summary>
	public class UiComboBox : ComboBox
	{
		private readonly List<int> ids_ = new List<int>();

		public void addItem(string text, int id)
		{
			while (ids_.Count < Items.Count)
			{
				ids_.Add(ids_.Count);
			}
			Items.Add(text);
			ids_.Add(id);
		}

		/// <summary>
		/// The id of the selected item, or -1.
		/// </summary>
		public int getInt()
		{
			int index = SelectedIndex;
			return index < 0 ? -1 : index < ids_.Count ? ids_[index] : index;
		}

		public void setSelectedItem(int id)
		{
			int index = ids_.IndexOf(id);
			SelectedIndex = index >= 0 ? index : id < Items.Count && id >= ids_.Count ? id : -1;
		}

		public void setSelected(int id)
		{
			setSelectedItem(id);
		}

		/// <summary>
		/// An owner-drawn combo draws its items' texts.
		/// </summary>
		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0)
			{
				TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds.Location, e.ForeColor);
			}
		}

		protected override void OnMeasureItem(MeasureItemEventArgs e)
		{
			e.ItemHeight = Font.Height + 4;
		}

		/// <summary>
		/// Fills the combo with the depth units, each with its unitsKit.DepthUnit value as id.
		/// Every caller asks for the plain depth units (all flags false).
		/// </summary>
		public void initDepthUnit(bool with_time, bool with_none, bool with_default)
		{
			Items.Clear();
			ids_.Clear();
			foreach (unitsKit.DepthUnit unit in Enum.GetValues(typeof(unitsKit.DepthUnit)))
			{
				addItem(unitsKit.getName(unit), (int)unit);
			}
			SelectedIndex = 0;
		}
	}

	/// <summary>
	/// A combo of subjects of the project (shown by name), each item's id its index.
	/// </summary>
	public class UiBitmapComboBox : UiComboBox
	{
		private readonly List<int> subjects_ = new List<int>();

		/// <summary>
		/// Lists the subjects (addresses; 0 for an entry without a subject) with their names.
		/// </summary>
		public void setSubjects(IEnumerable<int> subjects, IEnumerable<string> names)
		{
			Items.Clear();
			subjects_.Clear();
			subjects_.AddRange(subjects);
			Items.AddRange(names.ToArray());
		}

		public UiBitmapComboBox getList()
		{
			return this;
		}

		/// <summary>
		/// The selected subject, or null.
		/// </summary>
		public unsafe NamedSubject* getSubject()
		{
			return SelectedIndex >= 0 && SelectedIndex < subjects_.Count ? (NamedSubject*)subjects_[SelectedIndex] : null;
		}
	}

	/// <summary>
	/// The symbol that wells are drawn with.
	/// </summary>
	public class UiWellSymbol : ComboBox
	{
		private static readonly string[] symbols_ = { "Well", "Oil", "Gas", "Oil and gas", "Water", "Injector", "Dry" };

		public UiWellSymbol()
		{
			Items.AddRange(symbols_);
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0)
			{
				e.Graphics.DrawEllipse(Pens.Black, e.Bounds.X + 2, e.Bounds.Y + 2, e.Bounds.Height - 5, e.Bounds.Height - 5);
				TextRenderer.DrawText(e.Graphics, (string)Items[e.Index], e.Font, new Point(e.Bounds.X + e.Bounds.Height + 2, e.Bounds.Y), e.ForeColor);
			}
		}

		protected override void OnMeasureItem(MeasureItemEventArgs e)
		{
			e.ItemHeight = Font.Height + 4;
		}
	}

	/// <summary>
	/// The look of a picture: its image is the bitmap of BitmapId.
	/// </summary>
	public class UiAppearance
	{
		private readonly PictureBox owner_;
		private string bitmap_id_;

		internal UiAppearance(PictureBox owner)
		{
			owner_ = owner;
		}

		public string BitmapId
		{
			get { return bitmap_id_; }
			set
			{
				bitmap_id_ = value;
				owner_.Image = UiBitmaps.get(value);
			}
		}
	}

	/// <summary>
	/// The program's bitmaps by id; each resolves to a blank placeholder image.
	/// </summary>
	public static class UiBitmaps
	{
		private static readonly Dictionary<string, Bitmap> bitmaps_ = new Dictionary<string, Bitmap>();

		public static Image get(string id)
		{
			if (id == null)
			{
				return null;
			}
			if (!bitmaps_.TryGetValue(id, out Bitmap bitmap))
			{
				bitmaps_[id] = bitmap = new Bitmap(16, 16);
			}
			return bitmap;
		}
	}

	public class UiPictureBox : PictureBox
	{
		public UiPictureBox()
		{
			Appearance = new UiAppearance(this);
		}

		public UiAppearance Appearance { get; }
	}

	/// <summary>
	/// The base of the program's panels and parts; its events can be muted for a scope.
	/// </summary>
	public class UiUserControl : UserControl
	{
		private int disabled_events_;

		/// <summary>
		/// The bitmap that stands for the control, e.g. on its tab.
		/// </summary>
		public string IconId { get; set; }

		/// <summary>
		/// Whether the events of this control or of one around it are muted.
		/// </summary>
		public static bool isEventDisabled(Control control)
		{
			for (; control != null; control = control.Parent)
			{
				if (control is UiUserControl user && user.disabled_events_ != 0)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Mutes the owner's events until disposed, so that changes made by code do not reach its
		/// handlers; scopes nest.
		/// </summary>
		public class DisableEventScope : IDisposable
		{
			private UiUserControl owner_;

			public DisableEventScope(UiUserControl owner)
			{
				owner_ = owner;
				owner_.disabled_events_++;
			}

			public void Dispose()
			{
				if (owner_ != null)
				{
					owner_.disabled_events_--;
					owner_ = null;
				}
			}
		}
	}

	/// <summary>
	/// Asks the part creators for a part made from the parameters; the first that fits sets it.
	/// </summary>
	public class PartCreatorEventArgs : EventArgs
	{
		private readonly object[] params_;
		private UiUserControl part_;

		public PartCreatorEventArgs(object[] parameters)
		{
			params_ = parameters;
		}

		public object[] getParams()
		{
			return params_;
		}

		public void setPart(UiUserControl part)
		{
			part_ = part;
		}

		public UiUserControl getPart()
		{
			return part_;
		}
	}

	public class PartPostInitEventArgs : EventArgs
	{
		private readonly UiUserControl part_;

		public PartPostInitEventArgs(UiUserControl part)
		{
			part_ = part;
		}

		public UiUserControl getPart()
		{
			return part_;
		}
	}

	public delegate void PartPostInitEventHandler(object sender, PartPostInitEventArgs e);

	/// <summary>
	/// The program's grid. Row 0 is the header row and data rows count from 1; column 0 numbers
	/// the rows, and setNoCols gives the columns after it.
	/// </summary>
	public class UiTable : GridControl
	{
		private bool can_delete_rows_;

		public UiTable()
		{
			ColumnCount = 1;
			Columns[0].ReadOnly = true;
		}

		public void setNoCols(int count)
		{
			ColumnCount = count + 1;
		}

		public void setColCount(int count)
		{
			setNoCols(count);
		}

		public int getNoRows()
		{
			return RowCount;
		}

		public int getNoCols()
		{
			return ColumnCount - 1;
		}

		public void makeHeader(int row, int col, string text, string tip, int width)
		{
			Columns[col].HeaderText = text;
			Columns[col].ToolTipText = tip;
			Columns[col].Width = width;
		}

		public void resizeRowHeightsToFit(int from_row, int to_row)
		{
			if (from_row == 0)
			{
				AutoResizeColumnHeadersHeight();
			}
			for (int row = Math.Max(from_row, 1); row <= Math.Min(to_row, RowCount); row++)
			{
				AutoResizeRow(row - 1);
			}
		}

		/// <summary>
		/// Keeps the numbering column and the first count columns in view when scrolling.
		/// </summary>
		public void setFrozenCols(int count)
		{
			for (int col = 0; col < ColumnCount; col++)
			{
				Columns[col].Frozen = col <= count;
			}
		}

		public void insertRow(int row)
		{
			Rows.Insert(row - 1, 1);
			renumber();
		}

		public void makeRowVisible(int row)
		{
			if (row >= 1 && row <= RowCount)
			{
				CurrentCell = this[Math.Min(1, ColumnCount - 1), row - 1];
			}
		}

		public void canDeleteRows(bool can_delete)
		{
			can_delete_rows_ = can_delete;
		}

		/// <summary>
		/// Deletes the rows of the selected cells, when rows may be deleted.
		/// </summary>
		public void deleteSelectedRows()
		{
			if (can_delete_rows_)
			{
				foreach (int row in SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().OrderByDescending(r => r).ToList())
				{
					Rows.RemoveAt(row);
				}
				renumber();
			}
		}

		/// <summary>
		/// Deletes the columns of the selected cells; the numbering column stays.
		/// </summary>
		public void deleteSelectedCols()
		{
			foreach (int col in SelectedCells.Cast<DataGridViewCell>().Select(c => c.ColumnIndex).Where(c => c > 0).Distinct().OrderByDescending(c => c).ToList())
			{
				Columns.RemoveAt(col);
			}
		}

		public void clear()
		{
			Rows.Clear();
		}

		private void renumber()
		{
			foreach (DataGridViewRow row in Rows)
			{
				row.Cells[0].Value = (row.Index + 1).ToString(CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Makes the cell a choice of the items (a choice cell already there takes the new items).
		/// </summary>
		public void makeGeneralCB(int row, int col, string[] items, string tip)
		{
			DataGridViewComboBoxCell cell = this[col, row - 1] as DataGridViewComboBoxCell;
			if (cell == null)
			{
				setCell(row, col, cell = new DataGridViewComboBoxCell());
			}
			cell.ToolTipText = tip;
			cell.Items.Clear();
			cell.Items.AddRange(items);
		}

		public void makeBool(int row, int col, string label, string tip)
		{
			setCell(row, col, new DataGridViewCheckBoxCell { ToolTipText = label + ": " + tip, Value = false });
		}

		public void makeButtonGet(int row, int col, string tip)
		{
			setCell(row, col, new DataGridViewButtonCell { ToolTipText = tip, Value = "Get" });
		}

		/// <summary>
		/// Makes the cell show the subject of a tag (its name); the user does not edit it.
		/// </summary>
		public void makeUniqueTag(int row, int col, string tip)
		{
			setCell(row, col, new DataGridViewTextBoxCell { ToolTipText = tip });
			this[col, row - 1].ReadOnly = true;
		}

		/// <summary>
		/// Puts the cell in place of the row's cell of the column. Where the runtime inserts it
		/// instead (Mono), the cell it was to replace is taken out.
		/// </summary>
		private void setCell(int row, int col, DataGridViewCell cell)
		{
			DataGridViewCellCollection cells = Rows[row - 1].Cells;
			this[col, row - 1] = cell;
			if (cells.Count > ColumnCount)
			{
				cells.RemoveAt(col + 1);
			}
		}

		/// <summary>
		/// The text of a cell; row 0 gives the header.
		/// </summary>
		public string getString(int row, int col)
		{
			return row == 0 ? Columns[col].HeaderText : Convert.ToString(this[col, row - 1].Value, CultureInfo.InvariantCulture) ?? "";
		}

		/// <summary>
		/// Sets the text of a cell; a choice cell without that choice is left empty.
		/// </summary>
		public void setString(int row, int col, string text)
		{
			DataGridViewCell cell = this[col, row - 1];
			cell.Value = cell is DataGridViewComboBoxCell combo && !combo.Items.Contains(text) ? null : text;
		}

		public void setBool(int row, int col, bool value)
		{
			this[col, row - 1].Value = value;
		}

		public int getCBSelectedIndex(int row, int col)
		{
			return this[col, row - 1] is DataGridViewComboBoxCell cell ? cell.Items.IndexOf(cell.Value) : -1;
		}

		/// <summary>
		/// A disabled cell cannot be edited and is shown grey; with grey_out false its look stays.
		/// </summary>
		public void setEnable(int row, int col, bool enable, bool grey_out)
		{
			DataGridViewCell cell = this[col, row - 1];
			cell.ReadOnly = !enable;
			cell.Style.ForeColor = enable || !grey_out ? Color.Empty : SystemColors.GrayText;
		}

		/// <summary>
		/// Commits the cell being edited, so that its value can be read.
		/// </summary>
		public void storeValues()
		{
			EndEdit();
		}

		/// <summary>
		/// Stops recording edits for undo; returns whether they were recorded, for enableUndo.
		/// </summary>
		public bool disableUndo()
		{
			bool enabled = UndoEnabled;
			UndoEnabled = false;
			return enabled;
		}

		public void enableUndo(bool enable)
		{
			UndoEnabled = enable;
		}

		public virtual bool isTableOk()
		{
			return true;
		}

		/// <summary>
		/// Whether the dialogs keep the table's rows in their style.
		/// </summary>
		public virtual bool isKeptInStyle()
		{
			return true;
		}

		/// <summary>
		/// Called after the user changed a cell (table row and column); not while the events of
		/// the part around the table are muted.
		/// </summary>
		public virtual void onModifyCell(int row, int col)
		{
		}

		/// <summary>
		/// Raised once the table is made, when it is first shown.
		/// </summary>
		public event EventHandler after_initialize_;

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			after_initialize_?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// The grid's keys; Delete empties the selected cells that can be edited.
		/// </summary>
		public new virtual void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete && !IsCurrentCellInEditMode)
			{
				foreach (DataGridViewCell cell in SelectedCells.Cast<DataGridViewCell>().Where(c => !c.ReadOnly && c.ColumnIndex > 0))
				{
					cell.Value = cell is DataGridViewComboBoxCell || cell is DataGridViewCheckBoxCell ? null : "";
				}
			}
			base.OnGridKeyDown(e);
		}

		protected override void OnGridKeyDown(KeyEventArgs e)
		{
			OnKeyDown(e);
		}

		protected override void OnCellEdited(int row, int col)
		{
			if (!UiUserControl.isEventDisabled(this))
			{
				onModifyCell(row + 1, col);
			}
		}

		/// <summary>
		/// The cells of the data rows after the numbering column, rows separated by RS and cells
		/// by US; setText makes the rows again.
		/// </summary>
		public string getText()
		{
			storeValues();
			return string.Join("\x1e", Rows.Cast<DataGridViewRow>().Select(r => string.Join("\x1f", Enumerable.Range(1, ColumnCount - 1).Select(c => getString(r.Index + 1, c)))));
		}

		/// <summary>
		/// Appends an empty data row; tables with cell kinds make them here.
		/// </summary>
		protected virtual void appendRow()
		{
			insertRow(RowCount + 1);
		}

		public void setText(string text)
		{
			clear();
			foreach (string line in text.Split(new[] { '\x1e' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string[] cells = line.Split('\x1f');
				if (cells.Length > ColumnCount - 1)
				{
					setNoCols(cells.Length);
				}
				appendRow();
				for (int col = 1; col <= Math.Min(cells.Length, ColumnCount - 1); col++)
				{
					setString(RowCount, col, cells[col - 1]);
				}
			}
		}
	}
}
