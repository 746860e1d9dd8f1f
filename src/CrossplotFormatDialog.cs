/*
 * Builds the crossplot format dialog on top of its designer base, adding the file name to the
 * title and handling the name controls for two columns. The three getters give the base dialog its
 * OK, OK-all and Cancel buttons. updateDependencies first runs the base update, then, for each
 * column, lets either the typed name or the header line number be edited, never both.
 */
using UiBase_NS;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubjectModels_NS;
using Syncfusion.Windows.Forms.Grid;

namespace UiFormatDialogs_NS
{
	/// <summary>
	/// Summary description for CrossplotFormatDialog.
	/// </summary>
	internal partial class CrossplotFormatDialog : CrossplotFormatDialog_Design
	{
		/// <summary>
		/// Path kept from the constructor and used only by setDialogTitle.
		/// </summary>
		private string filename_;

		protected override UiBaseControls_NS.UiButton getBtnOk() { return this.btn_ok_; }
		protected override UiBaseControls_NS.UiButton getBtnOkAll() { return this.btn_ok_all_; }
		protected override UiBaseControls_NS.UiButton getBtnCancel() { return this.btn_cancel_; }

		/// <summary>
		/// Adds ": " and the bare file name to whatever the title already holds, so "Format" with
		/// "C:\data\a.txt" becomes "Format : a.txt".
		/// </summary>
		protected void setDialogTitle()
		{
			string title_txt = this.Text;
			title_txt = title_txt + " : ";
			title_txt = title_txt + System.IO.Path.GetFileName(this.filename_);

			this.Text = title_txt;
		}

		/// <summary>
		/// The base constructor builds the controls before filename_ is stored.
		/// </summary>
		public CrossplotFormatDialog(string filename)
		{
			this.filename_ = filename;
		}

		public override void updateDependencies()
		{
			// The base update runs first, so the enabling set below is what remains.
			base.updateDependencies();

			// When the checkbox is inactive or unchecked, active1 is false, so the name box stays
			// editable and the line box is disabled.
			bool active1 = UiBaseDialogs_NS.ClrDialogHelper.isActive(this.chk_use_line_for_name1_) && this.chk_use_line_for_name1_.Checked;
			this.ed_name1_.Enabled = !active1;
			this.ed_line_for_name1_.Enabled = active1;

			// Same rule as column 1, applied to the second column's controls.
			bool active2 = UiBaseDialogs_NS.ClrDialogHelper.isActive(this.chk_use_line_for_name2_) && this.chk_use_line_for_name2_.Checked;
			this.ed_name2_.Enabled = !active2;
			this.ed_line_for_name2_.Enabled = active2;
		}
	}
}
