/*
 * Helpers over native growable arrays laid out as four 32-bit words, where word 1 points at the
 * first element, word 2 one past the last live element and word 3 one past the reserved block;
 * word 0 is never read or written here. Counts come from the byte span between words 1 and 2
 * divided by the element size (4 bytes for most types, 16 for UniqueTag), and a zero word 1 reads
 * as empty. Reserve methods clear the three pointers, allocate, and set first and last to the new
 * buffer. Assign methods copy from another array, reusing storage when it is large enough. Release
 * methods free the block and zero the pointers, destroying elements first for string and subject
 * arrays. Separate helpers keep reference-counted handles balanced through AddRef and ReleaseRef
 * on a counter at a fixed offset inside the pointed object.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

internal partial class Module1
{
	/// <summary>
	/// Two-argument form called by the Construct methods when construction does not finish; its
	/// body is empty, so it frees nothing.
	/// </summary>
	internal static unsafe void delete(void* pointer, void* place)
	{
	}

	internal static unsafe sbyte* GetErrorMessage(std.logic_error* error)
	{
		// The buffer read here sits 12 bytes into the error object, and its characters come from
		// GetBufferChars.
		return GetBufferChars((ByteBuffer*)((byte*)error + 12));
	}

	/// <summary>
	/// Both limits report int.MaxValue whatever the element type.
	/// </summary>
	internal static int MaxSize()
	{
		return int.MaxValue;
	}

	internal static int MaxCount()
	{
		return int.MaxValue;
	}

	internal static unsafe uint GetByteSize(SizeHolder* holder)
	{
		int* fields = (int*)holder;
		int first = fields[1];
		// Unlike the other counters this does not shift, so it returns a byte distance; an
		// unallocated holder (word 1 zero) gives 0.
		return first == 0 ? 0u : (uint)(fields[2] - first);
	}

	/// <summary>
	/// Destroys each string with DestroyCString before freeing the block, then zeroes the pointers so a second
	/// call does nothing.
	/// </summary>
	internal static unsafe void ReleaseAll(NativeStringList* list)
	{
		int* fields = (int*)list;
		if (fields[1] != 0)
		{
			ResourceSlot* last = (ResourceSlot*)fields[2];
			// Slots are 4 bytes apart, so the walk covers exactly (last - first) / 4 strings.
			for (ResourceSlot* slot = (ResourceSlot*)fields[1]; slot != last; slot = (ResourceSlot*)((byte*)slot + 4))
			{
				DestroyCString(slot);
			}
			delete((void*)fields[1]);
		}
		fields[1] = 0;
		fields[2] = 0;
		fields[3] = 0;
	}

	internal static unsafe void DeallocateBool(ReservedHandleB* allocator, StdSafeBool* _Ptr, uint count)
	{
		// The allocator and count are ignored; the whole block goes to delete.
		delete((void*)_Ptr);
	}

	internal static unsafe uint GetIntCount(IntVectorBase* vector)
	{
		int* fields = (int*)vector;
		int first = fields[1];
		// Shifting by 2 turns the byte span into an element count: first 0x1000 and last 0x100C
		// give 3.
		return first == 0 ? 0u : (uint)((fields[2] - first) >> 2);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool TryReserveInts(IntVectorBase* vector, uint _Capacity)
	{
		int* fields = (int*)vector;
		// The pointers are cleared before any check, so on a false return or a throw the vector is
		// left empty rather than pointing at old storage.
		fields[1] = 0;
		fields[2] = 0;
		fields[3] = 0;
		if (_Capacity == 0u)
		{
			// A zero capacity allocates nothing and reports false; AssignStrings-style callers
			// then skip their copy.
			return false;
		}
		// 1073741823 is 2^30 - 1, the largest count whose byte size (count * 4 = 4294967292) still
		// fits in 32 bits.
		if (1073741823u < _Capacity)
		{
			ThrowIntVectorTooLong();
		}
		int* buffer = AllocateInts((ReservedHandleA*)vector, _Capacity);
		fields[1] = (int)buffer;
		fields[2] = (int)buffer;
		// Capacity 5 at buffer 0x2000 puts the reserve end at 0x2014, while last stays at 0x2000
		// until elements are added.
		fields[3] = (int)_Capacity * 4 + (int)buffer;
		return true;
	}

	internal static unsafe void FreeInts(ReservedHandleA* allocator, int* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe IntIterator* GetBeginIterator(NativeStringList* list, IntIterator* iterator)
	{
		int* fields = (int*)list;
		int* result = (int*)iterator;
		int first = fields[1];
		// The iterator is two words, word 0 naming the list and word 1 the position; it is cleared
		// first and filled only after the check that first does not exceed last.
		result[0] = 0;
		if ((uint)first > (uint)fields[2])
		{
			_invalid_parameter_noinfo();
		}
		result[0] = (int)list;
		result[1] = first;
		return iterator;
	}

	internal static unsafe IntIterator* GetEndIterator(NativeStringList* list, IntIterator* iterator)
	{
		int* fields = (int*)list;
		int* result = (int*)iterator;
		// Same as GetBeginIterator, but the position is word 2, one past the last string.
		int last = fields[2];
		result[0] = 0;
		if ((uint)fields[1] > (uint)last)
		{
			_invalid_parameter_noinfo();
		}
		result[0] = (int)list;
		result[1] = last;
		return iterator;
	}

	internal static unsafe uint GetStringCount(NativeStringList* list)
	{
		int* fields = (int*)list;
		int first = fields[1];
		return first == 0 ? 0u : (uint)((fields[2] - first) >> 2);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool TryReserveStrings(NativeStringList* list, uint _Capacity)
	{
		int* fields = (int*)list;
		fields[1] = 0;
		fields[2] = 0;
		fields[3] = 0;
		if (_Capacity == 0u)
		{
			return false;
		}
		// Same limit as TryReserveInts, since string slots are also 4 bytes.
		if (1073741823u < _Capacity)
		{
			ThrowCStringVectorTooLong();
		}
		ResourceSlot* buffer = AllocateCStrings((ReservedHandleC*)list, _Capacity);
		fields[1] = (int)buffer;
		fields[2] = (int)buffer;
		fields[3] = (int)_Capacity * 4 + (int)buffer;
		return true;
	}

	internal static unsafe void DestroyRange(NativeStringList* list, ResourceSlot* _First, ResourceSlot* _Last)
	{
		// Destroys the strings in [_First, _Last) without freeing memory or moving word 2; the
		// caller must update the last pointer itself.
		for (ResourceSlot* slot = _First; slot != _Last; slot = (ResourceSlot*)((byte*)slot + 4))
		{
			DestroyCString(slot);
		}
	}

	internal static unsafe void FreeElements(ReservedHandleC* allocator, ResourceSlot* _Ptr, uint count)
	{
		// The allocator and count are ignored here too.
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Placement-constructs a copy of _Val at _Ptr. A null _Ptr constructs nothing, yet still
	/// counts as success. If CopyConstructCString throws, the placement delete runs before the exception continues.
	/// </summary>
	internal static unsafe void ConstructAt(ReservedHandleC* allocator, ResourceSlot* _Ptr, ResourceSlot* _Val)
	{
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyConstructCString(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal static unsafe uint GetTagCount(KidTagList* list)
	{
		int* fields = (int*)list;
		int first = fields[1];
		return first == 0 ? 0u : (uint)((fields[2] - first) >> 2);
	}

	internal static unsafe void FreeTags(PlainHandle* allocator, KidTag* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool TryReserveTags(KidTagList* list, uint _Capacity)
	{
		int* fields = (int*)list;
		fields[1] = 0;
		fields[2] = 0;
		fields[3] = 0;
		if (_Capacity == 0u)
		{
			return false;
		}
		if (1073741823u < _Capacity)
		{
			ThrowKidTagVectorTooLong();
		}
		KidTag* buffer = AllocateKidTags((PlainHandle*)list, _Capacity);
		fields[1] = (int)buffer;
		fields[2] = (int)buffer;
		fields[3] = (int)_Capacity * 4 + (int)buffer;
		return true;
	}

	internal static unsafe void ConstructTag(PlainHandle* allocator, KidTag* _Ptr, KidTag* _Val)
	{
		// Same pattern as ConstructAt, with CopyConstructKidTag doing the copy.
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyConstructKidTag(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Returns the first index after my_index whose entry matches the entry at my_index under CStringEquals.
	/// If nothing matches, it returns my_index+1.
	/// </summary>
	internal static unsafe int FindNextFilename(StringVector* filenames, int my_index)
	{
		int* fields = (int*)filenames;
		// count is taken once; the checks inside recompute the size on every access and call
		// _invalid_parameter_noinfo if index or my_index leaves the live range, and the unsigned
		// compare also catches a negative my_index.
		int count = fields[1] == 0 ? 0 : (fields[2] - fields[1]) >> 2;
		for (int index = my_index + 1; index < count; index++)
		{
			if (fields[1] == 0 || (uint)index >= (uint)((fields[2] - fields[1]) >> 2))
			{
				_invalid_parameter_noinfo();
			}
			int first = fields[1];
			ResourceSlot* candidate = (ResourceSlot*)(index * 4 + first);
			if (first == 0 || (uint)my_index >= (uint)((fields[2] - first) >> 2))
			{
				_invalid_parameter_noinfo();
			}
			if (CStringEquals((ResourceSlot*)(my_index * 4 + fields[1]), candidate))
			{
				return index;
			}
		}
		// For names a, b, a: my_index 0 returns 2 by a match, my_index 1 returns 2 as the
		// fallback, and my_index 2 returns 3, past the end.
		return my_index + 1;
	}

	internal static unsafe void ReleaseInts(IntVector* vector)
	{
		int* fields = (int*)vector;
		// Ints need no per-element cleanup, so only the block is freed before the pointers are
		// zeroed.
		if (fields[1] != 0)
		{
			delete((void*)fields[1]);
		}
		fields[1] = 0;
		fields[2] = 0;
		fields[3] = 0;
	}

	internal static unsafe void ReleaseStrings(StringVector* vector)
	{
		// A StringVector shares the NativeStringList layout, so ReleaseAll destroys each string
		// and frees the block.
		ReleaseAll((NativeStringList*)vector);
	}

	internal static unsafe int GetIntSetSize(IntSet* set)
	{
		int* fields = (int*)set;
		int first = fields[1];
		return first == 0 ? 0 : (fields[2] - first) >> 2;
	}

	internal static unsafe int* GetIntElementPtr(IntVectorBase* vector, uint _Pos)
	{
		int* fields = (int*)vector;
		int first = fields[1];
		// An unallocated vector counts as size 0 here; position 2 on a vector at 0x3000 yields
		// 0x3008.
		if (first == 0 || _Pos >= (uint)((fields[2] - first) >> 2))
		{
			_invalid_parameter_noinfo();
		}
		return (int*)((int)(_Pos * 4u) + fields[1]);
	}

	internal static unsafe int GetIntMapSize(IntMap* map)
	{
		int* fields = (int*)map;
		int first = fields[1];
		return first == 0 ? 0 : (fields[2] - first) >> 2;
	}

	internal static unsafe ResourceSlot* GetStringElementPtr(NativeStringList* list, uint _Pos)
	{
		int* fields = (int*)list;
		int first = fields[1];
		if (first == 0 || _Pos >= (uint)((fields[2] - first) >> 2))
		{
			_invalid_parameter_noinfo();
		}
		return (ResourceSlot*)((int)(_Pos * 4u) + fields[1]);
	}

	internal static unsafe ResourceSlot* GetStringElementChecked(NativeStringList* list, uint _Pos)
	{
		// Same bounds check and address arithmetic as GetStringElementPtr.
		int* fields = (int*)list;
		int first = fields[1];
		if (first == 0 || _Pos >= (uint)((fields[2] - first) >> 2))
		{
			_invalid_parameter_noinfo();
		}
		return (ResourceSlot*)((int)(_Pos * 4u) + fields[1]);
	}

	internal static unsafe int* FillInts(IntVectorBase* vector, int* _Ptr, uint _Count, int* _Val)
	{
		int* target = _Ptr;
		// *_Val is read on every pass, and the return value is the address just past the last
		// written int; the vector argument is not used.
		for (uint remaining = _Count; remaining > 0u; remaining--)
		{
			*target = *_Val;
			target++;
		}
		return _Ptr + _Count;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ContainsInt(IntSet* set, int* x)
	{
		// Found means IndexOfInt returned anything other than -1.
		return IndexOfInt(set, x) != -1;
	}

	internal static unsafe int* CopyInts(IntVectorBase* vector, int* _First, int* _Last, int* _Ptr)
	{
		// The element count comes from pointer subtraction and is scaled back to bytes; 3 ints
		// copy 12 bytes and return _Ptr + 3, and an empty range skips memmove_s and returns _Ptr.
		uint count = (uint)(_Last - _First);
		int bytes = (int)count * 4;
		int* end = (int*)((byte*)_Ptr + bytes);
		if (count > 0u)
		{
			memmove_s((void*)_Ptr, (uint)bytes, (void*)_First, (uint)bytes);
		}
		return end;
	}

	internal static unsafe int* CopyBackwardInts(int* _First, int* _Last, int* _Dest)
	{
		int count = (int)(_Last - _First);
		int bytes = count * 4;
		// The destination ends at _Dest and starts count ints before it: copying 2 ints to _Dest
		// 0x4010 fills 0x4008 to 0x400F and returns 0x4008.
		int* start = (int*)((byte*)_Dest - bytes);
		if (count > 0)
		{
			memmove_s((void*)start, (uint)bytes, (void*)_First, (uint)bytes);
		}
		return start;
	}

	internal static unsafe ResourceSlot* UninitCopyElements(ResourceSlot* _First, ResourceSlot* _Last, ResourceSlot* _Dest)
	{
		// The end is _Dest plus the source span in whole 4-byte slots; each target is the source
		// plus the fixed byte offset from _First to _Dest, assigned front to back with
		// AssignCString.
		ResourceSlot* end = (ResourceSlot*)((byte*)_Dest + (((byte*)_Last - (byte*)_First) >> 2) * 4);
		long offset = (byte*)_Dest - (byte*)_First;
		for (ResourceSlot* source = _First; source != _Last; source = (ResourceSlot*)((byte*)source + 4))
		{
			AssignCString((ResourceSlot*)((byte*)source + offset), source);
		}
		return end;
	}

	internal static unsafe ResourceSlot* CopyBackwardElements(ResourceSlot* _First, ResourceSlot* _Last, ResourceSlot* _Dest)
	{
		ResourceSlot* start = (ResourceSlot*)((byte*)_Dest - ((((byte*)_Last - (byte*)_First) >> 2) << 2));
		// offset is measured from _Last, so walking back copies 2 slots at 0x100..0x108 to _Dest
		// 0x10C as 0x104 to 0x108 then 0x100 to 0x104, and returns 0x104; a destination
		// overlapping the source at a higher address is written only after its source slots are
		// read.
		long offset = (byte*)_Dest - (byte*)_Last;
		ResourceSlot* source = _Last;
		while (source != _First)
		{
			source = (ResourceSlot*)((byte*)source - 4);
			AssignCString((ResourceSlot*)((byte*)source + offset), source);
		}
		return start;
	}

	internal static unsafe NativeStringList* AssignStrings(NativeStringList* list, NativeStringList* _Right)
	{
		// Self-assignment is skipped because the branches below destroy or overwrite the target
		// before the source is read.
		if (list != _Right)
		{
			int* fields = (int*)list;
			int* rightFields = (int*)_Right;
			int rightFirst = rightFields[1];
			int rightLast = rightFields[2];
			int rightCount = rightFirst == 0 ? 0 : (rightLast - rightFirst) >> 2;
			// Three cases follow: the source fits in the live elements, fits in the reserved
			// block, or needs a new block.
			if (rightCount == 0)
			{
				ClearCStrings(list);
			}
			else
			{
				int first = fields[1];
				int count = first == 0 ? 0 : (fields[2] - first) >> 2;
				if ((uint)rightCount <= (uint)count)
				{
					ResourceSlot* newLast = UninitCopyElements((ResourceSlot*)rightFirst, (ResourceSlot*)rightLast, (ResourceSlot*)first);
					ResourceSlot* oldLast = (ResourceSlot*)fields[2];
					// Strings past the copied count are destroyed: a target of 5 fed 3 destroys
					// slots 3 and 4, then last moves to first + 12.
					for (ResourceSlot* slot = newLast; slot != oldLast; slot = (ResourceSlot*)((byte*)slot + 4))
					{
						DestroyCString(slot);
					}
					int copied = rightFields[1] == 0 ? 0 : (rightFields[2] - rightFields[1]) >> 2;
					fields[2] = copied * 4 + fields[1];
				}
				else
				{
					int capacity = first == 0 ? 0 : (fields[3] - first) >> 2;
					if ((uint)rightCount <= (uint)capacity)
					{
						// GetStringCount returns the element count of the target, not its reserved
						// size. So middle is the source position just past what fits
						// over the live elements: a 2-element target fed 4 strings copies 2 over
						// and appends the last 2 at the old end.
						ResourceSlot* middle = (ResourceSlot*)((int)(GetStringCount(list) * 4u) + rightFirst);
						UninitCopyElements((ResourceSlot*)rightFirst, middle, (ResourceSlot*)first);
						// The part beyond the old last is built by UninitCopyCStrings, and its
						// returned end becomes the new last pointer.
						fields[2] = (int)UninitCopyCStrings(list, middle, (ResourceSlot*)rightFields[2], (ResourceSlot*)fields[2]);
					}
					else
					{
						// The old strings are destroyed and the block freed; TryReserveStrings
						// then clears the pointers and reserves exactly the source count, so a
						// false return leaves the list empty.
						if (first != 0)
						{
							ResourceSlot* oldLast = (ResourceSlot*)fields[2];
							for (ResourceSlot* slot = (ResourceSlot*)first; slot != oldLast; slot = (ResourceSlot*)((byte*)slot + 4))
							{
								DestroyCString(slot);
							}
							delete((void*)fields[1]);
						}
						if (TryReserveStrings(list, GetStringCount(_Right)))
						{
							fields[2] = (int)UninitCopyCStrings(list, (ResourceSlot*)rightFields[1], (ResourceSlot*)rightFields[2], (ResourceSlot*)fields[1]);
						}
					}
				}
			}
		}
		return list;
	}

	internal static unsafe int IndexOfInt(IntSet* set, int* x)
	{
		int* data = GetIntSetData(set);
		int* fields = (int*)set;
		int first = fields[1];
		int count = first == 0 ? 0 : (fields[2] - first) >> 2;
		// Scanning from the last element down returns the highest matching index when values
		// repeat; an empty set gives count 0, so the null data pointer is never read.
		for (int index = count - 1; index >= 0; index--)
		{
			if (data[index] == *x)
			{
				return index;
			}
		}
		return -1;
	}

	internal static unsafe int* GetIntSetData(IntSet* set)
	{
		int* fields = (int*)set;
		int first = fields[1];
		// An unallocated or empty set yields null instead of a pointer to zero elements.
		if (first == 0 || (fields[2] - first) >> 2 == 0)
		{
			return null;
		}
		if ((uint)first > (uint)fields[2])
		{
			_invalid_parameter_noinfo();
		}
		if ((uint)first >= (uint)fields[2])
		{
			_invalid_parameter_noinfo();
		}
		return (int*)first;
	}

	internal static unsafe void ReleaseIntMap(IntMap* map)
	{
		// IntMap is released with the string-list routine, so each of its 4-byte slots goes
		// through DestroyCString.
		ReleaseAll((NativeStringList*)map);
	}

	internal static unsafe void ReleaseIntSet(IntSet* set)
	{
		int* fields = (int*)set;
		// Like ReleaseInts, only the block is freed before the pointers are zeroed.
		if (fields[1] != 0)
		{
			delete((void*)fields[1]);
		}
		fields[1] = 0;
		fields[2] = 0;
		fields[3] = 0;
	}

	internal static unsafe StringVector* InitStringVector(StringVector* vector)
	{
		int* fields = (int*)vector;
		// Only words 1 to 3 are cleared, so an initialized vector reads as count 0 to every helper
		// here.
		fields[1] = 0;
		fields[2] = 0;
		fields[3] = 0;
		return vector;
	}

	internal static unsafe IntVector* InitIntVector(IntVector* vector)
	{
		int* fields = (int*)vector;
		fields[1] = 0;
		fields[2] = 0;
		fields[3] = 0;
		return vector;
	}

	/// <summary>
	/// These three CObject hooks have empty bodies and ignore their arguments.
	/// </summary>
	internal static unsafe void SerializeObject(CObject* obj, CArchive* ar)
	{
	}

	internal static unsafe void AssertValidObject(CObject* obj)
	{
	}

	internal static unsafe void DumpObject(CObject* obj, CDumpContext* dc)
	{
	}

	internal static unsafe KidTag* GetTagElementPtr(KidTagList* list, uint _Pos)
	{
		int* fields = (int*)list;
		int first = fields[1];
		// Same bounds rule as the other element accessors, with 4-byte KidTag slots.
		if (first == 0 || _Pos >= (uint)((fields[2] - first) >> 2))
		{
			_invalid_parameter_noinfo();
		}
		return (KidTag*)((int)(_Pos * 4u) + fields[1]);
	}

	internal static unsafe WellSimulationConnectionStyle.OutputType* GetOutputTypeElementPtr(OutputTypeVectorBase* vector, uint _Pos)
	{
		int* fields = (int*)vector;
		int first = fields[1];
		// Same bounds rule again, for 4-byte OutputType slots.
		if (first == 0 || _Pos >= (uint)((fields[2] - first) >> 2))
		{
			_invalid_parameter_noinfo();
		}
		return (WellSimulationConnectionStyle.OutputType*)((int)(_Pos * 4u) + fields[1]);
	}

	internal static unsafe uint GetOutputTypeCount(OutputTypeVectorBase* vector)
	{
		int* fields = (int*)vector;
		int first = fields[1];
		return first == 0 ? 0u : (uint)((fields[2] - first) >> 2);
	}

	internal static unsafe void FreeOutputTypes(OutputTypeAllocator* allocator, WellSimulationConnectionStyle.OutputType* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe KidTag* UninitCopyTags(KidTag* _First, KidTag* _Last, KidTag* _Dest)
	{
		// Same front-to-back offset walk as UninitCopyElements, with AssignKidTag doing each copy.
		KidTag* end = (KidTag*)((byte*)_Dest + (((byte*)_Last - (byte*)_First) >> 2) * 4);
		long offset = (byte*)_Dest - (byte*)_First;
		for (KidTag* source = _First; source != _Last; source = (KidTag*)((byte*)source + 4))
		{
			AssignKidTag((KidTag*)((byte*)source + offset), source);
		}
		return end;
	}

	internal static unsafe KidTag* CopyBackwardTags(KidTag* _First, KidTag* _Last, KidTag* _Dest)
	{
		// Same back-to-front walk as CopyBackwardElements, with AssignKidTag doing each copy.
		KidTag* start = (KidTag*)((byte*)_Dest - ((((byte*)_Last - (byte*)_First) >> 2) << 2));
		long offset = (byte*)_Dest - (byte*)_Last;
		KidTag* source = _Last;
		while (source != _First)
		{
			source = (KidTag*)((byte*)source - 4);
			AssignKidTag((KidTag*)((byte*)source + offset), source);
		}
		return start;
	}

	internal static unsafe WellSimulationConnectionStyle.OutputType* CopyBackwardOutputTypes(WellSimulationConnectionStyle.OutputType* _First, WellSimulationConnectionStyle.OutputType* _Last, WellSimulationConnectionStyle.OutputType* _Dest)
	{
		WellSimulationConnectionStyle.OutputType* start = (WellSimulationConnectionStyle.OutputType*)((byte*)_Dest - ((((byte*)_Last - (byte*)_First) >> 2) << 2));
		long offset = (byte*)_Dest - (byte*)_Last;
		// OutputType values are moved as raw 32-bit words with no assignment call, using the same
		// back-to-front walk as CopyBackwardElements.
		byte* source = (byte*)_Last;
		while (source != (byte*)_First)
		{
			source -= 4;
			*(int*)(source + offset) = *(int*)source;
		}
		return start;
	}

	internal static unsafe void ReleaseUniqueTags(UniqueTagVector* vector)
	{
		int* fields = (int*)vector;
		// The block is freed with no per-element destroy call.
		if (fields[1] != 0)
		{
			delete((void*)fields[1]);
		}
		fields[1] = 0;
		fields[2] = 0;
		fields[3] = 0;
	}

	internal static unsafe void ReleaseTagBox(TagBox* box)
	{
		int* fields = (int*)box;
		// Same release pattern: free the block if any, then zero all three pointers.
		if (fields[1] != 0)
		{
			delete((void*)fields[1]);
		}
		fields[1] = 0;
		fields[2] = 0;
		fields[3] = 0;
	}

	internal static unsafe NativeUniqueTagList* AssignUniqueTags(NativeUniqueTagList* list, NativeUniqueTagList* _Right)
	{
		if (list != _Right)
		{
			int* fields = (int*)list;
			int* rightFields = (int*)_Right;
			int rightFirst = rightFields[1];
			int rightLast = rightFields[2];
			// Elements are 16 bytes here, so spans shift by 4: a 48-byte span is 3 tags.
			int rightCount = rightFirst == 0 ? 0 : (rightLast - rightFirst) >> 4;
			if (rightCount == 0)
			{
				ClearUniqueTags(list);
			}
			else
			{
				int first = fields[1];
				int count = first == 0 ? 0 : (fields[2] - first) >> 4;
				if ((uint)rightCount <= (uint)count)
				{
					// When the source fits in the live tags, CopyUniqueTags overwrites the front
					// and last becomes first + copied * 16; 2 tags give first + 32.
					CopyUniqueTags((UniqueTag*)rightFirst, (UniqueTag*)rightLast, (UniqueTag*)first);
					int copied = rightFields[1] == 0 ? 0 : (rightFields[2] - rightFields[1]) >> 4;
					fields[2] = copied * 16 + fields[1];
				}
				else
				{
					int capacity = first == 0 ? 0 : (fields[3] - first) >> 4;
					if ((uint)rightCount <= (uint)capacity)
					{
						// middle is the source point just past the target's live count: a 1-tag
						// target fed 3 copies 1 over and builds 2 at the old end.
						UniqueTag* middle = (UniqueTag*)((int)(GetUniqueTagCount(list) * 16u) + rightFirst);
						CopyUniqueTags((UniqueTag*)rightFirst, middle, (UniqueTag*)first);
						fields[2] = (int)UninitCopyUniqueTags(list, middle, (UniqueTag*)rightFields[2], (UniqueTag*)fields[2]);
					}
					else
					{
						if (first != 0)
						{
							// The old block is freed directly, then TryReserveUniqueTags reserves
							// exactly the source count.
							delete((void*)first);
						}
						if (TryReserveUniqueTags(list, GetUniqueTagCount(_Right)))
						{
							fields[2] = (int)UninitCopyUniqueTags(list, (UniqueTag*)rightFields[1], (UniqueTag*)rightFields[2], (UniqueTag*)fields[1]);
						}
					}
				}
			}
		}
		return list;
	}

	internal static unsafe void FreeUniqueTags(PlainGuard* allocator, UniqueTag* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe uint GetUniqueTagCount(NativeUniqueTagList* list)
	{
		int* fields = (int*)list;
		int first = fields[1];
		return first == 0 ? 0u : (uint)((fields[2] - first) >> 4);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool TryReserveUniqueTags(NativeUniqueTagList* list, uint _Capacity)
	{
		int* fields = (int*)list;
		fields[1] = 0;
		fields[2] = 0;
		fields[3] = 0;
		if (_Capacity == 0u)
		{
			return false;
		}
		// 268435455 is 2^28 - 1, the largest count whose 16-byte-per-tag size still fits in 32
		// bits.
		if (268435455u < _Capacity)
		{
			ThrowUniqueTagVectorTooLong();
		}
		UniqueTag* buffer = AllocateUniqueTags((PlainGuard*)list, _Capacity);
		fields[1] = (int)buffer;
		fields[2] = (int)buffer;
		// Capacity 2 at 0x5000 puts the reserve end at 0x5020.
		fields[3] = (int)_Capacity * 16 + (int)buffer;
		return true;
	}

	internal static unsafe void ConstructUniqueTag(PlainGuard* allocator, UniqueTag* _Ptr, UniqueTag* _Val)
	{
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyConstructUniqueTag(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				// Same cleanup step as ConstructAt, reached only if CopyConstructUniqueTag throws.
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal static unsafe void ReleaseSharedHandleA(SharedHandleA* handle)
	{
		// The handle is one word pointing at the owned object; its counter sits 4 bytes in, and a
		// zero handle passes null to ReleaseRef.
		int target = *(int*)handle;
		ReleaseRef(target != 0 ? (Shared*)(target + 4) : null);
	}

	internal static unsafe int* GetIntSetDataPointer(IntSet* set)
	{
		int* fields = (int*)set;
		int first = fields[1];
		if (first == 0 || (fields[2] - first) >> 2 == 0)
		{
			return null;
		}
		if ((uint)first > (uint)fields[2])
		{
			_invalid_parameter_noinfo();
		}
		if ((uint)first >= (uint)fields[2])
		{
			_invalid_parameter_noinfo();
		}
		return (int*)first;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFiniteValue(double x)
	{
		// Rejects the double equal to the largest single-precision value as well as anything
		// _finite reports as infinite or NaN.
		return x != 3.4028234663852886e+38 && _finite(x) != 0;
	}

	internal static unsafe void ReleaseSharedHandleB(SharedHandleB* handle)
	{
		// Same as ReleaseSharedHandleA, but the counter sits 8 bytes into the object.
		int target = *(int*)handle;
		ReleaseRef(target != 0 ? (Shared*)(target + 8) : null);
	}

	internal static unsafe SharedHandleB* MoveAssignSharedHandle(SharedHandleB* handle, SharedHandleB* other)
	{
		WellSimpleFormatStyle* style = (WellSimpleFormatStyle*)*(int*)other;
		// The new object gains a reference before the old one loses one, so assigning a handle to
		// itself moves a count of 1 to 2 and back to 1 without reaching zero in between.
		AddRef(style != null ? (Shared*)((byte*)style + 8) : null);
		int previous = *(int*)handle;
		ReleaseRef(previous != 0 ? (Shared*)(previous + 8) : null);
		*(int*)handle = (int)style;
		return handle;
	}

	internal static unsafe void ReleaseFlags(BoolVector* vector)
	{
		int* fields = (int*)vector;
		if (fields[1] != 0)
		{
			delete((void*)fields[1]);
		}
		fields[1] = 0;
		fields[2] = 0;
		fields[3] = 0;
	}

	internal static unsafe int GetDiffCount(DiffRange* range)
	{
		int* fields = (int*)range;
		int first = fields[1];
		// No shift is applied, so the result is the raw byte distance between the first and last
		// pointers.
		return first == 0 ? 0 : fields[2] - first;
	}

	internal static unsafe void ReleaseSubjects(SubjectPtrVector* vector)
	{
		// Dropping every subject reference and freeing the block is done by ClearSubjects.
		ClearSubjects((SubjectVectorBase*)vector);
	}

	internal static unsafe SubjectPtrVector* InitSubjects(SubjectPtrVector* vector)
	{
		int* fields = (int*)vector;
		fields[1] = 0;
		fields[2] = 0;
		fields[3] = 0;
		return vector;
	}

	internal static unsafe void ReleaseSubjectsIterator(SubjectsIterator* iterator)
	{
		DestroyBaseSubjectsItr((BaseSubjectsItr*)iterator);
	}

	internal static unsafe int GetSubjectCounterSize(SubjectCounter* counter)
	{
		int* fields = (int*)counter;
		int first = fields[1];
		return first == 0 ? 0 : (fields[2] - first) >> 2;
	}

	internal static unsafe VectorHeader* AssignSubject(VectorHeader* slot, NamedSubject* subject)
	{
		*(int*)slot = (int)subject;
		AddRef(subject != null ? (Shared*)((byte*)subject + 4) : null);
		return slot;
	}

	internal static unsafe void ReleaseSubject(VectorHeader* slot)
	{
		int subject = *(int*)slot;
		ReleaseRef(subject != 0 ? (Shared*)(subject + 4) : null);
	}

	internal static unsafe VectorHeader* ReplaceSubject(VectorHeader* slot, NamedSubject* subject)
	{
		// Same ordering as MoveAssignSharedHandle, with the counter 4 bytes into the subject.
		AddRef(subject != null ? (Shared*)((byte*)subject + 4) : null);
		int previous = *(int*)slot;
		ReleaseRef(previous != 0 ? (Shared*)(previous + 4) : null);
		*(int*)slot = (int)subject;
		return slot;
	}

	internal static unsafe NamedSubject* GetSubject(VectorHeader* slot)
	{
		// Returns the raw pointer without adding a reference.
		return (NamedSubject*)*(int*)slot;
	}

	internal static unsafe uint GetSubjectVectorCount(SubjectVectorBase* vector)
	{
		int* fields = (int*)vector;
		int first = fields[1];
		return first == 0 ? 0u : (uint)((fields[2] - first) >> 2);
	}

	internal static unsafe void ClearSubjects(SubjectVectorBase* vector)
	{
		int* fields = (int*)vector;
		if (fields[1] != 0)
		{
			// Each slot's subject drops one reference, with zero slots passed as null, before the
			// block is freed and the pointers zeroed.
			VectorHeader* last = (VectorHeader*)fields[2];
			for (VectorHeader* slot = (VectorHeader*)fields[1]; slot != last; slot = (VectorHeader*)((byte*)slot + 4))
			{
				int subject = *(int*)slot;
				ReleaseRef(subject != 0 ? (Shared*)(subject + 4) : null);
			}
			delete((void*)fields[1]);
		}
		fields[1] = 0;
		fields[2] = 0;
		fields[3] = 0;
	}

	internal static unsafe void ReleaseSubjectRange(SubjectVectorBase* vector, VectorHeader* _First, VectorHeader* _Last)
	{
		// Drops references for [_First, _Last) but leaves the block and the vector's pointers
		// unchanged.
		for (VectorHeader* slot = _First; slot != _Last; slot = (VectorHeader*)((byte*)slot + 4))
		{
			int subject = *(int*)slot;
			ReleaseRef(subject != 0 ? (Shared*)(subject + 4) : null);
		}
	}

	internal static unsafe void FreeSubjects(NativeValue* allocator, VectorHeader* _Ptr, uint count)
	{
		// The allocator and count are ignored; only the block pointer is used.
		delete((void*)_Ptr);
	}
}
