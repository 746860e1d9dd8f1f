/*
 * Runtime tab part; every control and its layout come from the designer base.
 */
using System.Windows.Forms;

namespace UiFormatDialogs_NS
{
	class WellSimpleMultiDevBranchHintsTabPart : WellSimpleMultiDevBranchHintsTabPart_Design
	{
		public WellSimpleMultiDevBranchHintsTabPart() : base()
		{}
	}
}
