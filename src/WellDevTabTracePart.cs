/*
 * Sets the trace tab's controls from the checkbox states and the owning well dialog's settings,
 * and hooks checkbox clicks so that each change runs this update again. updateDependencies does
 * all its work inside a DisableEventScope, after the base update has run. handleInternalEvents
 * adds or removes the handlers as a matching pair, chosen by the subscribe flag.
 */
using System.Windows.Forms;

using UiBaseControls_NS;
using UiUtilities_NS;
using UiResources_NS;
using UiSubjectModels_NS;
using UiProject_NS;

namespace UiFormatDialogs_NS
{
	/// <summary>
	/// Summary description for WellDevTabTracePart.
	/// </summary>
	internal class WellDevTabTracePart : WellDevTabTracePart_Design {

		public WellDevTabTracePart(){}

		public override void onInitialize()
		{
			using ( DisableEventScope s = new DisableEventScope( this ) ) {
				base.onInitialize();
			}
		}

		public override void updateDependencies()
		{
			using ( DisableEventScope s = new DisableEventScope( this ) ) {
				base.updateDependencies();

				// If there are no tabs or no WellDevFormatDialog, the method returns early and
				// leaves every control as it was.
				if( getTabs() == null ) {
					return;
				}
	
				WellDevFormatDialog dialog = getSimpleDialog() as WellDevFormatDialog;
				if( dialog == null ) {
					return;
				}
	
				bool has_md = dialog.hasMd();
				if ( has_md ) {
					chk_first_md_curved_.Checked = false;
				}
	
				ed_extend_top_length_.Enabled = chk_extend_top_.Checked;
				ed_extend_bottom_length_.Enabled = chk_extend_bottom_.Checked;
				chk_first_md_curved_.Enabled = !has_md;
				ed_first_md_edit_.Enabled = chk_first_md_curved_.Checked;
	
				// The TVD checkbox shows only when angles are off and onShore is true: useAngles
				// false with onShore true shows it, and any other mix hides and disables it.
				bool tvd_visible = !dialog.useAngles() && dialog.onShore();
				chk_tvd_increases_.Visible = tvd_visible;
				chk_tvd_increases_.Enabled = tvd_visible;
				// The caption depends only on useXYZ, even while the checkbox is hidden.
				if ( dialog.useXYZ() ) {
					chk_tvd_increases_.Text = "Z increases downwards";
				}
				else {
					chk_tvd_increases_.Text = "TVD increases downwards";
				}
	
				chk_sync_well_tops_z_.Enabled = chk_sync_well_tops_.Checked;
	
				// All six well-tops controls follow the one ShareWellTops setting.
				bool show_well_tops = FavoriteSettings.ShareWellTops;
				lbl_text_well_tops_.Visible = show_well_tops;
				lbl_l5_.Visible             = show_well_tops;
				hint_move_well_tops_.Visible  = show_well_tops;
				hint_move_well_tops_z_.Visible  = show_well_tops;
				chk_sync_well_tops_.Visible   = show_well_tops;
				chk_sync_well_tops_z_.Visible = show_well_tops;
			}
		}

		public override bool handleInternalEvents( bool subscribe ) {

			// If the base declines, none of this tab's handlers are added or removed.
			if( !base.handleInternalEvents( subscribe ) ) {
				return false;
			}

			// The null checks skip controls that are not created yet. The extend and curved
			// checkboxes refresh every page, while the two well-tops checkboxes only refresh this
			// one.
			if ( chk_extend_top_ != null ) {
				if ( subscribe ) {
					chk_extend_top_.Click += onUpdateAllPagesDependencies;
				}
				else {
					chk_extend_top_.Click -= onUpdateAllPagesDependencies;
				}
			}

			if ( chk_extend_bottom_ != null ) {
				if ( subscribe ) {
					chk_extend_bottom_.Click += onUpdateAllPagesDependencies;
				}
				else {
					chk_extend_bottom_.Click -= onUpdateAllPagesDependencies;
				}
			}

			if ( chk_first_md_curved_ != null ) {
				if ( subscribe ) {
					chk_first_md_curved_.Click += onUpdateAllPagesDependencies;
				}
				else {
					chk_first_md_curved_.Click -= onUpdateAllPagesDependencies;
				}
			}

			if ( chk_sync_well_tops_z_ != null ) {
				if ( subscribe ) {
					chk_sync_well_tops_z_.Click += onUpdateDependencies;
				}
				else {
					chk_sync_well_tops_z_.Click -= onUpdateDependencies;
				}
			}

			if ( chk_sync_well_tops_ != null ) {
				if ( subscribe ) {
					chk_sync_well_tops_.Click += onUpdateDependencies;
				}
				else {
					chk_sync_well_tops_.Click -= onUpdateDependencies;
				}
			}

			return true;
		}
	}
}
