internal partial class Module1
{
    internal static unsafe global::osg.Vec4i* ReturnVec4iPointer(global::osg.Vec4i* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec2ub* ReturnVec2ubPointer(global::osg.Vec2ub* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec3ub* ReturnVec3ubPointer(global::osg.Vec3ub* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec4ub* ReturnVec4ubPointer(global::osg.Vec4ub* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec2us* ReturnVec2usPointer(global::osg.Vec2us* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec3us* ReturnVec3usPointer(global::osg.Vec3us* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec4us* ReturnVec4usPointer(global::osg.Vec4us* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec2ui* ReturnVec2uiPointer(global::osg.Vec2ui* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec3ui* ReturnVec3uiPointer(global::osg.Vec3ui* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec4ui* ReturnVec4uiPointer(global::osg.Vec4ui* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec4f* ReturnVec4fPointer(global::osg.Vec4f* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec4d* ReturnVec4dPointer(global::osg.Vec4d* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Copies the 8 bytes at value into _Ptr by reading and writing them as long. Every ulong bit
    /// pattern arrives unchanged, including values above long.MaxValue. Both _Ptr and value must
    /// point at valid storage; the allocator pointer is not dereferenced.
    /// </summary>
    internal static unsafe void AssignUInt64ViaAllocator(global::App.Interop.ULongAllocator* allocator, ulong* _Ptr, ulong* value)
    {
        *(long*)_Ptr = *(long*)value;
    }
    
    /// <summary>
    /// Returns its argument unchanged, like every Return...Pointer helper in this class. Nothing is
    /// read through the pointer, so a null argument comes back as null.
    /// </summary>
    internal static unsafe long* ReturnInt64Pointer(long* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Plain one-element assignment: the long at value is written over whatever _Ptr holds. Nothing
    /// is destroyed first, which needs no work for an integer.
    /// </summary>
    internal static unsafe void AssignInt64ViaAllocator(global::App.Interop.LongAllocator* allocator, long* _Ptr, long* value)
    {
        *_Ptr = *value;
    }
    
    internal static unsafe int* ReturnInt32Pointer(int* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Same one-element copy for int. The allocator parameter only selects this overload; the body
    /// never touches it.
    /// </summary>
    internal static unsafe void AssignInt32ViaAllocator(global::App.Interop.IntAllocator* allocator, int* _Ptr, int* value)
    {
        *_Ptr = *value;
    }
    
    internal static unsafe global::osg.Vec2d* ReturnVec2dPointer(global::osg.Vec2d* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe ushort* ReturnUInt16Pointer(ushort* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Same one-element copy for ushort, with the same requirement that both pointers are valid.
    /// </summary>
    internal static unsafe void AssignUInt16ViaAllocator(global::App.Interop.UShortAllocator* allocator, ushort* _Ptr, ushort* value)
    {
        *_Ptr = *value;
    }
    
    internal static unsafe byte* ReturnBytePointer(byte* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Same one-element copy for byte. It pairs with the ByteAllocator3 type that AsByteAllocator
    /// produces further down.
    /// </summary>
    internal static unsafe void AssignByteViaAllocator(global::App.Interop.ByteAllocator3* allocator, byte* _Ptr, byte* value)
    {
        *_Ptr = *value;
    }
    
    internal static unsafe global::osg.Vec3d* ReturnVec3dPointer(global::osg.Vec3d* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Widens an sbyte pointer to void* while keeping the address, so casting the result back to
    /// sbyte* gives the original pointer. The ...AsVoid members that follow differ from this one
    /// only in the pointer type they accept.
    /// </summary>
    internal static unsafe void* SbytePointerAsVoid(sbyte* _It)
    {
        return _It;
    }
    
    internal static unsafe void* ShortPointerAsVoid(short* _It)
    {
        return _It;
    }
    
    internal static unsafe void* FloatPointerAsVoid(float* _It)
    {
        return _It;
    }
    
    internal static unsafe void* DoublePointerAsVoid(double* _It)
    {
        return _It;
    }
    
    internal static unsafe void* Vec2bPointerAsVoid(global::osg.Vec2b* _It)
    {
        return _It;
    }
    
    internal static unsafe void* Vec3bPointerAsVoid(global::osg.Vec3b* _It)
    {
        return _It;
    }
    
    internal static unsafe void* Vec4bPointerAsVoid(global::osg.Vec4b* _It)
    {
        return _It;
    }
    
    internal static unsafe void* Vec2sPointerAsVoid(global::osg.Vec2s* _It)
    {
        return _It;
    }
    
    internal static unsafe void* Vec3sPointerAsVoid(global::osg.Vec3s* _It)
    {
        return _It;
    }
    
    internal static unsafe void* Vec4sPointerAsVoid(global::osg.Vec4s* _It)
    {
        return _It;
    }
    
    internal static unsafe void* Vec2iPointerAsVoid(global::osg.Vec2i* _It)
    {
        return _It;
    }
    
    internal static unsafe void* Vec3iPointerAsVoid(global::osg.Vec3i* _It)
    {
        return _It;
    }
    
    internal static unsafe void* Vec4iPointerAsVoid(global::osg.Vec4i* _It)
    {
        return _It;
    }
    
    internal static unsafe void* Vec2ubPointerAsVoid(global::osg.Vec2ub* _It)
    {
        return _It;
    }
    
    internal static unsafe void* Vec3ubPointerAsVoid(global::osg.Vec3ub* _It)
    {
        return _It;
    }
    
    internal static unsafe void* Vec4ubPointerAsVoid(global::osg.Vec4ub* _It)
    {
        return _It;
    }
    
    internal static unsafe void* Vec2usPointerAsVoid(global::osg.Vec2us* _It)
    {
        return _It;
    }
    
    internal static unsafe void* Vec3usPointerAsVoid(global::osg.Vec3us* _It)
    {
        return _It;
    }
    
    internal static unsafe void* Vec4usPointerAsVoid(global::osg.Vec4us* _It)
    {
        return _It;
    }
    
    internal static unsafe void* Vec2uiPointerAsVoid(global::osg.Vec2ui* _It)
    {
        return _It;
    }
    
    internal static unsafe void* Vec3uiPointerAsVoid(global::osg.Vec3ui* _It)
    {
        return _It;
    }
    
    internal static unsafe void* Vec4uiPointerAsVoid(global::osg.Vec4ui* _It)
    {
        return _It;
    }
    
    internal static unsafe void* Vec4fPointerAsVoid(global::osg.Vec4f* _It)
    {
        return _It;
    }
    
    internal static unsafe void* Vec4dPointerAsVoid(global::osg.Vec4d* _It)
    {
        return _It;
    }
    
    /// <summary>
    /// Returns the address of a Matrixf as void*. It does not read or copy the matrix.
    /// </summary>
    internal static unsafe void* MatrixfPointerAsVoid(global::osg.Matrixf* _It)
    {
        return _It;
    }
    
    internal static unsafe void* UInt64PointerAsVoid(ulong* _It)
    {
        return _It;
    }
    
    internal static unsafe void* Int64PointerAsVoid(long* _It)
    {
        return _It;
    }
    
    internal static unsafe void* Int32PointerAsVoid(int* _It)
    {
        return _It;
    }
    
    internal static unsafe void* UInt16PointerAsVoid(ushort* _It)
    {
        return _It;
    }
    
    internal static unsafe void* BytePointerAsVoid(byte* _It)
    {
        return _It;
    }
    
    internal static unsafe void* Vec3dPointerAsVoid(global::osg.Vec3d* _It)
    {
        return _It;
    }
    
    internal static unsafe sbyte* ReturnSbytePointer(sbyte* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// One-element sbyte copy. It pairs with the ByteAllocator2 type rather than the ByteAllocator3
    /// used for byte.
    /// </summary>
    internal static unsafe void AssignSbyteViaAllocator(global::App.Interop.ByteAllocator2* allocator, sbyte* _Ptr, sbyte* value)
    {
        *_Ptr = *value;
    }
    
    internal static unsafe short* ReturnInt16Pointer(short* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe void AssignInt16ViaAllocator(global::App.Interop.ShortAllocator* allocator, short* _Ptr, short* value)
    {
        *_Ptr = *value;
    }
    
    internal static unsafe float* ReturnFloatPointer(float* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe void AssignFloatViaAllocator(global::App.Interop.FloatAllocator* allocator, float* _Ptr, float* value)
    {
        *_Ptr = *value;
    }
    
    internal static unsafe double* ReturnDoublePointer(double* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe void AssignDoubleViaAllocator(global::App.Interop.DoubleAllocator* allocator, double* _Ptr, double* value)
    {
        *_Ptr = *value;
    }
    
    internal static unsafe global::osg.Vec2b* ReturnVec2bPointer(global::osg.Vec2b* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec3b* ReturnVec3bPointer(global::osg.Vec3b* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec4b* ReturnVec4bPointer(global::osg.Vec4b* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec2s* ReturnVec2sPointer(global::osg.Vec2s* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec3s* ReturnVec3sPointer(global::osg.Vec3s* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec4s* ReturnVec4sPointer(global::osg.Vec4s* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec2i* ReturnVec2iPointer(global::osg.Vec2i* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec3i* ReturnVec3iPointer(global::osg.Vec3i* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Has the same body as ReturnVec4iPointer, so the two are interchangeable. The other ...Again
    /// helpers relate to their first versions in the same way.
    /// </summary>
    internal static unsafe global::osg.Vec4i* ReturnVec4iPointerAgain(global::osg.Vec4i* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec2ub* ReturnVec2ubPointerAgain(global::osg.Vec2ub* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec3ub* ReturnVec3ubPointerAgain(global::osg.Vec3ub* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec4ub* ReturnVec4ubPointerAgain(global::osg.Vec4ub* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec2us* ReturnVec2usPointerAgain(global::osg.Vec2us* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec3us* ReturnVec3usPointerAgain(global::osg.Vec3us* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec4us* ReturnVec4usPointerAgain(global::osg.Vec4us* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec2ui* ReturnVec2uiPointerAgain(global::osg.Vec2ui* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec3ui* ReturnVec3uiPointerAgain(global::osg.Vec3ui* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec4ui* ReturnVec4uiPointerAgain(global::osg.Vec4ui* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec4f* ReturnVec4fPointerAgain(global::osg.Vec4f* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec4d* ReturnVec4dPointerAgain(global::osg.Vec4d* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Matrixf* ReturnMatrixfPointer(global::osg.Matrixf* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// The matrix is not copied with a plain store, unlike the scalar Assign... helpers. The
    /// destination and source are handed to CopyConstructMatrixf in that order.
    /// </summary>
    internal static unsafe void AssignMatrixfViaAllocator(global::App.Interop.FloatMatrixPointer* allocator, global::osg.Matrixf* _Ptr, global::osg.Matrixf* value)
    {
        global::Module1.CopyConstructMatrixf(_Ptr, value);
    }
    
    internal static unsafe ulong* ReturnUInt64Pointer(ulong* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Same 8-byte reinterpreting copy as AssignUInt64ViaAllocator.
    /// </summary>
    internal static unsafe void AssignUInt64ViaAllocatorAgain(global::App.Interop.ULongAllocator* allocator, ulong* _Ptr, ulong* value)
    {
        *(long*)_Ptr = *(long*)value;
    }
    
    internal static unsafe long* ReturnInt64PointerAgain(long* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe void AssignInt64ViaAllocatorAgain(global::App.Interop.LongAllocator* allocator, long* _Ptr, long* value)
    {
        *_Ptr = *value;
    }
    
    internal static unsafe int* ReturnInt32PointerAgain(int* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe void AssignInt32ViaAllocatorAgain(global::App.Interop.IntAllocator* allocator, int* _Ptr, int* value)
    {
        *_Ptr = *value;
    }
    
    internal static unsafe global::osg.Vec2d* ReturnVec2dPointerAgain(global::osg.Vec2d* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe ushort* ReturnUInt16PointerAgain(ushort* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe void AssignUInt16ViaAllocatorAgain(global::App.Interop.UShortAllocator* allocator, ushort* _Ptr, ushort* value)
    {
        *_Ptr = *value;
    }
    
    internal static unsafe byte* ReturnBytePointerAgain(byte* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe void AssignByteViaAllocatorAgain(global::App.Interop.ByteAllocator3* allocator, byte* _Ptr, byte* value)
    {
        *_Ptr = *value;
    }
    
    internal static unsafe global::osg.Vec3d* ReturnVec3dPointerAgain(global::osg.Vec3d* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns a pointer to a handle pointer without reading through it. The call is therefore
    /// valid whether *_Val holds a handle or null, and the same holds for the Bcj, Bci and Bcl
    /// variants below.
    /// </summary>
    internal static unsafe global::osg.BckHandle** ReturnBckPointerPointer(global::osg.BckHandle** _Val)
    {
        return _Val;
    }
    
    internal static unsafe void* BckPointerPointerAsVoid(global::osg.BckHandle** _It)
    {
        return _It;
    }
    
    internal static unsafe global::osg.BcjHandle** ReturnBcjPointerPointer(global::osg.BcjHandle** _Val)
    {
        return _Val;
    }
    
    internal static unsafe void* BcjPointerPointerAsVoid(global::osg.BcjHandle** _It)
    {
        return _It;
    }
    
    internal static unsafe global::osg.BciHandle** ReturnBciPointerPointer(global::osg.BciHandle** _Val)
    {
        return _Val;
    }
    
    internal static unsafe void* BciPointerPointerAsVoid(global::osg.BciHandle** _It)
    {
        return _It;
    }
    
    internal static unsafe global::osg.BclHandle** ReturnBclPointerPointer(global::osg.BclHandle** _Val)
    {
        return _Val;
    }
    
    internal static unsafe void* BclPointerPointerAsVoid(global::osg.BclHandle** _It)
    {
        return _It;
    }
    
    /// <summary>
    /// Matrixd counterpart of AssignMatrixfViaAllocator. It delegates to CopyConstructMatrixd with
    /// the destination first and the source second.
    /// </summary>
    internal static unsafe void AssignMatrixdViaAllocator(global::App.Interop.ItemAllocatorA* allocator, global::osg.Matrixd* _Ptr, global::osg.Matrixd* value)
    {
        global::Module1.CopyConstructMatrixd(_Ptr, value);
    }
    
    internal static unsafe ulong* ReturnUInt64PointerAgain(ulong* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe float* ReturnFloatPointerAgain(float* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe ulong* ReturnUInt64PointerThird(ulong* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Computes the address of element _Pos. The first 8 bytes of the vector record are read as the
    /// base address, and _Pos * 16 bytes are added. Example: a base of 4096 and _Pos 3 give 4144.
    /// Nothing is checked against the element count, so _Pos must already be in range.
    /// </summary>
    internal static unsafe global::osg.Vec2d* ElementAddressVec2d(global::App.Interop.RecordBlock77* vector, ulong _Pos)
    {
        return (global::osg.Vec2d*)(*(long*)vector + (long)(_Pos * 16));
    }
    
    internal static unsafe int* ReturnInt32PointerThird(int* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe long* ReturnInt64PointerThird(long* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe byte** ReturnBytePointerPointer(byte** _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Exchanges the two byte pointers stored at _Left and _Right by moving their 64-bit values,
    /// which assumes 8-byte pointers as the rest of this class does. Passing the same location
    /// twice leaves it unchanged.
    /// </summary>
    internal static unsafe void SwapBytePointers2(byte** _Left, byte** _Right)
    {
        // The left value must be saved first. Otherwise the second store would copy the already
        // overwritten left value back, and both slots would end up holding the right pointer.
        byte* temp = (byte*)*(long*)_Left;
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)temp;
    }
    
    /// <summary>
    /// The body is empty, so the elements between first and last stay as they are and no memory is
    /// released by this call.
    /// </summary>
    internal static unsafe void NoOpDestroyVec2dRangeAgain(global::App.Interop.RecordBlock77* vector, global::osg.Vec2d* first, global::osg.Vec2d* last)
    {
    }
    
    /// <summary>
    /// Same empty destroy step for a Matrixd range. The range bounds are accepted but nothing is
    /// done with them.
    /// </summary>
    internal static unsafe void NoOpDestroyMatrixdRange(global::App.Interop.RecordBlock68* vector, global::osg.Matrixd* first, global::osg.Matrixd* last)
    {
    }
    
    /// <summary>
    /// Turns an element count into a byte count at 64 bytes per element. Counts above
    /// 288230376151711743 go to ThrowBadArrayLength. That is the largest count whose product by 64
    /// still fits in a ulong, 18446744073709551552; one more would wrap past zero.
    /// </summary>
    internal static ulong ByteSizeForVec2dCount(ulong _Count)
    {
        if (_Count > 288230376151711743)
        {
            global::Module1.ThrowBadArrayLength();
        }
        // For any count that gets past the guard, this product stays below 2^64. Note that
        // ByteSizeForVec2dCountAgain uses 16 instead of 64.
        return _Count * 64;
    }
    
    /// <summary>
    /// Dereferences a Vec2d** by reading the stored 64-bit value and returning it as the element
    /// pointer.
    /// </summary>
    internal static unsafe global::osg.Vec2d* ReturnVec2dPointerDereferenced(global::osg.Vec2d** _It)
    {
        return (global::osg.Vec2d*)*(long*)_It;
    }
    
    /// <summary>
    /// The body is empty, so the block passed in is neither changed nor freed. The Block24_25 and
    /// Block24_64 overloads below do the same.
    /// </summary>
    internal static unsafe void NoOpReleaseBlock(global::App.Interop.Block24_16* block)
    {
    }
    
    internal static unsafe void* Vec2dPointerAsVoidAgain(global::osg.Vec2d* _It)
    {
        return _It;
    }
    
    internal static unsafe global::osg.Vec2d* ReturnVec2dPointerThird(global::osg.Vec2d* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec2d* ReturnVec2dPointerFourth(global::osg.Vec2d* _Ptr)
    {
        return _Ptr;
    }
    
    internal static unsafe global::osg.Vec2d* ReturnVec2dPointerFifth(global::osg.Vec2d* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Copies the Vec2d values in [_First, _Last) to _Dest through UninitializedCopyVec2d. The
    /// vector record itself is reinterpreted as the allocator, which places the allocator at the
    /// start of the record. CopyVec2dRange below forwards in exactly the same way without the tag.
    /// </summary>
    internal static unsafe void CopyVec2dRangeWithTag(global::App.Interop.RecordBlock77* vector, global::osg.Vec2d* _First, global::osg.Vec2d* _Last, global::osg.Vec2d* _Dest, global::App.Interop.CopyTag tag)
    {
        global::Module1.UninitializedCopyVec2d(_First, _Last, _Dest, ((global::App.Interop.ItemAllocatorB*)(vector)));
    }
    
    internal static unsafe void CopyVec2dRange(global::App.Interop.RecordBlock77* vector, global::osg.Vec2d* _First, global::osg.Vec2d* _Last, global::osg.Vec2d* _Dest)
    {
        global::Module1.UninitializedCopyVec2d(_First, _Last, _Dest, ((global::App.Interop.ItemAllocatorB*)(vector)));
    }
    
    /// <summary>
    /// Reserves room for _Count Vec2d values at 16 bytes each without writing them. Counts above
    /// 1152921504606846975 go to ThrowBadArrayLength, because that count times 16 is
    /// 18446744073709551600, the largest multiple of 16 a ulong can hold.
    /// </summary>
    internal static unsafe global::osg.Vec2d* AllocateVec2dArray(global::App.Interop.ItemAllocatorB* allocator, ulong _Count)
    {
        if (_Count > 1152921504606846975)
        {
            global::Module1.ThrowBadArrayLength();
        }
        ulong byteCount = _Count * 16;
        void* memory;
        // Requests of 4096 bytes or more use AllocateLargeAligned, smaller non-empty ones use
        // @new, and zero bytes allocate nothing. Example: 256 elements need 4096 bytes and take
        // the first path; 255 elements need 4080 and take the second.
        if (byteCount >= 4096)
        {
            memory = global::Module1.AllocateLargeAligned(byteCount);
        }
        else if (byteCount != 0)
        {
            memory = global::Module1.@new(byteCount);
        }
        else
        {
            // A zero count gives a null pointer rather than a zero-sized block, so callers must
            // accept null for an empty request.
            memory = null;
        }
        return ((global::osg.Vec2d*)(memory));
    }
    
    /// <summary>
    /// Reads the Matrixd pointer stored at _It as a 64-bit value and returns it. Nothing is
    /// dereferenced beyond that slot.
    /// </summary>
    internal static unsafe global::osg.Matrixd* ReturnMatrixdPointerDereferenced(global::osg.Matrixd** _It)
    {
        return (global::osg.Matrixd*)*(long*)_It;
    }
    
    /// <summary>
    /// Same delegation to CopyConstructMatrixd as AssignMatrixdViaAllocator, destination first.
    /// </summary>
    internal static unsafe void AssignMatrixdViaAllocatorAgain(global::App.Interop.ItemAllocatorA* allocator, global::osg.Matrixd* _Ptr, global::osg.Matrixd* value)
    {
        global::Module1.CopyConstructMatrixd(_Ptr, value);
    }
    
    internal static unsafe global::osg.Matrixd* ReturnMatrixdPointer(global::osg.Matrixd* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Copies the matrices in [_First, _Last) to _Dest through UninitializedCopyMatrixd, with the
    /// record reinterpreted as the matrix allocator. CopyMatrixdRange below is identical apart from
    /// the tag parameter.
    /// </summary>
    internal static unsafe void CopyMatrixdRangeWithTag(global::App.Interop.RecordBlock68* vector, global::osg.Matrixd* _First, global::osg.Matrixd* _Last, global::osg.Matrixd* _Dest, global::App.Interop.MatrixCopyTag tag)
    {
        global::Module1.UninitializedCopyMatrixd(_First, _Last, _Dest, ((global::App.Interop.ItemAllocatorA*)(vector)));
    }
    
    internal static unsafe void CopyMatrixdRange(global::App.Interop.RecordBlock68* vector, global::osg.Matrixd* _First, global::osg.Matrixd* _Last, global::osg.Matrixd* _Dest)
    {
        global::Module1.UninitializedCopyMatrixd(_First, _Last, _Dest, ((global::App.Interop.ItemAllocatorA*)(vector)));
    }
    
    /// <summary>
    /// Uses 128 bytes per Matrixd. The limit 144115188075855871 is the largest count whose product
    /// by 128 fits, giving 18446744073709551488. Larger counts reach ThrowBadArrayLength before the
    /// multiplication.
    /// </summary>
    internal static ulong ByteSizeForMatrixdCount(ulong _Count)
    {
        if (_Count > 144115188075855871)
        {
            global::Module1.ThrowBadArrayLength();
        }
        return _Count * 128;
    }
    
    internal static unsafe global::osg.Matrixd* AllocateMatrixdArray(global::App.Interop.ItemAllocatorA* allocator, ulong _Count)
    {
        if (_Count > 144115188075855871)
        {
            global::Module1.ThrowBadArrayLength();
        }
        ulong byteCount = _Count * 128;
        void* memory;
        if (byteCount >= 4096)
        {
            memory = global::Module1.AllocateLargeAligned(byteCount);
        }
        else if (byteCount != 0)
        {
            memory = global::Module1.@new(byteCount);
        }
        else
        {
            memory = null;
        }
        return ((global::osg.Matrixd*)(memory));
    }
    
    /// <summary>
    /// Returns the same limit that AllocateVec2dArray and ByteSizeForVec2dCountAgain check, so any
    /// count up to this value passes their guards. The allocator argument is not read.
    /// </summary>
    internal static unsafe ulong MaxVec2dCount(global::App.Interop.ItemAllocatorB* allocator)
    {
        return 1152921504606846975;
    }
    
    /// <summary>
    /// Reinterprets the source as a Vec2d allocator without changing the address. The RecordBlock77
    /// overload does the same for a vector record.
    /// </summary>
    internal static unsafe global::App.Interop.ItemAllocatorB* AsVec2dAllocator(global::App.Interop.Vec2dSource* source)
    {
        return ((global::App.Interop.ItemAllocatorB*)(source));
    }
    
    internal static unsafe global::App.Interop.ItemAllocatorB* AsVec2dAllocator(global::App.Interop.RecordBlock77* vector)
    {
        return ((global::App.Interop.ItemAllocatorB*)(vector));
    }
    
    /// <summary>
    /// Same limit as the allocator overload above, taken from a vector record instead. The record
    /// is not read.
    /// </summary>
    internal static unsafe ulong MaxVec2dCount(global::App.Interop.RecordBlock77* vector)
    {
        return 1152921504606846975;
    }
    
    /// <summary>
    /// Returns the same bound that ByteSizeForMatrixdCount and AllocateMatrixdArray enforce, so
    /// their checks and this maximum agree.
    /// </summary>
    internal static unsafe ulong MaxMatrixdCount(global::App.Interop.ItemAllocatorA* allocator)
    {
        return 144115188075855871;
    }
    
    /// <summary>
    /// Treats the source address as the matrix allocator unchanged. The overload below does the
    /// same for a RecordBlock68 vector.
    /// </summary>
    internal static unsafe global::App.Interop.ItemAllocatorA* AsMatrixdAllocator(global::App.Interop.MatrixdSource* source)
    {
        return ((global::App.Interop.ItemAllocatorA*)(source));
    }
    
    internal static unsafe global::App.Interop.ItemAllocatorA* AsMatrixdAllocator(global::App.Interop.RecordBlock68* vector)
    {
        return ((global::App.Interop.ItemAllocatorA*)(vector));
    }
    
    internal static unsafe ulong MaxMatrixdCount(global::App.Interop.RecordBlock68* vector)
    {
        return 144115188075855871;
    }
    
    /// <summary>
    /// Returns the allocator it receives. The Vec2d version below behaves the same way.
    /// </summary>
    internal static unsafe global::App.Interop.ItemAllocatorA* IdentityMatrixdAllocator(global::App.Interop.ItemAllocatorA* allocator)
    {
        return allocator;
    }
    
    internal static unsafe global::App.Interop.ItemAllocatorB* IdentityVec2dAllocator(global::App.Interop.ItemAllocatorB* allocator)
    {
        return allocator;
    }
    
    /// <summary>
    /// Element address for Vec3d at a 24-byte stride, using the record's first 8 bytes as the base.
    /// Example: a base of 1000 and _Pos 2 give 1048. There is no bounds check.
    /// </summary>
    internal static unsafe global::osg.Vec3d* ElementAddressVec3d(global::App.Interop.RecordBlock85* vector, ulong _Pos)
    {
        return (global::osg.Vec3d*)(*(long*)vector + (long)(_Pos * 24));
    }
    
    /// <summary>
    /// Has the same 16-byte-stride computation as ElementAddressVec2d.
    /// </summary>
    internal static unsafe global::osg.Vec2d* ElementAddressVec2dAgain(global::App.Interop.RecordBlock77* vector, ulong _Pos)
    {
        return (global::osg.Vec2d*)(*(long*)vector + (long)(_Pos * 16));
    }
    
    /// <summary>
    /// Reads the first 8 bytes of the byte vector record as its data pointer, the same layout the
    /// ElementAddress helpers rely on.
    /// </summary>
    internal static unsafe byte* ReturnByteVectorData(global::App.Interop.ByteAllocator* vector)
    {
        return (byte*)*(long*)vector;
    }
    
    /// <summary>
    /// Byte count for Vec2d at 16 bytes each, guarded by the same bound as AllocateVec2dArray. It
    /// therefore equals the byteCount that method computes; for example, 10 elements give 160.
    /// </summary>
    internal static ulong ByteSizeForVec2dCountAgain(ulong _Count)
    {
        if (_Count > 1152921504606846975)
        {
            global::Module1.ThrowBadArrayLength();
        }
        return _Count * 16;
    }
    
    /// <summary>
    /// Hands the single matrix at _Ptr to DestroyMatrixd. The body itself frees no memory.
    /// </summary>
    internal static unsafe void ReleaseMatrixdViaAllocator(global::App.Interop.ItemAllocatorA* allocator, global::osg.Matrixd* _Ptr)
    {
        global::Module1.DestroyMatrixd(_Ptr);
    }
    
    internal static unsafe global::osg.Matrixd* ReturnMatrixdPointerAgain(global::osg.Matrixd* _Ptr)
    {
        return _Ptr;
    }
    
    internal static unsafe global::App.Interop.ItemAllocatorA* AsMatrixdAllocatorAgain(global::App.Interop.MatrixdSource* source)
    {
        return ((global::App.Interop.ItemAllocatorA*)(source));
    }
    
    internal static unsafe global::App.Interop.ItemAllocatorA* AsMatrixdAllocatorAgain(global::App.Interop.RecordBlock68* vector)
    {
        return ((global::App.Interop.ItemAllocatorA*)(vector));
    }
    
    /// <summary>
    /// Delegates releasing the matrix vector's storage to TidyMatrixdStorage, passing the record
    /// unchanged.
    /// </summary>
    internal static unsafe void ReleaseMatrixdStorage(global::App.Interop.RecordBlock68* vector)
    {
        global::Module1.TidyMatrixdStorage(vector);
    }
    
    /// <summary>
    /// The body is empty, so the range is neither destroyed nor deallocated by this call.
    /// </summary>
    internal static unsafe void NoOpDeallocateVec2dRange(global::osg.Vec2d* _First, global::osg.Vec2d* _Last, global::App.Interop.ItemAllocatorB* _Al)
    {
    }
    
    internal static unsafe void NoOpDestroyVec2dRange(global::App.Interop.RecordBlock77* vector, global::osg.Vec2d* _First, global::osg.Vec2d* _Last)
    {
    }
    
    internal static unsafe global::App.Interop.ItemAllocatorB* AsVec2dAllocatorAgain(global::App.Interop.Vec2dSource* source)
    {
        return ((global::App.Interop.ItemAllocatorB*)(source));
    }
    
    internal static unsafe global::App.Interop.ItemAllocatorB* AsVec2dAllocatorAgain(global::App.Interop.RecordBlock77* vector)
    {
        return ((global::App.Interop.ItemAllocatorB*)(vector));
    }
    
    /// <summary>
    /// Vec2d counterpart of ReleaseMatrixdStorage. It forwards the record to TidyVec2dStorage.
    /// </summary>
    internal static unsafe void ReleaseVec2dStorage(global::App.Interop.RecordBlock77* vector)
    {
        global::Module1.TidyVec2dStorage(vector);
    }
    
    /// <summary>
    /// An empty deallocation step for a byte range; the pointers and the allocator are left
    /// untouched.
    /// </summary>
    internal static unsafe void NoOpDeallocateByteRange(byte* _First, byte* _Last, global::App.Interop.ByteAllocator3* _Al)
    {
    }
    
    /// <summary>
    /// An empty destroy step for bytes; the range stays as it is.
    /// </summary>
    internal static unsafe void NoOpDestroyByteRange(global::App.Interop.ByteAllocator* vector, byte* _First, byte* _Last)
    {
    }
    
    /// <summary>
    /// Treats a byte source as the byte allocator without moving the address. The overload below
    /// does the same for a byte vector record.
    /// </summary>
    internal static unsafe global::App.Interop.ByteAllocator3* AsByteAllocator(global::App.Interop.ByteSource* source)
    {
        return ((global::App.Interop.ByteAllocator3*)(source));
    }
    
    internal static unsafe global::App.Interop.ByteAllocator3* AsByteAllocator(global::App.Interop.ByteAllocator* vector)
    {
        return ((global::App.Interop.ByteAllocator3*)(vector));
    }
    
    /// <summary>
    /// Releases a byte vector's storage by delegating to TidyByteStorage.
    /// </summary>
    internal static unsafe void ReleaseByteStorage(global::App.Interop.ByteAllocator* vector)
    {
        global::Module1.TidyByteStorage(vector);
    }
    
    /// <summary>
    /// Returns the tag pointer unchanged; only its type matters to callers that select on it.
    /// </summary>
    internal static unsafe global::App.Interop._Zero_then_variadic_args_t* ReturnZeroThenVariadicTag(global::App.Interop._Zero_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the Vec3f limit 1537228672809129301. That is the largest count whose product by 12
    /// fits in a ulong: 18446744073709551612, four below 2^64. ByteSizeForVec3fCount and
    /// AllocateVec3fArray use the same bound.
    /// </summary>
    internal static unsafe ulong MaxVec3fCount(global::App.Interop.Vec3fAllocator* allocator)
    {
        return 1537228672809129301;
    }
    
    internal static unsafe ulong MaxVec3fCount(global::App.Interop.RecordBlock86* vector)
    {
        return 1537228672809129301;
    }
    
    /// <summary>
    /// The body is empty, so the container base is left as it is.
    /// </summary>
    internal static unsafe void NoOpResetContainerBase(global::App.Interop._Container_base12* container)
    {
    }
    
    internal static unsafe global::App.Interop.Vec3fAllocator* IdentityVec3fAllocator(global::App.Interop.Vec3fAllocator* allocator)
    {
        return allocator;
    }
    
    internal static unsafe global::App.Interop.Vec3fAllocator* ReturnVec3fAllocatorPointer(global::App.Interop.Vec3fAllocator* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the first allocator; the second argument does not affect the result.
    /// </summary>
    internal static unsafe global::App.Interop.Vec3fAllocator* IdentityVec3fAllocator(global::App.Interop.Vec3fAllocator* allocator, global::App.Interop.Vec3fAllocator* _Al)
    {
        return allocator;
    }
    
    /// <summary>
    /// Reinterprets a Vec3f source as the allocator at the same address. The overload below does
    /// the same for a RecordBlock86 vector.
    /// </summary>
    internal static unsafe global::App.Interop.Vec3fAllocator* AsVec3fAllocator(global::App.Interop.Vec3fSource* source)
    {
        return ((global::App.Interop.Vec3fAllocator*)(source));
    }
    
    internal static unsafe global::App.Interop.Vec3fAllocator* AsVec3fAllocator(global::App.Interop.RecordBlock86* vector)
    {
        return ((global::App.Interop.Vec3fAllocator*)(vector));
    }
    
    /// <summary>
    /// Uses 12 bytes per Vec3f. For example, 100 elements give 1200 bytes. Counts over the limit
    /// reach ThrowBadArrayLength before the multiplication.
    /// </summary>
    internal static ulong ByteSizeForVec3fCount(ulong _Count)
    {
        if (_Count > 1537228672809129301)
        {
            global::Module1.ThrowBadArrayLength();
        }
        return _Count * 12;
    }
    
    internal static unsafe global::osg.Vec3f* AllocateVec3fArray(global::App.Interop.Vec3fAllocator* allocator, ulong _Count)
    {
        if (_Count > 1537228672809129301)
        {
            global::Module1.ThrowBadArrayLength();
        }
        ulong byteCount = _Count * 12;
        void* memory;
        if (byteCount >= 4096)
        {
            memory = global::Module1.AllocateLargeAligned(byteCount);
        }
        else if (byteCount != 0)
        {
            memory = global::Module1.@new(byteCount);
        }
        else
        {
            memory = null;
        }
        return ((global::osg.Vec3f*)(memory));
    }
    
    /// <summary>
    /// Reads the vector pointer stored at the start of the holder and tidies that vector only when
    /// the pointer is non-zero. The holder's own field is not changed by this call.
    /// </summary>
    internal static unsafe void ReleaseHeldVec3fStorage(global::App.Interop.Vec3fVectorHolder* holder)
    {
        ulong storage = ((ulong)(*(long*)holder));
        if (storage != 0)
        {
            global::Module1.TidyVec3fStorage((global::App.Interop.RecordBlock86*)storage);
        }
    }
    
    /// <summary>
    /// Returns the Vec3f pointer stored at _It, read as a 64-bit value.
    /// </summary>
    internal static unsafe global::osg.Vec3f* ReturnVec3fPointerDereferenced(global::osg.Vec3f** _It)
    {
        return (global::osg.Vec3f*)*(long*)_It;
    }
    
    internal static unsafe void NoOpReleaseBlock(global::App.Interop.Block24_25* block)
    {
    }
    
    internal static unsafe void* Vec3fPointerAsVoid(global::osg.Vec3f* _It)
    {
        return _It;
    }
    
    internal static unsafe global::osg.Vec3f* ReturnVec3fPointer(global::osg.Vec3f* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::osg.Vec3f* ReturnVec3fPointerAgain(global::osg.Vec3f* _Ptr)
    {
        return _Ptr;
    }
    
    /// <summary>
    /// Forwards to UninitializedMoveVec3f with the record reinterpreted as the Vec3f allocator, and
    /// returns whatever pointer that call reports.
    /// </summary>
    internal static unsafe global::osg.Vec3f* CopyVec3fRange2(global::App.Interop.RecordBlock86* vector, global::osg.Vec3f* _First, global::osg.Vec3f* _Last, global::osg.Vec3f* _Dest)
    {
        return global::Module1.UninitializedMoveVec3f(_First, _Last, _Dest, ((global::App.Interop.Vec3fAllocator*)(vector)));
    }
    
    internal static unsafe global::App.Interop.UInt32Allocator* IdentityUInt32Allocator(global::App.Interop.UInt32Allocator* allocator)
    {
        return allocator;
    }
    
    internal static unsafe global::App.Interop.UInt32Allocator* ReturnUInt32AllocatorPointer(global::App.Interop.UInt32Allocator* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the first allocator; the second is accepted but does not affect the result.
    /// </summary>
    internal static unsafe global::App.Interop.UInt32Allocator* IdentityUInt32Allocator(global::App.Interop.UInt32Allocator* allocator, global::App.Interop.UInt32Allocator* _Al)
    {
        return allocator;
    }
    
    /// <summary>
    /// Same pattern as ReleaseHeldVec3fStorage for a uint vector: the stored pointer is tidied only
    /// when non-zero, and the holder field stays as it is.
    /// </summary>
    internal static unsafe void ReleaseHeldUInt32Storage(global::App.Interop.NativeBlock08_06* holder)
    {
        ulong storage = ((ulong)(*(long*)holder));
        if (storage != 0)
        {
            global::Module1.TidyUInt32Storage((global::App.Interop.UInt32Vector*)storage);
        }
    }
    
    /// <summary>
    /// Copies the 4-byte value through an int reinterpretation, which preserves every uint bit
    /// pattern.
    /// </summary>
    internal static unsafe void AssignUInt32ViaAllocator(global::App.Interop.UInt32Allocator* allocator, uint* _Ptr, uint* value)
    {
        *(int*)_Ptr = *(int*)value;
    }
    
    internal static unsafe uint* ReturnUInt32Pointer(uint* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Moves the uints in [_First, _Last) to _Dest through UninitializedMoveUInt32 and returns that
    /// call's result.
    /// </summary>
    internal static unsafe uint* MoveUInt32Range(global::App.Interop.UInt32Vector* vector, uint* _First, uint* _Last, uint* _Dest)
    {
        return global::Module1.UninitializedMoveUInt32(_First, _Last, _Dest, ((global::App.Interop.UInt32Allocator*)(vector)));
    }
    
    /// <summary>
    /// Writes _Count copies of *_Val starting at _Dest through UninitializedFillUInt32, with the
    /// vector reinterpreted as its allocator, and returns the pointer that call yields.
    /// </summary>
    internal static unsafe uint* FillUInt32Range(global::App.Interop.UInt32Vector* vector, uint* _Dest, ulong _Count, uint* _Val)
    {
        return global::Module1.UninitializedFillUInt32(_Dest, _Count, _Val, ((global::App.Interop.UInt32Allocator*)(vector)));
    }
    
    /// <summary>
    /// Passes the new size and the fill value pointer straight to ResizeUInt32Storage.
    /// </summary>
    internal static unsafe void ResizeUInt32Vector(global::App.Interop.UInt32Vector* vector, ulong _Newsize, uint* _Val)
    {
        global::Module1.ResizeUInt32Storage(vector, _Newsize, _Val);
    }
    
    /// <summary>
    /// Uint element address at a 4-byte stride from the base stored in the record's first 8 bytes.
    /// Example: _Pos 5 lies 20 bytes past the base. _Pos is not checked.
    /// </summary>
    internal static unsafe uint* ElementAddressUInt32(global::App.Interop.UInt32Vector* vector, ulong _Pos)
    {
        return (uint*)(*(long*)vector + (long)(_Pos * 4));
    }
    
    internal static unsafe void NoOpDeallocateVec3fRange(global::osg.Vec3f* _First, global::osg.Vec3f* _Last, global::App.Interop.Vec3fAllocator* _Al)
    {
    }
    
    internal static unsafe void NoOpDestroyVec3fRange(global::App.Interop.RecordBlock86* vector, global::osg.Vec3f* _First, global::osg.Vec3f* _Last)
    {
    }
    
    internal static unsafe global::App.Interop.Vec3fAllocator* AsVec3fAllocatorAgain(global::App.Interop.Vec3fSource* source)
    {
        return ((global::App.Interop.Vec3fAllocator*)(source));
    }
    
    internal static unsafe global::App.Interop.Vec3fAllocator* AsVec3fAllocatorAgain(global::App.Interop.RecordBlock86* vector)
    {
        return ((global::App.Interop.Vec3fAllocator*)(vector));
    }
    
    internal static unsafe void ReleaseVec3fStorage(global::App.Interop.RecordBlock86* vector)
    {
        global::Module1.TidyVec3fStorage(vector);
    }
    
    /// <summary>
    /// Releases the uint vector's storage by forwarding it to TidyUInt32Storage.
    /// </summary>
    internal static unsafe void ReleaseUInt32Storage(global::App.Interop.UInt32Vector* vector)
    {
        global::Module1.TidyUInt32Storage(vector);
    }
    
    internal static unsafe uint* ElementAddressUInt32Again(global::App.Interop.UInt32Vector* vector, ulong _Pos)
    {
        return (uint*)(*(long*)vector + (long)(_Pos * 4));
    }
    
    internal static unsafe void NoOpDestroyUInt32Range(global::App.Interop.UInt32Vector* vector, uint* first, uint* last)
    {
    }
    
    /// <summary>
    /// Returns the uint limit 4611686018427387903. Multiplied by 4 it gives 18446744073709551612,
    /// the largest multiple of 4 within a ulong. ByteSizeForUInt32Count and AllocateUInt32Array
    /// share this bound.
    /// </summary>
    internal static unsafe ulong MaxUInt32Count(global::App.Interop.UInt32Allocator* allocator)
    {
        return 4611686018427387903;
    }
    
    internal static unsafe global::App.Interop.UInt32Allocator* AsUInt32Allocator(global::App.Interop.UInt32Source* source)
    {
        return ((global::App.Interop.UInt32Allocator*)(source));
    }
    
    internal static unsafe global::App.Interop.UInt32Allocator* AsUInt32Allocator(global::App.Interop.UInt32Vector* vector)
    {
        return ((global::App.Interop.UInt32Allocator*)(vector));
    }
    
    internal static unsafe ulong MaxUInt32Count(global::App.Interop.UInt32Vector* vector)
    {
        return 4611686018427387903;
    }
    
    internal static ulong ByteSizeForUInt32Count(ulong _Count)
    {
        if (_Count > 4611686018427387903)
        {
            global::Module1.ThrowBadArrayLength();
        }
        return _Count * 4;
    }
    
    internal static unsafe uint* AllocateUInt32Array(global::App.Interop.UInt32Allocator* allocator, ulong _Count)
    {
        if (_Count > 4611686018427387903)
        {
            global::Module1.ThrowBadArrayLength();
        }
        ulong byteCount = _Count * 4;
        void* memory;
        if (byteCount >= 4096)
        {
            memory = global::Module1.AllocateLargeAligned(byteCount);
        }
        else if (byteCount != 0)
        {
            memory = global::Module1.@new(byteCount);
        }
        else
        {
            memory = null;
        }
        return ((uint*)(memory));
    }
    
    internal static unsafe void AssignUInt32ViaAllocatorAgain(global::App.Interop.UInt32Allocator* allocator, uint* _Ptr, uint* value)
    {
        *(int*)_Ptr = *(int*)value;
    }
    
    /// <summary>
    /// Copies the uints in [_First, _Last) to _Dest with UninitializedCopyUInt32. CopyUInt32Range
    /// below does the same without the tag, and CopyUInt32RangeReturning also returns the call's
    /// result.
    /// </summary>
    internal static unsafe void CopyUInt32RangeWithTag(global::App.Interop.UInt32Vector* vector, uint* _First, uint* _Last, uint* _Dest, global::App.Interop.CopyTag tag)
    {
        global::Module1.UninitializedCopyUInt32(_First, _Last, _Dest, ((global::App.Interop.UInt32Allocator*)(vector)));
    }
    
    internal static unsafe void CopyUInt32Range(global::App.Interop.UInt32Vector* vector, uint* _First, uint* _Last, uint* _Dest)
    {
        global::Module1.UninitializedCopyUInt32(_First, _Last, _Dest, ((global::App.Interop.UInt32Allocator*)(vector)));
    }
    
    /// <summary>
    /// Returns the uint pointer held at _It. The Again variant reads _Val the same way.
    /// </summary>
    internal static unsafe uint* ReturnUInt32PointerDereferenced(uint** _It)
    {
        return (uint*)*(long*)_It;
    }
    
    internal static unsafe uint* ReturnUInt32PointerDereferencedAgain(uint** _Val)
    {
        return (uint*)*(long*)_Val;
    }
    
    internal static unsafe void NoOpReleaseBlock(global::App.Interop.Block24_64* block)
    {
    }
    
    internal static unsafe void* UInt32PointerAsVoid(uint* _It)
    {
        return _It;
    }
    
    /// <summary>
    /// Third copy of the same 4-byte assignment as AssignUInt32ViaAllocator.
    /// </summary>
    internal static unsafe void AssignUInt32ViaAllocatorThird(global::App.Interop.UInt32Allocator* allocator, uint* _Ptr, uint* value)
    {
        *(int*)_Ptr = *(int*)value;
    }
    
    internal static unsafe uint* ReturnUInt32PointerAgain(uint* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe uint* ReturnUInt32PointerThird(uint* _Ptr)
    {
        return _Ptr;
    }
    
    internal static unsafe uint* ReturnUInt32PointerFourth(uint* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe uint* CopyUInt32RangeReturning(global::App.Interop.UInt32Vector* vector, uint* _First, uint* _Last, uint* _Dest)
    {
        return global::Module1.UninitializedCopyUInt32(_First, _Last, _Dest, ((global::App.Interop.UInt32Allocator*)(vector)));
    }
    
    internal static unsafe void NoOpDeallocateUInt32Range(uint* _First, uint* _Last, global::App.Interop.UInt32Allocator* _Al)
    {
    }
    
    internal static unsafe void NoOpDestroyUInt32RangeAgain(global::App.Interop.UInt32Vector* vector, uint* _First, uint* _Last)
    {
    }
    
    internal static unsafe global::App.Interop.UInt32Allocator* AsUInt32AllocatorAgain(global::App.Interop.UInt32Source* source)
    {
        return ((global::App.Interop.UInt32Allocator*)(source));
    }
    
    internal static unsafe global::App.Interop.UInt32Allocator* AsUInt32AllocatorAgain(global::App.Interop.UInt32Vector* vector)
    {
        return ((global::App.Interop.UInt32Allocator*)(vector));
    }
    
    internal static unsafe uint* ReturnUInt32PointerFifth(uint* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Delegates to AssignFillUInt32 with the vector and the address of the fill value.
    /// </summary>
    internal static unsafe void FillUInt32Vector(global::App.Interop.UInt32Vector* vector, uint* _Val)
    {
        global::Module1.AssignFillUInt32(vector, _Val);
    }
    
    /// <summary>
    /// Writes null into the slot without calling ReleaseReference on its old content, then returns
    /// the slot so the call can be chained.
    /// </summary>
    internal static unsafe global::osg.RefSlot* ResetBtzToNull(global::osg.RefSlot* slot)
    {
        *(long*)slot = 0;
        return slot;
    }
    
    /// <summary>
    /// Drops the slot's reference. A non-zero target gets ReleaseReference, and the slot is zeroed
    /// in both cases. Because zeroing comes after the release, the slot never keeps a pointer the
    /// release may have freed, and a second call finds zero and does nothing.
    /// </summary>
    internal static unsafe void ReleaseBtzStorage(global::osg.RefSlot* slot)
    {
        ulong target = ((ulong)(*(long*)slot));
        if (target != 0)
        {
            global::Module1.ReleaseReference((global::osg.Referenced*)target);
        }
        *(long*)slot = 0;
    }
    
    /// <summary>
    /// Reads the first 8 bytes of the handle as a pointer and returns it without dereferencing it.
    /// </summary>
    internal static unsafe global::osg.BckTarget* ReturnBcaFromBck(global::osg.BckHandle* handle)
    {
        return (global::osg.BckTarget*)*(long*)handle;
    }
    
    /// <summary>
    /// Placement delete: the body is empty and nothing is freed, matching PlacementNew, which
    /// allocates nothing.
    /// </summary>
    internal static unsafe void @delete(void* memory, void* place, global::CppCli.__clr_placement_new_t tag)
    {
    }
    
    /// <summary>
    /// Returns _Where as is. No memory is obtained, so the result is only as valid as the storage
    /// the caller supplied.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, global::CppCli.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Maps each of the five listed BriteMex formats to the pelvitor format of the same name. Any
    /// other value, including one outside the enum, reaches the default case and yields RGB24, so
    /// an unmapped format is reported as RGB24 rather than raising an error.
    /// </summary>
    internal static global::pelvitor.util.EPixelFormat ToEPixelFormat(global::BriteMex.PixelFormat pFormat)
    {
        switch (pFormat)
        {
            case global::BriteMex.PixelFormat.RGB24:
                return global::pelvitor.util.EPixelFormat.ePxlF_RGB24;
            case global::BriteMex.PixelFormat.RGBA32:
                return global::pelvitor.util.EPixelFormat.ePxlF_RGBA32;
            case global::BriteMex.PixelFormat.GRAY8:
                return global::pelvitor.util.EPixelFormat.ePxlF_GRAY8;
            case global::BriteMex.PixelFormat.RGB96F:
                return global::pelvitor.util.EPixelFormat.ePxlF_RGB96F;
            case global::BriteMex.PixelFormat.RGBA128F:
                return global::pelvitor.util.EPixelFormat.ePxlF_RGBA128F;
            default:
                return global::pelvitor.util.EPixelFormat.ePxlF_RGB24;
        }
    }
    
    /// <summary>
    /// Returns the stored pointer as an IFreeImage pointer. No ownership changes and no null check
    /// is made.
    /// </summary>
    internal static unsafe global::pelvitor.xfreeimage.IFreeImage* ReturnIFreeImagePointer(global::NativeBlock8_132* holder)
    {
        return (global::pelvitor.xfreeimage.IFreeImage*)*(long*)holder;
    }
    
    /// <summary>
    /// Stores null in the holder and returns it. The second argument has no effect on the result.
    /// </summary>
    internal static unsafe global::NativeBlock8_132* ResetAkxToNull(global::NativeBlock8_132* holder, void* unused)
    {
        *(long*)holder = 0;
        return holder;
    }
    
    /// <summary>
    /// Transfers the stored pointer from pSrc to holder and zeroes pSrc, so afterwards only holder
    /// refers to the object. Whatever holder held before is overwritten. Passing the same location
    /// for both leaves it zero.
    /// </summary>
    internal static unsafe global::NativeBlock8_132* MoveAkxFromSource(global::NativeBlock8_132* holder, global::NativeBlock8_132* pSrc)
    {
        *(long*)holder = *(long*)pSrc;
        *(long*)pSrc = 0;
        return holder;
    }
    
    /// <summary>
    /// Reads the ImageRef pointer from the slot without adding a reference. The Again variant below
    /// is identical.
    /// </summary>
    internal static unsafe global::pelvitor.io.ImageRef* ReturnImageRefPointer(global::osg.ImageRefSlot* slot)
    {
        return (global::pelvitor.io.ImageRef*)*(long*)slot;
    }
    
    internal static unsafe global::pelvitor.io.ImageRef* ReturnImageRefPointerAgain(global::osg.ImageRefSlot* slot)
    {
        return (global::pelvitor.io.ImageRef*)*(long*)slot;
    }
    
    /// <summary>
    /// Same release-then-zero sequence as ReleaseBtzStorage, applied to an image reference slot.
    /// </summary>
    internal static unsafe void ReleaseMxStorage(global::osg.ImageRefSlot* slot)
    {
        ulong target = ((ulong)(*(long*)slot));
        if (target != 0)
        {
            global::Module1.ReleaseReference((global::osg.Referenced*)target);
        }
        *(long*)slot = 0;
    }
    
    /// <summary>
    /// Stores ptr and then adds one reference when it is non-null, so the slot owns a counted
    /// reference. The slot's previous value is overwritten without being released.
    /// </summary>
    internal static unsafe global::osg.ImageRefSlot* AssignImageRefWithRef(global::osg.ImageRefSlot* slot, global::pelvitor.io.ImageRef* ptr)
    {
        *(long*)slot = ((long)(ptr));
        if (ptr != null)
        {
            global::Module1.AddReference(((global::osg.Referenced*)(ptr)));
        }
        return slot;
    }
    
    /// <summary>
    /// Reference-counted assignment from another slot, returning the slot. Example: if the slot
    /// holds A and rp holds B, the slot takes B, B gains one reference, and A then loses one.
    /// </summary>
    internal static unsafe global::osg.ImagePointerSlot* AssignPcWithRelease(global::osg.ImagePointerSlot* slot, global::osg.ImagePointerSlot* rp)
    {
        ulong current = ((ulong)(*(long*)slot));
        ulong incoming = ((ulong)(*(long*)rp));
        // If both slots already hold the same address, nothing changes. This also avoids releasing
        // an object and then adding back a reference to it, when that release might already have
        // destroyed it.
        if (current != incoming)
        {
            global::osg.Image* previous = ((global::osg.Image*)(current));
            *(long*)slot = ((long)(incoming));
            if (incoming != 0)
            {
                global::Module1.AddReference((global::osg.Referenced*)incoming);
            }
            // The old image is released last, after the slot already points at the incoming one.
            // If this release destroys the old image, the slot never refers to freed memory.
            if (previous != null)
            {
                global::Module1.ReleaseReference(((global::osg.Referenced*)(previous)));
            }
        }
        return slot;
    }
    
    /// <summary>
    /// Copy construction: the slot's old content is not looked at, only overwritten. A non-zero
    /// incoming pointer gains a reference, so the slot and rp each own one.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe global::osg.ImagePointerSlot* CopyPcReference(global::osg.ImagePointerSlot* slot, global::osg.ImagePointerSlot* rp)
    {
        long incoming = *(long*)rp;
        *(long*)slot = incoming;
        if (incoming != 0)
        {
            global::Module1.AddReference((global::osg.Referenced*)incoming);
        }
        return slot;
    }
    
    /// <summary>
    /// Stores a raw Image pointer and adds a reference when it is non-null. As with
    /// AssignImageRefWithRef, the slot's prior value is not released.
    /// </summary>
    internal static unsafe global::osg.ImagePointerSlot* AssignImagePointerToPc(global::osg.ImagePointerSlot* slot, global::osg.Image* ptr)
    {
        *(long*)slot = ((long)(ptr));
        if (ptr != null)
        {
            global::Module1.AddReference(((global::osg.Referenced*)(ptr)));
        }
        return slot;
    }
    
    /// <summary>
    /// Follows the same compare, store, add and release order as AssignPcWithRelease, but returns
    /// nothing.
    /// </summary>
    internal static unsafe void AssignPcWithReleaseVoid(global::osg.ImagePointerSlot* slot, global::osg.ImagePointerSlot* rp)
    {
        ulong current = ((ulong)(*(long*)slot));
        ulong incoming = ((ulong)(*(long*)rp));
        if (current != incoming)
        {
            global::osg.Image* previous = ((global::osg.Image*)(current));
            *(long*)slot = ((long)(incoming));
            if (incoming != 0)
            {
                global::Module1.AddReference((global::osg.Referenced*)incoming);
            }
            if (previous != null)
            {
                global::Module1.ReleaseReference(((global::osg.Referenced*)(previous)));
            }
        }
    }
    
    internal static unsafe global::App.Interop.OpaqueHandle* IdentityOpaqueHandle(global::App.Interop.OpaqueHandle* _Val)
    {
        return _Val;
    }
    
    /// <summary>
    /// Builds flags from bits of _Mode. The result starts at 0 when bit 1 is set and at 4 when it
    /// is clear. A clear bit 2 adds 2, bit 8 adds 8, and bit 4 adds 16.
    /// </summary>
    internal static int ComputeOpenModeFlags(int _Mode)
    {
        int flags = 0;
        int initial;
        // Traced values: _Mode 1 gives 0 then 2; _Mode 2 gives 4; _Mode 3 gives 0; _Mode 9 gives
        // 0, then 2, then 10; _Mode 6 gives 4 then 20.
        if ((_Mode & 1) != 0)
        {
            initial = flags;
        }
        else
        {
            initial = 4;
        }
        flags = initial;
        if ((_Mode & 2) == 0)
        {
            flags = (flags | 2);
        }
        if ((_Mode & 8) != 0)
        {
            flags = (flags | 8);
        }
        if ((_Mode & 4) != 0)
        {
            flags = (flags | 16);
        }
        return flags;
    }
    
    /// <summary>
    /// Compares only the single sbyte at each pointer, not whole strings, and is true when those
    /// two values match. The MarshalAs attribute makes the result travel as a one-byte value to
    /// native callers.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SbyteStringsEqual(sbyte* _Left, sbyte* _Right)
    {
        return ((byte)(((*_Left) == (*_Right))? 1 : 0)) != 0;
    }
    
    /// <summary>
    /// Compares the addresses stored at _Left and _Right as unsigned 64-bit numbers and returns the
    /// location holding the larger one. On a tie _Left is returned. The result points to a slot,
    /// not to the stored address.
    /// </summary>
    internal static unsafe sbyte** MaxSbytePointer(sbyte** _Left, sbyte** _Right)
    {
        sbyte** result;
        if ((((ulong)(*(long*)_Left)) >= ((ulong)(*(long*)_Right))))
        {
            result = _Left;
        }
        else
        {
            result = _Right;
        }
        return result;
    }
    
    /// <summary>
    /// Returns the sbyte pointer unchanged without reading through it.
    /// </summary>
    internal static unsafe sbyte* IdentitySbytePointer(sbyte* _Val)
    {
        return _Val;
    }
}
