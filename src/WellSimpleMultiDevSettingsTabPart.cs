/*
 * Keeps the controls of a multi-well import settings tab consistent with each other.
 * handleInternalEvents hooks the three data-mode radios to onImportOptionChanged and several other
 * checkboxes and radios to the base onUpdateDependencies; both paths end in updateDependencies.
 * That method relabels the two value columns, enables or hides dependent controls, and forces MD
 * on in angle mode. Offshore state is read from and written to the enclosing
 * WellSimpleMultiDevFormatDialog when there is one.
 */
using System;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;

using std;
using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace UiFormatDialogs_NS
  {
  	internal class WellSimpleMultiDevSettingsTabPart: WellSimpleMultiDevSettingsTabPart_Design
      {
      
       public WellSimpleMultiDevSettingsTabPart()
         : base ( )
          {
          }
      

      public override unsafe void updateDependencies ()
        {
        bool is_xy_tvd;
        bool is_dx_dy_tvd;
        bool is_angles;
        // All the control changes below happen inside the disable-event scope, which is disposed
        // when the block exits, even on an exception.
        using (UiUserControl.DisableEventScope dis_scope = new UiUserControl.DisableEventScope (this))
          {
          base.updateDependencies ();
        
          is_xy_tvd = radio_use_xytvd_.Checked;
          is_dx_dy_tvd = radio_use_dxdytvd_.Checked;
          is_angles = radio_use_angles_.Checked;
        
          // If none of the three radios is checked, the labels keep their previous text.
          if (is_xy_tvd)
            {
          		lbl_static_incl_.Text = "X:";
          		lbl_static_azim_.Text = "Y:";
            }
          else if (is_dx_dy_tvd)
            {
          		lbl_static_incl_.Text = "DX:";
          		lbl_static_azim_.Text = "DY:";
            }
          else if (is_angles)
            {
          		lbl_static_incl_.Text = "INCL:";
          		lbl_static_azim_.Text = "AZIM:";
            }      

          // Forcing MD on must come before the lines below that read chk_use_md_.Checked;
          // chk_use_md_ is then also disabled, so in angle mode it stays checked.
          if (is_angles)
            {
            chk_use_md_.Checked = true;
            }

          chk_add_extra_points_.Enabled = is_angles;

          radio_use_automatic_.Enabled = ! is_angles;
          // Minimum curvature is offered only for non-angle data without MD: XY/TVD with MD
          // unchecked enables it, while XY/TVD with MD checked, or any angle mode, disables it.
          radio_use_min_curvature_.Enabled = ! is_angles && ! chk_use_md_.Checked;
          radio_use_linearization_.Enabled = ! is_angles;
        
          bool is_rect_data = ! is_angles;

          ed_data_tvd_column_.Enabled = is_rect_data;
          ed_data_md_column_.Enabled = chk_use_md_.Checked;
          chk_use_md_.Enabled = is_rect_data;
          radio_tvd_ref_kb_.Enabled = is_rect_data; 
          radio_tvd_ref_msl_.Enabled = is_rect_data; 

          ed_name_line_prefix_.Enabled = radio_well_name_in_header_.Checked;

          ed_undef_value_.Enabled = chk_use_undef_value_.Checked;       
        
          // The TVD sign swap is shown only for rectangular data on a non-offshore setup; outside
          // a WellSimpleMultiDevFormatDialog getIsOffshore is false, so rectangular data then
          // shows it.
          if (is_rect_data && ! getIsOffshore())
            {
            chk_swap_tvd_sign_.Visible = true;
            }
          else
            {
            chk_swap_tvd_sign_.Visible = false;
            }
        
          chk_sync_well_tops_z_.Enabled = chk_sync_well_tops_.Checked;

          // The four well-top sync controls are shown only when findTempTag(0) returns non-null.
          bool show_well_tops_sync = Module1.findTempTag (0) != null;
        
          hint_move_well_tops_.Visible = show_well_tops_sync;
          hint_move_well_tops_z_.Visible = show_well_tops_sync;
          chk_sync_well_tops_.Visible = show_well_tops_sync;
          chk_sync_well_tops_z_.Visible = show_well_tops_sync;
          }
        }


      public override bool handleInternalEvents (bool subscribe)
        {
        // If the base fails, nothing here is subscribed or removed, and false is returned.
        if (! base.handleInternalEvents (subscribe))
          {
          return false;
          }

        // The mode radios go through onImportOptionChanged so the algorithm radios are reset
        // before dependencies are refreshed; the other controls refresh directly.
        if (radio_use_xytvd_ != null)
          {
          if (subscribe)
            radio_use_xytvd_.Click += new EventHandler(this.onImportOptionChanged);
          else
            radio_use_xytvd_.Click -= new EventHandler(this.onImportOptionChanged);
          }
          
        if (radio_use_dxdytvd_ != null)
          {
          if (subscribe)
            radio_use_dxdytvd_.Click += new EventHandler(this.onImportOptionChanged);
          else
            radio_use_dxdytvd_.Click -= new EventHandler(this.onImportOptionChanged);
          }

        if (radio_use_angles_ != null)
          {
          if (subscribe)
            radio_use_angles_.Click += new EventHandler(this.onImportOptionChanged);
          else
            radio_use_angles_.Click -= new EventHandler(this.onImportOptionChanged);
          }
          
        if (chk_use_md_ != null)
          {
          if (subscribe)
            chk_use_md_.Click += new EventHandler(base.onUpdateDependencies);
          else
            chk_use_md_.Click -= new EventHandler(base.onUpdateDependencies);
          }
          
        if (radio_name_on_number_line_ != null)
          {
          if (subscribe)
            radio_name_on_number_line_.Click += new EventHandler(base.onUpdateDependencies);
          else
            radio_name_on_number_line_.Click -= new EventHandler(base.onUpdateDependencies);
          }
          
        if (radio_well_name_every_data_line_ != null)
          {
          if (subscribe)
            radio_well_name_every_data_line_.Click += new EventHandler(base.onUpdateDependencies);
          else
            radio_well_name_every_data_line_.Click -= new EventHandler(base.onUpdateDependencies);
          }

        if (radio_well_name_in_header_ != null)
          {
          if (subscribe)
            radio_well_name_in_header_.Click += new EventHandler(base.onUpdateDependencies);
          else
            radio_well_name_in_header_.Click -= new EventHandler(base.onUpdateDependencies);
          }
          
        if (chk_use_undef_value_ != null)
          {
          if (subscribe)
            chk_use_undef_value_.Click += new EventHandler(base.onUpdateDependencies);
          else
            chk_use_undef_value_.Click -= new EventHandler(base.onUpdateDependencies);
          }          
          
        if (chk_sync_well_tops_ != null)
          {
          if (subscribe)
            chk_sync_well_tops_.Click += new EventHandler(base.onUpdateDependencies);
          else
            chk_sync_well_tops_.Click -= new EventHandler(base.onUpdateDependencies);
          }          
          
        return true;
        }

                    
      public bool getIsOffshore ()
        {
        // The parent is found as a UiSimpleDialog and cast with as, so any other dialog type gives
        // null and the tab reports not offshore.
        WellSimpleMultiDevFormatDialog dialog = getTypedParent (typeof(UiSimpleDialog)) as WellSimpleMultiDevFormatDialog;
        if (dialog == null)
          {
          return false;
          }
        else
          {
          return dialog.getIsOffshore ();
          }
        }


      public void setIsOffshore (bool is_offshore)
        {
        // Does nothing when no WellSimpleMultiDevFormatDialog parent is found.
        WellSimpleMultiDevFormatDialog dialog = getTypedParent (typeof(UiSimpleDialog)) as WellSimpleMultiDevFormatDialog;
        if (dialog != null)
          {
          dialog.setIsOffshore (is_offshore);
          }
        }


      public void onImportOptionChanged (Object sender, EventArgs e)
        {      
        // Angle mode checks minimum curvature and clears automatic, while XY/TVD or DX/DY/TVD
        // checks automatic; the update that follows then enables or disables the three algorithm
        // radios for the mode.
        radio_use_min_curvature_.Checked = radio_use_angles_.Checked;
        radio_use_automatic_.Checked = ! radio_use_angles_.Checked;

        onUpdateDependencies (sender, e);
        }
    }
  }
