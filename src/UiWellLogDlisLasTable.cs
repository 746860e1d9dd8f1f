/*
 * Fills and manages a grid of well logs taken from a WellLogDlisLasFormatStyle, with one row per
 * log below a header row, and defines a page part that checks two such grids. makeHeader stores
 * the style and lays out the labelled columns. resetTable must be called after makeHeader, because
 * it reads that stored style and does nothing while it is null. The flag set by
 * setIsForDefinedLogs chooses which of the style's two groups of lists resetTable reads and which
 * count the select and unselect helpers loop over. Edits to the two template columns pass through
 * onModifyCell to change handlers that resetTable also calls directly while loading each row.
 */
using System.Runtime.InteropServices;
using std;

namespace UiFormatDialogs_NS
{
    using UiBaseControls_NS;
    using UiBaseDialogs_NS;
    using UiResources_NS;
    using UiSubjectBaseControls_NS;
    using UiSubjectWells_NS;
    using UiSubjectModels_NS;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Data;
    using UiBase_NS;

#pragma warning disable 1591

    [DefaultMember("Item")]
    internal partial class UiWellLogDlisLasTable : UiTable
    {
        /// <summary>
        /// Looks up a template subject by tag in the project template folder and returns null when
        /// the folder is absent or no child has the tag.
        /// </summary>
        protected unsafe LogTemplateSubject* getLogTemplateSubject(
            UniqueTag* logTemplateTag)
        {
            LogTemplateFolder* folder = 
                Module1.GetProjectTemplateFolder(false);
            if (folder == null)
            {
                return null;
            }
            NamedSubject* logTemplateSubject = 
                Module1.FindChildByTag((ParentSubject*)folder, logTemplateTag);
            // The found subject's address is moved 4 bytes forward before the conversion helper
            // gets it as Identifyable*, and a missing subject is passed on as null.
            return Module1.AsLogTemplateSubject(logTemplateSubject != null 
                ? (Identifyable*)((byte*)logTemplateSubject + 4) : null);
        }

        protected override void Dispose( bool disposing )
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Handles an edit of one cell. Only the two template columns react here, and edits to any
        /// other column return without calling the base.
        /// </summary>
        public override void onModifyCell(int row, int col) 
        {
            if (col == (int)CColumns.GlobalPetrelTemplate 
                || col == (int)CColumns.PorpertyTemplate)
            {
                // Row 0 is the header row built by makeHeader, so edits to it are dropped before
                // the base sees them.
                if (row == 0)
                {
                    return;
                }
           
                // The base edit runs first and the handler for the column runs after it.
                // resetTable calls the same handlers directly, without the base step.
                base.onModifyCell(row, col);

                if (col == (int)CColumns.GlobalPetrelTemplate)
                {
                    onChangedGlobalTemplate(row, 
                                    (int)CColumns.GlobalPetrelTemplate);
                            
                }
                else if (col == (int)CColumns.PorpertyTemplate)
                {
                    onChangedPropertyTemplate(row,
                                    (int)CColumns.PorpertyTemplate);
                }                   


            }
            
        }      

        public UiWellLogDlisLasTable()
        {
        }
            
        /// <summary>
        /// Column indices used by makeHeader to place headers and by every setString, setBool and
        /// setEnable call, so reordering the members moves every column at once.
        /// </summary>
        enum CColumns
    	{
		    /// <summary>
            /// the first column
            /// </summary>
            LogNo,  
            LogLoad,
            LogName,
            PorpertyTemplate,
            GlobalPetrelTemplate,
            DefinedUnit,
            PetrelUnit,
            Description
    	}
                        
        static string UNDEF_GLOB_WELL_LOG = "Create new";
        /// <summary>
        /// Static, so every instance of the table shares one map.
        /// </summary>
        protected static ListDictionary unit_to_prop_template_map_ = 
            new ListDictionary();
        private bool inside_end_editing_;
        /// <summary>
        /// Chooses between the style's defined-log lists and its undefined-log lists. resetTable
        /// and the select and unselect helpers read it when they run, so set it before calling
        /// them.
        /// </summary>
        private bool is_for_defined_logs;
        /// <summary>
        /// Set by makeHeader and read by resetTable and the select and unselect helpers. It stays
        /// null until makeHeader receives a style that converts to the DLIS/LAS kind.
        /// </summary>
        private unsafe WellLogDlisLasFormatStyle* style_;
        
