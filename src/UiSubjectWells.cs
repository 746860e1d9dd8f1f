using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace UiSubjectWells_NS
{
	/// <summary>
	/// Lists the well traces of the project, each as "well / trace".
	/// </summary>
	public class UiWellComboBox : UiBaseControls_NS.UiComboBox
	{
		private readonly List<int> traces_ = new List<int>();

		/// <summary>
		/// Lists the project's well traces again, keeping the selected one where it still exists.
		/// </summary>
		public unsafe void rebuild()
		{
			int selected = (int)getWellTrace();
			Items.Clear();
			traces_.Clear();
			foreach (int trace in Module1.FindAllByKind(SubjectKind.WellTrace))
			{
				Items.Add(getTraceName(trace));
				traces_.Add(trace);
			}
			SelectedIndex = traces_.Count == 0 ? -1 : System.Math.Max(0, traces_.IndexOf(selected));
		}

		/// <summary>
		/// The name of the well trace (at the address) as "well / trace".
		/// </summary>
		public static unsafe string getTraceName(int trace)
		{
			NamedSubject* subject = (NamedSubject*)trace;
			return Module1.GetString((ResourceSlot*)&((NamedSubject*)subject->parent_)->name_) + " / " + Module1.GetString((ResourceSlot*)&subject->name_);
		}

		/// <summary>
		/// The selected well trace, or null.
		/// </summary>
		public unsafe WellTraceSubject* getWellTrace()
		{
			return SelectedIndex >= 0 && SelectedIndex < traces_.Count ? (WellTraceSubject*)traces_[SelectedIndex] : null;
		}
	}
}
