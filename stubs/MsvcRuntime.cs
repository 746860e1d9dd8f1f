// Stand-in for the MSVC runtime, STL and ATL pieces that Module1 calls (outside code that cannot be had).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

// Module1 was built for 32-bit Windows and keeps every native address in a 4-byte int. So every
// native block is handed out from one arena mapped below 2 GB, where (int)pointer round-trips on
// a 64-bit process. A block has an 8-byte header (its payload size) so that delete can
// put it on the free list of its size; blocks of that size are reused, zeroed.
internal partial class Module1
{
	private const int ChunkSize = 64 << 20;
	private const int BlockHeaderSize = 8;
	private const uint LargestBlock = 0x40000000u;
	private const long HighestArenaEnd = 0x80000000L;
	private const long FirstArenaHint = 0x10000000L;
	private const long ArenaHintStep = 0x01000000L;

	private const int PROT_READ = 0x1;
	private const int PROT_WRITE = 0x2;
	private const int MAP_PRIVATE = 0x02;
	private const int MAP_ANONYMOUS = 0x20;
	private const int MAP_FIXED_NOREPLACE = 0x100000;

	private static readonly object arenaLock = new object();
	private static readonly Dictionary<int, Stack<int>> freeBlocks = new Dictionary<int, Stack<int>>();
	private static long arenaNext;
	private static long arenaEnd;
	private static long nextArenaHint = FirstArenaHint;
	private static int emptyChars;

	private static readonly List<IntPtr> exitFunctions = new List<IntPtr>();
	private static bool exitHooked;

	[DllImport("libc", EntryPoint = "mmap", SetLastError = true)]
	private static extern IntPtr MapMemory(IntPtr address, UIntPtr length, int protection, int flags, int fd, IntPtr offset);

	[DllImport("libc", EntryPoint = "munmap", SetLastError = true)]
	private static extern int UnmapMemory(IntPtr address, UIntPtr length);

	/// <summary>
	/// C++ operator new: a zeroed block of at least size bytes, 8-byte aligned, below 2 GB. Throws
	/// OutOfMemoryException (std::bad_alloc) when no memory is left; it never returns null.
	/// </summary>
	internal static unsafe void* @new(uint size)
	{
		if (size > LargestBlock)
		{
			throw new OutOfMemoryException("operator new: " + size + " bytes is more than the native arena gives.");
		}
		int rounded = (int)((size + 7u) & ~7u);
		if (rounded == 0)
		{
			rounded = 8;
		}
		lock (arenaLock)
		{
			int block;
			Stack<int> reusable;
			if (freeBlocks.TryGetValue(rounded, out reusable) && reusable.Count > 0)
			{
				block = reusable.Pop();
				long* word = (long*)(block + BlockHeaderSize);
				for (int i = rounded / 8; i > 0; i--)
				{
					*word++ = 0L;
				}
			}
			else
			{
				if (arenaNext + BlockHeaderSize + rounded > arenaEnd)
				{
					MapArenaChunk(BlockHeaderSize + rounded);
				}
				// Fresh pages from the system are already zero.
				block = (int)arenaNext;
				arenaNext += BlockHeaderSize + rounded;
			}
			((int*)block)[0] = rounded;
			return (void*)(block + BlockHeaderSize);
		}
	}

	/// <summary>
	/// C++ operator delete for blocks from @new; null does nothing.
	/// </summary>
	internal static unsafe void delete(void* pointer)
	{
		if (pointer == null)
		{
			return;
		}
		int block = (int)pointer - BlockHeaderSize;
		lock (arenaLock)
		{
			Stack<int> reusable;
			if (!freeBlocks.TryGetValue(*(int*)block, out reusable))
			{
				reusable = new Stack<int>();
				freeBlocks.Add(*(int*)block, reusable);
			}
			reusable.Push(block);
		}
	}

