namespace UiFormatDialogs_NS {
using System.Collections.Specialized;

using System.Windows.Forms;

using UiBaseControls_NS;

using UiBaseDialogs_NS;

using WellSimulationConnectionStyle_NS;

using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms;


/// <summary>
/// One row per output. Column 1 is the output type, 2 the property flag, 3 the drop-in button and 4
/// the selected property.
/// </summary>
[System.Reflection.DefaultMember("Item")]
internal partial class UiGeneralConnectionDataSheet : UiTable
{
    private unsafe PropertyFolder *property_folder_;

    public unsafe UiGeneralConnectionDataSheet()
        : base()
    {
        // No folder until setPropertyFolder is called. The pointer is stored, not owned.
        property_folder_ = null;
        canDeleteRows(true);
    }

    public unsafe void setPropertyFolder(PropertyFolder* @in)
    {
        property_folder_ = @in;
    }

    public void deleteRows()
    {
        deleteSelectedRows();
    }//deleteRows() 

    public unsafe void insertNewRow(int nRow)
    {
        // Undo is off while the row is built, so the insertion and cell setup are not recorded.
        // The previous undo state is restored at the end.
        bool t = disableUndo();
        insertRow(nRow);
        makeRowVisible(nRow);
        StringCollection v = new StringCollection();
        {
          // Lists every output type from NONE up to but not including _FIRST_UNKNOWN. This relies
          // on the enum values in that range being contiguous.
          for (WellSimulationConnectionStyle.OutputType i = WellSimulationConnectionStyle.OutputType.NONE; i < WellSimulationConnectionStyle.OutputType._FIRST_UNKNOWN; i = i + 1)
              v.Add(new string(WellSimulationConnectionStyle_NS.WellSimulationConnectionStyleUtils.getOutputTypeAsStringConstChar(i)));
        }
        string[] w = new string[v.Count];
        for (int i = 0; i < v.Count; i++)
            w[i] = v[i];
        makeGeneralCB(nRow, 1, w, "Select output type");
        makeBool(nRow, 2, "Property", "Output property in column");
        makeButtonGet(nRow, 3, "Drop in property from the selected item.");
        makeUniqueTag(nRow, 4, "Selected property");
        // A new row starts as NONE with the property flag off. Only the type cell is editable; the
        // button and tag stay disabled.
        setBool(nRow, 2, false);
        setString(nRow, 1, new string(WellSimulationConnectionStyle_NS.WellSimulationConnectionStyleUtils.getOutputTypeAsStringConstChar(WellSimulationConnectionStyle.OutputType.NONE)));

        setEnable(nRow, 1, true, true);
        setEnable(nRow, 3, false, true);
        setEnable(nRow, 4, false, true);
        enableUndo(t);
    }//InsertNewRow()
    
}// UiGeneralConnectionDataSheet 

}//UiFormatDialogs_NS
