// One type under several names: the names Module1 and the dialogs use for the same native thing.
global using NativeStringList = std.NativeStringList;
global using StringVector = std.NativeStringList;
global using IntMap = std.NativeStringList;
global using CharData = ATL.CharData;
global using SubjectVectorBase = SubjectVector;
global using SubjectPtrVector = SubjectVector;
global using UniqueTagVector = NativeUniqueTagList;
global using NamesHolder = NamesVector;
global using IntVectorBase = IntVector;
global using IntSet = IntVector;
global using IntVector2 = IntVector;
global using IntBuffer = IntVector;
global using KidTagVector = KidTagList;

using System.Runtime.InteropServices;

// The native types that Module1 reaches through pointers, with the sizes and offsets of the
// 32-bit build: int/uint/double/byte fields only, addresses kept as int. Every std::vector is 16
// bytes: +0 the allocator word (unused), +4 first, +8 last, +12 end of storage.

/// <summary>
/// std::vector&lt;SharedPtr&lt;NamedSubject&gt;&gt;: 4-byte slots (VectorHeader) holding subject
/// addresses, each slot owning one reference.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct SubjectVector
{
	public int proxy_;
	public int first_;
	public int last_;
	public int end_;
}

/// <summary>
/// std::vector&lt;UniqueTag&gt; (16-byte elements).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct NativeUniqueTagList
{
	public int proxy_;
	public int first_;
	public int last_;
	public int end_;
}

/// <summary>
/// std::vector&lt;OldNewChanNames&gt; (56-byte elements).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct NamesVector
{
	public int proxy_;
	public int first_;
	public int last_;
	public int end_;
}

/// <summary>
/// std::vector&lt;int&gt;.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct IntVector
{
	public int proxy_;
	public int first_;
	public int last_;
	public int end_;
}

/// <summary>
/// std::vector&lt;KidTag&gt; (4-byte elements).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct KidTagList
{
	public int proxy_;
	public int first_;
	public int last_;
	public int end_;
}

/// <summary>
/// std::vector&lt;str::Type&gt; (4-byte elements copied as raw ints).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct StringList
{
	public int proxy_;
	public int first_;
	public int last_;
	public int end_;
}

/// <summary>
/// std::vector&lt;WellSimulationConnectionStyle::OutputType&gt;.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct OutputTypeVectorBase
{
	public int proxy_;
	public int first_;
	public int last_;
	public int end_;
}

/// <summary>
/// std::vector&lt;FileWordFinder::TextType&gt;.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct TextBuffer
{
	public int proxy_;
	public int first_;
	public int last_;
	public int end_;
}

/// <summary>
/// std::vector&lt;Shape*&gt;.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct PointerBuffer
{
	public int proxy_;
	public int first_;
	public int last_;
	public int end_;
}

/// <summary>
/// std::vector&lt;bool&gt; storage.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct BoolVector
{
	public int proxy_;
	public int first_;
	public int last_;
	public int end_;
}

[StructLayout(LayoutKind.Sequential)]
public struct TagBox
{
	public int proxy_;
	public int first_;
	public int last_;
	public int end_;
}

[StructLayout(LayoutKind.Sequential)]
public struct SubjectCounter
{
	public int proxy_;
	public int first_;
	public int last_;
	public int end_;
}

[StructLayout(LayoutKind.Sequential)]
public struct DiffRange
{
	public int proxy_;
	public int first_;
	public int last_;
	public int end_;
}

[StructLayout(LayoutKind.Sequential)]
public struct SizeHolder
{
	public int proxy_;
	public int first_;
	public int last_;
	public int end_;
}

// The standard library pieces Module1 names.
namespace std
{
	/// <summary>
	/// std::vector&lt;CString&gt; (4-byte ResourceSlot elements).
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeStringList
	{
		public int proxy_;
		public int first_;
		public int last_;
		public int end_;
	}

	/// <summary>
	/// std::logic_error: its message (a std::string) at +12.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct logic_error
	{
		public int vtable_;
		public int what_;
		public int doFree_;
		public ByteBuffer message_;
	}

	public struct forward_iterator_tag
	{
	}

	public struct _Nonscalar_ptr_iterator_tag
	{
	}

	public struct _Range_checked_iterator_tag
	{
	}
}

public static class ATL
{
	/// <summary>
	/// A CString seen as its character data: the same 4-byte slot as ResourceSlot.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct CharData
	{
		public int chars_;
	}
}

