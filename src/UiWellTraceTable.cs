/*
 * A table control that keeps a per-table flag for adding a create-new-well entry and wraps the tag
 * accessors with fixed trailing arguments.
 */
using System;
using System.Windows.Forms;
using UiBaseControls_NS;

namespace UiFormatDialogs_NS
  {
  	///////////////////////////////////////////////////////////
  	// UiWellTraceTable
  	///////////////////////////////////////////////////////////
  	internal unsafe partial class UiWellTraceTable: UiTable
      {
      /// <summary>
      /// Static, so every instance shares it; each constructor run sets it to the same text.
      /// </summary>
      static private String CREATE_NEW_WELL;

      private bool add_create_new_well_;
       
       public UiWellTraceTable ()
         : base ()
          {
          addCreateNewWell (true);
          CREATE_NEW_WELL = "Create new well";
          }
      

      public void addCreateNewWell (bool add)
        {
        add_create_new_well_ = add;
        }
        
        
      public bool addCreateNewWell ()
        {
        return add_create_new_well_;
        }
          
          
      /// <summary>
      /// Forwards to the three-argument overload, passing false as its last argument.
      /// </summary>
      public UniqueTag* getWellTraceTag (int nRow, int nCol)
      	{
      	return getWellTraceTag (nRow, nCol, false);
        }

      
      
      public void setWellTraceTag (int nRow, int nCol, UniqueTag* tag)
      	{      	
      	setWellTraceTag (nRow, nCol, tag, false, false);
        }
      }
  }
