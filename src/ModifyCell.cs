/*
 * Declares a callback type that takes a row and a column index.
 */
namespace UiFormatDialogs_NS
{
	public delegate void ModifyCell(int row, int col);
}
