/*
 * Manages raw native vectors whose words at offsets 4, 8 and 12 hold the begin pointer, the
 * end-of-data pointer and the end-of-capacity pointer, all handled as 32-bit values. The helpers
 * count elements, index with checks, allocate, clear, free, copy ranges and assign whole vectors,
 * for elements of 4, 16 or 56 bytes. Slots holding subjects or handles keep reference counts
 * through AddRef and ReleaseRef, at an offset of 4 or 8 bytes into the target. Failed bound checks
 * go to _invalid_parameter_noinfo. A few comparison helpers, "assign if changed" setters and
 * ResourceSlot sort steps sit alongside.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Writes the subject held in _Val into every 4-byte slot of [_First, _Last). Each slot adds a
    /// reference to the new subject and drops its previous one. For example, a range of three slots
    /// calls AddRef three times on the same subject, and calls ReleaseRef once for each old value.
    /// </summary>
    internal static unsafe void FillRange(VectorHeader* _First, VectorHeader* _Last, VectorHeader* _Val)
    {
        // An empty range does nothing, so AddRef and ReleaseRef are never called.
        if (_First != _Last)
        {
            do
            {
                // The new subject is handed to AddRef before the old one goes to ReleaseRef. Assigning a
                // subject onto a slot that already holds it therefore never passes it to ReleaseRef
                // first.
                NamedSubject* subject = *(NamedSubject**)_Val;
                // A null subject passes null to AddRef. Otherwise the counted part is taken to
                // start 4 bytes into the subject, the same offset ReleaseRef gets below.
                AddRef((Shared*)((subject != null) ? ((byte*)subject + 4) : null));
                uint previous = *(uint*)_First;
                ReleaseRef((previous != 0) ? (previous + 4) : 0u);
                *(NamedSubject**)_First = subject;
                // Slots are 4 bytes wide, so each step moves by one pointer.
                _First = (VectorHeader*)((byte*)_First + 4);
            }
            while (_First != _Last);
        }
    }

    /// <summary>
    /// Copy-constructs one subject slot at _Ptr from the slot at _Val. The pointer is stored first
    /// and then referenced through AddRef, so the new slot owns one reference.
    /// </summary>
    internal static unsafe void ConstructElement(NativeValue* _Al, VectorHeader* _Ptr, VectorHeader* _Val)
    {
        // constructed is set on every normal exit. The finally block frees the slot only if AddRef
        // throws part way through.
        bool constructed = false;
        try
        {
            // A null target constructs nothing and counts as success, so the finally block does
            // not free it.
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            NamedSubject* subject = (NamedSubject*)*(int*)_Val;
            *(int*)_Ptr = (int)subject;
            AddRef((Shared*)((subject != null) ? ((byte*)subject + 4) : null));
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
    /// Gives up the reference held by one slot. The slot's own memory and its pointer value are
    /// left as they are.
    /// </summary>
    internal static unsafe void ReleaseElement(NativeValue* _Al, VectorHeader* _Ptr)
    {
        // A zero slot passes 0 to ReleaseRef; otherwise the address 4 bytes into the subject is passed.
        uint subject = *(uint*)_Ptr;
        ReleaseRef((subject != 0) ? (subject + 4) : 0u);
    }

    /// <summary>
    /// One element of copy assignment. The new value is referenced before the old one is released,
    /// which keeps self-assignment from releasing the only reference. Returns _Dest so calls can be
    /// chained.
    /// </summary>
    internal static unsafe VectorHeader* CopyAssignElement(VectorHeader* _Dest, VectorHeader* _Src)
    {
        NamedSubject* subject = *(NamedSubject**)_Src;
        AddRef((Shared*)((subject != null) ? ((byte*)subject + 4) : null));
        uint previous = *(uint*)_Dest;
        ReleaseRef((previous != 0) ? (previous + 4) : 0u);
        *(NamedSubject**)_Dest = subject;
        return _Dest;
    }

    /// <summary>
    /// Copies [_First, _Last) into the range that ends at _Dest, working from the back. Overlapping
    /// ranges that move toward higher addresses therefore read each source before it is
    /// overwritten. The returned pointer marks the start of the written range. For example, with
    /// two slots and _Dest = D, writes go to D-4 and then D-8, and D-8 is returned. The tag
    /// parameters are not read.
    /// </summary>
    internal static unsafe VectorHeader* CopyBackward(VectorHeader* _First, VectorHeader* _Last, VectorHeader* _Dest, std.forward_iterator_tag _First1_Iter_cat, std._Nonscalar_ptr_iterator_tag _Dest_Iter_cat, std._Range_checked_iterator_tag _Result_checked)
    {
        if (_First != _Last)
        {
            do
            {
                // Both pointers step back before the copy, because _Last and _Dest are one past
                // the end.
                _Last = (VectorHeader*)((byte*)_Last - 4);
                _Dest = (VectorHeader*)((byte*)_Dest - 4);
                NamedSubject* subject = *(NamedSubject**)_Last;
                AddRef((Shared*)((subject != null) ? ((byte*)subject + 4) : null));
                uint previous = *(uint*)_Dest;
                ReleaseRef((previous != 0) ? (previous + 4) : 0u);
                *(NamedSubject**)_Dest = subject;
            }
            while (_Last != _First);
        }
        return _Dest;
    }

    /// <summary>
    /// Copies slots front to back with reference counting and returns the position one past the
    /// last written slot. For example, three slots copied to D return D+12. Overlap is handled only
    /// when the destination lies below the source.
    /// </summary>
    internal static unsafe VectorHeader* CopyForward(VectorHeader* _First, VectorHeader* _Last, VectorHeader* _Dest, std.forward_iterator_tag _First1_Iter_cat, std._Nonscalar_ptr_iterator_tag _Dest_Iter_cat, std._Range_checked_iterator_tag _Result_checked)
    {
        if (_First != _Last)
        {
            do
            {
                NamedSubject* subject = *(NamedSubject**)_First;
                AddRef((Shared*)((subject != null) ? ((byte*)subject + 4) : null));
                uint previous = *(uint*)_Dest;
                ReleaseRef((previous != 0) ? (previous + 4) : 0u);
                *(NamedSubject**)_Dest = subject;
                _Dest = (VectorHeader*)((byte*)_Dest + 4);
                _First = (VectorHeader*)((byte*)_First + 4);
            }
            while (_First != _Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Frees the block at the begin pointer when there is one, then zeroes all three pointers. A
    /// second call finds a null begin pointer and frees nothing.
    /// </summary>
    internal static unsafe void ReleaseBufferAndReset(IntBuffer* _Vector_val)
    {
        void** firstField = (void**)((byte*)_Vector_val + 4);
        void* _Ptr = *firstField;
        if (_Ptr != null)
        {
            delete(_Ptr);
        }
        *(int*)firstField = 0;
        *(int*)((byte*)_Vector_val + 8) = 0;
        *(int*)((byte*)_Vector_val + 12) = 0;
    }

    /// <summary>
    /// The element count is (end - begin) / 4, and a null begin counts as empty. For example, begin
    /// 0x1000 and end 0x100C give 12 &gt;&gt; 2 = 3.
    /// </summary>
    internal static unsafe uint CountIntElements(IntVector2* vector)
    {
        uint first = *(uint*)((byte*)vector + 4);
        return (uint)((first == 0) ? 0 : ((*(int*)((byte*)vector + 8) - (int)first) >> 2));
    }

    /// <summary>
    /// Frees the block through delete. _Count is not passed on.
    /// </summary>
    internal static unsafe void DeallocateText(NativeBlock* _P, FileWordFinder.TextType* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Moves 4-byte elements so that they end at _Dest. The loop runs from the back, so a move to
    /// higher, overlapping addresses keeps its source data. It returns where the moved range now
    /// starts. For example, _First 0x100, _Last 0x10C and _Dest 0x110 give an offset of 4. The loop
    /// copies 0x108→0x10C, then 0x104→0x108, then 0x100→0x104, and returns 0x104.
    /// </summary>
    internal static unsafe FileWordFinder.TextType* MoveBackward(FileWordFinder.TextType* _First, FileWordFinder.TextType* _Last, FileWordFinder.TextType* _Dest)
    {
        // The byte span is rounded down to whole elements before it is subtracted from _Dest.
        FileWordFinder.TextType* start = (FileWordFinder.TextType*)((byte*)_Dest - ((((byte*)_Last - (byte*)_First) >> 2) << 2));
        FileWordFinder.TextType* source = _Last;
        if (_First != _Last)
        {
            // A single fixed offset maps every source address to its destination, so only one
            // pointer has to be advanced.
            long offset = (byte*)_Dest - (byte*)_Last;
            do
            {
                source = (FileWordFinder.TextType*)((byte*)source - 4);
                *(int*)((byte*)source + offset) = *(int*)source;
            }
            while (source != _First);
        }
        return start;
    }

    /// <summary>
    /// This handle kind offsets by 8 before ReleaseRef, not by 4 as the subject slots do; null stays 0.
    /// </summary>
    internal static unsafe void ReleaseSharedHandle(SharedHandle* handle)
    {
        // A null handle passes 0. Otherwise the target plus 8 goes to ReleaseRef.
        uint target = *(uint*)handle;
        ReleaseRef((target != 0) ? (target + 8) : 0u);
    }

    /// <summary>
    /// Releases in the same way as ReleaseSharedHandle, with the same 8-byte offset.
    /// </summary>
    internal static unsafe void ReleaseSharedPairHandle(SharedPairHandle* handle)
    {
        uint target = *(uint*)handle;
        ReleaseRef((target != 0) ? (target + 8) : 0u);
    }

    internal static unsafe void RegisterExitHandler()
    {
        // Registers DestroyModuleStatics to run at process exit through the managed atexit list.
        _atexit_m(&DestroyModuleStatics);
    }

    /// <summary>
    /// Destroys the iterator by treating it as its base layout and passing it to
    /// DestroyBaseAllSubjectsItr.
    /// </summary>
    internal static unsafe void DestroyAllSubjectsIterator(AllSubjectsIterator* iterator)
    {
        DestroyBaseAllSubjectsItr((BaseAllSubjectsItr*)iterator);
    }

    /// <summary>
    /// Destroys the iterator by treating it as its base layout and passing it to
    /// DestroyBaseSubjectsItr.
    /// </summary>
    internal static unsafe void DestroySubjectsIterator(SubjectsIterator2* iterator)
    {
        DestroyBaseSubjectsItr((BaseSubjectsItr*)iterator);
    }

    /// <summary>
    /// Treats the holder as a NamesVector, so its entries are destroyed and its block is freed by
    /// DestroyNamesRange.
    /// </summary>
    internal static unsafe void DestroyNamesVector(NamesHolder* holder)
    {
        DestroyNamesRange((NamesVector*)holder);
    }

    /// <summary>
    /// Returns a checked reference to the 16-byte element at _Pos. For example, a 64-byte span
    /// holds 4 elements, and _Pos 3 resolves to begin+48.
    /// </summary>
    internal static unsafe UniqueTag* GetUniqueTagAt(NativeUniqueTagList* list, uint _Pos)
    {
        uint first = *(uint*)((byte*)list + 4);
        // An empty or null vector fails the check for any _Pos. A position at or past the count
        // also calls _invalid_parameter_noinfo.
        if (first == 0 || _Pos >= (uint)((*(int*)((byte*)list + 8) - (int)first) >> 4))
        {
            _invalid_parameter_noinfo();
        }
        return (UniqueTag*)(_Pos * 16 + *(uint*)((byte*)list + 4));
    }

    /// <summary>
    /// Uses the same check and the same address arithmetic as GetUniqueTagAt.
    /// </summary>
    internal static unsafe UniqueTag* GetUniqueTagByIndex(NativeUniqueTagList* list, uint _Pos)
    {
        uint first = *(uint*)((byte*)list + 4);
        if (first == 0 || _Pos >= (uint)((*(int*)((byte*)list + 8) - (int)first) >> 4))
        {
            _invalid_parameter_noinfo();
        }
        return (UniqueTag*)(_Pos * 16 + *(uint*)((byte*)list + 4));
    }

    /// <summary>
    /// Entries are 56 bytes, so the count is the byte span divided by 56. For example, a span of
    /// 168 gives 3.
    /// </summary>
    internal static unsafe int CountNamesEntries(NamesHolder* holder)
    {
        uint first = *(uint*)((byte*)holder + 4);
        return (first == 0) ? 0 : ((*(int*)((byte*)holder + 8) - (int)first) / 56);
    }

    /// <summary>
    /// Checked access to a 56-byte entry. For example, _Pos 2 of a 3-entry vector resolves to
    /// begin+112, while _Pos 3 calls _invalid_parameter_noinfo.
    /// </summary>
    internal static unsafe OldNewChanNames* GetNamesEntryAt(NamesVector* names, uint _Pos)
    {
        uint first = *(uint*)((byte*)names + 4);
        if (first == 0 || _Pos >= (uint)((*(int*)((byte*)names + 8) - (int)first) / 56))
        {
            _invalid_parameter_noinfo();
        }
        return (OldNewChanNames*)(_Pos * 56 + *(uint*)((byte*)names + 4));
    }

    /// <summary>
    /// Uses the same bound check and the same arithmetic as GetNamesEntryAt.
    /// </summary>
    internal static unsafe OldNewChanNames* GetNamesEntryByIndex(NamesVector* names, uint _Pos)
    {
        uint first = *(uint*)((byte*)names + 4);
        if (first == 0 || _Pos >= (uint)((*(int*)((byte*)names + 8) - (int)first) / 56))
        {
            _invalid_parameter_noinfo();
        }
        return (OldNewChanNames*)(_Pos * 56 + *(uint*)((byte*)names + 4));
    }

    /// <summary>
    /// Uses the same 4-byte offset as the subject slots, with null passed on as 0.
    /// </summary>
    internal static unsafe void ReleaseSharedSlotHandle(SharedSlotHandle* handle)
    {
        uint target = *(uint*)handle;
        ReleaseRef((target != 0) ? (target + 4) : 0u);
    }

    /// <summary>
    /// Releases with a 4-byte offset, and a null handle becomes 0.
    /// </summary>
    internal static unsafe void ReleaseSharedCounter(SharedCounter* handle)
    {
        uint target = *(uint*)handle;
        ReleaseRef((target != 0) ? (target + 4) : 0u);
    }

    /// <summary>
    /// Returns the same value as CountNamesEntries, unsigned.
    /// </summary>
    internal static unsafe uint GetNamesCount(NamesVector* names)
    {
        uint first = *(uint*)((byte*)names + 4);
        return (uint)((first == 0) ? 0 : ((*(int*)((byte*)names + 8) - (int)first) / 56));
    }

    internal static unsafe void DestroyNamesRange(NamesVector* names)
    {
        // Every entry in [begin, end) goes through DestroyChanNames before the block is freed. Afterwards all
        // three pointers are zero, so a second call finds nothing to free.
        uint first = *(uint*)((byte*)names + 4);
        if (first != 0)
        {
            // The end pointer bounds the loop, so only entries that were constructed are
            // destroyed. Spare capacity up to the offset-12 pointer is left alone.
            OldNewChanNames* last = (OldNewChanNames*)*(int*)((byte*)names + 8);
            OldNewChanNames* entry = (OldNewChanNames*)first;
            if (entry != last)
            {
                do
                {
                    DestroyChanNames(entry);
                    entry = (OldNewChanNames*)((byte*)entry + 56);
                }
                while (entry != last);
            }
            delete((void*)*(int*)((byte*)names + 4));
        }
        *(int*)((byte*)names + 4) = 0;
        *(int*)((byte*)names + 8) = 0;
        *(int*)((byte*)names + 12) = 0;
    }

    /// <summary>
    /// Builds a begin iterator whose first word is the owning vector and whose second word is the
    /// begin pointer. The first word is zeroed before the ordering check, and the result is filled
    /// only after it.
    /// </summary>
    internal static unsafe NamesIterator* MakeBeginIterator(NamesVector* names, NamesIterator* _Result)
    {
        OldNewChanNames* first = *(OldNewChanNames**)((byte*)names + 4);
        *(int*)_Result = 0;
        // A begin pointer above the end pointer means the header is inconsistent, and
        // _invalid_parameter_noinfo is called.
        if (!(first <= *(OldNewChanNames**)((byte*)names + 8)))
        {
            _invalid_parameter_noinfo();
        }
        *(NamesVector**)_Result = names;
        *(OldNewChanNames**)((byte*)_Result + 4) = first;
        return _Result;
    }

    /// <summary>
    /// Mirrors MakeBeginIterator, but the iterator's second word gets the end pointer.
    /// </summary>
    internal static unsafe NamesIterator* MakeEndIterator(NamesVector* names, NamesIterator* _Result)
    {
        OldNewChanNames* last = *(OldNewChanNames**)((byte*)names + 8);
        *(int*)_Result = 0;
        if (!(*(OldNewChanNames**)((byte*)names + 4) <= last))
        {
            _invalid_parameter_noinfo();
        }
        *(NamesVector**)_Result = names;
        *(OldNewChanNames**)((byte*)_Result + 4) = last;
        return _Result;
    }

    /// <summary>
    /// Sets up an empty vector with room for _Capacity entries. Begin and end both point at the new
    /// block, and the capacity pointer sits _Capacity * 56 bytes past it. For example, 3 entries
    /// put it at buffer+168.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocateNames(NamesVector* names, uint _Capacity)
    {
        *(int*)((byte*)names + 4) = 0;
        *(int*)((byte*)names + 8) = 0;
        *(int*)((byte*)names + 12) = 0;
        // The header is zeroed before this test, so a zero capacity leaves a null vector and
        // returns false without allocating.
        if (_Capacity == 0)
        {
            return false;
        }
        // Capacities above this limit call ThrowChanNamesVectorTooLong before any allocation.
        if (76695844u < _Capacity)
        {
            ThrowChanNamesVectorTooLong();
        }
        OldNewChanNames* buffer = AllocateChanNames((NativeOperators*)names, _Capacity);
        *(OldNewChanNames**)((byte*)names + 4) = buffer;
        *(OldNewChanNames**)((byte*)names + 8) = buffer;
        *(OldNewChanNames**)((byte*)names + 12) = (OldNewChanNames*)((byte*)buffer + _Capacity * 56);
        return true;
    }

    /// <summary>
    /// Runs DestroyChanNames on each 56-byte entry but does not free the block or change the vector's pointers.
    /// </summary>
    internal static unsafe void DestroyNamesElements(NamesVector* names, OldNewChanNames* _First, OldNewChanNames* _Last)
    {
        OldNewChanNames* entry = _First;
        if (_First != _Last)
        {
            do
            {
                DestroyChanNames(entry);
                entry = (OldNewChanNames*)((byte*)entry + 56);
            }
            while (entry != _Last);
        }
    }

    /// <summary>
    /// Frees the entry block through delete without running any entry destructors. Callers destroy
    /// the entries first, as DestroyNamesRange does.
    /// </summary>
    internal static unsafe void DeallocateNames(NativeOperators* _P, OldNewChanNames* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Moves 56-byte entries so that they end at _Dest, and returns the new start. For example, two
    /// entries (span 112) moved to D start at D-112.
    /// </summary>
    internal static unsafe OldNewChanNames* MoveBackwardNames(OldNewChanNames* _First, OldNewChanNames* _Last, OldNewChanNames* _Dest)
    {
        // The span is first divided by 56 and then multiplied by 56, so it is rounded down to
        // whole entries.
        OldNewChanNames* start = (OldNewChanNames*)((byte*)_Dest - ((byte*)_Last - (byte*)_First) / 56 * 56);
        OldNewChanNames* source = _Last;
        if (_First != _Last)
        {
            long offset = (byte*)_Dest - (byte*)_Last;
            do
            {
                source = (OldNewChanNames*)((byte*)source - 56);
                // Entries are copied one at a time through AssignChanNames from the back, so overlapping moves
                // to the right keep their source data.
                AssignChanNames((OldNewChanNames*)((byte*)source + offset), source);
            }
            while (source != _First);
        }
        return start;
    }

    /// <summary>
    /// Constructs one entry through CopyConstructChanNames. A null _Ptr does nothing; the finally block frees only if
    /// CopyConstructChanNames throws.
    /// </summary>
    internal static unsafe void ConstructNameAt(NativeOperators* _P, OldNewChanNames* _Ptr, OldNewChanNames* _Val)
    {
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            CopyConstructChanNames(_Ptr, _Val);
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
    /// Searches from the last element toward the first and returns the highest index where CompareCString
    /// yields 0, or -1 when the map is empty or nothing matches.
    /// </summary>
    internal static unsafe int FindLastIndexOf(IntMap* map, ResourceSlot* _Val)
    {
        // GetFirstPointer returns null for an empty map. The slot pointer is then computed only
        // when index is 0 or above, so null is never dereferenced.
        ResourceSlot* data = GetFirstPointer(map);
        uint first = *(uint*)((byte*)map + 4);
        int count = (first == 0) ? 0 : ((*(int*)((byte*)map + 8) - (int)first) >> 2);
        int index = count - 1;
        if (index >= 0)
        {
            // The search starts at the last slot. For example, a count of 3 starts at index 2 and
            // data+8, then moves back by 4 bytes per step.
            ResourceSlot* slot = (ResourceSlot*)((byte*)data + index * 4);
            do
            {
                if (CompareCString(slot, GetChars((CharData*)_Val)) == 0)
                {
                    return index;
                }
                index = index - 1;
                slot = (ResourceSlot*)((byte*)slot - 4);
            }
            while (index >= 0);
        }
        return -1;
    }

    /// <summary>
    /// Returns the begin pointer of a non-empty map, or null when the map is empty or unallocated.
    /// Two checks on the non-empty path call _invalid_parameter_noinfo if begin is not strictly
    /// below end.
    /// </summary>
    internal static unsafe ResourceSlot* GetFirstPointer(IntMap* map)
    {
        uint first = *(uint*)((byte*)map + 4);
        int empty = (first == 0 || ((*(int*)((byte*)map + 8) - (int)first) >> 2) == 0) ? 1 : 0;
        if (empty == 0)
        {
            ResourceSlot* begin = (ResourceSlot*)first;
            if (!(begin <= *(ResourceSlot**)((byte*)map + 8)))
            {
                _invalid_parameter_noinfo();
            }
            if (!(begin < *(ResourceSlot**)((byte*)map + 8)))
            {
                _invalid_parameter_noinfo();
            }
            return begin;
        }
        return null;
    }

    /// <summary>
    /// Orders the values at _First, _Mid and _Last through MedianOfThree. _Last is used as an
    /// element here, not as a one-past-end bound. Ranges longer than 40 elements take medians of
    /// three spread triples and then the median of those three medians. For example, a count of 47
    /// gives step 6, with triples (First, First+6, First+12), (Mid-6, Mid, Mid+6) and (Last-12,
    /// Last-6, Last). The middle results of these triples then go to the final MedianOfThree.
    /// </summary>
    internal static unsafe void SortPivotRange(ResourceSlot* _First, ResourceSlot* _Mid, ResourceSlot* _Last)
    {
        // The count is the pointer distance in 4-byte elements, so an inclusive range of n
        // elements gives n-1.
        int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
        if (40 < count)
        {
            uint step = (uint)((count + 1) / 8);
            ResourceSlot* firstMedian = (ResourceSlot*)((byte*)_First + (int)(step * 4));
            MedianOfThree(_First, firstMedian, (ResourceSlot*)((byte*)_First + (int)(step * 8)));
            MedianOfThree((ResourceSlot*)((byte*)_Mid - (int)(step * 4)), _Mid, (ResourceSlot*)((byte*)_Mid + (int)(step * 4)));
            ResourceSlot* lastMedian = (ResourceSlot*)((byte*)_Last - (int)(step * 4));
            MedianOfThree((ResourceSlot*)((byte*)_Last - (int)(step * 8)), lastMedian, _Last);
            MedianOfThree(firstMedian, _Mid, lastMedian);
        }
        else
        {
            MedianOfThree(_First, _Mid, _Last);
        }
    }

    /// <summary>
    /// Runs PopHeap repeatedly over a shrinking range. For example, 5 elements (20 bytes) get
    /// PopHeap calls at counts 5, 4, 3 and 2, which is four calls, and the loop stops when one
    /// element is left. The range is expected to be a heap already.
    /// </summary>
    internal static unsafe void HeapSortRange(ResourceSlot* _First, ResourceSlot* _Last)
    {
        int bytes = (int)((byte*)_Last - (byte*)_First);
        int count = bytes >> 2;
        if (1 < count)
        {
            do
            {
                // PopHeap runs over [First, Last) while more than one element remains; each pass then
                // drops the last slot from the range. Empty or single-element ranges do nothing.
                if (1 < count)
                {
                    PopHeap(_First, _Last, 0);
                }
                _Last = (ResourceSlot*)((byte*)_Last - 4);
                bytes = bytes - 4;
                count = bytes >> 2;
            }
            while (1 < count);
        }
    }

    /// <summary>
    /// Releases with an 8-byte offset, like the shared handles, and a null handle becomes 0.
    /// </summary>
    internal static unsafe void ReleaseWeakHandle(WeakHandle* handle)
    {
        uint target = *(uint*)handle;
        ReleaseRef((target != 0) ? (target + 8) : 0u);
    }

    /// <summary>
    /// Compares relatively when |x| is above tolerance, and absolutely otherwise. For example,
    /// x=1000, y=1000.5 and tol=0.001 give a relative gap of 0.0005, which is true. x=0.0005,
    /// y=0.0012 and tol=0.001 give an absolute gap of 0.0007, which is also true. A NaN x makes
    /// every comparison false, so the result is false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsApproximatelyEqual(double x, double y, double tolerance)
    {
        double absX = (x > 0.0) ? x : -x;
        if (absX > tolerance)
        {
            // With a non-negative tolerance, this branch is never reached with x equal to zero. If
            // the tolerance is negative, a zero x returns false here and is never used as a
            // divisor.
            if (x != 0.0)
            {
                // The difference is scaled by x, not by y, so swapping the arguments can change
                // the result.
                double relative = (x - y) / x;
                double absRelative = (relative > 0.0) ? relative : -relative;
                return (absRelative < tolerance);
            }
            return false;
        }
        double difference = x - y;
        double absDifference = (difference > 0.0) ? difference : -difference;
        return (absDifference < tolerance);
    }

    /// <summary>
    /// Self-assignment returns at once. An empty source clears through ClearInts; otherwise the data is
    /// copied in one of three ways depending on current size and capacity.
    /// </summary>
    internal static unsafe IntVectorBase* AssignIntVector(IntVectorBase* vector, IntVectorBase* _Right)
    {
        if (vector != _Right)
        {
            uint rightFirst = *(uint*)((byte*)_Right + 4);
            int rightLast = 0;
            int rightCount = 0;
            if (rightFirst != 0)
            {
                rightLast = *(int*)((byte*)_Right + 8);
                rightCount = (rightLast - (int)rightFirst) >> 2;
            }
            if (rightCount == 0)
            {
                ClearInts(vector);
                return vector;
            }
            uint first = *(uint*)((byte*)vector + 4);
            int count = (first == 0) ? 0 : ((*(int*)((byte*)vector + 8) - (int)first) >> 2);
            // Case one: the source fits in the current size. The source data overwrites the front
            // of the vector, and the end pointer is reset to begin + rightCount*4, which drops the
            // surplus elements.
            if ((uint)rightCount <= (uint)count)
            {
                CopyRangeBytes((int*)rightFirst, (int*)rightLast, (int*)first);
                uint copiedFirst = *(uint*)((byte*)_Right + 4);
                int copied = (copiedFirst == 0) ? 0 : ((*(int*)((byte*)_Right + 8) - (int)copiedFirst) >> 2);
                *(int*)((byte*)vector + 8) = copied * 4 + *(int*)((byte*)vector + 4);
            }
            else
            {
                // Case two: the source exceeds the current size but fits in the capacity. For
                // example, size 2, capacity 5 and a 4-element source: source[0..2) overwrites the
                // two existing slots, and source[2..4) is appended after the old end, so end
                // becomes begin+16.
                int capacity = (first == 0) ? 0 : ((*(int*)((byte*)vector + 12) - (int)first) >> 2);
                if ((uint)rightCount <= (uint)capacity)
                {
                    int* middle = (int*)(GetIntCount(vector) * 4 + rightFirst);
                    CopyRangeBytes((int*)rightFirst, middle, (int*)first);
                    *(int**)((byte*)vector + 8) = CopyRangeBytesTo(vector, middle, (int*)rightLast, *(int**)((byte*)vector + 8));
                }
                else
                {
                    // Case three: the capacity is too small, so the old block is freed and
                    // TryReserveInts sets up new storage sized to the source. The elements are
                    // copied only if that reservation reports success.
                    if (first != 0)
                    {
                        delete((void*)first);
                    }
                    if (TryReserveInts(vector, GetIntCount(_Right)))
                    {
                        *(int**)((byte*)vector + 8) = CopyRangeBytesTo(vector, *(int**)((byte*)_Right + 4), *(int**)((byte*)_Right + 8), *(int**)((byte*)vector + 4));
                    }
                }
            }
        }
        return vector;
    }

    /// <summary>
    /// Copies 4-byte elements with memmove_s, so overlapping ranges are handled. The destination
    /// size passed is exactly the byte count. It returns _Dest + count*4, and an empty range copies
    /// nothing but still returns _Dest.
    /// </summary>
    internal static unsafe int* CopyRangeBytes(int* _First, int* _Last, int* _Dest)
    {
        int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
        int bytes = count * 4;
        int* result = (int*)((byte*)_Dest + bytes);
        if (count > 0)
        {
            memmove_s((void*)_Dest, (uint)bytes, (void*)_First, (uint)bytes);
        }
        return result;
    }

    /// <summary>
    /// Behaves like CopyRangeBytes and is used to fill uninitialised space past the current end.
    /// The vector argument is not read.
    /// </summary>
    internal static unsafe int* CopyRangeBytesTo(IntVectorBase* vector, int* _First, int* _Last, int* _Ptr)
    {
        uint count = (uint)(((byte*)_Last - (byte*)_First) >> 2);
        int bytes = (int)count * 4;
        int* result = (int*)((byte*)_Ptr + bytes);
        if (count > 0)
        {
            memmove_s((void*)_Ptr, (uint)bytes, (void*)_First, (uint)bytes);
        }
        return result;
    }

    /// <summary>
    /// Frees the tag block if one exists and zeroes the begin, end and capacity pointers, leaving
    /// the vector empty and unallocated.
    /// </summary>
    internal static unsafe void ReleaseKidTagStorage(KidTagVector* vector)
    {
        void** firstField = (void**)((byte*)vector + 4);
        void* _Ptr = *firstField;
        if (_Ptr != null)
        {
            delete(_Ptr);
        }
        *(int*)firstField = 0;
        *(int*)((byte*)vector + 8) = 0;
        *(int*)((byte*)vector + 12) = 0;
    }

    /// <summary>
    /// Counts 4-byte pointer elements, and a null begin gives 0.
    /// </summary>
    internal static unsafe uint CountPointerElements(PointerBuffer* buffer)
    {
        uint first = *(uint*)((byte*)buffer + 4);
        return (uint)((first == 0) ? 0 : ((*(int*)((byte*)buffer + 8) - (int)first) >> 2));
    }

    /// <summary>
    /// Frees the shape-pointer block through delete. The shapes the pointers refer to are not
    /// touched.
    /// </summary>
    internal static unsafe void DeallocateShapes(NativeValue2* allocator, Shape** _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Follows the same three-way copy as AssignIntVector, with 4-byte KidTag elements.
    /// </summary>
    internal static unsafe KidTagList* AssignKidTagList(KidTagList* list, KidTagList* _Right)
    {
        // Assigning a list to itself leaves it unchanged and returns it.
        if (list != _Right)
        {
            uint rightFirst = *(uint*)((byte*)_Right + 4);
            int rightLast = 0;
            int rightCount = 0;
            if (rightFirst != 0)
            {
                rightLast = *(int*)((byte*)_Right + 8);
                rightCount = (rightLast - (int)rightFirst) >> 2;
            }
            if (rightCount == 0)
            {
                ClearKidTags(list);
                return list;
            }
            uint first = *(uint*)((byte*)list + 4);
            int count = (first == 0) ? 0 : ((*(int*)((byte*)list + 8) - (int)first) >> 2);
            if ((uint)rightCount <= (uint)count)
            {
                // Case one copies over the existing tags and truncates the end to begin +
                // rightCount*4.
                UninitCopyTags((KidTag*)rightFirst, (KidTag*)rightLast, (KidTag*)first);
                uint copiedFirst = *(uint*)((byte*)_Right + 4);
                int copied = (copiedFirst == 0) ? 0 : ((*(int*)((byte*)_Right + 8) - (int)copiedFirst) >> 2);
                *(int*)((byte*)list + 8) = copied * 4 + *(int*)((byte*)list + 4);
            }
            else
            {
                int capacity = (first == 0) ? 0 : ((*(int*)((byte*)list + 12) - (int)first) >> 2);
                // Case two overwrites the existing tags with the first part of the source, then
                // appends the rest past the old end through UninitCopyKidTags.
                if ((uint)rightCount <= (uint)capacity)
                {
                    KidTag* middle = (KidTag*)(GetTagCount(list) * 4 + rightFirst);
                    UninitCopyTags((KidTag*)rightFirst, middle, (KidTag*)first);
                    *(KidTag**)((byte*)list + 8) = UninitCopyKidTags(list, middle, (KidTag*)rightLast, *(KidTag**)((byte*)list + 8));
                }
                else
                {
                    // Case three frees the old block, reserves storage for the source count, and
                    // copies only if that reservation succeeds.
                    if (first != 0)
                    {
                        delete((void*)first);
                    }
                    if (TryReserveTags(list, GetTagCount(_Right)))
                    {
                        *(KidTag**)((byte*)list + 8) = UninitCopyKidTags(list, *(KidTag**)((byte*)_Right + 4), *(KidTag**)((byte*)_Right + 8), *(KidTag**)((byte*)list + 4));
                    }
                }
            }
        }
        return list;
    }

    /// <summary>
    /// Empties the list without freeing its block. After two ordering checks, a non-empty list has
    /// its end set to the pointer returned by UninitCopyTags. The source range given to that call
    /// is [end, end), which holds no elements.
    /// </summary>
    internal static unsafe void ClearKidTags(KidTagList* list)
    {
        KidTag* last = *(KidTag**)((byte*)list + 8);
        if (!(*(KidTag**)((byte*)list + 4) <= last))
        {
            _invalid_parameter_noinfo();
        }
        KidTag* first = *(KidTag**)((byte*)list + 4);
        if (!(first <= *(KidTag**)((byte*)list + 8)))
        {
            _invalid_parameter_noinfo();
        }
        if (first != last)
        {
            *(KidTag**)((byte*)list + 8) = UninitCopyTags(last, *(KidTag**)((byte*)list + 8), first);
        }
    }

    /// <summary>
    /// Writes the value only if it differs, and returns whether a write happened. Callers can use
    /// the result as a change flag.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AssignIntIfChanged(IntHolder* holder, int* _Right)
    {
        int value = *_Right;
        if (*(int*)holder == value)
        {
            return false;
        }
        *(int*)holder = value;
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool InsertPointerIfAbsent(PointerSet* set, ResourceSlot* _Right)
    {
        // CompareCString returning 0 means the item is already present; nothing is added and false is
        // returned.
        if (CompareCString((ResourceSlot*)set, GetChars((CharData*)_Right)) == 0)
        {
            return false;
        }
        AssignCString((ResourceSlot*)set, _Right);
        return true;
    }

    /// <summary>
    /// Compares and copies the raw byte, so any two different non-zero bytes still count as a
    /// change.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AssignBoolIfChanged(BoolHolder* holder, bool* _Right)
    {
        byte value = *(byte*)_Right;
        if (*(byte*)holder == value)
        {
            return false;
        }
        *(byte*)holder = value;
        return true;
    }

    /// <summary>
    /// Compares exactly 7 bytes starting at each pointer. Identical pointers return true without
    /// reading memory. For example, inputs that first differ at byte 3 return false after four
    /// comparisons.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ArePrefixBytesEqual(units.Space* _First1, units.Space* _First2)
    {
        if (_First1 == _First2)
        {
            return true;
        }
        sbyte* left = (sbyte*)_First1;
        int index = 0;
        // A single offset from the left pointer reaches the matching byte on the right, so only
        // one pointer has to advance.
        long offset = (byte*)_First2 - (byte*)_First1;
        do
        {
            if (*left != *(left + offset))
            {
                return false;
            }
            index++;
            left++;
        }
        while (index < 7);
        return true;
    }

    /// <summary>
    /// Frees the text block and zeroes all three header pointers, in the same pattern as
    /// ReleaseBufferAndReset.
    /// </summary>
    internal static unsafe void ReleaseTextBuffer(TextBuffer* buffer)
    {
        void** firstField = (void**)((byte*)buffer + 4);
        void* _Ptr = *firstField;
        if (_Ptr != null)
        {
            delete(_Ptr);
        }
        *(int*)firstField = 0;
        *(int*)((byte*)buffer + 8) = 0;
        *(int*)((byte*)buffer + 12) = 0;
    }

    /// <summary>
    /// Builds a managed array with one string per 4-byte slot. The array length comes from the
    /// header's span, and the loop is bounded by GetIntMapSize. An empty vector yields an empty
    /// array.
    /// </summary>
    internal static unsafe string[] ToStringArray(StringVector* vector)
    {
        uint first = *(uint*)((byte*)vector + 4);
        int count = (first == 0) ? 0 : ((*(int*)((byte*)vector + 8) - (int)first) >> 2);
        string[] strings = new string[count];
        int index = 0;
        if (0 < GetIntMapSize((IntMap*)vector))
        {
            do
            {
                // The header is read again and the position checked on every pass, as checked
                // element access does.
                first = *(uint*)((byte*)vector + 4);
                if (first == 0 || (uint)index >= (uint)((*(int*)((byte*)vector + 8) - (int)first) >> 2))
                {
                    _invalid_parameter_noinfo();
                }
                ResourceSlot* slot = (ResourceSlot*)(index * 4 + *(int*)((byte*)vector + 4));
                // Each slot is turned into a managed string from the character pointer returned by
                // GetChars.
                strings[index] = new string(GetChars((CharData*)slot));
                index++;
            }
            while (index < GetIntMapSize((IntMap*)vector));
        }
        return strings;
    }

    /// <summary>
    /// Destroys the cursor through its base iterator layout.
    /// </summary>
    internal static unsafe void DestroyAllSubjectsCursor(AllSubjectsCursor* cursor)
    {
        DestroyBaseAllSubjectsItr((BaseAllSubjectsItr*)cursor);
    }

    /// <summary>
    /// Destroys the enumerator through its base iterator layout.
    /// </summary>
    internal static unsafe void DestroyAllSubjectsEnumerator(AllSubjectsEnumerator* enumerator)
    {
        DestroyBaseAllSubjectsItr((BaseAllSubjectsItr*)enumerator);
    }

    /// <summary>
    /// Destroys the range through its base iterator layout.
    /// </summary>
    internal static unsafe void DestroyAllSubjectsRange(AllSubjectsRange* range)
    {
        DestroyBaseAllSubjectsItr((BaseAllSubjectsItr*)range);
    }

    /// <summary>
    /// Same three-way copy as AssignIntVector, with ClearTypes clearing when the source is empty.
    /// </summary>
    internal static unsafe StringList* AssignStringList(StringList* list, StringList* _Right)
    {
        if (list != _Right)
        {
            uint rightFirst = *(uint*)((byte*)_Right + 4);
            int rightLast = 0;
            int rightCount = 0;
            if (rightFirst != 0)
            {
                rightLast = *(int*)((byte*)_Right + 8);
                rightCount = (rightLast - (int)rightFirst) >> 2;
            }
            if (rightCount == 0)
            {
                ClearTypes(list);
                return list;
            }
            uint first = *(uint*)((byte*)list + 4);
            int count = (first == 0) ? 0 : ((*(int*)((byte*)list + 8) - (int)first) >> 2);
            if ((uint)rightCount <= (uint)count)
            {
                // Case one copies pointers front to back over the existing elements and then
                // truncates the end.
                CopyForwardPointers((str.Type*)rightFirst, (str.Type*)rightLast, (str.Type*)first);
                uint copiedFirst = *(uint*)((byte*)_Right + 4);
                int copied = (copiedFirst == 0) ? 0 : ((*(int*)((byte*)_Right + 8) - (int)copiedFirst) >> 2);
                *(int*)((byte*)list + 8) = copied * 4 + *(int*)((byte*)list + 4);
            }
            else
            {
                int capacity = (first == 0) ? 0 : ((*(int*)((byte*)list + 12) - (int)first) >> 2);
                // Case two copies the first CountStrings(list) source pointers over the current
                // elements, then appends the rest through UninitCopyTypes.
                if ((uint)rightCount <= (uint)capacity)
                {
                    str.Type* middle = (str.Type*)(CountStrings(list) * 4 + rightFirst);
                    CopyForwardPointers((str.Type*)rightFirst, middle, (str.Type*)first);
                    *(str.Type**)((byte*)list + 8) = UninitCopyTypes(list, middle, (str.Type*)rightLast, *(str.Type**)((byte*)list + 8));
                }
                else
                {
                    // Case three frees the block, calls AllocateStrings for the source count
                    // (which zeroes the header first), and copies only on success.
                    if (first != 0)
                    {
                        delete((void*)first);
                    }
                    if (AllocateStrings(list, CountStrings(_Right)))
                    {
                        *(str.Type**)((byte*)list + 8) = UninitCopyTypes(list, *(str.Type**)((byte*)_Right + 4), *(str.Type**)((byte*)_Right + 8), *(str.Type**)((byte*)list + 4));
                    }
                }
            }
        }
        return list;
    }

    /// <summary>
    /// Returns true when the begin pointer is null or the end equals the begin.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStringListEmpty(StringList* list)
    {
        uint first = *(uint*)((byte*)list + 4);
        int empty = (first == 0 || ((*(int*)((byte*)list + 8) - (int)first) >> 2) == 0) ? 1 : 0;
        return empty != 0;
    }

    /// <summary>
    /// Checked access to a 4-byte element. For example, _Pos 1 resolves to begin+4, and any
    /// position on an empty list calls _invalid_parameter_noinfo.
    /// </summary>
    internal static unsafe str.Type* GetStringAt(StringList* list, uint _Pos)
    {
        uint first = *(uint*)((byte*)list + 4);
        if (first == 0 || _Pos >= (uint)((*(int*)((byte*)list + 8) - (int)first) >> 2))
        {
            _invalid_parameter_noinfo();
        }
        return (str.Type*)(_Pos * 4 + *(uint*)((byte*)list + 4));
    }

    /// <summary>
    /// Uses double equality. That makes 0.0 and -0.0 equal, so no write occurs between them, and a
    /// NaN never equals anything, so a NaN stored or incoming always writes and returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AssignDoubleIfChanged(DoubleHolder* holder, double* _Right)
    {
        if (*(double*)holder == *_Right)
        {
            return false;
        }
        *(double*)holder = *_Right;
        return true;
    }

    /// <summary>
    /// Counts 4-byte elements from the header, and a null begin gives 0.
    /// </summary>
    internal static unsafe uint CountStrings(StringList* list)
    {
        uint first = *(uint*)((byte*)list + 4);
        return (uint)((first == 0) ? 0 : ((*(int*)((byte*)list + 8) - (int)first) >> 2));
    }

    /// <summary>
    /// Follows the AllocateNames pattern with 4-byte elements. For example, a capacity of 10 puts
    /// the capacity pointer at buffer+40.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocateStrings(StringList* list, uint _Capacity)
    {
        *(int*)((byte*)list + 4) = 0;
        *(int*)((byte*)list + 8) = 0;
        *(int*)((byte*)list + 12) = 0;
        if (_Capacity == 0)
        {
            return false;
        }
        // Capacities above this limit call ThrowTypeVectorTooLong before AllocateTypes allocates.
        if (1073741823u < _Capacity)
        {
            ThrowTypeVectorTooLong();
        }
        str.Type* buffer = AllocateTypes((NativeValue3*)list, _Capacity);
        *(str.Type**)((byte*)list + 4) = buffer;
        *(str.Type**)((byte*)list + 8) = buffer;
        *(str.Type**)((byte*)list + 12) = (str.Type*)((byte*)buffer + _Capacity * 4);
        return true;
    }

    /// <summary>
    /// Frees the pointer block through delete without touching the objects the pointers refer to.
    /// </summary>
    internal static unsafe void DeallocateStrings(NativeValue3* allocator, str.Type* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Copies 4-byte values front to back and returns _Dest plus the copied byte count. Overlap is
    /// handled only when the destination lies below the source.
    /// </summary>
    internal static unsafe str.Type* CopyForwardPointers(str.Type* _First, str.Type* _Last, str.Type* _Dest)
    {
        str.Type* end = (str.Type*)((byte*)_Dest + (((byte*)_Last - (byte*)_First) >> 2) * 4);
        str.Type* source = _First;
        if (_First != _Last)
        {
            long offset = (byte*)_Dest - (byte*)_First;
            do
            {
                *(int*)((byte*)source + offset) = *(int*)source;
                source = (str.Type*)((byte*)source + 4);
            }
            while (source != _Last);
        }
        return end;
    }

    /// <summary>
    /// Copies back to front so that a move to higher, overlapping addresses keeps its source. It
    /// returns the start of the moved range, _Dest minus the span rounded down to whole elements.
    /// </summary>
    internal static unsafe str.Type* MoveBackwardPointers(str.Type* _First, str.Type* _Last, str.Type* _Dest)
    {
        str.Type* start = (str.Type*)((byte*)_Dest - ((((byte*)_Last - (byte*)_First) >> 2) << 2));
        str.Type* source = _Last;
        if (_First != _Last)
        {
            long offset = (byte*)_Dest - (byte*)_Last;
            do
            {
                source = (str.Type*)((byte*)source - 4);
                *(int*)((byte*)source + offset) = *(int*)source;
            }
            while (source != _First);
        }
        return start;
    }

    /// <summary>
    /// Frees the subject block and zeroes the header. The slots are not passed to ReleaseRef here,
    /// so any references they hold must be released beforehand.
    /// </summary>
    internal static unsafe void ReleaseSubjectStorage(SubjectVector* vector)
    {
        int* firstField = (int*)((byte*)vector + 4);
        void* first = (void*)*firstField;
        if (first != null)
        {
            delete(first);
        }
        *firstField = 0;
        *(int*)((byte*)vector + 8) = 0;
        *(int*)((byte*)vector + 12) = 0;
    }

    /// <summary>
    /// Frees the slot block through delete. The _Count and allocator arguments are not used.
    /// </summary>
    internal static unsafe void DeallocateNamedSubjects(NativeStateA* _P, NamedSubject** _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }
}
