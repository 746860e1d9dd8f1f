/*
 * Sends subject change notifications to callbacks registered for each subject's address, and wraps
 * the native core calls the format dialogs use. These calls look up import and export format
 * subjects by index and read or write typed fields of GSLIB and pillar grid styles. getProvider
 * hands out a single static ChangeProvider, so observers added to it get the changes passed to
 * Subject_provideForChange with that provider. Each getter reads the field of the pointed-to style
 * directly, and each setter hands the field's address to the core.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace globals_net_die_vc80
{
	/// <summary>
	/// Passes the changes of subjects on to their observers.
	/// </summary>
	public class ChangeProvider
	{
		/// <summary>
		/// The key is the subject's address cast to int. Each list keeps its observers in the order
		/// they were added.
		/// </summary>
		private readonly Dictionary<int, List<Action<uint>>> observers_ = new Dictionary<int, List<Action<uint>>>();

		public unsafe void addObserver(Subject* subject, Action<uint> observer)
		{
			// The first observer added for a subject creates its list. Adding the same observer
			// twice makes it run twice for each change.
			if (!observers_.TryGetValue((int)subject, out List<Action<uint>> list))
			{
				observers_[(int)subject] = list = new List<Action<uint>>();
			}
			list.Add(observer);
		}

		internal unsafe void provideForChange(Subject* subject, uint change)
		{
			// A subject with no observers is skipped silently. Otherwise each observer gets the
			// change value, in the order it was registered.
			if (observers_.TryGetValue((int)subject, out List<Action<uint>> list))
			{
				list.ForEach(observer => observer(change));
			}
		}
	}

	/// <summary>
	/// The flat functions of the native core that the format dialogs call. Setters return whether
	/// the value changed.
	/// </summary>
	internal static class GlobalsDll
	{
		/// <summary>
		/// getProvider hands out this one provider, so every caller shares the same table of
		/// observers.
		/// </summary>
		private static readonly ChangeProvider provider_ = new ChangeProvider();

		public static ChangeProvider getProvider()
		{
			return provider_;
		}

		public static unsafe void Subject_provideForChange(ChangeProvider provider, Subject* subject, uint change, [MarshalAs(UnmanagedType.U1)] bool delayed)
		{
			provider.provideForChange(subject, change);
		}

		/// <summary>
		/// The format subject of the index-th export type of the current project, or null.
		/// </summary>
		public static unsafe FormatSubject* getExportFormatSubject(int index)
		{
			return Module1.GetFormatSubject(SubjectKind.ExportFormats, index);
		}

		public static unsafe FormatSubject* getImportFormatSubject(int index)
		{
			return Module1.GetFormatSubject(SubjectKind.ImportFormats, index);
		}

		public static unsafe KidTag* KidTag_createDefault()
		{
			return (KidTag*)Module1.@new(4u);
		}

		public static unsafe bool GslibExportStyle_setXyzHint(GslibExportStyle* style, bool value)
		{
			// Passes the addresses of the field and of the local copy of value, so the core
			// compares and writes the field in place.
			return Module1.AssignBoolIfChanged(&style->xyz_hint_, &value);
		}

		public static unsafe bool GslibExportStyle_getXyzHint(GslibExportStyle* style)
		{
			// Any nonzero stored flag reads as true.
			return style->xyz_hint_.value_ != 0;
		}

		public static unsafe bool GslibExportStyle_setCellIndexHint(GslibExportStyle* style, bool value)
		{
			return Module1.AssignBoolIfChanged(&style->cell_index_hint_, &value);
		}

		public static unsafe bool GslibExportStyle_getCellIndexHint(GslibExportStyle* style)
		{
			return style->cell_index_hint_.value_ != 0;
		}

		public static unsafe bool GslibExportStyle_setDiscardUndefined(GslibExportStyle* style, bool value)
		{
			return Module1.AssignBoolIfChanged(&style->discard_undefined_, &value);
		}

		public static unsafe bool GslibExportStyle_getDiscardUndefined(GslibExportStyle* style)
		{
			return style->discard_undefined_.value_ != 0;
		}

		public static unsafe bool PillarGridExportStyle_setUndefinedValue(PillarGridExportStyle* style, double value)
		{
			return Module1.AssignDoubleIfChanged(&style->undefined_value_, &value);
		}

		public static unsafe double PillarGridExportStyle_getUndefinedValue(PillarGridExportStyle* style)
		{
			return style->undefined_value_.value_;
		}

		public static unsafe bool GslibImportStyle_setIjkZeroBased(GslibImportStyle* style, bool value)
		{
			return Module1.AssignBoolIfChanged(&style->ijk_zero_based_, &value);
		}

		public static unsafe bool GslibImportStyle_getIjkZeroBased(GslibImportStyle* style)
		{
			return style->ijk_zero_based_.value_ != 0;
		}

		public static unsafe bool PillarGridImportStyle_setUndefinedValue(PillarGridImportStyle* style, double value)
		{
			return Module1.AssignDoubleIfChanged(&style->undefined_value_, &value);
		}

		public static unsafe double PillarGridImportStyle_getUndefinedValue(PillarGridImportStyle* style)
		{
			return style->undefined_value_.value_;
		}
	}
}
