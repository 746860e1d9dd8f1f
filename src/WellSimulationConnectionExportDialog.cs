/*
 * Export dialog for well connection data on a pillar grid. Initialization binds the connection
 * table to the grid's property folder, builds its header, fills both depth-unit combos and wires
 * the buttons and the unit checkbox. When the subject is not a pillar grid or has no property
 * folder, none of these handlers are attached, so the buttons do nothing here. Row buttons act on
 * the table, the well buttons check or uncheck the whole well tree, and the convert checkbox
 * switches the two unit combos on or off.
 */
using System;
using System.Windows.Forms;

using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubjectWells_NS;

namespace UiFormatDialogs_NS
{
    internal partial class WellSimulationConnectionExportDialog : WellSimulationConnectionExportDialog_Design
    {
        // Local members ===============================
        //
        private string filename_;


        // Standard constructor ========================
        public WellSimulationConnectionExportDialog()
            : base()
        {
        }


        // init functions ==============================
        //
        public override unsafe void onInitialize()
        {
            // Base initialization runs first, before the subject is read and cast.
            base.onInitialize();

            PillarGridSubject* grid = Module1.AsPillarGridSubject(getSubject());
            if (grid == null)
            {
                return;
            }
            PropertyFolder* folder = grid->getPropertyFolder();
            if (folder != null)
            {
                // The table gets its folder before its header is made.
                tbl_table_.setPropertyFolder(folder);

                tbl_table_.makeTableHeader();
                cb_units_x_y_.initDepthUnit(false, false, false);
                cb_units_z_.initDepthUnit(false, false, false);

                // Handlers are added here rather than in the designer, so they exist only once a
                // property folder was found; a second onInitialize call would add each one again.
                this.btn_select_all_wells_.Click += this.onSelectAllWells;
                this.btn_none_wells_.Click += this.onNoneWells;
                this.chk_units_convert_.Click += this.onUpdateDependencies;

                this.btn_append_row_.Click += this.onAppendRow;
                this.btn_insert_row_above_.Click += this.onInsertRowAbove;
                this.btn_insert_row_below_.Click += this.onInsertRowBelow;
                this.btn_remove_row_.Click += this.onDeleteRows;

                this.btn_ok_.Click += this.onLocalOk;
                this.btn_cancel_.Click += this.onLocalCancel;
            }
        }


        // Action functions ============================
        //
        public void setFilename(string filename)
        {
            this.filename_ = filename;
        }
        

        // UI Events functions =========================
        //
        protected void onAppendRow(System.Object sender, System.EventArgs e)
        {
            // The position is one past the row count, e.g. with 3 rows the new row goes to
            // position 4, the end of the table.
            tbl_table_.insertNewRow(tbl_table_.getNoRows()+1);
        }


        protected void onDeleteRows(System.Object sender, System.EventArgs e)
        {
            tbl_table_.deleteRows();
        }


        protected void onNoneWells(System.Object sender, System.EventArgs e)
        {
            cb_list_wells_.setAllSelected(false);
        }


        protected void onSelectAllWells(System.Object sender, System.EventArgs e)
        {
            cb_list_wells_.setAllSelected(true);
        }


        protected void onUpdateDependencies(System.Object sender, System.EventArgs e)
        {
            base.updateDependencies();
            // Both unit combos follow the checkbox: unchecked disables them, checked enables them.
            this.cb_units_x_y_.Enabled = this.chk_units_convert_.Checked;
            this.cb_units_z_.Enabled = this.chk_units_convert_.Checked;
        }
        
    }
}
