/*
 * Dialog for pairing files in a table. It borrows a native StringVector of filenames and owns a
 * natively allocated vector of short names, which Dispose frees. canInitDialog accepts only an
 * even number of filenames, at least two. onInitialize builds the header and fills the table.
 * isValid and apply run the base checks first, then the table logic in isTableOk and applyTable.
 */
namespace UiFormatDialogs_NS
{
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;


using UiBaseControls_NS;
using UiBaseDialogs_NS;

using UiSubjectBaseDialogs_NS;
using UiSubjectModels_NS;
using Infragistics.Win;



using System.Runtime.InteropServices;

/// <exclude />
internal partial class MatchBuddyFilenamesDialog : MatchBuddyFilenamesDialog_Design
{
    /// <summary>
    /// Borrowed from the caller and never freed here.
    /// </summary>
    private unsafe StringVector* filenames_;
    /// <summary>
    /// Allocated in the constructor and released by freeShortnames.
    /// </summary>
    private unsafe StringVector* shortnames_;
    
    protected override UiButton getBtnOk()
    {
        return btn_ok_;
    }//getBtnOk()
    
    protected override UiButton getBtnCancel()
    {
        return btn_cancel_;
    }//getBtnCancel()
    
    //_____________________________________________________________________________
    //
    protected void makeHeader() 
    {
        tbl_table_.setNoCols(2);
        tbl_table_.makeHeader(0, 0, "File", "", 30);
        tbl_table_.makeHeader(0, 1, "Main file", "", 130);
        tbl_table_.makeHeader(0, 2, "Spec file", "", 130);
    }//makeHeader()
    
    //_____________________________________________________________________________
    //

    public unsafe MatchBuddyFilenamesDialog(StringVector* filenames)
        : base()
    {
        filenames_ = filenames;
        // 16 bytes are allocated natively, then an empty vector is constructed in place; a null
        // allocation leaves the field null, which freeShortnames accepts.
        shortnames_ = (StringVector*)Module1.@new(16u);
        if (shortnames_ != null)
            *shortnames_ = new StringVector();
    }//MatchBuddyFilenamesDialog()
    
    private unsafe void freeShortnames()
    {
        if (shortnames_ != null) {
          // Releases the strings, then the vector itself, and then nulls the field so a second
          // call does nothing.
          Module1.ReleaseAll((std.NativeStringList*)shortnames_);
          Module1.delete(shortnames_);
          shortnames_ = null;
        }
    }//freeShortnames()
    
    //_____________________________________________________________________________
    //
    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool canInitDialog()
    {
        
        
        if (filenames_ == null)
            return false;
        // Treats the second and third ints as start and end addresses with 4-byte elements; a
        // start of 1000 and an end of 1016 give a count of 4, and a zero start gives 0.
        int* header = (int*)filenames_;
        int first = header[1];
        int count = first == 0 ? 0 : (header[2] - first) >> 2;
        // A count of 0, 1 or 3 is refused, while 2 or 4 passes on to the base.
        if (count <= 1 || count % 2 != 0)
            return false;
        return base.canInitDialog();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool isValid()
    {
        if (!base.isValid())
            return false;
        return isTableOk();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool apply()
    {
        
        
        if (!base.apply())
            return false;
        // The base apply has already run before this null check.
        if (filenames_ == null)
            return false;
        return applyTable();
    }
    
    public override unsafe void onInitialize()
    {
        base.onInitialize();
        // Without filenames the table is left without a header or rows.
        if (filenames_ != null)
        {
          makeHeader();
          resetTable();
        }
    }//onInitialize()

    /// <exclude />
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                // Frees the native short-name vector; the finally block still lets the base
                // dispose.
                freeShortnames();
            }
            finally
            {
                base.Dispose(true);
            }
        }//if
        else
            base.Dispose(false);
    }//Dispose()
  
}//MatchBuddyFilenamesDialog
}//UiFormatDialogs_NS
