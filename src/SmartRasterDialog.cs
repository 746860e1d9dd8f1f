/*
 * Asks the user to pick one well trace from a combo box and keeps that pick for the caller. apply
 * stores the combo's current well trace before calling base.apply, reset rebuilds the combo, and
 * getWellTrace hands back the stored pointer afterwards.
 */
using System;
using System.Windows.Forms;
using std;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiSubjectWells_NS;

namespace UiFormatDialogs_NS 
  {
  internal unsafe class SmartRasterDialog: SmartRasterDialog_Design
    {
  
    private WellTraceSubFolder* well_folder_;
  
    private String file_name_;
    
    private String unique_well_id_;

  
    private WellTraceSubject *selected_well_trace_;

             
    protected override UiButton getBtnOk ()
      {
      return btn_ok_;
      }


    protected override UiButton getBtnCancel ()
      {
      return btn_cancel_;
      }
      
      
    public SmartRasterDialog (WellTraceSubFolder *well_folder, String file_name, String unique_well_id)
      : base ()
      {
      //
      // remember pointers
      //
      well_folder_ = well_folder;
      file_name_ = file_name;
      unique_well_id_ = unique_well_id;
      // Stays null until apply runs, so getWellTrace returns null if apply never ran.
      selected_well_trace_ = null;
      }

      
		public override bool canInitDialog ()
			{
			return base.canInitDialog ();
			}
			
			
		public override bool isValid ()
			{
			return base.isValid ();
			}
			
			
		public override bool apply ()
			{
			selected_well_trace_ = cb_combo_well_.getWellTrace ();

			return base.apply ();
			}
     
      
    public override void reset ()
      {
      base.reset ();

      // Rebuilds the combo after the base reset so that its entries are refreshed on each reset.
      cb_combo_well_.rebuild ();
      }

      
    public WellTraceSubject *getWellTrace  ()
      {
      return selected_well_trace_;
      }
      
    }
  }
