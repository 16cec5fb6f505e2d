/*
 * These are static helpers that operate on raw native memory for the interop layer. Most of them
 * treat a small holder struct as one 64-bit word that stores an object or element address. They
 * read that word, write zero into it, move it, or rebuild it through a Query* call. Others
 * allocate arrays of 8-byte pointers, 8-byte object ids, 32-byte strings and 24-byte vectors,
 * capping the count so the byte size cannot wrap. The osg reference-counted holders pair
 * AddReference with ReleaseReference around the stored word, and two switch methods map length
 * units between the BriteMex and native enumerations.
 */
using App.Interop;
using osg;

internal partial class Module1
{
    /// <summary>
    /// The iterator block holds nothing but one address, written by InitializeIteratorAt or
    /// CopyIteratorToAlt. This read reinterprets those first eight bytes as the current element
    /// pointer and does not change any reference count.
    /// </summary>
    internal static unsafe NativeBlock8_054* ReadPointerValue(Block8_74* self)
    {
        return *(NativeBlock8_054**)self;
    }

    /// <summary>
    /// Returns the OdDbIdMapping address in the holder's first word as is.
    /// ReadObjectMappingPointerAlt reads the same word, so both always return the same value for
    /// the same holder.
    /// </summary>
    internal static unsafe OdDbIdMapping* ReadObjectMappingPointer(NativeWord036* self)
    {
        return *(OdDbIdMapping**)self;
    }

    internal static unsafe OdDbIdMapping* ReadObjectMappingPointerAlt(NativeWord036* self)
    {
        return *(OdDbIdMapping**)self;
    }

