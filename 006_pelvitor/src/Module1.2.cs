internal partial class Module1
{
    /// <summary>
    /// Forwards to FreeVectorStorage, so disposing a vector and freeing its storage are the same
    /// operation.
    /// </summary>
    internal static unsafe void DisposeVector(std.bk* vector)
    {
        FreeVectorStorage(vector);
        return;
    }

    /// <summary>
    /// The vector is three 32-bit words: first-element pointer at offset 0, end pointer at 4, and
    /// end-of-capacity pointer at 8. Each element is a 28-byte XString. The three words are zeroed
    /// whether or not a buffer existed, so calling this twice is harmless.
    /// </summary>
    internal static unsafe void FreeVectorStorage(std.bk* vector)
    {
        // A zero begin pointer means no buffer is held, so the cleanup is skipped and only the
        // three words are zeroed below.
        if (*(int*)vector != 0)
        {
            cpx((std._Container_base0*)vector);
            pelvitor.XString* current;
            // With 28-byte elements, a vector holding 3 strings has end = begin + 84, so the walk
            // below takes three steps.
            pelvitor.XString* last = (pelvitor.XString*)*(int*)((nint)vector + 4);
            current = (pelvitor.XString*)*(int*)vector;
            if ((nint)current != (nint)last)
            {
                do
                {
                    // Each element is handed to cqh one by one, and only afterwards is the whole
                    // buffer released in a single delete.
                    cqh(current);
                    current = (pelvitor.XString*)((nint)current + 28);
                }
                while ((nint)current != (nint)last);
            }
            // Elements must be processed before this line; once the buffer is deleted their memory
            // can no longer be touched.
            delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
    }

    /// <summary>
    /// Copy-constructs a new XString in the slot at the current end pointer, then advances end by
    /// 28 bytes. Growth goes through ber when the vector is full. A value that lives inside the
    /// vector itself gets separate handling so that the copy reads the right element.
    /// </summary>
    internal static unsafe void AppendString(std.bk* vector, pelvitor.XString* _Val)
    {
        pelvitor.XString* slot, aliasSlot;
        uint last = (uint)(*(int*)((nint)vector + 4));
        int isInside;
        // The test is begin <= _Val < end. The end pointer is exclusive, so a _Val equal to end
        // counts as outside.
        if (!((nuint)(nint)_Val >= last) && !((uint)(*(int*)vector) > (nuint)(nint)_Val))
        {
            isInside = 1;
        }
        else
        {
            isInside = 0;
        }
        pelvitor.XString* guard;
        if ((byte)isInside != 0)
        {
            // The position is stored as an index, not a pointer. The source is then rebuilt from
            // the begin pointer after ber runs, so it stays correct even if ber changes the
            // storage. Example: begin 0x1000 and _Val 0x1038 give 56 / 28 = 2.
            nint index = ((nint)_Val - *(int*)vector) / 28;
            // End equal to end-of-capacity means there is no free slot, so ber is asked for room
            // for one more element before anything is written.
            if ((int)last == *(int*)((nint)vector + 8))
            {
                ber(vector, 1u);
            }
            pelvitor.XString* aliasGuard;
            // This re-reads the begin pointer after the possible ber call. With index 2, the
            // source is begin + 56.
            pelvitor.XString* source = (pelvitor.XString*)(index * 28 + *(int*)vector);
            // The first unconstructed slot is the current end pointer, read again because ber may
            // have changed it.
            aliasSlot = (pelvitor.XString*)*(int*)((nint)vector + 4);
            aliasGuard = aliasSlot;
            // If cqb throws, the flag stays false and the finally block calls the two-pointer
            // delete. That delete is defined at the end of this group and does nothing, so the
            // exception simply propagates and end is not advanced.
            bool constructed = false;
            try
            {
                // A null slot skips construction but is still marked as constructed, so end
                // advances by 28 either way.
                if (aliasSlot != null)
                {
                    cqb(aliasSlot, source);
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)aliasGuard, (void*)aliasSlot);
                }
            }
            *(int*)((nint)vector + 4) = *(int*)((nint)vector + 4) + 28;
        }
        else
        {
            // Here _Val is not inside the vector, so it is copied directly and no index
            // bookkeeping is needed.
            if ((int)last == *(int*)((nint)vector + 8))
            {
                ber(vector, 1u);
            }
            // This reads the end pointer after the possible ber call; that address is the slot the
            // new element is built in.
            slot = (pelvitor.XString*)*(int*)((nint)vector + 4);
            guard = slot;
            bool constructed = false;
            try
            {
                if (slot != null)
                {
                    cqb(slot, _Val);
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)guard, (void*)slot);
                }
            }
            *(int*)((nint)vector + 4) = *(int*)((nint)vector + 4) + 28;
        }
        return;
    }

    /// <summary>
    /// The allocator and the count are ignored; only the pointer is released with delete.
    /// </summary>
    internal static unsafe void DeallocateSingle(std.bl* allocator, pelvitor.XString* _Ptr, uint count)
    {
        delete((void*)_Ptr);
        return;
    }

    /// <summary>
    /// Builds a copy of _Src at _Pdest with cqb, using the same guard pattern as AppendString. A
    /// null destination is skipped, and a throwing cqb leads only to the empty two-pointer delete.
    /// </summary>
    internal static unsafe void ConstructAt(std.bl* _Alval, pelvitor.XString* _Pdest, pelvitor.XString* _Src)
    {
        pelvitor.XString* guard = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                cqb(_Pdest, _Src);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)guard, (void*)_Pdest);
            }
        }
        return;
    }

    /// <summary>
    /// The allocator passed to bew sits at offset 12 of the vector. The tag value only picks the
    /// overload; whatever bew returns is passed straight back.
    /// </summary>
    internal static unsafe pelvitor.XString* InsertWithPosition(std.bk* vector, pelvitor.XString* _First, pelvitor.XString* _Last, pelvitor.XString* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag();
        return bew(_First, _Last, _Ptr, (std.bl*)((nint)vector + 12), 0, tag);
    }

    /// <summary>
    /// This two-pointer overload frees nothing. The construct-with-guard blocks in this group rely
    /// on that when cqb throws.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place)
    {
        return;
    }

    /// <summary>
    /// The string layout is: a 16-byte area at offset 0 that holds either the characters inline or
    /// a heap pointer, the length at 16, and the capacity at 20. A capacity of 15 with a zero first
    /// byte is the empty inline state. The four-argument Assign then gets position 0 and count
    /// uint.MaxValue.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal static unsafe std.StringBase* InitializeFrom(std.StringBase* str, std.StringBase* _Right)
    {
        *(int*)((nint)str + 20) = 15;
        *(int*)((nint)str + 16) = 0;
        *(sbyte*)str = 0;
        Assign(str, _Right, 0u, uint.MaxValue);
        return str;
    }

    /// <summary>
    /// A capacity of 16 or more means the first word is a heap pointer, which must be freed before
    /// the inline empty state is restored. Below 16 the characters are inline and nothing is freed.
    /// </summary>
    internal static unsafe void ResetToEmpty(std.StringBase* str)
    {
        if (16u <= (uint)(*(int*)((nint)str + 20)))
        {
            delete((void*)*(int*)str);
        }
        *(int*)((nint)str + 20) = 15;
        *(int*)((nint)str + 16) = 0;
        *(sbyte*)str = 0;
        return;
    }

    /// <summary>
    /// Only zeroes the stored pointer without freeing it, so ownership of the old buffer passes to
    /// whoever read it first.
    /// </summary>
    internal static unsafe PointerHolder* ClearPointer(PointerHolder* holder)
    {
        *(int*)holder = 0;
        return holder;
    }

    /// <summary>
    /// Frees the held pointer with eomFree but leaves the stored value unchanged. Callers must not
    /// free it again or read through it afterwards.
    /// </summary>
    internal static unsafe void ReleaseMemory(PointerHolder* holder)
    {
        eomFree((void*)*(int*)holder);
        return;
    }

    /// <summary>
    /// The holder's first word is the pointer itself, so the holder's address is also the address
    /// of that pointer and can be written through.
    /// </summary>
    internal static unsafe sbyte** AsPointerRef(PointerHolder* holder)
    {
        return (sbyte**)holder;
    }

    /// <summary>
    /// Storing the same pointer again does nothing. Otherwise the old buffer is freed with eomFree
    /// before the new one is stored, so the holder owns at most one buffer at a time.
    /// </summary>
    internal static unsafe PointerHolder* SetPointer(PointerHolder* holder, sbyte* pPtr)
    {
        uint current = (uint)(*(int*)holder);
        if (!((int)current == (nint)pPtr))
        {
            eomFree((void*)current);
            *(int*)holder = (int)pPtr;
        }
        return holder;
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPointerEqual(PointerHolder* holder, sbyte* pRhs)
    {
        // Compares the stored 32-bit value with pRhs; nothing is dereferenced.
        return (byte)(*(int*)holder == (nint)pRhs ? 1 : 0) != 0;
    }

    /// <summary>
    /// There is nothing to tear down, so the body is empty.
    /// </summary>
    internal static unsafe void DestroyFlag(std._Bool_struct* flag)
    {
        return;
    }

    /// <summary>
    /// The runtime_error is passed to cqg through its std.exception base; the same path is used for
    /// the boost format errors further down.
    /// </summary>
    internal static unsafe void DestroyRuntimeError(std.runtime_error* error)
    {
        cqg((std.exception*)error);
        return;
    }

    /// <summary>
    /// Returns true only when _Ptr points at a character of the current text, begin &lt;= _Ptr &lt;
    /// begin + length. A null pointer is always false. Example: for an inline string of length 5 at
    /// address A, A+4 is inside, but A+5 (the terminator) is not.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPointerInside(std.StringBase* str, sbyte* _Ptr)
    {
        if (_Ptr != null)
        {
            sbyte* end, begin;
            uint capacity = (uint)(*(int*)((nint)str + 20));
            // The data address depends on the capacity mode: heap pointer at 16 or more, inline
            // bytes below.
            if (16u <= capacity)
            {
                begin = (sbyte*)*(int*)str;
            }
            else
            {
                begin = (sbyte*)str;
            }
            if ((nuint)(nint)_Ptr >= (nuint)(nint)begin)
            {
                if (16u <= capacity)
                {
                    end = (sbyte*)*(int*)str;
                }
                else
                {
                    end = (sbyte*)str;
                }
                if ((nuint)(*(int*)((nint)str + 16) + (nint)end) > (nuint)(nint)_Ptr)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Starts from the empty inline state, measures the zero-terminated input, and passes pointer
    /// and length to the three-argument Assign. Example: "abc" moves end forward three times, so
    /// the length is 3. An empty input skips the loop and gives length 0.
    /// </summary>
    internal static unsafe std.StringBase* InitializeFrom(std.StringBase* str, sbyte* _Ptr)
    {
        *(int*)((nint)str + 20) = 15;
        *(int*)((nint)str + 16) = 0;
        *(sbyte*)str = 0;
        sbyte* end = _Ptr;
        // The first byte is checked before the do/while so that an empty input is not scanned past
        // its terminator.
        if (*_Ptr != 0)
        {
            do
            {
                end = (sbyte*)((nint)end + 1);
            }
            while (*end != 0);
        }
        int length = (int)((nint)end - (nint)_Ptr);
        Assign(str, _Ptr, (uint)length);
        return str;
    }

    /// <summary>
    /// Moves _Right into str. Assigning a string to itself does nothing. The old heap buffer of str
    /// is freed first. An inline _Right is copied byte by byte, and a heap _Right has its pointer
    /// taken over and cleared. Afterwards _Right has length 0 and capacity 0.
    /// </summary>
    internal static unsafe std.StringBase* Assign(std.StringBase* str, std.StringBase* _Right)
    {
        if ((nint)str != (nint)_Right)
        {
            if (16u <= (uint)(*(int*)((nint)str + 20)))
            {
                delete((void*)*(int*)str);
            }
            *(int*)((nint)str + 20) = 15;
            *(int*)((nint)str + 16) = 0;
            *(sbyte*)str = 0;
            // An inline source has its length plus 1 bytes copied, so the terminator comes along.
            // A length of 5 copies 6 bytes.
            if ((uint)(*(int*)((nint)_Right + 20)) < 16u)
            {
                memmove((void*)str, (void*)_Right, (uint)(*(int*)((nint)_Right + 16) + 1));
            }
            else
            {
                *(int*)str = *(int*)_Right;
                *(int*)_Right = 0;
            }
            *(int*)((nint)str + 16) = *(int*)((nint)_Right + 16);
            *(int*)((nint)str + 20) = *(int*)((nint)_Right + 20);
            *(int*)((nint)_Right + 16) = 0;
            *(int*)((nint)_Right + 20) = 0;
        }
        return str;
    }

    /// <summary>
    /// The holder is a count at offset 0 and an array pointer at offset 4, with 8-byte entries. crr
    /// gets the address of each entry in turn (entry 2 is at array + 16). The array is then freed
    /// with eomFree even when the count is 0.
    /// </summary>
    internal static unsafe void FreeItemArray(ItemArrayHolder* holder)
    {
        uint index = 0u;
        if (0u < (uint)(*(int*)holder))
        {
            ItemArrayHolder* items = (ItemArrayHolder*)((nint)holder + 4);
            do
            {
                crr((int)(index * 8u) + *(int*)items);
                index = index + 1u;
            }
            while (index < (uint)(*(int*)holder));
        }
        eomFree((void*)*(int*)((nint)holder + 4));
        return;
    }

    /// <summary>
    /// Frees the buffer stored at offset 4 with eomFree and leaves the stored pointer unchanged.
    /// </summary>
    internal static unsafe void FreeOwnedBuffer(BufferOwner* owner)
    {
        eomFree((void*)*(int*)((nint)owner + 4));
        return;
    }

    /// <summary>
    /// Closes the file whose handle is at offset 84. The return value is the stream on success and
    /// null if there was no handle, if bhn failed, or if fclose failed. The flag bytes, crh, the
    /// handle and the fields at 76 and 68 are reset on every path, open or not.
    /// </summary>
    internal static unsafe std.ff* CloseStream(std.ff* stream)
    {
        std.ff* result = stream;
        if (*(int*)((nint)stream + 84) == 0)
        {
            result = null;
        }
        else
        {
            // A failed bhn only sets the result to null; fclose still runs afterwards, so the
            // handle is not left open.
            if (!bhn(stream))
            {
                result = null;
            }
            if (fclose(*(int*)((nint)stream + 84)) != 0)
            {
                result = null;
            }
        }
        *(sbyte*)((nint)stream + 80) = 0;
        *(sbyte*)((nint)stream + 73) = 0;
        crh((std.df*)stream);
        *(int*)((nint)stream + 84) = 0;
        *(int*)((nint)stream + 76) = zd;
        *(int*)((nint)stream + 68) = 0;
        return result;
    }

    /// <summary>
    /// Forwards the facet to cpg.
    /// </summary>
    internal static unsafe void DestroyFacet(std.locale.facet* facet)
    {
        cpg(facet);
        return;
    }

    /// <summary>
    /// Same scheme as ResetToEmpty, but with 2-byte characters. The 16-byte inline area holds 7
    /// characters plus a terminator, so the heap threshold is 8 and the empty capacity is 7. The
    /// terminator is written as a short.
    /// </summary>
    internal static unsafe void ResetShortString(std.NativeStringBuffer* str)
    {
        if (8u <= (uint)(*(int*)((nint)str + 20)))
        {
            delete((void*)*(int*)str);
        }
        *(int*)((nint)str + 20) = 7;
        *(int*)((nint)str + 16) = 0;
        *(short*)str = 0;
        return;
    }

    /// <summary>
    /// Returns the pointer stored in the holder's first word without checking or changing it.
    /// </summary>
    internal static unsafe brametra.eai.basket.IArticleItem2* ReadArticleItem(ArticleItemHolder* holder)
    {
        return (brametra.eai.basket.IArticleItem2*)*(int*)holder;
    }

    /// <summary>
    /// Identical to ReadArticleItem: it reads the same first word.
    /// </summary>
    internal static unsafe brametra.eai.basket.IArticleItem2* ReadArticleItemAlt(ArticleItemHolder* holder)
    {
        return (brametra.eai.basket.IArticleItem2*)*(int*)holder;
    }

    /// <summary>
    /// Returns the held pointer without touching ownership.
    /// </summary>
    internal static unsafe sbyte* GetBufferPointer(PointerHolder* holder)
    {
        return (sbyte*)*(int*)holder;
    }

    /// <summary>
    /// Compares _Count bytes as unsigned values and returns -1, 0 or 1 at the first difference.
    /// Example: "abc" and "abd" with count 3 give -1 at the third byte. A count of 0 gives 0.
    /// Because the bytes are read unsigned, 0x80 sorts above 0x7F.
    /// </summary>
    internal static unsafe int CompareCharRanges(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        int result = 0;
        uint remaining = _Count;
        sbyte* current = _First2;
        // Only the second pointer moves; the first range is reached through this fixed distance,
        // so both advance together.
        int offset = (int)((nint)_First1 - (nint)_First2);
        while (remaining != 0u)
        {
            byte left = *(byte*)(offset + (nint)current);
            byte right = *(byte*)current;
            if (left < right)
            {
                result = -1;
                break;
            }
            if (left > right)
            {
                result = 1;
                break;
            }
            remaining = remaining - 1u;
            current = (sbyte*)((nint)current + 1);
        }
        return result;
    }

    /// <summary>
    /// Picks the data address of _Right by its capacity mode and has bin compare all of _Left
    /// against it. Any nonzero result means not equal.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqualStrings(std.StringBase* _Left, std.StringBase* _Right)
    {
        sbyte* rightData;
        uint rightLength = (uint)(*(int*)((nint)_Right + 16));
        if (16u <= (uint)(*(int*)((nint)_Right + 20)))
        {
            rightData = (sbyte*)*(int*)_Right;
        }
        else
        {
            rightData = (sbyte*)_Right;
        }
        return bin(_Left, 0u, (uint)(*(int*)((nint)_Left + 16)), rightData, rightLength) != 0;
    }

    /// <summary>
    /// The three CalcEntry blocks sit 32 bytes apart at offsets 16, 48 and 80 of the item. Each one
    /// is converted with cay into the Relative, Single and Total fields.
    /// </summary>
    internal static unsafe pelvitor.plugin.BasketCalcItem ToBasketCalcItem(brametra.eai.util.ECalcItem* pItem)
    {
        pelvitor.plugin.BasketCalcItem item = new pelvitor.plugin.BasketCalcItem();
        item.Relative = cay((brametra.eai.basket.CalcEntry*)((nint)pItem + 16));
        item.Single = cay((brametra.eai.basket.CalcEntry*)((nint)pItem + 48));
        item.Total = cay((brametra.eai.basket.CalcEntry*)((nint)pItem + 80));
        return item;
    }

    internal static unsafe void FreeBuffer(BufferHolder* holder)
    {
        eomFree((void*)*(int*)((nint)holder + 4));
        return;
    }

    /// <summary>
    /// The plugin's managed object is reached through the GCHandle word at offset 184, which
    /// SetPlugin fills.
    /// </summary>
    internal static unsafe global::BriteMex.Plugin GetPlugin(pelvitor.plugin.PluginImpl* plugin)
    {
        return GetHandleTarget((PluginHandle*)((nint)plugin + 184));
    }

    /// <summary>
    /// Increments the counter at offset 4 with eprAtomicIncrement and returns its result cast to
    /// uint.
    /// </summary>
    internal static unsafe uint IncrementRefCount(pelvitor.plugin.PluginImpl* plugin)
    {
        return (uint)eprAtomicIncrement((int*)((nint)plugin + 4));
    }

    /// <summary>
    /// Null handlers are ignored. The list sits behind the handle at offset 188, and List.Add keeps
    /// duplicates, so adding a handler twice stores it twice.
    /// </summary>
    internal static unsafe void AddCleanUpHandler(pelvitor.plugin.PluginImpl* plugin, pelvitor.plugin.IPluginCleanUpHandler pHandler)
    {
        if (pHandler != null)
        {
            ReadListTarget((CleanUpListHandle*)((nint)plugin + 188)).Add(pHandler);
        }
        return;
    }

    /// <summary>
    /// List.Remove takes out only the first matching entry, so one call undoes only one of any
    /// duplicate adds. A handler that is not in the list is ignored.
    /// </summary>
    internal static unsafe void RemoveCleanUpHandler(pelvitor.plugin.PluginImpl* plugin, pelvitor.plugin.IPluginCleanUpHandler pHandler)
    {
        if (pHandler != null)
        {
            ReadListTarget((CleanUpListHandle*)((nint)plugin + 188)).Remove(pHandler);
        }
        return;
    }

    /// <summary>
    /// Handle words in this group follow one order: Allocate stores a handle that starts with a
    /// null target, Set fills the target, Get or Read fetches it, and Free releases it and zeroes
    /// the word. The handle is stored as a 32-bit value.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe PluginHandle* AllocateHandle(PluginHandle* holder)
    {
        global::System.IntPtr handlePtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)holder = (int)handlePtr.ToPointer();
        return holder;
    }

    /// <summary>
    /// Zeroing the word after Free marks the holder as empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe void FreeHandle(PluginHandle* holder)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(int*)holder);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(int*)holder = 0;
        return;
    }

    /// <summary>
    /// Replaces the target object while keeping the same handle, so the word in the holder does not
    /// change.
    /// </summary>
    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe PluginHandle* SetHandleTarget(PluginHandle* holder, global::BriteMex.Plugin target)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(int*)holder);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Target = (object)target;
        return holder;
    }

    /// <summary>
    /// The cast fails if the target is not a BriteMex.Plugin; a null target comes back as null.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::BriteMex.Plugin GetHandleTarget(PluginHandle* holder)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(int*)holder);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        return (global::BriteMex.Plugin)handle.Target;
    }

    /// <summary>
    /// Same body as GetHandleTarget.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::BriteMex.Plugin ReadHandleTarget(PluginHandle* holder)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(int*)holder);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        return (global::BriteMex.Plugin)handle.Target;
    }

    /// <summary>
    /// Same allocate, set, get, free sequence as the plugin handle, here holding the cleanup
    /// handler list.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe CleanUpListHandle* AllocateListHandle(CleanUpListHandle* holder)
    {
        global::System.IntPtr handlePtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)holder = (int)handlePtr.ToPointer();
        return holder;
    }

    /// <summary>
    /// Releases the list handle and zeroes the word.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe void FreeListHandle(CleanUpListHandle* holder)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(int*)holder);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(int*)holder = 0;
        return;
    }

    /// <summary>
    /// Attaches the list that AddCleanUpHandler and RemoveCleanUpHandler later reach through
    /// ReadListTarget.
    /// </summary>
    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe CleanUpListHandle* SetListTarget(CleanUpListHandle* holder, global::System.Collections.Generic.List<global::pelvitor.plugin.IPluginCleanUpHandler> target)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(int*)holder);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Target = (object)target;
        return holder;
    }

    /// <summary>
    /// Returns the attached list, or null if none has been set.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::System.Collections.Generic.List<global::pelvitor.plugin.IPluginCleanUpHandler> GetListTarget(CleanUpListHandle* holder)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(int*)holder);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        return (global::System.Collections.Generic.List<global::pelvitor.plugin.IPluginCleanUpHandler>)handle.Target;
    }

    /// <summary>
    /// Same body as GetListTarget.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::System.Collections.Generic.List<global::pelvitor.plugin.IPluginCleanUpHandler> ReadListTarget(CleanUpListHandle* holder)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(int*)holder);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        return (global::System.Collections.Generic.List<global::pelvitor.plugin.IPluginCleanUpHandler>)handle.Target;
    }

    /// <summary>
    /// Forwards the holder to blo, viewed as boost.jf.
    /// </summary>
    internal static unsafe void ReleaseBoostBase(boost.je* holder)
    {
        blo((boost.jf*)holder);
        return;
    }

    /// <summary>
    /// Returns the pointer difference between the results of cse and ctm, cut to 32 bits.
    /// </summary>
    internal static unsafe uint CountBufferedChars(boost.io.jb* buffer)
    {
        return (uint)(int)((nint)cse((std.df*)buffer) - (nint)ctm((std.df*)buffer));
    }

    /// <summary>
    /// Forwards the stream and string unchanged to bla.
    /// </summary>
    internal static unsafe void StreamInsertString(std.dg* os, std.StringBase* x)
    {
        bla(os, x);
        return;
    }

    /// <summary>
    /// Compares the pointed-to values as unsigned numbers and returns the pointer, not the value.
    /// On a tie _Left is returned.
    /// </summary>
    internal static unsafe uint* MinPointer(uint* _Left, uint* _Right)
    {
        uint* result;
        if ((uint)(*(int*)_Right) < (uint)(*(int*)_Left))
        {
            result = _Right;
        }
        else
        {
            result = _Left;
        }
        return result;
    }

    /// <summary>
    /// Clears res, then builds fill characters, an optional single prefix character and the size
    /// bytes at beg. Padding is added only when w is positive and larger than size. Otherwise only
    /// the prefix and the text are written.
    /// </summary>
    internal static unsafe void FormatPadded(std.StringBase* res, sbyte* beg, uint size, long w, sbyte fill_char, int f, sbyte prefix_space, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool center)
    {
        ResizeString(res, 0u);
        long after, padding, before, prefixLength;
        uint width;
        if (w > 0L)
        {
            width = (uint)w;
            if (width > size)
            {
                if (prefix_space != 0)
                {
                    prefixLength = 1L;
                }
                else
                {
                    prefixLength = 0L;
                }
                // Padding is never negative here, because width > size and the prefix counts at
                // most 1. Example: w = 10, size = 3 and a prefix give 10 - 3 - 1 = 6.
                padding = w - size - prefixLength;
                after = 0L;
                bib(res, width);
                if (center)
                {
                    // When centring, any odd fill goes before the text. Example: padding 7 gives
                    // after = 3 and before = 4.
                    after = padding / 2L;
                    before = padding - after;
                }
                else if ((f & 64) != 0)
                {
                    after = padding;
                    before = 0L;
                }
                else
                {
                    // The default is right alignment; after keeps its 0 from above.
                    before = padding;
                }
                // The append order is fill before, then the prefix, then the text, then fill
                // after, each skipped when its count is zero.
                if (before != 0L)
                {
                    bhu(res, (uint)before, fill_char);
                }
                if (prefix_space != 0)
                {
                    bhu(res, 1u, prefix_space);
                }
                if (size != 0u)
                {
                    bhu(res, beg, size);
                }
                if (after != 0L)
                {
                    bhu(res, (uint)after, fill_char);
                }
                return;
            }
        }
        int prefixCount;
        if (prefix_space == 0)
        {
            prefixCount = 0;
        }
        else
        {
            prefixCount = 1;
        }
        // With no padding, the size request is just the prefix plus the text, for example 1 + 3 =
        // 4.
        bib(res, (uint)prefixCount + size);
        if (prefix_space != 0)
        {
            bhu(res, 1u, prefix_space);
        }
        if (size != 0u)
        {
            bhu(res, beg, size);
        }
        return;
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasValue(boost.optional_detail.ix* optional)
    {
        // The first byte is the engaged flag; any nonzero value counts as present.
        return *(byte*)optional != 0;
    }

    /// <summary>
    /// There is nothing to tear down, so the body is empty.
    /// </summary>
    internal static unsafe void DestroyDetailHolder(boost.detail.jh* holder)
    {
        return;
    }

    /// <summary>
    /// Passed to cqg through its std.exception base, like DestroyRuntimeError.
    /// </summary>
    internal static unsafe void DestroyFormatError(boost.io.format_error* error)
    {
        cqg((std.exception*)error);
        return;
    }

    internal static unsafe void DestroyTooManyArgs(boost.io.too_many_args* error)
    {
        cqg((std.exception*)error);
        return;
    }

    /// <summary>
    /// A shrink, or equal size, goes to bez with the new size and count uint.MaxValue. Growth calls
    /// bhu with the missing count and character 0. Example: length 5 resized to 8 calls bhu with 3
    /// and 0.
    /// </summary>
    internal static unsafe void ResizeString(std.StringBase* str, uint _Newsize)
    {
        uint length = (uint)(*(int*)((nint)str + 16));
        if (_Newsize <= length)
        {
            bez(str, _Newsize, uint.MaxValue);
        }
        else
        {
            bhu(str, _Newsize - length, (sbyte)0);
        }
        return;
    }

    /// <summary>
    /// The context is the block starting at offset 16 of the error.
    /// </summary>
    internal static unsafe pelvitor.ErrorContext* GetErrorContext(pelvitor.Error* error)
    {
        return (pelvitor.ErrorContext*)((nint)error + 16);
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasError(pelvitor.Error* error)
    {
        // Reads the first word of the same block GetErrorContext returns; zero means there is no
        // error.
        int result;
        if (*(int*)((nint)error + 16) == 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Every interface id is refused: *ptr is cleared and the same fixed code 2147500034 is
    /// returned, so no interface is ever handed out.
    /// </summary>
    internal static unsafe uint QueryInterface(eom.IUnknown* unknown, void* interfaceId, void** ptr)
    {
        *(int*)ptr = 0;
        return 2147500034u;
    }

    /// <summary>
    /// The file path XString at offset 12 and pFilePath are handed to cqc.
    /// </summary>
    internal static unsafe void SetFilePath(pelvitor.plugin.PluginImpl* plugin, pelvitor.XString* pFilePath)
    {
        cqc((pelvitor.XString*)((nint)plugin + 12), pFilePath);
        return;
    }

    /// <summary>
    /// Sets the target of the handle at offset 184, which GetPlugin reads back.
    /// </summary>
    internal static unsafe void SetPlugin(pelvitor.plugin.PluginImpl* plugin, global::BriteMex.Plugin pPlugin)
    {
        SetHandleTarget((PluginHandle*)((nint)plugin + 184), pPlugin);
        return;
    }

    /// <summary>
    /// Returns the static field akr without creating or checking anything.
    /// </summary>
    internal static unsafe pelvitor.plugin.PluginManagerImpl* GetManagerInstance()
    {
        return akr;
    }

    /// <summary>
    /// Forwards to bps, viewing the object as std.lc.
    /// </summary>
    internal static unsafe void DestroyLocaleRef(std.kt* locale)
    {
        bps((std.lc*)locale);
        return;
    }

    /// <summary>
    /// Like IncrementRefCount, but the counter for the manager is at offset 8.
    /// </summary>
    internal static unsafe uint IncrementManagerRef(pelvitor.plugin.PluginManagerImpl* manager)
    {
        return (uint)eprAtomicIncrement((int*)((nint)manager + 8));
    }

    internal static unsafe void ReleaseManagerResources(pelvitor.plugin.PluginManagerImpl* manager)
    {
        // bpf runs only while the flag byte at offset 44 is nonzero.
        if (*(byte*)((nint)manager + 44) != 0)
        {
            bpf(manager);
        }
        return;
    }

    /// <summary>
    /// Measures the zero-terminated input exactly as InitializeFrom does and returns the
    /// three-argument Assign result for that pointer and length.
    /// </summary>
    internal static unsafe std.StringBase* AppendCString(std.StringBase* str, sbyte* _Ptr)
    {
        sbyte* end = _Ptr;
        if (*_Ptr != 0)
        {
            do
            {
                end = (sbyte*)((nint)end + 1);
            }
            while (*end != 0);
        }
        int length = (int)((nint)end - (nint)_Ptr);
        return Assign(str, _Ptr, (uint)length);
    }

    internal static unsafe void DestroyList(std.la* list)
    {
        bqy(list);
        return;
    }

    /// <summary>
    /// The list stores 4-byte elements between a begin word and an end word, so the count is (end -
    /// begin) &gt;&gt; 2. Example: begin 0x100 and end 0x110 give 4. Subtraction happens before the
    /// shift in C#.
    /// </summary>
    internal static unsafe uint CountItems(std.la* list)
    {
        return (uint)(*(int*)((nint)list + 4) - *(int*)list >> 2);
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsListEmpty(std.la* list)
    {
        // Begin equal to end is the empty state, including when both are zero.
        return (byte)(*(int*)list == *(int*)((nint)list + 4) ? 1 : 0) != 0;
    }

    /// <summary>
    /// The element address is begin + 4 * _Pos, with no range check. Callers keep _Pos below
    /// CountItems.
    /// </summary>
    internal static unsafe MapValue* GetItemAt(std.la* list, uint _Pos)
    {
        return (MapValue*)((int)(_Pos * 4u) + *(int*)list);
    }

    /// <summary>
    /// Copies the head node pointer at offset 4 of the tree into result and returns result.
    /// </summary>
    internal static unsafe std.ld* AssignHeadNode(std.lc* tree, std.ld* result)
    {
        *(int*)result = *(int*)((nint)tree + 4);
        return result;
    }

    /// <summary>
    /// Handle sequence for InternalActionManager, with the same allocate, set, get, free order as
    /// the plugin handle.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe ActionManagerHandle* AllocateActionHandle(ActionManagerHandle* holder)
    {
        global::System.IntPtr handlePtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)holder = (int)handlePtr.ToPointer();
        return holder;
    }

    /// <summary>
    /// Releases the action manager handle and zeroes the word.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe void FreeActionHandle(ActionManagerHandle* holder)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(int*)holder);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(int*)holder = 0;
        return;
    }

    /// <summary>
    /// Stores the action manager as the handle's target.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe ActionManagerHandle* SetActionManager(ActionManagerHandle* holder, global::pelvitor.plugin.InternalActionManager target)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(int*)holder);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Target = (object)target;
        return holder;
    }

    /// <summary>
    /// Returns the stored action manager, or null if none was set.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::pelvitor.plugin.InternalActionManager GetActionManager(ActionManagerHandle* holder)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(int*)holder);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        return (global::pelvitor.plugin.InternalActionManager)handle.Target;
    }

    /// <summary>
    /// Same body as GetActionManager.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::pelvitor.plugin.InternalActionManager ReadActionManager(ActionManagerHandle* holder)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(int*)holder);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        return (global::pelvitor.plugin.InternalActionManager)handle.Target;
    }

    /// <summary>
    /// Handle sequence for InternalUndoManager, built like the other handle groups.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe UndoManagerHandle* AllocateUndoHandle(UndoManagerHandle* holder)
    {
        global::System.IntPtr handlePtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)holder = (int)handlePtr.ToPointer();
        return holder;
    }

    /// <summary>
    /// Releases the undo manager handle and zeroes the word.
    /// </summary>
    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void FreeUndoHandle(UndoManagerHandle* holder)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(int*)holder);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(int*)holder = 0;
        return;
    }

    /// <summary>
    /// Stores the undo manager as the handle's target.
    /// </summary>
    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe UndoManagerHandle* SetUndoManager(UndoManagerHandle* holder, global::pelvitor.plugin.InternalUndoManager target)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(int*)holder);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Target = (object)target;
        return holder;
    }

    /// <summary>
    /// Returns the stored undo manager, or null if none was set.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::pelvitor.plugin.InternalUndoManager GetUndoManager(UndoManagerHandle* holder)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(int*)holder);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        return (global::pelvitor.plugin.InternalUndoManager)handle.Target;
    }

    /// <summary>
    /// Same body as GetUndoManager.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::pelvitor.plugin.InternalUndoManager ReadUndoManager(UndoManagerHandle* holder)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(int*)holder);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        return (global::pelvitor.plugin.InternalUndoManager)handle.Target;
    }

    /// <summary>
    /// Handle sequence for an AppDomain; this group has Allocate, Free, Set and Get but no Read.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe AppDomainHandle* AllocateAppDomainHandle(AppDomainHandle* holder)
    {
        global::System.IntPtr handlePtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)holder = (int)handlePtr.ToPointer();
        return holder;
    }

    /// <summary>
    /// Releases the AppDomain handle and zeroes the word.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe void FreeAppDomainHandle(AppDomainHandle* holder)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(int*)holder);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(int*)holder = 0;
        return;
    }

    /// <summary>
    /// Stores the AppDomain as the handle's target.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe AppDomainHandle* SetAppDomain(AppDomainHandle* holder, global::System.AppDomain target)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(int*)holder);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Target = (object)target;
        return holder;
    }

    /// <summary>
    /// Returns the stored AppDomain, or null if none was set.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::System.AppDomain GetAppDomain(AppDomainHandle* holder)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(int*)holder);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        return (global::System.AppDomain)handle.Target;
    }

    /// <summary>
    /// Returns the pointer in the holder's first word.
    /// </summary>
    internal static unsafe pelvitor.plugin.PluginImpl* GetPluginImplPtr(PluginImplHolder* holder)
    {
        return (pelvitor.plugin.PluginImpl*)*(int*)holder;
    }

    /// <summary>
    /// The node value is treated as an XString and passed to cqh, the same call used for vector
    /// elements.
    /// </summary>
    internal static unsafe void DestroyStringNode(std.lj* node)
    {
        cqh((pelvitor.XString*)node);
        return;
    }

    /// <summary>
    /// Deletes the pointer stored at offset 4.
    /// </summary>
    internal static unsafe void DeallocateNodeBuffer(std.lp* buffer)
    {
        delete((void*)*(int*)((nint)buffer + 4));
        return;
    }

    /// <summary>
    /// A node starts with left, parent and right links at offsets 0, 4 and 8, and its value starts
    /// at offset 12.
    /// </summary>
    internal static unsafe pelvitor.XString* GetNodeValue(std.lq._Node* _Pnode)
    {
        return (pelvitor.XString*)((nint)_Pnode + 12);
    }

    /// <summary>
    /// Only the first words are compared, so two keys are equal when they refer to the same stored
    /// word.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSameKey(std.kr* key, std.kr* _Right)
    {
        return (byte)(*(int*)key == *(int*)_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns the node pointer in the tree's first word.
    /// </summary>
    internal static unsafe std.lq._Node* GetRootNode(std.li* tree)
    {
        return (std.lq._Node*)*(int*)tree;
    }

    /// <summary>
    /// The allocator and the count are ignored; the pointer is deleted.
    /// </summary>
    internal static unsafe void DeallocateValue(std.ln* allocator, MapValue* _Ptr, uint count)
    {
        delete((void*)_Ptr);
        return;
    }

    /// <summary>
    /// Same address as GetNodeValue, typed as std.lj.
    /// </summary>
    internal static unsafe std.lj* GetNodeValueRef(std.lq._Node* _Pnode)
    {
        return (std.lj*)((nint)_Pnode + 12);
    }

    /// <summary>
    /// The allocator and the count are ignored; the node is deleted.
    /// </summary>
    internal static unsafe void DeallocateNode(std.lr* allocator, std.lq._Node* _Ptr, uint count)
    {
        delete((void*)_Ptr);
        return;
    }

    /// <summary>
    /// Follows the head node pointer at offset 4 of the tree and returns the address of that head's
    /// parent-link slot.
    /// </summary>
    internal static unsafe std.lq._Node** GetRootLinkRef(std.lc* tree)
    {
        return (std.lq._Node**)(*(int*)((nint)tree + 4) + 4);
    }

    /// <summary>
    /// Flag byte at offset 44 of the node.
    /// </summary>
    internal static unsafe sbyte* GetIsNilFlag(std.lq._Node* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + 44);
    }

    /// <summary>
    /// Flag byte at offset 45. EraseSubtree stops at nodes where this byte is nonzero.
    /// </summary>
    internal static unsafe sbyte* GetIsHeaderFlag(std.lq._Node* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + 45);
    }

    internal static unsafe std.lq._Node** GetLeftLink(std.lq._Node* _Pnode)
    {
        return (std.lq._Node**)_Pnode;
    }

    internal static unsafe std.lq._Node** GetParentLink(std.lq._Node* _Pnode)
    {
        return (std.lq._Node**)((nint)_Pnode + 4);
    }

    internal static unsafe std.lq._Node** GetRightLink(std.lq._Node* _Pnode)
    {
        return (std.lq._Node**)((nint)_Pnode + 8);
    }

    /// <summary>
    /// Deletes every node below _Rootnode until a node with a nonzero byte at offset 45 is reached.
    /// It recurses into each right child and loops down the left side. Example: for R with left
    /// child L, R's right side is erased first, then R is freed. L is handled next, and the loop
    /// stops at L's flagged left child.
    /// </summary>
    internal static unsafe void EraseSubtree(std.lc* tree, std.lq._Node* _Rootnode)
    {
        std.lq._Node* next = _Rootnode;
        if (*(sbyte*)((nint)_Rootnode + 45) == 0)
        {
            do
            {
                EraseSubtree(tree, (std.lq._Node*)*(int*)((nint)next + 8));
                // The left child is saved before the node is freed, because its link lives inside
                // the memory being deleted.
                next = (std.lq._Node*)*(int*)next;
                std.lj* value = (std.lj*)((nint)_Rootnode + 12);
                cqh((pelvitor.XString*)value);
                delete((void*)_Rootnode);
                _Rootnode = next;
            }
            while (*(sbyte*)((nint)next + 45) == 0);
        }
        return;
    }

    /// <summary>
    /// Like GetRootLinkRef, but returns the address of the head node's right-link slot, at offset
    /// 8.
    /// </summary>
    internal static unsafe std.lq._Node** GetRightmostLink(std.lc* tree)
    {
        return (std.lq._Node**)(*(int*)((nint)tree + 4) + 8);
    }

    /// <summary>
    /// Forwards the tree to brx and returns the tree.
    /// </summary>
    internal static unsafe std.kr* ResetTree(std.kr* tree)
    {
        brx((std.li*)tree);
        return tree;
    }

    /// <summary>
    /// Requests pSize slots of 4 bytes each, one per IPlugin pointer, from eomCalloc.
    /// </summary>
    internal static unsafe pelvitor.plugin.IPlugin** AllocatePluginArray(uint pSize)
    {
        return (pelvitor.plugin.IPlugin**)eomCalloc(pSize, 4u);
    }

    /// <summary>
    /// A plain reinterpret cast; nothing is copied.
    /// </summary>
    internal static unsafe pelvitor.XString* CastToXString(std.lj* _Val)
    {
        return (pelvitor.XString*)_Val;
    }

    /// <summary>
    /// Same as InsertWithPosition, but with the MapValue allocator at offset 12 of the list, passed
    /// to bso.
    /// </summary>
    internal static unsafe MapValue* InsertMapRange(std.la* list, MapValue* _First, MapValue* _Last, MapValue* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag();
        return bso(_First, _Last, _Ptr, (std.ln*)((nint)list + 12), 0, tag);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.lj* IdentityCast(std.lj* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The allocator is ignored; the value is passed to cqh as an XString.
    /// </summary>
    internal static unsafe void DestroyMapValue(std.lo* _Alval, std.lj* _Pdest)
    {
        cqh((pelvitor.XString*)_Pdest);
        return;
    }

    /// <summary>
    /// Forwards the tree to bsj and returns the tree.
    /// </summary>
    internal static unsafe std.kr* ClearMapTree(std.kr* tree)
    {
        bsj((std.li*)tree);
        return tree;
    }

    /// <summary>
    /// Swaps two bytes in place. When both pointers are the same address, the byte keeps its value.
    /// </summary>
    internal static unsafe void SwapBytes(sbyte* _Left, sbyte* _Right)
    {
        sbyte temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
        return;
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLessThan(pelvitor.XString* pLhs, pelvitor.XString* pRhs)
    {
        // cqa turns each XString into its StringBase, and bin then compares all of the left text
        // against the right text's data. A result below 0 means less.
        std.StringBase* right = cqa(pRhs);
        sbyte* rightData;
        std.StringBase* left = cqa(pLhs);
        uint rightLength = (uint)(*(int*)((nint)right + 16));
        if (16u <= (uint)(*(int*)((nint)right + 20)))
        {
            rightData = (sbyte*)*(int*)right;
        }
        else
        {
            rightData = (sbyte*)right;
        }
        return bin(left, 0u, (uint)(*(int*)((nint)left + 16)), rightData, rightLength) < 0;
    }

    /// <summary>
    /// The comparer object is ignored; ordering comes entirely from IsLessThan.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool LessThanComparer(std.bg* comparer, pelvitor.XString* _Left, pelvitor.XString* _Right)
    {
        return IsLessThan(_Left, _Right);
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualTo(pelvitor.XString* pLhs, pelvitor.XString* pRhs)
    {
        // Same comparison as IsLessThan, but true only when bin returns 0.
        std.StringBase* right = cqa(pRhs);
        sbyte* rightData;
        std.StringBase* left = cqa(pLhs);
        uint rightLength = (uint)(*(int*)((nint)right + 16));
        if (16u <= (uint)(*(int*)((nint)right + 20)))
        {
            rightData = (sbyte*)*(int*)right;
        }
        else
        {
            rightData = (sbyte*)right;
        }
        return bin(left, 0u, (uint)(*(int*)((nint)left + 16)), rightData, rightLength) == 0;
    }

    /// <summary>
    /// The tool's name XString at offset 64 is handed to cts, and its result is returned.
    /// </summary>
    internal static unsafe sbyte* GetToolNameText(pelvitor.plugin.PluginTool* tool)
    {
        return cts((pelvitor.XString*)((nint)tool + 64));
    }
}
