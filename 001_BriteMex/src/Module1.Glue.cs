using System;
using System.Runtime.InteropServices;
using System.Text;
using App.Interop;

/// <summary>
/// The container and string helpers of the C++ library that Module1's glue calls: uninitialized
/// copies and fills of element ranges, releasing a vector's storage, appending to it, and the
/// conversions of native strings. Element ranges are plain values and are copied bytewise.
/// </summary>
internal partial class Module1
{
    /// <summary>Copies the elements [pFirst, pLast) to pDest; returns the end of the copy.</summary>
    internal static unsafe osg.Vec2b* UninitializedCopyByteVector2(osg.Vec2b* pFirst, osg.Vec2b* pLast, osg.Vec2b* pDest, ByteVector2Pointer* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Vec3b* UninitializedCopyByteVector3(osg.Vec3b* pFirst, osg.Vec3b* pLast, osg.Vec3b* pDest, ByteVector3Pointer* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Vec4b* UninitializedCopyByteVector4(osg.Vec4b* pFirst, osg.Vec4b* pLast, osg.Vec4b* pDest, ByteVector4Pointer* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe byte* UninitializedCopyBytes(byte* pFirst, byte* pLast, byte* pDest, App.Interop.ByteAllocator3* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Vec3d* UninitializedCopyDoubleVector3(osg.Vec3d* pFirst, osg.Vec3d* pLast, osg.Vec3d* pDest, DoubleVector3Pointer* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Vec4d* UninitializedCopyDoubleVector4(osg.Vec4d* pFirst, osg.Vec4d* pLast, osg.Vec4d* pDest, DoubleVector4Pointer* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe double* UninitializedCopyDoubles(double* pFirst, double* pLast, double* pDest, App.Interop.DoubleAllocator* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Matrixf* UninitializedCopyFloatMatrix(osg.Matrixf* pFirst, osg.Matrixf* pLast, osg.Matrixf* pDest, App.Interop.FloatMatrixPointer* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Vec4f* UninitializedCopyFloatVector4(osg.Vec4f* pFirst, osg.Vec4f* pLast, osg.Vec4f* pDest, FloatVector4Pointer* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe float* UninitializedCopyFloats(float* pFirst, float* pLast, float* pDest, App.Interop.FloatAllocator* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Vec2i* UninitializedCopyIntVector2(osg.Vec2i* pFirst, osg.Vec2i* pLast, osg.Vec2i* pDest, IntVector2Pointer* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Vec3i* UninitializedCopyIntVector3(osg.Vec3i* pFirst, osg.Vec3i* pLast, osg.Vec3i* pDest, IntVector3Pointer* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Vec4i* UninitializedCopyIntVector4(osg.Vec4i* pFirst, osg.Vec4i* pLast, osg.Vec4i* pDest, IntVector4Pointer* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe int* UninitializedCopyInts(int* pFirst, int* pLast, int* pDest, App.Interop.IntAllocator* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe long* UninitializedCopyLongs(long* pFirst, long* pLast, long* pDest, App.Interop.LongAllocator* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Matrixd* UninitializedCopyMatrixd(osg.Matrixd* pFirst, osg.Matrixd* pLast, osg.Matrixd* pDest, App.Interop.ItemAllocatorA* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe sbyte* UninitializedCopySBytes(sbyte* pFirst, sbyte* pLast, sbyte* pDest, App.Interop.ByteAllocator2* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Vec2s* UninitializedCopyShortVector2(osg.Vec2s* pFirst, osg.Vec2s* pLast, osg.Vec2s* pDest, ShortVector2Pointer* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Vec3s* UninitializedCopyShortVector3(osg.Vec3s* pFirst, osg.Vec3s* pLast, osg.Vec3s* pDest, ShortVector3Pointer* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Vec4s* UninitializedCopyShortVector4(osg.Vec4s* pFirst, osg.Vec4s* pLast, osg.Vec4s* pDest, ShortVector4Pointer* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe short* UninitializedCopyShorts(short* pFirst, short* pLast, short* pDest, App.Interop.ShortAllocator* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Vec2ub* UninitializedCopyUByteVector2(osg.Vec2ub* pFirst, osg.Vec2ub* pLast, osg.Vec2ub* pDest, UByteVector2Pointer* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Vec3ub* UninitializedCopyUByteVector3(osg.Vec3ub* pFirst, osg.Vec3ub* pLast, osg.Vec3ub* pDest, UByteVector3Pointer* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Vec4ub* UninitializedCopyUByteVector4(osg.Vec4ub* pFirst, osg.Vec4ub* pLast, osg.Vec4ub* pDest, UByteVector4Pointer* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe uint* UninitializedCopyUInt32(uint* pFirst, uint* pLast, uint* pDest, App.Interop.UInt32Allocator* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Vec2ui* UninitializedCopyUIntVector2(osg.Vec2ui* pFirst, osg.Vec2ui* pLast, osg.Vec2ui* pDest, UIntVector2Pointer* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Vec3ui* UninitializedCopyUIntVector3(osg.Vec3ui* pFirst, osg.Vec3ui* pLast, osg.Vec3ui* pDest, UIntVector3Pointer* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Vec4ui* UninitializedCopyUIntVector4(osg.Vec4ui* pFirst, osg.Vec4ui* pLast, osg.Vec4ui* pDest, UIntVector4Pointer* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe ulong* UninitializedCopyULongs(ulong* pFirst, ulong* pLast, ulong* pDest, App.Interop.ULongAllocator* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Vec2us* UninitializedCopyUShortVector2(osg.Vec2us* pFirst, osg.Vec2us* pLast, osg.Vec2us* pDest, UShortVector2Pointer* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Vec3us* UninitializedCopyUShortVector3(osg.Vec3us* pFirst, osg.Vec3us* pLast, osg.Vec3us* pDest, UShortVector3Pointer* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Vec4us* UninitializedCopyUShortVector4(osg.Vec4us* pFirst, osg.Vec4us* pLast, osg.Vec4us* pDest, UShortVector4Pointer* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe ushort* UninitializedCopyUShorts(ushort* pFirst, ushort* pLast, ushort* pDest, App.Interop.UShortAllocator* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Vec2d* UninitializedCopyVec2d(osg.Vec2d* pFirst, osg.Vec2d* pLast, osg.Vec2d* pDest, App.Interop.ItemAllocatorB* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe uint* UninitializedMoveUInt32(uint* pFirst, uint* pLast, uint* pDest, App.Interop.UInt32Allocator* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    internal static unsafe osg.Vec3f* UninitializedMoveVec3f(osg.Vec3f* pFirst, osg.Vec3f* pLast, osg.Vec3f* pDest, App.Interop.Vec3fAllocator* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }
    /// <summary>Fills pCount elements at pDest with *pValue; returns the end of the filled range.</summary>
    internal static unsafe uint* UninitializedFillUInt32(uint* pDest, ulong pCount, uint* pValue, App.Interop.UInt32Allocator* pAllocator)
    {
        return FillElements(pDest, pCount, pValue, 4ul);
    }

    /// <summary>Copies the drawable pointers [pFirst, pLast) to pDest; returns the end of the copy.</summary>
    internal static unsafe pelvitor.mdl.IDrawable** CopyDrawableElements(pelvitor.mdl.IDrawable** pFirst, pelvitor.mdl.IDrawable** pLast, pelvitor.mdl.IDrawable** pDest, DrawableAllocator* pAllocator)
    {
        return (pelvitor.mdl.IDrawable**)CopyElements((byte*)pFirst, (byte*)pLast, (byte*)pDest);
    }

    /// <summary>Copies the page pointers [pFirst, pLast) to pDest; returns the end of the copy.</summary>
    internal static unsafe pelvitor.mdl.IPage** CopyPageElements(pelvitor.mdl.IPage** pFirst, pelvitor.mdl.IPage** pLast, pelvitor.mdl.IPage** pDest, PageAllocator* pAllocator)
    {
        return (pelvitor.mdl.IPage**)CopyElements((byte*)pFirst, (byte*)pLast, (byte*)pDest);
    }

    /// <summary>Copies the object ids [pFirst, pLast) to pDest; returns the end of the copy.</summary>
    internal static unsafe OdDbObjectId* CopyObjectIdRange(OdDbObjectId* pFirst, OdDbObjectId* pLast, OdDbObjectId* pDest, ObjectIdAllocator* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    /// <summary>Copies the pointers [pFirst, pLast) to pDest; returns the end of the copy.</summary>
    internal static unsafe NativeBlock8_054* CopyPointerRange(NativeBlock8_054* pFirst, NativeBlock8_054* pLast, NativeBlock8_054* pDest, PointerAllocator* pAllocator)
    {
        return CopyElements(pFirst, pLast, pDest);
    }

    /// <summary>Copies the pointers [pFirst, pLast) so that they end at pDest; returns the start of the copy.</summary>
    internal static unsafe NativeBlock8_054* CopyPointerRangeBackward(NativeBlock8_054* pFirst, NativeBlock8_054* pLast, NativeBlock8_054* pDest, PointerAllocator* pAllocator)
    {
        byte* start = (byte*)pDest - ((byte*)pLast - (byte*)pFirst);
        CopyElements(pFirst, pLast, (NativeBlock8_054*)start);
        return (NativeBlock8_054*)start;
    }

    /// <summary>Copy-constructs the strings [pFirst, pLast) at pDest.</summary>
    internal static unsafe void CopyStringRange(pelvitor.XString* pFirst, pelvitor.XString* pLast, pelvitor.XString* pDest, App.Interop.StdAeyBuffer* pAllocator)
    {
        CopyStringRangeForward(pFirst, pLast, pDest, pAllocator);
    }

    /// <summary>Copy-constructs the strings [pFirst, pLast) at pDest; returns the end of the copy.</summary>
    internal static unsafe pelvitor.XString* CopyStringRangeForward(pelvitor.XString* pFirst, pelvitor.XString* pLast, pelvitor.XString* pDest, App.Interop.StdAeyBuffer* pAllocator)
    {
        byte* dest = (byte*)pDest;
        for (byte* source = (byte*)pFirst; source < (byte*)pLast; source += 32, dest += 32)
        {
            CopyConstructXString((pelvitor.XString*)dest, (pelvitor.XString*)source);
        }
        return (pelvitor.XString*)dest;
    }

    /// <summary>Copy-constructs an osg::Matrixd.</summary>
    internal static unsafe void CopyConstructMatrixd(osg.Matrixd* pTarget, osg.Matrixd* pSource)
    {
        memmove(pTarget, pSource, 128ul);
    }

    /// <summary>Copy-constructs an osg::Matrixf.</summary>
    internal static unsafe void CopyConstructMatrixf(osg.Matrixf* pTarget, osg.Matrixf* pSource)
    {
        memmove(pTarget, pSource, 64ul);
    }

    /// <summary>An osg::Matrixd is a plain value: nothing to destroy.</summary>
    internal static unsafe void DestroyMatrixd(osg.Matrixd* pMatrix)
    {
    }

    // ---- vectors

    /// <summary>Frees the storage of a vector of pointers and empties it.</summary>
    internal static unsafe void TidyStorage(RecordBlock51* pVector)
    {
        VectorTidy(pVector, 8ul, null);
    }

    internal static unsafe void TidyByteStorage(App.Interop.ByteAllocator* pVector)
    {
        VectorTidy(pVector, 1ul, null);
    }

    internal static unsafe void TidyMatrixdStorage(App.Interop.RecordBlock68* pVector)
    {
        VectorTidy(pVector, 128ul, null);
    }

    internal static unsafe void TidyVec2dStorage(App.Interop.RecordBlock77* pVector)
    {
        VectorTidy(pVector, 16ul, null);
    }

    internal static unsafe void TidyVec3fStorage(App.Interop.RecordBlock86* pVector)
    {
        VectorTidy(pVector, 12ul, null);
    }

    internal static unsafe void TidyUInt32Storage(App.Interop.UInt32Vector* pVector)
    {
        VectorTidy(pVector, 4ul, null);
    }

    internal static unsafe void ReleaseDrawableStorage(DrawableVectorStorage* pVector)
    {
        VectorTidy(pVector, 8ul, null);
    }

    internal static unsafe void ReleasePageStorage(PageVectorStorage* pVector)
    {
        VectorTidy(pVector, 8ul, null);
    }

    /// <summary>Destroys the strings of a vector of native strings and frees its storage.</summary>
    internal static unsafe void TidyNativeStrings(RecordBlock121* pVector)
    {
        VectorTidy(pVector, 32ul, pString => StringFree((void*)pString));
    }

    /// <summary>Drops the reference each state set of the vector holds and frees its storage.</summary>
    internal static unsafe void DestroyStateSetRange(RecordBlock74* pVector)
    {
        VectorTidy(pVector, 8ul, pHolder => ReleaseWord((void*)pHolder));
    }

    /// <summary>Makes pStart the first element of a vector of drawables.</summary>
    internal static unsafe void SetDrawableStart(DrawableVectorStorage* pVector, pelvitor.mdl.IDrawable** pStart)
    {
        *(pelvitor.mdl.IDrawable***)pVector = pStart;
    }

    /// <summary>Makes pStart the first element of a vector of pages.</summary>
    internal static unsafe void SetPageStart(PageVectorStorage* pVector, pelvitor.mdl.IPage** pStart)
    {
        *(pelvitor.mdl.IPage***)pVector = pStart;
    }

    /// <summary>Appends a pointer to a vector.</summary>
    internal static unsafe void EmplaceValue(RecordBlock51* pVector, NativeBlock8_054* pValue)
    {
        VectorPush(pVector, pValue, 8ul);
    }

    internal static unsafe void EmplaceValueAlt(RecordBlock51* pVector, NativeBlock8_054* pValue)
    {
        VectorPush(pVector, pValue, 8ul);
    }

    /// <summary>Appends an object id to a vector of ids.</summary>
    internal static unsafe void EmplaceObjectId(App.Interop.RecordBlock54* pVector, OdDbObjectId* pId)
    {
        VectorPush(pVector, pId, 8ul);
    }

    internal static unsafe void AppendObjectId(App.Interop.RecordBlock54* pVector, OdDbObjectId* pId)
    {
        VectorPush(pVector, pId, 8ul);
    }

    /// <summary>Appends a float to a vector of floats.</summary>
    internal static unsafe void StoreFloatValue(RecordBlock62* pVector, float* pValue)
    {
        VectorPush(pVector, pValue, 4ul);
    }

    /// <summary>Gives every element of a vector of uints the value *pValue.</summary>
    internal static unsafe void AssignFillUInt32(App.Interop.UInt32Vector* pVector, uint* pValue)
    {
        uint** v = (uint**)pVector;
        for (uint* p = v[0]; p < v[1]; p++)
        {
            *p = *pValue;
        }
    }

    /// <summary>Resizes a vector of uints to pSize elements; new elements get *pValue.</summary>
    internal static unsafe void ResizeUInt32Storage(App.Interop.UInt32Vector* pVector, ulong pSize, uint* pValue)
    {
        uint** v = (uint**)pVector;
        uint value = *pValue;
        ulong count = (ulong)(v[1] - v[0]);
        if (pSize < count)
        {
            v[1] = v[0] + pSize;
        }
        for (; count < pSize; count++)
        {
            VectorPush(pVector, &value, 4ul);
        }
    }

    // ---- strings

    /// <summary>Whether two native strings hold the same text.</summary>
    internal static unsafe bool CompareNativeStrings(App.Interop.NativeString* pLeft, App.Interop.NativeString* pRight)
    {
        return IsNativeStringEqual(pLeft, pRight);
    }

    /// <summary>The text of a native string (UTF-8) as a managed string.</summary>
    internal static unsafe string GetNativeStringText(App.Interop.NativeString* pString)
    {
        return StringText(pString);
    }

    /// <summary>The visitor's default: nothing to do.</summary>
    internal static void DoNothing()
    {
    }
}
