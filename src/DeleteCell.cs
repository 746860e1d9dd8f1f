/*
 * Declares a delegate type that takes no arguments and returns nothing.
 */
namespace UiFormatDialogs_NS
{
	public delegate void DeleteCell();
}
