/*
 * Helpers that treat small unmanaged records as raw 64-bit slots. Most methods read, write, swap
 * or clear the first eight bytes of the record they are given, or return a pointer unchanged under
 * another type. One group keeps managed objects reachable from native memory by storing a GCHandle
 * as a 64-bit integer: a Set or Allocate method creates the handle, a Get method reads its Target,
 * and a Free method releases it and zeroes the slot, so each slot needs its calls in that order.
 * The element allocators all work the same way: they reject counts whose byte size would overflow,
 * send blocks of 4096 bytes or more to AllocateBigBlock and smaller ones to @new, and return null
 * for zero. Release methods pass whole containers to Tidy routines, and the rest swap shared-count
 * and node slots, set scope-guard flags and map choice value types.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Releases the container by passing it to TidyCddVector; any cleanup of its contents happens
    /// in that routine, not here.
    /// </summary>
    internal static unsafe void Release(App.Interop.cdd* self)
    {
        TidyCddVector(self);
    }

    /// <summary>
    /// Releases the record by passing it to TidyRecordBlock53Vector.
    /// </summary>
    internal static unsafe void Release(App.Interop.RecordBlock53* self)
    {
        TidyRecordBlock53Vector(self);
    }

    /// <summary>
    /// Releases the list by passing it to TidyCcuList.
    /// </summary>
    internal static unsafe void Release(App.Interop.ccu* self)
    {
        TidyCcuList(self);
    }

    /// <summary>
    /// Reads the 64-bit value in the first eight bytes of the record as a GCHandle and returns its
    /// Target cast to IPropertyDescriptor. The slot must hold a handle made by
    /// SetPropertyDescriptorHandle and not yet freed. If the target is some other type, the cast
    /// throws InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe BriteMex.IPropertyDescriptor GetPropertyDescriptor(cdg* self)
    {
        return (BriteMex.IPropertyDescriptor)((GCHandle)new System.IntPtr(*(long*)self)).Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreePropertyDescriptorHandle(cdg* self)
    {
        // Rebuilds the GCHandle from the stored integer so it can be freed. After Free the slot is
        // set to zero, so the record no longer refers to any handle.
        GCHandle handle = (GCHandle)new System.IntPtr(*(long*)self);
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Allocates a normal GCHandle for t, which keeps t alive while the handle exists, and stores
    /// the handle's integer form in the first eight bytes of self, overwriting any earlier value.
    /// Each call needs a matching FreePropertyDescriptorHandle, or both the handle and its object
    /// stay alive.
    /// </summary>
    internal static unsafe cdg* SetPropertyDescriptorHandle(cdg* self, BriteMex.IPropertyDescriptor t)
    {
        *(long*)self = GCHandle.ToIntPtr(GCHandle.Alloc((object)t)).ToInt64();
        return self;
    }

    /// <summary>
    /// Passes the stored 64-bit value to FreeGcRootHandle only when it is non-zero, so a zeroed
    /// record is skipped. The slot itself is not cleared here.
    /// </summary>
    internal static unsafe void ReleaseHandleBuffer(App.Interop.cdh* self)
    {
        ulong num;
        if ((num = (ulong)(*(long*)self)) != 0u)
        {
            FreeGcRootHandle(num);
        }
    }

    /// <summary>
    /// The allocator view is the record's own address. The cast only reinterprets self, so there is
    /// no separate allocator object to look after.
    /// </summary>
    internal static unsafe App.Interop.cdk* GetAllocator(App.Interop.RecordBlock53* self)
    {
        return (App.Interop.cdk*)self;
    }

    /// <summary>
    /// Returns self and ignores _Al, because this allocator has no state to copy.
    /// </summary>
    internal static unsafe App.Interop.cdk* CopyAllocator(App.Interop.cdk* self, App.Interop.cdk* _Al)
    {
        return self;
    }

    /// <summary>
    /// Reinterprets the list record as its allocator at the same address.
    /// </summary>
    internal static unsafe App.Interop.cdm* GetAllocator(App.Interop.ccu* self)
    {
        return (App.Interop.cdm*)self;
    }

    /// <summary>
    /// Copies the first eight bytes of the list record into the iterator b, so b refers to the node
    /// that the list stores there. Returns b so the call can be chained.
    /// </summary>
    internal static unsafe App.Interop.cct* CopyHead(App.Interop.ccu* self, App.Interop.cct* b)
    {
        *(long*)b = *(long*)self;
        return b;
    }

    internal static unsafe App.Interop.cdm* CopyAllocator(App.Interop.cdm* self, App.Interop.cdm* _Al)
    {
        return self;
    }

    /// <summary>
    /// Stores only the node pointer in the iterator. _Plist is not recorded, so the iterator cannot
    /// tell which list it came from.
    /// </summary>
    internal static unsafe App.Interop.cct* InitIterator(App.Interop.cct* self, App.Interop.cdo* _Pnode, App.Interop.cdp* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe App.Interop.cdk* GetAllocator(App.Interop.cdq* self)
    {
        return (App.Interop.cdk*)self;
    }

    /// <summary>
    /// Same reinterpretation as GetAllocator for this record type; both return self under the
    /// allocator type.
    /// </summary>
    internal static unsafe App.Interop.cdk* GetAllocatorAlias(App.Interop.RecordBlock53* self)
    {
        return (App.Interop.cdk*)self;
    }

    /// <summary>
    /// Allocates room for _Count 8-byte slots. The limit 2305843009213693951 is 2^61 − 1, the
    /// largest count for which _Count * 8 still fits in 64 bits; larger counts reach
    /// ThrowVectorTooLong before the multiplication.
    /// </summary>
    internal static unsafe NativeBlock8_095* AllocateElements(App.Interop.cdk* self, ulong _Count)
    {
        void* ptr;
        if (_Count > 2305843009213693951u)
        {
            ThrowVectorTooLong();
        }
        ulong num;
        // Sizes of 4096 bytes or more go to AllocateBigBlock, smaller non-zero sizes go to @new,
        // and zero gives null without calling either. For example, _Count 512 gives 4096 bytes and
        // takes the big-block path, while 511 gives 4088 bytes and uses @new.
        if ((num = _Count * 8u) >= 4096u)
        {
            ptr = AllocateBigBlock(num);
        }
        else if (num != 0u)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        return (NativeBlock8_095*)ptr;
    }

    internal static unsafe App.Interop.cdm* GetAllocator(App.Interop.cdr* self)
    {
        return (App.Interop.cdm*)self;
    }

    internal static unsafe App.Interop.cdm* GetAllocatorAlias(App.Interop.ccu* self)
    {
        return (App.Interop.cdm*)self;
    }

    internal static unsafe App.Interop.cdk* GetAllocatorAlias(App.Interop.cdq* self)
    {
        return (App.Interop.cdk*)self;
    }

    internal static unsafe App.Interop.cdm* GetAllocatorAlias(App.Interop.cdr* self)
    {
        return (App.Interop.cdm*)self;
    }

    /// <summary>
    /// Asks eomCalloc for pSize elements of 8 bytes each, one slot per IValue pointer. The element
    /// size is always 8, whatever pSize is.
    /// </summary>
    internal static unsafe pelvitor.prop.IValue** AllocatePropertyValueArray(ulong pSize)
    {
        return (pelvitor.prop.IValue**)eomCalloc(pSize, 8u);
    }

    /// <summary>
    /// Returns its argument unchanged; the Forward overloads only carry a pointer through under its
    /// own type.
    /// </summary>
    internal static unsafe App.Interop.ccx* Forward(App.Interop.ccx* _Arg)
    {
        return _Arg;
    }

    internal static unsafe App.Interop.ccw* Forward(App.Interop.ccw* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the pointer range [_First, _Last) into uninitialised storage at _Dest, passing self
    /// reinterpreted as its allocator. Returns whatever UninitializedCopyPropertyDescriptorPointers
    /// returns.
    /// </summary>
    internal static unsafe NativeBlock8_095* CopyRange(App.Interop.RecordBlock53* self, NativeBlock8_095* _First, NativeBlock8_095* _Last, NativeBlock8_095* _Dest)
    {
        return UninitializedCopyPropertyDescriptorPointers(_First, _Last, _Dest, (App.Interop.cdk*)self);
    }

    /// <summary>
    /// Frees one entry with a sized delete of 24 bytes, the same stride AllocateEntries uses, so
    /// entries must come from that allocator. _Al is not used.
    /// </summary>
    internal static unsafe void FreeEntry(App.Interop.cdm* _Al, App.Interop.cdo* _Ptr)
    {
        delete((void*)_Ptr, 24u);
    }

    internal static unsafe App.Interop.cdk* Forward(App.Interop.cdk* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Dereferences the iterator slot once and returns the pointer stored there.
    /// </summary>
    internal static unsafe NativeBlock8_095* GetPointer(NativeBlock8_095** _It)
    {
        return (NativeBlock8_095*)*(long*)_It;
    }

    internal static unsafe App.Interop.cdm* Forward(App.Interop.cdm* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Does nothing, because a raw node pointer needs no destruction.
    /// </summary>
    internal static unsafe void Destroy(App.Interop.cdo** _Obj)
    {
    }

    internal static unsafe NativeBlock8_095* Unfancy(NativeBlock8_095* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copies the 8-byte pointer value from source into _Obj; source keeps its value.
    /// </summary>
    internal static unsafe void ConstructEntry(App.Interop.cdo** _Obj, App.Interop.cdo** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    /// <summary>
    /// Writes *_New_val into *_Val and returns the old value of *_Val. For example, with *_Val = A
    /// and *_New_val = B, afterwards *_Val is B, A is returned, and *_New_val is still B.
    /// </summary>
    internal static unsafe App.Interop.cdo* ExchangeNode(App.Interop.cdo** _Val, App.Interop.cdo** _New_val)
    {
        long num = *(long*)_Val;
        *(long*)(_Val) = *(long*)_New_val;
        return (App.Interop.cdo*)num;
    }

    /// <summary>
    /// Two iterators differ only when they hold different node addresses; the owning list is never
    /// compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(App.Interop.cct* self, App.Interop.cct* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(App.Interop.cct* self, App.Interop.cct* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// The node's value sits 16 bytes past the start of the node, inside the 24-byte entries that
    /// AllocateEntries and FreeEntry work with. The stored address is offset, not dereferenced: a
    /// node at 4096 gives 4112.
    /// </summary>
    internal static unsafe cdv* GetNodeValueAddress(App.Interop.cct* self)
    {
        return (cdv*)(*(long*)self + 16L);
    }

    /// <summary>
    /// Same pattern as AllocateElements but with 24-byte entries. 768614336404564650 is the largest
    /// count whose product with 24 fits in 64 bits: times 24 it gives 18446744073709551600, and one
    /// more entry would overflow.
    /// </summary>
    internal static unsafe App.Interop.cdo* AllocateEntries(App.Interop.cdm* self, ulong _Count)
    {
        void* ptr;
        if (_Count > 768614336404564650u)
        {
            ThrowVectorTooLong();
        }
        ulong num;
        // With 24-byte entries, _Count 171 gives 4104 bytes and goes to AllocateBigBlock, while
        // 170 gives 4080 bytes and goes to @new.
        if ((num = _Count * 24u) >= 4096u)
        {
            ptr = AllocateBigBlock(num);
        }
        else if (num != 0u)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        return (App.Interop.cdo*)ptr;
    }

    internal static unsafe cdv* Move(cdv* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Same exchange as ExchangeNode: stores the new pointer and returns the one it replaced.
    /// </summary>
    internal static unsafe App.Interop.cdo* ExchangeEntry(App.Interop.cdo** _Val, App.Interop.cdo** _New_val)
    {
        long num = *(long*)_Val;
        *(long*)(_Val) = *(long*)_New_val;
        return (App.Interop.cdo*)num;
    }

    /// <summary>
    /// Copies the pointer value from source into _Obj without clearing source, so both slots then
    /// refer to the same node.
    /// </summary>
    internal static unsafe void CopyEntry(App.Interop.cdo** _Obj, App.Interop.cdo** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    /// <summary>
    /// Exchange on a count: *_Val takes *_New_val and its previous count is returned; the value is
    /// moved as raw 64 bits.
    /// </summary>
    internal static unsafe ulong ExchangeCount(ulong* _Val, ulong* _New_val)
    {
        long num = *(long*)_Val;
        *(long*)(_Val) = *(long*)_New_val;
        return (ulong)num;
    }

    /// <summary>
    /// Assignment also copies the raw pointer only; the node it pointed to before is not released.
    /// </summary>
    internal static unsafe void AssignEntry(App.Interop.cdo** _Obj, App.Interop.cdo** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe App.Interop.cdo** GetEntryAddress(App.Interop.cdo** _Val)
    {
        return _Val;
    }

    internal static unsafe void* GetEntryVoidPointer(App.Interop.cdo** _It)
    {
        return _It;
    }

    internal static unsafe App.Interop.cdo** ForwardEntryPointer(App.Interop.cdo** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same exchange, but the new value comes through a void** slot; both sides are still read as
    /// 64-bit values.
    /// </summary>
    internal static unsafe App.Interop.cdo* ExchangeEntry(App.Interop.cdo** _Val, void** _New_val)
    {
        long num = *(long*)_Val;
        *(long*)(_Val) = *(long*)_New_val;
        return (App.Interop.cdo*)num;
    }

    internal static unsafe NativeBlock8_095* Forward(NativeBlock8_095* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void* ToVoidPointer(cdv* _It)
    {
        return _It;
    }

    internal static unsafe cdv* Forward(cdv* _Arg)
    {
        return _Arg;
    }

    internal static unsafe App.Interop.cdo** PassEntry(App.Interop.cdo** _Arg)
    {
        return _Arg;
    }

    internal static unsafe App.Interop.cdo** PassEntryAlias(App.Interop.cdo** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void* ToVoidPointer(NativeBlock8_095* _It)
    {
        return _It;
    }

    /// <summary>
    /// Returns the sbyte pointer stored in the first eight bytes of the record.
    /// </summary>
    internal static unsafe sbyte* GetValue(epr.he* self)
    {
        return (sbyte*)*(long*)self;
    }

    /// <summary>
    /// Placement form: returns _Where as the object address and builds nothing there. size and
    /// placement are ignored.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, bv.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Returns 0 without recording pPublisher or pFlags, so no subscription state is kept.
    /// </summary>
    internal static unsafe uint Subscribe(BriteMex.bl.PropertyObserver* self, pelvitor.util.IPublisher* pPublisher, int pFlags)
    {
        return 0u;
    }

    /// <summary>
    /// Returns the same fixed status code for every key; neither self nor pKey is read.
    /// </summary>
    internal static unsafe uint IsPropertyReadOnly(BriteMex.bl.CustomPropertyProviderAdapter* self, sbyte* pKey)
    {
        return 2147500033u;
    }

    /// <summary>
    /// Returns the same fixed code as IsPropertyReadOnly, again without reading self or pKey.
    /// </summary>
    internal static unsafe uint IsPropertyHidden(BriteMex.bl.CustomPropertyProviderAdapter* self, sbyte* pKey)
    {
        return 2147500033u;
    }

    /// <summary>
    /// Returns 0 and changes nothing; pKey and pShow are ignored.
    /// </summary>
    internal static unsafe uint SetPropertyVisibility(BriteMex.bl.CustomPropertyProviderAdapter* self, sbyte* pKey, int pShow)
    {
        return 0u;
    }

    /// <summary>
    /// Passes the same address as both the tree and its allocator, since both views start at self.
    /// </summary>
    internal static unsafe void Release(App.Interop.RecordBlock19* self)
    {
        TidyXStringTree((App.Interop.ceq*)self, (App.Interop.ces*)self);
    }

    /// <summary>
    /// Returns the descriptor pointer held in the first slot of the record.
    /// </summary>
    internal static unsafe pelvitor.prop.IDescriptor* GetValue(NativeBlock8_082* self)
    {
        return (pelvitor.prop.IDescriptor*)*(long*)self;
    }

    /// <summary>
    /// The first eight bytes of this record hold the address of its element array, which is
    /// returned as is.
    /// </summary>
    internal static unsafe NativeBlock8_089* GetData(App.Interop.RecordBlock52* self)
    {
        return (NativeBlock8_089*)*(long*)self;
    }

    /// <summary>
    /// Appends _Val through PushBackRecordBlock52Element; growth and any reallocation happen there.
    /// </summary>
    internal static unsafe void Add(App.Interop.RecordBlock52* self, NativeBlock8_089* _Val)
    {
        PushBackRecordBlock52Element(self, _Val);
    }

    /// <summary>
    /// Releases the record through TidyRecordBlock52Vector.
    /// </summary>
    internal static unsafe void Release(App.Interop.RecordBlock52* self)
    {
        TidyRecordBlock52Vector(self);
    }

    internal static unsafe pelvitor.prop.IProperty* GetValue(NativeBlock8_089* self)
    {
        return (pelvitor.prop.IProperty*)*(long*)self;
    }

    /// <summary>
    /// Returns the address of the slot, for a callee that fills it in. GetValue, by contrast,
    /// returns the pointer stored in the slot.
    /// </summary>
    internal static unsafe pelvitor.prop.IProperty** GetValueAddress(NativeBlock8_089* self)
    {
        return (pelvitor.prop.IProperty**)self;
    }

    internal static unsafe pelvitor.prop.IProperty* GetValuePointer(NativeBlock8_089* self)
    {
        return (pelvitor.prop.IProperty*)*(long*)self;
    }

    /// <summary>
    /// Zeroes the slot without releasing the object it pointed to, so that object must already have
    /// been released or handed on.
    /// </summary>
    internal static unsafe NativeBlock8_089* Reset(NativeBlock8_089* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Same as Release for RecordBlock19: one address serves as both tree and allocator.
    /// </summary>
    internal static unsafe void Release(App.Interop.NativeBlock16_42* self)
    {
        TidyXStringTree((App.Interop.ceq*)self, (App.Interop.ces*)self);
    }

    /// <summary>
    /// Reads the stored GCHandle and returns its Target as IPropertyCallbacks. The slot must hold a
    /// live handle from SetPropertyCallbacksHandle.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe BriteMex.IPropertyCallbacks GetPropertyCallbacks(cen* self)
    {
        return (BriteMex.IPropertyCallbacks)((GCHandle)new System.IntPtr(*(long*)self)).Target;
    }

    /// <summary>
    /// Works exactly like GetPropertyCallbacks and returns the same object, not a separate copy.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe BriteMex.IPropertyCallbacks GetPropertyCallbacksCopy(cen* self)
    {
        return (BriteMex.IPropertyCallbacks)((GCHandle)new System.IntPtr(*(long*)self)).Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreePropertyCallbacksHandle(cen* self)
    {
        // Frees the handle and then zeroes the slot, so the record no longer refers to a freed
        // handle.
        GCHandle handle = (GCHandle)new System.IntPtr(*(long*)self);
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Allocates a normal GCHandle for t and stores its integer form, overwriting the slot. Pair
    /// each call with FreePropertyCallbacksHandle.
    /// </summary>
    internal static unsafe cen* SetPropertyCallbacksHandle(cen* self, BriteMex.IPropertyCallbacks t)
    {
        *(long*)self = GCHandle.ToIntPtr(GCHandle.Alloc((object)t)).ToInt64();
        return self;
    }

    /// <summary>
    /// Reads the stored GCHandle and returns its Target as PropertyProvider. This gives null while
    /// the handle still has no target.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe BriteMex.PropertyProvider GetPropertyProvider(ceo* self)
    {
        return (BriteMex.PropertyProvider)((GCHandle)new System.IntPtr(*(long*)self)).Target;
    }

    /// <summary>
    /// Works exactly like GetPropertyProvider; the same object is returned.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe BriteMex.PropertyProvider GetPropertyProviderCopy(ceo* self)
    {
        return (BriteMex.PropertyProvider)((GCHandle)new System.IntPtr(*(long*)self)).Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ceo* SetPropertyProviderTarget(ceo* self, BriteMex.PropertyProvider t)
    {
        // Reuses the handle already stored and replaces its Target, so the integer in the slot
        // stays the same. The slot must already hold a live handle, for example one from
        // AllocateEmptyPropertyProviderHandle.
        GCHandle handle = (GCHandle)new System.IntPtr(*(long*)self);
        handle.Target = (object)t;
        return self;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreePropertyProviderHandle(ceo* self)
    {
        // Frees the handle and then zeroes the slot, as the other Free methods do.
        GCHandle handle = (GCHandle)new System.IntPtr(*(long*)self);
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Allocates a handle with a null Target, so the slot holds a usable handle before any provider
    /// exists. SetPropertyProviderTarget can fill it later, and until then GetPropertyProvider
    /// returns null.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe ceo* AllocateEmptyPropertyProviderHandle(ceo* self)
    {
        *(long*)self = GCHandle.ToIntPtr(GCHandle.Alloc((object)null)).ToInt64();
        return self;
    }

    /// <summary>
    /// Returns the descriptor pointer stored in the slot; GetValuePointer below reads the same
    /// value.
    /// </summary>
    internal static unsafe pelvitor.prop.PropertyDescriptor* GetValue(NativeBlock8_095* self)
    {
        return (pelvitor.prop.PropertyDescriptor*)*(long*)self;
    }

    internal static unsafe pelvitor.prop.PropertyDescriptor* GetValuePointer(NativeBlock8_095* self)
    {
        return (pelvitor.prop.PropertyDescriptor*)*(long*)self;
    }

    /// <summary>
    /// Zeroes the slot without releasing the descriptor it held.
    /// </summary>
    internal static unsafe NativeBlock8_095* Reset(NativeBlock8_095* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe App.Interop.cep* GetAllocator(App.Interop.RecordBlock52* self)
    {
        return (App.Interop.cep*)self;
    }

    /// <summary>
    /// Does nothing: the elements are raw pointers, and destroying the range releases none of them.
    /// </summary>
    internal static unsafe void DestroyRange(App.Interop.RecordBlock52* self, NativeBlock8_089* first, NativeBlock8_089* last)
    {
    }

    /// <summary>
    /// Does nothing: node destruction needs no work at this level.
    /// </summary>
    internal static unsafe void DestroyNode(App.Interop.ceq* self, App.Interop.cer* _Ptr)
    {
    }

    internal static unsafe App.Interop.ceq* GetBase(App.Interop.NativeBlock16_42* self)
    {
        return (App.Interop.ceq*)self;
    }

    internal static unsafe App.Interop.ces* GetAllocator(App.Interop.NativeBlock16_42* self)
    {
        return (App.Interop.ces*)self;
    }

    internal static unsafe pelvitor.prop.IProvider* GetValue(NativeBlock8_091* self)
    {
        return (pelvitor.prop.IProvider*)*(long*)self;
    }

    internal static unsafe App.Interop.cep* GetAllocator(App.Interop.cet* self)
    {
        return (App.Interop.cep*)self;
    }

    internal static unsafe App.Interop.ces* GetAllocator(App.Interop.ceu* self)
    {
        return (App.Interop.ces*)self;
    }

    internal static unsafe App.Interop.ceq* GetBaseAlias(App.Interop.NativeBlock16_42* self)
    {
        return (App.Interop.ceq*)self;
    }

    /// <summary>
    /// Stores the head node returned by CreateXStringTreeHead in the first eight bytes, using self
    /// as the allocator. This must run before the tree is searched or changed.
    /// </summary>
    internal static unsafe void CreateHead(App.Interop.NativeBlock16_42* self)
    {
        *(long*)self = (long)CreateXStringTreeHead((App.Interop.ces*)self);
    }

    /// <summary>
    /// Reinterprets the record as a uint pointer to its first four bytes.
    /// </summary>
    internal static unsafe uint* AsUIntPointer(App.Interop.RecordBlock11* _Pr)
    {
        return (uint*)_Pr;
    }

    internal static unsafe pelvitor.prop.IProperty** AllocatePropertyArray(ulong pSize)
    {
        return (pelvitor.prop.IProperty**)eomCalloc(pSize, 8u);
    }

    internal static unsafe NativeBlock8_089* Forward(NativeBlock8_089* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeBlock8_089* Unfancy(NativeBlock8_089* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe App.Interop.ceq* Move(App.Interop.ceq* _Val)
    {
        return _Val;
    }

    internal static unsafe App.Interop.ceq* MoveAlias(App.Interop.ceq* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The iterator stores only the node address; the list argument is ignored.
    /// </summary>
    internal static unsafe App.Interop.NativeBlock08_63* InitIterator(App.Interop.NativeBlock08_63* self, App.Interop.cer* node, App.Interop.ceq* list)
    {
        *(long*)self = (long)node;
        return self;
    }

    internal static unsafe App.Interop.cfa* InitIterator(App.Interop.cfa* self, App.Interop.cer* _Pnode, App.Interop.ceq* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Moves [_First, _Last) into uninitialised storage at _Dest and discards the end pointer;
    /// MoveRange does the same but returns it.
    /// </summary>
    internal static unsafe void RelocateRange(App.Interop.RecordBlock52* self, NativeBlock8_089* _First, NativeBlock8_089* _Last, NativeBlock8_089* _Dest)
    {
        UninitializedMovePropertyPointers(_First, _Last, _Dest, (App.Interop.cep*)self);
    }

    internal static unsafe NativeBlock8_089* MoveRange(App.Interop.RecordBlock52* self, NativeBlock8_089* _First, NativeBlock8_089* _Last, NativeBlock8_089* _Dest)
    {
        return UninitializedMovePropertyPointers(_First, _Last, _Dest, (App.Interop.cep*)self);
    }

    /// <summary>
    /// Reports the same count limit, 2^61 − 1, that AllocateElements for 8-byte slots enforces.
    /// </summary>
    internal static unsafe ulong GetMaxSize(App.Interop.RecordBlock52* self)
    {
        return 2305843009213693951u;
    }

    /// <summary>
    /// Same 8-byte allocator as the one for NativeBlock8_095: counts above 2^61 − 1 reach
    /// ThrowVectorTooLong, 4096 bytes or more go to AllocateBigBlock, and zero gives null.
    /// </summary>
    internal static unsafe NativeBlock8_089* AllocateElements(App.Interop.cep* self, ulong _Count)
    {
        void* ptr;
        if (_Count > 2305843009213693951u)
        {
            ThrowVectorTooLong();
        }
        ulong num;
        if ((num = _Count * 8u) >= 4096u)
        {
            ptr = AllocateBigBlock(num);
        }
        else if (num != 0u)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        return (NativeBlock8_089*)ptr;
    }

    internal static unsafe App.Interop.cep* InitAllocator(App.Interop.cep* self)
    {
        return self;
    }

    /// <summary>
    /// Zeroes the slot; nullValue is not read.
    /// </summary>
    internal static unsafe NativeBlock8_089* Reset(NativeBlock8_089* self, void* nullValue)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Orders two XStrings with IsLessThan. The traits object itself carries no state.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLessXString(App.Interop.PqTraits* self, pelvitor.XString* _Left, pelvitor.XString* _Right)
    {
        return IsLessThan(_Left, _Right);
    }

    /// <summary>
    /// The comparer is reinterpreted from the container's own address.
    /// </summary>
    internal static unsafe App.Interop.PqTraits* GetComparer(App.Interop.NativeBlock16_42* self)
    {
        return (App.Interop.PqTraits*)self;
    }

    internal static unsafe App.Interop.cer* AllocateNodes(App.Interop.ces* self, ulong _Count)
    {
        void* ptr;
        if (_Count > 288230376151711743u)
        {
            ThrowVectorTooLong();
        }
        ulong num;
        if ((num = _Count * 64u) >= 4096u)
        {
            ptr = AllocateBigBlock(num);
        }
        else if (num != 0u)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        return (App.Interop.cer*)ptr;
    }

    internal static unsafe pelvitor.XString* Move(pelvitor.XString* _Val)
    {
        return _Val;
    }

    internal static unsafe App.Interop.cep* GetAllocatorAlias(App.Interop.RecordBlock52* self)
    {
        return (App.Interop.cep*)self;
    }

    /// <summary>
    /// Same move as the other RelocateRange; tag only picks this overload and is not read.
    /// </summary>
    internal static unsafe void RelocateRange(App.Interop.RecordBlock52* self, NativeBlock8_089* _First, NativeBlock8_089* _Last, NativeBlock8_089* _Dest, App.Interop.CopyTag tag)
    {
        UninitializedMovePropertyPointers(_First, _Last, _Dest, (App.Interop.cep*)self);
    }

    /// <summary>
    /// Gives the allocator's own limit, matching RecordBlock52's GetMaxSize.
    /// </summary>
    internal static unsafe ulong GetMaxSize(App.Interop.cep* allocator)
    {
        return 2305843009213693951u;
    }

    internal static unsafe App.Interop.PqTraits* GetComparer(App.Interop.cey* self)
    {
        return (App.Interop.PqTraits*)self;
    }

    internal static unsafe App.Interop.cep* GetAllocatorAlias(App.Interop.cet* self)
    {
        return (App.Interop.cep*)self;
    }

    internal static unsafe uint* AsUIntPointerAlias(App.Interop.RecordBlock11* _Pr)
    {
        return (uint*)_Pr;
    }

    internal static unsafe uint* Forward(uint* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeBlock8_089* Move(NativeBlock8_089* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void** Forward(void** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeBlock8_089* ForwardIterator(NativeBlock8_089* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void* ToVoidPointer(NativeBlock8_089* _It)
    {
        return _It;
    }

    /// <summary>
    /// Stores the new node pointer in *_Val and returns the previous one.
    /// </summary>
    internal static unsafe App.Interop.cer* ExchangeEntry(App.Interop.cer** _Val, App.Interop.cer** _New_val)
    {
        long num = *(long*)_Val;
        *(long*)(_Val) = *(long*)_New_val;
        return (App.Interop.cer*)num;
    }

    /// <summary>
    /// Frees one node with a sized delete of 64 bytes, the stride AllocateNodes uses, so nodes must
    /// come from that allocator.
    /// </summary>
    internal static unsafe void FreeNode(App.Interop.ces* _Al, App.Interop.cer* _Ptr)
    {
        delete((void*)_Ptr, 64u);
    }

    /// <summary>
    /// Copies the node pointer from source into _Obj, leaving source unchanged.
    /// </summary>
    internal static unsafe void ConstructEntry(App.Interop.cer** _Obj, App.Interop.cer** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe NativeBlock8_089* GetPointer(NativeBlock8_089** _It)
    {
        return (NativeBlock8_089*)*(long*)_It;
    }

    internal static unsafe pelvitor.XString* MoveAlias(pelvitor.XString* _Val)
    {
        return _Val;
    }

    internal static unsafe App.Interop.ces* InitAllocator(App.Interop.ces* self)
    {
        return self;
    }

    /// <summary>
    /// Releases the record by passing its address, viewed as the tree type, to TidyCfgTree.
    /// </summary>
    internal static unsafe void Release(App.Interop.cfj* self)
    {
        TidyCfgTree((App.Interop.cfg*)self);
    }

    /// <summary>
    /// Matches the AllocateNodes limit of 2^58 − 1 nodes.
    /// </summary>
    internal static unsafe ulong GetMaxSize(App.Interop.NativeBlock16_42* self)
    {
        return 288230376151711743u;
    }

    internal static unsafe App.Interop.ces* GetAllocatorAlias(App.Interop.NativeBlock16_42* self)
    {
        return (App.Interop.ces*)self;
    }

    internal static unsafe ulong GetMaxSize(App.Interop.ces* allocator)
    {
        return 288230376151711743u;
    }

    internal static unsafe App.Interop.ces* GetAllocatorAlias(App.Interop.ceu* self)
    {
        return (App.Interop.ces*)self;
    }

    internal static unsafe uint* AsUIntPointer(App.Interop.RecordBlock11* _Pr, App.Interop.cdz tag)
    {
        return (uint*)_Pr;
    }

    internal static unsafe App.Interop.NativeBlock08_63* Forward(App.Interop.NativeBlock08_63* _Arg)
    {
        return _Arg;
    }

    internal static unsafe pelvitor.XString* Forward(pelvitor.XString* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Destroys only the string contents through DestroyXStringContents. The node memory holding
    /// the string is freed separately, by FreeNode.
    /// </summary>
    internal static unsafe void DestroyString(App.Interop.ces* allocator, pelvitor.XString* _Ptr)
    {
        DestroyXStringContents(_Ptr);
    }

    internal static unsafe void Destroy(App.Interop.cer** _Obj)
    {
    }

    internal static unsafe App.Interop.cer** Move(App.Interop.cer** _Val)
    {
        return _Val;
    }

    internal static unsafe void* ToVoidPointer(App.Interop.cer** _It)
    {
        return _It;
    }

    internal static unsafe App.Interop.cer** Forward(App.Interop.cer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeBlock8_089* MoveAlias(NativeBlock8_089* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same exchange for node pointers, with the new value read through a void** slot.
    /// </summary>
    internal static unsafe App.Interop.cer* ExchangeEntry(App.Interop.cer** _Val, void** _New_val)
    {
        long num = *(long*)_Val;
        *(long*)(_Val) = *(long*)_New_val;
        return (App.Interop.cer*)num;
    }

    internal static unsafe App.Interop.cer** ForwardAlias(App.Interop.cer** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copy-constructs the string at _Ptr from source; the allocator is not used.
    /// </summary>
    internal static unsafe void ConstructString(App.Interop.ces* allocator, pelvitor.XString* _Ptr, pelvitor.XString* source)
    {
        CopyConstructXString(_Ptr, source);
    }

    internal static unsafe void CopyEntry(App.Interop.cer** _Obj, App.Interop.cer** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe App.Interop.cer** MoveAlias(App.Interop.cer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeBlock8_089* ForwardAlias(NativeBlock8_089* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Hands over ownership: the pointer is copied to _Ptr and source is zeroed, so only the
    /// destination holds it. With source = A, afterwards _Ptr is A and source is 0.
    /// </summary>
    internal static unsafe void ConstructMoved(App.Interop.cep* allocator, NativeBlock8_089* _Ptr, NativeBlock8_089* source)
    {
        *(long*)_Ptr = *(long*)source;
        *(long*)source = 0L;
    }

    /// <summary>
    /// Same hand-over as ConstructMoved but returns self. Any pointer self held before is
    /// overwritten, not released.
    /// </summary>
    internal static unsafe NativeBlock8_089* MoveFrom(NativeBlock8_089* self, NativeBlock8_089* pSrc)
    {
        *(long*)self = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return self;
    }

    /// <summary>
    /// Compares the native string forms of the two XStrings and is true only when the three-way
    /// result is negative. Equal strings give false both ways, so ordered containers treat them as
    /// the same key.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLessThan(pelvitor.XString* pLhs, pelvitor.XString* pRhs)
    {
        App.Interop.NativeString* ptr = GetNativeStringOfXString(pRhs);
        return ThreeWayCompareNativeStrings(GetNativeStringOfXString(pLhs), ptr) < 0;
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, bl.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Maps each of the four choice value types to the member of the same name. Any other value,
    /// including an undefined number cast to the enum, throws ArgumentException.
    /// </summary>
    internal static pelvitor.prop.ChoiceValueType ToChoiceValueType(BriteMex.ChoiceValueType pType)
    {
        switch (pType)
        {
        case BriteMex.ChoiceValueType.String:
            return pelvitor.prop.ChoiceValueType.String;
        case BriteMex.ChoiceValueType.Int:
            return pelvitor.prop.ChoiceValueType.Int;
        case BriteMex.ChoiceValueType.Double:
            return pelvitor.prop.ChoiceValueType.Double;
        case BriteMex.ChoiceValueType.Length:
            return pelvitor.prop.ChoiceValueType.Length;
        default:
            throw new System.ArgumentException("invalid choice value type");
        }
    }

    /// <summary>
    /// The methods for each value slot type below follow one pattern: GetValueAddress gives the
    /// slot address for a callee to fill, GetValue, GetValuePointer and PeekValue read the stored
    /// pointer, and Reset zeroes it without releasing anything.
    /// </summary>
    internal static unsafe pelvitor.prop.IImageValue** GetValueAddress(NativeBlock8_085* self)
    {
        return (pelvitor.prop.IImageValue**)self;
    }

    internal static unsafe pelvitor.prop.IImageValue* GetValue(NativeBlock8_085* self)
    {
        return (pelvitor.prop.IImageValue*)*(long*)self;
    }

    internal static unsafe NativeBlock8_085* Reset(NativeBlock8_085* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe pelvitor.prop.IFontValue** GetValueAddress(NativeBlock8_084* self)
    {
        return (pelvitor.prop.IFontValue**)self;
    }

    internal static unsafe pelvitor.prop.IFontValue* GetValue(NativeBlock8_084* self)
    {
        return (pelvitor.prop.IFontValue*)*(long*)self;
    }

    internal static unsafe NativeBlock8_084* Reset(NativeBlock8_084* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe pelvitor.prop.ICurrencyValue** GetValueAddress(NativeBlock8_081* self)
    {
        return (pelvitor.prop.ICurrencyValue**)self;
    }

    internal static unsafe pelvitor.prop.ICurrencyValue* GetValue(NativeBlock8_081* self)
    {
        return (pelvitor.prop.ICurrencyValue*)*(long*)self;
    }

    internal static unsafe NativeBlock8_081* Reset(NativeBlock8_081* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe pelvitor.prop.ITextValue** GetValueAddress(NativeBlock8_093* self)
    {
        return (pelvitor.prop.ITextValue**)self;
    }

    internal static unsafe pelvitor.prop.ITextValue* GetValue(NativeBlock8_093* self)
    {
        return (pelvitor.prop.ITextValue*)*(long*)self;
    }

    internal static unsafe NativeBlock8_093* Reset(NativeBlock8_093* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe pelvitor.prop.IChoiceValue** GetValueAddress(NativeBlock8_079* self)
    {
        return (pelvitor.prop.IChoiceValue**)self;
    }

    internal static unsafe pelvitor.prop.IChoiceValue* GetValue(NativeBlock8_079* self)
    {
        return (pelvitor.prop.IChoiceValue*)*(long*)self;
    }

    internal static unsafe NativeBlock8_079* Reset(NativeBlock8_079* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe pelvitor.prop.ILengthValue** GetValueAddress(NativeBlock8_086* self)
    {
        return (pelvitor.prop.ILengthValue**)self;
    }

    internal static unsafe pelvitor.prop.ILengthValue* GetValue(NativeBlock8_086* self)
    {
        return (pelvitor.prop.ILengthValue*)*(long*)self;
    }

    internal static unsafe NativeBlock8_086* Reset(NativeBlock8_086* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe pelvitor.prop.IColor3Value** GetValueAddress(NativeBlock8_080* self)
    {
        return (pelvitor.prop.IColor3Value**)self;
    }

    internal static unsafe pelvitor.prop.IColor3Value* GetValue(NativeBlock8_080* self)
    {
        return (pelvitor.prop.IColor3Value*)*(long*)self;
    }

    internal static unsafe NativeBlock8_080* Reset(NativeBlock8_080* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe pelvitor.prop.IDoubleValue** GetValueAddress(NativeBlock8_083* self)
    {
        return (pelvitor.prop.IDoubleValue**)self;
    }

    internal static unsafe pelvitor.prop.IDoubleValue* GetValue(NativeBlock8_083* self)
    {
        return (pelvitor.prop.IDoubleValue*)*(long*)self;
    }

    internal static unsafe NativeBlock8_083* Reset(NativeBlock8_083* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe pelvitor.prop.IStringValue** GetValueAddress(NativeBlock8_092* self)
    {
        return (pelvitor.prop.IStringValue**)self;
    }

    internal static unsafe pelvitor.prop.IStringValue* GetValue(NativeBlock8_092* self)
    {
        return (pelvitor.prop.IStringValue*)*(long*)self;
    }

    internal static unsafe NativeBlock8_092* Reset(NativeBlock8_092* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe pelvitor.prop.ILongValue** GetValueAddress(NativeBlock8_087* self)
    {
        return (pelvitor.prop.ILongValue**)self;
    }

    internal static unsafe pelvitor.prop.ILongValue* GetValue(NativeBlock8_087* self)
    {
        return (pelvitor.prop.ILongValue*)*(long*)self;
    }

    internal static unsafe NativeBlock8_087* Reset(NativeBlock8_087* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe pelvitor.prop.IBooleanValue** GetValueAddress(NativeBlock8_078* self)
    {
        return (pelvitor.prop.IBooleanValue**)self;
    }

    internal static unsafe pelvitor.prop.IBooleanValue* GetValue(NativeBlock8_078* self)
    {
        return (pelvitor.prop.IBooleanValue*)*(long*)self;
    }

    internal static unsafe NativeBlock8_078* Reset(NativeBlock8_078* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Returns the FreeImage pointer stored in the first slot; GetFreeImagePointer reads the same
    /// value.
    /// </summary>
    internal static unsafe pelvitor.img.FreeImage* GetFreeImage(NativeBlock8_027* self)
    {
        return (pelvitor.img.FreeImage*)*(long*)self;
    }

    internal static unsafe pelvitor.img.FreeImage* GetFreeImagePointer(NativeBlock8_027* self)
    {
        return (pelvitor.img.FreeImage*)*(long*)self;
    }

    /// <summary>
    /// Hands over the image pointer from pSrc to self and zeroes pSrc, so exactly one holder keeps
    /// it. self's previous pointer is overwritten without release.
    /// </summary>
    internal static unsafe NativeBlock8_027* MoveFreeImage(NativeBlock8_027* self, NativeBlock8_027* pSrc)
    {
        *(long*)self = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return self;
    }

    internal static unsafe pelvitor.prop.IImageValue* GetValuePointer(NativeBlock8_085* self)
    {
        return (pelvitor.prop.IImageValue*)*(long*)self;
    }

    /// <summary>
    /// Reads the same stored pointer as GetValuePointer; neither changes the slot.
    /// </summary>
    internal static unsafe pelvitor.prop.IImageValue* PeekValue(NativeBlock8_085* self)
    {
        return (pelvitor.prop.IImageValue*)*(long*)self;
    }

    internal static unsafe pelvitor.prop.IFontValue* GetValuePointer(NativeBlock8_084* self)
    {
        return (pelvitor.prop.IFontValue*)*(long*)self;
    }

    internal static unsafe pelvitor.prop.IFontValue* PeekValue(NativeBlock8_084* self)
    {
        return (pelvitor.prop.IFontValue*)*(long*)self;
    }

    internal static unsafe pelvitor.prop.ICurrencyValue* GetValuePointer(NativeBlock8_081* self)
    {
        return (pelvitor.prop.ICurrencyValue*)*(long*)self;
    }

    internal static unsafe pelvitor.prop.ICurrencyValue* PeekValue(NativeBlock8_081* self)
    {
        return (pelvitor.prop.ICurrencyValue*)*(long*)self;
    }

    internal static unsafe pelvitor.prop.ITextValue* GetValuePointer(NativeBlock8_093* self)
    {
        return (pelvitor.prop.ITextValue*)*(long*)self;
    }

    internal static unsafe pelvitor.prop.ITextValue* PeekValue(NativeBlock8_093* self)
    {
        return (pelvitor.prop.ITextValue*)*(long*)self;
    }

    internal static unsafe pelvitor.prop.IChoiceValue* GetValuePointer(NativeBlock8_079* self)
    {
        return (pelvitor.prop.IChoiceValue*)*(long*)self;
    }

    internal static unsafe pelvitor.prop.IChoiceValue* PeekValue(NativeBlock8_079* self)
    {
        return (pelvitor.prop.IChoiceValue*)*(long*)self;
    }

    internal static unsafe pelvitor.prop.ILengthValue* GetValuePointer(NativeBlock8_086* self)
    {
        return (pelvitor.prop.ILengthValue*)*(long*)self;
    }

    internal static unsafe pelvitor.prop.ILengthValue* PeekValue(NativeBlock8_086* self)
    {
        return (pelvitor.prop.ILengthValue*)*(long*)self;
    }

    internal static unsafe pelvitor.prop.IColor3Value* GetValuePointer(NativeBlock8_080* self)
    {
        return (pelvitor.prop.IColor3Value*)*(long*)self;
    }

    internal static unsafe pelvitor.prop.IColor3Value* PeekValue(NativeBlock8_080* self)
    {
        return (pelvitor.prop.IColor3Value*)*(long*)self;
    }

    internal static unsafe pelvitor.prop.IDoubleValue* GetValuePointer(NativeBlock8_083* self)
    {
        return (pelvitor.prop.IDoubleValue*)*(long*)self;
    }

    internal static unsafe pelvitor.prop.IDoubleValue* PeekValue(NativeBlock8_083* self)
    {
        return (pelvitor.prop.IDoubleValue*)*(long*)self;
    }

    internal static unsafe pelvitor.prop.IStringValue* GetValuePointer(NativeBlock8_092* self)
    {
        return (pelvitor.prop.IStringValue*)*(long*)self;
    }

    internal static unsafe pelvitor.prop.IStringValue* PeekValue(NativeBlock8_092* self)
    {
        return (pelvitor.prop.IStringValue*)*(long*)self;
    }

    internal static unsafe pelvitor.prop.ILongValue* GetValuePointer(NativeBlock8_087* self)
    {
        return (pelvitor.prop.ILongValue*)*(long*)self;
    }

    internal static unsafe pelvitor.prop.ILongValue* PeekValue(NativeBlock8_087* self)
    {
        return (pelvitor.prop.ILongValue*)*(long*)self;
    }

    internal static unsafe pelvitor.prop.IBooleanValue* GetValuePointer(NativeBlock8_078* self)
    {
        return (pelvitor.prop.IBooleanValue*)*(long*)self;
    }

    internal static unsafe pelvitor.prop.IBooleanValue* PeekValue(NativeBlock8_078* self)
    {
        return (pelvitor.prop.IBooleanValue*)*(long*)self;
    }

    /// <summary>
    /// Zeroes the first word of the function object, which makes IsEmptyFunction return true; the
    /// rest of the object is left as it is.
    /// </summary>
    internal static unsafe boost.function_base* ClearFunction(boost.function_base* self)
    {
        *(long*)self = 0L;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmptyFunction(boost.function_base* self)
    {
        return *(long*)self == 0L;
    }

    /// <summary>
    /// Tests only the lowest bit of the first word. A stored value of 4097 gives true and 4096
    /// gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFunctionTarget(boost.function_base* self)
    {
        return ((byte)(*(long*)self) & 1) != 0;
    }

    /// <summary>
    /// Zeroes the count pointer without releasing the block it referred to.
    /// </summary>
    internal static unsafe boost.detail.shared_count* ResetSharedCount(boost.detail.shared_count* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Passes the stored block to ReleaseSharedCountBlock only when it is non-zero; the slot is not
    /// cleared afterwards.
    /// </summary>
    internal static unsafe void ReleaseSharedCount(boost.detail.shared_count* self)
    {
        ulong num;
        if ((num = (ulong)(*(long*)self)) != 0u)
        {
            ReleaseSharedCountBlock(num);
        }
    }

    /// <summary>
    /// Swaps the two count pointers through a temporary, so neither block's count is touched.
    /// </summary>
    internal static unsafe void SwapSharedCount(boost.detail.shared_count* self, boost.detail.shared_count* r)
    {
        boost.detail.sp_counted_base* ptr = (boost.detail.sp_counted_base*)*(long*)r;
        *(long*)r = *(long*)self;
        *(long*)self = (long)ptr;
    }

    /// <summary>
    /// Takes three pointers and does nothing with them.
    /// </summary>
    internal static void NoOp(boost.detail.sp_any_pointer first, boost.detail.sp_any_pointer second, boost.detail.sp_any_pointer third)
    {
    }

    /// <summary>
    /// Sets the guard's first byte to 1; MoveScopeGuard leaves a moved-from guard in this same
    /// state.
    /// </summary>
    internal static unsafe void DismissScopeGuard(boost.signals2.detail.scope_guard_impl_base* self)
    {
        *(sbyte*)self = 1;
    }

    /// <summary>
    /// Copies other's flag byte into self, then sets other's to 1. Only self keeps other's earlier
    /// state, and other then looks like a dismissed guard.
    /// </summary>
    [SpecialName]
    internal static unsafe boost.signals2.detail.scope_guard_impl_base* MoveScopeGuard(boost.signals2.detail.scope_guard_impl_base* self, boost.signals2.detail.scope_guard_impl_base* other)
    {
        *(byte*)self = *(byte*)other;
        *(sbyte*)other = 1;
        return self;
    }

    /// <summary>
    /// Records the target storage address in the first slot and returns self for chaining.
    /// </summary>
    internal static unsafe boost.detail.variant.copy_into* SetVariantStorage(boost.detail.variant.copy_into* self, void* storage)
    {
        *(long*)self = (long)storage;
        return self;
    }
}