	/// <summary>
	/// Maps a new chunk (at least needed bytes) at the first free address hint from 256 MB up to
	/// 2 GB, and makes it the current chunk. The unused rest of the old chunk is given up.
	/// </summary>
	private static void MapArenaChunk(int needed)
	{
		long size = Math.Max((long)ChunkSize, ((long)needed + 0xFFFF) & ~0xFFFFL);
		for (long hint = nextArenaHint; hint + size <= HighestArenaEnd; hint += ArenaHintStep)
		{
			long start = (long)MapMemory(new IntPtr(hint), new UIntPtr((ulong)size), PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, IntPtr.Zero);
			if (start == -1)
			{
				continue;
			}
			// A kernel that does not know MAP_FIXED_NOREPLACE takes the address as a hint only and
			// may map elsewhere: keep the chunk only if it lies wholly below 2 GB.
			if (start <= 0 || start + size > HighestArenaEnd)
			{
				UnmapMemory(new IntPtr(start), new UIntPtr((ulong)size));
				continue;
			}
			arenaNext = start;
			arenaEnd = start + size;
			nextArenaHint = start + size;
			return;
		}
		throw new OutOfMemoryException("operator new: no room for the native arena below 2 GB.");
	}

	/// <summary>
	/// The CRT's handler for an invalid parameter (a checked iterator or index out of range). It
	/// never returns: the callers index right after calling it.
	/// </summary>
	internal static void _invalid_parameter_noinfo()
	{
		throw new InvalidOperationException("Invalid parameter in a native container access (index or iterator out of range).");
	}

	/// <summary>
	/// Copies count bytes, correctly when the ranges overlap. Returns 0 (or throws on a null
	/// pointer or a destination that is too small, as the CRT's invalid-parameter path does).
	/// </summary>
	internal static unsafe int memmove_s(void* destination, uint destinationSize, void* source, uint count)
	{
		if (count == 0u)
		{
			return 0;
		}
		if (destination == null || source == null || destinationSize < count)
		{
			_invalid_parameter_noinfo();
		}
		byte* to = (byte*)destination;
		byte* from = (byte*)source;
		if (to < from)
		{
			for (uint i = 0u; i < count; i++)
			{
				to[i] = from[i];
			}
		}
		else if (to > from)
		{
			for (uint i = count; i > 0u; i--)
			{
				to[i - 1u] = from[i - 1u];
			}
		}
		return 0;
	}

	internal static int _finite(double x)
	{
		return double.IsNaN(x) || double.IsInfinity(x) ? 0 : 1;
	}

	/// <summary>
	/// Registers a function to run at process exit; the functions run last registered first.
	/// </summary>
	internal static unsafe int _atexit_m(delegate*<void> function)
	{
		lock (exitFunctions)
		{
			if (!exitHooked)
			{
				AppDomain.CurrentDomain.ProcessExit += RunExitFunctions;
				exitHooked = true;
			}
			exitFunctions.Add((IntPtr)(void*)function);
		}
		return 0;
	}

	private static unsafe void RunExitFunctions(object sender, EventArgs e)
	{
		IntPtr[] functions;
		lock (exitFunctions)
		{
			functions = exitFunctions.ToArray();
			exitFunctions.Clear();
		}
		for (int i = functions.Length - 1; i >= 0; i--)
		{
			((delegate*<void>)(void*)functions[i])();
		}
	}

	/// <summary>
	/// The global destructor that RegisterExitHandler hands to _atexit_m. The statics it destroyed
	/// in the native module have no counterpart here, so there is nothing to do.
	/// </summary>
	internal static void DestroyModuleStatics()
	{
	}

	// ---- ATL CString: a 4-byte slot holding the int address of null-terminated 8-bit chars
	// ---- allocated with @new; 0 is the empty string.

	private static unsafe int CharCount(sbyte* chars)
	{
		int length = 0;
		if (chars != null)
		{
			while (chars[length] != 0)
			{
				length++;
			}
		}
		return length;
	}

	private static unsafe int CopyChars(byte* chars, int length)
	{
		if (chars == null || length == 0)
		{
			return 0;
		}
		byte* copy = (byte*)@new((uint)length + 1u);
		for (int i = 0; i < length; i++)
		{
			copy[i] = chars[i];
		}
		copy[length] = 0;
		return (int)copy;
	}

