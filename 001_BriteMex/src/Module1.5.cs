/*
 * Small static helpers on Module1 that let managed code work with native memory. Most of them take
 * a pointer to a one-word slot and read it, reinterpret it, exchange it or zero it. The others
 * size, allocate and free fixed-size node blocks, keep intrusive reference counts on Referenced
 * objects, and keep a DocumentManager reachable through a GCHandle that is stored in native
 * memory. Reference-counted slots pair an Assign* call, which adds a reference, with a Release*
 * call, which drops it and zeroes the slot. Clear* and Reset* calls only zero the slot. The
 * GCHandle slot has to be allocated before it is read or written, and it is freed once.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Ignores the allocator and returns the same bound that ComputeBufferBytes24 uses. It is the
	/// largest count n for which n * 24 still fits in a ulong: 768614336404564650 * 24 =
	/// 18446744073709551600, which does not exceed ulong.MaxValue.
	/// </summary>
	internal static unsafe ulong MaxAllocationCount(App.Interop.axv* allocator)
	{
		return 768614336404564650uL;
	}

	internal static unsafe OdDbMText* ReadObjectPointer(NativeWord041* handle)
	{
		// Treats the first 8-byte word of the slot as the stored pointer and returns it. The slot
		// itself is dereferenced without a null check, so handle must point at readable memory.
		return *(OdDbMText**)handle;
	}

	/// <summary>
	/// A reinterpret cast: the same address is returned under another pointer type and no memory is
	/// touched. The As* casts below work the same way.
	/// </summary>
	internal static unsafe App.Interop.ayc* AsIteratorProxy(App.Interop.NativeBlock16_31* handle)
	{
		return (App.Interop.ayc*)handle;
	}

	internal static unsafe App.Interop.ayx* AsListProxy(App.Interop.ayz* handle)
	{
		return (App.Interop.ayx*)handle;
	}

	internal static unsafe App.Interop.axv* AsAllocatorHandle(App.Interop.ayi* handle)
	{
		return (App.Interop.axv*)handle;
	}

	internal static unsafe App.Interop.ayc* AsIteratorProxyFromMap(App.Interop.ayn* handle)
	{
		return (App.Interop.ayc*)handle;
	}

	/// <summary>
	/// Exchanges the two node pointers held in the slots, not the nodes they point to.
	/// </summary>
	internal static unsafe void SwapNodePointers(App.Interop.NativeBlock40_121** _Left, App.Interop.NativeBlock40_121** _Right)
	{
		App.Interop.NativeBlock40_121* left = *_Left;
		*_Left = *_Right;
		*_Right = left;
	}

	/// <summary>
	/// Returns its argument unchanged so that a pointer can be passed through by value. Every
	/// Forward* helper in this class does the same for its own type.
	/// </summary>
	internal static unsafe BriteMex.Core.Native.NativeHandle* ForwardFunctionPointer(BriteMex.Core.Native.NativeHandle* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void FreeNodeBlock(App.Interop.axm* _Al, App.Interop.NativeBlock40_121* _Ptr)
	{
		@delete(_Ptr, 40uL);
	}

	internal static unsafe App.Interop.axo* ForwardAllocator(App.Interop.axo* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void FreeEntryBlock(App.Interop.axo* _Al, App.Interop.aza* _Ptr)
	{
		// The allocator is unused and the block is freed as one 72-byte entry.
		@delete(_Ptr, 72uL);
	}

	internal static unsafe void* CloudPointToVoid(pelvitor.db.CloudPoint* _It)
	{
		return _It;
	}

	internal static unsafe App.Interop.ql* ForwardQueueHandle(App.Interop.ql* _Arg)
	{
		return _Arg;
	}

	internal static unsafe OdDbObjectId** ForwardObjectIdPointer(OdDbObjectId** _Arg)
	{
		return _Arg;
	}

	internal static unsafe App.Interop.ayb* ForwardNodeHandle(App.Interop.ayb* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Writes the new value into *_Val and returns the old one, leaving *_New_val as it was. For
	/// example, with *_Val = A and *_New_val = B, *_Val becomes B and A is returned.
	/// </summary>
	internal static unsafe App.Interop.axi* ExchangeIteratorPointer(App.Interop.axi** _Val, App.Interop.axi** _New_val)
	{
		App.Interop.axi* previous = *_Val;
		*_Val = *_New_val;
		return previous;
	}

	internal static unsafe void FreeTreeNodeBlock(App.Interop.ayb* _Al, App.Interop.axi* _Ptr)
	{
		// Frees one 48-byte tree node. FreeTreeNodeBlockChecked below has the same body.
		@delete(_Ptr, 48uL);
	}

	internal static unsafe void FreeTreeNodeBlockChecked(App.Interop.ayb* _Al, App.Interop.axi* _Ptr)
	{
		@delete(_Ptr, 48uL);
	}

	internal static unsafe App.Interop.ayg* ForwardSetHandle(App.Interop.ayg* _Arg)
	{
		return _Arg;
	}

	internal static unsafe App.Interop.axm* ForwardNodeAllocator(App.Interop.axm* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the pointer stored in source into _Obj. Neither node is touched and source keeps its
	/// value.
	/// </summary>
	internal static unsafe void AssignNodePointer(App.Interop.NativeBlock40_121** _Obj, App.Interop.NativeBlock40_121** source)
	{
		*_Obj = *source;
	}

	internal static unsafe void AssignIteratorPointer(App.Interop.axi** _Obj, App.Interop.axi** source)
	{
		*_Obj = *source;
	}

	internal static unsafe pelvitor.db.CloudPoint* ReadCloudPointer(pelvitor.db.CloudPoint** _It)
	{
		return *_It;
	}

	/// <summary>
	/// Returns the byte size of _Count 24-byte elements, for example 10 gives 240 and 0 gives 0.
	/// Any count above the bound would wrap when multiplied, so it is sent to ThrowVectorTooLong
	/// first.
	/// </summary>
	internal static ulong ComputeBufferBytes24(ulong _Count)
	{
		if (_Count > 768614336404564650uL)
		{
			ThrowVectorTooLong();
		}
		return _Count * 24;
	}

	/// <summary>
	/// Intentionally empty. This kind of block needs no release step here.
	/// </summary>
	internal static unsafe void NoOpReleaseProxy(App.Interop.Block24_68* handle)
	{
	}

	/// <summary>
	/// Frees the 16-byte block only when _Dealloc is true. When it is false the memory is left
	/// untouched and stays owned by the caller.
	/// </summary>
	internal static unsafe void ReleaseBlockIfOwned(App.Interop.azd* handle, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		if (_Dealloc)
		{
			@delete(handle, 16uL);
		}
	}

	internal static unsafe App.Interop.axn* AsNodeAllocatorHandle(App.Interop.NativeBlock16_27* handle)
	{
		return (App.Interop.axn*)handle;
	}

	/// <summary>
	/// Allocates room for _Count 72-byte entries. The count is checked against the largest value
	/// whose product with 72 fits in a ulong before it is multiplied.
	/// </summary>
	internal static unsafe App.Interop.aza* AllocateEntryBlock(App.Interop.axo* allocator, ulong _Count)
	{
		if (_Count > 256204778801521550uL)
		{
			ThrowVectorTooLong();
		}
		ulong size = _Count * 72;
		void* block;
		// Requests of 4096 bytes or more go to AllocateBigBlock, and smaller non-zero requests go
		// to @new. For example, 56 entries need 4032 bytes and use @new, while 57 entries need
		// 4104 bytes and take the big-block path.
		if (size >= 4096)
		{
			block = AllocateBigBlock(size);
		}
		else if (size != 0L)
		{
			block = @new(size);
		}
		else
		{
			// A count of zero produces no allocation and returns null, so callers must accept a
			// null buffer for an empty request.
			block = null;
		}
		return (App.Interop.aza*)block;
	}

	internal static unsafe App.Interop.NativeBlock40_121** ForwardNodePointer(App.Interop.NativeBlock40_121** _Arg)
	{
		return _Arg;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsFunctionReady(BriteMex.Core.Native.NativeHandle* _Arg)
	{
		return true;
	}

	internal static unsafe BriteMex.Core.Native.NativeHandle* ForwardFunctionHandle(BriteMex.Core.Native.NativeHandle* _Arg)
	{
		return _Arg;
	}

	internal static unsafe App.Interop.NativeBlock40_121* ExchangeNodePointer(App.Interop.NativeBlock40_121** _Val, App.Interop.NativeBlock40_121** _New_val)
	{
		App.Interop.NativeBlock40_121* previous = *_Val;
		*_Val = *_New_val;
		return previous;
	}

	internal static unsafe void FreeNodeBlockAlt(App.Interop.axm* _Al, App.Interop.NativeBlock40_121* _Ptr)
	{
		@delete(_Ptr, 40uL);
	}

	/// <summary>
	/// Intentionally empty. Node pointers need no per-element release.
	/// </summary>
	internal static unsafe void NoOpNodeRelease(App.Interop.NativeBlock40_121** _Obj)
	{
	}

	internal static unsafe App.Interop.ayx* ForwardListHandle(App.Interop.ayx* _Arg)
	{
		return _Arg;
	}

	internal static unsafe App.Interop.aza* ExchangeEntryPointer(App.Interop.aza** _Val, App.Interop.aza** _New_val)
	{
		App.Interop.aza* previous = *_Val;
		*_Val = *_New_val;
		return previous;
	}

	internal static unsafe void NoOpEntryRelease(App.Interop.aza** _Obj)
	{
	}

	internal static unsafe App.Interop.ayc* ForwardCollectionHandle(App.Interop.ayc* _Arg)
	{
		return _Arg;
	}

	internal static unsafe App.Interop.RecordBlock05* ForwardValueHandle(App.Interop.RecordBlock05* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Intentionally empty, and the allocator is unused.
	/// </summary>
	internal static unsafe void NoOpValueRelease(App.Interop.ayb* allocator, App.Interop.RecordBlock05* _Ptr)
	{
	}

	internal static unsafe void NoOpIteratorRelease(App.Interop.axi** _Obj)
	{
	}

	internal static unsafe App.Interop.NativeBlock40_121** ForwardNodePointerValue(App.Interop.NativeBlock40_121** _Val)
	{
		return _Val;
	}

	internal static unsafe void* NodePointerToVoid(App.Interop.NativeBlock40_121** _It)
	{
		return _It;
	}

	internal static unsafe App.Interop.NativeBlock40_121** ForwardNodePointerArg(App.Interop.NativeBlock40_121** _Arg)
	{
		return _Arg;
	}

	internal static unsafe App.Interop.axi** ForwardIteratorPointer(App.Interop.axi** _Val)
	{
		return _Val;
	}

	internal static unsafe void* IteratorPointerToVoid(App.Interop.axi** _It)
	{
		return _It;
	}

	internal static unsafe App.Interop.axi** ForwardIteratorPointerArg(App.Interop.axi** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void AssignEntryPointer(App.Interop.aza** _Obj, App.Interop.aza** source)
	{
		*_Obj = *source;
	}

	internal static unsafe pelvitor.db.CloudPoint* ForwardCloudPoint(pelvitor.db.CloudPoint* _Arg)
	{
		return _Arg;
	}

	internal static unsafe BriteMex.Core.Native.NativeHandle* ForwardFunctionValue(BriteMex.Core.Native.NativeHandle* _Val)
	{
		return _Val;
	}

	internal static unsafe OdGePoint3d* ForwardPoint3d(OdGePoint3d* _Arg)
	{
		return _Arg;
	}

	internal static unsafe float** ForwardFloatPointer(float** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Dereferences values once and passes the float pointer it holds to AppendPointToCloud,
	/// together with the function handle and the point. InvokePointFunctionAlt below does the same.
	/// </summary>
	internal static unsafe void InvokePointFunction(BriteMex.Core.Native.NativeHandle* _Func, OdGePoint3d* point, float** values)
	{
		AppendPointToCloud(_Func, point, *values);
	}

	internal static unsafe App.Interop.axn* ForwardNodeValue(App.Interop.axn* _Val)
	{
		return _Val;
	}

	internal static unsafe App.Interop.aye* ForwardHandle(App.Interop.aye* handle)
	{
		return handle;
	}

	internal static unsafe void NoOpObjectIdRelease(App.Interop.axm* allocator, OdDbObjectId* _Ptr)
	{
	}

	/// <summary>
	/// Both copy tags are ignored. The handle is reinterpreted as the entry allocator and its first
	/// word is passed as a long to CreateAzhTreeNode, together with the value to copy.
	/// </summary>
	internal static unsafe App.Interop.aza* CopyEntriesFromAllocator(App.Interop.NativeBlock16_27* handle, App.Interop.azh* _Val, App.Interop.NativeBlock16_27._Copy_tag copyTag, App.Interop.MatrixCopyTag matrixTag)
	{
		return CreateAzhTreeNode((App.Interop.axo*)handle, *(long*)handle, _Val);
	}

	internal static unsafe App.Interop.azh* ForwardKeyHandle(App.Interop.azh* _Val)
	{
		return _Val;
	}

	internal static unsafe App.Interop.axi* CopyItemsFromCollection(App.Interop.NativeBlock16_31* handle, App.Interop.RecordBlock05* _Val, App.Interop.NativeBlock16_31._Copy_tag copyTag, App.Interop.MatrixCopyTag matrixTag)
	{
		// Follows the same pattern for RecordBlock05 values: the handle becomes the node allocator
		// and its first word goes to CreateRecordBlock05TreeNode.
		return CreateRecordBlock05TreeNode((App.Interop.ayb*)handle, *(long*)handle, _Val);
	}

	internal static unsafe App.Interop.aza** ForwardEntryPointer(App.Interop.aza** _Val)
	{
		return _Val;
	}

	internal static unsafe void* EntryPointerToVoid(App.Interop.aza** _It)
	{
		return _It;
	}

	internal static unsafe App.Interop.aza** ForwardEntryPointerArg(App.Interop.aza** _Arg)
	{
		return _Arg;
	}

	internal static unsafe pelvitor.db.CloudPoint* ForwardCloudPointArg(pelvitor.db.CloudPoint* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void InvokePointFunctionAlt(BriteMex.Core.Native.NativeHandle* _Obj, OdGePoint3d* _Arg1, float** values)
	{
		AppendPointToCloud(_Obj, _Arg1, *values);
	}

	internal static unsafe BriteMex.Core.Native.NativeHandle* ForwardFunctionArg(BriteMex.Core.Native.NativeHandle* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void NoOpNodeEntryRelease(App.Interop.axn* allocator, App.Interop.aza* _Ptr)
	{
	}

	/// <summary>
	/// Does what CopyEntriesFromAllocator does, but without the tag parameters.
	/// </summary>
	internal static unsafe App.Interop.aza* CopyKeysFromAllocator(App.Interop.NativeBlock16_27* handle, App.Interop.azh* source)
	{
		return CreateAzhTreeNode((App.Interop.axo*)handle, *(long*)handle, source);
	}

	/// <summary>
	/// Does what CopyItemsFromCollection does, but without the tag parameters.
	/// </summary>
	internal static unsafe App.Interop.axi* CopyValuesFromCollection(App.Interop.NativeBlock16_31* handle, App.Interop.RecordBlock05* source)
	{
		return CreateRecordBlock05TreeNode((App.Interop.ayb*)handle, *(long*)handle, source);
	}

	internal static unsafe App.Interop.azh* ForwardKeyArg(App.Interop.azh* _Arg)
	{
		return _Arg;
	}

	internal static unsafe App.Interop.RecordBlock05* ForwardValueArg(App.Interop.RecordBlock05* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The allocator is unused. CopyConstructAzhValue builds the copy in place at _Ptr from source.
	/// </summary>
	internal static unsafe void CopyKeyRange(App.Interop.axo* allocator, App.Interop.azh* _Ptr, App.Interop.azh* source)
	{
		CopyConstructAzhValue(_Ptr, source);
	}

	internal static unsafe void AssignEntryPointerAlt(App.Interop.aza** _Obj, App.Interop.aza** source)
	{
		*_Obj = *source;
	}

	internal static unsafe void AssignIteratorPointerAlt(App.Interop.axi** _Obj, App.Interop.axi** source)
	{
		*_Obj = *source;
	}

	/// <summary>
	/// Works like ExchangeIteratorPointer, except that the incoming value is read as void* and cast
	/// to the node type. The caller must make sure it really points at that node type.
	/// </summary>
	internal static unsafe App.Interop.axi* ExchangeIteratorWithVoid(App.Interop.axi** _Val, void** _New_val)
	{
		App.Interop.axi* previous = *_Val;
		*_Val = (App.Interop.axi*)*_New_val;
		return previous;
	}

	internal static unsafe App.Interop.aza* ExchangeEntryWithVoid(App.Interop.aza** _Val, void** _New_val)
	{
		App.Interop.aza* previous = *_Val;
		*_Val = (App.Interop.aza*)*_New_val;
		return previous;
	}

	internal static unsafe void* KeyPointerToVoid(App.Interop.azh* _It)
	{
		return _It;
	}

	internal static unsafe App.Interop.aza** ForwardEntryPointerValue(App.Interop.aza** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void* ValuePointerToVoid(App.Interop.RecordBlock05* _It)
	{
		return _It;
	}

	internal static unsafe App.Interop.axi** ForwardIteratorPointerValue(App.Interop.axi** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Uses the same overflow guard as ComputeBufferBytes24, scaled for 72-byte elements:
	/// 256204778801521550 * 72 = 18446744073709551600.
	/// </summary>
	internal static ulong ComputeBufferBytes72(ulong _Count)
	{
		if (_Count > 256204778801521550uL)
		{
			ThrowVectorTooLong();
		}
		return _Count * 72;
	}

	internal static ulong ComputeBufferBytes48(ulong _Count)
	{
		// The 48-byte form: 384307168202282325 * 48 = 18446744073709551600.
		if (_Count > 384307168202282325uL)
		{
			ThrowVectorTooLong();
		}
		return _Count * 48;
	}

	internal static ulong ComputeBufferBytes40(ulong _Count)
	{
		// The 40-byte form: 461168601842738790 * 40 = 18446744073709551600.
		if (_Count > 461168601842738790uL)
		{
			ThrowVectorTooLong();
		}
		return _Count * 40;
	}

	internal static unsafe App.Interop._One_then_variadic_args_t* ForwardVariadicArgs(App.Interop._One_then_variadic_args_t* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ulong* ForwardCountPointer(ulong* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Exchanges two count values in place.
	/// </summary>
	internal static unsafe void SwapCountValues(ulong* _Left, ulong* _Right)
	{
		ulong left = *_Left;
		*_Left = *_Right;
		*_Right = left;
	}

	/// <summary>
	/// Calls eomCalloc with pSize elements of one byte each, so the result is pSize bytes.
	/// </summary>
	internal static unsafe byte* AllocateZeroedBytes(ulong pSize)
	{
		return (byte*)eomCalloc(pSize, 1uL);
	}

	internal static double GetMaxDoubleValue()
	{
		return double.MaxValue;
	}

	/// <summary>
	/// Drops one reference if the slot holds a pointer, then zeroes the slot in every case. A
	/// second call therefore finds null and releases nothing.
	/// </summary>
	internal static unsafe void ReleaseHandleIfSet(osg.ImagePointerSlot* handle)
	{
		osg.Referenced* referenced = *(osg.Referenced**)handle;
		if (referenced != null)
		{
			ReleaseReference(referenced);
		}
		*(long*)handle = 0L;
	}

	/// <summary>
	/// A placement delete. It must not free place, because that memory was never allocated by the
	/// matching new. The other two overloads differ only in their tag type, which selects the
	/// overload.
	/// </summary>
	internal static unsafe void @delete(void* pointer, void* place, aj.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// A placement new. The size is ignored and the object is built at the address the caller
	/// supplies.
	/// </summary>
	internal static unsafe void* PlacementNew(ulong size, void* _Where, aj.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Returns the pointer stored in the slot. The slot's hold on it is not changed.
	/// </summary>
	internal static unsafe pelvitor.render.IRenderStyleManager* ReadRenderStyleManager(NativeBlock8_102* handle)
	{
		return *(pelvitor.render.IRenderStyleManager**)handle;
	}

	internal static unsafe pelvitor.render.IRenderStyle* ReadRenderStyle(NativeBlock8_100* handle)
	{
		return *(pelvitor.render.IRenderStyle**)handle;
	}

	internal static unsafe pelvitor.render.IRenderStyle** AsRenderStylePointer(NativeBlock8_100* handle)
	{
		return (pelvitor.render.IRenderStyle**)handle;
	}

	internal static unsafe pelvitor.render.IRenderStyle* ReadRenderStyleAlt(NativeBlock8_100* handle)
	{
		return *(pelvitor.render.IRenderStyle**)handle;
	}

	/// <summary>
	/// Zeroes the slot without releasing the object it held. Whoever owned that object must already
	/// have released it.
	/// </summary>
	internal static unsafe NativeBlock8_100* ClearRenderStyleHandle(NativeBlock8_100* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static unsafe OdDbViewport* ReadViewport(NativeWord079* handle)
	{
		return *(OdDbViewport**)handle;
	}

	/// <summary>
	/// The slot is set to null before QueryViewport receives it, along with the first word of
	/// pObject read as a long.
	/// </summary>
	internal static unsafe NativeWord079* AssignViewportFromObject(NativeWord079* handle, OdBaseObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		QueryViewport(handle, *(long*)pObject);
		return handle;
	}

	internal static unsafe App.Interop.NativeString* ForwardCompareHandle(App.Interop.NativeString* handle, App.Interop.NativeString* _Right)
	{
		// Delegates to AssignNativeString and returns its result, which is the handle that was
		// assigned into.
		return AssignNativeString(handle, _Right);
	}

	internal static unsafe void @delete(void* pointer, void* place, al.__clr_placement_new_t tag)
	{
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, al.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe pelvitor.mdl.IDimStyleManager** AsDimStyleManagerPointer(NativeBlock8_049* handle)
	{
		return (pelvitor.mdl.IDimStyleManager**)handle;
	}

	/// <summary>
	/// Moves ownership. The word is copied into handle and pSrc is then zeroed, so only one slot
	/// holds the pointer. If both arguments are the same slot, the zeroing runs last and the result
	/// is null.
	/// </summary>
	internal static unsafe NativeBlock8_049* MoveDimStyleHandle(NativeBlock8_049* handle, NativeBlock8_049* pSrc)
	{
		*(long*)handle = *(long*)pSrc;
		*(long*)pSrc = 0L;
		return handle;
	}

	internal static unsafe NativeBlock8_049* ClearDimStyleHandle(NativeBlock8_049* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static unsafe pelvitor.mdl.IDimStyle* ReadDimStyle2(NativeBlock8_048* handle)
	{
		return *(pelvitor.mdl.IDimStyle**)handle;
	}

	internal static unsafe pelvitor.mdl.IDimStyleManager* ReadDimStyleManager2(NativeBlock8_049* handle)
	{
		return *(pelvitor.mdl.IDimStyleManager**)handle;
	}

	internal static unsafe pelvitor.mdl.IDimStyle* ReadDimStyleAlt(NativeBlock8_048* handle)
	{
		return *(pelvitor.mdl.IDimStyle**)handle;
	}

	/// <summary>
	/// The reactor is not used. This helper clears the entities through the static
	/// DocumentManager.ClearEntities and always returns 0.
	/// </summary>
	internal static unsafe uint ClearDocumentEntities(BriteMex.DocumentReactor* reactor)
	{
		BriteMex.DocumentManager.ClearEntities();
		return 0u;
	}

	internal static unsafe pelvitor.plugin.InsertStream* ReadInsertStream(NativeBlock8_074* handle)
	{
		return *(pelvitor.plugin.InsertStream**)handle;
	}

	internal static unsafe pelvitor.plugin.InsertStream* ReadInsertStreamAlt(NativeBlock8_074* handle)
	{
		return *(pelvitor.plugin.InsertStream**)handle;
	}

	internal static unsafe pelvitor.mdl.ILayer* ReadLayer(NativeBlock8_056* handle)
	{
		return *(pelvitor.mdl.ILayer**)handle;
	}

	internal static unsafe pelvitor.mdl.ILayer** AsLayerPointer(NativeBlock8_056* handle)
	{
		return (pelvitor.mdl.ILayer**)handle;
	}

	internal static unsafe pelvitor.mdl.ILayer* ReadLayerAlt(NativeBlock8_056* handle)
	{
		return *(pelvitor.mdl.ILayer**)handle;
	}

	internal static unsafe NativeBlock8_056* ClearLayerHandle(NativeBlock8_056* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static BriteMex.DocumentManager ReadDocumentManagerHandle(bbh* handle)
	{
		// The slot holds a GCHandle stored as IntPtr. A slot that was never allocated, or that was
		// freed and zeroed, makes GCHandle.FromIntPtr throw InvalidOperationException. A null
		// Target returns null, and a Target of another type throws InvalidCastException.
		GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
		return (BriteMex.DocumentManager)gcHandle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static BriteMex.DocumentManager ReadDocumentManagerHandleAlt(bbh* handle)
	{
		GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
		return (BriteMex.DocumentManager)gcHandle.Target;
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static bbh* WriteDocumentManagerHandle(bbh* handle, BriteMex.DocumentManager t)
	{
		// Replaces the Target of the existing GCHandle. No new handle is allocated, so the slot
		// keeps the same IntPtr.
		GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
		gcHandle.Target = t;
		return handle;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static void FreeDocumentManagerHandle(bbh* handle)
	{
		// Frees the GCHandle and zeroes the slot, so any later read through this slot fails
		// instead of resolving a freed handle. This must happen exactly once for each
		// AllocateDocumentManagerHandle.
		GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Allocates a Normal GCHandle with a null Target and stores it in the slot. This has to run
	/// before any read, write or free of this slot. Whatever the slot held before is overwritten.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static bbh* AllocateDocumentManagerHandle(bbh* handle)
	{
		*(IntPtr*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return handle;
	}

	internal static unsafe pelvitor.plugin.DocumentInsertInformation* ReadInsertInformation(NativeBlock8_071* handle)
	{
		return *(pelvitor.plugin.DocumentInsertInformation**)handle;
	}

	internal static unsafe pelvitor.plugin.DocumentInsertInformation* ReadInsertInformationAlt(NativeBlock8_071* handle)
	{
		return *(pelvitor.plugin.DocumentInsertInformation**)handle;
	}

	internal static unsafe pelvitor.mdl.IDrawable** ReallocateDrawables(pelvitor.mdl.IDrawable** pPtr, ulong pNumElem)
	{
		// Resizes a block of drawable pointers. pNumElem is scaled by 8, the pointer width in this
		// code, so 5 elements need 40 bytes. The possibly moved block is returned, and callers
		// should use it instead of pPtr.
		return (pelvitor.mdl.IDrawable**)eomRealloc(pPtr, pNumElem * 8);
	}

	internal static unsafe void @delete(void* pointer, void* place, bp.__clr_placement_new_t tag)
	{
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, bp.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe pelvitor.pelvitor2xb.IXBasket** AsBasketPointer(NativeBlock8_129* handle)
	{
		return (pelvitor.pelvitor2xb.IXBasket**)handle;
	}

	internal static unsafe NativeBlock8_129* ClearBasketHandle(NativeBlock8_129* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static unsafe brametra.eai.project.IProjectSettings* ReadProjectSettings(ProjectSettingsPointer* handle)
	{
		return *(brametra.eai.project.IProjectSettings**)handle;
	}

	internal static unsafe pelvitor.mdl.IDocumentSummary* ReadDocumentSummary(NativeBlock8_052* handle)
	{
		return *(pelvitor.mdl.IDocumentSummary**)handle;
	}

	internal static unsafe pelvitor.mdl.IDocumentSummary** AsDocumentSummaryPointer(NativeBlock8_052* handle)
	{
		return (pelvitor.mdl.IDocumentSummary**)handle;
	}

	/// <summary>
	/// The second parameter is ignored, and the slot is zeroed without a release.
	/// </summary>
	internal static unsafe NativeBlock8_052* ClearDocumentSummaryHandle(NativeBlock8_052* handle, void* unused)
	{
		*(long*)handle = 0L;
		return handle;
	}

	/// <summary>
	/// Moves the summary pointer the same way MoveDimStyleHandle does, leaving pSrc null.
	/// </summary>
	internal static unsafe NativeBlock8_052* MoveDocumentSummaryHandle(NativeBlock8_052* handle, NativeBlock8_052* pSrc)
	{
		*(long*)handle = *(long*)pSrc;
		*(long*)pSrc = 0L;
		return handle;
	}

	internal static unsafe NativeBlock8_052* ResetDocumentSummaryHandle(NativeBlock8_052* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static unsafe void ResetUserDataContainer(pelvitor.io.GeUserDataContainer* container)
	{
		// The same container address is passed to TidyMutexAllocatorTree under two types, once as
		// the tree and once as its allocator. ResetMapHandle below does the same.
		TidyMutexAllocatorTree((App.Interop.po*)container, (App.Interop.MutexAllocator*)container);
	}

	internal static unsafe void ResetMapHandle(App.Interop.mb* handle)
	{
		TidyMutexAllocatorTree((App.Interop.po*)handle, (App.Interop.MutexAllocator*)handle);
	}

	internal static unsafe BriteMex.GeMatrix ToGeMatrix(osg.Matrixd* pM)
	{
		// Reads all 16 elements in row-major order, from (0,0) through (3,3), and passes them to
		// the GeMatrix constructor in that order. Row 3 column 0 is therefore the 13th argument.
		return new BriteMex.GeMatrix(GetMatrixdElement(pM, 0, 0), GetMatrixdElement(pM, 0, 1), GetMatrixdElement(pM, 0, 2), GetMatrixdElement(pM, 0, 3), GetMatrixdElement(pM, 1, 0), GetMatrixdElement(pM, 1, 1), GetMatrixdElement(pM, 1, 2), GetMatrixdElement(pM, 1, 3), GetMatrixdElement(pM, 2, 0), GetMatrixdElement(pM, 2, 1), GetMatrixdElement(pM, 2, 2), GetMatrixdElement(pM, 2, 3), GetMatrixdElement(pM, 3, 0), GetMatrixdElement(pM, 3, 1), GetMatrixdElement(pM, 3, 2), GetMatrixdElement(pM, 3, 3));
	}

	internal static unsafe pelvitor.mdl.IDocumentInternals* ReadDocumentInternals(NativeBlock8_051* handle)
	{
		return *(pelvitor.mdl.IDocumentInternals**)handle;
	}

	internal static unsafe pelvitor.mdl.IDocumentInternals** AsDocumentInternalsPointer(NativeBlock8_051* handle)
	{
		return (pelvitor.mdl.IDocumentInternals**)handle;
	}

	internal static unsafe NativeBlock8_051* ClearDocumentInternalsHandle(NativeBlock8_051* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static unsafe pelvitor.io.IOffExport* ReadOffExporter(NativeBlock8_035* handle)
	{
		return *(pelvitor.io.IOffExport**)handle;
	}

	internal static unsafe pelvitor.io.IOffExport** AsOffExporterPointer(NativeBlock8_035* handle)
	{
		return (pelvitor.io.IOffExport**)handle;
	}

	/// <summary>
	/// Zeroes the exporter slot and releases nothing. The matching Clear* helpers for the other
	/// exporter types below do the same.
	/// </summary>
	internal static unsafe NativeBlock8_035* ClearOffExporterHandle(NativeBlock8_035* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static unsafe pelvitor.io.IEgmExport* ReadEgmExporter(NativeBlock8_031* handle)
	{
		return *(pelvitor.io.IEgmExport**)handle;
	}

	internal static unsafe pelvitor.io.IEgmExport** AsEgmExporterPointer(NativeBlock8_031* handle)
	{
		return (pelvitor.io.IEgmExport**)handle;
	}

	internal static unsafe NativeBlock8_031* ClearEgmExporterHandle(NativeBlock8_031* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static unsafe pelvitor.io.IObjExport* ReadObjExporter(NativeBlock8_034* handle)
	{
		return *(pelvitor.io.IObjExport**)handle;
	}

	internal static unsafe pelvitor.io.IObjExport** AsObjExporterPointer(NativeBlock8_034* handle)
	{
		return (pelvitor.io.IObjExport**)handle;
	}

	internal static unsafe NativeBlock8_034* ClearObjExporterHandle(NativeBlock8_034* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static unsafe pelvitor.io.IFBXExport* ReadFbxExporter(NativeBlock8_032* handle)
	{
		return *(pelvitor.io.IFBXExport**)handle;
	}

	internal static unsafe pelvitor.io.IFBXExport** AsFbxExporterPointer(NativeBlock8_032* handle)
	{
		return (pelvitor.io.IFBXExport**)handle;
	}

	internal static unsafe NativeBlock8_032* ClearFbxExporterHandle(NativeBlock8_032* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static unsafe pelvitor.io.ISkpExport* ReadSkpExporter(NativeBlock8_037* handle)
	{
		return *(pelvitor.io.ISkpExport**)handle;
	}

	internal static unsafe pelvitor.io.ISkpExport** AsSkpExporterPointer(NativeBlock8_037* handle)
	{
		return (pelvitor.io.ISkpExport**)handle;
	}

	internal static unsafe NativeBlock8_037* ClearSkpExporterHandle(NativeBlock8_037* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static unsafe pelvitor.io.IDaeExport* ReadDaeExporter(NativeBlock8_029* handle)
	{
		return *(pelvitor.io.IDaeExport**)handle;
	}

	internal static unsafe pelvitor.io.IDaeExport** AsDaeExporterPointer(NativeBlock8_029* handle)
	{
		return (pelvitor.io.IDaeExport**)handle;
	}

	internal static unsafe NativeBlock8_029* ClearDaeExporterHandle(NativeBlock8_029* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static unsafe pelvitor.io.I3DSExport* Read3dsExporter(NativeBlock8_028* handle)
	{
		return *(pelvitor.io.I3DSExport**)handle;
	}

	internal static unsafe pelvitor.io.I3DSExport** As3dsExporterPointer(NativeBlock8_028* handle)
	{
		return (pelvitor.io.I3DSExport**)handle;
	}

	internal static unsafe NativeBlock8_028* Clear3dsExporterHandle(NativeBlock8_028* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static unsafe osg.BclHandle* ReadComponentPointer(App.Interop.RecordBlock113* handle)
	{
		return *(osg.BclHandle**)handle;
	}

	internal static unsafe void ReleaseComponentHandle(App.Interop.RecordBlock113* handle)
	{
		// Hands the record to ReleaseComponentReference and does no other work here.
		ReleaseComponentReference(handle);
	}

	internal static unsafe pelvitor.mdl.ILayer** LayerPointerAt(App.Interop.bcu* handle, ulong _Pos)
	{
		// The first word of the handle is the base address of an 8-byte pointer array. Element
		// _Pos lies _Pos * 8 bytes past it, so a base of 0x1000 with _Pos 3 gives 0x1018. The
		// caller must pass a position that lies inside the stored elements.
		return (pelvitor.mdl.ILayer**)((long)(_Pos * 8) + *(long*)handle);
	}

	internal static unsafe void SetLayerPointerAt(App.Interop.bcu* handle, pelvitor.mdl.ILayer** _Val)
	{
		// Forwards to PushBackLayerPointer. No position is involved.
		PushBackLayerPointer(handle, _Val);
	}

	internal static unsafe void ReleaseLayerList(App.Interop.bcu* handle)
	{
		// Forwards to TidyLayerPointerVector.
		TidyLayerPointerVector(handle);
	}

	internal static unsafe pelvitor.IApplicationSettings* ReadApplicationSettings(NativeBlock8_014* handle)
	{
		return *(pelvitor.IApplicationSettings**)handle;
	}

	internal static unsafe pelvitor.IApplicationSettings** AsApplicationSettingsPointer(NativeBlock8_014* handle)
	{
		return (pelvitor.IApplicationSettings**)handle;
	}

	internal static unsafe pelvitor.IApplicationSettings* ReadApplicationSettingsAlt(NativeBlock8_014* handle)
	{
		return *(pelvitor.IApplicationSettings**)handle;
	}

	internal static unsafe NativeBlock8_014* ClearApplicationSettingsHandle(NativeBlock8_014* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static unsafe pelvitor.mdl.ILayerManager* ReadLayerManager(NativeBlock8_057* handle)
	{
		return *(pelvitor.mdl.ILayerManager**)handle;
	}

	internal static unsafe pelvitor.mdl.IMaterialManager* ReadMaterialManager(NativeBlock8_061* handle)
	{
		return *(pelvitor.mdl.IMaterialManager**)handle;
	}

	internal static unsafe pelvitor.mdl.IMaterial* ReadMaterial(NativeBlock8_060* handle)
	{
		return *(pelvitor.mdl.IMaterial**)handle;
	}

	internal static unsafe pelvitor.mdl.IMaterial** AsMaterialPointer(NativeBlock8_060* handle)
	{
		return (pelvitor.mdl.IMaterial**)handle;
	}

	internal static unsafe NativeBlock8_060* ClearMaterialHandle(NativeBlock8_060* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static unsafe pelvitor.io.GeDrawable* ReadDrawable(osg.bcq* handle)
	{
		return *(pelvitor.io.GeDrawable**)handle;
	}

	internal static unsafe pelvitor.io.GeDrawable* ReadDrawableAlt(osg.bcq* handle)
	{
		return *(pelvitor.io.GeDrawable**)handle;
	}

	/// <summary>
	/// Drops the drawable's reference if there is one, then zeroes the slot so that repeated calls
	/// are harmless.
	/// </summary>
	internal static unsafe void ReleaseDrawableHandle(osg.bcq* handle)
	{
		osg.Referenced* referenced = *(osg.Referenced**)handle;
		if (referenced != null)
		{
			ReleaseReference(referenced);
		}
		*(long*)handle = 0L;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static osg.bcq* AssignDrawableHandle(osg.bcq* handle, osg.bcq* rp)
	{
		// Copies the pointer from rp into handle and adds a reference for the new holder. Whatever
		// handle held before is not released, so handle must start empty, as a freshly made slot
		// does.
		osg.Referenced* referenced = *(osg.Referenced**)rp;
		*(osg.Referenced**)handle = referenced;
		if (referenced != null)
		{
			AddReference(referenced);
		}
		return handle;
	}

	internal unsafe static osg.bcq* AssignDrawablePointer(osg.bcq* handle, pelvitor.io.GeDrawable* ptr)
	{
		*(pelvitor.io.GeDrawable**)handle = ptr;
		if (ptr != null)
		{
			AddReference((osg.Referenced*)ptr);
		}
		return handle;
	}

	/// <summary>
	/// Zeroes the slot without touching the reference count.
	/// </summary>
	internal static unsafe osg.bcq* ResetDrawableHandle(osg.bcq* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static unsafe pelvitor.io.GeComponentInstance* ReadComponentInstance(osg.BcpHandle* handle)
	{
		return *(pelvitor.io.GeComponentInstance**)handle;
	}

	internal static unsafe pelvitor.io.GeComponentInstance* ReadComponentInstanceAlt(osg.BcpHandle* handle)
	{
		return *(pelvitor.io.GeComponentInstance**)handle;
	}

	/// <summary>
	/// Releases the instance and zeroes the slot, following the same pattern as
	/// ReleaseDrawableHandle.
	/// </summary>
	internal static unsafe void ReleaseComponentInstanceHandle(osg.BcpHandle* handle)
	{
		osg.Referenced* referenced = *(osg.Referenced**)handle;
		if (referenced != null)
		{
			ReleaseReference(referenced);
		}
		*(long*)handle = 0L;
	}

	internal unsafe static osg.BcpHandle* AssignComponentInstance(osg.BcpHandle* handle, pelvitor.io.GeComponentInstance* ptr)
	{
		*(pelvitor.io.GeComponentInstance**)handle = ptr;
		if (ptr != null)
		{
			AddReference((osg.Referenced*)ptr);
		}
		return handle;
	}

	/// <summary>
	/// The handle is ignored, and the value is a constant. GetEightByteSize and GetTwelveByteSize
	/// work the same way.
	/// </summary>
	internal static unsafe uint GetFourByteSize(osg.bca* handle)
	{
		return 4u;
	}

	internal static unsafe uint GetEightByteSize(osg.bbz* handle)
	{
		return 8u;
	}

	internal static unsafe uint GetTwelveByteSize(osg.bby* handle)
	{
		return 12u;
	}

	internal static unsafe void ClearCollectionHandle(App.Interop.ItemViewBase* handle)
	{
		// Only orphans the collection's iterators. The container proxy stays in place.
		OrphanCollectionIterators(handle);
	}

	internal static unsafe void AssignCollectionValue(App.Interop.ItemViewBase* handle, osg.BckHandle* _Val)
	{
		// Forwards to PushBackCollectionReference with the referenced value.
		PushBackCollectionReference(handle, _Val);
	}

	internal static unsafe void ReleaseCollectionProxy(App.Interop.ItemViewBase* handle)
	{
		// Iterators are orphaned first, while the proxy can still be reached through the slot.
		// Then the proxy is read, the slot is zeroed and the 16-byte proxy is freed. Reversing the
		// first two steps would leave OrphanCollectionIterators with a null slot.
		OrphanCollectionIterators(handle);
		App.Interop._Container_proxy* proxy = *(App.Interop._Container_proxy**)handle;
		*(long*)handle = 0L;
		@delete(proxy, 16uL);
	}

	internal static unsafe void ClearSetHandle(App.Interop.NodeViewB* handle)
	{
		OrphanSetIterators(handle);
	}

	internal static unsafe void AssignSetValue(App.Interop.NodeViewB* handle, osg.BcjHandle* _Val)
	{
		PushBackSetReference(handle, _Val);
	}

	internal static unsafe void ReleaseSetProxy(App.Interop.NodeViewB* handle)
	{
		// Uses the same orphan, detach and free order as ReleaseCollectionProxy, here for the set
		// proxy.
		OrphanSetIterators(handle);
		App.Interop._Container_proxy* proxy = *(App.Interop._Container_proxy**)handle;
		*(long*)handle = 0L;
		@delete(proxy, 16uL);
	}

	internal static unsafe void ClearMapHandle(App.Interop.NodeViewD* handle)
	{
		OrphanMapIterators(handle);
	}

	internal static unsafe void AssignMapValue(App.Interop.NodeViewD* handle, osg.BciHandle* _Val)
	{
		PushBackMapReference(handle, _Val);
	}

	internal static unsafe void ReleaseMapProxy(App.Interop.NodeViewD* handle)
	{
		// Uses the same order for the map proxy.
		OrphanMapIterators(handle);
		App.Interop._Container_proxy* proxy = *(App.Interop._Container_proxy**)handle;
		*(long*)handle = 0L;
		@delete(proxy, 16uL);
	}

	internal static unsafe void ClearListHandle(App.Interop.NodeViewF* handle)
	{
		OrphanListIterators(handle);
	}

	internal static unsafe void ReleaseListProxy(App.Interop.NodeViewF* handle)
	{
		// Uses the same order for the list proxy.
		OrphanListIterators(handle);
		App.Interop._Container_proxy* proxy = *(App.Interop._Container_proxy**)handle;
		*(long*)handle = 0L;
		@delete(proxy, 16uL);
	}

	internal static unsafe void AssignListValue(App.Interop.NodeViewF* handle, osg.BclHandle* _Val)
	{
		PushBackListReference(handle, _Val);
	}

	internal static unsafe pelvitor.io.GePoints* ReadPointsHandle(osg.BcmHandle* handle)
	{
		return *(pelvitor.io.GePoints**)handle;
	}

	internal static unsafe pelvitor.io.GePoints* ReadPointsHandleAlt(osg.BcmHandle* handle)
	{
		return *(pelvitor.io.GePoints**)handle;
	}

	internal static unsafe void ReleasePointsHandle(osg.BcmHandle* handle)
	{
		// Releases the points object and zeroes the slot, so repeated calls find null.
		osg.Referenced* referenced = *(osg.Referenced**)handle;
		if (referenced != null)
		{
			ReleaseReference(referenced);
		}
		*(long*)handle = 0L;
	}

	internal unsafe static osg.BcmHandle* AssignPointsHandle(osg.BcmHandle* handle, pelvitor.io.GePoints* ptr)
	{
		*(pelvitor.io.GePoints**)handle = ptr;
		if (ptr != null)
		{
			AddReference((osg.Referenced*)ptr);
		}
		return handle;
	}

	internal static unsafe pelvitor.io.GeMesh* ReadMeshHandle(osg.BcoHandle* handle)
	{
		return *(pelvitor.io.GeMesh**)handle;
	}

	internal static unsafe pelvitor.io.GeMesh* ReadMeshHandleAlt(osg.BcoHandle* handle)
	{
		return *(pelvitor.io.GeMesh**)handle;
	}

	internal static unsafe void ReleaseMeshHandle(osg.BcoHandle* handle)
	{
		osg.Referenced* referenced = *(osg.Referenced**)handle;
		if (referenced != null)
		{
			ReleaseReference(referenced);
		}
		*(long*)handle = 0L;
	}

	internal unsafe static osg.BcoHandle* AssignMeshHandle(osg.BcoHandle* handle, pelvitor.io.GeMesh* ptr)
	{
		*(pelvitor.io.GeMesh**)handle = ptr;
		if (ptr != null)
		{
			AddReference((osg.Referenced*)ptr);
		}
		return handle;
	}

	internal static unsafe pelvitor.io.GePolylines* ReadPolylinesHandle(osg.BcnHandle* handle)
	{
		return *(pelvitor.io.GePolylines**)handle;
	}

	internal static unsafe pelvitor.io.GePolylines* ReadPolylinesHandleAlt(osg.BcnHandle* handle)
	{
		return *(pelvitor.io.GePolylines**)handle;
	}

	internal static unsafe void ReleasePolylinesHandle(osg.BcnHandle* handle)
	{
		osg.Referenced* referenced = *(osg.Referenced**)handle;
		if (referenced != null)
		{
			ReleaseReference(referenced);
		}
		*(long*)handle = 0L;
	}

	internal unsafe static osg.BcnHandle* AssignPolylinesHandle(osg.BcnHandle* handle, pelvitor.io.GePolylines* ptr)
	{
		*(pelvitor.io.GePolylines**)handle = ptr;
		if (ptr != null)
		{
			AddReference((osg.Referenced*)ptr);
		}
		return handle;
	}

	internal static unsafe pelvitor.mdl.VisibilityContext** VisibilityContextAt(App.Interop.bcd* handle, ulong _Pos)
	{
		// Uses the same 8-byte indexing as LayerPointerAt, from the base address in the first
		// word.
		return (pelvitor.mdl.VisibilityContext**)((long)(_Pos * 8) + *(long*)handle);
	}

	internal static unsafe void SetVisibilityContextAt(App.Interop.bcd* handle, pelvitor.mdl.VisibilityContext** _Val)
	{
		// Forwards to PushBackVisibilityContextPointer.
		PushBackVisibilityContextPointer(handle, _Val);
	}

	internal static unsafe void ReleaseVisibilityList(App.Interop.bcd* handle)
	{
		TidyVisibilityContextVector(handle);
	}

	internal static unsafe pelvitor.io.GeComponent* ReadComponent(osg.BclHandle* handle)
	{
		return *(pelvitor.io.GeComponent**)handle;
	}

	internal static unsafe pelvitor.io.GeComponent* ReadComponentAlt(osg.BclHandle* handle)
	{
		return *(pelvitor.io.GeComponent**)handle;
	}

	internal static unsafe osg.BclHandle* AssignComponentHandle(osg.BclHandle* handle, osg.BclHandle* rp)
	{
		osg.Referenced* current = *(osg.Referenced**)handle;
		osg.Referenced* next = *(osg.Referenced**)rp;
		// Does nothing when both slots already hold the same pointer, including self-assignment,
		// so the count cannot drop to zero and free the object mid-assignment. Otherwise the new
		// pointer is stored and referenced before the old one is released, so the slot never
		// points at an object that has already been released.
		if (current != next)
		{
			pelvitor.io.GeComponent* previous = (pelvitor.io.GeComponent*)current;
			*(osg.Referenced**)handle = next;
			if (next != null)
			{
				AddReference(next);
			}
			if (previous != null)
			{
				ReleaseReference((osg.Referenced*)previous);
			}
		}
		return handle;
	}

	internal static unsafe void ReleaseComponentProxy(osg.BclHandle* handle)
	{
		// Releases the component and zeroes the slot.
		osg.Referenced* referenced = *(osg.Referenced**)handle;
		if (referenced != null)
		{
			ReleaseReference(referenced);
		}
		*(long*)handle = 0L;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static osg.BclHandle* AssignComponentHandleFromRef(osg.BclHandle* handle, osg.BclHandle* rp)
	{
		// A copy into an empty slot: the new pointer gains a reference and nothing held before is
		// released.
		osg.Referenced* referenced = *(osg.Referenced**)rp;
		*(osg.Referenced**)handle = referenced;
		if (referenced != null)
		{
			AddReference(referenced);
		}
		return handle;
	}

	internal unsafe static osg.BclHandle* AssignComponentPointer(osg.BclHandle* handle, pelvitor.io.GeComponent* ptr)
	{
		*(pelvitor.io.GeComponent**)handle = ptr;
		if (ptr != null)
		{
			AddReference((osg.Referenced*)ptr);
		}
		return handle;
	}

	internal static unsafe osg.BclHandle* ResetComponentHandle(osg.BclHandle* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static unsafe osg.BcpHandle* ComponentPointerAt(App.Interop.RecordBlock114* handle, ulong _Pos)
	{
		// Returns the address of the element at _Pos in an 8-byte array whose base is the first
		// word of the record, for example base + 16 when _Pos is 2.
		return (osg.BcpHandle*)((long)(_Pos * 8) + *(long*)handle);
	}

	internal static unsafe void SetComponentPointerAt(App.Interop.RecordBlock114* handle, osg.BcpHandle* _Val)
	{
		// Forwards to PushBackComponentPointer.
		PushBackComponentPointer(handle, _Val);
	}
}