    /// <summary>
    /// The word is zeroed before QueryObjectMapping runs, so the holder is null unless that call
    /// stores an address. This keeps an old address from surviving a failed or empty query. The
    /// method returns self so callers can chain or reuse the holder in one expression.
    /// </summary>
    internal static unsafe NativeWord036* ResetObjectMapping(NativeWord036* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        // pObject is read as a pointer to its stored OdRxObject address. A zero stored there is
        // passed on unchanged to QueryObjectMapping.
        QueryObjectMapping(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe OdDbBlockTableRecord* ReadBlockTableRecordPointer(NativeWord008* self)
    {
        return *(OdDbBlockTableRecord**)self;
    }

    /// <summary>
    /// Uses the same clear-then-query sequence as ResetObjectMapping, with QueryBlockTableRecord
    /// filling the slot from the object in pObject's first word.
    /// </summary>
    internal static unsafe NativeWord008* ResetBlockTableRecord(NativeWord008* self, OdBaseObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryBlockTableRecord(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe OdDbBlockTable* ReadBlockTablePointer(NativeWord006* self)
    {
        return *(OdDbBlockTable**)self;
    }

    /// <summary>
    /// Same clear-then-query order as the other Reset methods. Swapping the two steps would let
    /// QueryBlockTable see and possibly keep the previous address.
    /// </summary>
    internal static unsafe NativeWord006* ResetBlockTable(NativeWord006* self, OdBaseObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryBlockTable(self, *(OdRxObject**)pObject);
        return self;
    }

    /// <summary>
    /// The vector record's first word is its element base. _Pos counts whole NativeBlock8_054
    /// elements, not bytes: with 8-byte elements, _Pos 3 yields the base plus 24 bytes. Nothing
    /// here compares _Pos with the vector's size, so the caller must keep it in range.
    /// </summary>
    internal static unsafe NativeBlock8_054* GetElementAddress(RecordBlock51* self, ulong _Pos)
    {
        return *(NativeBlock8_054**)self + _Pos;
    }

    /// <summary>
    /// Copies the record's base word into target, giving an iterator that points at the first
    /// element. CopyIteratorTo below does the same for a Block8_87 target.
    /// </summary>
    internal static unsafe Block8_74* CopyIteratorToAlt(RecordBlock51* self, Block8_74* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    internal static unsafe Block8_87* CopyIteratorTo(RecordBlock51* self, Block8_87* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    internal static unsafe void AssignValue(RecordBlock51* self, NativeBlock8_054* _Val)
    {
        // Forwards the record and value to EmplaceValue; AssignValueAlt forwards the same
        // arguments to EmplaceValueAlt instead.
        EmplaceValue(self, _Val);
    }

    internal static unsafe void AssignValueAlt(RecordBlock51* self, NativeBlock8_054* _Val)
    {
        EmplaceValueAlt(self, _Val);
    }

    internal static unsafe void ReleaseStorage(RecordBlock51* self)
    {
        // Storage teardown is delegated entirely to TidyStorage on the same record.
        TidyStorage(self);
    }

    internal static unsafe OdDbEntity* ReadEntityPointer(NativeWord031* self)
    {
        // Returns the entity address held in the first word. ReadEntityPointerAlt and
        // ReadEntityPointerSecond perform the identical read.
        return *(OdDbEntity**)self;
    }

    internal static unsafe OdDbEntity* ReadEntityPointerAlt(NativeWord031* self)
    {
        return *(OdDbEntity**)self;
    }

    /// <summary>
    /// Only the element pointer is written into the iterator's single word. The container argument
    /// is not recorded, so two iterators over different vectors compare equal whenever their
    /// addresses match.
    /// </summary>
    internal static unsafe Block8_87* InitializeIterator(Block8_87* self, NativeBlock8_054* pointer, _Container_base0* container)
    {
        *(NativeBlock8_054**)self = pointer;
        return self;
    }

    internal static unsafe void ReleaseRefCountedBuffer(RefCountedString.Buffer* self)
    {
        // Reinterprets the string buffer as an EomReferenceCounter and hands it to
        // DecrementRefCount. The buffer layout has to begin with the counter fields for this cast
        // to reach them.
        DecrementRefCount((pelvitor.EomReferenceCounter*)self);
    }

    internal static unsafe void NoOpStringRange(StdAeySource* self, pelvitor.XString* first, pelvitor.XString* last)
    {
    }

    /// <summary>
    /// Returns the DrawableAddedInfo address stored in the holder without taking ownership of it.
    /// </summary>
    internal static unsafe BriteMex.DrawableAddedInfo* ReadDrawableAddedInfo(DrawableInfoHolder* self)
    {
        return *(BriteMex.DrawableAddedInfo**)self;
    }

    /// <summary>
    /// Writes zero over the stored address without freeing or releasing the info it pointed to.
    /// Whoever held that object must dispose of it separately.
    /// </summary>
    internal static unsafe DrawableInfoHolder* ClearDrawableAddedInfo(DrawableInfoHolder* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Compares the raw 64-bit words of the two iterators. Two null iterators are therefore equal,
    /// and iterators built with different container arguments are equal when their addresses match.
    /// </summary>
    internal static unsafe bool AreIteratorsEqual(Block8_74* self, Block8_74* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// Stores _Parg as the iterator's position; _Pvector is accepted but not kept.
    /// </summary>
    internal static unsafe Block8_74* InitializeIteratorAt(Block8_74* self, NativeBlock8_054* _Parg, _Container_base0* _Pvector)
    {
        *(NativeBlock8_054**)self = _Parg;
        return self;
    }

    internal static unsafe OdDbSymbolTableRecord* ReadSymbolTableRecordPointer(NativeWord072* self)
    {
        return *(OdDbSymbolTableRecord**)self;
    }

    internal static unsafe OdDbSymbolTableIterator* ReadSymbolTableIteratorPointer(NativeWord071* self)
    {
        return *(OdDbSymbolTableIterator**)self;
    }

    internal static unsafe OdDbObjectIterator* ReadObjectIteratorPointer(NativeWord046* self)
    {
        return *(OdDbObjectIterator**)self;
    }

    /// <summary>
    /// Views the vector record as its allocator part by a plain pointer cast. This assumes the
    /// allocator sits at the start of RecordBlock51.
    /// </summary>
    internal static unsafe PointerAllocator* AsBaseIterator(RecordBlock51* self)
    {
        return (PointerAllocator*)self;
    }

    internal static unsafe void NoOpAssign(RecordBlock51* self, NativeBlock8_054* first, NativeBlock8_054* second)
    {
    }

    internal static unsafe OdDbEntity* ReadEntityPointerSecond(NativeWord031* self)
    {
        return *(OdDbEntity**)self;
    }

    /// <summary>
    /// The buffer header lies 16 bytes before the character pointer held in the string's first
    /// word. The result is true when that header's reference count is above one. For example, a
    /// count of 1 gives false and a count of 2 gives true.
    /// </summary>
    internal static unsafe bool IsBufferInRange(RefCountedString* self)
    {
        return GetRefCount((RefCountedString.Buffer*)(*(byte**)self - 16)) > 1;
    }

    internal static unsafe RefCountedString.Buffer* GetBufferHeader(RefCountedString* self)
    {
        // Steps back 16 bytes from the stored data pointer to reach the buffer header. The string
        // must hold a real buffer pointer; with a zero word the result is an address just below
        // zero. GetBufferHeaderAlt computes the same value.
        return (RefCountedString.Buffer*)(*(byte**)self - 16);
    }

    internal static unsafe RefCountedString.Buffer* GetBufferHeaderAlt(RefCountedString* self)
    {
        return (RefCountedString.Buffer*)(*(byte**)self - 16);
    }

    internal static unsafe void CopyObjectId(OdDbObjectId* pElement, OdDbObjectId* value)
    {
        // memmove copies exactly 8 bytes, the full object id. Overlapping source and destination
        // are therefore handled correctly.
        memmove((void*)pElement, (void*)value, 8ul);
    }

    internal static unsafe void ThrowInvalidIndex(OdError_InvalidIndex* self)
    {
        // Its only action is to pass the object, viewed as its OdError base, to DestroyError.
        DestroyError((OdError*)self);
    }

    internal static unsafe void NoOpIteratorAssign(Block8_74* self, Block8_74* _Right)
    {
    }

    /// <summary>
    /// Like AsBaseIterator, this is a plain cast to the allocator view; here it starts from a
    /// PointerVectorValue.
    /// </summary>
    internal static unsafe PointerAllocator* AsBaseIteratorAlt(PointerVectorValue* self)
    {
        return (PointerAllocator*)self;
    }

    internal static bool ReturnTrue()
    {
        return true;
    }

    internal static unsafe void NoOpObjectIds(OdDbObjectId* objects, uint numObjects)
    {
    }

    internal static unsafe NativeBlock8_054* ReadIteratorPointer(Block8_74* _It)
    {
        return *(NativeBlock8_054**)_It;
    }

    internal static unsafe pelvitor.mdl.IDrawable** AllocateDrawableArray(ulong pSize)
    {
        // Requests pSize slots of 8 bytes each from eomCalloc, one per IDrawable pointer. For
        // example, pSize 4 asks for 32 bytes in total.
        return (pelvitor.mdl.IDrawable**)eomCalloc(pSize, 8ul);
    }

    internal static unsafe NativeOutputStream* WriteString(NativeOutputStream* pStream, OdString* pStr)
    {
        // Converts the OdString through ToCString and writes the resulting C string. It returns
        // whatever stream pointer WriteCString returns, so writes can be chained.
        return WriteCString(pStream, ToCString(pStr));
    }

    internal static unsafe sbyte** AllocateStringArray(ulong pSize)
    {
        // Same 8-byte-per-slot eomCalloc request as AllocateDrawableArray, typed here as an array
        // of C string pointers.
        return (sbyte**)eomCalloc(pSize, 8ul);
    }

    internal static unsafe pelvitor.XString* ReturnStringPointer(pelvitor.XString* _Arg)
    {
        return _Arg;
    }

    internal static unsafe pelvitor.XString* ReturnStringPointerAlt(pelvitor.XString* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructStringAt(StdAeyBuffer* allocator, pelvitor.XString* _Ptr, pelvitor.XString* source)
    {
        // Builds a string at _Ptr from source by handing the allocator, viewed as ces, to
        // ConstructString.
        ConstructString((App.Interop.ces*)allocator, _Ptr, source);
    }

    internal static unsafe StdAeySource* ReturnStringIterator(StdAeySource* _Val)
    {
        return _Val;
    }

    internal static unsafe void SwapBlockReferences(pelvitor.mdl.IBlockReference** _Left, pelvitor.mdl.IBlockReference** _Right)
    {
        // Swaps the two pointer slots through a temporary. If both arguments name the same slot,
        // its value is left unchanged.
        pelvitor.mdl.IBlockReference* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe Block24_96* ReturnIteratorValue(Block24_96* _Val)
    {
        return _Val;
    }

    internal static unsafe Block24_96* ReturnIteratorValueAlt(Block24_96* _Val)
    {
        return _Val;
    }

    internal static unsafe NativeBlock8_054* ReturnPointer(NativeBlock8_054* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeBlock8_054* ReturnPointerAlt(NativeBlock8_054* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeBlock8_054* ReturnPointerSecond(NativeBlock8_054* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copies the 8-byte value from source into _Ptr and then zeroes source. After this only the
    /// destination holds the address, so a later clear or release of source cannot affect it.
    /// </summary>
    internal static unsafe void MoveValue(PointerAllocator* allocator, NativeBlock8_054* _Ptr, NativeBlock8_054* source)
    {
        *(long*)_Ptr = *(long*)source;
        *(long*)source = 0L;
    }

    internal static unsafe NativeBlock8_054* ReturnPointerThird(NativeBlock8_054* _Arg)
    {
        return _Arg;
    }

    internal static unsafe OdDbObjectId* ReturnObjectIdPointer(OdDbObjectId* _Val)
    {
        return _Val;
    }

    internal static unsafe OdDbObjectId* ReturnObjectIdPointerAlt(OdDbObjectId* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void NoOpStringAssign(StdAeyBuffer* _Left, StdAeyBuffer* _Right)
    {
    }

    internal static unsafe OdDbObjectId* ReturnObjectIdPointerSecond(OdDbObjectId* _Val)
    {
        return _Val;
    }

    internal static unsafe void CopyStrings(StdAeySource* self, pelvitor.XString* _First, pelvitor.XString* _Last, pelvitor.XString* _Dest)
    {
        // Forwards to CopyStringRange with the source viewed as its buffer. Any result from that
        // call is discarded, unlike CopyStringsForward below.
        CopyStringRange(_First, _Last, _Dest, (StdAeyBuffer*)self);
    }

    internal static unsafe pelvitor.XString* CopyStringsForward(StdAeySource* self, pelvitor.XString* _First, pelvitor.XString* _Last, pelvitor.XString* _Dest)
    {
        // Returns the pointer that CopyStringRangeForward hands back, typically the destination
        // position after the copied range.
        return CopyStringRangeForward(_First, _Last, _Dest, (StdAeyBuffer*)self);
    }

    internal static unsafe ulong GetMaxStringCount(StdAeySource* self)
    {
        // This is the ulong maximum divided by 32 and rounded down. Any count up to this limit,
        // multiplied by the 32-byte XString size used in AllocateStrings, still fits in 64 bits.
        return 576460752303423487ul;
    }

    internal static unsafe pelvitor.XString* AllocateStrings(StdAeyBuffer* self, ulong _Count)
    {
        // Rejects counts whose byte size would wrap around before the multiplication below is
        // performed.
        if (_Count > 576460752303423487ul)
        {
            ThrowLengthError();
        }
        // Each XString occupies 32 bytes. For example, a count of 3 gives 96 bytes and a count of
        // 200 gives 6400 bytes.
        ulong byteCount = _Count * 32ul;
        void* memory;
        // Requests of 4096 bytes or more go to AllocateAligned. At 32 bytes per string, a count of
        // 128 is the first to take this branch.
        if (byteCount >= 4096ul)
        {
            memory = AllocateAligned(byteCount);
        }
        else if (byteCount != 0ul)
        {
            // Sizes from 1 to 4095 bytes use the plain @new allocator. A count of 3, at 96 bytes,
            // lands here.
            memory = @new(byteCount);
        }
        else
        {
            // A zero count allocates nothing and returns null, so callers must accept a null base
            // for an empty range.
            memory = null;
        }
        return (pelvitor.XString*)memory;
    }

    internal static unsafe NativeBlock8_054* ReadIteratorValue(Block8_74* self)
    {
        return *(NativeBlock8_054**)self;
    }

    /// <summary>
    /// Transfers the address from pSrc to self and zeroes pSrc, leaving exactly one holder. The
    /// method returns self for chaining.
    /// </summary>
    internal static unsafe NativeBlock8_054* MovePointer(NativeBlock8_054* self, NativeBlock8_054* pSrc)
    {
        *(long*)self = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return self;
    }

    internal static unsafe void CopyPointers(RecordBlock51* self, NativeBlock8_054* _First, NativeBlock8_054* _Last, NativeBlock8_054* _Dest)
    {
        // Copies the pointer range through CopyPointerRange and drops its return value.
        // CopyPointersForward makes the same call but returns the result.
        CopyPointerRange(_First, _Last, _Dest, (PointerAllocator*)self);
    }

    internal static unsafe NativeBlock8_054* CopyPointersForward(RecordBlock51* self, NativeBlock8_054* _First, NativeBlock8_054* _Last, NativeBlock8_054* _Dest)
    {
        return CopyPointerRange(_First, _Last, _Dest, (PointerAllocator*)self);
    }

    internal static unsafe ulong GetMaxPointerCount(RecordBlock51* self)
    {
        // This is the ulong maximum divided by 8 and rounded down. It caps pointer counts so that
        // multiplying by 8 bytes in AllocatePointers and GetPointerAllocationSize cannot wrap.
        return 2305843009213693951ul;
    }

    internal static unsafe NativeBlock8_054* AllocatePointers(PointerAllocator* self, ulong _Count)
    {
        // Same overflow guard as AllocateStrings, using the 8-byte element limit.
        if (_Count > 2305843009213693951ul)
        {
            ThrowLengthError();
        }
        ulong byteCount = _Count * 8ul;
        void* memory;
        // At 8 bytes per pointer, a count of 512 (4096 bytes) takes the aligned path, while 511
        // (4088 bytes) goes to @new.
        if (byteCount >= 4096ul)
        {
            memory = AllocateAligned(byteCount);
        }
        else if (byteCount != 0ul)
        {
            memory = @new(byteCount);
        }
        else
        {
            // A zero count yields a null base rather than a zero-length block.
            memory = null;
        }
        return (NativeBlock8_054*)memory;
    }

    internal static unsafe PointerAllocator* ReturnAllocator(PointerAllocator* self)
    {
        return self;
    }

    internal static unsafe StdAeyBuffer* AsStringAllocator(StdAeySource* self)
    {
        return (StdAeyBuffer*)self;
    }

    internal static unsafe void CopyStringsWithTag(StdAeySource* self, pelvitor.XString* _First, pelvitor.XString* _Last, pelvitor.XString* _Dest, MatrixCopyTag tag)
    {
        // The tag parameter selects no separate path; this makes the same CopyStringRange call as
        // CopyStrings.
        CopyStringRange(_First, _Last, _Dest, (StdAeyBuffer*)self);
    }

    internal static unsafe ulong GetMaxStringCountAlt(StdAeyBuffer* allocator)
    {
        return 576460752303423487ul;
    }

    internal static unsafe OdDbBlockReference* ReadBlockReferencePointer(NativeWord005* self)
    {
        return *(OdDbBlockReference**)self;
    }

    internal static unsafe PointerAllocator* AsPointerAllocator(RecordBlock51* self)
    {
        return (PointerAllocator*)self;
    }

    internal static unsafe void CopyPointersWithTag(RecordBlock51* self, NativeBlock8_054* _First, NativeBlock8_054* _Last, NativeBlock8_054* _Dest, CopyTag tag)
    {
        // Same as CopyPointers; the tag only distinguishes the overload and does not change the
        // copy.
        CopyPointerRange(_First, _Last, _Dest, (PointerAllocator*)self);
    }

    internal static unsafe ulong GetMaxPointerCountAlt(PointerAllocator* allocator)
    {
        return 2305843009213693951ul;
    }

    /// <summary>
    /// A cast-only view of a StdAfeSource as the string buffer, relying on the buffer sitting at
    /// the start of the struct.
    /// </summary>
    internal static unsafe StdAeyBuffer* AsStringAllocatorAlt(StdAfeSource* self)
    {
        return (StdAeyBuffer*)self;
    }

    internal static unsafe PointerAllocator* AsPointerAllocatorAlt(PointerVectorValue* self)
    {
        return (PointerAllocator*)self;
    }

    internal static unsafe void NoOpIteratorRange(Block8_74* _First, Block8_74* _Last)
    {
    }

    internal static unsafe void* AsVoidPointer(pelvitor.XString* _It)
    {
        return (void*)_It;
    }

    internal static unsafe pelvitor.mdl.IBlockReference** ReturnBlockReferencePointer(pelvitor.mdl.IBlockReference** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void* AsVoidPointerAlt(NativeBlock8_054* _It)
    {
        return (void*)_It;
    }

    internal static unsafe pelvitor.XString* ReadStringIteratorValue(pelvitor.XString** _It)
    {
        return *_It;
    }

    internal static unsafe NativeBlock8_054* ReadPointerIteratorValue(NativeBlock8_054** _It)
    {
        return *_It;
    }

    internal static unsafe NativeBlock8_054* CopyPointersBackward(RecordBlock51* self, NativeBlock8_054* _First, NativeBlock8_054* _Last, NativeBlock8_054* _Dest)
    {
        // Delegates to CopyPointerRangeBackward, which takes the same first, last and destination
        // arguments as the forward copies. It returns that call's result.
        return CopyPointerRangeBackward(_First, _Last, _Dest, (PointerAllocator*)self);
    }

    internal static unsafe void AdvancePointer(NativeBlock8_054** _Where, long _Off)
    {
        *(long*)_Where = *(long*)_Where + _Off * 8L;
    }

    internal static unsafe NativeBlock8_054* ReadPointerIteratorValueAlt(NativeBlock8_054** _It)
    {
        return *_It;
    }

    internal static unsafe pelvitor.XString* ReturnStringPointerThird(pelvitor.XString* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructStringAtAlt(StdAeyBuffer* allocator, pelvitor.XString* _Ptr, pelvitor.XString* source)
    {
        ConstructString((App.Interop.ces*)allocator, _Ptr, source);
    }

    internal static ulong GetPointerAllocationSize(ulong _Count)
    {
        // Same limit as AllocatePointers, but it only computes the size. For example, a count of
        // 10 returns 80, and any count above the limit reaches ThrowLengthError first.
        if (_Count > 2305843009213693951ul)
        {
            ThrowLengthError();
        }
        return _Count * 8ul;
    }

    internal static ulong GetStringAllocationSize(ulong _Count)
    {
        // Mirrors GetStringAllocationSize's 32-byte rule: a count of 4 returns 128 bytes.
        if (_Count > 576460752303423487ul)
        {
            ThrowLengthError();
        }
        return _Count * 32ul;
    }

    internal static unsafe void NoOpIteratorBase(_Iterator_base0* self, void* container)
    {
    }

    internal static unsafe OdStringDataA* GetAnsiStringData(OdAnsiString* self)
    {
        // The ANSI string's first word points 16 bytes past its OdStringDataA header, so the
        // header is found by stepping back. GetStringData below reads its header with no offset.
        return (OdStringDataA*)(*(byte**)self - 16);
    }

    internal static unsafe OdString* PrepareString(OdString* self)
    {
        // Runs InitEmptyString on the string in place and returns the same pointer, so the result
        // can be used directly where an initialized OdString is expected.
        InitEmptyString(self);
        return self;
    }

    internal static unsafe OdStringData* GetStringData(OdString* self)
    {
        // For OdString the first word is the data block address itself. This differs from the ANSI
        // form above, where an offset of 16 bytes is needed.
        return *(OdStringData**)self;
    }

    internal static unsafe osg.Camera* ReadCameraPointer(CameraRef* self)
    {
        return *(osg.Camera**)self;
    }

    /// <summary>
    /// Releases the held reference only when the word is non-null, then always zeroes the word.
    /// Calling it twice therefore releases at most once.
    /// </summary>
    internal static unsafe void ReleaseCameraPointer(CameraRef* self)
    {
        osg.Referenced* pointer = *(osg.Referenced**)self;
        if (pointer != null)
        {
            ReleaseReference(pointer);
        }
        *(long*)self = 0L;
    }

    internal static unsafe CameraRef* CopyCameraPointer(CameraRef* self, CameraRef* rp)
    {
        // Copies rp's address into self and adds one reference when it is non-null. Both holders
        // then account for their own share, so each must later be released once.
        osg.Referenced* pointer = *(osg.Referenced**)rp;
        *(osg.Referenced**)self = pointer;
        if (pointer != null)
        {
            AddReference(pointer);
        }
        return self;
    }

    /// <summary>
    /// Stores ptr and adds a reference when non-null. Any address previously held in self is
    /// overwritten here without ReleaseReference being called on it.
    /// </summary>
    internal static unsafe CameraRef* AssignCameraPointer(CameraRef* self, osg.Camera* ptr)
    {
        *(osg.Camera**)self = ptr;
        if (ptr != null)
        {
            AddReference((osg.Referenced*)ptr);
        }
        return self;
    }

    internal static unsafe App.Core.IUnknown** ReallocateUnknownArray(App.Core.IUnknown** pPtr, ulong pNumElem)
    {
        // Asks eomRealloc for pNumElem slots of 8 bytes each; for example, 10 elements requests 80
        // bytes. The returned block replaces pPtr, so callers must use the result rather than the
        // old address.
        return (App.Core.IUnknown**)eomRealloc((void*)pPtr, pNumElem * 8ul);
    }

    internal static unsafe StateSetAllocator* ReturnStateSetAllocator(StateSetAllocator* self)
    {
        return self;
    }

    internal static unsafe StateSetRef* CopyStateSetPointer(StateSetRef* self, StateSetRef* rp)
    {
        // Same copy-and-add-reference rule as CopyCameraPointer, applied to a state set holder.
        osg.Referenced* pointer = *(osg.Referenced**)rp;
        *(osg.Referenced**)self = pointer;
        if (pointer != null)
        {
            AddReference(pointer);
        }
        return self;
    }

    internal static unsafe osg.StateAttributeCallback* ReadStateAttributeCallback(StateAttributeCallbackRef* self)
    {
        return *(osg.StateAttributeCallback**)self;
    }

    internal static unsafe void NoOpStateSetRange(osg.StateSet** _First, osg.StateSet** _Last, StateSetAllocator* _Al)
    {
    }

    internal static unsafe void NoOpStateSetRangeAlt(RecordBlock74* self, osg.StateSet** _First, osg.StateSet** _Last)
    {
    }

    /// <summary>
    /// These casts view state set vectors and records as their allocator part and assume the
    /// allocator sits at offset zero.
    /// </summary>
    internal static unsafe StateSetAllocator* AsStateSetAllocator(StateSetVectorValue* self)
    {
        return (StateSetAllocator*)self;
    }

    internal static unsafe StateSetAllocator* AsStateSetAllocatorAlt(RecordBlock74* self)
    {
        return (StateSetAllocator*)self;
    }

    internal static unsafe void DestroyStateSets(RecordBlock74* self)
    {
        // Destruction of the state set elements is delegated entirely to DestroyStateSetRange.
        DestroyStateSetRange(self);
    }

    internal static unsafe void ReleaseStateSetPointer(StateSetRef* self)
    {
        // Mirrors ReleaseCameraPointer: release only a non-null reference, then zero the word so
        // no second release can happen through this holder.
        osg.Referenced* pointer = *(osg.Referenced**)self;
        if (pointer != null)
        {
            ReleaseReference(pointer);
        }
        *(long*)self = 0L;
    }

    /// <summary>
    /// Each NativeBlock8 holder in this group stores one interface pointer in its first word. The
    /// As*Array form returns the holder's own address as a pointer to that slot, the Read form
    /// returns the pointer stored in the slot, and the Clear form zeroes the slot without releasing
    /// the object.
    /// </summary>
    internal static unsafe pelvitor.mdl.ICamAnimationNode** AsCamAnimationNodeArray(NativeBlock8_044* self)
    {
        return (pelvitor.mdl.ICamAnimationNode**)self;
    }

    internal static unsafe pelvitor.mdl.ICamAnimationNode* ReadCamAnimationNode(NativeBlock8_044* self)
    {
        return *(pelvitor.mdl.ICamAnimationNode**)self;
    }

    internal static unsafe NativeBlock8_044* ClearCamAnimationNode(NativeBlock8_044* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe pelvitor.mdl.ICamAnimationNode** AllocateCamAnimationNodes(ulong pSize)
    {
        // Allocates pSize 8-byte slots for camera animation node pointers through eomCalloc.
        return (pelvitor.mdl.ICamAnimationNode**)eomCalloc(pSize, 8ul);
    }

    internal static unsafe pelvitor.mdl.ICameraManager** AsCameraManagerArray(NativeBlock8_046* self)
    {
        return (pelvitor.mdl.ICameraManager**)self;
    }

    internal static unsafe pelvitor.mdl.ICameraManager* ReadCameraManager(NativeBlock8_046* self)
    {
        return *(pelvitor.mdl.ICameraManager**)self;
    }

    internal static unsafe NativeBlock8_046* ClearCameraManager(NativeBlock8_046* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe pelvitor.mdl.ICameraAnimation** AsCameraAnimationArray(NativeBlock8_045* self)
    {
        return (pelvitor.mdl.ICameraAnimation**)self;
    }

    internal static unsafe pelvitor.mdl.ICameraAnimation* ReadCameraAnimation(NativeBlock8_045* self)
    {
        return *(pelvitor.mdl.ICameraAnimation**)self;
    }

    internal static unsafe NativeBlock8_045* ClearCameraAnimation(NativeBlock8_045* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe pelvitor.action.IActionManager** AsActionManagerArray(NativeBlock8_015* self)
    {
        return (pelvitor.action.IActionManager**)self;
    }

    internal static unsafe pelvitor.action.IActionManager* ReadActionManager(NativeBlock8_015* self)
    {
        return *(pelvitor.action.IActionManager**)self;
    }

    internal static unsafe NativeBlock8_015* ClearActionManager(NativeBlock8_015* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Returns the stored modeler pointer; AsModelerArray hands back the slot itself so a callee
    /// can write a new pointer into it.
    /// </summary>
    internal static unsafe pelvitor.mdl.IModeler* ReadModeler(NativeBlock8_062* self)
    {
        return *(pelvitor.mdl.IModeler**)self;
    }

    internal static unsafe pelvitor.mdl.IModeler** AsModelerArray(NativeBlock8_062* self)
    {
        return (pelvitor.mdl.IModeler**)self;
    }

    internal static unsafe NativeBlock8_062* ClearModeler(NativeBlock8_062* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe pelvitor.mdl.IDocumentUtilities** AsDocumentUtilitiesArray(NativeBlock8_053* self)
    {
        return (pelvitor.mdl.IDocumentUtilities**)self;
    }

    /// <summary>
    /// Writes zero over the stored utilities pointer only, with no release; the object formerly
    /// held must be disposed of elsewhere.
    /// </summary>
    internal static unsafe NativeBlock8_053* ClearDocumentUtilities(NativeBlock8_053* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe pelvitor.mdl.IDocument* ReadDocument(NativeBlock8_050* self)
    {
        return *(pelvitor.mdl.IDocument**)self;
    }

    internal static unsafe pelvitor.mdl.IDocument** AsDocumentArray(NativeBlock8_050* self)
    {
        return (pelvitor.mdl.IDocument**)self;
    }

    internal static unsafe NativeBlock8_050* ClearDocument(NativeBlock8_050* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe pelvitor.util.ICamera* ReadCamera2(NativeBlock8_120* self)
    {
        return *(pelvitor.util.ICamera**)self;
    }

    /// <summary>
    /// Writes zero into the handle's first word regardless of the value argument, which is not
    /// stored.
    /// </summary>
    internal static unsafe NativeBlock8_120* ClearCameraHandle(NativeBlock8_120* self, void* value)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe NativeBlock8_120* MoveCameraHandle(NativeBlock8_120* self, NativeBlock8_120* pSrc)
    {
        *(long*)self = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return self;
    }

    internal static unsafe OdDbHandle* SetHandleFromString(OdDbHandle* self, sbyte* value)
    {
        // Fills the handle by parsing the C string through ParseHandle, then returns self for
        // chaining.
        ParseHandle(self, value);
        return self;
    }

    internal static unsafe pelvitor.mdl.IArrangement* ReadArrangement(NativeBlock8_039* self)
    {
        return *(pelvitor.mdl.IArrangement**)self;
    }

    internal static unsafe pelvitor.mdl.IArrangement** AsArrangementArray(NativeBlock8_039* self)
    {
        return (pelvitor.mdl.IArrangement**)self;
    }

    internal static unsafe pelvitor.mdl.IArrangement* ReadArrangementAlt(NativeBlock8_039* self)
    {
        return *(pelvitor.mdl.IArrangement**)self;
    }

    internal static unsafe NativeBlock8_039* MoveArrangement(NativeBlock8_039* self, NativeBlock8_039* pSrc)
    {
        *(long*)self = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return self;
    }

    internal static unsafe NativeBlock8_039* ClearArrangement(NativeBlock8_039* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe BriteMex.cy.DrawableAddedInfo* ReadDrawableAddedInfoAlt(CyDrawableInfoHolder* self)
    {
        // Reads the cy variant of DrawableAddedInfo from its holder, which follows the same
        // single-word layout as DrawableInfoHolder.
        return *(BriteMex.cy.DrawableAddedInfo**)self;
    }

    internal static unsafe CyDrawableInfoHolder* ClearDrawableAddedInfoAlt(CyDrawableInfoHolder* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe pelvitor.mdl.IPolyline* ReadPolyline(NativeBlock8_066* self)
    {
        return *(pelvitor.mdl.IPolyline**)self;
    }

    internal static unsafe pelvitor.mdl.IPolyline** AsPolylineArray(NativeBlock8_066* self)
    {
        return (pelvitor.mdl.IPolyline**)self;
    }

    internal static unsafe NativeBlock8_066* ClearPolyline(NativeBlock8_066* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe OdDbEllipse* ReadEllipse(NativeWord030* self)
    {
        return *(OdDbEllipse**)self;
    }

    internal static unsafe OdDbEllipse* ReadEllipseAlt(NativeWord030* self)
    {
        return *(OdDbEllipse**)self;
    }

    internal static unsafe NativeWord030* ResetEllipse(NativeWord030* self, OdBaseObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryEllipse(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe NativeWord030* ResetEllipseFromRx(NativeWord030* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryEllipse(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe OdDbCircle* ReadCircle(NativeWord009* self)
    {
        return *(OdDbCircle**)self;
    }

    internal static unsafe OdDbCircle* ReadCircleAlt(NativeWord009* self)
    {
        return *(OdDbCircle**)self;
    }

    internal static unsafe NativeWord009* ResetCircle(NativeWord009* self, OdBaseObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryCircle(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe NativeWord009* ResetCircleFromRx(NativeWord009* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryCircle(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe OdDb3dPolyline* Read3dPolyline(Polyline3dHolder* self)
    {
        return *(OdDb3dPolyline**)self;
    }

    internal static unsafe Polyline3dHolder* Reset3dPolyline(Polyline3dHolder* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        Query3dPolyline(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe OdDbCurve* ReadCurve(NativeWord013* self)
    {
        return *(OdDbCurve**)self;
    }

    internal static unsafe NativeWord013* ResetCurve(NativeWord013* self, OdBaseObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryCurve(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe pelvitor.util.EVec3d* AllocateEVec3dArray(ulong pSize)
    {
        // Each EVec3d slot is 24 bytes, so pSize 10 requests 240 bytes from eomCalloc.
        return (pelvitor.util.EVec3d*)eomCalloc(pSize, 24ul);
    }

    internal static unsafe OdDbDictionary* ReadDictionary(NativeWord020* self)
    {
        return *(OdDbDictionary**)self;
    }

    internal static unsafe OdDbDictionary* ReadDictionaryAlt(NativeWord020* self)
    {
        return *(OdDbDictionary**)self;
    }

    internal static unsafe NativeWord020* MoveDictionary(NativeWord020* self, NativeWord020* pObject)
    {
        // Unlike the Reset methods, self is not zeroed first. The dictionary pointer read from
        // pObject's first word goes to MoveDictionaryFrom, which decides what self ends up
        // holding.
        MoveDictionaryFrom(self, *(OdDbDictionary**)pObject);
        return self;
    }

    internal static unsafe NativeWord020* ResetDictionary(NativeWord020* self, OdBaseObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryDictionary(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe NativeWord020* ResetDictionaryFromRx(NativeWord020* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryDictionary(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe NativeWord020* ClearDictionary(NativeWord020* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe OdDbObjectId* ReadObjectId(RecordBlock54* self)
    {
        // The record's first word is taken as the base address of its object id storage.
        return *(OdDbObjectId**)self;
    }

    internal static unsafe void AssignObjectId(RecordBlock54* self, OdDbObjectId* _Val)
    {
        // Forwards the record and id to EmplaceObjectId.
        EmplaceObjectId(self, _Val);
    }

    internal static unsafe NativeWord031* ResetEntity(NativeWord031* self, OdBaseObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryEntity(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe NativeString* ReadQzPointer(RecordBlock121* self)
    {
        return *(NativeString**)self;
    }

    internal static unsafe OdDbDictionary* ReadDictionaryThird(NativeWord020* self)
    {
        return *(OdDbDictionary**)self;
    }

    internal static unsafe void NoOpObjectIdAssign(RecordBlock54* self, OdDbObjectId* first, OdDbObjectId* second)
    {
    }

    internal static unsafe OdDbObjectId* ReturnObjectIdArg(OdDbObjectId* _Arg)
    {
        return _Arg;
    }

    internal static unsafe OdDbObjectId* ReturnObjectIdPtr(OdDbObjectId* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void CopyObjectIds(RecordBlock54* self, OdDbObjectId* _First, OdDbObjectId* _Last, OdDbObjectId* _Dest)
    {
        CopyObjectIdRange(_First, _Last, _Dest, (ObjectIdAllocator*)self);
    }

    internal static unsafe OdDbObjectId* CopyObjectIdsForward(RecordBlock54* self, OdDbObjectId* _First, OdDbObjectId* _Last, OdDbObjectId* _Dest)
    {
        return CopyObjectIdRange(_First, _Last, _Dest, (ObjectIdAllocator*)self);
    }

    internal static unsafe ulong GetMaxObjectIdCount(RecordBlock54* self)
    {
        // This is the same ulong-maximum-divided-by-8 limit as for pointers, because object ids
        // are also 8 bytes.
        return 2305843009213693951ul;
    }

    internal static unsafe OdDbObjectId* AllocateObjectIds(ObjectIdAllocator* self, ulong _Count)
    {
        // Guards _Count * 8 against wrapping before any byte count is formed.
        if (_Count > 2305843009213693951ul)
        {
            ThrowLengthError();
        }
        ulong byteCount = _Count * 8ul;
        void* memory;
        // Uses the same 4096-byte threshold as the other allocators: 512 ids go to
        // AllocateAligned, while 1 to 511 ids go to @new.
        if (byteCount >= 4096ul)
        {
            memory = AllocateAligned(byteCount);
        }
        else if (byteCount != 0ul)
        {
            memory = @new(byteCount);
        }
        else
        {
            // A zero count returns null, matching AllocatePointers and AllocateStrings.
            memory = null;
        }
        return (OdDbObjectId*)memory;
    }

    internal static unsafe ObjectIdAllocator* AsObjectIdAllocator(RecordBlock54* self)
    {
        return (ObjectIdAllocator*)self;
    }

    internal static unsafe void CopyObjectIdsWithTag(RecordBlock54* self, OdDbObjectId* _First, OdDbObjectId* _Last, OdDbObjectId* _Dest, CopyTag tag)
    {
        // The tag does not change the call; the result matches CopyObjectIds.
        CopyObjectIdRange(_First, _Last, _Dest, (ObjectIdAllocator*)self);
    }

    internal static unsafe ulong GetMaxObjectIdCountAlt(ObjectIdAllocator* allocator)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe ObjectIdAllocator* AsObjectIdAllocatorAlt(ObjectIdVectorValue* self)
    {
        return (ObjectIdAllocator*)self;
    }

    internal static unsafe void* AsVoidObjectId(OdDbObjectId* _It)
    {
        return (void*)_It;
    }

    internal static unsafe OdDbObjectId* ReadObjectIdIteratorValue(OdDbObjectId** _It)
    {
        return *_It;
    }

    internal static unsafe void NoOpArg(ArgumentHolder* self)
    {
    }

    internal static unsafe OdDbObjectId* ReturnObjectIdArgAlt(OdDbObjectId* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeString* ReturnQzPointer(NativeString* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe NativeStringAllocator* AsArjAllocator(NativeStringVectorValue* self)
    {
        return (NativeStringAllocator*)self;
    }

    internal static unsafe NativeStringAllocator* AsArjAllocatorAlt(RecordBlock121* self)
    {
        return (NativeStringAllocator*)self;
    }

    internal static unsafe void DestroyArjAllocator(RecordBlock121* self)
    {
        // Releasing the string vector record is delegated entirely to TidyNativeStrings.
        TidyNativeStrings(self);
    }

    internal static BriteMex.LengthUnit ToLengthUnit(pelvitor.util.ELengthUnit pUnit)
    {
        // Maps the six named native units one to one. Any other value, including Undefined or an
        // unlisted number, becomes LengthUnit.Undefined. For example, Feet maps to Feet, while a
        // value outside the list maps to Undefined.
        switch (pUnit)
        {
            case pelvitor.util.ELengthUnit.Millimeter:
                return BriteMex.LengthUnit.Millimeter;
            case pelvitor.util.ELengthUnit.Centimeter:
                return BriteMex.LengthUnit.Centimeter;
            case pelvitor.util.ELengthUnit.Inch:
                return BriteMex.LengthUnit.Inch;
            case pelvitor.util.ELengthUnit.Feet:
                return BriteMex.LengthUnit.Feet;
            case pelvitor.util.ELengthUnit.Meter:
                return BriteMex.LengthUnit.Meter;
            case pelvitor.util.ELengthUnit.Kilometer:
                return BriteMex.LengthUnit.Kilometer;
            default:
                return BriteMex.LengthUnit.Undefined;
        }
    }

    internal static pelvitor.util.ELengthUnit ToNativeLengthUnit(BriteMex.LengthUnit pUnit)
    {
        // Inverse of ToLengthUnit for the same six units. A round trip through both methods
        // returns the starting unit for those six, and anything else ends as Undefined.
        switch (pUnit)
        {
            case BriteMex.LengthUnit.Millimeter:
                return pelvitor.util.ELengthUnit.Millimeter;
            case BriteMex.LengthUnit.Centimeter:
                return pelvitor.util.ELengthUnit.Centimeter;
            case BriteMex.LengthUnit.Inch:
                return pelvitor.util.ELengthUnit.Inch;
            case BriteMex.LengthUnit.Feet:
                return pelvitor.util.ELengthUnit.Feet;
            case BriteMex.LengthUnit.Meter:
                return pelvitor.util.ELengthUnit.Meter;
            case BriteMex.LengthUnit.Kilometer:
                return pelvitor.util.ELengthUnit.Kilometer;
            default:
                return pelvitor.util.ELengthUnit.Undefined;
        }
    }

    internal static unsafe pelvitor.mdl.IDimStyle* ReadDimStyle(NativeBlock8_048* self)
    {
        return *(pelvitor.mdl.IDimStyle**)self;
    }

    internal static unsafe pelvitor.mdl.IDimStyle** AsDimStyleArray(NativeBlock8_048* self)
    {
        return (pelvitor.mdl.IDimStyle**)self;
    }

    /// <summary>
    /// Clears the dim style slot only; the style object is not released here.
    /// </summary>
    internal static unsafe NativeBlock8_048* ClearDimStyle(NativeBlock8_048* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe pelvitor.mdl.IDimStyleManager* ReadDimStyleManager(NativeBlock8_049* self)
    {
        return *(pelvitor.mdl.IDimStyleManager**)self;
    }

    internal static unsafe OdDbRotatedDimension* ReadRotatedDimension(NativeWord063* self)
    {
        return *(OdDbRotatedDimension**)self;
    }

    internal static unsafe OdDbRotatedDimension* ReadRotatedDimensionAlt(NativeWord063* self)
    {
        return *(OdDbRotatedDimension**)self;
    }

    internal static unsafe NativeWord063* ResetRotatedDimension(NativeWord063* self, OdBaseObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryRotatedDimension(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe NativeWord063* ResetRotatedDimensionFromRx(NativeWord063* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryRotatedDimension(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe OdDbRadialDimension* ReadRadialDimension(NativeWord057* self)
    {
        return *(OdDbRadialDimension**)self;
    }

    internal static unsafe OdDbRadialDimension* ReadRadialDimensionAlt(NativeWord057* self)
    {
        return *(OdDbRadialDimension**)self;
    }

    internal static unsafe NativeWord057* ResetRadialDimension(NativeWord057* self, OdBaseObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryRadialDimension(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe NativeWord057* ResetRadialDimensionFromRx(NativeWord057* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryRadialDimension(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe OdDbDimStyleTableRecord* ReadDimStyleTableRecord(NativeWord024* self)
    {
        return *(OdDbDimStyleTableRecord**)self;
    }

    internal static unsafe NativeWord024* SetDimStyleTableRecord(NativeWord024* self, OdDbDimStyleTableRecord* pObject, OdRxObjMod mode)
    {
        *(OdDbDimStyleTableRecord**)self = pObject;
        return self;
    }

    internal static unsafe OdDbDiametricDimension* ReadDiametricDimension(NativeWord019* self)
    {
        return *(OdDbDiametricDimension**)self;
    }

    internal static unsafe OdDbDiametricDimension* ReadDiametricDimensionAlt(NativeWord019* self)
    {
        return *(OdDbDiametricDimension**)self;
    }

    internal static unsafe NativeWord019* ResetDiametricDimension(NativeWord019* self, OdBaseObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryDiametricDimension(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe NativeWord019* ResetDiametricDimensionFromRx(NativeWord019* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryDiametricDimension(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe OdDbArcDimension* ReadArcDimension(ArcDimensionHolder* self)
    {
        return *(OdDbArcDimension**)self;
    }

    internal static unsafe OdDbArcDimension* ReadArcDimensionAlt(ArcDimensionHolder* self)
    {
        return *(OdDbArcDimension**)self;
    }

    internal static unsafe ArcDimensionHolder* ResetArcDimension(ArcDimensionHolder* self, OdBaseObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryArcDimension(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe ArcDimensionHolder* ResetArcDimensionFromRx(ArcDimensionHolder* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryArcDimension(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe OdDb3PointAngularDimension* Read3PointAngularDimension(PointAngularDimensionHolder* self)
    {
        return *(OdDb3PointAngularDimension**)self;
    }

    internal static unsafe OdDb3PointAngularDimension* Read3PointAngularDimensionAlt(PointAngularDimensionHolder* self)
    {
        return *(OdDb3PointAngularDimension**)self;
    }

    internal static unsafe PointAngularDimensionHolder* Reset3PointAngularDimension(PointAngularDimensionHolder* self, OdBaseObjectPtr* pObject)
    {
        *(long*)self = 0L;
        Query3PointAngularDimension(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe PointAngularDimensionHolder* Reset3PointAngularDimensionFromRx(PointAngularDimensionHolder* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        Query3PointAngularDimension(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe OdDb2LineAngularDimension* Read2LineAngularDimension(LineAngularDimensionHolder* self)
    {
        return *(OdDb2LineAngularDimension**)self;
    }

    internal static unsafe OdDb2LineAngularDimension* Read2LineAngularDimensionAlt(LineAngularDimensionHolder* self)
    {
        return *(OdDb2LineAngularDimension**)self;
    }

    internal static unsafe LineAngularDimensionHolder* Reset2LineAngularDimension(LineAngularDimensionHolder* self, OdBaseObjectPtr* pObject)
    {
        *(long*)self = 0L;
        Query2LineAngularDimension(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe LineAngularDimensionHolder* Reset2LineAngularDimensionFromRx(LineAngularDimensionHolder* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        Query2LineAngularDimension(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe OdDbAlignedDimension* ReadAlignedDimension(AlignedDimensionHolder* self)
    {
        // Returns the aligned dimension address held in the holder's first word, with no reference
        // change.
        return *(OdDbAlignedDimension**)self;
    }
}