	private static unsafe sbyte* EmptyChars()
	{
		if (emptyChars == 0)
		{
			emptyChars = (int)@new(1u);
		}
		return (sbyte*)emptyChars;
	}

	private static unsafe int CompareChars(sbyte* left, sbyte* right)
	{
		byte* a = left != null ? (byte*)left : (byte*)EmptyChars();
		byte* b = right != null ? (byte*)right : (byte*)EmptyChars();
		while (*a != 0 && *a == *b)
		{
			a++;
			b++;
		}
		return *a == *b ? 0 : (*a < *b ? -1 : 1);
	}

	private static unsafe bool IsLessChars(int left, int right)
	{
		return CompareChars((sbyte*)left, (sbyte*)right) < 0;
	}

	/// <summary>
	/// CString copy constructor into raw storage at destination.
	/// </summary>
	internal static unsafe ResourceSlot* CopyConstructCString(ResourceSlot* destination, ResourceSlot* source)
	{
		sbyte* chars = (sbyte*)*(int*)source;
		*(int*)destination = CopyChars((byte*)chars, CharCount(chars));
		return destination;
	}

	/// <summary>
	/// CString destructor: frees the chars and leaves the slot empty.
	/// </summary>
	internal static unsafe void DestroyCString(ResourceSlot* slot)
	{
		int chars = *(int*)slot;
		*(int*)slot = 0;
		if (chars != 0)
		{
			delete((void*)chars);
		}
	}

	/// <summary>
	/// CString assignment.
	/// </summary>
	internal static unsafe ResourceSlot* AssignCString(ResourceSlot* destination, ResourceSlot* source)
	{
		if (destination != source)
		{
			sbyte* chars = (sbyte*)*(int*)source;
			int copy = CopyChars((byte*)chars, CharCount(chars));
			int previous = *(int*)destination;
			*(int*)destination = copy;
			if (previous != 0)
			{
				delete((void*)previous);
			}
		}
		return destination;
	}

	/// <summary>
	/// CString to const char*; an empty string gives a pointer to a shared empty string.
	/// </summary>
	internal static unsafe sbyte* GetChars(CharData* data)
	{
		int chars = *(int*)data;
		return chars != 0 ? (sbyte*)chars : EmptyChars();
	}

	/// <summary>
	/// CString::Compare: byte-wise, negative, 0 (equal) or positive.
	/// </summary>
	internal static unsafe int CompareCString(ResourceSlot* slot, sbyte* chars)
	{
		return CompareChars((sbyte*)*(int*)slot, chars);
	}

	/// <summary>
	/// CString equality.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CStringEquals(ResourceSlot* left, ResourceSlot* right)
	{
		return CompareChars((sbyte*)*(int*)left, (sbyte*)*(int*)right) == 0;
	}

	/// <summary>
	/// Stores a UTF-8 copy of value in the CString slot, freeing the old chars; null or "" leaves
	/// the slot empty.
	/// </summary>
	internal static unsafe void SetString(ResourceSlot* slot, string value)
	{
		int copy = 0;
		if (!string.IsNullOrEmpty(value))
		{
			byte[] bytes = Encoding.UTF8.GetBytes(value);
			fixed (byte* chars = bytes)
			{
				copy = CopyChars(chars, bytes.Length);
			}
		}
		int previous = *(int*)slot;
		*(int*)slot = copy;
		if (previous != 0)
		{
			delete((void*)previous);
		}
	}

	/// <summary>
	/// The CString in the slot as a managed string (UTF-8); an empty slot gives "".
	/// </summary>
	internal static unsafe string GetString(ResourceSlot* slot)
	{
		sbyte* chars = (sbyte*)*(int*)slot;
		int length = CharCount(chars);
		return length == 0 ? string.Empty : new string(chars, 0, length, Encoding.UTF8);
	}

	// ---- VC8 std::string (28 bytes): +4 a 16-byte inline buffer, or the int address of the heap
	// ---- chars when the capacity (+24) is 16 or more; +20 the size. Zeroed memory reads as "".

	/// <summary>
	/// std::string::c_str().
	/// </summary>
	internal static unsafe sbyte* GetBufferChars(ByteBuffer* buffer)
	{
		byte* b = (byte*)buffer;
		return *(uint*)(b + 24) < 16u ? (sbyte*)(b + 4) : (sbyte*)*(int*)(b + 4);
	}

