/*
 * Lets the user pick a well trace for each file in a table and writes the picks back into
 * caller-owned vectors. The constructor keeps pointers to the caller's filename vector, well trace
 * vector and match style; canInitDialog and apply only proceed when all three are non-null. On OK,
 * apply copies the table picks into well_traces_, frees the temporary wells_list_, then rebuilds
 * the match style from the updated vectors. Cancel and Dispose only free wells_list_ and leave the
 * caller's vectors as they were.
 */
using System;
using std;
using UiBaseControls_NS;
using System.Windows.Forms;

namespace UiFormatDialogs_NS 
  {
  internal unsafe partial class MatchFilenameWellDialog: MatchFilenameWellDialog_Design
    {
    
    protected override UiButton getBtnOk ()
      {
      return btn_ok_;
      }


    protected override UiButton getBtnCancel ()
      {
      return btn_cancel_;
      }

  
		protected void onCancelButton (Object sender, EventArgs e)
		  {
			// Cancel must not performe any apply, but must clean up any temporary data
			if (wells_list_ != null)
				{
				// Clears the held subjects before deleting the vector; nulling the field keeps
				// Dispose or apply from freeing it a second time.
				Module1.ClearSubjects ((SubjectVectorBase*)wells_list_);
				Module1.delete (wells_list_);
				wells_list_ = null;
				} 
			}

			
	  /// <summary>
	  /// The three pointers are output targets owned by the caller; the dialog writes through them
	  /// in apply and does not free them.
	  /// </summary>
	  public MatchFilenameWellDialog (StringVector *filenames, SubjectPtrVector *well_traces,
			WellFileMatchStyle *style, bool add_create_new_well, bool match_exact)
      : base ()
      {
      add_create_new_well_ = add_create_new_well;
      match_exact_ = match_exact;


      // remember pointer to output variables
      filenames_ = filenames;
      well_traces_ = well_traces;
      style_ = style;
      }


    /// <summary>
    /// Leaves all three output pointers null, so canInitDialog returns false for a dialog built
    /// this way.
    /// </summary>
    public MatchFilenameWellDialog ()
      {
      add_create_new_well_ = true;
      match_exact_ = false;
      }
      
      
		/**
     * Clean up any resources being used.
     */
    protected override void Dispose( bool disposing )
    {
    if( disposing )
      {
      // Freeing wells_list_ sits in try so that base.Dispose in finally still runs if the free
      // throws.
      try 
				{
				if (wells_list_ != null)
				  {
				  Module1.ClearSubjects ((SubjectVectorBase*)wells_list_);
				  Module1.delete (wells_list_);
				  wells_list_ = null;
				  }
				}
			finally
				{
				base.Dispose(true);
				}
      }
    else
      {
      base.Dispose(false);
      }
    }
      
      
    public override bool canInitDialog ()
			{
			if (filenames_ != null && well_traces_ != null && style_ != null)
				{
				return base.canInitDialog ();
				}
			else
				{
				return false;
				}
			}
		
		
    public override bool isValid ()
      {
			// isTableOk returns true unconditionally, so validity rests on base.isValid alone.
			if (isTableOk () && base.isValid ())
				{
				return true;
				}
			else
				{
				return false;
				}
      }

      
    public override bool apply ()
			{
			if (filenames_ != null && well_traces_ != null && style_ != null)
				{
				// applyTable reads wells_list_, so it must run before that vector is freed below.
				applyTable ();
				
				// delete temporary data
				if (wells_list_ != null)
					{
					Module1.ClearSubjects ((SubjectVectorBase*)wells_list_);
					Module1.delete (wells_list_);
					wells_list_ = null;
					} 
			
				// Runs after applyTable so the style is built from the well traces just chosen in
				// the table.
				Module1.buildFilenameWellMatchStyle (style_, filenames_, well_traces_);
				return base.apply ();
				}
			else
				{
				return false;
				}
			}
      
      
		public override bool handleInternalEvents (bool subscribe)
      {
      if (! base.handleInternalEvents (subscribe))
        {
        return false;
        }

      // Removing with a new delegate works because delegates to the same method on the same object
      // compare equal.
      if (btn_cancel_ != null)
        if(subscribe)
					btn_cancel_.Click += new EventHandler (this.onCancelButton);
        else
					btn_cancel_.Click -= new EventHandler (this.onCancelButton);
      
      return true;
      }

      
		public bool isTableOk ()
			{
			return true;
			}
			
			
		public void applyTable ()
			{
			if (filenames_ != null && well_traces_ != null && Module1.currentSession (0) != null && wells_list_ != null)
				{
				// apply changed Object references
				int i;
        // Table rows are 1-based, and row i writes slot i-1 of well_traces_.
        for (i = 1; i <= tbl_table_.getNoRows (); ++ i)
          {
          int cur_index = tbl_table_.getCBSelectedIndex (i, 2);

          // Size of wells_list_ in 4-byte entries: the values at byte offsets 4 and 8 are read as
          // start and end, e.g. 1000 and 1012 give (1012-1000)>>2 = 3; a zero start means an empty
          // list.
          uint first = *(uint*)((byte*)wells_list_ + 4);
          int list_size;
          if (first == 0)
            {
            list_size = 0;
            }
          else
            {
            list_size = (*(int*)((byte*)wells_list_ + 8) - (int)first) >> 2;
            }
          
          // An index outside 0..list_size-1 leaves that row's well trace unchanged.
          if (cur_index >= 0 && cur_index < list_size)
            {
            // is a real Object
           	int subject = *(int*)Module1.SubjectAt ((SubjectVectorBase*)wells_list_, (uint)cur_index);
		        int ident;
		        // A zero subject gives ident 0 instead of subject+4, and if getTypedObject then
		        // returns null the row is skipped.
		        if (subject != 0)
		          {
		  				ident = subject + 4;
		          }
		        else
		          {
		  				ident = 0;
		          }            
            WellTraceSubject *well_trace = Module1.getTypedObject (ident);
            if (well_trace != null)
              {            
              Module1.ReplaceSubject (Module1.SubjectAt ((SubjectVectorBase*)well_traces_, (uint)(i - 1)), (NamedSubject*)well_trace);
              }
            }
          }
				}
			}
			
			
		public void makeHeader ()
			{
			tbl_table_.addCreateNewWell (add_create_new_well_);			
			tbl_table_.setNoCols 	(2);
			tbl_table_.makeHeader (0, 0, "File", "", 30);
			tbl_table_.makeHeader (0, 1, "File name", "", 130);
			tbl_table_.makeHeader (0, 2, "Well trace", "", 130);
			}
			
			
    private StringVector *filenames_;
    
    private WellFileMatchStyle *style_;
    
    private SubjectPtrVector *well_traces_;
    
    private SubjectPtrVector *wells_list_; // temporary storage for WellTraceSubjects
    private bool add_create_new_well_;		// add 'Create new well' into pulldownmenus
    private bool match_exact_;				// match name exactly (name in style and file must be identical)
    
}
}
