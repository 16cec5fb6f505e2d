/*
 * Provides low-level helpers for typed contiguous arrays across many element types: exchanging
 * pointer slots, dereferencing iterators, turning an index into an element address, filling
 * uninitialized storage, checking growth sizes and releasing reference-counted handles. Each array
 * container is read as an object whose first eight bytes hold the element base address. The
 * PointerAt* helpers add index times element size to that base. The Fill* helpers pass the
 * container's address on, reinterpreted as an allocator, to the matching UninitializedFill*
 * routine. The Destroy* and rebind helpers do no work, so call sites stay uniform across element
 * types, and no method here keeps state of its own.
 */
using App.Interop;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{


    /// <summary>
    /// Exchanges the addresses stored in the two slots through a temporary; the ints they point to
    /// are not moved. Passing the same slot twice leaves it unchanged.
    /// </summary>
    internal static void SwapIntPointers(int** _Left, int** _Right)
    {
        // The left value must be saved before *_Left is overwritten, otherwise both slots would
        // end up holding the right-hand address.
        int* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    /// <summary>
    /// Empty body: int elements need no teardown, so neither the range [_First, _Last) nor the
    /// allocator is read. An empty range, with _First equal to _Last, behaves the same.
    /// </summary>
    internal static void DestroyIntRange(int* _First, int* _Last, IntAllocator* _Al)
    {
    }

    /// <summary>
    /// Uses the same three-step exchange as SwapIntPointers, for slots holding Matrixd addresses.
    /// The 128-byte matrices stay where they are; only the two addresses trade places.
    /// </summary>
    internal static void SwapMatrixdPointers(osg.Matrixd** _Left, osg.Matrixd** _Right)
    {
        osg.Matrixd* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    /// <summary>
    /// Swaps two Vec2d slot values through a temporary, leaving the vectors themselves in place.
    /// </summary>
    internal static void SwapVector2dPointers(osg.Vec2d** _Left, osg.Vec2d** _Right)
    {
        osg.Vec2d* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    /// <summary>
    /// Swaps two ushort pointer slots; the pointed-to values are untouched.
    /// </summary>
    internal static void SwapUshortPointers(ushort** _Left, ushort** _Right)
    {
        ushort* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    /// <summary>
    /// Empty body: ushort elements need no per-element teardown, so the range and the allocator are
    /// never read.
    /// </summary>
    internal static void DestroyUshortRange(ushort* _First, ushort* _Last, UShortAllocator* _Al)
    {
    }

    /// <summary>
    /// Swaps two byte pointer slots through a temporary, in the same way as the other Swap*Pointers
    /// helpers.
    /// </summary>
    internal static void SwapBytePointers(byte** _Left, byte** _Right)
    {
        byte* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    /// <summary>
    /// Swaps two Vec3d pointer slots; the 24-byte vectors addressed by PointerAtVector3Double are
    /// not copied.
    /// </summary>
    internal static void SwapVector3dPointers(osg.Vec3d** _Left, osg.Vec3d** _Right)
    {
        osg.Vec3d* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    /// <summary>
    /// Empty body: Vec3d elements need no teardown, so _First, _Last and the DoubleVector3Pointer
    /// allocator are ignored.
    /// </summary>
    internal static void DestroyVector3dRange(osg.Vec3d* _First, osg.Vec3d* _Last, DoubleVector3Pointer* _Al)
    {
    }

    /// <summary>
    /// Returns three times an element count after first checking that the product fits in 64 bits.
    /// The limit 0x5555555555555555 is the largest value whose triple, 0xFFFFFFFFFFFFFFFF, still
    /// fits. For 0x5555555555555556 the true product is 0x10000000000000002, which would wrap to 2.
    /// </summary>
    internal static ulong ScaleCountByThree(ulong _Count)
    {
        // The comparison is strict, so the limit itself passes: 0x5555555555555555 times 3 is
        // exactly ulong.MaxValue.
        bool tooLarge = _Count > 0x5555555555555555ul;
        if (tooLarge)
        {
            // Counts above the limit go to ThrowVectorTooLong before any multiplication takes
            // place.
            ThrowVectorTooLong();
        }

        // A count of 10 yields 30. A ulong times the uint literal is computed as ulong, so no
        // narrowing happens here.
        return _Count * 3u;
    }

    /// <summary>
    /// Returns six times an element count, with the same overflow guard as ScaleCountByThree. The
    /// limit 0x2AAAAAAAAAAAAAAA is ulong.MaxValue divided by 6, rounded down, and its product is
    /// 0xFFFFFFFFFFFFFFFC. The next count, 0x2AAAAAAAAAAAAAAB, would give 0x10000000000000002 and
    /// wrap to 2.
    /// </summary>
    internal static ulong ScaleCountBySix(ulong _Count)
    {
        // A zero count passes the check and yields 0.
        bool tooLarge = _Count > 0x2AAAAAAAAAAAAAAAul;
        if (tooLarge)
        {
            ThrowVectorTooLong();
        }

        // 3u * 2u is a constant 6, so a count of 10 yields 60.
        return _Count * (3u * 2u);
    }

    /// <summary>
    /// An iterator here is a single pointer-sized slot. Dereferencing it returns the element
    /// address the slot currently holds; the element itself is not read.
    /// </summary>
    internal static sbyte* DerefSByteIterator(sbyte** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Returns the short address stored in the iterator slot, without touching the element.
    /// </summary>
    internal static short* DerefShortIterator(short** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Returns the float address held by the iterator slot.
    /// </summary>
    internal static float* DerefFloatIterator(float** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Returns the double address held by the iterator slot.
    /// </summary>
    internal static double* DerefDoubleIterator(double** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Returns the Vec2b address held by the slot. The Vector* variants below follow the same
    /// one-load pattern for each vector type.
    /// </summary>
    internal static osg.Vec2b* DerefVector2ByteIterator(osg.Vec2b** _It)
    {
        return *_It;
    }

    internal static osg.Vec3b* DerefVector3ByteIterator(osg.Vec3b** _It)
    {
        return *_It;
    }

    internal static osg.Vec4b* DerefVector4ByteIterator(osg.Vec4b** _It)
    {
        return *_It;
    }

    internal static osg.Vec2s* DerefVector2ShortIterator(osg.Vec2s** _It)
    {
        return *_It;
    }

    internal static osg.Vec3s* DerefVector3ShortIterator(osg.Vec3s** _It)
    {
        return *_It;
    }

    internal static osg.Vec4s* DerefVector4ShortIterator(osg.Vec4s** _It)
    {
        return *_It;
    }

    internal static osg.Vec2i* DerefVector2IntIterator(osg.Vec2i** _It)
    {
        return *_It;
    }

    internal static osg.Vec3i* DerefVector3IntIterator(osg.Vec3i** _It)
    {
        return *_It;
    }

    internal static osg.Vec4i* DerefVector4IntIterator(osg.Vec4i** _It)
    {
        return *_It;
    }

    internal static osg.Vec2ub* DerefVector2UnsignedByteIterator(osg.Vec2ub** _It)
    {
        return *_It;
    }

    internal static osg.Vec3ub* DerefVector3UnsignedByteIterator(osg.Vec3ub** _It)
    {
        return *_It;
    }

    internal static osg.Vec4ub* DerefVector4UnsignedByteIterator(osg.Vec4ub** _It)
    {
        return *_It;
    }

    internal static osg.Vec2us* DerefVector2UnsignedShortIterator(osg.Vec2us** _It)
    {
        return *_It;
    }

    internal static osg.Vec3us* DerefVector3UnsignedShortIterator(osg.Vec3us** _It)
    {
        return *_It;
    }

    internal static osg.Vec4us* DerefVector4UnsignedShortIterator(osg.Vec4us** _It)
    {
        return *_It;
    }

    internal static osg.Vec2ui* DerefVector2UnsignedIntIterator(osg.Vec2ui** _It)
    {
        return *_It;
    }

    internal static osg.Vec3ui* DerefVector3UnsignedIntIterator(osg.Vec3ui** _It)
    {
        return *_It;
    }

    internal static osg.Vec4ui* DerefVector4UnsignedIntIterator(osg.Vec4ui** _It)
    {
        return *_It;
    }

    internal static osg.Vec4f* DerefVector4FloatIterator(osg.Vec4f** _It)
    {
        return *_It;
    }

    internal static osg.Vec4d* DerefVector4DoubleIterator(osg.Vec4d** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Returns the Matrixf address held by the slot; the 64-byte matrix is not copied.
    /// </summary>
    internal static osg.Matrixf* DerefMatrixFloatIterator(osg.Matrixf** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Returns the ulong address held by the iterator slot.
    /// </summary>
    internal static ulong* DerefUlongIterator(ulong** _It)
    {
        return *_It;
    }

    internal static long* DerefLongIterator(long** _It)
    {
        return *_It;
    }

    internal static int* DerefIntIterator(int** _It)
    {
        return *_It;
    }

    internal static ushort* DerefUshortIterator(ushort** _It)
    {
        return *_It;
    }

    internal static byte* DerefByteIterator(byte** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Returns the Vec3d address held by the iterator slot, matching the element type used by
    /// PointerAtVector3Double.
    /// </summary>
    internal static osg.Vec3d* DerefVector3DoubleIterator(osg.Vec3d** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Empties a handle whose first eight bytes hold a Referenced pointer, and optionally frees the
    /// handle itself. It releases the referenced object if one is present, then nulls the slot.
    /// Only after that does it free the handle storage, and only when bit 0 of flags is set.
    /// </summary>
    internal static void* ReleaseOwnedHandleP(osg.BcpHandle* handle, uint flags)
    {
        // The handle's first pointer-sized field is read as the referenced object; the handle
        // type's own layout is not used.
        osg.Referenced* _P = *(osg.Referenced**)handle;
        // A null slot skips the release, so an already-cleared handle can pass through again
        // without releasing anything twice.
        if (_P != null)
        {
            Module1.ReleaseReference(_P);
        }

        *(void**)handle = null;
        // Only bit 0 of flags matters. With flags 1 the reference is released, the slot nulled and
        // the 8 bytes freed. With flags 0 the handle stays allocated but holds null.
        bool deleteSelf = (flags & 1) != 0;
        if (deleteSelf)
        {
            // The size passed is 8 bytes, the width of the single pointer slot read and cleared
            // above.
            Module1.delete(handle, 8u);
        }

        // The handle address is returned whichever branch ran.
        return handle;
    }

    /// <summary>
    /// Follows the same release, clear and conditional free sequence as ReleaseOwnedHandleP,
    /// applied to a BcoHandle.
    /// </summary>
    internal static void* ReleaseOwnedHandleO(osg.BcoHandle* handle, uint flags)
    {
        osg.Referenced* _P = *(osg.Referenced**)handle;
        if (_P != null)
        {
            Module1.ReleaseReference(_P);
        }

        *(void**)handle = null;
        bool deleteSelf = (flags & 1) != 0;
        if (deleteSelf)
        {
            Module1.delete(handle, 8u);
        }

        return handle;
    }

    /// <summary>
    /// Follows the same sequence as ReleaseOwnedHandleP for a BcnHandle: release if non-null, null
    /// the slot, then free 8 bytes when bit 0 of flags is set.
    /// </summary>
    internal static void* ReleaseOwnedHandleN(osg.BcnHandle* handle, uint flags)
    {
        osg.Referenced* _P = *(osg.Referenced**)handle;
        if (_P != null)
        {
            Module1.ReleaseReference(_P);
        }

        *(void**)handle = null;
        bool deleteSelf = (flags & 1) != 0;
        if (deleteSelf)
        {
            Module1.delete(handle, 8u);
        }

        return handle;
    }

    /// <summary>
    /// Follows the same sequence as ReleaseOwnedHandleP for a BcmHandle.
    /// </summary>
    internal static void* ReleaseOwnedHandleM(osg.BcmHandle* handle, uint flags)
    {
        osg.Referenced* _P = *(osg.Referenced**)handle;
        if (_P != null)
        {
            Module1.ReleaseReference(_P);
        }

        *(void**)handle = null;
        bool deleteSelf = (flags & 1) != 0;
        if (deleteSelf)
        {
            Module1.delete(handle, 8u);
        }

        return handle;
    }

    /// <summary>
    /// Empty body: the block is neither read nor freed, so calling it has no effect on memory. The
    /// other DestroyScratchBlock helpers below are equally empty.
    /// </summary>
    internal static void DestroyScratchBlock01(Block24_24* block)
    {
    }

    internal static void DestroyScratchBlock02(Block24_63* block)
    {
    }

    internal static void DestroyScratchBlock03(Block24_66* block)
    {
    }

    internal static void DestroyScratchBlock04(Block24_07* block)
    {
    }

    internal static void DestroyScratchBlock05(Block24_02* block)
    {
    }

    internal static void DestroyScratchBlock06(Block24_62* block)
    {
    }

    internal static void DestroyScratchBlock07(Block24_32* block)
    {
    }

    internal static void DestroyScratchBlock08(Block24_33* block)
    {
    }

    internal static void DestroyScratchBlock09(Block24_37* block)
    {
    }

    internal static void DestroyScratchBlock10(Block24_29* block)
    {
    }

    internal static void DestroyScratchBlock11(Block24_21* block)
    {
    }

    internal static void DestroyScratchBlock12(Block24_38* block)
    {
    }

    internal static void DestroyScratchBlock13(Block24_30* block)
    {
    }

    internal static void DestroyScratchBlock14(Block24_22* block)
    {
    }

    internal static void DestroyScratchBlock15(Block24_36* block)
    {
    }

    internal static void DestroyScratchBlock16(Block24_28* block)
    {
    }

    internal static void DestroyScratchBlock17(Block24_20* block)
    {
    }

    internal static void DestroyScratchBlock18(Block24_34* block)
    {
    }

    internal static void DestroyScratchBlock19(Block24_26* block)
    {
    }

    internal static void DestroyScratchBlock20(Block24_18* block)
    {
    }

    internal static void DestroyScratchBlock21(Block24_35* block)
    {
    }

    internal static void DestroyScratchBlock22(Block24_27* block)
    {
    }

    internal static void DestroyScratchBlock23(Block24_19* block)
    {
    }

    internal static void DestroyScratchBlock24(Block24_31* block)
    {
    }

    internal static void DestroyScratchBlock25(Block24_23* block)
    {
    }

    internal static void DestroyScratchBlock26(Block24_15* block)
    {
    }

    internal static void DestroyScratchBlock27(Block24_05* block)
    {
    }

    internal static void DestroyScratchBlock28(Block24_06* block)
    {
    }

    internal static void DestroyScratchBlock29(Block24_51* block)
    {
    }

    internal static void DestroyScratchBlock30(Block24_52* block)
    {
    }

    internal static void DestroyScratchBlock31(Block24_73* block)
    {
    }

    internal static void DestroyScratchBlock32(Block24_71* block)
    {
    }

    /// <summary>
    /// Empty body: sbyte elements need no teardown, so the container and the range bounds are
    /// ignored.
    /// </summary>
    internal static void DestroySByteRange(RecordBlock120* container, sbyte* first, sbyte* last)
    {
    }

    /// <summary>
    /// Fills _Count uninitialized sbyte slots starting at _Dest with the value at _Val, by
    /// delegating to UninitializedFillSByte and returning whatever that helper returns.
    /// </summary>
    internal static sbyte* FillSByteRange(RecordBlock120* container, sbyte* _Dest, ulong _Count, sbyte* _Val)
    {
        // The container's address is passed on unchanged, reinterpreted as the ByteAllocator2 the
        // fill helper expects; nothing is copied.
        return UninitializedFillSByte(_Dest, _Count, _Val, (ByteAllocator2*)container);
    }

    /// <summary>
    /// Rebinding returns the very same allocator pointer. No new allocator object is made, so both
    /// names share one allocator.
    /// </summary>
    internal static ByteAllocator2* GetSByteRebindAllocator(ByteAllocator2* allocator)
    {
        ByteAllocator2* result = allocator;
        return result;
    }

    /// <summary>
    /// Empty body: short elements need no per-element teardown.
    /// </summary>
    internal static void DestroyShortRange(RecordBlock119* container, short* first, short* last)
    {
    }

    /// <summary>
    /// Delegates to UninitializedFillInt16, passing the container's own address as the
    /// ShortAllocator.
    /// </summary>
    internal static short* FillShortRange(RecordBlock119* container, short* _Dest, ulong _Count, short* _Val)
    {
        return UninitializedFillInt16(_Dest, _Count, _Val, (ShortAllocator*)container);
    }

    /// <summary>
    /// Returns the same ShortAllocator pointer it receives.
    /// </summary>
    internal static ShortAllocator* GetShortRebindAllocator(ShortAllocator* allocator)
    {
        ShortAllocator* result = allocator;
        return result;
    }

    internal static void DestroyFloatRange(RecordBlock62* container, float* first, float* last)
    {
    }

    /// <summary>
    /// Delegates the float fill to UninitializedFillFloat, passing the container address
    /// reinterpreted as a FloatAllocator.
    /// </summary>
    internal static float* FillFloatRange(RecordBlock62* container, float* _Dest, ulong _Count, float* _Val)
    {
        return UninitializedFillFloat(_Dest, _Count, _Val, (FloatAllocator*)container);
    }

    internal static FloatAllocator* GetFloatRebindAllocator(FloatAllocator* allocator)
    {
        FloatAllocator* result = allocator;
        return result;
    }

    internal static void DestroyDoubleRange(RecordBlock61* container, double* first, double* last)
    {
    }

    /// <summary>
    /// Delegates the double fill to UninitializedFillDouble, with the container address reused as
    /// the DoubleAllocator.
    /// </summary>
    internal static double* FillDoubleRange(RecordBlock61* container, double* _Dest, ulong _Count, double* _Val)
    {
        return UninitializedFillDouble(_Dest, _Count, _Val, (DoubleAllocator*)container);
    }

    internal static DoubleAllocator* GetDoubleRebindAllocator(DoubleAllocator* allocator)
    {
        DoubleAllocator* result = allocator;
        return result;
    }

    internal static void DestroyVector2ByteRange(RecordBlock76* container, osg.Vec2b* first, osg.Vec2b* last)
    {
    }

    /// <summary>
    /// Fills Vec2b slots through UninitializedFillByteVector2. The same container-as-allocator cast
    /// is repeated for every vector type below.
    /// </summary>
    internal static osg.Vec2b* FillVector2ByteRange(RecordBlock76* container, osg.Vec2b* _Dest, ulong _Count, osg.Vec2b* _Val)
    {
        return UninitializedFillByteVector2(_Dest, _Count, _Val, (ByteVector2Pointer*)container);
    }

    internal static ByteVector2Pointer* GetVector2ByteRebindAllocator(ByteVector2Pointer* allocator)
    {
        ByteVector2Pointer* result = allocator;
        return result;
    }

    internal static void DestroyVector3ByteRange(RecordBlock84* container, osg.Vec3b* first, osg.Vec3b* last)
    {
    }

    internal static osg.Vec3b* FillVector3ByteRange(RecordBlock84* container, osg.Vec3b* _Dest, ulong _Count, osg.Vec3b* _Val)
    {
        return UninitializedFillByteVector3(_Dest, _Count, _Val, (ByteVector3Pointer*)container);
    }

    internal static ByteVector3Pointer* GetVector3ByteRebindAllocator(ByteVector3Pointer* allocator)
    {
        ByteVector3Pointer* result = allocator;
        return result;
    }

    internal static void DestroyVector4ByteRange(RecordBlock92* container, osg.Vec4b* first, osg.Vec4b* last)
    {
    }

    internal static osg.Vec4b* FillVector4ByteRange(RecordBlock92* container, osg.Vec4b* _Dest, ulong _Count, osg.Vec4b* _Val)
    {
        return UninitializedFillByteVector4(_Dest, _Count, _Val, (ByteVector4Pointer*)container);
    }

    internal static ByteVector4Pointer* GetVector4ByteRebindAllocator(ByteVector4Pointer* allocator)
    {
        ByteVector4Pointer* result = allocator;
        return result;
    }

    internal static void DestroyVector2ShortRange(RecordBlock80* container, osg.Vec2s* first, osg.Vec2s* last)
    {
    }

    internal static osg.Vec2s* FillVector2ShortRange(RecordBlock80* container, osg.Vec2s* _Dest, ulong _Count, osg.Vec2s* _Val)
    {
        return UninitializedFillShortVector2(_Dest, _Count, _Val, (ShortVector2Pointer*)container);
    }

    internal static ShortVector2Pointer* GetVector2ShortRebindAllocator(ShortVector2Pointer* allocator)
    {
        ShortVector2Pointer* result = allocator;
        return result;
    }

    internal static void DestroyVector3ShortRange(RecordBlock88* container, osg.Vec3s* first, osg.Vec3s* last)
    {
    }

    internal static osg.Vec3s* FillVector3ShortRange(RecordBlock88* container, osg.Vec3s* _Dest, ulong _Count, osg.Vec3s* _Val)
    {
        return UninitializedFillShortVector3(_Dest, _Count, _Val, (ShortVector3Pointer*)container);
    }

    internal static ShortVector3Pointer* GetVector3ShortRebindAllocator(ShortVector3Pointer* allocator)
    {
        ShortVector3Pointer* result = allocator;
        return result;
    }

    internal static void DestroyVector4ShortRange(RecordBlock96* container, osg.Vec4s* first, osg.Vec4s* last)
    {
    }

    /// <summary>
    /// Fills Vec4s slots via UninitializedFillShortVector4, passing the container address as the
    /// ShortVector4Pointer.
    /// </summary>
    internal static osg.Vec4s* FillVector4ShortRange(RecordBlock96* container, osg.Vec4s* _Dest, ulong _Count, osg.Vec4s* _Val)
    {
        return UninitializedFillShortVector4(_Dest, _Count, _Val, (ShortVector4Pointer*)container);
    }

    internal static ShortVector4Pointer* GetVector4ShortRebindAllocator(ShortVector4Pointer* allocator)
    {
        ShortVector4Pointer* result = allocator;
        return result;
    }

    internal static void DestroyVector2IntRange(RecordBlock79* container, osg.Vec2i* first, osg.Vec2i* last)
    {
    }

    internal static osg.Vec2i* FillVector2IntRange(RecordBlock79* container, osg.Vec2i* _Dest, ulong _Count, osg.Vec2i* _Val)
    {
        return UninitializedFillIntVector2(_Dest, _Count, _Val, (IntVector2Pointer*)container);
    }

    internal static IntVector2Pointer* GetVector2IntRebindAllocator(IntVector2Pointer* allocator)
    {
        IntVector2Pointer* result = allocator;
        return result;
    }

    internal static void DestroyVector3IntRange(RecordBlock87* container, osg.Vec3i* first, osg.Vec3i* last)
    {
    }

    internal static osg.Vec3i* FillVector3IntRange(RecordBlock87* container, osg.Vec3i* _Dest, ulong _Count, osg.Vec3i* _Val)
    {
        return UninitializedFillIntVector3(_Dest, _Count, _Val, (IntVector3Pointer*)container);
    }

    internal static IntVector3Pointer* GetVector3IntRebindAllocator(IntVector3Pointer* allocator)
    {
        IntVector3Pointer* result = allocator;
        return result;
    }

    internal static void DestroyVector4IntRange(RecordBlock95* container, osg.Vec4i* first, osg.Vec4i* last)
    {
    }

    internal static osg.Vec4i* FillVector4IntRange(RecordBlock95* container, osg.Vec4i* _Dest, ulong _Count, osg.Vec4i* _Val)
    {
        return UninitializedFillIntVector4(_Dest, _Count, _Val, (IntVector4Pointer*)container);
    }

    internal static IntVector4Pointer* GetVector4IntRebindAllocator(IntVector4Pointer* allocator)
    {
        IntVector4Pointer* result = allocator;
        return result;
    }

    internal static void DestroyVector2UnsignedByteRange(RecordBlock81* container, osg.Vec2ub* first, osg.Vec2ub* last)
    {
    }

    internal static osg.Vec2ub* FillVector2UnsignedByteRange(RecordBlock81* container, osg.Vec2ub* _Dest, ulong _Count, osg.Vec2ub* _Val)
    {
        return UninitializedFillUByteVector2(_Dest, _Count, _Val, (UByteVector2Pointer*)container);
    }

    internal static UByteVector2Pointer* GetVector2UnsignedByteRebindAllocator(UByteVector2Pointer* allocator)
    {
        UByteVector2Pointer* result = allocator;
        return result;
    }

    internal static void DestroyVector3UnsignedByteRange(RecordBlock89* container, osg.Vec3ub* first, osg.Vec3ub* last)
    {
    }

    internal static osg.Vec3ub* FillVector3UnsignedByteRange(RecordBlock89* container, osg.Vec3ub* _Dest, ulong _Count, osg.Vec3ub* _Val)
    {
        return UninitializedFillUByteVector3(_Dest, _Count, _Val, (UByteVector3Pointer*)container);
    }

    internal static UByteVector3Pointer* GetVector3UnsignedByteRebindAllocator(UByteVector3Pointer* allocator)
    {
        UByteVector3Pointer* result = allocator;
        return result;
    }

    internal static void DestroyVector4UnsignedByteRange(RecordBlock97* container, osg.Vec4ub* first, osg.Vec4ub* last)
    {
    }

    internal static osg.Vec4ub* FillVector4UnsignedByteRange(RecordBlock97* container, osg.Vec4ub* _Dest, ulong _Count, osg.Vec4ub* _Val)
    {
        return UninitializedFillUByteVector4(_Dest, _Count, _Val, (UByteVector4Pointer*)container);
    }

    internal static UByteVector4Pointer* GetVector4UnsignedByteRebindAllocator(UByteVector4Pointer* allocator)
    {
        UByteVector4Pointer* result = allocator;
        return result;
    }

    internal static void DestroyVector2UnsignedShortRange(RecordBlock83* container, osg.Vec2us* first, osg.Vec2us* last)
    {
    }

    internal static osg.Vec2us* FillVector2UnsignedShortRange(RecordBlock83* container, osg.Vec2us* _Dest, ulong _Count, osg.Vec2us* _Val)
    {
        return UninitializedFillUShortVector2(_Dest, _Count, _Val, (UShortVector2Pointer*)container);
    }

    internal static UShortVector2Pointer* GetVector2UnsignedShortRebindAllocator(UShortVector2Pointer* allocator)
    {
        UShortVector2Pointer* result = allocator;
        return result;
    }

    internal static void DestroyVector3UnsignedShortRange(RecordBlock91* container, osg.Vec3us* first, osg.Vec3us* last)
    {
    }

    internal static osg.Vec3us* FillVector3UnsignedShortRange(RecordBlock91* container, osg.Vec3us* _Dest, ulong _Count, osg.Vec3us* _Val)
    {
        return UninitializedFillUShortVector3(_Dest, _Count, _Val, (UShortVector3Pointer*)container);
    }

    internal static UShortVector3Pointer* GetVector3UnsignedShortRebindAllocator(UShortVector3Pointer* allocator)
    {
        UShortVector3Pointer* result = allocator;
        return result;
    }

    internal static void DestroyVector4UnsignedShortRange(RecordBlock99* container, osg.Vec4us* first, osg.Vec4us* last)
    {
    }

    internal static osg.Vec4us* FillVector4UnsignedShortRange(RecordBlock99* container, osg.Vec4us* _Dest, ulong _Count, osg.Vec4us* _Val)
    {
        return UninitializedFillUShortVector4(_Dest, _Count, _Val, (UShortVector4Pointer*)container);
    }

    internal static UShortVector4Pointer* GetVector4UnsignedShortRebindAllocator(UShortVector4Pointer* allocator)
    {
        UShortVector4Pointer* result = allocator;
        return result;
    }

    internal static void DestroyVector2UnsignedIntRange(RecordBlock82* container, osg.Vec2ui* first, osg.Vec2ui* last)
    {
    }

    internal static osg.Vec2ui* FillVector2UnsignedIntRange(RecordBlock82* container, osg.Vec2ui* _Dest, ulong _Count, osg.Vec2ui* _Val)
    {
        return UninitializedFillUIntVector2(_Dest, _Count, _Val, (UIntVector2Pointer*)container);
    }

    internal static UIntVector2Pointer* GetVector2UnsignedIntRebindAllocator(UIntVector2Pointer* allocator)
    {
        UIntVector2Pointer* result = allocator;
        return result;
    }

    internal static void DestroyVector3UnsignedIntRange(RecordBlock90* container, osg.Vec3ui* first, osg.Vec3ui* last)
    {
    }

    internal static osg.Vec3ui* FillVector3UnsignedIntRange(RecordBlock90* container, osg.Vec3ui* _Dest, ulong _Count, osg.Vec3ui* _Val)
    {
        return UninitializedFillUIntVector3(_Dest, _Count, _Val, (UIntVector3Pointer*)container);
    }

    internal static UIntVector3Pointer* GetVector3UnsignedIntRebindAllocator(UIntVector3Pointer* allocator)
    {
        UIntVector3Pointer* result = allocator;
        return result;
    }

    internal static void DestroyVector4UnsignedIntRange(RecordBlock98* container, osg.Vec4ui* first, osg.Vec4ui* last)
    {
    }

    internal static osg.Vec4ui* FillVector4UnsignedIntRange(RecordBlock98* container, osg.Vec4ui* _Dest, ulong _Count, osg.Vec4ui* _Val)
    {
        return UninitializedFillUIntVector4(_Dest, _Count, _Val, (UIntVector4Pointer*)container);
    }

    internal static UIntVector4Pointer* GetVector4UnsignedIntRebindAllocator(UIntVector4Pointer* allocator)
    {
        UIntVector4Pointer* result = allocator;
        return result;
    }

    internal static void DestroyVector4FloatRange(RecordBlock94* container, osg.Vec4f* first, osg.Vec4f* last)
    {
    }

    internal static osg.Vec4f* FillVector4FloatRange(RecordBlock94* container, osg.Vec4f* _Dest, ulong _Count, osg.Vec4f* _Val)
    {
        return UninitializedFillFloatVector4(_Dest, _Count, _Val, (FloatVector4Pointer*)container);
    }

    internal static FloatVector4Pointer* GetVector4FloatRebindAllocator(FloatVector4Pointer* allocator)
    {
        FloatVector4Pointer* result = allocator;
        return result;
    }

    internal static void DestroyVector4DoubleRange(RecordBlock93* container, osg.Vec4d* first, osg.Vec4d* last)
    {
    }

    internal static osg.Vec4d* FillVector4DoubleRange(RecordBlock93* container, osg.Vec4d* _Dest, ulong _Count, osg.Vec4d* _Val)
    {
        return UninitializedFillDoubleVector4(_Dest, _Count, _Val, (DoubleVector4Pointer*)container);
    }

    internal static DoubleVector4Pointer* GetVector4DoubleRebindAllocator(DoubleVector4Pointer* allocator)
    {
        DoubleVector4Pointer* result = allocator;
        return result;
    }

    internal static void DestroyMatrixFloatRange(RecordBlock69* container, osg.Matrixf* first, osg.Matrixf* last)
    {
    }

    /// <summary>
    /// Fills Matrixf slots through UninitializedFillMatrixf. Each element is 64 bytes, matching the
    /// stride used in PointerAtMatrixFloat.
    /// </summary>
    internal static osg.Matrixf* FillMatrixFloatRange(RecordBlock69* container, osg.Matrixf* _Dest, ulong _Count, osg.Matrixf* _Val)
    {
        return UninitializedFillMatrixf(_Dest, _Count, _Val, (FloatMatrixPointer*)container);
    }

    internal static FloatMatrixPointer* GetMatrixFloatRebindAllocator(FloatMatrixPointer* allocator)
    {
        FloatMatrixPointer* result = allocator;
        return result;
    }

    internal static void DestroyUlongRange(ULongStore* container, ulong* first, ulong* last)
    {
    }

    /// <summary>
    /// Fills ulong slots through UninitializedFillUInt64; the container here is a ULongStore rather
    /// than a RecordBlock, but it is reinterpreted in the same way.
    /// </summary>
    internal static ulong* FillUlongRange(ULongStore* container, ulong* _Dest, ulong _Count, ulong* _Val)
    {
        return UninitializedFillUInt64(_Dest, _Count, _Val, (ULongAllocator*)container);
    }

    internal static ULongAllocator* GetUlongRebindAllocator(ULongAllocator* allocator)
    {
        ULongAllocator* result = allocator;
        return result;
    }

    internal static void DestroyLongRange(RecordBlock58* container, long* first, long* last)
    {
    }

    internal static long* FillLongRange(RecordBlock58* container, long* _Dest, ulong _Count, long* _Val)
    {
        return UninitializedFillInt64(_Dest, _Count, _Val, (LongAllocator*)container);
    }

    internal static LongAllocator* GetLongRebindAllocator(LongAllocator* allocator)
    {
        LongAllocator* result = allocator;
        return result;
    }

    internal static void DestroyIntRange(RecordBlock63* container, int* first, int* last)
    {
    }

    /// <summary>
    /// Fills int slots through UninitializedFillInt32, passing the container address as the
    /// IntAllocator.
    /// </summary>
    internal static int* FillIntRange(RecordBlock63* container, int* _Dest, ulong _Count, int* _Val)
    {
        return UninitializedFillInt32(_Dest, _Count, _Val, (IntAllocator*)container);
    }

    internal static IntAllocator* GetIntRebindAllocator(IntAllocator* allocator)
    {
        IntAllocator* result = allocator;
        return result;
    }

    /// <summary>
    /// Releases and clears one Referenced slot, like the ReleaseOwnedHandle* helpers but never
    /// freeing the slot's own storage.
    /// </summary>
    internal static void ReleaseReferenceSlot(osg.ReferenceSlot* slot)
    {
        // The slot's first eight bytes are read as the referenced object.
        osg.Referenced* _P = *(osg.Referenced**)slot;
        // A null slot is left as is, apart from being rewritten to null below.
        if (_P != null)
        {
            Module1.ReleaseReference(_P);
        }

        *(void**)slot = null;
    }

    /// <summary>
    /// Returns the allocator pointer unchanged; no copy is made.
    /// </summary>
    internal static MutexAllocator* GetMutexAllocator(MutexAllocator* allocator)
    {
        MutexAllocator* result = allocator;
        return result;
    }

    /// <summary>
    /// Fills Matrixd slots through UninitializedFillMatrixd; the container address is reinterpreted
    /// as an ItemAllocatorA.
    /// </summary>
    internal static osg.Matrixd* FillMatrixDoubleRange(RecordBlock68* container, osg.Matrixd* _Dest, ulong _Count, osg.Matrixd* _Val)
    {
        return UninitializedFillMatrixd(_Dest, _Count, _Val, (ItemAllocatorA*)container);
    }

    /// <summary>
    /// Fills Vec2d slots through UninitializedFillVec2d; the container address is reinterpreted as
    /// an ItemAllocatorB.
    /// </summary>
    internal static osg.Vec2d* FillVector2DoubleRange(RecordBlock77* container, osg.Vec2d* _Dest, ulong _Count, osg.Vec2d* _Val)
    {
        return UninitializedFillVec2d(_Dest, _Count, _Val, (ItemAllocatorB*)container);
    }

    internal static void DestroyUshortRange(UShortStore* container, ushort* first, ushort* last)
    {
    }

    /// <summary>
    /// Fills ushort slots through UninitializedFillUInt16, passing the UShortStore address as the
    /// UShortAllocator.
    /// </summary>
    internal static ushort* FillUshortRange(UShortStore* container, ushort* _Dest, ulong _Count, ushort* _Val)
    {
        return UninitializedFillUInt16(_Dest, _Count, _Val, (UShortAllocator*)container);
    }

    internal static UShortAllocator* GetUshortRebindAllocator(UShortAllocator* allocator)
    {
        UShortAllocator* result = allocator;
        return result;
    }

    internal static void DestroyByteRange(ByteAllocator* container, byte* first, byte* last)
    {
    }

    /// <summary>
    /// Here the byte container is itself typed ByteAllocator, and it is reinterpreted as
    /// ByteAllocator3 for UninitializedFillByte.
    /// </summary>
    internal static byte* FillByteRange(ByteAllocator* container, byte* _Dest, ulong _Count, byte* _Val)
    {
        return UninitializedFillByte(_Dest, _Count, _Val, (ByteAllocator3*)container);
    }

    internal static ByteAllocator3* GetByteRebindAllocator(ByteAllocator3* allocator)
    {
        ByteAllocator3* result = allocator;
        return result;
    }

    internal static void DestroyVector3DoubleRange(RecordBlock85* container, osg.Vec3d* first, osg.Vec3d* last)
    {
    }

    /// <summary>
    /// Fills Vec3d slots through UninitializedFillDoubleVector3, with the container address reused
    /// as the DoubleVector3Pointer.
    /// </summary>
    internal static osg.Vec3d* FillVector3DoubleRange(RecordBlock85* container, osg.Vec3d* _Dest, ulong _Count, osg.Vec3d* _Val)
    {
        return UninitializedFillDoubleVector3(_Dest, _Count, _Val, (DoubleVector3Pointer*)container);
    }

    internal static DoubleVector3Pointer* GetVector3DoubleRebindAllocator(DoubleVector3Pointer* allocator)
    {
        DoubleVector3Pointer* result = allocator;
        return result;
    }

    /// <summary>
    /// Reads the base address from the container's first eight bytes and steps _Pos elements past
    /// it. _Pos is not compared with any count, so the caller must keep it in range. A _Pos equal
    /// to the element count yields the one-past-end address.
    /// </summary>
    internal static sbyte* PointerAtSByte(RecordBlock120* container, ulong _Pos)
    {
        // Typed sbyte pointer arithmetic steps one byte per element, so _Pos 5 gives base + 5.
        return *(sbyte**)container + (long)_Pos;
    }

    internal static short* PointerAtShort(RecordBlock119* container, ulong _Pos)
    {
        // The base is read as a raw long and the byte offset is computed explicitly: _Pos 3 with a
        // 2-byte short gives base + 6.
        return (short*)(*(long*)container + (long)(_Pos * 2u));
    }

    internal static float* PointerAtFloat(RecordBlock62* container, ulong _Pos)
    {
        // The stride is 4 bytes per float: _Pos 3 gives base + 12.
        return (float*)(*(long*)container + (long)(_Pos * 4u));
    }

    internal static double* PointerAtDouble(RecordBlock61* container, ulong _Pos)
    {
        // The stride is 8 bytes per double: _Pos 3 gives base + 24.
        return (double*)(*(long*)container + (long)(_Pos * 8u));
    }

    internal static osg.Vec2b* PointerAtVector2Byte(RecordBlock76* container, ulong _Pos)
    {
        // Vec2b packs two bytes, so the stride is 2 and _Pos 4 gives base + 8.
        return (osg.Vec2b*)(*(long*)container + (long)(_Pos * 2u));
    }

    internal static osg.Vec3b* PointerAtVector3Byte(RecordBlock84* container, ulong _Pos)
    {
        // Vec3b uses a 3-byte stride with no padding: _Pos 4 gives base + 12.
        return (osg.Vec3b*)(*(long*)container + (long)(_Pos * 3u));
    }

    internal static osg.Vec4b* PointerAtVector4Byte(RecordBlock92* container, ulong _Pos)
    {
        return (osg.Vec4b*)(*(long*)container + (long)(_Pos * 4u));
    }

    internal static osg.Vec2s* PointerAtVector2Short(RecordBlock80* container, ulong _Pos)
    {
        // Vec2s is two shorts, 4 bytes per element.
        return (osg.Vec2s*)(*(long*)container + (long)(_Pos * 4u));
    }

    internal static osg.Vec3s* PointerAtVector3Short(RecordBlock88* container, ulong _Pos)
    {
        // Vec3s is three shorts, a 6-byte stride: _Pos 4 gives base + 24.
        return (osg.Vec3s*)(*(long*)container + (long)(_Pos * 6u));
    }

    internal static osg.Vec4s* PointerAtVector4Short(RecordBlock96* container, ulong _Pos)
    {
        return (osg.Vec4s*)(*(long*)container + (long)(_Pos * 8u));
    }

    internal static osg.Vec2i* PointerAtVector2Int(RecordBlock79* container, ulong _Pos)
    {
        // Vec2i is two ints, an 8-byte stride.
        return (osg.Vec2i*)(*(long*)container + (long)(_Pos * 8u));
    }

    internal static osg.Vec3i* PointerAtVector3Int(RecordBlock87* container, ulong _Pos)
    {
        // Vec3i is three ints, a 12-byte stride: _Pos 2 gives base + 24.
        return (osg.Vec3i*)(*(long*)container + (long)(_Pos * 12u));
    }

    internal static osg.Vec4i* PointerAtVector4Int(RecordBlock95* container, ulong _Pos)
    {
        // Vec4i is four ints, a 16-byte stride.
        return (osg.Vec4i*)(*(long*)container + (long)(_Pos * 16u));
    }

    internal static osg.Vec2ub* PointerAtVector2UnsignedByte(RecordBlock81* container, ulong _Pos)
    {
        return (osg.Vec2ub*)(*(long*)container + (long)(_Pos * 2u));
    }

    internal static osg.Vec3ub* PointerAtVector3UnsignedByte(RecordBlock89* container, ulong _Pos)
    {
        // Vec3ub also uses a 3-byte stride: _Pos 10 gives base + 30.
        return (osg.Vec3ub*)(*(long*)container + (long)(_Pos * 3u));
    }

    internal static osg.Vec4ub* PointerAtVector4UnsignedByte(RecordBlock97* container, ulong _Pos)
    {
        return (osg.Vec4ub*)(*(long*)container + (long)(_Pos * 4u));
    }

    internal static osg.Vec2us* PointerAtVector2UnsignedShort(RecordBlock83* container, ulong _Pos)
    {
        return (osg.Vec2us*)(*(long*)container + (long)(_Pos * 4u));
    }

    internal static osg.Vec3us* PointerAtVector3UnsignedShort(RecordBlock91* container, ulong _Pos)
    {
        // Vec3us is three ushorts, a 6-byte stride.
        return (osg.Vec3us*)(*(long*)container + (long)(_Pos * 6u));
    }

    internal static osg.Vec4us* PointerAtVector4UnsignedShort(RecordBlock99* container, ulong _Pos)
    {
        return (osg.Vec4us*)(*(long*)container + (long)(_Pos * 8u));
    }

    internal static osg.Vec2ui* PointerAtVector2UnsignedInt(RecordBlock82* container, ulong _Pos)
    {
        return (osg.Vec2ui*)(*(long*)container + (long)(_Pos * 8u));
    }

    internal static osg.Vec3ui* PointerAtVector3UnsignedInt(RecordBlock90* container, ulong _Pos)
    {
        // Vec3ui is three uints, a 12-byte stride.
        return (osg.Vec3ui*)(*(long*)container + (long)(_Pos * 12u));
    }

    internal static osg.Vec4ui* PointerAtVector4UnsignedInt(RecordBlock98* container, ulong _Pos)
    {
        return (osg.Vec4ui*)(*(long*)container + (long)(_Pos * 16u));
    }

    internal static osg.Vec4f* PointerAtVector4Float(RecordBlock94* container, ulong _Pos)
    {
        // Vec4f is four floats, a 16-byte stride.
        return (osg.Vec4f*)(*(long*)container + (long)(_Pos * 16u));
    }

    internal static osg.Vec4d* PointerAtVector4Double(RecordBlock93* container, ulong _Pos)
    {
        // Vec4d is four doubles, a 32-byte stride: _Pos 3 gives base + 96.
        return (osg.Vec4d*)(*(long*)container + (long)(_Pos * 32u));
    }

    internal static osg.Matrixf* PointerAtMatrixFloat(RecordBlock69* container, ulong _Pos)
    {
        // Matrixf holds 16 floats, a 64-byte stride: _Pos 2 gives base + 128.
        return (osg.Matrixf*)(*(long*)container + (long)(_Pos * 64u));
    }

    internal static ulong* PointerAtUlong(ULongStore* container, ulong _Pos)
    {
        // The ulong stride is 8 bytes; the container is a ULongStore, but its base is read from
        // the first eight bytes in the same way.
        return (ulong*)(*(long*)container + (long)(_Pos * 8u));
    }

    internal static long* PointerAtLong(RecordBlock58* container, ulong _Pos)
    {
        return (long*)(*(long*)container + (long)(_Pos * 8u));
    }

    internal static int* PointerAtInt(RecordBlock63* container, ulong _Pos)
    {
        // The int stride is 4 bytes: _Pos 3 gives base + 12.
        return (int*)(*(long*)container + (long)(_Pos * 4u));
    }

    internal static osg.Matrixd* PointerAtMatrixDouble(RecordBlock68* container, ulong _Pos)
    {
        // Matrixd holds 16 doubles, a 128-byte stride: _Pos 2 gives base + 256.
        return (osg.Matrixd*)(*(long*)container + (long)(_Pos * 128u));
    }

    internal static ushort* PointerAtUshort(UShortStore* container, ulong _Pos)
    {
        // The ushort stride is 2 bytes; the base comes from the first eight bytes of the
        // UShortStore.
        return (ushort*)(*(long*)container + (long)(_Pos * 2u));
    }

    internal static byte* PointerAtByte(ByteAllocator* container, ulong _Pos)
    {
        // Like PointerAtSByte, this uses typed byte arithmetic with a 1-byte step, here on a
        // container typed ByteAllocator.
        return *(byte**)container + (long)_Pos;
    }

    internal static osg.Vec3d* PointerAtVector3Double(RecordBlock85* container, ulong _Pos)
    {
        // Vec3d is three doubles, a 24-byte stride: _Pos 10 gives base + 240.
        return (osg.Vec3d*)(*(long*)container + (long)(_Pos * 24u));
    }

    /// <summary>
    /// Swaps two sbyte pointer slots through a temporary; the bytes themselves stay in place.
    /// </summary>
    internal static void SwapSBytePointers(sbyte** _Left, sbyte** _Right)
    {
        sbyte* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    /// <summary>
    /// Swaps two short pointer slots through a temporary.
    /// </summary>
    internal static void SwapShortPointers(short** _Left, short** _Right)
    {
        short* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    /// <summary>
    /// Swaps two float pointer slots through a temporary.
    /// </summary>
    internal static void SwapFloatPointers(float** _Left, float** _Right)
    {
        float* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    /// <summary>
    /// Swaps two double pointer slots through a temporary.
    /// </summary>
    internal static void SwapDoublePointers(double** _Left, double** _Right)
    {
        double* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    /// <summary>
    /// Swaps two Vec2b pointer slots. The remaining Swap*Pointers helpers differ only in the
    /// element type.
    /// </summary>
    internal static void SwapVector2BytePointers(osg.Vec2b** _Left, osg.Vec2b** _Right)
    {
        osg.Vec2b* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    internal static void SwapVector3BytePointers(osg.Vec3b** _Left, osg.Vec3b** _Right)
    {
        osg.Vec3b* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    internal static void SwapVector4BytePointers(osg.Vec4b** _Left, osg.Vec4b** _Right)
    {
        osg.Vec4b* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    internal static void SwapVector2ShortPointers(osg.Vec2s** _Left, osg.Vec2s** _Right)
    {
        osg.Vec2s* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    internal static void SwapVector3ShortPointers(osg.Vec3s** _Left, osg.Vec3s** _Right)
    {
        osg.Vec3s* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    internal static void SwapVector4ShortPointers(osg.Vec4s** _Left, osg.Vec4s** _Right)
    {
        osg.Vec4s* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    internal static void SwapVector2IntPointers(osg.Vec2i** _Left, osg.Vec2i** _Right)
    {
        osg.Vec2i* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    internal static void SwapVector3IntPointers(osg.Vec3i** _Left, osg.Vec3i** _Right)
    {
        osg.Vec3i* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    internal static void SwapVector4IntPointers(osg.Vec4i** _Left, osg.Vec4i** _Right)
    {
        osg.Vec4i* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    /// <summary>
    /// Swaps two Vec2ub pointer slots through a temporary.
    /// </summary>
    internal static void SwapVector2UnsignedBytePointers(osg.Vec2ub** _Left, osg.Vec2ub** _Right)
    {
        osg.Vec2ub* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    internal static void SwapVector3UnsignedBytePointers(osg.Vec3ub** _Left, osg.Vec3ub** _Right)
    {
        osg.Vec3ub* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    internal static void SwapVector4UnsignedBytePointers(osg.Vec4ub** _Left, osg.Vec4ub** _Right)
    {
        osg.Vec4ub* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    internal static void SwapVector2UnsignedShortPointers(osg.Vec2us** _Left, osg.Vec2us** _Right)
    {
        osg.Vec2us* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    internal static void SwapVector3UnsignedShortPointers(osg.Vec3us** _Left, osg.Vec3us** _Right)
    {
        osg.Vec3us* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }

    /// <summary>
    /// Swaps two Vec4us pointer slots; the 8-byte elements are not copied.
    /// </summary>
    internal static void SwapVector4UnsignedShortPointers(osg.Vec4us** _Left, osg.Vec4us** _Right)
    {
        osg.Vec4us* _Tmp0 = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp0;
    }
}