        [return: MarshalAs(UnmanagedType.U1)]
        public bool getIsForDefinedLogs()
        {
            return is_for_defined_logs;
        }
        
        /// <summary>
        /// Forwards to the three-argument overload with false as the last argument.
        /// </summary>
        public unsafe UniqueTag* getGlobalLogTag(int nRow, int nCol)
        {
            return getGlobalLogTag(nRow, nCol, false);
        }
        
        /// <summary>
        /// Forwards to the three-argument overload with false as the last argument.
        /// </summary>
        public unsafe UniqueTag* getPropTemplateTag(int nRow, int nCol)
        {
            return getPropTemplateTag( nRow, nCol, false);
        }
        
        public void setIsForDefinedLogs( 
            [MarshalAs(UnmanagedType.U1)] bool value)
        {
            is_for_defined_logs = value;
        }
        
        /// <summary>
        /// Converts the base style, passing its address 8 bytes in, and stores the result even when
        /// it is null. For a style of another kind, no columns are built and a later resetTable
        /// does nothing.
        /// </summary>
        public unsafe void makeHeader(WellLogBaseStyle* style)
        {
            WellLogDlisLasFormatStyle* dlis_las_style = 
                Module1.AsWellLogDlisLasFormatStyle(style != null 
                    ? (Identifyable*)((byte*)style + 8) : null);
            
            style_ = dlis_las_style;
            
            if (dlis_las_style != null)
            {
                base.setNoCols((int)UiWellLogDlisLasTable.CColumns.Description 
                    - (int)UiWellLogDlisLasTable.CColumns.LogNo);
                
                // Each header goes in row 0 at its CColumns index, and the last argument sets its
                // width, for example 160 for Description.
                base.makeHeader(0, (int)UiWellLogDlisLasTable.CColumns.LogNo, 
                    "Log", "", 30);
                
                base.makeHeader(0, (int)UiWellLogDlisLasTable.CColumns.LogLoad, 
                    "Load", "", 35);
                
                base.makeHeader(0, (int)UiWellLogDlisLasTable.CColumns.LogName, 
                    "Log name", "", 70);
                
                base.makeHeader(0, 
                    (int)UiWellLogDlisLasTable.CColumns.PorpertyTemplate, 
                    "Property template", "", 110);
                
                base.makeHeader(0, 
                    (int)UiWellLogDlisLasTable.CColumns.GlobalPetrelTemplate, 
                    "Global well log", "", 100);
                
                base.makeHeader(0, 
                    (int)UiWellLogDlisLasTable.CColumns.DefinedUnit, 
                    "Unit(File)", "", 50);
                
                base.makeHeader(0,
                     (int)UiWellLogDlisLasTable.CColumns.PetrelUnit, 
                     "Unit(Petrel)", "", 65);
                
                base.makeHeader(0, 
                    (int)UiWellLogDlisLasTable.CColumns.Description, 
                    "Description", "", 160);
                
                base.resizeRowHeightsToFit(0,8);
            }
        }

        /// <summary>
        /// Reads the element at index from a string vector and copies its characters into a new
        /// managed string.
        /// </summary>
        private static unsafe string stringAt(StringVector* strings, int index)
        {
            return new string(Module1.GetChars((ATL.CharData*)
                Module1.GetStringElementPtr(strings, 
                (uint)index)));
        }

        private static unsafe UniqueTag* uniqueTagAt(UniqueTagVector* tags, 
            int index)
        {
            return Module1.GetUniqueTagAt(tags, 
                (uint)index);
        }

        /// <summary>
        /// Builds the curve label from the byte buffer that lies 28 bytes into the names entry at
        /// index.
        /// </summary>
        private static unsafe string curveLabelAt(NamesHolder* logs, int index)
        {
            return new string(Module1.GetBufferChars((ByteBuffer*)
                ((byte*)Module1.GetNamesEntryAt(logs, 
                (uint)index) + 28)));
        }
        
