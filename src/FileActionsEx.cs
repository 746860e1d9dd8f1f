using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using UiBase_NS;

namespace UiFormatDialogs_NS
{
	internal partial class FileActionsEx : FileActions
	{
        /// <summary>
        /// Static entry point that passes the import on to the live instance; returns false when
        /// there is none.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool onImportInParentCallBack(ref String[] filenames, ParentSubject* parent, String init_dir, String format_type, [MarshalAs(UnmanagedType.U1)] bool is_core, SubjectVector* subjects)
        {
            if (instance_ != null)
            {
                return instance_.onImportInParent(ref filenames, parent, init_dir, format_type, is_core, subjects);
            }
            return false;
        }

        /// <summary>
        /// Returns false when no instance is set, and leaves the style and flag pointers unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool findImportFormatStyleIfAnyCallBack(String file_type, String filename, Style** style, bool* ok_for_all_style, ref String[] buddies)
        {
            if (instance_ != null)
            {
                return instance_.findImportFormatStyleIfAny(file_type, filename, style, ok_for_all_style, ref buddies);
            }
            return false;
        }

        static FileActionsEx()
        {
            instance_ = null;
        }
	}
}