	/// <summary>
	/// Builds the string in raw storage from length bytes of chars.
	/// </summary>
	internal static unsafe void ConstructBuffer(ByteBuffer* buffer, byte* chars, int length)
	{
		byte* b = (byte*)buffer;
		*(int*)b = 0;
		byte* target;
		if (length < 16)
		{
			*(int*)(b + 24) = 15;
			target = b + 4;
		}
		else
		{
			target = (byte*)@new((uint)length + 1u);
			*(int*)(b + 4) = (int)target;
			*(int*)(b + 24) = length;
		}
		for (int i = 0; i < length; i++)
		{
			target[i] = chars[i];
		}
		target[length] = 0;
		*(int*)(b + 20) = length;
	}

	/// <summary>
	/// Frees heap chars and leaves an empty string with the inline buffer.
	/// </summary>
	private static unsafe void DestroyBuffer(ByteBuffer* buffer)
	{
		byte* b = (byte*)buffer;
		if (*(uint*)(b + 24) >= 16u)
		{
			int chars = *(int*)(b + 4);
			if (chars != 0)
			{
				delete((void*)chars);
			}
		}
		*(int*)(b + 4) = 0;
		*(int*)(b + 20) = 0;
		*(int*)(b + 24) = 15;
	}

	private static unsafe void AssignBuffer(ByteBuffer* destination, ByteBuffer* source)
	{
		if (destination == source)
		{
			return;
		}
		int length = *(int*)((byte*)source + 20);
		byte* copy = (byte*)@new((uint)length + 1u);
		try
		{
			byte* chars = (byte*)GetBufferChars(source);
			for (int i = 0; i < length; i++)
			{
				copy[i] = chars[i];
			}
			DestroyBuffer(destination);
			ConstructBuffer(destination, copy, length);
		}
		finally
		{
			delete(copy);
		}
	}

	/// <summary>
	/// OldNewChanNames destructor: both strings.
	/// </summary>
	internal static unsafe void DestroyChanNames(OldNewChanNames* names)
	{
		DestroyBuffer((ByteBuffer*)names);
		DestroyBuffer((ByteBuffer*)((byte*)names + 28));
	}

	/// <summary>
	/// OldNewChanNames assignment.
	/// </summary>
	internal static unsafe OldNewChanNames* AssignChanNames(OldNewChanNames* destination, OldNewChanNames* source)
	{
		if (destination != source)
		{
			AssignBuffer((ByteBuffer*)destination, (ByteBuffer*)source);
			AssignBuffer((ByteBuffer*)((byte*)destination + 28), (ByteBuffer*)((byte*)source + 28));
		}
		return destination;
	}

	/// <summary>
	/// OldNewChanNames copy constructor into raw storage.
	/// </summary>
	internal static unsafe OldNewChanNames* CopyConstructChanNames(OldNewChanNames* destination, OldNewChanNames* source)
	{
		for (int offset = 0; offset <= 28; offset += 28)
		{
			ByteBuffer* from = (ByteBuffer*)((byte*)source + offset);
			ConstructBuffer((ByteBuffer*)((byte*)destination + offset), (byte*)GetBufferChars(from), *(int*)((byte*)from + 20));
		}
		return destination;
	}

	// ---- std::vector internals (VC8): length errors, allocators, uninitialized copies, clear.

	private static void ThrowVectorTooLong(string element)
	{
		throw new InvalidOperationException("vector<" + element + "> too long");
	}

	internal static void ThrowIntVectorTooLong()
	{
		ThrowVectorTooLong("int");
	}

	internal static void ThrowCStringVectorTooLong()
	{
		ThrowVectorTooLong("CString");
	}

	internal static void ThrowKidTagVectorTooLong()
	{
		ThrowVectorTooLong("KidTag");
	}

	internal static void ThrowUniqueTagVectorTooLong()
	{
		ThrowVectorTooLong("UniqueTag");
	}

	internal static void ThrowChanNamesVectorTooLong()
	{
		ThrowVectorTooLong("OldNewChanNames");
	}