        /// <summary>
        /// Rebuilds the rows from style_, with row n taking element n-1 of each list because row 0
        /// is the header. With 3 logs, rows 1 to 3 read indices 0 to 2. Does nothing when style_ is
        /// null.
        /// </summary>
        public unsafe void resetTable()
        {
            int nRow;
            
            WellLogDlisLasFormatStyle* dlis_las_format_style = style_;
            if (dlis_las_format_style != null)
            {
                // The lists are read at fixed byte offsets from the start of the style. The
                // defined group starts at offset 80 and the undefined group at 340, and each
                // branch reads only its own group.
                byte* fields = (byte*)dlis_las_format_style;
                if (is_for_defined_logs)
                {
                    NamesHolder* defined_logs_ = (NamesHolder*)(fields + 80);
                    StringVector* defined_log_name_tags_ = 
                        (StringVector*)(fields + 96);
                    UniqueTagVector* definedPropertyTemplates_ = 
                        (UniqueTagVector*)(fields + 128);
                    UniqueTagVector* definedLogGlobalTemplates_ = 
                        (UniqueTagVector*)(fields + 144);
                    StringVector* definedLogUnits_ = 
                        (StringVector*)(fields + 176);
                    StringVector* definedLogPetrelUnits_ = 
                        (StringVector*)(fields + 192);
                    StringVector* definedLogDescriptions_ = 
                        (StringVector*)(fields + 208);

                    // The defined branch counts the entries of defined_logs_, while the undefined
                    // branch gets its count from Module1. Every parallel list is indexed up to
                    // that count.
                    for (nRow = 1; nRow - 1 < 
                             Module1.CountNamesEntries(defined_logs_); nRow++)
                    {
                        // insertLog receives the row's file unit string before any of its cells
                        // are filled.
                        insertLog(nRow, 
                            stringAt(definedLogUnits_, nRow - 1));
                        
                        // Defined logs always start checked for loading.
                        base.setBool(nRow, 
                            (int)(UiWellLogDlisLasTable.CColumns.LogLoad), 
                            true);
                        
                        // A zero byte at offset 256 of the style selects the stored name-tag
                        // string. Any other value takes the label from the names entry instead.
                        if (0 == *(fields + 256))
                        {
                            base.setString(nRow,
                                (int)(UiWellLogDlisLasTable.CColumns.LogName), 
                                stringAt(defined_log_name_tags_, nRow - 1));
                        }
                        else
                        {
                            //LAS format
                            base.setString(nRow, 
                                (int)(UiWellLogDlisLasTable.CColumns.LogName), 
                                curveLabelAt(defined_logs_, nRow - 1));
                        }
                        
                        //property template for this log
                        setPropTemplateTag(nRow, 
                            (int)CColumns.PorpertyTemplate, 
                            uniqueTagAt(definedPropertyTemplates_, nRow - 1));
                        
                        //Global well log
                        UniqueTag* globalLogTag = 
                            uniqueTagAt(definedLogGlobalTemplates_, nRow - 1);
                            
                        // The tag is stored first, then onChangedGlobalTemplate runs for this row
                        // just as it would after a user edit through onModifyCell.
                        setGlobalLogTag(nRow, 
                            (int)CColumns.GlobalPetrelTemplate,
                            globalLogTag);
                            
                        onChangedGlobalTemplate(nRow, 
                            (int)CColumns.GlobalPetrelTemplate);
                           
                        //unit(file): 
                        base.setString(nRow, 
                            (int)(UiWellLogDlisLasTable.CColumns.DefinedUnit), 
                            stringAt(definedLogUnits_, nRow - 1));
                        
                        //PETREL unit
                        base.setString(nRow, 
                            (int)(UiWellLogDlisLasTable.CColumns.PetrelUnit), 
                            stringAt(definedLogPetrelUnits_, nRow - 1));
                        
                        // After the Petrel unit text is set, setDisplayUnit receives the same cell
                        // together with the row's property template tag and file unit.
                        setDisplayUnit(nRow, 
                            (int)(UiWellLogDlisLasTable.CColumns.PetrelUnit), 
                            uniqueTagAt(definedPropertyTemplates_, nRow - 1), 
                            stringAt(definedLogUnits_, nRow - 1));
                        
                        base.setString(nRow, 
                            (int)(UiWellLogDlisLasTable.CColumns.Description), 
                            stringAt(definedLogDescriptions_, nRow - 1));
                        
                        // When the global log tag has a parameter or constant, the name and
                        // property template cells are disabled. The file unit and description
                        // cells are disabled in every row regardless.
                        bool have_param = 
                            Module1.HasParameterOrConstant(globalLogTag);
                           
                        base.setEnable(nRow, (int)CColumns.LogName, 
                            !have_param, true);
                        
                        base.setEnable(nRow, (int)CColumns.PorpertyTemplate, 
                            !have_param, true);
                        
                        base.setEnable(nRow, (int)CColumns.DefinedUnit, false, 
                            false);
                        
                        base.setEnable(nRow, (int)CColumns.Description, false, 
                            false);
                    }
                }
                else
                {
                    NamesHolder* undefined_logs_ = (NamesHolder*)(fields + 340);
                    StringVector* undefined_log_name_tags_ = 
                        (StringVector*)(fields + 356);
                    UniqueTagVector* undefinedPropertyTemplates_ = 
                        (UniqueTagVector*)(fields + 388);
                    UniqueTagVector* undefinedLogGlobalTemplates_ = 
                        (UniqueTagVector*)(fields + 404);
                    StringVector* undefinedLogUnits_ = 
                        (StringVector*)(fields + 420);
                    StringVector* undefinedLogDescriptions_ = 
                        (StringVector*)(fields + 452);

                    // Read once before the loop, so every undefined row starts with the same Load
                    // value.
                    bool create_all = Module1.IsCreateAllGlobalLog();

                    for (nRow = 1; nRow - 1 < 
                          Module1.GetUndefinedLogCount(style_); nRow++)
                    {
                        insertLog(nRow, 
                            stringAt(undefinedLogUnits_, nRow - 1));
                        
                        //load
                        base.setBool(nRow, (int)CColumns.LogLoad, 
                            create_all);
                                
                        // The same offset-256 switch as in the defined branch, choosing between
                        // name-tag strings and names-entry labels.
                        if (0 == *(fields + 256))
                        {
                            base.setString(nRow,
                                (int)(UiWellLogDlisLasTable.CColumns.LogName), 
                                stringAt(undefined_log_name_tags_, nRow - 1));
                        }
                        else
                        {
                            base.setString(nRow, 
                                (int)(UiWellLogDlisLasTable.CColumns.LogName), 
                                curveLabelAt(undefined_logs_, nRow - 1));
                        }
                        
                        setPropTemplateTag( nRow,
                            (int)CColumns.PorpertyTemplate, 
                            uniqueTagAt(undefinedPropertyTemplates_, nRow - 1));
                        
                        //Global Well Log
                        UniqueTag* globalLogTag = 
                            uniqueTagAt(undefinedLogGlobalTemplates_, nRow - 1);
                        setGlobalLogTag(nRow, (int)CColumns.GlobalPetrelTemplate, 
                            globalLogTag);
                            
                        onChangedGlobalTemplate(nRow, 
                            (int)CColumns.GlobalPetrelTemplate);
                        
                        //unit
                        base.setString(nRow, (int)CColumns.DefinedUnit, 
                            stringAt(undefinedLogUnits_, nRow - 1));
                                
                        // Unlike the defined branch, the Petrel unit column shows the file unit
                        // string here, and setDisplayUnit is not called.
                        base.setString(nRow, (int)CColumns.PetrelUnit, 
                            stringAt(undefinedLogUnits_, nRow - 1));
                            
                        base.setString(nRow, (int)CColumns.Description, 
                            stringAt(undefinedLogDescriptions_, nRow - 1));
                            
                        bool have_param = 
                            Module1.HasParameterOrConstant(globalLogTag);
                        
                        base.setEnable(nRow, (int)CColumns.LogName, 
                            !have_param, true);
                        
                        base.setEnable(nRow, (int)CColumns.PorpertyTemplate, 
                            !have_param, true);
                        
                        base.setEnable(nRow, (int)CColumns.DefinedUnit, false, 
                            false);
                        
                        base.setEnable(nRow, (int)CColumns.Description, false, 
                            false);
                    }
                }
            }
        }

