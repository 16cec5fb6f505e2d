/*
 * Static helpers that bridge managed code and native object layouts by treating each native holder
 * as raw memory whose first 8 bytes hold a pointer. Most members read that pointer, return the
 * address of the slot so a callee can write into it, or zero it. Move helpers copy the pointer to
 * a target and zero the source. Allocation helpers pick `AllocateBigBlock`, `@new` or null by byte
 * size, and string helpers convert element counts to byte counts. A managed `IAppManager` is held
 * through a `GCHandle` stored in a native holder, used in the order allocate, set, read, free; two
 * switches translate managed article enums into basket enums.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using App.Core;
using App.Interop;
using BriteMex.Articles;

internal partial class Module1
{
	/// <summary>
	/// Overwrites the first pointer-sized field of the holder with `source` and returns the holder
	/// so calls can be chained; no reference count is touched here, so the caller decides who owns
	/// the previous and the new object.
	/// </summary>
	internal static unsafe OdBaseObjectPtr* SetObjectPointer(OdBaseObjectPtr* holder, OdRxObject* source)
	{
		*(OdRxObject**)holder = source;
		return holder;
	}

	/// <summary>
	/// Reads the object pointer stored in the holder's first 8 bytes; the holder keeps its value.
	/// </summary>
	internal static unsafe OdRxObject* GetObjectPointer(OdRxObjectPtr* holder)
	{
		return *(OdRxObject**)holder;
	}

	/// <summary>
	/// Returns the first pointer-sized field of the grip data, read as an untyped pointer.
	/// </summary>
	internal static unsafe void* GetGripDataPointer(OdDbGripData* gripData)
	{
		return *(void**)gripData;
	}

	/// <summary>
	/// Reports false for every mapping without reading it.
	/// </summary>
	internal static unsafe bool IsMappingEmpty(brametra.dwg.TextureMapping* mapping)
	{
		return false;
	}

	/// <summary>
	/// Returns the holder unchanged; the tag is only used to pick this overload and is not read.
	/// </summary>
	internal static unsafe boost.optional_ns.in_place_init_t* InitInPlace(
		boost.optional_ns.in_place_init_t* holder,
		boost.optional_ns.in_place_init_t.init_tag tag)
	{
		return holder;
	}

	internal static unsafe boost.optional_ns.in_place_init_if_t* InitInPlaceIf(
		boost.optional_ns.in_place_init_if_t* holder,
		boost.optional_ns.in_place_init_if_t.init_tag tag)
	{
		return holder;
	}

	/// <summary>
	/// Empties the container by handing it to `TidyObjectIdVector`, which does the actual work.
	/// </summary>
	internal static unsafe void ClearContainer(RecordBlock54* container)
	{
		TidyObjectIdVector(container);
	}

	internal static unsafe pelvitor.action.IActionManager* GetActionManager(NativeBlock8_015* holder)
	{
		return *(pelvitor.action.IActionManager**)holder;
	}

	/// <summary>
	/// Copies the 8-byte data pointer from `source` into `target`, then passes the reference-count
	/// header to `ReleaseSharedArrayBuffer`. The header is found by stepping 16 bytes back from the
	/// data pointer, so a data pointer of 1000 gives a header at 984. The target is written before
	/// the release call, and that call is made on the value that was just copied in.
	/// </summary>
	internal static unsafe NativeHandle* AssignRefCounted(NativeHandle* target, NativeHandle* source)
	{
		long data = *(long*)source;
		*(long*)target = data;
		// The 16-byte step must match `GetRefCountBuffer`, which finds the same header from a
		// holder.
		ReleaseSharedArrayBuffer((OdRefCounter*)(data - 16L));
		return target;
	}

	/// <summary>
	/// Hands the buffer to `ReleaseSharedArrayBuffer` as a reference-count header, without any
	/// offset, so `buffer` must already point at the header.
	/// </summary>
	internal static unsafe void ReleaseBuffer(NativeHandle.Buffer* buffer)
	{
		ReleaseSharedArrayBuffer((OdRefCounter*)buffer);
	}

	internal static unsafe OdGiMaterialTexture* GetMaterialTexture(NativeWord106* holder)
	{
		return *(OdGiMaterialTexture**)holder;
	}

	internal static unsafe OdGiVariant* GetGiVariant(NativeWord121* holder)
	{
		return *(OdGiVariant**)holder;
	}

	/// <summary>
	/// Finds the header the same way as `AssignRefCounted`: it reads the data pointer stored in the
	/// holder and subtracts 16, so stored data at 2048 gives a header at 2032.
	/// </summary>
	internal static unsafe NativeHandle.Buffer* GetRefCountBuffer(NativeHandle* holder)
	{
		return (NativeHandle.Buffer*)(*(long*)holder - 16L);
	}

	internal static unsafe void DisposeStubs(OdDbStub** objects, uint numObjects)
	{
	}

	internal static unsafe OdRxModule* GetRxModule(RxModulePointer* holder)
	{
		return *(OdRxModule**)holder;
	}

	internal static unsafe OdRxDictionary* GetRxDictionary(NativeWord138* holder)
	{
		return *(OdRxDictionary**)holder;
	}

	internal static unsafe OdResBuf* GetResBuf(NativeWord136* holder)
	{
		return *(OdResBuf**)holder;
	}

	internal static unsafe OdStreamBuf* GetStreamBuf(StreamBufPointer* holder)
	{
		return *(OdStreamBuf**)holder;
	}

	/// <summary>
	/// Reinterprets both errors as their `OdError` base so `AssignError` copies the shared part,
	/// then returns the target for chaining.
	/// </summary>
	internal static unsafe OdError_InvalidIndex* AssignInvalidIndexError(OdError_InvalidIndex* target, OdError_InvalidIndex* source)
	{
		AssignError((OdError*)target, (OdError*)source);
		return target;
	}

	/// <summary>
	/// Treats the start of the container as its allocator by a plain pointer cast, with no offset.
	/// </summary>
	internal static unsafe RecordAllocator* AsQueueBase(RecordBlock54* container)
	{
		return (RecordAllocator*)container;
	}

	internal static unsafe void FillObjectIdRange(RecordBlock54* container, OdDbObjectId* first, OdDbObjectId* last)
	{
	}

	/// <summary>
	/// Same zero-offset cast as `AsQueueBase`, applied to an allocator source.
	/// </summary>
	internal static unsafe RecordAllocator* AsRecordAllocator(RecordAllocatorSource* source)
	{
		return (RecordAllocator*)source;
	}

	/// <summary>
	/// Runs the matrix cleanup through `DestroyMatrixdValue` without freeing the matrix memory.
	/// </summary>
	internal static unsafe void DestroyMatrix(osg.Matrixd* matrix)
	{
		DestroyMatrixdValue(matrix);
	}

	internal static unsafe void DestroyObjectIdRange(OdDbObjectId* first, OdDbObjectId* last, RecordAllocator* allocator)
	{
	}

	internal static unsafe RecordAllocator* GetRecordAllocator(RecordAllocator* allocator)
	{
		return allocator;
	}

	internal static unsafe ForwardedValue* ForwardValue(ForwardedValue* value)
	{
		return value;
	}

	/// <summary>
	/// Delegates the element copy to `AssignMatrixd`; the target must already be a valid matrix.
	/// </summary>
	internal static unsafe void AssignMatrix(osg.Matrixd* target, osg.Matrixd* source)
	{
		AssignMatrixd(target, source);
	}

	internal static unsafe osg.Matrixd* ForwardMatrix(osg.Matrixd* matrix)
	{
		return matrix;
	}

	internal static unsafe NativeSlot* AssignSlot(NativeSlot* target, NativeSlot* source)
	{
		return target;
	}

	internal static unsafe void* GetMatrixAddress(osg.Matrixd* matrix)
	{
		return matrix;
	}

	internal static unsafe osg.Matrixd* PassMatrix(osg.Matrixd* matrix)
	{
		return matrix;
	}

	/// <summary>
	/// Runs the matrix cleanup first, then frees the 128-byte block only when the low bit of
	/// `flags` is set. With flags 1 the memory is released; with flags 0 it stays owned by whoever
	/// placed the matrix. The pointer is returned either way, so after a freeing call the caller
	/// must not dereference it.
	/// </summary>
	internal static unsafe void* DeleteMatrix(osg.Matrixd* matrix, uint flags)
	{
		DestroyMatrixdValue(matrix);
		if ((flags & 1u) != 0u)
		{
			delete(matrix, 128ul);
		}
		return matrix;
	}

	internal static unsafe _Nontrivial_dummy_type* GetDummy(_Nontrivial_dummy_type* dummy)
	{
		return dummy;
	}

	internal static unsafe StdVqAllocator* GetCharAllocator(StdVqAllocator* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// `count` is in characters; each `char` is 2 bytes, so 5 characters move 10 bytes. `memmove`
	/// is used so that overlapping source and destination ranges are copied correctly.
	/// </summary>
	internal static unsafe char* MoveChars(char* destination, char* source, ulong count)
	{
		memmove(destination, source, count * 2ul);
		return destination;
	}

	/// <summary>
	/// Reports `long.MaxValue` as the largest string size, whatever the allocator.
	/// </summary>
	internal static unsafe ulong GetMaxStringSize(StdVqAllocator* allocator)
	{
		return 9223372036854775807ul;
	}

	internal static unsafe StdVqAllocator* GetCharAllocatorFromHolder(CharStringAllocatorHolder* holder)
	{
		return (StdVqAllocator*)holder;
	}

	internal static unsafe StdVqAllocator* GetCharAllocatorFromString(CharStringValue* value)
	{
		return (StdVqAllocator*)value;
	}

	/// <summary>
	/// Reports one less than `long.MaxValue`, whatever the string.
	/// </summary>
	internal static unsafe ulong GetMaxCharStringLength(CharStringValue* value)
	{
		return 9223372036854775806ul;
	}

	/// <summary>
	/// Counts above `long.MaxValue` are rejected through `ThrowVectorTooLong` before the multiply.
	/// The guard keeps the doubled value inside `ulong`: the largest count allowed,
	/// 9223372036854775807, gives 18446744073709551614 bytes. A count of 3 gives 6.
	/// </summary>
	internal static ulong ComputeByteCount(ulong count)
	{
		if (count > 9223372036854775807ul)
		{
			ThrowVectorTooLong();
		}
		return count * 2ul;
	}

	internal static unsafe char* AllocateCharBuffer(StdVqAllocator* allocator, ulong count)
	{
		if (count > 9223372036854775807ul)
		{
			ThrowVectorTooLong();
		}
		ulong byteCount = count * 2ul;
		void* buffer;
		if (byteCount >= 4096ul)
		{
			buffer = AllocateBigBlock(byteCount);
		}
		else if (byteCount != 0ul)
		{
			buffer = @new(byteCount);
		}
		else
		{
			buffer = null;
		}
		return (char*)buffer;
	}

	internal static unsafe char* PassCharPointer(char* pointer)
	{
		return pointer;
	}

	internal static unsafe char** ForwardCharPointer(char** pointer)
	{
		return pointer;
	}

	/// <summary>
	/// Copies the pointer value, not the characters it points to, so both slots then refer to the
	/// same buffer.
	/// </summary>
	internal static unsafe void AssignCharPointer(char** target, char** source)
	{
		*target = *source;
	}

	internal static unsafe StdVqAllocator* ForwardCharAllocator(StdVqAllocator* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// Zeroes only the first 8 bytes of the buffer, which leaves the stored pointer or leading
	/// content empty; any later bytes are left as they were.
	/// </summary>
	internal static unsafe CharStringStorage.Buffer* InitCharStringBuffer(CharStringStorage.Buffer* buffer)
	{
		*(long*)buffer = 0L;
		return buffer;
	}

	internal static unsafe StdVqAllocator* PassCharAllocator(StdVqAllocator* allocator)
	{
		return allocator;
	}

	internal static unsafe CharStringStorage* GetCharStringStorage(CharStringStorage* storage)
	{
		return storage;
	}

	internal static unsafe CharStringStorage* PassCharStringStorage(CharStringStorage* storage)
	{
		return storage;
	}

	internal static unsafe void* GetCharPointerAddress(char** pointer)
	{
		return pointer;
	}

	internal static unsafe char** PassCharPointerAddress(char** pointer)
	{
		return pointer;
	}

	internal static unsafe char** ForwardCharPointerAddress(char** pointer)
	{
		return pointer;
	}

	internal static unsafe void AssignCharPointerFrom(char** target, char** source)
	{
		*target = *source;
	}

	internal static unsafe void SwapStringBuffers(CharStringValue* value, CharStringValue* other)
	{
	}

	internal static unsafe void DestroyCharStringBuffer(CharStringStorage.Buffer* buffer)
	{
	}

	internal static unsafe void DestroyCharStringStorage(CharStringStorage* storage)
	{
	}

	internal static unsafe void DestroyCharAllocatorHolder(CharStringAllocatorHolder* holder)
	{
	}

	internal static unsafe StdVqAllocator* GetHolderCharAllocator(CharStringAllocatorHolder* holder)
	{
		return (StdVqAllocator*)holder;
	}

	internal static unsafe StdVqAllocator* GetStringCharAllocator(CharStringValue* value)
	{
		return (StdVqAllocator*)value;
	}

	internal static unsafe void DestroyCharPointer(char** pointer)
	{
	}

	/// <summary>
	/// Copies one UTF-16 code unit from `source` to `target`.
	/// </summary>
	internal static unsafe void AssignChar(char* target, char* source)
	{
		*target = *source;
	}

	internal static unsafe void AllocateProxy(_Container_base0* container, _Fake_allocator* allocator)
	{
	}

	internal static unsafe void SwapProxy(_Container_base0* container, _Container_base0* other)
	{
	}

	internal static unsafe SByteAllocator* ForwardSByteAllocator(SByteAllocator* allocator)
	{
		return allocator;
	}

	internal static unsafe SByteAllocator* CopySByteAllocator(SByteAllocator* target, SByteAllocator* source)
	{
		return target;
	}

	/// <summary>
	/// Same 8-byte zeroing as `InitCharStringBuffer`, for the byte-string buffer.
	/// </summary>
	internal static unsafe SByteStringStorage.Buffer* InitSByteStringBuffer(SByteStringStorage.Buffer* buffer)
	{
		*(long*)buffer = 0L;
		return buffer;
	}

	internal static unsafe _Fake_proxy_ptr_impl* InitFakeProxy(_Fake_proxy_ptr_impl* proxy, _Fake_allocator* allocator, _Container_base0* container)
	{
		return proxy;
	}

	internal static unsafe void ReleaseFakeProxy(_Fake_proxy_ptr_impl* proxy)
	{
	}

	internal static unsafe void DestroySByteStringBuffer(SByteStringStorage.Buffer* buffer)
	{
	}

	internal static unsafe void DestroySByteStringStorage(SByteStringStorage* storage)
	{
	}

	internal static unsafe void DestroySByteAllocatorHolder(SByteAllocatorHolder* holder)
	{
	}

	internal static unsafe void DestroySBytePointer(sbyte** pointer)
	{
	}

	/// <summary>
	/// Reports `ulong.MaxValue` as the largest allocation, whatever the allocator.
	/// </summary>
	internal static unsafe ulong GetMaxAllocSize(SByteAllocator* allocator)
	{
		return ulong.MaxValue;
	}

	internal static unsafe SByteAllocator* GetSByteAllocatorFromHolder(SByteAllocatorHolder* holder)
	{
		return (SByteAllocator*)holder;
	}

	internal static unsafe SByteAllocator* GetSByteAllocatorFromString(NativeString* value)
	{
		return (SByteAllocator*)value;
	}

	/// <summary>
	/// Returns the pointer to the larger value, not the value itself. On a tie `left` is returned,
	/// so with both values 5 the result is `left`.
	/// </summary>
	internal static unsafe ulong* MaxULongPointer(ulong* left, ulong* right)
	{
		ulong* result;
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
	/// Returns the pointer to the smaller value. The test is `*right &gt;= *left`, so a tie also
	/// returns `left`: left 7 and right 7 give `left`, while left 9 and right 4 give `right`.
	/// </summary>
	internal static unsafe ulong* MinULongPointer(ulong* left, ulong* right)
	{
		ulong* result;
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

	internal static long GetMaxLong()
	{
		return long.MaxValue;
	}

	internal static unsafe ulong GetMaxNativeStringSize(NativeString* value)
	{
		return 9223372036854775807ul;
	}

	internal static unsafe SByteAllocator* GetHolderSByteAllocator(SByteAllocatorHolder* holder)
	{
		return (SByteAllocator*)holder;
	}

	internal static unsafe SByteAllocator* GetStringSByteAllocator(NativeString* value)
	{
		return (SByteAllocator*)value;
	}

	internal static unsafe void* AllocateBytes(ulong bytes)
	{
		return @new(bytes);
	}

	internal static unsafe void* AllocateBytesOrNull(ulong bytes)
	{
		if (bytes >= 4096ul)
		{
			return AllocateBigBlock(bytes);
		}
		if (bytes != 0ul)
		{
			return @new(bytes);
		}
		return null;
	}

	/// <summary>
	/// An `sbyte` is one byte, so the element count is already the byte count.
	/// </summary>
	internal static ulong GetSByteByteCount(ulong count)
	{
		return count;
	}

	internal static unsafe sbyte* AllocateSByteBuffer(SByteAllocator* allocator, ulong count)
	{
		void* buffer;
		if (count >= 4096ul)
		{
			buffer = AllocateBigBlock(count);
		}
		else if (count != 0ul)
		{
			buffer = @new(count);
		}
		else
		{
			buffer = null;
		}
		return (sbyte*)buffer;
	}

	internal static unsafe void OrphanIterators(_Container_base0* container)
	{
	}

	internal static unsafe void AssignSByte(sbyte* target, sbyte* source)
	{
		*target = *source;
	}

	/// <summary>
	/// Returns the caller-supplied address unchanged; no memory is obtained and `size` is not read,
	/// so the caller owns `where` and must make it large enough.
	/// </summary>
	internal static unsafe void* PlacementNew(ulong size, void* where)
	{
		return where;
	}

	internal static unsafe void* GetSBytePointerAddress(sbyte** pointer)
	{
		return pointer;
	}

	internal static unsafe sbyte** PassSBytePointerAddress(sbyte** pointer)
	{
		return pointer;
	}

	internal static unsafe sbyte** ForwardSBytePointerAddress(sbyte** pointer)
	{
		return pointer;
	}

	/// <summary>
	/// Copies the pointer value only, leaving both slots pointing at the same bytes.
	/// </summary>
	internal static unsafe void AssignSBytePointer(sbyte** target, sbyte** source)
	{
		*target = *source;
	}

	internal static unsafe sbyte* PassSBytePointer(sbyte* pointer)
	{
		return pointer;
	}

	internal static unsafe void PlacementDelete(void* memory, void* where, PlacementScope1.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Tag overload of `PlacementNew`; `where` is returned unchanged and nothing is allocated.
	/// </summary>
	internal static unsafe void* PlacementNew(ulong size, void* where, PlacementScope1.__clr_placement_new_t tag)
	{
		return where;
	}

	internal static unsafe pelvitor.IAppMessenger* GetAppMessenger(NativeBlock8_012* holder)
	{
		return *(pelvitor.IAppMessenger**)holder;
	}

	/// <summary>
	/// Returns the address of the holder's pointer slot so a callee can store a new string pointer
	/// into it.
	/// </summary>
	internal static unsafe sbyte** GetSBytePointerSlot(SBytePointerHolder* holder)
	{
		return (sbyte**)holder;
	}

	internal static unsafe sbyte* GetSBytePointer(SBytePointerHolder* holder)
	{
		return *(sbyte**)holder;
	}

	/// <summary>
	/// Frees the stored string with `eomFree`. The holder still contains the old pointer
	/// afterwards, so it must be reset or discarded before any further use.
	/// </summary>
	internal static unsafe void FreeNativeString(SBytePointerHolder* holder)
	{
		eomFree(*(sbyte**)holder);
	}

	/// <summary>
	/// Writes a null pointer into the holder so it starts empty.
	/// </summary>
	internal static unsafe SBytePointerHolder* InitSBytePointerHolder(SBytePointerHolder* holder)
	{
		*(long*)holder = 0L;
		return holder;
	}

	internal static unsafe pelvitor.events.IEventDispatcher* GetEventDispatcher(NativeBlock8_017* holder)
	{
		return *(pelvitor.events.IEventDispatcher**)holder;
	}

	/// <summary>
	/// Exposes the slot itself as an out parameter, so a native call can write the dispatcher
	/// pointer straight into the holder.
	/// </summary>
	internal static unsafe pelvitor.events.IEventDispatcher** GetEventDispatcherSlot(NativeBlock8_017* holder)
	{
		return (pelvitor.events.IEventDispatcher**)holder;
	}

	/// <summary>
	/// Clears the dispatcher slot to null.
	/// </summary>
	internal static unsafe NativeBlock8_017* InitEventDispatcherPointer(NativeBlock8_017* holder)
	{
		*(long*)holder = 0L;
		return holder;
	}

	/// <summary>
	/// The holder's first 8 bytes store a `GCHandle` as an `IntPtr`. This converts it back and
	/// casts the target to `IAppManager`. The holder must have been filled by `AllocGCHandle` and
	/// not yet passed to `FreeGCHandle`. A null target yields null, and a target of another type
	/// makes the cast throw `InvalidCastException`.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe BriteMex.IAppManager GetManagedAppManager(AppManagerHandle* holder)
	{
		IntPtr handlePointer = new IntPtr(*(long*)holder);
		GCHandle handle = (GCHandle)handlePointer;
		return (BriteMex.IAppManager)handle.Target;
	}

	/// <summary>
	/// Same read path as `GetManagedAppManager`: it rebuilds the handle from the stored 8 bytes and
	/// returns its target cast to `IAppManager`.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe BriteMex.IAppManager GetAppManagerTarget(AppManagerHandle* holder)
	{
		IntPtr handlePointer = new IntPtr(*(long*)holder);
		GCHandle handle = (GCHandle)handlePointer;
		return (BriteMex.IAppManager)handle.Target;
	}

	/// <summary>
	/// Replaces the target of the existing handle rather than allocating a new one. The 8 bytes in
	/// the holder stay the same, so any native code that already copied them still reaches the new
	/// manager.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe AppManagerHandle* SetAppManager(AppManagerHandle* holder, BriteMex.IAppManager appManager)
	{
		IntPtr handlePointer = new IntPtr(*(long*)holder);
		GCHandle handle = (GCHandle)handlePointer;
		handle.Target = appManager;
		return holder;
	}

	/// <summary>
	/// Frees the handle and then writes zero into the holder, so the slot no longer carries the
	/// freed handle value. Calling it again on the zeroed holder would convert a zero pointer back
	/// into a handle.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeGCHandle(AppManagerHandle* holder)
	{
		IntPtr handlePointer = new IntPtr(*(long*)holder);
		GCHandle handle = (GCHandle)handlePointer;
		handle.Free();
		*(long*)holder = 0L;
	}

	/// <summary>
	/// Allocates a normal handle whose target is null and stores it in the holder; `SetAppManager`
	/// fills in the target later. Each call creates a new handle, so calling it twice on one holder
	/// without `FreeGCHandle` loses the first handle.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe AppManagerHandle* AllocGCHandle(AppManagerHandle* holder)
	{
		IntPtr handlePointer = (IntPtr)GCHandle.Alloc(null);
		*(long*)holder = (long)handlePointer;
		return holder;
	}

	internal static unsafe pelvitor.IApplication* GetApplication(NativeBlock8_013* holder)
	{
		return *(pelvitor.IApplication**)holder;
	}

	internal static unsafe pelvitor.IApplication* GetApplicationPointer(NativeBlock8_013* holder)
	{
		return *(pelvitor.IApplication**)holder;
	}

	/// <summary>
	/// Delegates the comparison of the native string with the byte string to `IsNativeStringEqual`.
	/// </summary>
	internal static unsafe bool CompareStdQzEqual(NativeString* left, sbyte* right)
	{
		return IsNativeStringEqual(left, right);
	}

	/// <summary>
	/// Treats the counter's first 4 bytes as an `int` and increments it atomically, returning the
	/// call's result reinterpreted as unsigned.
	/// </summary>
	internal static unsafe uint IncrementRefCount(pelvitor.EomReferenceCounter* counter)
	{
		return (uint)eprAtomicIncrement((int*)counter);
	}

	/// <summary>
	/// Atomic counterpart of `IncrementRefCount` on the same 32-bit field.
	/// </summary>
	internal static unsafe uint DecrementRefCount(pelvitor.EomReferenceCounter* counter)
	{
		return (uint)eprAtomicDecrement((int*)counter);
	}

	/// <summary>
	/// Converts in two steps: `GetNativeStringOfXString` takes the native string held inside the
	/// `XString`, and `GetNativeStringText` turns that into a managed string.
	/// </summary>
	internal static unsafe string ConvertNativeString(pelvitor.XString* nativeString)
	{
		return GetNativeStringText(GetNativeStringOfXString(nativeString));
	}

	/// <summary>
	/// Sets the 32-bit count to zero and returns the counter for chaining.
	/// </summary>
	internal static unsafe pelvitor.EomReferenceCounter* ResetRefCount(pelvitor.EomReferenceCounter* counter)
	{
		*(int*)counter = 0;
		return counter;
	}

	/// <summary>
	/// Clears the out pointer before returning, so a caller that ignores the status never sees a
	/// stale interface pointer. The interface id is not inspected, so every request gets the same
	/// fixed status.
	/// </summary>
	internal static unsafe uint QueryInterfaceUnsupported(IUnknown* unknown, void* interfaceId, void** result)
	{
		*result = null;
		return 2147500034u;
	}

	/// <summary>
	/// Compares the pointed-to values, not the addresses.
	/// </summary>
	internal static unsafe bool AreIntsEqual(int* left, int* right)
	{
		return *left == *right;
	}

	internal static int GetMinusOne()
	{
		return -1;
	}

	internal static unsafe SByteAllocator* PassSByteAllocator(SByteAllocator* allocator)
	{
		return allocator;
	}

	internal static unsafe SByteStringStorage* GetSByteStringStorage(SByteStringStorage* storage)
	{
		return storage;
	}

	internal static unsafe SByteStringStorage* PassSByteStringStorage(SByteStringStorage* storage)
	{
		return storage;
	}

	internal static unsafe sbyte** MoveSBytePointerAddress(sbyte** pointer)
	{
		return pointer;
	}

	internal static unsafe void AssignSBytePointerFrom(sbyte** target, sbyte** source)
	{
		*target = *source;
	}

	internal static unsafe void SwapNativeStrings(NativeString* value, NativeString* other)
	{
	}

	internal static unsafe SByteAllocator* GetSByteAllocator(SByteAllocator* allocator)
	{
		return allocator;
	}

	internal static ulong GetStringByteCount(ulong length)
	{
		return length;
	}

	/// <summary>
	/// Byte version of `MoveChars`: `count` is taken as bytes with no scaling, and `memmove` keeps
	/// overlapping ranges correct.
	/// </summary>
	internal static unsafe sbyte* MoveSBytes(sbyte* destination, sbyte* source, ulong count)
	{
		memmove(destination, source, count);
		return destination;
	}

	internal static unsafe void PlacementDelete(void* memory, void* where, PlacementScope2.__clr_placement_new_t tag)
	{
	}

	internal static unsafe void* PlacementNew(ulong size, void* where, PlacementScope2.__clr_placement_new_t tag)
	{
		return where;
	}

	/// <summary>
	/// Maps each of the four known article number kinds to the basket kind of the same name. Any
	/// other value, including an integer cast to the enum outside its named members, becomes
	/// `ArtNrType.Unknown` rather than throwing.
	/// </summary>
	internal static brametra.eai.basket.ArtNrType ToArtNrType(ArticleNumberType pType)
	{
		switch (pType)
		{
			case ArticleNumberType.Base:
				return brametra.eai.basket.ArtNrType.Base;
			case ArticleNumberType.Final:
				return brametra.eai.basket.ArtNrType.Final;
			case ArticleNumberType.VariantCode:
				return brametra.eai.basket.ArtNrType.VariantCode;
			case ArticleNumberType.OfmlVariantCode:
				return brametra.eai.basket.ArtNrType.OfmlVariantCode;
			default:
				return brametra.eai.basket.ArtNrType.Unknown;
		}
	}

	/// <summary>
	/// Maps the three known description kinds one to one, and sends every other value to
	/// `DescrType.Unknown`.
	/// </summary>
	internal static brametra.eai.basket.DescrType ToDescrType(ArticleDescriptionType pType)
	{
		switch (pType)
		{
			case ArticleDescriptionType.Short:
				return brametra.eai.basket.DescrType.Short;
			case ArticleDescriptionType.Long:
				return brametra.eai.basket.DescrType.Long;
			case ArticleDescriptionType.Features:
				return brametra.eai.basket.DescrType.Features;
			default:
				return brametra.eai.basket.DescrType.Unknown;
		}
	}

	internal static unsafe BriteMex.EomStreamAdapter* GetStreamAdapter(StreamAdapterPointer* holder)
	{
		return *(BriteMex.EomStreamAdapter**)holder;
	}

	internal static unsafe pelvitor.pelvitor2xb.IArticleImage* GetArticleImage(NativeBlock8_122* holder)
	{
		return *(pelvitor.pelvitor2xb.IArticleImage**)holder;
	}

	/// <summary>
	/// Returns the slot's address so a native call can write an image pointer into the holder.
	/// </summary>
	internal static unsafe pelvitor.pelvitor2xb.IArticleImage** GetArticleImageSlot(NativeBlock8_122* holder)
	{
		return (pelvitor.pelvitor2xb.IArticleImage**)holder;
	}

	/// <summary>
	/// Initializes the article image slot to null.
	/// </summary>
	internal static unsafe NativeBlock8_122* InitArticleImagePointer(NativeBlock8_122* holder)
	{
		*(long*)holder = 0L;
		return holder;
	}

	internal static unsafe pelvitor.pelvitor2xb.IArticleImageCollection* GetArticleImageCollection(NativeBlock8_123* holder)
	{
		return *(pelvitor.pelvitor2xb.IArticleImageCollection**)holder;
	}

	internal static unsafe pelvitor.pelvitor2xb.IArticleImageCollection** GetArticleImageCollectionSlot(NativeBlock8_123* holder)
	{
		return (pelvitor.pelvitor2xb.IArticleImageCollection**)holder;
	}

	internal static unsafe NativeBlock8_123* InitArticleImageCollectionPointer(NativeBlock8_123* holder)
	{
		*(long*)holder = 0L;
		return holder;
	}

	internal static unsafe pelvitor.pelvitor2xb.IEdwgDrawable* GetEdwgDrawable(NativeBlock8_125* holder)
	{
		return *(pelvitor.pelvitor2xb.IEdwgDrawable**)holder;
	}

	internal static unsafe ulong* GetULongFirst(ULongStore* store)
	{
		return *(ulong**)store;
	}

	internal static unsafe void DestroyULongStore(ULongStore* store)
	{
		TidyULongVector(store);
	}

	internal static unsafe brametra.eai.edwg.IEdwgEntity* GetEdwgEntity(EdwgEntityPointer* holder)
	{
		return *(brametra.eai.edwg.IEdwgEntity**)holder;
	}

	internal static unsafe brametra.eai.edwg.IEdwgEntity** GetEdwgEntitySlot(EdwgEntityPointer* holder)
	{
		return (brametra.eai.edwg.IEdwgEntity**)holder;
	}

	internal static unsafe EdwgEntityPointer* InitEdwgEntityPointer(EdwgEntityPointer* holder)
	{
		*(long*)holder = 0L;
		return holder;
	}

	internal static unsafe pelvitor.pelvitor2xb.IObxArticleInfo* GetObxArticleInfo(NativeBlock8_126* holder)
	{
		return *(pelvitor.pelvitor2xb.IObxArticleInfo**)holder;
	}

	/// <summary>
	/// Moves ownership: it copies the pointer into `target` and then zeroes `source`, so only one
	/// holder refers to the object afterwards. No reference count changes here, so the object is
	/// neither added to nor released.
	/// </summary>
	internal static unsafe NativeBlock8_126* MoveObxArticleInfoPointer(NativeBlock8_126* target, NativeBlock8_126* source)
	{
		*(long*)target = *(long*)source;
		*(long*)source = 0L;
		return target;
	}

	internal static unsafe NativeBlock8_054* InitDrawablePointer(NativeBlock8_054* holder)
	{
		*(long*)holder = 0L;
		return holder;
	}

	/// <summary>
	/// Zero-offset cast that treats the start of the store as its allocator.
	/// </summary>
	internal static unsafe ULongAllocator* GetULongAllocator(ULongStore* store)
	{
		return (ULongAllocator*)store;
	}

	internal static unsafe ULongAllocator* GetULongSourceAllocator(ULongSource* source)
	{
		return (ULongAllocator*)source;
	}

	internal static unsafe void DestroyULongRange(ULongStore* store, ulong* first, ulong* last)
	{
	}

	internal static unsafe ULongAllocator* ForwardULongAllocator(ULongAllocator* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// Stores the new pointer and returns the one it replaced, so the caller can release or reuse
	/// the old block.
	/// </summary>
	internal static unsafe ulong* ExchangeULongPointer(ulong** value, void** newValue)
	{
		ulong* previous = *value;
		*value = (ulong*)*newValue;
		return previous;
	}

	internal static unsafe void DestroyULongs(ulong* first, ulong* last, ULongAllocator* allocator)
	{
	}

	/// <summary>
	/// Move overload: copies the drawable pointer across and nulls `source`, leaving only `target`
	/// holding it.
	/// </summary>
	internal static unsafe NativeBlock8_125* InitEdwgDrawablePointer(NativeBlock8_125* target, NativeBlock8_125* source)
	{
		*(long*)target = *(long*)source;
		*(long*)source = 0L;
		return target;
	}

	internal static unsafe ULongAllocator* PassULongAllocator(ULongAllocator* allocator)
	{
		return allocator;
	}

	internal static unsafe ulong** ForwardULongPointer(ulong** pointer)
	{
		return pointer;
	}

	internal static unsafe pelvitor.mdl.IDrawable* GetDrawable(NativeBlock8_054* holder)
	{
		return *(pelvitor.mdl.IDrawable**)holder;
	}

	internal static unsafe pelvitor.mdl.IDrawable** GetDrawableSlot(NativeBlock8_054* holder)
	{
		return (pelvitor.mdl.IDrawable**)holder;
	}

	internal static unsafe pelvitor.pelvitor2xb.IEdwgDrawable** GetEdwgDrawableSlot(NativeBlock8_125* holder)
	{
		return (pelvitor.pelvitor2xb.IEdwgDrawable**)holder;
	}

	/// <summary>
	/// The second argument only picks this overload and is not read; the holder is set to null as
	/// in the one-argument form.
	/// </summary>
	internal static unsafe NativeBlock8_125* InitEdwgDrawablePointer(NativeBlock8_125* holder, void* empty)
	{
		*(long*)holder = 0L;
		return holder;
	}

	internal static unsafe NativeBlock8_125* InitEdwgDrawablePointer(NativeBlock8_125* holder)
	{
		*(long*)holder = 0L;
		return holder;
	}

	internal static unsafe void PlacementDelete(void* memory, void* where, PlacementScope3.__clr_placement_new_t tag)
	{
	}

	internal static unsafe void* PlacementNew(ulong size, void* where, PlacementScope3.__clr_placement_new_t tag)
	{
		return where;
	}

	/// <summary>
	/// A null language returns null without consulting the map, which keeps a null key from
	/// reaching `TryGetValue`. A language missing from the map also gives null. `pMap` must be
	/// non-null whenever `pLanguage` is.
	/// </summary>
	internal static string LookupLanguage(string pLanguage, Dictionary<string, string> pMap)
	{
		if (pLanguage != null)
		{
			string text;
			if (pMap.TryGetValue(pLanguage, out text))
			{
				return text;
			}
		}
		return null;
	}

	/// <summary>
	/// Writes zero into the caller's count and returns 0 without reading the name, so callers see
	/// no values assigned.
	/// </summary>
	internal static unsafe uint ReportZeroValuesAssigned(BriteMex.Articles.Native.OfmlInstanceCallbacks* callbacks, sbyte* name, int* pValuesAssigned)
	{
		*pValuesAssigned = 0;
		return 0u;
	}

	/// <summary>
	/// Reinterprets the holder as a 16-byte shared-pointer block and passes it to
	/// `ReleaseItemCallbacksSharedPointer`.
	/// </summary>
	internal static unsafe void ReleaseItemCallbacks(ItemCallbacksHolder* holder)
	{
		ReleaseItemCallbacksSharedPointer((NativeBlock16_001*)holder);
	}

	/// <summary>
	/// Sets the item id to the nil UUID through `InitNilUuid` and returns it for chaining.
	/// </summary>
	internal static unsafe brametra.eai.basket.BItemId* ResetItemId(brametra.eai.basket.BItemId* itemId)
	{
		InitNilUuid((epr.UUID*)itemId);
		return itemId;
	}

	internal static unsafe brametra.eai.basket.IArticleItem* GetArticleItem(ArticleItemPointer* holder)
	{
		return *(brametra.eai.basket.IArticleItem**)holder;
	}

	internal static unsafe brametra.eai.basket.IArticleItem** GetArticleItemSlot(ArticleItemPointer* holder)
	{
		return (brametra.eai.basket.IArticleItem**)holder;
	}

	/// <summary>
	/// Empties the article item holder by writing a null pointer.
	/// </summary>
	internal static unsafe ArticleItemPointer* InitArticleItemPointer(ArticleItemPointer* holder)
	{
		*(long*)holder = 0L;
		return holder;
	}

	internal static unsafe brametra.eai.basket.ICalculation* GetCalculation(CalculationPointer* holder)
	{
		return *(brametra.eai.basket.ICalculation**)holder;
	}

	internal static unsafe brametra.eai.basket.ICalculation** GetCalculationSlot(CalculationPointer* holder)
	{
		return (brametra.eai.basket.ICalculation**)holder;
	}

	/// <summary>
	/// Despite its name this only nulls the calculation slot; nothing is copied in.
	/// </summary>
	internal static unsafe CalculationPointer* AssignCalculationPointer(CalculationPointer* holder)
	{
		*(long*)holder = 0L;
		return holder;
	}

	internal static unsafe pelvitor.pelvitor2xb.IUserArticleInstance** GetUserArticleInstanceSlot(NativeBlock8_128* holder)
	{
		return (pelvitor.pelvitor2xb.IUserArticleInstance**)holder;
	}

	internal static unsafe pelvitor.pelvitor2xb.IUserArticleInstance* GetUserArticleInstance(NativeBlock8_128* holder)
	{
		return *(pelvitor.pelvitor2xb.IUserArticleInstance**)holder;
	}

	internal static unsafe NativeBlock8_128* InitUserArticleInstancePointer(NativeBlock8_128* holder)
	{
		*(long*)holder = 0L;
		return holder;
	}

	internal static unsafe IUnknown** GetUnknownSlot(NativeBlock8_010* holder)
	{
		return (IUnknown**)holder;
	}

	internal static unsafe IUnknown* GetUnknown(NativeBlock8_010* holder)
	{
		return *(IUnknown**)holder;
	}

	internal static unsafe NativeBlock8_010* InitUnknownPointer(NativeBlock8_010* holder)
	{
		*(long*)holder = 0L;
		return holder;
	}

	internal static unsafe pelvitor.pelvitor2xb.ICustomTextField** GetCustomTextFieldSlot(NativeBlock8_124* holder)
	{
		return (pelvitor.pelvitor2xb.ICustomTextField**)holder;
	}

	internal static unsafe pelvitor.pelvitor2xb.ICustomTextField* GetCustomTextField(NativeBlock8_124* holder)
	{
		return *(pelvitor.pelvitor2xb.ICustomTextField**)holder;
	}

	internal static unsafe NativeBlock8_124* InitCustomTextFieldPointer(NativeBlock8_124* holder)
	{
		*(long*)holder = 0L;
		return holder;
	}

	internal static unsafe brametra.eai.basket.IArticleTextManager** GetArticleTextManagerSlot(ArticleTextManagerPointer* holder)
	{
		return (brametra.eai.basket.IArticleTextManager**)holder;
	}

	internal static unsafe brametra.eai.basket.IArticleTextManager* GetArticleTextManager(ArticleTextManagerPointer* holder)
	{
		return *(brametra.eai.basket.IArticleTextManager**)holder;
	}

	internal static unsafe ArticleTextManagerPointer* InitArticleTextManagerPointer(ArticleTextManagerPointer* holder)
	{
		*(long*)holder = 0L;
		return holder;
	}

	internal static unsafe brametra.eai.basket.ITextManager2* GetTextManager2(TextManager2Pointer* holder)
	{
		return *(brametra.eai.basket.ITextManager2**)holder;
	}

	internal static unsafe brametra.eai.basket.ITextManager2** GetTextManager2Slot(TextManager2Pointer* holder)
	{
		return (brametra.eai.basket.ITextManager2**)holder;
	}

	internal static unsafe TextManager2Pointer* InitTextManager2Pointer(TextManager2Pointer* holder)
	{
		*(long*)holder = 0L;
		return holder;
	}


	internal static unsafe pelvitor.prop.IProvider** GetPropertyProviderSlot(NativeBlock8_091* holder)
	{
		return (pelvitor.prop.IProvider**)holder;
	}

	/// <summary>
	/// Writes null into the property provider holder and returns it.
	/// </summary>
	internal static unsafe NativeBlock8_091* MoveAct(NativeBlock8_091* holder)
	{
		*(long*)holder = 0L;
		return holder;
	}

	internal static unsafe brametra.eai.basket.IUserArticleItem2* GetUserArticleItem(UserArticleItemPointer* holder)
	{
		return *(brametra.eai.basket.IUserArticleItem2**)holder;
	}

	internal static unsafe brametra.eai.basket.IUserArticleItem2** GetUserArticleItemSlot(UserArticleItemPointer* holder)
	{
		return (brametra.eai.basket.IUserArticleItem2**)holder;
	}

	internal static unsafe brametra.eai.basket.IUserArticleItem2* GetUserArticleItemPointer(UserArticleItemPointer* holder)
	{
		return *(brametra.eai.basket.IUserArticleItem2**)holder;
	}

	internal static unsafe UserArticleItemPointer* InitUserArticleItemPointer(UserArticleItemPointer* holder, void* empty)
	{
		*(long*)holder = 0L;
		return holder;
	}

	/// <summary>
	/// Move form: `target` receives the pointer and `source` is zeroed, so the item is held once.
	/// </summary>
	internal static unsafe UserArticleItemPointer* InitUserArticleItemPointer(UserArticleItemPointer* target, UserArticleItemPointer* source)
	{
		*(long*)target = *(long*)source;
		*(long*)source = 0L;
		return target;
	}

	internal static unsafe UserArticleItemPointer* InitUserArticleItemPointer(UserArticleItemPointer* holder)
	{
		*(long*)holder = 0L;
		return holder;
	}

	internal static unsafe brametra.eai.basket.IArticleItem4* GetArticleItem4(ArticleItem4Pointer* holder)
	{
		return *(brametra.eai.basket.IArticleItem4**)holder;
	}

	internal static unsafe brametra.eai.basket.IArticleItem4** GetArticleItem4Slot(ArticleItem4Pointer* holder)
	{
		return (brametra.eai.basket.IArticleItem4**)holder;
	}

	internal static unsafe brametra.eai.basket.IArticleItem4* GetArticleItem4Pointer(ArticleItem4Pointer* holder)
	{
		return *(brametra.eai.basket.IArticleItem4**)holder;
	}

	internal static unsafe ArticleItem4Pointer* InitArticleItem4Pointer(ArticleItem4Pointer* holder, void* empty)
	{
		*(long*)holder = 0L;
		return holder;
	}

	/// <summary>
	/// Same copy-then-zero transfer as the other move overloads, for `IArticleItem4` holders.
	/// </summary>
	internal static unsafe ArticleItem4Pointer* InitArticleItem4Pointer(ArticleItem4Pointer* target, ArticleItem4Pointer* source)
	{
		*(long*)target = *(long*)source;
		*(long*)source = 0L;
		return target;
	}

	internal static unsafe ArticleItem4Pointer* InitArticleItem4Pointer(ArticleItem4Pointer* holder)
	{
		*(long*)holder = 0L;
		return holder;
	}

	internal static unsafe brametra.eai.basket.IBasketItem* GetBasketItem(BasketItemPointer* holder)
	{
		return *(brametra.eai.basket.IBasketItem**)holder;
	}

	internal static unsafe brametra.eai.basket.IBasketItem** GetBasketItemSlot(BasketItemPointer* holder)
	{
		return (brametra.eai.basket.IBasketItem**)holder;
	}

	internal static unsafe brametra.eai.basket.IBasketItem* GetBasketItemPointer(BasketItemPointer* holder)
	{
		return *(brametra.eai.basket.IBasketItem**)holder;
	}

	internal static unsafe BasketItemPointer* InitBasketItemPointer(BasketItemPointer* holder, void* empty)
	{
		*(long*)holder = 0L;
		return holder;
	}

	/// <summary>
	/// Transfers the basket item pointer to `target` and nulls `source`; no reference count is
	/// adjusted.
	/// </summary>
	internal static unsafe BasketItemPointer* InitBasketItemPointer(BasketItemPointer* target, BasketItemPointer* source)
	{
		*(long*)target = *(long*)source;
		*(long*)source = 0L;
		return target;
	}

	internal static unsafe BasketItemPointer* InitBasketItemPointer(BasketItemPointer* holder)
	{
		*(long*)holder = 0L;
		return holder;
	}

	internal static unsafe pelvitor.mdl.IDocumentUtilities* GetDocumentUtilities(NativeBlock8_053* holder)
	{
		return *(pelvitor.mdl.IDocumentUtilities**)holder;
	}

	internal static unsafe pelvitor.mdl.IDrawable* GetDrawablePointer(NativeBlock8_054* holder)
	{
		return *(pelvitor.mdl.IDrawable**)holder;
	}

	internal static unsafe NativeBlock8_054* InitDrawablePointer(NativeBlock8_054* holder, void* empty)
	{
		*(long*)holder = 0L;
		return holder;
	}

	/// <summary>
	/// Frees the held string with `eomFree`, then frees the 8-byte holder itself only when the low
	/// bit of `flags` is set. The holder pointer is returned either way and must not be used after
	/// a freeing call.
	/// </summary>
	internal static unsafe void* FreeNativeStringAndDelete(SBytePointerHolder* holder, uint flags)
	{
		eomFree(*(sbyte**)holder);
		if ((flags & 1u) != 0u)
		{
			delete(holder, 8ul);
		}
		return holder;
	}

	internal static unsafe pelvitor.pelvitor2xb.IUserArticleInstance* GetUserArticleInstancePointer(NativeBlock8_128* holder)
	{
		return *(pelvitor.pelvitor2xb.IUserArticleInstance**)holder;
	}

	internal static unsafe NativeString* PassNativeString(NativeString* value)
	{
		return value;
	}

	internal static unsafe void PropagateSByteAllocator(SByteAllocator* left, SByteAllocator* right)
	{
	}

	/// <summary>
	/// Releases the target's own storage first, then takes over the source's contents through
	/// `MoveNativeStringContents`. The allocator tag is not read, and the allocators are treated as
	/// equal.
	/// </summary>
	internal static unsafe void MoveAssignNativeString(NativeString* target, NativeString* source, _Equal_allocators equalAllocators)
	{
		TidyDeallocateNativeString(target);
		MoveNativeStringContents(target, source);
	}

	/// <summary>
	/// The identity check matters: assigning a string to itself would otherwise free its buffer
	/// through `TidyDeallocateNativeString` and then try to move from that freed buffer. When
	/// `target` and `source` differ, it does the same release and move as `MoveAssignNativeString`.
	/// </summary>
	internal static unsafe NativeString* AssignIfDifferent(NativeString* target, NativeString* source)
	{
		if (target != source)
		{
			TidyDeallocateNativeString(target);
			MoveNativeStringContents(target, source);
		}
		return target;
	}

	internal static unsafe void PlacementDelete(void* memory, void* where, PlacementScope4.__clr_placement_new_t tag)
	{
	}

	internal static unsafe void* PlacementNew(ulong size, void* where, PlacementScope4.__clr_placement_new_t tag)
	{
		return where;
	}

	/// <summary>
	/// Returns 0 without reading the callbacks or the drawable.
	/// </summary>
	internal static unsafe uint ReturnSuccess(BriteMex.OfmlCallbacks* callbacks, pelvitor.pelvitor2xb.IEdwgDrawable* pMainDrawable)
	{
		return 0u;
	}

	internal static unsafe uint ReturnSuccessAlt(BriteMex.OfmlCallbacks* callbacks, pelvitor.pelvitor2xb.IEdwgDrawable* pMainDrawable)
	{
		return 0u;
	}

	internal static unsafe uint ReturnSuccessOther(BriteMex.OfmlCallbacks* callbacks, pelvitor.pelvitor2xb.IEdwgDrawable* pMainDrawable)
	{
		return 0u;
	}

	internal static unsafe BriteMex.EomOutputStreamAdapter* GetOutputStreamAdapter(OutputStreamAdapterPointer* holder)
	{
		return *(BriteMex.EomOutputStreamAdapter**)holder;
	}

	internal static unsafe BriteMex.EomOutputStreamAdapter* GetOutputStreamAdapterPointer(OutputStreamAdapterPointer* holder)
	{
		return *(BriteMex.EomOutputStreamAdapter**)holder;
	}

	internal static unsafe brametra.fandc.basket.IACBasketModule9* GetBasketModule9(NativeBlock8_001* holder)
	{
		return *(brametra.fandc.basket.IACBasketModule9**)holder;
	}

	internal static unsafe brametra.fandc.basket.IACBasketModule11* GetBasketModule11(BasketModule11Pointer* holder)
	{
		return *(brametra.fandc.basket.IACBasketModule11**)holder;
	}

	internal static unsafe pelvitor.pelvitor2xb.IEdwgDrawable* GetEdwgDrawablePointer(NativeBlock8_125* holder)
	{
		return *(pelvitor.pelvitor2xb.IEdwgDrawable**)holder;
	}

	/// <summary>
	/// Reads the array base from the source's first 8 bytes and steps by 32 bytes per `XString`, so
	/// position 3 lands 96 bytes past the base. The count is not read here, so the caller must keep
	/// `position` within the stored elements.
	/// </summary>
	internal static unsafe pelvitor.XString* GetStringAt(StdAeySource* source, ulong position)
	{
		return (pelvitor.XString*)(*(long*)source + (long)(position * 32ul));
	}

	/// <summary>
	/// Hands the vector to `TidyXStringVector` to release its elements and storage.
	/// </summary>
	internal static unsafe void DestroyStringSource(StdAeySource* source)
	{
		TidyXStringVector(source);
	}

	internal static unsafe pelvitor.pelvitor2xb.IXBasketSettings* GetBasketSettings(NativeBlock8_131* holder)
	{
		return *(pelvitor.pelvitor2xb.IXBasketSettings**)holder;
	}

	internal static unsafe pelvitor.pelvitor2xb.IXBasketSettings** GetBasketSettingsSlot(NativeBlock8_131* holder)
	{
		return (pelvitor.pelvitor2xb.IXBasketSettings**)holder;
	}

	/// <summary>
	/// Clears the basket settings slot to null and returns it.
	/// </summary>
	internal static unsafe NativeBlock8_131* AssignAerPointer(NativeBlock8_131* holder)
	{
		*(long*)holder = 0L;
		return holder;
	}

	internal static unsafe brametra.eai.product.IPDBNode* GetPDBNode(PDBNodePointer* holder)
	{
		return *(brametra.eai.product.IPDBNode**)holder;
	}

	internal static unsafe brametra.eai.product.IPDBNode** GetPDBNodeSlot(PDBNodePointer* holder)
	{
		return (brametra.eai.product.IPDBNode**)holder;
	}

	/// <summary>
	/// Starts the catalog node holder out as null.
	/// </summary>
	internal static unsafe PDBNodePointer* InitPDBNodePointer(PDBNodePointer* holder)
	{
		*(long*)holder = 0L;
		return holder;
	}

	internal static unsafe brametra.eai.product.ICatalog* GetCatalog(CatalogPointer* holder)
	{
		return *(brametra.eai.product.ICatalog**)holder;
	}

	internal static unsafe brametra.eai.product.ICatalog** GetCatalogSlot(CatalogPointer* holder)
	{
		return (brametra.eai.product.ICatalog**)holder;
	}

	internal static unsafe CatalogPointer* InitCatalogPointer(CatalogPointer* holder)
	{
		*(long*)holder = 0L;
		return holder;
	}

	/// <summary>
	/// Reads the catalog manager pointer stored in the holder's first 8 bytes.
	/// </summary>
	internal static unsafe brametra.eai.product.ICatalogManager* GetCatalogManager(CatalogManagerPointer* holder)
	{
		return *(brametra.eai.product.ICatalogManager**)holder;
	}
}