	internal static void ThrowTypeVectorTooLong()
	{
		ThrowVectorTooLong("str::Type");
	}

	/// <summary>
	/// allocator::allocate: count elements of elementSize bytes through @new.
	/// </summary>
	private static unsafe void* AllocateElements(uint count, uint elementSize)
	{
		if (count != 0u && uint.MaxValue / count < elementSize)
		{
			throw new OutOfMemoryException("allocator: " + count + " elements of " + elementSize + " bytes do not fit in 32 bits.");
		}
		return @new(count * elementSize);
	}

	internal static unsafe int* AllocateInts(ReservedHandleA* allocator, uint count)
	{
		return (int*)AllocateElements(count, 4u);
	}

	internal static unsafe ResourceSlot* AllocateCStrings(ReservedHandleC* allocator, uint count)
	{
		return (ResourceSlot*)AllocateElements(count, 4u);
	}

	internal static unsafe KidTag* AllocateKidTags(PlainHandle* allocator, uint count)
	{
		return (KidTag*)AllocateElements(count, 4u);
	}

	internal static unsafe UniqueTag* AllocateUniqueTags(PlainGuard* allocator, uint count)
	{
		return (UniqueTag*)AllocateElements(count, 16u);
	}

	internal static unsafe OldNewChanNames* AllocateChanNames(NativeOperators* allocator, uint count)
	{
		return (OldNewChanNames*)AllocateElements(count, 56u);
	}

	internal static unsafe str.Type* AllocateTypes(NativeValue3* allocator, uint count)
	{
		return (str.Type*)AllocateElements(count, 4u);
	}

	/// <summary>
	/// Copy-constructs [first, last) into raw storage at destination and returns the new end. If a
	/// copy throws, the ones already made are destroyed.
	/// </summary>
	internal static unsafe ResourceSlot* UninitCopyCStrings(NativeStringList* list, ResourceSlot* first, ResourceSlot* last, ResourceSlot* destination)
	{
		ResourceSlot* next = destination;
		try
		{
			for (; first != last; first = (ResourceSlot*)((byte*)first + 4), next = (ResourceSlot*)((byte*)next + 4))
			{
				CopyConstructCString(next, first);
			}
		}
		catch
		{
			for (ResourceSlot* made = destination; made != next; made = (ResourceSlot*)((byte*)made + 4))
			{
				DestroyCString(made);
			}
			throw;
		}
		return next;
	}

	internal static unsafe UniqueTag* UninitCopyUniqueTags(NativeUniqueTagList* list, UniqueTag* first, UniqueTag* last, UniqueTag* destination)
	{
		for (; first != last; first = (UniqueTag*)((byte*)first + 16), destination = (UniqueTag*)((byte*)destination + 16))
		{
			CopyConstructUniqueTag(destination, first);
		}
		return destination;
	}

	internal static unsafe KidTag* UninitCopyKidTags(KidTagList* list, KidTag* first, KidTag* last, KidTag* destination)
	{
		for (; first != last; first = (KidTag*)((byte*)first + 4), destination = (KidTag*)((byte*)destination + 4))
		{
			CopyConstructKidTag(destination, first);
		}
		return destination;
	}

	internal static unsafe str.Type* UninitCopyTypes(StringList* list, str.Type* first, str.Type* last, str.Type* destination)
	{
		for (; first != last; first = (str.Type*)((byte*)first + 4), destination = (str.Type*)((byte*)destination + 4))
		{
			*(int*)destination = *(int*)first;
		}
		return destination;
	}

	/// <summary>
	/// vector&lt;CString&gt;::clear(): destroys the strings and keeps the storage.
	/// </summary>
	internal static unsafe void ClearCStrings(NativeStringList* list)
	{
		int* fields = (int*)list;
		for (int slot = fields[1]; slot != fields[2]; slot += 4)
		{
			DestroyCString((ResourceSlot*)slot);
		}
		fields[2] = fields[1];
	}

	internal static unsafe void ClearUniqueTags(NativeUniqueTagList* list)
	{
		int* fields = (int*)list;
		fields[2] = fields[1];
	}