/// <summary>
/// ATL CString: the int address of null-terminated 8-bit chars from @new; 0 is "".
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct ResourceSlot
{
	public int chars_;
}

/// <summary>
/// VC8 std::string, 28 bytes: +4 a 16-byte inline buffer, or the int address of the heap chars
/// when capacity_ is 16 or more; +20 size; +24 capacity.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ByteBuffer
{
	public int proxy_;
	public fixed byte buffer_[16];
	public int size_;
	public int capacity_;
}

/// <summary>
/// A log's old and new names (two std::strings, 56 bytes); the curve label is at +28.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct OldNewChanNames
{
	public ByteBuffer oldName_;
	public ByteBuffer newName_;
}

/// <summary>
/// A 16-byte unique tag (GUID-like).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct UniqueTag
{
	public uint data1_;
	public uint data2_;
	public uint data3_;
	public uint data4_;
}

[StructLayout(LayoutKind.Sequential)]
public struct KidTag
{
	public int value_;
}

/// <summary>
/// One slot of a subject vector: the int address of a NamedSubject (0 = none).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct VectorHeader
{
	public int subject_;
}

public static class str
{
	[StructLayout(LayoutKind.Sequential)]
	public struct Type
	{
		public int value_;
	}
}

public static class FileWordFinder
{
	[StructLayout(LayoutKind.Sequential)]
	public struct TextType
	{
		public int value_;
	}
}

public static class WellSimulationConnectionStyle
{
	/// <summary>
	/// What a column of the well connection file holds.
	/// </summary>
	public enum OutputType
	{
		NONE,
		CELL_INDEX,
		MD,
		TRANSMISSIBILITY,
		KH,
		SKIN,
		_FIRST_UNKNOWN
	}
}

namespace WellSimulationConnectionStyle_NS
{
	public static class WellSimulationConnectionStyleUtils
	{
		private static readonly int[] names_ = new int[(int)WellSimulationConnectionStyle.OutputType._FIRST_UNKNOWN];
		private static readonly string[] texts_ = { "None", "Cell I, J, K", "MD", "Transmissibility", "Kh", "Skin" };

		/// <summary>
		/// The name of the output type, as native chars.
		/// </summary>
		public static unsafe sbyte* getOutputTypeAsStringConstChar(WellSimulationConnectionStyle.OutputType type)
		{
			if (names_[(int)type] == 0)
			{
				int text = 0;
				Module1.SetString((ResourceSlot*)&text, texts_[(int)type]);
				names_[(int)type] = text;
			}
			return (sbyte*)names_[(int)type];
		}
	}
}

public static class units
{
	/// <summary>
	/// Compared byte by byte over its first 7 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct Space
	{
		public fixed byte name_[8];
	}
}

// Iterators: {container address, element address}.

[StructLayout(LayoutKind.Sequential)]
public struct IntIterator
{
	public int container_;
	public int current_;
}

[StructLayout(LayoutKind.Sequential)]
public struct NamesIterator
{
	public int container_;
	public int current_;
}

[StructLayout(LayoutKind.Sequential)]
public struct BaseSubjectsItr
{
	public int container_;
	public int current_;
}

[StructLayout(LayoutKind.Sequential)]
public struct SubjectsIterator
{
	public int container_;
	public int current_;
}

[StructLayout(LayoutKind.Sequential)]
public struct SubjectsIterator2
{
	public int container_;
	public int current_;
}

[StructLayout(LayoutKind.Sequential)]
public struct BaseAllSubjectsItr
{
	public int container_;
	public int current_;
}

[StructLayout(LayoutKind.Sequential)]
public struct AllSubjectsIterator
{
	public int container_;
	public int current_;
}

[StructLayout(LayoutKind.Sequential)]
public struct AllSubjectsCursor
{
	public int container_;
	public int current_;
}

[StructLayout(LayoutKind.Sequential)]
public struct AllSubjectsEnumerator
{
	public int container_;
	public int current_;
}

[StructLayout(LayoutKind.Sequential)]
public struct AllSubjectsRange
{
	public int container_;
	public int current_;
}

// Holders: one value at +0.

[StructLayout(LayoutKind.Sequential)]
public struct IntHolder
{
	public int value_;
}

[StructLayout(LayoutKind.Sequential)]
public struct BoolHolder
{
	public byte value_;
}

[StructLayout(LayoutKind.Sequential)]
public struct DoubleHolder
{
	public double value_;
}