        /// <summary>
        /// Checks Load on rows 1 to the defined-log count. Has no effect while the table shows
        /// undefined logs.
        /// </summary>
        public unsafe void selectAllDefinedLog()
        {
            if (is_for_defined_logs)
            {                                
                int p;
                for (p = 0; p < Module1.GetDefinedLogCount(
                         (WellLogBaseStyle*)style_); p++)
                {
                    base.setBool(p + 1, (int)(UiWellLogDlisLasTable.CColumns.LogLoad), 
                        true);
                }
            }
        }

        /// <summary>
        /// Checks Load on rows 1 to the undefined-log count. Has no effect while the table shows
        /// defined logs.
        /// </summary>
        public unsafe void selectAllUndefinedLog()
        {
            if (!is_for_defined_logs)
            {
                int p;
                for (p = 0; p < Module1.GetUndefinedLogCount(style_); p++)
                {
                    base.setBool(p + 1, (int)(UiWellLogDlisLasTable.CColumns.LogLoad), 
                        true);
                }
            }
        }

        /// <summary>
        /// Clears Load on rows 1 to the defined-log count, but only while the table shows defined
        /// logs.
        /// </summary>
        public unsafe void unselectAllDefinedLog()
        {
            if (is_for_defined_logs)
            {
                int p;
                for (p = 0; p < Module1.GetDefinedLogCount(
                         (WellLogBaseStyle*)style_); p++)
                {
                    base.setBool(p + 1, (int)(UiWellLogDlisLasTable.CColumns.LogLoad), 
                        false);
                }
            }
        }

