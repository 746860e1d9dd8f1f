/*
 * A well log format dialog that keeps a file name and a pointer to a log style, and passes
 * validation and dependency updates to its tab control. useXYZ prefers the live state of the XYZ
 * depth radio button on the first tab, and uses the stored style only when that tab or button is
 * not available. The constructor writes a static flag on WellLogFormatDialogCore.
 */
namespace UiFormatDialogs_NS
{
  using UiBaseDialogs_NS;
  using UiWellLogs_NS;
  using Infragistics.Win;
  using UiBaseControls_NS;
  using UiSubjectWells_NS;
  using UiResources;

  internal partial class WellLogFormatDialog : WellLogFormatDialog_Design
  {
    /// <summary>
    /// Read only at index 0. While it is null, useXYZ returns false before looking at any tab.
    /// </summary>
    unsafe WellLogFormatStyle * log_style_;
    
    protected string file_name_;
    
    protected override UiButton getBtnOk()
    {
      return btn_ok_;
    }
    protected override UiButton getBtnOkAll()
    {
      return btn_ok_all_;
    }
    protected override UiButton getBtnCancel()
    {
      return btn_cancel_;
    }

    public unsafe WellLogFormatDialog( string paramFileName, bool paramIsCore )
      : base()
    {
      try
      {
        file_name_ = paramFileName;
        log_style_ = null;
        // The flag is static, so each new dialog overwrites the value that every other instance
        // sees.
        WellLogFormatDialogCore.is_core_ = paramIsCore;
      }
      catch
      {
        // Releases the partly built form before rethrowing, so a failed construction leaves no
        // live controls.
        this.Dispose( true );
        throw;
      }
    }

    public override bool isValid()
    {
      return tabs_well_log_tabs_.isValid();
    }

    public override void updateDependencies()
    {
      tabs_well_log_tabs_.updateDependencies();
    }

    public unsafe bool useXYZ()
    {
      if ( log_style_ == null )
      {
        return false;
      }
      
      // Only tab 0 is checked, and only when it is a WellLogTabInputPart.
      WellLogTabInputPart part = tabs_well_log_tabs_.getPartAt( 0 ) as WellLogTabInputPart;
      if ( part == null )
      {
        return log_style_[0].useXYZ();
      }
      if ( part.isInitialized() == false )
      {
        return log_style_[0].useXYZ();
      }
      System.Windows.Forms.RadioButton radio = part.getRadioDepthXyz();
      if ( radio == null )
      {
        return log_style_[0].useXYZ();
      }
      // Once the first tab is initialized and has the radio button, the user's current choice wins
      // over the stored style.
      return radio.Checked;
    }
  }
  // class WellLogFormatDialog
}