	internal static unsafe void ClearInts(IntVectorBase* vector)
	{
		int* fields = (int*)vector;
		fields[2] = fields[1];
	}

	internal static unsafe void ClearTypes(StringList* list)
	{
		int* fields = (int*)list;
		fields[2] = fields[1];
	}

	/// <summary>
	/// std::copy over constructed 16-byte tags; returns the end of the written range.
	/// </summary>
	internal static unsafe UniqueTag* CopyUniqueTags(UniqueTag* first, UniqueTag* last, UniqueTag* destination)
	{
		for (; first != last; first = (UniqueTag*)((byte*)first + 16), destination = (UniqueTag*)((byte*)destination + 16))
		{
			*destination = *first;
		}
		return destination;
	}

	/// <summary>
	/// KidTag copy constructor (a 4-byte value).
	/// </summary>
	internal static unsafe KidTag* CopyConstructKidTag(KidTag* destination, KidTag* source)
	{
		*(int*)destination = *(int*)source;
		return destination;
	}

	/// <summary>
	/// KidTag assignment.
	/// </summary>
	internal static unsafe KidTag* AssignKidTag(KidTag* destination, KidTag* source)
	{
		*(int*)destination = *(int*)source;
		return destination;
	}

	/// <summary>
	/// UniqueTag copy constructor (16 bytes).
	/// </summary>
	internal static unsafe UniqueTag* CopyConstructUniqueTag(UniqueTag* destination, UniqueTag* source)
	{
		*destination = *source;
		return destination;
	}

	private static unsafe void SwapSlots(ResourceSlot* left, ResourceSlot* right)
	{
		int chars = *(int*)left;
		*(int*)left = *(int*)right;
		*(int*)right = chars;
	}

	/// <summary>
	/// Median of three for the sort: orders the three CStrings so that a &lt;= b &lt;= c.
	/// </summary>
	internal static unsafe void MedianOfThree(ResourceSlot* a, ResourceSlot* b, ResourceSlot* c)
	{
		if (IsLessChars(*(int*)b, *(int*)a))
		{
			SwapSlots(a, b);
		}
		if (IsLessChars(*(int*)c, *(int*)b))
		{
			SwapSlots(b, c);
			if (IsLessChars(*(int*)b, *(int*)a))
			{
				SwapSlots(a, b);
			}
		}
	}

	/// <summary>
	/// One pop_heap step of the heap sort on the max-heap [first, last): the largest CString goes
	/// to last-1 and [first, last-1) is made a heap again. Slots move as whole handles.
	/// </summary>
	internal static unsafe void PopHeap(ResourceSlot* first, ResourceSlot* last, int unused)
	{
		int count = (int)(((byte*)last - (byte*)first) >> 2);
		if (count < 2)
		{
			return;
		}
		int* slots = (int*)first;
		int value = slots[count - 1];
		slots[count - 1] = slots[0];
		int length = count - 1;
		int hole = 0;
		// Move the larger child up into the hole until the hole is a leaf.
		int child = 2 * hole + 2;
		while (child < length)
		{
			if (IsLessChars(slots[child], slots[child - 1]))
			{
				child--;
			}
			slots[hole] = slots[child];
			hole = child;
			child = 2 * child + 2;
		}
		if (child == length)
		{
			slots[hole] = slots[length - 1];
			hole = length - 1;
		}
		// Then let the saved value rise to its place.
		while (hole > 0)
		{
			int parent = (hole - 1) / 2;
			if (!IsLessChars(slots[parent], value))
			{
				break;
			}
			slots[hole] = slots[parent];
			hole = parent;
		}
		slots[hole] = value;
	}

	/// <summary>
	/// Subjects-iterator destructor: the iterator owns nothing.
	/// </summary>
	internal static unsafe void DestroyBaseSubjectsItr(BaseSubjectsItr* iterator)
	{
	}

	/// <summary>
	/// All-subjects-iterator destructor: the iterator owns nothing.
	/// </summary>
	internal static unsafe void DestroyBaseAllSubjectsItr(BaseAllSubjectsItr* iterator)
	{
	}
}
