/*
 * Input tab of the well log format dialog. The static create factory builds it from a file name
 * passed as the first event parameter. updateDependencies relabels the depth, X and Y fields for
 * the chosen depth mode and shows the manual log table only when autodetect is off.
 * handleInternalEvents attaches or detaches click handlers, and onForceFill rebuilds the table
 * header from the log style. The dialog reads the XYZ radio through getRadioDepthXyz.
 */
namespace UiFormatDialogs_NS
{
  using System;
  using System.Windows.Forms;
  using Infragistics.Win;
  using UiSubjectControls_NS;
  using UiBaseDialogs_NS;
  using UiResources;
  using UiBaseControls_NS;

  internal partial class WellLogTabInputPart : WellLogTabInputPart_Design 
  {
    unsafe void onForceFill(object sender, EventArgs e)
    {
      // Events from this control are suppressed while the table is rebuilt. The scope is disposed
      // in the finally block so they come back even if makeHeader throws.
      UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope( this );
      try
      {
        base.onEvent();
        
        // The table is emptied before the header is rebuilt from getLogStyle(), and reset(null)
        // runs afterwards.
        table_.clear();
        table_.makeHeader( getLogStyle() );
        
        reset(null);
      }
      finally
      {
        scope.Dispose();
      }
    }
    
    protected override UiWellLogTable getTblTable()
    {
      return tbl_table_;
    }
    protected override UiButton getBtnRowDelete()
    {
      return btn_row_delete_;
    }
    protected override UiButton getBtnRowAppend()
    {
      return btn_row_append_;
    }
    public WellLogTabInputPart( string filename )
    {
      try
      {
        // The file name goes to the base initializer. On failure the part is disposed and the
        // exception rethrown.
        initWellLogBase( filename );
      }
      catch
      {
        Dispose( true );
        throw;
      }
    }

    public override void updateDependencies()
    {
      // All four states are read up front because they are used both in the label chain and in the
      // enable and visible settings below.
      bool rb_depth_xyz_checked = radio_depth_xyz_.Checked;
      bool rb_depth_md_checked = radio_depth_md_.Checked;
      bool rb_depth_dx_dy_tvd_checked = radio_depth_dx_dy_tvd_.Checked;
      bool rb_depth_x_y_tvd_checked = radio_depth_x_y_tvd_.Checked;
      
      // The first checked radio in this order wins. In MD mode only the depth label changes, and
      // the X and Y labels keep their last text. If no radio is checked, no label changes. For
      // example, with x_y_tvd checked the labels become TVD:, X: and Y:.
      if ( rb_depth_md_checked  )
      {
        lbl_static_depth_.Text = "MD:";
      }
      else if ( rb_depth_dx_dy_tvd_checked  )
      {
        lbl_static_depth_.Text = "TVD:";
        lbl_static_x_.Text = "DX:";
        lbl_static_y_.Text = "DY:";
      }
      else if ( rb_depth_x_y_tvd_checked  )
      {
        lbl_static_depth_.Text = "TVD:";
        lbl_static_x_.Text = "X:";
        lbl_static_y_.Text = "Y:";
      }
      else if ( rb_depth_xyz_checked  )
      {
        lbl_static_depth_.Text = "Z:";
        lbl_static_x_.Text = "X:";
        lbl_static_y_.Text = "Y:";
      }
      
      bool rb_autodetect_checked = radio_logs_autodetect_.Checked;

      // Any state other than autodetect shows the force fill button, the table and the row
      // buttons.
      btn_force_fill_.Visible = !rb_autodetect_checked;
      tbl_table_.Visible = !rb_autodetect_checked;
      btn_row_append_.Visible = !rb_autodetect_checked;
      btn_row_delete_.Visible = !rb_autodetect_checked;
      ed_column_x_.Enabled = !rb_depth_md_checked;
      ed_column_y_.Enabled = !rb_depth_md_checked;
      // The swap index box shows only in MD mode, and the Z box only in XYZ mode.
      chk_check_swap_index_.Visible = rb_depth_md_checked;
      chk_check_z_.Visible = rb_depth_xyz_checked;
    }
    
    public override bool handleInternalEvents(bool subscribe)
    {
      // If the base refuses, no handlers here are touched and false is returned.
      if ( !base.handleInternalEvents( subscribe ) )
      {
        return false;
      }
      
      if ( radio_depth_md_ != null )
      {
        if ( subscribe )
        {
          // Depth mode clicks update all pages, so other tabs can react to the new mode. Log mode
          // clicks below update only this page.
          radio_depth_md_.Click += onUpdateAllPagesDependencies;
        }
        else
        {
          radio_depth_md_.Click -= onUpdateAllPagesDependencies;
        }
      }
      if ( radio_depth_dx_dy_tvd_ != null )
      {
        if ( subscribe )
        {
          radio_depth_dx_dy_tvd_.Click += onUpdateAllPagesDependencies;
        }
        else
        {
          radio_depth_dx_dy_tvd_.Click -= onUpdateAllPagesDependencies;
        }
      }
      if ( radio_depth_x_y_tvd_ != null )
      {
        if ( subscribe )
        {
          radio_depth_x_y_tvd_.Click += onUpdateAllPagesDependencies;
        }
        else
        {
          radio_depth_x_y_tvd_.Click -= onUpdateAllPagesDependencies;
        }
      }
      if ( radio_depth_xyz_ != null )
      {
        if ( subscribe )
        {
          radio_depth_xyz_.Click += onUpdateAllPagesDependencies;
        }
        else
        {
          radio_depth_xyz_.Click -= onUpdateAllPagesDependencies;
        }
      }
      
      if ( radio_logs_autodetect_ != null )
      {
        if ( subscribe )
        {
          radio_logs_autodetect_.Click += onUpdateDependencies;
        }
        else
        {
          radio_logs_autodetect_.Click -= onUpdateDependencies;
        }
      }
      
      if ( radio_logs_specify_ != null )
      {
        if ( subscribe )
        {
          radio_logs_specify_.Click += onUpdateDependencies;
        }
        else
        {
          radio_logs_specify_.Click -= onUpdateDependencies;
        }
      }

      // Each control is null-checked, so absent controls are skipped. Calls must alternate
      // subscribe and unsubscribe, because a second += adds the same handler again.
      if ( btn_force_fill_ != null )
      {
        if ( subscribe )
        {
          btn_force_fill_.Click += onForceFill;
        }
        else
        {
          btn_force_fill_.Click -= onForceFill;
        }
      }
      return true;
    }

    /// <summary>
    /// Read by the dialog's useXYZ to take the live depth mode.
    /// </summary>
    public RadioButton getRadioDepthXyz()
    {
      return radio_depth_xyz_;
    }

    public static void create( object sender,PartCreatorEventArgs e )
    {
      // With null or empty parameters, or a first parameter that is not a string, no part is set.
      // For example, params {"a.log"} create a part for "a.log".
      if ( e.getParams() == null ||
           e.getParams().Length == 0 )
      {
        return;
      }
      
      String param_as_string = e.getParams()[0] as String;
      if ( param_as_string == null )
      {
        return;
      }
      
      e.setPart( new WellLogTabInputPart( param_as_string ) );
    }
  }
  // class WellLogTabInputPart
}
