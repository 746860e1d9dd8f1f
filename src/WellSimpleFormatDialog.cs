using System.Windows.Forms;
using Infragistics.Win.Misc;
using System.Runtime.InteropServices;

using UiBaseControls_NS;

namespace UiFormatDialogs_NS
{
	/// <summary>
	/// Summary description for WellSimpleFormatDialog.
	/// </summary>
	internal partial class WellSimpleFormatDialog: WellSimpleFormatDialog_Design, IOffshore
	{
		unsafe private SharedHandleB* style_;
		/// <summary>
		/// Holds the location chosen in the dialog; setIsOffshore only refreshes the tabs when the
		/// value changes.
		/// </summary>
		private bool is_offshore_;	// Note! Must initially be false since well style does not see this until getIsOffshore.
		protected string str_filename_;

		protected override UiBaseControls_NS.UiButton getBtnOk()
		{
			return btn_ok_;
		}

		protected override UiBaseControls_NS.UiButton getBtnOkAll()
		{
			return btn_ok_all_;
		}

		protected override UiBaseControls_NS.UiButton getBtnCancel()
		{
			return btn_cancel_;
		}

		unsafe protected void onPartPostInit(object sender, UiBaseControls_NS.PartPostInitEventArgs e) 
		{ 
			UiBaseDialogs_NS.UiPart part = (UiBaseDialogs_NS.UiPart)e.getPart();

			// Trap exeption.
			if (part != null)
			{
				part.initializePart();
				// Create modified dev style from the well dev mode.
				part.reset(style_->data());	//*** no further modifications. This is per definition the "root" mode.
				part.updateDependencies();
			}
		}

		unsafe private void deleteMemory()
		{
			// Check input.
			if (style_ == null)
				return;

			// The reference on the style data is released before the handle that holds it is
			// deleted.
			Module1.ReleaseSharedHandleB(style_);
			Module1.delete(style_);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public override bool apply()
		{
			// I find no way to avoid the WYSIWYG flags reset to zero per definition from UI than to do manual stuff here.
			base.apply();

			// A null style blocks the apply; the tabs only write into the style when data exists.
			if (style_->data() == null)
				return false;

			tabs_well_simple_tabs_.apply(style_->data());
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public override bool applyForAll()
		{
			if (style_->data() == null)
				return false;

			// Child styles are cleared from owning their own style before the base applies to all,
			// so the shared style takes effect for every well.
			style_->makeChildrenNotOwnStyle(true);	// Clear all child styles from owning the style.
			return base.applyForAll();
		}

		unsafe public override void reset()
		{
			// Reset tab pages content.
			tabs_well_simple_tabs_.reset(style_->data());
		}

		public override void updateDependencies()
		{
			base.updateDependencies();		
	
			// All tab pages.
			tabs_well_simple_tabs_.updateDependencies();
		}
	
		#region IOffshore Members

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool getIsOffshore()
		{
			return is_offshore_;
		}

		public virtual void setIsOffshore([MarshalAs(UnmanagedType.U1)] bool value)
		{ 
			// Unchanged values skip the tab refresh, which keeps repeated clicks from causing more
			// updates.
			if (is_offshore_ != value)
			{
				is_offshore_ = value;
				tabs_well_simple_tabs_.updateDependencies();
			}
		}

		#endregion

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// deleteMemory runs only on explicit disposal, never from the finalizer path.
			if (disposing)
				try { deleteMemory(); }
				finally { base.Dispose(disposing); }
			else
				base.Dispose(disposing);
		}
	}
}
