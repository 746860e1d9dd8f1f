namespace UiFormatDialogs_NS {
using System;
using System.Windows.Forms;

using UiResources_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiBase_NS;


/*! Extends an UiPart to be used in the default trace format dialogs
 *  to set the elevation, merge and wrapping options of a trace.
 *
 *  This class follows the Single Responsibility Principle by encapsulating
 *  only the backend of these options. Design mode is left to a base class.
 */
internal class WellLogTabTracePart : WellLogTabTracePart_Design {
  private string filename_;


  public WellLogTabTracePart(string filename) {
    bool ok=false;
    try {
      filename_=filename;
      ok=true;
    }
    finally {
      if (!ok)
        Dispose();
    }
  }

  /// <summary>Forces the Mean Sea Level reference when the logs dialog uses
  /// XYZ data, and disables the elevation options when the logs are merged
  /// into an existing trace. The wrap count is only editable when wrapping
  /// is specified.
  /// </summary>
  public override void updateDependencies() {
    // Setting Checked below raises control events; the scope keeps them from re-entering this
    // method.
    using (DisableEventScope disabler=new DisableEventScope(this)) {
      base.updateDependencies();

      // update values from the logs dialog interface
      //
      WellLogFormatDialog wLogDialog=getSimpleDialog() as WellLogFormatDialog;
      // Outside a WellLogFormatDialog nothing is forced or enabled, and the controls keep their
      // current state.
      if (wLogDialog == null)
        return;

      bool useXyz=wLogDialog.useXYZ(); // {Kelly Bushing, Mean Sea Level}

      // With XYZ data the Mean Sea Level reference is forced on each update, whatever the user
      // picked.
      if (useXyz) {
        radio_elevation_kb_.Checked=false;
        radio_elevation_msl_.Checked=true;
        radio_elevation_other_.Checked=false;
      }

      bool bMergeTraces=radio_add_to_existing_.Checked;
      // Mean Sea Level stays enabled under XYZ because it is the forced choice. All three
      // references are disabled while merging.
      radio_elevation_kb_.Enabled=! bMergeTraces && !useXyz;
      radio_elevation_msl_.Enabled=! bMergeTraces;
      radio_elevation_other_.Enabled=! bMergeTraces && !useXyz;

      // The typed reference is only editable for the "other" choice and when not merging.
      ed_elevation_reference_.Enabled=! bMergeTraces
          && radio_elevation_other_.Checked;

      ed_wrap_numbers_pr_line_.Enabled=radio_wrap_specify_.Checked;
    }
  }


  public override bool handleInternalEvents(bool subscribe) {
    // If the base fails, no click handlers are connected here.
    if (!base.handleInternalEvents(subscribe))
      return false;

    // updateDependencies()
    eventConnection_wm_click(subscribe, radio_wrap_specify_,
        new EventHandler(onUpdateDependencies));
    // Every option that changes the enabled states re-runs updateDependencies on click. The same
    // call with subscribe false removes the handlers again.
    eventConnection_wm_click(subscribe, radio_wrap_auto_,
        new EventHandler(onUpdateDependencies));

    eventConnection_wm_click(subscribe, radio_elevation_kb_,
        new EventHandler(onUpdateDependencies));
    eventConnection_wm_click(subscribe, radio_elevation_msl_,
        new EventHandler(onUpdateDependencies));
    eventConnection_wm_click(subscribe, radio_elevation_other_,
        new EventHandler(onUpdateDependencies));

    eventConnection_wm_click(subscribe, radio_add_to_existing_,
        new EventHandler(onUpdateDependencies));
    eventConnection_wm_click(subscribe, chk_overwrite_existing_,
        new EventHandler(onUpdateDependencies));
    eventConnection_wm_click(subscribe, chk_check_skip_undefs_,
        new EventHandler(onUpdateDependencies));
    return true;
  }


  private static void eventConnection_wm_click(bool subscribe, Control control,
      EventHandler handler) {
    // Null controls are skipped, so this is harmless before createControls has built them.
    if (control == null)
      return;

    if (subscribe)
      control.Click+=handler;
    else
      control.Click-=handler;
  }


  /// <summary>
  /// A part is created only when the first parameter is a string filename. Otherwise no part is
  /// set.
  /// </summary>
  public static new void create(object sender, PartCreatorEventArgs e) {
    if (e.getParams() != null && e.getParams().Length > 0) {
      string filename=e.getParams()[0] as string;
      if (filename != null)
        e.setPart(new WellLogTabTracePart(filename));
    }
  }

}

} // namespace UiFormatDialogs_NS
