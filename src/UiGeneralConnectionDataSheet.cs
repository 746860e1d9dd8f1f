/*
 * Table of connection output rows that allows rows to be deleted and holds a property-folder
 * pointer. Each inserted row gets an output-type combo box, a property check box, a get button and
 * a tag cell. It starts at type NONE, unchecked, with only the type column enabled.
 */
namespace UiFormatDialogs_NS {
using System.Collections.Specialized;

using System.Windows.Forms;

using UiBaseControls_NS;

using UiBaseDialogs_NS;

using WellSimulationConnectionStyle_NS;

using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms;


[System.Reflection.DefaultMember("Item")]
internal partial class UiGeneralConnectionDataSheet : UiTable
{
    private unsafe PropertyFolder *property_folder_;

    public unsafe UiGeneralConnectionDataSheet()
        : base()
    {
        property_folder_ = null;
        // Allows selected rows to be removed through deleteRows.
        canDeleteRows(true);
    }

    public unsafe void setPropertyFolder(PropertyFolder* folder)
    {
        property_folder_ = folder;
    }

    public void deleteRows()
    {
        deleteSelectedRows();
    }//deleteRows() 

    public unsafe void insertNewRow(int nRow)
    {
        // Undo is switched off while the row is built, and its earlier state is restored at the
        // end.
        bool undo_enabled = disableUndo();
        insertRow(nRow);
        makeRowVisible(nRow);
        StringCollection type_names = new StringCollection();
        {
          // Covers NONE up to but not including _FIRST_UNKNOWN, so NONE is the first choice.
          for (WellSimulationConnectionStyle.OutputType type = WellSimulationConnectionStyle.OutputType.NONE; type < WellSimulationConnectionStyle.OutputType._FIRST_UNKNOWN; type = type + 1)
              type_names.Add(new string(WellSimulationConnectionStyle_NS.WellSimulationConnectionStyleUtils.getOutputTypeAsStringConstChar(type)));
        }
        string[] items = new string[type_names.Count];
        for (int i = 0; i < type_names.Count; i++)
            items[i] = type_names[i];
        makeGeneralCB(nRow, 1, items, "Select output type");
        makeBool(nRow, 2, "Property", "Output property in column");
        makeButtonGet(nRow, 3, "Drop in property from the selected item.");
        makeUniqueTag(nRow, 4, "Selected property");
        setBool(nRow, 2, false);
        setString(nRow, 1, new string(WellSimulationConnectionStyle_NS.WellSimulationConnectionStyleUtils.getOutputTypeAsStringConstChar(WellSimulationConnectionStyle.OutputType.NONE)));

        // Only the type column starts enabled; the button and tag cells stay disabled.
        setEnable(nRow, 1, true, true);
        setEnable(nRow, 3, false, true);
        setEnable(nRow, 4, false, true);
        enableUndo(undo_enabled);
    }//InsertNewRow()
    
}// UiGeneralConnectionDataSheet 

}//UiFormatDialogs_NS