/// <summary>
/// A CString slot (see InsertPointerIfAbsent).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct PointerSet
{
	public int chars_;
}

// 4-byte smart pointers: the target's address. The target's counter is at +4 (subjects) or +8
// (styles), as the Release* functions show.

[StructLayout(LayoutKind.Sequential)]
public struct SharedHandleA
{
	public int target_;
}

[StructLayout(LayoutKind.Sequential)]
public struct SharedHandleB
{
	public int target_;

	public unsafe WellSimpleFormatStyle* data()
	{
		return (WellSimpleFormatStyle*)target_;
	}

	/// <summary>
	/// Lets every subject of the project that holds its own style of this kind share this one.
	/// </summary>
	public unsafe void makeChildrenNotOwnStyle(bool clear)
	{
		RootSubject* root = UiBase_NS.UiActions.getCurrentlySelectedProjectRoot();
		if (clear && target_ != 0 && root != null)
		{
			Module1.ShareStyle(&root->named_, &((WellSimpleFormatStyle*)target_)->log_base_.style_);
		}
	}
}

[StructLayout(LayoutKind.Sequential)]
public struct SharedHandle
{
	public int target_;
}

[StructLayout(LayoutKind.Sequential)]
public struct SharedPairHandle
{
	public int target_;
}

[StructLayout(LayoutKind.Sequential)]
public struct SharedSlotHandle
{
	public int target_;
}

[StructLayout(LayoutKind.Sequential)]
public struct SharedCounter
{
	public int target_;
}

[StructLayout(LayoutKind.Sequential)]
public struct WeakHandle
{
	public int target_;
}

// Elements never read field by field.

[StructLayout(LayoutKind.Sequential)]
public struct StdSafeBool
{
	public byte value_;
}

public struct Shape
{
}

// Allocators and MFC placeholders: never dereferenced.

public struct ReservedHandleA
{
}

public struct ReservedHandleB
{
}

public struct ReservedHandleC
{
}

public struct PlainHandle
{
}

public struct PlainGuard
{
}

public struct NativeValue
{
}

public struct NativeValue2
{
}

public struct NativeValue3
{
}

public struct NativeStateA
{
}

public struct NativeBlock
{
}

public struct NativeOperators
{
}

public struct OutputTypeAllocator
{
}

public struct CObject
{
}

public struct CArchive
{
}

public struct CDumpContext
{
}

internal partial class Module1
{
	/// <summary>
	/// Bounds-checked address of slot pos of a subject vector (4-byte slots, as a string list's).
	/// </summary>
	internal static unsafe VectorHeader* SubjectAt(SubjectVectorBase* vector, uint pos)
	{
		return (VectorHeader*)GetStringElementPtr((NativeStringList*)vector, pos);
	}
}

/// <summary>
/// The units of the native core.
/// </summary>
public static class unitsKit
{
	public enum DepthUnit
	{
		METER,
		FEET,
		US_SURVEY_FEET
	}

	private static readonly string[] depth_unit_names_ = { "m", "ft", "ft (US survey)" };

	public static string getName(DepthUnit unit)
	{
		return depth_unit_names_[(int)unit];
	}

	/// <summary>
	/// The conversions of distances that an import can apply.
	/// </summary>
	public enum DistanceConv
	{
		NO_CONVERSION,
		FEET_TO_METER,
		US_FEET_TO_METER,
		METER_TO_FEET
	}

	private static readonly double[] distance_factors_ = { 1.0, 0.3048, 1200.0 / 3937.0, 1.0 / 0.3048 };
	private static readonly string[] distance_names_ = { "No conversion", "ft to m", "ft (US survey) to m", "m to ft" };

	public static double conversionFactorDistance(DistanceConv conversion)
	{
		return distance_factors_[(int)conversion];
	}

	public static string getName(DistanceConv conversion)
	{
		return distance_names_[(int)conversion];
	}
}

[StructLayout(LayoutKind.Sequential)]
public struct Vertex3
{
	public double x;
	public double y;
	public double z;
}

public static class FileFormat
{
	/// <summary>
	/// What the generic import dialog offers: the conversions to show and to start from.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct ImportConversionDesc
	{
		public bool pick_existing_;
		public bool show_force_negative_option_;
		public bool show_xy_conversion_option_;
		public bool show_z_conversion_option_;
		public int conv_xy_;
		public int conv_z_;
	}
}
