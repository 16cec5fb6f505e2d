/*
 * Gives the rest of Module1 small unsafe helpers over native memory, where most handles are a
 * single 8-byte slot that the helpers read, overwrite, zero, copy or move. GCHandle helpers keep
 * CameraManager and Renderer objects reachable from native code: an Alloc call fills the slot,
 * reads resolve it back to the object, and a Free call releases it and zeroes the slot, so that
 * order must be kept. The array allocators refuse counts whose byte size would overflow, then pick
 * an allocator by size. Variant helpers turn a stored discriminator into an index and route
 * destruction to the release routine for that index. The renderer option and feature entry points
 * return fixed status codes and leave their arguments alone.
 */
#pragma warning disable 1591

using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Effects;
using App.Interop;

internal unsafe partial class Module1
{

    #region Internal Methods


    /// <summary>
    /// Casts the 40B block to the 40A layout so one routine, DestroyConnectionBlock, tears down
    /// both kinds; ReleaseCibConnection does the same for a block already typed as 40A.
    /// </summary>
    internal static void ReleaseChange(boost.OpaqueBlock40B* change)
    {
        DestroyConnectionBlock((boost.OpaqueBlock40A*)change);
    }

    /// <summary>
    /// Treats the slot_base as a RecordBlock60 so its tracked objects are released through the same
    /// path that ReleaseCgxSlot and FreeCkbBuffer use.
    /// </summary>
    internal static void ReleaseSlot(boost.signals2.slot_base* slot)
    {
        ReleaseSlotTrackedObjects((RecordBlock60*)slot);
    }

    /// <summary>
    /// Maps a BriteMex pixel format to an image type code and bits per pixel, returning false for
    /// any unlisted format; in that case neither output is written, so callers must not read them.
    /// Example: RGBA32 gives imageType 1 and 32 bits, while RGB96F gives 11 and 96.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryGetPixelFormatInfo(BriteMex.PixelFormat format, int* imageType, int* bitsPerPixel)
    {
        switch (format)
        {
            // All three 8-bit-per-channel formats share image type 1 and differ only in bit count
            // (24, 32, 8).
            case BriteMex.PixelFormat.RGB24:
                *imageType = 1;
                *bitsPerPixel = 24;
                return true;
            case BriteMex.PixelFormat.RGBA32:
                *imageType = 1;
                *bitsPerPixel = 32;
                return true;
            case BriteMex.PixelFormat.GRAY8:
                *imageType = 1;
                *bitsPerPixel = 8;
                return true;
            // The float formats get their own image types, 11 for three channels and 12 for four,
            // at 32 bits per channel (3 × 32 = 96, 4 × 32 = 128).
            case BriteMex.PixelFormat.RGB96F:
                *imageType = 11;
                *bitsPerPixel = 96;
                return true;
            case BriteMex.PixelFormat.RGBA128F:
                *imageType = 12;
                *bitsPerPixel = 128;
                return true;
        }
        // Reached by every format not named above.
        return false;
    }

    /// <summary>
    /// Returns the same fixed nonzero code no matter which feature or value is passed; the adapter
    /// is never touched, so a null adapter makes no difference.
    /// </summary>
    internal static uint QueryRenderFeature(BriteMex.EomRendererAdapter* adapter, pelvitor.render.ERenderFeature feature, int enabled)
    {
        return 0x80000101u;
    }

    /// <summary>
    /// The enabled output is never written, so callers should check the returned code before
    /// reading it.
    /// </summary>
    internal static uint GetRenderFeature(BriteMex.EomRendererAdapter* adapter, pelvitor.render.ERenderFeature feature, int* enabled)
    {
        return 0x80000101u;
    }

    /// <summary>
    /// The visibility context is neither stored nor dereferenced here.
    /// </summary>
    internal static uint SetVisibilityContext(BriteMex.EomRendererAdapter* adapter, pelvitor.mdl.IVisibilityContext* visibilityContext)
    {
        return 0x80000101u;
    }

    /// <summary>
    /// Returns 0 and leaves the name buffer untouched, so a caller expecting text gets whatever the
    /// buffer already held.
    /// </summary>
    internal static uint GetRendererName(BriteMex.EomRendererAdapter* adapter, sbyte* name)
    {
        return 0u;
    }

    /// <summary>
    /// Returns a fixed code that differs from the one used by the feature queries above; the key is
    /// not read.
    /// </summary>
    internal static uint GetRendererOption(BriteMex.EomRendererAdapter* adapter, sbyte* key)
    {
        return 0x80004001u;
    }

    internal static uint SetRendererOption(BriteMex.EomRendererAdapter* adapter, sbyte* key)
    {
        return 0x80004001u;
    }

    /// <summary>
    /// Returns 0 without looking at the key or the show flag.
    /// </summary>
    internal static uint ShowRendererOption(BriteMex.EomRendererAdapter* adapter, sbyte* key, int show)
    {
        return 0u;
    }

    /// <summary>
    /// Shuts down through the generic renderer adapter path by casting the OSPRay adapter, so any
    /// teardown is whatever ShutdownRendererAdapter does for the base adapter.
    /// </summary>
    internal static void ShutdownOSPRay(BriteMex.OSPRayAdapter* adapter)
    {
        ShutdownRendererAdapter((BriteMex.EomRendererAdapter*)adapter);
    }

