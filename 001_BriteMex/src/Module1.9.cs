/*
 * Bridges managed plugin objects and native interface pointers for a drawing and rendering host.
 * Most members treat an 8-byte block as one stored pointer and read it, reinterpret its address,
 * clear it, swap it or move it; a move copies the source value and zeroes the source, so only one
 * slot holds the pointer afterwards. A second group keeps managed objects (dialog override,
 * stream, logger) reachable from native memory through GCHandle values stored in slots, in the
 * order allocate, then read or retarget, then free. The drawable and page helpers supply the
 * allocation, copy and size limits for native pointer vectors. The remaining methods map between
 * managed and native enums and test decimal64 special values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using App.Interop;

internal partial class Module1
{
    /// <summary>
    /// Largest number of pointer-sized elements a native vector may hold.
    /// </summary>
    private const ulong MaxPointerElements = 0x1FFFFFFFFFFFFFFFul;

    /// <summary>
    /// Bytes from which native vector storage is taken from the large block allocator.
    /// </summary>
    private const ulong LargeBlockThreshold = 4096ul;

    /// <summary>
    /// COM result for a member that is not implemented.
    /// </summary>
    private const uint E_NOTIMPL = 0x80004001u;



    /// <summary>
    /// Returns its argument unchanged, so an sbyte pointer can be passed where an expression of
    /// exactly this type is expected.
    /// </summary>
    internal static unsafe sbyte* AsSBytePointer(sbyte* value)
    {
        return value;
    }

    /// <summary>
    /// Reinterprets the stream address as its base type and passes it to ReleaseStringStreamBase,
    /// so the base part of the stream is released in place and nothing is returned.
    /// </summary>
    internal static unsafe void ConvertStreamToBase(pelvitor.util.PelvitorStringStream* stream)
    {
        ReleaseStringStreamBase((StringStreamBase*)stream);
    }

    /// <summary>
    /// Reads the first 8 bytes of the slot as an image pointer and leaves the slot unchanged.
    /// </summary>
    internal static unsafe osg.Image* ReadImagePointer(osg.ImagePointerSlot* slot)
    {
        return *(osg.Image**)slot;
    }

    /// <summary>
    /// Zeroes the stored pointer and returns the slot. The image it pointed to is not released
    /// here, so any release has to happen before this call.
    /// </summary>
    internal static unsafe osg.ImagePointerSlot* ClearPointer(osg.ImagePointerSlot* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    /// <summary>
    /// Gives the slot's own address as a pointer-to-pointer, so native code can write a manager
    /// pointer into it, for example as an out parameter.
    /// </summary>
    internal static unsafe pelvitor.pelvitor2xb.IOfmlInstanceManager** AsManagerPointerPointer(NativeBlock8_127* slot)
    {
        return (pelvitor.pelvitor2xb.IOfmlInstanceManager**)slot;
    }

    internal static unsafe pelvitor.pelvitor2xb.IOfmlInstanceManager* ReadManagerPointer(NativeBlock8_127* slot)
    {
        return *(pelvitor.pelvitor2xb.IOfmlInstanceManager**)slot;
    }

    /// <summary>
    /// Clears the slot without calling anything on the manager it held.
    /// </summary>
    internal static unsafe NativeBlock8_127* ResetManagerPointer(NativeBlock8_127* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    /// <summary>
    /// Tests the IEEE 754 decimal64 combination field. The mask keeps bits 62 to 58 and drops the
    /// sign, so both signs of infinity match. Example: negative infinity 0xF800000000000000 masks
    /// to 0x7800000000000000 and returns true, while a NaN masks to 0x7C00000000000000 and returns
    /// false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDecimal64Infinity(epr.@decimal.decimal64* x)
    {
        return (*(long*)x & 0x7C00000000000000L) == 0x7800000000000000L;
    }

    /// <summary>
    /// Uses the same mask as IsDecimal64Infinity but requires all five bits to be set, which covers
    /// quiet and signaling NaNs of either sign: 0x7E00000000000000 masks to 0x7C00000000000000 and
    /// returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDecimal64NaN(epr.@decimal.decimal64* x)
    {
        return (*(long*)x & 0x7C00000000000000L) == 0x7C00000000000000L;
    }

    /// <summary>
    /// Releases the messenger's members first. It then frees the 56-byte block only when bit 0 of
    /// flags is set; with the bit clear, the memory stays allocated. The same pointer is returned
    /// in both cases, so it must not be dereferenced after a freeing call.
    /// </summary>
    internal static unsafe void* DestroyAppMessenger(BriteMex.PluginAppMessenger* messenger, uint flags)
    {
        ReleaseAppMessengerMembers(messenger);
        if ((flags & 1u) != 0u)
        {
            delete((void*)messenger, 56ul);
        }
        return (void*)messenger;
    }

    /// <summary>
    /// Turns the IntPtr stored in the slot back into a GCHandle and casts the handle's target. The
    /// slot must hold a handle from AllocateAppDialogOverrideHandle that has not been freed,
    /// because a zero slot makes GCHandle.FromIntPtr throw.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe BriteMex.IAppDialogOverride GetAppDialogOverride(AppDialogOverrideSlot* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        return (BriteMex.IAppDialogOverride)handle.Target;
    }

    /// <summary>
    /// Reads the target the same way as GetAppDialogOverride and leaves the handle allocated.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe BriteMex.IAppDialogOverride PeekAppDialogOverride(AppDialogOverrideSlot* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        return (BriteMex.IAppDialogOverride)handle.Target;
    }

    /// <summary>
    /// Frees the handle and then zeroes the slot. A later read or free on this slot therefore fails
    /// in FromIntPtr instead of reaching a released handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeAppDialogOverrideHandle(AppDialogOverrideSlot* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Allocates a normal GCHandle, which keeps the target reachable until
    /// FreeAppDialogOverrideHandle runs, and stores the handle's IntPtr in the slot. A handle
    /// already in the slot is overwritten, not freed.
    /// </summary>
    internal static unsafe AppDialogOverrideSlot* AllocateAppDialogOverrideHandle(AppDialogOverrideSlot* slot, BriteMex.IAppDialogOverride target)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(target));
        *(void**)slot = handle.ToPointer();
        return slot;
    }

    /// <summary>
    /// Returns the callback pointer held in the first 8 bytes of the slot. The Peek and Load
    /// variants below read the same value.
    /// </summary>
    internal static unsafe pelvitor.pelvitor2xb.IXBasketCallback* ReadBasketCallbackPointer(NativeBlock8_130* slot)
    {
        return *(pelvitor.pelvitor2xb.IXBasketCallback**)slot;
    }

    internal static unsafe pelvitor.pelvitor2xb.IXBasketCallback* PeekBasketCallbackPointer(NativeBlock8_130* slot)
    {
        return *(pelvitor.pelvitor2xb.IXBasketCallback**)slot;
    }

    /// <summary>
    /// Exposes the slot as the address of its callback pointer, for code that writes a new pointer
    /// into it.
    /// </summary>
    internal static unsafe pelvitor.pelvitor2xb.IXBasketCallback** AsBasketCallbackPointerPointer(NativeBlock8_130* slot)
    {
        return (pelvitor.pelvitor2xb.IXBasketCallback**)slot;
    }

    internal static unsafe pelvitor.pelvitor2xb.IXBasketCallback* LoadBasketCallbackPointer(NativeBlock8_130* slot)
    {
        return *(pelvitor.pelvitor2xb.IXBasketCallback**)slot;
    }

    /// <summary>
    /// Clears the slot without releasing the callback it held.
    /// </summary>
    internal static unsafe NativeBlock8_130* ResetBasketCallbackPointer(NativeBlock8_130* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal static unsafe pelvitor.IAppMessenger* ReadAppMessengerPointer(NativeBlock8_012* slot)
    {
        return *(pelvitor.IAppMessenger**)slot;
    }

    /// <summary>
    /// Exchanges the 8-byte values of the two slots and returns the first one. Passing the same
    /// slot twice leaves it unchanged, because the saved value is written back.
    /// </summary>
    internal static unsafe NativeBlock8_012* SwapAppMessengerPointers(NativeBlock8_012* slot, NativeBlock8_012* pRhs)
    {
        long previous = *(long*)slot;
        *(long*)slot = *(long*)pRhs;
        *(long*)pRhs = previous;
        return slot;
    }

    internal static unsafe pelvitor.IAppMessenger* LoadAppMessengerPointer(NativeBlock8_012* slot)
    {
        return *(pelvitor.IAppMessenger**)slot;
    }

    /// <summary>
    /// Zeroes the slot only; nothing is called on the messenger it pointed to.
    /// </summary>
    internal static unsafe NativeBlock8_012* ResetAppMessengerPointer(NativeBlock8_012* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal static unsafe BriteMex.PluginAppMessenger* ReadPluginMessengerPointer(PluginMessengerSlot* slot)
    {
        return *(BriteMex.PluginAppMessenger**)slot;
    }

    /// <summary>
    /// Clears the plugin messenger slot; the messenger object itself is not destroyed here.
    /// </summary>
    internal static unsafe PluginMessengerSlot* ResetPluginMessengerPointer(PluginMessengerSlot* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    /// <summary>
    /// Swaps the two messenger pointers through a temporary, so after the call each location holds
    /// the other's former pointer.
    /// </summary>
    internal static unsafe void SwapAppMessengerHandles(pelvitor.IAppMessenger** left, pelvitor.IAppMessenger** right)
    {
        pelvitor.IAppMessenger* previous = *left;
        *left = *right;
        *right = previous;
    }

    /// <summary>
    /// Identity helper that returns the pointer it receives.
    /// </summary>
    internal static unsafe pelvitor.IAppMessenger** ForwardAppMessengerPointer(pelvitor.IAppMessenger** value)
    {
        return value;
    }

    /// <summary>
    /// Appends one object id per entity to rObjIds, in enumeration order. When pCheckTopLevel is
    /// set, the first entity that is not top level throws ArgumentException. Ids of the entities
    /// before it have already been appended, so the record can be left partly filled. An empty
    /// sequence appends nothing.
    /// </summary>
    internal static unsafe void CollectObjectIds(IEnumerable<BriteMex.DbEntity> pEntities, RecordBlock54* rObjIds, [MarshalAs(UnmanagedType.U1)] bool pCheckTopLevel)
    {
        foreach (BriteMex.DbEntity entity in pEntities)
        {
            if (pCheckTopLevel && !entity.TopLevel)
            {
                throw new ArgumentException("not a valid top-level entity");
            }
            OdDbObjectId* objectId = entity.getObjectId();
            AppendObjectId(rObjIds, objectId);
        }
    }

    /// <summary>
    /// Maps the listed formats one to one. Every other value, including any format not named here,
    /// falls through to R2018.
    /// </summary>
    internal static pelvitor.mdl.EDwgVersion ToDwgVersion(BriteMex.DocumentFileFormat pVersion)
    {
        switch (pVersion)
        {
            case BriteMex.DocumentFileFormat.R14:
                return pelvitor.mdl.EDwgVersion.R14;
            case BriteMex.DocumentFileFormat.R2000:
                return pelvitor.mdl.EDwgVersion.R2000;
            case BriteMex.DocumentFileFormat.R2004:
                return pelvitor.mdl.EDwgVersion.R2004;
            case BriteMex.DocumentFileFormat.R2007:
                return pelvitor.mdl.EDwgVersion.R2007;
            case BriteMex.DocumentFileFormat.R2010:
                return pelvitor.mdl.EDwgVersion.R2010;
            case BriteMex.DocumentFileFormat.R2013:
                return pelvitor.mdl.EDwgVersion.R2013;
            default:
                return pelvitor.mdl.EDwgVersion.R2018;
        }
    }

    /// <summary>
    /// Only Dxf selects the DXF save type; every other file type value, known or not, saves as DWG.
    /// </summary>
    internal static pelvitor.mdl.ESaveType ToSaveType(BriteMex.DocumentFileType pType)
    {
        return pType == BriteMex.DocumentFileType.Dxf ? pelvitor.mdl.ESaveType.Dxf : pelvitor.mdl.ESaveType.Dwg;
    }

    /// <summary>
    /// Maps four named qualities directly and sends Medium and any unlisted value to Medium.
    /// ToNativeAcisQuality uses the same default in the other direction, so the five named values
    /// survive a round trip unchanged.
    /// </summary>
    internal static BriteMex.AcisQuality ToPluginAcisQuality(pelvitor.util.EAcisQuality pQuality)
    {
        switch (pQuality)
        {
            case pelvitor.util.EAcisQuality.Lowest:
                return BriteMex.AcisQuality.Lowest;
            case pelvitor.util.EAcisQuality.Low:
                return BriteMex.AcisQuality.Low;
            case pelvitor.util.EAcisQuality.High:
                return BriteMex.AcisQuality.High;
            case pelvitor.util.EAcisQuality.Highest:
                return BriteMex.AcisQuality.Highest;
            default:
                return BriteMex.AcisQuality.Medium;
        }
    }

    internal static pelvitor.util.EAcisQuality ToNativeAcisQuality(BriteMex.AcisQuality pQuality)
    {
        switch (pQuality)
        {
            case BriteMex.AcisQuality.Lowest:
                return pelvitor.util.EAcisQuality.Lowest;
            case BriteMex.AcisQuality.Low:
                return pelvitor.util.EAcisQuality.Low;
            case BriteMex.AcisQuality.High:
                return pelvitor.util.EAcisQuality.High;
            case BriteMex.AcisQuality.Highest:
                return pelvitor.util.EAcisQuality.Highest;
            default:
                return pelvitor.util.EAcisQuality.Medium;
        }
    }

    /// <summary>
    /// Reads the first 8 bytes of the vector storage as the pointer to its element array.
    /// </summary>
    internal static unsafe pelvitor.mdl.IDrawable** ReadDrawableStart(DrawableVectorStorage* storage)
    {
        return *(pelvitor.mdl.IDrawable***)storage;
    }

    /// <summary>
    /// Delegates to SetDrawableStart. ClearDrawableStorage likewise delegates to
    /// ReleaseDrawableStorage, so knowledge of the storage layout stays in those helpers.
    /// </summary>
    internal static unsafe void AssignDrawableStorage(DrawableVectorStorage* storage, pelvitor.mdl.IDrawable** value)
    {
        SetDrawableStart(storage, value);
    }

    internal static unsafe void ClearDrawableStorage(DrawableVectorStorage* storage)
    {
        ReleaseDrawableStorage(storage);
    }

    internal static unsafe pelvitor.plugin.IPluginManager* ReadPluginManagerPointer(NativeBlock8_073* slot)
    {
        return *(pelvitor.plugin.IPluginManager**)slot;
    }

    /// <summary>
    /// Returns the slot address itself, typed so a manager pointer can be written through it.
    /// </summary>
    internal static unsafe pelvitor.plugin.IPluginManager** AsPluginManagerPointerPointer(NativeBlock8_073* slot)
    {
        return (pelvitor.plugin.IPluginManager**)slot;
    }

    /// <summary>
    /// Clears the slot without calling anything on the plugin manager.
    /// </summary>
    internal static unsafe NativeBlock8_073* ResetPluginManagerPointer(NativeBlock8_073* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal static unsafe pelvitor.gui.IRenderSettings** AsRenderSettingsPointerPointer(NativeBlock8_023* slot)
    {
        return (pelvitor.gui.IRenderSettings**)slot;
    }

    /// <summary>
    /// Moves the handle: the destination takes the source pointer and the source is zeroed. The
    /// destination's earlier pointer is overwritten without being released, so it must be empty or
    /// already released before the call.
    /// </summary>
    internal static unsafe NativeBlock8_023* MoveRenderSettingsHandle(NativeBlock8_023* slot, NativeBlock8_023* pSrc)
    {
        *(long*)slot = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return slot;
    }

    internal static unsafe NativeBlock8_023* ResetRenderSettingsHandle(NativeBlock8_023* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal static unsafe pelvitor.mdl.IMaterialManager** AsMaterialManagerPointerPointer(NativeBlock8_061* slot)
    {
        return (pelvitor.mdl.IMaterialManager**)slot;
    }

    /// <summary>
    /// Same move as MoveRenderSettingsHandle: the destination gets the pointer and the source
    /// becomes zero.
    /// </summary>
    internal static unsafe NativeBlock8_061* MoveMaterialManagerHandle(NativeBlock8_061* slot, NativeBlock8_061* pSrc)
    {
        *(long*)slot = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return slot;
    }

    internal static unsafe NativeBlock8_061* ResetMaterialManagerHandle(NativeBlock8_061* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal static unsafe pelvitor.mdl.ILightManager** AsLightManagerPointerPointer(NativeBlock8_059* slot)
    {
        return (pelvitor.mdl.ILightManager**)slot;
    }

    /// <summary>
    /// Same move pattern for the light manager slot.
    /// </summary>
    internal static unsafe NativeBlock8_059* MoveLightManagerHandle(NativeBlock8_059* slot, NativeBlock8_059* pSrc)
    {
        *(long*)slot = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return slot;
    }

    internal static unsafe NativeBlock8_059* ResetLightManagerHandle(NativeBlock8_059* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal static unsafe pelvitor.mdl.ILayerManager** AsLayerManagerPointerPointer(NativeBlock8_057* slot)
    {
        return (pelvitor.mdl.ILayerManager**)slot;
    }

    /// <summary>
    /// Same move pattern for the layer manager slot.
    /// </summary>
    internal static unsafe NativeBlock8_057* MoveLayerManagerHandle(NativeBlock8_057* slot, NativeBlock8_057* pSrc)
    {
        *(long*)slot = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return slot;
    }

    internal static unsafe NativeBlock8_057* ResetLayerManagerHandle(NativeBlock8_057* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    /// <summary>
    /// Transfers the stored value to slot and zeroes pSrc. If slot and pSrc are the same block, the
    /// value ends up zero, because the clear runs after the copy.
    /// </summary>
    internal static unsafe NativeBlock8_050* TransferApoOwnership(NativeBlock8_050* slot, NativeBlock8_050* pSrc)
    {
        *(long*)slot = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return slot;
    }

    internal static unsafe NativeBlock8_053* TransferAdfOwnership(NativeBlock8_053* slot, NativeBlock8_053* pSrc)
    {
        *(long*)slot = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return slot;
    }

    internal static unsafe NativeBlock8_041* TransferAmaOwnership(NativeBlock8_041* slot, NativeBlock8_041* pSrc)
    {
        *(long*)slot = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return slot;
    }

    internal static unsafe pelvitor.IAppMessenger** AsAppMessengerPointerPointer(NativeBlock8_012* slot)
    {
        return (pelvitor.IAppMessenger**)slot;
    }

    /// <summary>
    /// Moves the messenger pointer and leaves the source slot empty; SwapAppMessengerPointers is
    /// the variant that keeps both values.
    /// </summary>
    internal static unsafe NativeBlock8_012* MoveAppMessengerHandle(NativeBlock8_012* slot, NativeBlock8_012* pSrc)
    {
        *(long*)slot = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return slot;
    }

    internal static unsafe NativeBlock8_015* TransferMhOwnership(NativeBlock8_015* slot, NativeBlock8_015* pSrc)
    {
        *(long*)slot = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return slot;
    }

    /// <summary>
    /// Returns the stream kept alive by the handle in the slot. The result is null when the handle
    /// came from AllocateEmptyStreamHandle and no target has been set.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Stream ReadStreamHandle(StreamHandleSlot* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        return (Stream)handle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe Stream PeekStreamHandle(StreamHandleSlot* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        return (Stream)handle.Target;
    }

    /// <summary>
    /// Retargets the existing handle instead of allocating a new one, so the value stored in the
    /// slot stays the same. The slot must already hold a live handle, for example from
    /// AllocateEmptyStreamHandle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe StreamHandleSlot* SetStreamHandleTarget(StreamHandleSlot* slot, Stream target)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Target = target;
        return slot;
    }

    /// <summary>
    /// Frees the handle and then zeroes the slot, after which the stream is no longer kept
    /// reachable through this slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeStreamHandle(StreamHandleSlot* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Allocates a normal handle to target and stores it in the slot. An earlier handle in the slot
    /// is overwritten, not freed.
    /// </summary>
    internal static unsafe StreamHandleSlot* AllocateStreamHandle(StreamHandleSlot* slot, Stream target)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(target));
        *(void**)slot = handle.ToPointer();
        return slot;
    }

    /// <summary>
    /// Allocates a handle with a null target, so the slot holds a live handle before any stream
    /// exists. SetStreamHandleTarget can later fill it in without changing the stored value.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe StreamHandleSlot* AllocateEmptyStreamHandle(StreamHandleSlot* slot)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(void**)slot = handle.ToPointer();
        return slot;
    }

    /// <summary>
    /// Reinterprets the storage address as the allocator with no offset; the copy helpers below use
    /// the same cast.
    /// </summary>
    internal static unsafe DrawableAllocator* AsDrawableAllocator(DrawableVectorStorage* storage)
    {
        return (DrawableAllocator*)storage;
    }

    /// <summary>
    /// Leaves the range as it is. The elements are raw pointers, so no per-element cleanup runs,
    /// and no memory is freed here.
    /// </summary>
    internal static unsafe void DestroyDrawableRange(DrawableVectorStorage* storage, pelvitor.mdl.IDrawable** first, pelvitor.mdl.IDrawable** last)
    {
    }

    internal static unsafe DrawableAllocator* AsDrawableAllocatorAlt(DrawableAllocatorTraits* traits)
    {
        return (DrawableAllocator*)traits;
    }

    /// <summary>
    /// Same no-op as DestroyDrawableRange.
    /// </summary>
    internal static unsafe void DestroyDrawableSpan(DrawableVectorStorage* storage, pelvitor.mdl.IDrawable** first, pelvitor.mdl.IDrawable** last)
    {
    }

    internal static unsafe pelvitor.mdl.IDrawable** ForwardDrawablePointer(pelvitor.mdl.IDrawable** value)
    {
        return value;
    }

    internal static unsafe pelvitor.mdl.IDrawable** IdentityDrawablePointer(pelvitor.mdl.IDrawable** pointer)
    {
        return pointer;
    }

    /// <summary>
    /// Copies the pointer value from *value into the destination element. The allocator is not
    /// used, and nothing is called on the drawable being pointed to.
    /// </summary>
    internal static unsafe void ConstructDrawableAt(DrawableAllocator* allocator, pelvitor.mdl.IDrawable** pointer, pelvitor.mdl.IDrawable** value)
    {
        *pointer = *value;
    }

    /// <summary>
    /// No-op for the same reason as DestroyDrawableRange: raw pointer elements need no per-element
    /// teardown.
    /// </summary>
    internal static unsafe void DestroyDrawableRangeWith(pelvitor.mdl.IDrawable** first, pelvitor.mdl.IDrawable** last, DrawableAllocator* allocator)
    {
    }

    /// <summary>
    /// Passes the storage as the allocator and discards the result of CopyDrawableElements;
    /// CopyDrawablesUninitializedAt returns that result instead.
    /// </summary>
    internal static unsafe void CopyDrawablesUninitialized(DrawableVectorStorage* storage, pelvitor.mdl.IDrawable** first, pelvitor.mdl.IDrawable** last, pelvitor.mdl.IDrawable** destination)
    {
        CopyDrawableElements(first, last, destination, (DrawableAllocator*)storage);
    }

    internal static unsafe pelvitor.mdl.IDrawable** CopyDrawablesUninitializedAt(DrawableVectorStorage* storage, pelvitor.mdl.IDrawable** first, pelvitor.mdl.IDrawable** last, pelvitor.mdl.IDrawable** destination)
    {
        return CopyDrawableElements(first, last, destination, (DrawableAllocator*)storage);
    }

    /// <summary>
    /// Returns the same limit for any storage: 2^61 - 1 elements, the largest count whose byte size
    /// fits in a ulong, since (2^61 - 1) times 8 is 2^64 - 8.
    /// </summary>
    internal static unsafe ulong DrawableMaxSize(DrawableVectorStorage* storage)
    {
        return MaxPointerElements;
    }

    internal static unsafe pelvitor.mdl.IDrawable** AllocateDrawables(DrawableAllocator* allocator, ulong count)
    {
        if (count > MaxPointerElements)
        {
            ThrowLengthError();
        }
        ulong size = count * 8ul;
        void* memory;
        if (size >= LargeBlockThreshold)
        {
            memory = AllocateLargeBlock(size);
        }
        else if (size != 0ul)
        {
            memory = @new(size);
        }
        else
        {
            memory = null;
        }
        return (pelvitor.mdl.IDrawable**)memory;
    }

    internal static unsafe DrawableAllocator* ForwardDrawableAllocator(DrawableAllocator* allocator)
    {
        return allocator;
    }

    internal static unsafe DrawableAllocator* AsDrawableAllocatorBase(DrawableVectorStorage* storage)
    {
        return (DrawableAllocator*)storage;
    }

    /// <summary>
    /// The tag only selects this overload and is never read; the copy is the same as in
    /// CopyDrawablesUninitialized.
    /// </summary>
    internal static unsafe void CopyDrawablesWithTraits(DrawableVectorStorage* storage, pelvitor.mdl.IDrawable** first, pelvitor.mdl.IDrawable** last, pelvitor.mdl.IDrawable** destination, CopyTag tag)
    {
        CopyDrawableElements(first, last, destination, (DrawableAllocator*)storage);
    }

    internal static unsafe ulong DrawableMaxSizeFor(DrawableAllocator* allocator)
    {
        return MaxPointerElements;
    }

    internal static unsafe DrawableAllocator* AsDrawableAllocatorFromTraits(DrawableAllocatorTraits* traits)
    {
        return (DrawableAllocator*)traits;
    }

    internal static unsafe void* DrawableIteratorToVoid(pelvitor.mdl.IDrawable** iterator)
    {
        return (void*)iterator;
    }

    /// <summary>
    /// Reads the element pointer that the iterator currently holds.
    /// </summary>
    internal static unsafe pelvitor.mdl.IDrawable** DereferenceDrawableIterator(pelvitor.mdl.IDrawable*** iterator)
    {
        return *iterator;
    }

    /// <summary>
    /// Leaves the vector untouched.
    /// </summary>
    internal static unsafe void ReleaseDrawableVector(Block24_70* vector)
    {
    }

    internal static unsafe pelvitor.mdl.IDrawable** ForwardDrawableIterator(pelvitor.mdl.IDrawable** value)
    {
        return value;
    }

    internal static unsafe pelvitor.mdl.IDrawable** ReadDrawableIteratorValue(pelvitor.mdl.IDrawable*** value)
    {
        return *value;
    }

    internal static unsafe pelvitor.mdl.IDrawable** ForwardDrawableValue(pelvitor.mdl.IDrawable** value)
    {
        return value;
    }

    /// <summary>
    /// Copies the pointer value into the destination element, the same as ConstructDrawableAt.
    /// </summary>
    internal static unsafe void ConstructDrawableFrom(DrawableAllocator* allocator, pelvitor.mdl.IDrawable** pointer, pelvitor.mdl.IDrawable** value)
    {
        *pointer = *value;
    }

    /// <summary>
    /// The page vector helpers mirror the drawable ones. This one reads the first 8 bytes of the
    /// storage as the element array pointer.
    /// </summary>
    internal static unsafe pelvitor.mdl.IPage** ReadPageStart(PageVectorStorage* storage)
    {
        return *(pelvitor.mdl.IPage***)storage;
    }

    /// <summary>
    /// Delegates to SetPageStart, while ClearPageStorage delegates to ReleasePageStorage.
    /// </summary>
    internal static unsafe void AssignPageStorage(PageVectorStorage* storage, pelvitor.mdl.IPage** value)
    {
        SetPageStart(storage, value);
    }

    internal static unsafe void ClearPageStorage(PageVectorStorage* storage)
    {
        ReleasePageStorage(storage);
    }

    internal static unsafe PageAllocator* AsPageAllocator(PageVectorStorage* storage)
    {
        return (PageAllocator*)storage;
    }

    /// <summary>
    /// Leaves the page range as it is, since its elements are raw pointers.
    /// </summary>
    internal static unsafe void DestroyPageRange(PageVectorStorage* storage, pelvitor.mdl.IPage** first, pelvitor.mdl.IPage** last)
    {
    }

    internal static unsafe PageAllocator* AsPageAllocatorFromIterator(PageAllocatorTraits* traits)
    {
        return (PageAllocator*)traits;
    }

    internal static unsafe void DestroyPageSpan(PageVectorStorage* storage, pelvitor.mdl.IPage** first, pelvitor.mdl.IPage** last)
    {
    }

    /// <summary>
    /// Returns the pointer whose int value is larger, and the left pointer on a tie. Example: with
    /// *left = 3 and *right = 3 the result is left; with *left = 2 and *right = 5 it is right.
    /// </summary>
    internal static unsafe int* MaxIntPointer(int* left, int* right)
    {
        int* result;
        if (*left >= *right)
        {
            result = left;
        }
        else
        {
            result = right;
        }
        return result;
    }

    /// <summary>
    /// Returns the pointer to the smaller int, again preferring left on a tie, so both this and
    /// MaxIntPointer return left when the values are equal. Example: *left = 7 and *right = 4
    /// returns right.
    /// </summary>
    internal static unsafe int* MinIntPointer(int* left, int* right)
    {
        int* result;
        if (*right >= *left)
        {
            result = left;
        }
        else
        {
            result = right;
        }
        return result;
    }

    internal static unsafe pelvitor.mdl.IPage** ForwardPagePtr(pelvitor.mdl.IPage** pointer)
    {
        return pointer;
    }

    internal static unsafe pelvitor.mdl.IPage** ForwardPageValue(pelvitor.mdl.IPage** value)
    {
        return value;
    }

    internal static unsafe pelvitor.mdl.IPage** ForwardPageValueAlt(pelvitor.mdl.IPage** value)
    {
        return value;
    }

    internal static unsafe pelvitor.mdl.IPage** ForwardPagePtrAlt(pelvitor.mdl.IPage** pointer)
    {
        return pointer;
    }

    /// <summary>
    /// Writes the page pointer into the destination element; the allocator is ignored.
    /// </summary>
    internal static unsafe void ConstructPageAt(PageAllocator* allocator, pelvitor.mdl.IPage** pointer, pelvitor.mdl.IPage** value)
    {
        *pointer = *value;
    }

    /// <summary>
    /// No teardown runs for the page pointer range.
    /// </summary>
    internal static unsafe void DestroyPageRangeWith(pelvitor.mdl.IPage** first, pelvitor.mdl.IPage** last, PageAllocator* allocator)
    {
    }

    /// <summary>
    /// Casts the storage to the allocator, copies the elements and drops the returned end pointer.
    /// </summary>
    internal static unsafe void CopyPagesUninitialized(PageVectorStorage* storage, pelvitor.mdl.IPage** first, pelvitor.mdl.IPage** last, pelvitor.mdl.IPage** destination)
    {
        CopyPageElements(first, last, destination, (PageAllocator*)storage);
    }

    internal static unsafe pelvitor.mdl.IPage** CopyPagesUninitializedAt(PageVectorStorage* storage, pelvitor.mdl.IPage** first, pelvitor.mdl.IPage** last, pelvitor.mdl.IPage** destination)
    {
        return CopyPageElements(first, last, destination, (PageAllocator*)storage);
    }

    /// <summary>
    /// Same fixed element limit as the drawable vector.
    /// </summary>
    internal static unsafe ulong PageMaxSize(PageVectorStorage* storage)
    {
        return MaxPointerElements;
    }

    internal static unsafe pelvitor.mdl.IPage** AllocatePages(PageAllocator* allocator, ulong count)
    {
        if (count > MaxPointerElements)
        {
            ThrowLengthError();
        }
        ulong size = count * 8ul;
        void* memory;
        if (size >= LargeBlockThreshold)
        {
            memory = AllocateLargeBlock(size);
        }
        else if (size != 0ul)
        {
            memory = @new(size);
        }
        else
        {
            memory = null;
        }
        return (pelvitor.mdl.IPage**)memory;
    }

    internal static unsafe PageAllocator* ForwardPageAllocator(PageAllocator* allocator)
    {
        return allocator;
    }

    internal static unsafe PageAllocator* AsPageAllocatorBase(PageVectorStorage* storage)
    {
        return (PageAllocator*)storage;
    }

    /// <summary>
    /// The tag is ignored and the copy runs exactly as in CopyPagesUninitialized.
    /// </summary>
    internal static unsafe void CopyPagesWithTraits(PageVectorStorage* storage, pelvitor.mdl.IPage** first, pelvitor.mdl.IPage** last, pelvitor.mdl.IPage** destination, CopyTag tag)
    {
        CopyPageElements(first, last, destination, (PageAllocator*)storage);
    }

    internal static unsafe ulong PageMaxSizeFor(PageAllocator* allocator)
    {
        return MaxPointerElements;
    }

    internal static unsafe PageAllocator* AsPageAllocatorFromTraits(PageAllocatorTraits* traits)
    {
        return (PageAllocator*)traits;
    }

    internal static unsafe void* PageIteratorToVoid(pelvitor.mdl.IPage** iterator)
    {
        return (void*)iterator;
    }

    internal static unsafe pelvitor.mdl.IPage** DereferencePageIterator(pelvitor.mdl.IPage*** iterator)
    {
        return *iterator;
    }

    /// <summary>
    /// Leaves the page vector untouched.
    /// </summary>
    internal static unsafe void ReleasePageVector(Block24_72* vector)
    {
    }

    internal static unsafe pelvitor.mdl.IPage** ReadPageIteratorValue(pelvitor.mdl.IPage*** value)
    {
        return *value;
    }

    /// <summary>
    /// The exporter slots follow the same read, address and reset pattern as the manager slots.
    /// </summary>
    internal static unsafe pelvitor.io.IGfxExport* ReadGfxExporter(NativeBlock8_033* slot)
    {
        return *(pelvitor.io.IGfxExport**)slot;
    }

    internal static unsafe pelvitor.io.IGfxExport** AsGfxExporterPointer(NativeBlock8_033* slot)
    {
        return (pelvitor.io.IGfxExport**)slot;
    }

    /// <summary>
    /// Clears the exporter slot without releasing the exporter.
    /// </summary>
    internal static unsafe NativeBlock8_033* ResetGfxExporter(NativeBlock8_033* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal static unsafe pelvitor.io.IEgeoExport* ReadEgeoExporter(NativeBlock8_030* slot)
    {
        return *(pelvitor.io.IEgeoExport**)slot;
    }

    internal static unsafe pelvitor.io.IEgeoExport* PeekEgeoExporter(NativeBlock8_030* slot)
    {
        return *(pelvitor.io.IEgeoExport**)slot;
    }

    internal static unsafe pelvitor.io.IEgeoExport** AsEgeoExporterPointer(NativeBlock8_030* slot)
    {
        return (pelvitor.io.IEgeoExport**)slot;
    }

    /// <summary>
    /// The second argument is ignored; this overload clears the slot exactly as the single-argument
    /// one does.
    /// </summary>
    internal static unsafe NativeBlock8_030* ResetEgeoExporter(NativeBlock8_030* slot, void* unused)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal static unsafe NativeBlock8_030* ResetEgeoExporter(NativeBlock8_030* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal static unsafe pelvitor.io.IPecExport* ReadPecExporter(NativeBlock8_036* slot)
    {
        return *(pelvitor.io.IPecExport**)slot;
    }

    internal static unsafe pelvitor.io.IPecExport** AsPecExporterPointer(NativeBlock8_036* slot)
    {
        return (pelvitor.io.IPecExport**)slot;
    }

    internal static unsafe NativeBlock8_036* ResetPecExporter(NativeBlock8_036* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    /// <summary>
    /// Returns E_NOTIMPL for any read limit without touching the adapter, so the mark operation
    /// fails with the COM not-implemented result.
    /// </summary>
    internal static unsafe uint InputStreamMarkNotImplemented(intern.InputStreamAdapter* adapter, int pReadLimit)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// Returns 0, the COM success code, and writes nothing to pMarkSupported, so the caller sees
    /// whatever value it stored there before the call.
    /// </summary>
    internal static unsafe uint ReportInputStreamMarkSupport(intern.InputStreamAdapter* adapter, int* pMarkSupported)
    {
        return 0u;
    }

    internal static unsafe App.Core.io.IInputStream* ReadInputStream(NativeBlock8_011* slot)
    {
        return *(App.Core.io.IInputStream**)slot;
    }

    internal static unsafe App.Core.io.IInputStream* PeekInputStream(NativeBlock8_011* slot)
    {
        return *(App.Core.io.IInputStream**)slot;
    }

    /// <summary>
    /// Clears the input stream slot without releasing the stream.
    /// </summary>
    internal static unsafe NativeBlock8_011* ResetInputStream(NativeBlock8_011* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    /// <summary>
    /// Clears the slot; the object it referred to is not released here.
    /// </summary>
    internal static unsafe NativeBlock8_071* ResetOwnedPointer(NativeBlock8_071* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    /// <summary>
    /// Ignores its second argument and only zeroes the slot.
    /// </summary>
    internal static unsafe NativeBlock8_056* ResetOwnedPointerSlot(NativeBlock8_056* slot, void* unused)
    {
        *(long*)slot = 0L;
        return slot;
    }

    /// <summary>
    /// Moves the pointer from pSrc into slot and zeroes pSrc.
    /// </summary>
    internal static unsafe NativeBlock8_056* MoveOwnedPointerSlot(NativeBlock8_056* slot, NativeBlock8_056* pSrc)
    {
        *(long*)slot = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return slot;
    }

    internal static unsafe pelvitor.mdl.ILayerManager* ReadLayerManager2(NativeBlock8_057* slot)
    {
        return *(pelvitor.mdl.ILayerManager**)slot;
    }

    internal static unsafe pelvitor.mdl.IPage* ReadPageHandle(NativeBlock8_063* slot)
    {
        return *(pelvitor.mdl.IPage**)slot;
    }

    /// <summary>
    /// Exposes the slot address so a page pointer can be written into it.
    /// </summary>
    internal static unsafe pelvitor.mdl.IPage** AsPageHandlePointer(NativeBlock8_063* slot)
    {
        return (pelvitor.mdl.IPage**)slot;
    }

    internal static unsafe pelvitor.mdl.IPage* PeekPageHandle(NativeBlock8_063* slot)
    {
        return *(pelvitor.mdl.IPage**)slot;
    }

    /// <summary>
    /// Clears the page slot without releasing the page.
    /// </summary>
    internal static unsafe NativeBlock8_063* ResetPageHandle(NativeBlock8_063* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    /// <summary>
    /// Asks eomCalloc for pSize elements of 8 bytes each, one per page item pointer, and casts the
    /// block to a pointer array.
    /// </summary>
    internal static unsafe pelvitor.mdl.IPageItem** AllocatePageItems(ulong pSize)
    {
        return (pelvitor.mdl.IPageItem**)eomCalloc(pSize, 8ul);
    }

    /// <summary>
    /// Converts the right string before the left one, then returns whatever CompareNativeStrings
    /// reports for the two converted strings.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NativeStringEquals(pelvitor.XString* pLhs, pelvitor.XString* pRhs)
    {
        NativeString* right = ToNativeString(pRhs);
        return CompareNativeStrings(ToNativeString(pLhs), right);
    }

    internal static unsafe pelvitor.mdl.ILightManager* ReadLightManager(NativeBlock8_059* slot)
    {
        return *(pelvitor.mdl.ILightManager**)slot;
    }

    /// <summary>
    /// Resolves the stored GCHandle and casts its target to the logger. The slot must hold a live
    /// handle from AllocateLoggerHandle.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe BriteMex.Logger GetLogger(LoggerSlot* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        return (BriteMex.Logger)handle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe BriteMex.Logger PeekLogger(LoggerSlot* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        return (BriteMex.Logger)handle.Target;
    }

    /// <summary>
    /// Frees the logger handle, then zeroes the slot so it cannot resolve to a released handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeLoggerHandle(LoggerSlot* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Allocates a normal handle that keeps the logger reachable and stores it in the slot,
    /// overwriting any previous value without freeing it.
    /// </summary>
    internal static unsafe LoggerSlot* AllocateLoggerHandle(LoggerSlot* slot, BriteMex.Logger target)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(target));
        *(void**)slot = handle.ToPointer();
        return slot;
    }

    internal static unsafe pelvitor.util.ILoggerProxy* ReadLoggerProxy(NativeBlock8_121* slot)
    {
        return *(pelvitor.util.ILoggerProxy**)slot;
    }

    internal static unsafe pelvitor.util.ILoggerProxy** AsLoggerProxyPointer(NativeBlock8_121* slot)
    {
        return (pelvitor.util.ILoggerProxy**)slot;
    }

    internal static unsafe pelvitor.util.ILoggerProxy* PeekLoggerProxy(NativeBlock8_121* slot)
    {
        return *(pelvitor.util.ILoggerProxy**)slot;
    }

    /// <summary>
    /// Moves the proxy pointer and leaves the source slot zero.
    /// </summary>
    internal static unsafe NativeBlock8_121* MoveLoggerProxyHandle(NativeBlock8_121* slot, NativeBlock8_121* pSrc)
    {
        *(long*)slot = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return slot;
    }

    /// <summary>
    /// Clears the proxy slot without calling the proxy.
    /// </summary>
    internal static unsafe NativeBlock8_121* ResetLoggerProxyHandle(NativeBlock8_121* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    /// <summary>
    /// Identity helper that returns the string pointer it receives.
    /// </summary>
    internal static unsafe NativeString* ForwardQzValue(NativeString* value)
    {
        return value;
    }

    /// <summary>
    /// Glass and Liquid both map to Transparent, and Emissive maps to Emissive. Every other
    /// material type, including unknown values, becomes Opaque.
    /// </summary>
    internal static pelvitor.mdl.EMaterialType ToMaterialType(BriteMex.MaterialType pType)
    {
        switch (pType)
        {
            case BriteMex.MaterialType.Glass:
            case BriteMex.MaterialType.Liquid:
                return pelvitor.mdl.EMaterialType.Transparent;
            case BriteMex.MaterialType.Emissive:
                return pelvitor.mdl.EMaterialType.Emissive;
            default:
                return pelvitor.mdl.EMaterialType.Opaque;
        }
    }

    /// <summary>
    /// Only the four listed texture types map. Any other value throws ArgumentOutOfRangeException,
    /// unlike the material and quality mappings, which fall back to a default.
    /// </summary>
    internal static pelvitor.mdl.ETextureType ToTextureType(BriteMex.TextureType pType)
    {
        switch (pType)
        {
            case BriteMex.TextureType.BaseColor:
                return pelvitor.mdl.ETextureType.BaseColor;
            case BriteMex.TextureType.Metallic:
                return pelvitor.mdl.ETextureType.Metallic;
            case BriteMex.TextureType.Normal:
                return pelvitor.mdl.ETextureType.Normal;
            case BriteMex.TextureType.Roughness:
                return pelvitor.mdl.ETextureType.Roughness;
        }
        throw new ArgumentOutOfRangeException("invalid texture type");
    }

    /// <summary>
    /// Passes the same storage address twice, once as the allocator and once as the tree head, so
    /// ReleaseTreeStorage reads both from this one object.
    /// </summary>
    internal static unsafe void DestroyYxStorage(TreeStorage* storage)
    {
        ReleaseTreeStorage((TreeAllocator*)storage, (TreeHead*)storage);
    }

    /// <summary>
    /// Destroys the members, then frees the 16-byte block only when bit 0 of flags is set. The
    /// pointer is returned either way and must not be used after a freeing call.
    /// </summary>
    internal static unsafe void* DestroyAutoEditMaterialMode(pelvitor.io.AutoEditMaterialMode* mode, uint flags)
    {
        DestroyAutoEditMaterialModeMembers(mode);
        if ((flags & 1u) != 0u)
        {
            delete((void*)mode, 16ul);
        }
        return (void*)mode;
    }

    /// <summary>
    /// Delegates to StoreFloatValue, which receives the value by pointer.
    /// </summary>
    internal static unsafe void AssignFloatValue(RecordBlock62* record, float* value)
    {
        StoreFloatValue(record, value);
    }

    /// <summary>
    /// Dereferences the node pointer held in the cursor and returns the address 28 bytes past it.
    /// No null check is made, so the cursor must hold a non-null node pointer.
    /// </summary>
    internal static unsafe NodeValue* ComputeBylSlot(NodeCursor* cursor)
    {
        return (NodeValue*)(*(byte**)cursor + 28);
    }

    /// <summary>
    /// Same pattern with an offset of 32 bytes. Example: a node at 0x1000 gives 0x1020 here and
    /// 0x101C from ComputeBylSlot.
    /// </summary>
    internal static unsafe NodeEntry* ComputeBymSlot(NativeBlock08_117* cursor)
    {
        return (NodeEntry*)(*(byte**)cursor + 32);
    }

    /// <summary>
    /// Compares the 8-byte values stored in the two blocks, not the block addresses. Two distinct
    /// blocks holding the same pointer therefore return false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PointersNotEqual(NativeBlock08_54* left, NativeBlock08_54* right)
    {
        return *(long*)left != *(long*)right;
    }
}
