using System.Reflection;
using System.Windows.Forms;

using Infragistics.Win;

namespace UiFormatDialogs_NS
{
	/// <summary>
	/// Summary description for UiWellLogTable.
	/// </summary>
	[DefaultMember("Item")]
	internal partial class UiWellLogTable : UiBaseControls_NS.UiTable
	{
		static bool inside_end_editing_ = false;
		unsafe private WellLogBaseStyle* style_;

		public override void onModifyCell(int nRow, int nCol)
		{
			// Only the global log column reacts, and row 0 is skipped because it is the header.
			if (nCol == global_log_col_ && nRow != 0)
			{ 
				// Merge contents of the global log on a global object basis.
				// Easiest way here is to update the entire table.
				// Important though since e.g. the property template must now be taken
				// from the global log rather than from the local object.
				onChangedGlobalTemplate(nRow, global_log_col_);
				// The change is reported as column 4 once the global template has been merged in.
				base.onModifyCell(nRow, global_log_col_);
			}
		}

		unsafe protected LogTemplateSubject* getGlobalLogSubject(UniqueTag* global_log_tag)
		{
			LogTemplateFolder* pLogFolder = Module1.GetProjectTemplateFolder(false);
			if (pLogFolder == null)
				return null;
			// The folder is looked up without creating it, so a missing folder or a missing
			// subject gives null.
			NamedSubject* pLogSubj = Module1.FindChildByTag((ParentSubject*)pLogFolder, global_log_tag);
			// The identifyable base lies 4 bytes into the named subject.
			Identifyable* pIdent = pLogSubj == null ? null : (Identifyable*)((byte*)pLogSubj + 4);
			return Module1.AsLogTemplateSubject(pIdent);
		}

		unsafe public UiWellLogTable()
		{
			// Clear style.
			style_ = null;
		}
	
		unsafe public UniqueTag* getGlobalLogTag(int nRow, int nCol)
		{
			return getGlobalLogTag(nRow, nCol, false);
		}
		unsafe public UniqueTag* getPropTemplateTag(int nRow, int nCol)
		{
			return getPropTemplateTag(nRow, nCol, false);
		}

		unsafe public void makeHeader(WellLogBaseStyle* style)
		{
			style_ = style;
			// With a null style the table is left unchanged and no header is built.
			if (style_ == null)
				// No style at hand.
				return;

			// Col count.
			base.setColCount(4);

			// Header fonts for the table.
			base.makeHeader(0, 0, "Log", "", 30); 
			base.makeHeader(0, name_col_, "Log name", "", 90);
			base.makeHeader(0, column_col_, "Column", "", 50); 
			base.makeHeader(0, template_col_, "Property template", "", 110);
			// Headers go up to index 4 although the column count is set to 4.
			base.makeHeader(0, global_log_col_, "Global well log", "", 110);

			// Resize the columns to contents.
			base.resizeRowHeightsToFit(0, 0);

			// Frozen cols.
			base.setFrozenCols(0);
		}
	}
}