    /// <summary>
    /// The handle is an 8-byte slot holding the renderer pointer; this dereferences it, while
    /// CastRendererPointer below returns the slot itself so a caller can write a new pointer into
    /// it.
    /// </summary>
    internal static pelvitor.render.IRenderer* ReadRendererPointer(NativeBlock8_103* handle)
    {
        return *(pelvitor.render.IRenderer**)handle;
    }

    internal static pelvitor.render.IRenderer** CastRendererPointer(NativeBlock8_103* handle)
    {
        return (pelvitor.render.IRenderer**)handle;
    }

    internal static pelvitor.render.IRenderer* ReadRendererHandle(NativeBlock8_103* handle)
    {
        return *(pelvitor.render.IRenderer**)handle;
    }

    /// <summary>
    /// Zeroes the whole 8-byte slot, which drops the stored pointer without releasing the renderer
    /// it pointed to, and returns the same handle so calls can be chained.
    /// </summary>
    internal static NativeBlock8_103* ResetRendererHandle(NativeBlock8_103* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Reads the adapter pointer held in the first 8 bytes of the chm block.
    /// </summary>
    internal static BriteMex.EomRendererAdapter* ReadAdapterHandle(chm* handle)
    {
        return *(BriteMex.EomRendererAdapter**)handle;
    }

    /// <summary>
    /// Returns the slot's address so the manager pointer can be written in place;
    /// ReadRendererManagerHandle below reads the current value instead.
    /// </summary>
    internal static pelvitor.render.IRendererManager** CastRendererManagerPointer(NativeBlock8_104* handle)
    {
        return (pelvitor.render.IRendererManager**)handle;
    }

    internal static pelvitor.render.IRendererManager* ReadRendererManagerHandle(NativeBlock8_104* handle)
    {
        return *(pelvitor.render.IRendererManager**)handle;
    }

    /// <summary>
    /// Clears the manager slot the same way ResetRendererHandle clears the renderer slot.
    /// </summary>
    internal static NativeBlock8_104* ResetRendererManagerHandle(NativeBlock8_104* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    internal static pelvitor.prop.IPropertyCallback* ReadPropertyCallbackHandle(NativeBlock8_090* handle)
    {
        return *(pelvitor.prop.IPropertyCallback**)handle;
    }

    /// <summary>
    /// Iterators here are one 8-byte pointer, so two are unequal exactly when their stored
    /// addresses differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqualIterator(Block8_75* left, Block8_75* right)
    {
        return *(long*)left != *(long*)right;
    }

    /// <summary>
    /// Moves forward one element by adding 8 bytes, the size of one pointer slot; for example
    /// 0x1000 becomes 0x1008.
    /// </summary>
    internal static Block8_75* AdvanceIterator(Block8_75* iterator)
    {
        *(long*)iterator = *(long*)iterator + 8L;
        return iterator;
    }

    /// <summary>
    /// Returns the element pointer the iterator currently holds, not the element it points at.
    /// </summary>
    internal static NativeBlock8_089* DerefIterator(Block8_75* iterator)
    {
        return *(NativeBlock8_089**)iterator;
    }

    /// <summary>
    /// Computes the address of element position from the vector's first word, taken as the array
    /// start. Example: with start 0x2000 and position 3 the result is 0x2000 + 3 × 8 = 0x2018; no
    /// bounds check is made.
    /// </summary>
    internal static NativeBlock8_089* OffsetIterator(RecordBlock52* vector, ulong position)
    {
        return (NativeBlock8_089*)((long)(position * 8ul) + *(long*)vector);
    }

    /// <summary>
    /// Copies the vector's first word, its start pointer, into result, giving an iterator at
    /// element 0.
    /// </summary>
    internal static Block8_88* CopyIterator(RecordBlock52* vector, Block8_88* result)
    {
        *(long*)result = *(long*)vector;
        return result;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the stored value, frees it so the target may be collected, then
    /// zeroes the slot so that no stale handle value stays behind; the slot must have been filled
    /// by AllocCameraManagerHandle or an equivalent call.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void FreeGCHandle(chr* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Allocates a normal GCHandle, which keeps the CameraManager alive and reachable from native
    /// memory until FreeGCHandle is called on the same slot, and stores its pointer value as a
    /// 64-bit integer.
    /// </summary>
    internal static chr* AllocCameraManagerHandle(chr* handle, BriteMex.CameraManager target)
    {
        IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(target));
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    /// <summary>
    /// Resolves the stored GCHandle back to its Renderer; the slot must hold a handle made by
    /// AllocRendererHandle and not yet freed, and the cast fails if the target is not a Renderer.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static BriteMex.Renderer ReadRendererTarget(chs* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (BriteMex.Renderer)gcHandle.Target;
    }

    /// <summary>
    /// Same lookup as ReadRendererTarget, by the same steps.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static BriteMex.Renderer ReadRendererTargetAlt(chs* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (BriteMex.Renderer)gcHandle.Target;
    }

    /// <summary>
    /// Counterpart to AllocRendererHandle: frees the handle and zeroes the slot, so the Renderer is
    /// no longer kept alive through it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void FreeRendererHandle(chs* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Stores a GCHandle value for the Renderer in the slot; each call allocates a new handle, so
    /// calling it twice on one slot without FreeRendererHandle in between leaves the first handle
    /// allocated.
    /// </summary>
    internal static chs* AllocRendererHandle(chs* handle, BriteMex.Renderer target)
    {
        IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(target));
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    internal static void ReleaseChvBuffer(chv* buffer)
    {
        TidyChvVector(buffer);
    }

    internal static void ReleaseChwBuffer(chw* buffer)
    {
        TidyChwVector(buffer);
    }

    internal static void ReleaseCibConnection(boost.OpaqueBlock40A* connection)
    {
        DestroyConnectionBlock(connection);
    }

    internal static void ReleaseCgxSlot(RecordBlock60* slot)
    {
        ReleaseSlotTrackedObjects(slot);
    }

    /// <summary>
    /// The holder's first word is the impl pointer; SetWeakPtrImpl writes it directly, with no
    /// release of the pointer it replaces.
    /// </summary>
    internal static boost.signals2.detail.foreign_weak_ptr_impl_base* ReadWeakPtrImpl(boost.OpaqueWord8D* holder)
    {
        return *(boost.signals2.detail.foreign_weak_ptr_impl_base**)holder;
    }

    internal static boost.OpaqueWord8D* SetWeakPtrImpl(boost.OpaqueWord8D* holder, boost.signals2.detail.foreign_weak_ptr_impl_base* impl)
    {
        *(boost.signals2.detail.foreign_weak_ptr_impl_base**)holder = impl;
        return holder;
    }

    internal static boost.exception_detail.error_info_container* ReadErrorInfoContainer(boost.exception_detail.ln* pointer)
    {
        return *(boost.exception_detail.error_info_container**)pointer;
    }

    /// <summary>
    /// Passes the source's container pointer to AssignErrorInfoContainer rather than copying the
    /// word raw, so any bookkeeping that routine does applies to the target.
    /// </summary>
    internal static boost.exception_detail.ln* AssignExceptionPointer(boost.exception_detail.ln* target, boost.exception_detail.ln* source)
    {
        AssignErrorInfoContainer(target, *(boost.exception_detail.error_info_container**)source);
        return target;
    }

    /// <summary>
    /// Nulls the container pointer by zeroing the word; nothing is released.
    /// </summary>
    internal static boost.exception_detail.ln* ClearExceptionPointer(boost.exception_detail.ln* pointer)
    {
        *(long*)pointer = 0L;
        return pointer;
    }

    /// <summary>
    /// Only the node pointer is stored; the container argument is accepted but not used.
    /// </summary>
    internal static Block8_88* InitContainerIterator(Block8_88* iterator, NativeBlock8_089* node, _Container_base0* container)
    {
        *(NativeBlock8_089**)iterator = node;
        return iterator;
    }

    /// <summary>
    /// Frees the block named by the first word only when it is non-null, so an empty buffer is a
    /// no-op.
    /// </summary>
    internal static void ReleaseCijBuffer(NativeBlock08_08* buffer)
    {
        void* block = *(void**)buffer;
        if (block != null)
        {
            FreeEngineBlock(block);
        }
    }

    internal static pelvitor.render.IRendererManager* ReadManagerHandle(NativeBlock8_104* handle)
    {
        return *(pelvitor.render.IRendererManager**)handle;
    }

    internal static pelvitor.render.IRendererManager* ReadManagerHandleAlt(NativeBlock8_104* handle)
    {
        return *(pelvitor.render.IRendererManager**)handle;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EqualIterator(Block8_75* left, Block8_75* right)
    {
        return *(long*)left == *(long*)right;
    }

    /// <summary>
    /// Same shape as InitContainerIterator: stores the node and ignores the container argument.
    /// </summary>
    internal static Block8_75* InitIteratorFromNode(Block8_75* iterator, NativeBlock8_089* node, _Container_base0* vector)
    {
        *(NativeBlock8_089**)iterator = node;
        return iterator;
    }

    internal static pelvitor.img.FreeImage* ReadFreeImageHandle(NativeBlock8_027* handle)
    {
        return *(pelvitor.img.FreeImage**)handle;
    }

    internal static cim* CastToIterBase(chx* value)
    {
        return (cim*)value;
    }

    /// <summary>
    /// Returns value and ignores the allocator argument.
    /// </summary>
    internal static cim* GetAllocatorBase(cim* value, cim* allocator)
    {
        return value;
    }

    internal static ciq* CastToContainerBase(RecordBlock60* value)
    {
        return (ciq*)value;
    }

    /// <summary>
    /// Empty on purpose in this form; the shown code gives the argument no use.
    /// </summary>
    internal static void NoOpBoostCir(boost.OpaqueBlock16A* value)
    {
    }

    internal static void NoOpAssignIterator(Block8_75* iterator, Block8_75* right)
    {
    }

    internal static cim* CastCimFromCiz(ciz* value)
    {
        return (cim*)value;
    }

    internal static cim* CastChxToCim(chx* value)
    {
        return (cim*)value;
    }

    internal static void NoOpRangeInit(chx* value, pelvitor.gui.View** first, pelvitor.gui.View** last)
    {
    }

    /// <summary>
    /// Allocates raw storage for count View pointers, 8 bytes each. The limit 2305843009213693951
    /// is 2^61 − 1, the largest count for which count × 8 still fits in 64 bits; anything above it
    /// goes to ThrowVectorTooLong before the multiply.
    /// </summary>
    internal static pelvitor.gui.View** AllocViewArray(cim* allocator, ulong count)
    {
        if (count > 2305843009213693951ul)
        {
            ThrowVectorTooLong();
        }
        ulong size = count * 8ul;
        void* block;
        // Requests of 4096 bytes or more go through AllocateBigBlock; for example 600 pointers
        // (4800 bytes) take that path, while 100 pointers (800 bytes) use @new.
        if (size >= 4096ul)
        {
            block = AllocateBigBlock(size);
        }
        else if (size != 0ul)
        {
            block = @new(size);
        }
        else
        {
            // A zero count allocates nothing and returns null, so callers must allow a null array
            // for an empty range.
            block = null;
        }
        return (pelvitor.gui.View**)block;
    }

    internal static void ReleaseCjcBuffer(cjc* buffer)
    {
        TidyCjcVector(buffer);
    }

    /// <summary>
    /// Clears bit 0 of the stored word with the mask −2 and returns the result as a pointer; for
    /// example 0x1001 becomes 0x1000 and 0x1000 stays 0x1000.
    /// </summary>
    internal static boost.detail.function.cix* ClearFunctionFlag(boost.OpaqueBlock40A* function)
    {
        return (boost.detail.function.cix*)(*(long*)function & -2L);
    }

    internal static ciq* CastCjgToCiq(cjg* value)
    {
        return (ciq*)value;
    }

    internal static cim* CastCizToCim(ciz* value)
    {
        return (cim*)value;
    }

    internal static NativeBlock08_55* ZeroCjpPointer(NativeBlock08_55* value)
    {
        *(long*)value = 0L;
        return value;
    }

    /// <summary>
    /// Only the node is stored; the list argument is ignored, as in the other Init…FromPointers
    /// helpers in this file.
    /// </summary>
    internal static cja* InitCjaFromPointers(cja* value, cjq* node, cjr* list)
    {
        *(cjq**)value = node;
        return value;
    }

    internal static cgk* InitCgkFromPointers(cgk* value, cjq* node, cjr* list)
    {
        *(cjq**)value = node;
        return value;
    }

    /// <summary>
    /// Clears the wrapper through ClearCgoWrapper by reinterpreting it as cgo; ResetCjpWrapper does
    /// the same for the 55 layout.
    /// </summary>
    internal static NativeBlock08_118* ResetCglWrapper(NativeBlock08_118* wrapper)
    {
        ClearCgoWrapper((cgo*)wrapper);
        return wrapper;
    }

    /// <summary>
    /// Reads the pointer in the wrapper's first word and adds 32 bytes, returning that address as
    /// the end marker; for example base 0x3000 gives 0x3020. GetCglSentinel, GetCjpEndNode and
    /// GetCjpEndNode2 use the same offset.
    /// </summary>
    internal static RecordBlock02* GetCglEndNode(NativeBlock08_118* wrapper)
    {
        return (RecordBlock02*)(*(long*)wrapper + 32L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqualCjp(NativeBlock08_55* left, NativeBlock08_55* right)
    {
        return *(long*)left != *(long*)right;
    }

    internal static NativeBlock08_55* ResetCjpWrapper(NativeBlock08_55* wrapper)
    {
        ClearCgoWrapper((cgo*)wrapper);
        return wrapper;
    }

    internal static cgo* ZeroCgoPointer(cgo* value)
    {
        *(long*)value = 0L;
        return value;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqualCgk(cgk* left, cgk* right)
    {
        return *(long*)left != *(long*)right;
    }

    internal static cgm* InitCgmFromPointers(cgm* value, cjq* node, cjr* list)
    {
        *(cjq**)value = node;
        return value;
    }

    internal static cjn* CastCjtToCjn(cjt* value)
    {
        return (cjn*)value;
    }

    internal static cju* CastCjcToCju(cjc* value)
    {
        return (cju*)value;
    }

    /// <summary>
    /// Routes slot assignment through AssignSlotTrackedObjects so tracked objects are copied by
    /// that routine, not by raw memory copy.
    /// </summary>
    internal static boost.signals2.slot_base* AssignSlotBase(boost.signals2.slot_base* target, boost.signals2.slot_base* source)
    {
        AssignSlotTrackedObjects((RecordBlock60*)target, (RecordBlock60*)source);
        return target;
    }

    internal static cgk* ZeroCgkPointer(cgk* value)
    {
        *(long*)value = 0L;
        return value;
    }

    internal static NativeBlock08_118* InitCglFromPointers(NativeBlock08_118* value, cjw* node, cjm* list)
    {
        *(cjw**)value = node;
        return value;
    }

    internal static NativeBlock08_55* InitCjpFromPointers(NativeBlock08_55* value, cjw* node, cjm* list)
    {
        *(cjw**)value = node;
        return value;
    }

    internal static RecordBlock02* IdentityCjs(RecordBlock02* value)
    {
        return value;
    }

    internal static RecordBlock02* GetCglSentinel(NativeBlock08_118* wrapper)
    {
        return (RecordBlock02*)(*(long*)wrapper + 32L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EqualCjp(NativeBlock08_55* left, NativeBlock08_55* right)
    {
        return *(long*)left == *(long*)right;
    }

    internal static RecordBlock02* GetCjpEndNode(NativeBlock08_55* wrapper)
    {
        return (RecordBlock02*)(*(long*)wrapper + 32L);
    }

    internal static cgo* InitCgoFromPointers(cgo* value, cjw* node, cjm* list)
    {
        *(cjw**)value = node;
        return value;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EqualCgk(cgk* left, cgk* right)
    {
        return *(long*)left == *(long*)right;
    }

    internal static cgm* ZeroCgmPointer(cgm* value)
    {
        *(long*)value = 0L;
        return value;
    }

    internal static cjn* ReturnCjnArg(cjn* value, cjn* allocator)
    {
        return value;
    }

    internal static cju* CastCjzToCju(cjz* value)
    {
        return (cju*)value;
    }

    internal static cju* CastCjcToCjuAlt(cjc* value)
    {
        return (cju*)value;
    }

    /// <summary>
    /// Copies the cjc's first word, its start pointer, into the result, giving a cgm at the start;
    /// CopyCjcToCgk does the same for cgk.
    /// </summary>
    internal static cgm* CopyCjcToCgm(cjc* source, cgm* result)
    {
        *(long*)result = *(long*)source;
        return result;
    }

    internal static cgk* CopyCjcToCgk(cjc* source, cgk* result)
    {
        *(long*)result = *(long*)source;
        return result;
    }

    internal static cju* ReturnCjuArg(cju* value, cju* allocator)
    {
        return value;
    }

    /// <summary>
    /// Allocates count 32-byte elements. The limit 576460752303423487 is 2^59 − 1, the largest
    /// count whose byte size, count × 32, fits in 64 bits; the 4096-byte split and the null result
    /// for zero match AllocViewArray.
    /// </summary>
    internal static cjq* AllocCjqArray(cju* allocator, ulong count)
    {
        if (count > 576460752303423487ul)
        {
            ThrowVectorTooLong();
        }
        ulong size = count * 32ul;
        void* block;
        if (size >= 4096ul)
        {
            block = AllocateBigBlock(size);
        }
        else if (size != 0ul)
        {
            block = @new(size);
        }
        else
        {
            block = null;
        }
        return (cjq*)block;
    }

    /// <summary>
    /// Zeroes the target's first word before copying, so CopyConnectionBlock starts from a cleared
    /// target pointer; AssignBoostCib below follows the same two steps.
    /// </summary>
    internal static boost.OpaqueBlock40B* AssignBoostChg(boost.OpaqueBlock40B* target, boost.OpaqueBlock40B* source)
    {
        *(long*)target = 0L;
        CopyConnectionBlock((boost.OpaqueBlock40A*)target, (boost.OpaqueBlock40A*)source);
        return target;
    }

    /// <summary>
    /// Releases tracked objects only when the stored slot pointer is non-null.
    /// </summary>
    internal static void FreeCkbBuffer(ckb* buffer)
    {
        RecordBlock60* slot = *(RecordBlock60**)buffer;
        if (slot != null)
        {
            ReleaseSlotTrackedObjects(slot);
        }
    }

    internal static RecordBlock02* IdentityCjs2(RecordBlock02* value)
    {
        return value;
    }

    internal static RecordBlock02* GetCjpEndNode2(NativeBlock08_55* wrapper)
    {
        return (RecordBlock02*)(*(long*)wrapper + 32L);
    }

    internal static cjn* CastCjtToCjnAlt(cjt* value)
    {
        return (cjn*)value;
    }

    internal static cju* CastCjzToCjuAlt(cjz* value)
    {
        return (cju*)value;
    }

    internal static boost.OpaqueBlock40A* AssignBoostCib(boost.OpaqueBlock40A* target, boost.OpaqueBlock40A* source)
    {
        *(long*)target = 0L;
        CopyConnectionBlock(target, source);
        return target;
    }

    internal static ciq* CastCgxToCiq(RecordBlock60* value)
    {
        return (ciq*)value;
    }

    internal static ciq* ReturnCiqArg(ciq* value, ciq* allocator)
    {
        return value;
    }

    internal static ciq* CastCjgToCiqAlt(cjg* value)
    {
        return (ciq*)value;
    }

    /// <summary>
    /// Elements here are 24 bytes; 768614336404564650 is the floor of 2^64 / 24, the cap above
    /// which the size calculation would overflow and ThrowVectorTooLong is called first.
    /// </summary>
    internal static boost.OpaqueBlock24B* AllocCgrArray(ciq* allocator, ulong count)
    {
        if (count > 768614336404564650ul)
        {
            ThrowVectorTooLong();
        }
        ulong size = count * 24ul;
        void* block;
        if (size >= 4096ul)
        {
            block = AllocateBigBlock(size);
        }
        else if (size != 0ul)
        {
            block = @new(size);
        }
        else
        {
            block = null;
        }
        return (boost.OpaqueBlock24B*)block;
    }

    internal static Block24_97* IdentityCfb(Block24_97* value)
    {
        return value;
    }

    /// <summary>
    /// Copies the View pointers in [first, last) into uninitialized storage at destination by way
    /// of UninitializedCopyViewPointers, with the chx reinterpreted as its allocator, and returns
    /// that routine's result.
    /// </summary>
    internal static pelvitor.gui.View** AllocateViewRange(chx* value, pelvitor.gui.View** first, pelvitor.gui.View** last, pelvitor.gui.View** destination)
    {
        return UninitializedCopyViewPointers(first, last, destination, (cim*)value);
    }

    internal static boost.OpaqueBlock24B* IdentityCgr(boost.OpaqueBlock24B* pointer)
    {
        return pointer;
    }

    internal static void NoOpViewRangeInit(pelvitor.gui.View** first, pelvitor.gui.View** last, cim* allocator)
    {
    }

    internal static cjm* IdentityCjm(cjm* value)
    {
        return value;
    }

    /// <summary>
    /// Frees with size 32, the same element size AllocCjqArray uses, so a node must come from that
    /// allocator.
    /// </summary>
    internal static void FreeCjqNode(cju* allocator, cjq* node)
    {
        delete((void*)node, 32ul);
    }

    internal static cjr* IdentityCjr(cjr* value)
    {
        return value;
    }

    /// <summary>
    /// Copies the pointer word from source to target; the source is left unchanged.
    /// </summary>
    internal static void AssignCjqPointer(cjq** target, cjq** source)
    {
        *(long*)target = *(long*)source;
    }

    internal static RecordBlock02* IdentityCjs3(RecordBlock02* value)
    {
        return value;
    }

    internal static cjm* IdentityCjm2(cjm* value)
    {
        return value;
    }

    internal static cjr* IdentityCjr2(cjr* value)
    {
        return value;
    }

    /// <summary>
    /// Copies tracked-object entries from [first, last) into uninitialized destination storage
    /// through UninitializedCopyTrackedObjects, with the RecordBlock60 serving as the allocator.
    /// </summary>
    internal static boost.OpaqueBlock24B* CopyRangeCgr(RecordBlock60* value, boost.OpaqueBlock24B* first, boost.OpaqueBlock24B* last, boost.OpaqueBlock24B* destination)
    {
        return UninitializedCopyTrackedObjects(first, last, destination, (ciq*)value);
    }

    internal static RecordBlock02* IdentityCjs4(RecordBlock02* value)
    {
        return value;
    }

    internal static pelvitor.prop.IPropertyCallback** CastToPropertyCallbackPtr(NativeBlock8_090* handle)
    {
        return (pelvitor.prop.IPropertyCallback**)handle;
    }

    /// <summary>
    /// Transfers ownership: the target takes the source's pointer and the source is zeroed, so only
    /// one slot holds it afterwards; any pointer the target held before is overwritten without
    /// being released.
    /// </summary>
    internal static NativeBlock8_090* MoveCallbackHandle(NativeBlock8_090* target, NativeBlock8_090* source)
    {
        *(long*)target = *(long*)source;
        *(long*)source = 0L;
        return target;
    }

    internal static NativeBlock8_090* ZeroCallbackHandle(NativeBlock8_090* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    internal static boost.signals2.detail.cjb* CastCgpToCjb(NativeBlock24_28* value)
    {
        return (boost.signals2.detail.cjb*)value;
    }

    /// <summary>
    /// Elements are 56 bytes; 329406144173384850 is the floor of 2^64 / 56, so larger counts are
    /// rejected before count × 56 can wrap. Small and zero sizes follow the same rules as the other
    /// allocators here.
    /// </summary>
    internal static cjw* AllocCjwArray(cjn* allocator, ulong count)
    {
        if (count > 329406144173384850ul)
        {
            ThrowVectorTooLong();
        }
        ulong size = count * 56ul;
        void* block;
        if (size >= 4096ul)
        {
            block = AllocateBigBlock(size);
        }
        else if (size != 0ul)
        {
            block = @new(size);
        }
        else
        {
            block = null;
        }
        return (cjw*)block;
    }

    /// <summary>
    /// Reads the int discriminator at the start of the variant; a negative value n maps to −1 − n,
    /// so −1 gives 0 and −3 gives 2, while non-negative values are returned as they are.
    /// </summary>
    internal static int GetCgrIndex(boost.OpaqueBlock24B* variant)
    {
        int which = *(int*)variant;
        if (which < 0)
        {
            return -1 - which;
        }
        return which;
    }

    /// <summary>
    /// Same decoding as GetCgrIndex for the 24A layout.
    /// </summary>
    internal static int GetCgsIndex(boost.OpaqueBlock24A* variant)
    {
        int which = *(int*)variant;
        if (which < 0)
        {
            return -1 - which;
        }
        return which;
    }

    internal static void* CastCirToVoid(boost.OpaqueBlock16A* value)
    {
        return (void*)value;
    }

    internal static boost.OpaqueBlock16A* IdentityCir(boost.OpaqueBlock16A* value)
    {
        return value;
    }

    /// <summary>
    /// Moves the pointer word like MoveCallbackHandle: the target receives it and the source is set
    /// to zero.
    /// </summary>
    internal static NativeBlock8_091* MoveAct(NativeBlock8_091* target, NativeBlock8_091* source)
    {
        *(long*)target = *(long*)source;
        *(long*)source = 0L;
        return target;
    }

    internal static boost.signals2.detail.cjb* CastCkkToCjb(ckk* value)
    {
        return (boost.signals2.detail.cjb*)value;
    }

    internal static void NoOpCjwDestroy(cjm* value, cjw* pointer)
    {
    }

    /// <summary>
    /// True when the stored discriminator is negative, the case GetCgrIndex converts with −1 − n.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsCgrNegative(boost.OpaqueBlock24B* variant)
    {
        return *(int*)variant < 0;
    }

    /// <summary>
    /// Writes the discriminator raw, with no encoding, so callers pass the stored form and not the
    /// decoded index.
    /// </summary>
    internal static void SetCgrWhichArg(boost.OpaqueBlock24B* variant, int which)
    {
        *(int*)variant = which;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsCgsNegative(boost.OpaqueBlock24A* variant)
    {
        return *(int*)variant < 0;
    }

    internal static void SetCgsWhichArg(boost.OpaqueBlock24A* variant, int which)
    {
        *(int*)variant = which;
    }

    internal static void* CastAlignedStorage(boost.detail.aligned_storage.ckz* storage)
    {
        return (void*)storage;
    }

    internal static cim* IdentityCim(cim* value)
    {
        return value;
    }

    internal static pelvitor.gui.View** DerefViewIterator(pelvitor.gui.View*** iterator)
    {
        return *iterator;
    }

    internal static void* CastCgrIteratorToVoid(boost.OpaqueBlock24B* iterator)
    {
        return (void*)iterator;
    }

    /// <summary>
    /// Picks the release routine from logicalWhich alone; internalWhich and the visitor are not
    /// read. Index 0 releases one kind of shared pointer, 1 another, 2 destroys a foreign weak
    /// pointer, and any other index does nothing.
    /// </summary>
    internal static void DestroyVariantStorage(int internalWhich, int logicalWhich, boost.detail.variant.destroyer* visitor, void* storage)
    {
        switch (logicalWhich)
        {
            case 0:
                ReleaseBoostCgvSharedPointer((boost.OpaqueBlock16N*)storage);
                break;
            case 1:
                ReleaseBoostChbSharedPointer((boost.OpaqueBlock16O*)storage);
                break;
            case 2:
                // The 0 passed as the second argument is forwarded as is; its meaning lives in
                // DestroyForeignVoidWeakPtr.
                DestroyForeignVoidWeakPtr((boost.signals2.detail.foreign_void_weak_ptr*)storage, 0u);
                break;
            default:
                DoNothing();
                break;
        }
    }

    /// <summary>
    /// Size 56 matches the element size in AllocCjwArray; FreeCjnNode2 frees the same way.
    /// </summary>
    internal static void FreeCjnNode(cjn* allocator, cjw* node)
    {
        delete((void*)node, 56ul);
    }

    internal static void NoOpCjqDestroy(cjq** pointer)
    {
    }

    internal static cjn* IdentityCjn(cjn* value)
    {
        return value;
    }

    internal static cjq** IdentityCjqPtr(cjq** value)
    {
        return value;
    }

    internal static void* CastCjqIterToVoid(cjq** iterator)
    {
        return (void*)iterator;
    }

    internal static cjq** IdentityCjqPtr2(cjq** value)
    {
        return value;
    }

    internal static cju* IdentityCju(cju* value)
    {
        return value;
    }

    internal static void AssignCjwPointer(cjw** target, cjw** source)
    {
        *(long*)target = *(long*)source;
    }

    internal static boost.OpaqueBlock16B* IdentityCjj(boost.OpaqueBlock16B* value)
    {
        return value;
    }

    internal static ciq* IdentityCiq(ciq* value)
    {
        return value;
    }

    internal static boost.OpaqueBlock24B* DerefCgrIterator(boost.OpaqueBlock24B** iterator)
    {
        return *iterator;
    }

    internal static boost.OpaqueBlock16B* IdentityCjj2(boost.OpaqueBlock16B* value)
    {
        return value;
    }

    internal static void NoOpCjwDestroy2(cjw** pointer)
    {
    }

    internal static void NoOpCjnRelease(cjn* allocator, RecordBlock02* pointer)
    {
    }

    /// <summary>
    /// Stores the new pointer and returns the one it replaced, so the caller can still free the old
    /// value; for example a slot holding A given B ends up holding B and returns A.
    /// </summary>
    internal static cjw* ExchangeCjwPointer(cjw** value, void** newValue)
    {
        cjw* previous = *value;
        *(long*)value = *(long*)newValue;
        return previous;
    }

    internal static void AssignCjqPointer2(cjq** target, cjq** source)
    {
        *(long*)target = *(long*)source;
    }

    internal static void AssignCjqPointer3(cjq** target, cjq** source)
    {
        *(long*)target = *(long*)source;
    }

    /// <summary>
    /// Same exchange pattern as ExchangeCjwPointer, for cjq slots.
    /// </summary>
    internal static cjq* ExchangeCjqPointer(cjq** value, cjq** newValue)
    {
        cjq* previous = *value;
        *(long*)value = *(long*)newValue;
        return previous;
    }

    internal static void FreeCjnNode2(cjn* allocator, cjw* node)
    {
        delete((void*)node, 56ul);
    }

    internal static void NoOpClcInit(Block24_69* value)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqualCgm(cgm* left, cgm* right)
    {
        return *(long*)left != *(long*)right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EqualCgm(cgm* left, cgm* right)
    {
        return *(long*)left == *(long*)right;
    }

    /// <summary>
    /// Like the 32-byte end helpers above, but the offset here is 16 bytes, so base 0x4000 gives
    /// 0x4010.
    /// </summary>
    internal static boost.OpaqueBlock16B* GetCgmEndNode(cgm* wrapper)
    {
        return (boost.OpaqueBlock16B*)(*(long*)wrapper + 16L);
    }

    internal static boost.detail.sp_any_pointer* IdentitySpAny(boost.detail.sp_any_pointer* value, boost.OpaqueBlock16G* pointee)
    {
        return value;
    }

    internal static boost.detail.sp_any_pointer* IdentitySpAny2(boost.detail.sp_any_pointer* value, boost.signals2.detail.trackable_pointee* pointee)
    {
        return value;
    }

    internal static pelvitor.gui.View** IdentityViewPtr(pelvitor.gui.View** pointer)
    {
        return pointer;
    }

    internal static pelvitor.gui.View** DerefViewPtrIter(pelvitor.gui.View*** value)
    {
        return *value;
    }

    /// <summary>
    /// Performs the same dispatch as DestroyVariantStorage; the extra tag, flag and step arguments
    /// are not read.
    /// </summary>
    internal static void DestroyVariantStorage2(int internalWhich, int logicalWhich, boost.detail.variant.destroyer* visitor, void* storage, boost.mpl.cgn unusedTag, boost.OpaqueBlock24B.has_fallback_type_ noBackupFlag, boost.mpl.clo* unusedType, boost.detail.variant.clp* unusedStep)
    {
        switch (logicalWhich)
        {
            case 0:
                ReleaseBoostCgvSharedPointer((boost.OpaqueBlock16N*)storage);
                break;
            case 1:
                ReleaseBoostChbSharedPointer((boost.OpaqueBlock16O*)storage);
                break;
            case 2:
                DestroyForeignVoidWeakPtr((boost.signals2.detail.foreign_void_weak_ptr*)storage, 0u);
                break;
            default:
                DoNothing();
                break;
        }
    }

    internal static cjw* ExchangeCjwPointer2(cjw** value, cjw** newValue)
    {
        cjw* previous = *value;
        *(long*)value = *(long*)newValue;
        return previous;
    }

    internal static boost.signals2.detail.cjb* IdentityCjb(boost.signals2.detail.cjb* value)
    {
        return value;
    }

    internal static cjq* ExchangeCjqPointer2(cjq** value, cjq** newValue)
    {
        cjq* previous = *value;
        *(long*)value = *(long*)newValue;
        return previous;
    }

    internal static cjw** IdentityCjwPtr(cjw** value)
    {
        return value;
    }

    internal static void* CastCjwIterToVoid(cjw** iterator)
    {
        return (void*)iterator;
    }

    internal static cjw** IdentityCjwPtr2(cjw** value)
    {
        return value;
    }

    internal static void AssignCjwPointer2(cjw** target, cjw** source)
    {
        *(long*)target = *(long*)source;
    }

    internal static cjq** IdentityCjqPtr3(cjq** value)
    {
        return value;
    }

    internal static cjq** IdentityCjqPtr4(cjq** value)
    {
        return value;
    }

    internal static cjq* ExchangeCjqPointer3(cjq** value, void** newValue)
    {
        cjq* previous = *value;
        *(long*)value = *(long*)newValue;
        return previous;
    }

    /// <summary>
    /// Returns null for every input, and the variants below also ignore the type argument.
    /// </summary>
    internal static void* ReturnNullClr(boost.detail.clr* value)
    {
        return null;
    }

    internal static void* ReturnNullClr2(boost.detail.clr* value, type_info* type)
    {
        return null;
    }

    internal static void* ReturnNullClr3(boost.detail.clr* value, type_info* type)
    {
        return null;
    }

    internal static void* CastCirToVoidAlt(boost.OpaqueBlock16A* value)
    {
        return (void*)value;
    }

    /// <summary>
    /// Ignores its argument and returns the address of the static field uqb, so every caller gets
    /// the same pointer.
    /// </summary>
    internal static boost.mpl.cgt* GetMplCgt(boost.cln* value)
    {
        return (boost.mpl.cgt*)uqb;
    }

    /// <summary>
    /// Frees the pointee with size 1, so it must have been allocated as a one-byte object.
    /// </summary>
    internal static void DeleteTrackablePointee(boost.signals2.detail.trackable_pointee* pointee)
    {
        delete((void*)pointee, 1ul);
    }

    internal static pelvitor.gui.View** IdentityViewPtr2(pelvitor.gui.View** value)
    {
        return value;
    }

    /// <summary>
    /// The allocator is not used; only the pointer word is copied.
    /// </summary>
    internal static void AssignViewPointer(cim* allocator, pelvitor.gui.View** target, pelvitor.gui.View** source)
    {
        *(long*)target = *(long*)source;
    }

    /// <summary>
    /// Releases the storage as the index-0 shared pointer without checking any discriminator, so
    /// callers must already know the variant holds that alternative; the value argument is not
    /// used.
    /// </summary>
    internal static void DestroyVariantBoostCgv(int internalWhich, boost.detail.variant.destroyer* visitor, void* storage, boost.OpaqueBlock16N* value, boost.OpaqueBlock24B.has_fallback_type_ fallbackFlag, int unused)
    {
        ReleaseBoostCgvSharedPointer((boost.OpaqueBlock16N*)storage);
    }

    /// <summary>
    /// Same as DestroyVariantBoostCgv, but for the index-1 alternative.
    /// </summary>
    internal static void DestroyVariantBoostChb(int internalWhich, boost.detail.variant.destroyer* visitor, void* storage, boost.OpaqueBlock16O* value, boost.OpaqueBlock24B.has_fallback_type_ fallbackFlag, int unused)
    {
        ReleaseBoostChbSharedPointer((boost.OpaqueBlock16O*)storage);
    }

    #endregion
}