        /// <summary>
        /// Clears Load on rows 1 to the undefined-log count, but only while the table shows
        /// undefined logs.
        /// </summary>
        public unsafe void unselectAllUndefinedLog()
        {
            if (!is_for_defined_logs)
            {
                int p;
                for (p = 0; p < Module1.GetUndefinedLogCount(style_); p++)
                {
                    base.setBool(p + 1, (int)(UiWellLogDlisLasTable.CColumns.LogLoad),
                         false);
                }
            }
        }
    }

    internal partial class WellLogDlisLasBasePagePart 
        : UiPart
    {
        protected File_Type file_type_;
        protected string filename_;
        /// <summary>
        /// This grid and undefined_well_log_table_ are the two grids that isValid checks.
        /// </summary>
        protected UiWellLogDlisLasTable table_;
        protected UiWellLogDlisLasTable undefined_well_log_table_;
        
        public WellLogDlisLasBasePagePart()
        {
        }
        
        /// <summary>
        /// Fails when both tables exist and either one reports isTableOk false. If either table is
        /// null, the table check is skipped and only the base decides.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool isValid()
        {
            UiWellLogDlisLasTable table = table_;
            
            if (table != null && undefined_well_log_table_ != null)
            {
                if (!(table.isTableOk() 
                    && undefined_well_log_table_.isTableOk()))
                {
                    return false;
                }
            }
            return base.isValid();
        }
        
        /// <summary>
        /// Returns null by default; an override can supply a style.
        /// </summary>
        public virtual unsafe WellLogBaseStyle* getLogStyle()
        {
            return null;
        }

        /// <summary>
        /// Returns null by default; an override can supply the table.
        /// </summary>
        protected virtual UiWellLogDlisLasTable getTblWellLogImportDlisLasDefinedTable()
        {
            return null;
        }

        /// <summary>
        /// Returns null by default; an override can supply the table.
        /// </summary>
        protected virtual UiWellLogDlisLasTable getTblWellLogImportDlisLasUndefinedTable()
        {
            return null;
        }

    }
}
