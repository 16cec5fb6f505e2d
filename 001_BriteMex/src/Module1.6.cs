/*
 * Allocation and copy helpers over raw unmanaged pointers, for scalar element types, osg vector
 * types and osg.Matrixf. Each Allocate method turns an element count into a byte count and refuses
 * counts whose byte size would not fit in a ulong. It then returns null for zero bytes, uses @new
 * below 4096 bytes, and uses AllocateLargeBlock from 4096 bytes up. Each MaxCount method returns
 * the same count limit its Allocate method checks, so callers can size requests in advance. The
 * Cast methods and the Copy methods reinterpret pointers without moving them, and the Copy methods
 * forward a _First.._Last range to the matching UninitializedCopy routine. No method keeps state
 * between calls.
 */
using App.Interop;

internal partial class Module1
{
	internal unsafe static double* AllocateDoubles(DoubleAllocator* allocator, ulong _Count)
	{
		// The limit is ulong.MaxValue divided by 8, rounded down. Counts above it go to
		// ThrowAllocationTooLarge before any multiply. At the largest accepted count,
		// 2305843009213693951 * 8 gives 18446744073709551608, which still fits under
		// ulong.MaxValue (18446744073709551615).
		if (_Count > 2305843009213693951UL) ThrowAllocationTooLarge();
		// Can no longer exceed ulong.MaxValue, given the limit checked above.
		ulong num = _Count * 8UL;
		void* result;
		// The threshold applies to bytes, not elements, so the element count where the switch
		// happens depends on element size. Every Allocate method in this file uses the same
		// 4096-byte cut, with >= so that exactly 4096 bytes takes the large path.
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			// A zero request calls neither allocator and returns null. Callers must therefore
			// accept a null pointer for an empty allocation.
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		// The untyped result is only reinterpreted as double*; no per-element initialization
		// happens here.
		return (double*)result;
	}

	/// <summary>
	/// Reinterprets the source pointer as the iterator pointer type taken by the Vec2b copy
	/// routines. The address is unchanged and no check is made, so the two pointed-to types must
	/// share a layout.
	/// </summary>
	internal unsafe static ByteVector2Pointer* CastToByteVector2Iterator(ByteVector2Source* source)
	{
		return (ByteVector2Pointer*)source;
	}

	/// <summary>
	/// Performs the same reinterpretation as CastToByteVector2Iterator and returns the identical
	/// address.
	/// </summary>
	internal unsafe static ByteVector2Pointer* CastToByteVector2IteratorMirror(ByteVector2Source* source)
	{
		return (ByteVector2Pointer*)source;
	}

	/// <summary>
	/// Hands the elements from _First to _Last, with destination _Dest, to
	/// UninitializedCopyByteVector2. Target goes along reinterpreted as a ByteVector2Pointer, the
	/// type that routine takes as its last argument. This wrapper adds no checks of its own on any
	/// pointer, so empty ranges and overlap are left to the called routine.
	/// </summary>
	internal unsafe static void CopyByteVector2Range(RecordBlock76* target, osg.Vec2b* _First, osg.Vec2b* _Last, osg.Vec2b* _Dest)
	{
		UninitializedCopyByteVector2(_First, _Last, _Dest, (ByteVector2Pointer*)target);
	}

	/// <summary>
	/// Returns ulong.MaxValue / 2 rounded down, the same constant AllocateByteVector2 checks,
	/// because each Vec2b counts as 2 bytes there.
	/// </summary>
	internal unsafe static ulong MaxCountByteVector2(ByteVector2Pointer* allocator)
	{
		return 9223372036854775807UL;
	}

	internal unsafe static osg.Vec2b* AllocateByteVector2(ByteVector2Pointer* allocator, ulong _Count)
	{
		// With 2 bytes per element, the largest accepted count asks for 18446744073709551614
		// bytes, one short of ulong.MaxValue.
		if (_Count > 9223372036854775807UL) ThrowAllocationTooLarge();
		ulong num = _Count * 2UL;
		void* result;
		// At 2 bytes per element the switch comes at 2048 elements: 2047 elements is 4094 bytes
		// via @new, and 2048 is 4096 bytes via AllocateLargeBlock.
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (osg.Vec2b*)result;
	}

	internal unsafe static ByteVector3Pointer* CastToByteVector3Iterator(ByteVector3Source* source)
	{
		return (ByteVector3Pointer*)source;
	}

	internal unsafe static ByteVector3Pointer* CastToByteVector3IteratorMirror(ByteVector3Source* source)
	{
		return (ByteVector3Pointer*)source;
	}

	internal unsafe static void CopyByteVector3Range(RecordBlock84* target, osg.Vec3b* _First, osg.Vec3b* _Last, osg.Vec3b* _Dest)
	{
		UninitializedCopyByteVector3(_First, _Last, _Dest, (ByteVector3Pointer*)target);
	}

	internal unsafe static ulong MaxCountByteVector3(ByteVector3Pointer* allocator)
	{
		// Equals ulong.MaxValue / 3 exactly, since 18446744073709551615 divides evenly by 3.
		// AllocateByteVector3 checks against this same value.
		return 6148914691236517205UL;
	}

	internal unsafe static osg.Vec3b* AllocateByteVector3(ByteVector3Pointer* allocator, ulong _Count)
	{
		if (_Count > 6148914691236517205UL) ThrowAllocationTooLarge();
		ulong num = _Count * 3UL;
		void* result;
		// At 3 bytes per element, 1365 elements make 4095 bytes and use @new, while 1366 make 4098
		// bytes and use AllocateLargeBlock.
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				// As in every Allocate method here, a zero count returns null without allocating.
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (osg.Vec3b*)result;
	}

	internal unsafe static ByteVector4Pointer* CastToByteVector4Iterator(ByteVector4Source* source)
	{
		return (ByteVector4Pointer*)source;
	}

	internal unsafe static ByteVector4Pointer* CastToByteVector4IteratorMirror(ByteVector4Source* source)
	{
		return (ByteVector4Pointer*)source;
	}

	internal unsafe static void CopyByteVector4Range(RecordBlock92* target, osg.Vec4b* _First, osg.Vec4b* _Last, osg.Vec4b* _Dest)
	{
		UninitializedCopyByteVector4(_First, _Last, _Dest, (ByteVector4Pointer*)target);
	}

	internal unsafe static ulong MaxCountByteVector4(ByteVector4Pointer* allocator)
	{
		// Each Vec4b counts as 4 bytes, so the limit is ulong.MaxValue / 4 rounded down.
		return 4611686018427387903UL;
	}

	internal unsafe static osg.Vec4b* AllocateByteVector4(ByteVector4Pointer* allocator, ulong _Count)
	{
		if (_Count > 4611686018427387903UL) ThrowAllocationTooLarge();
		ulong num = _Count * 4UL;
		void* result;
		// 1023 elements are 4092 bytes and use @new; 1024 elements are exactly 4096 bytes and use
		// AllocateLargeBlock.
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (osg.Vec4b*)result;
	}

	internal unsafe static ShortVector2Pointer* CastToShortVector2Iterator(ShortVector2Source* source)
	{
		return (ShortVector2Pointer*)source;
	}

	internal unsafe static ShortVector2Pointer* CastToShortVector2IteratorMirror(ShortVector2Source* source)
	{
		return (ShortVector2Pointer*)source;
	}

	internal unsafe static void CopyShortVector2Range(RecordBlock80* target, osg.Vec2s* _First, osg.Vec2s* _Last, osg.Vec2s* _Dest)
	{
		UninitializedCopyShortVector2(_First, _Last, _Dest, (ShortVector2Pointer*)target);
	}

	internal unsafe static ulong MaxCountShortVector2(ShortVector2Pointer* allocator)
	{
		// Same limit as for Vec4b, because Vec2s is also sized at 4 bytes in AllocateShortVector2.
		return 4611686018427387903UL;
	}

	internal unsafe static osg.Vec2s* AllocateShortVector2(ShortVector2Pointer* allocator, ulong _Count)
	{
		if (_Count > 4611686018427387903UL) ThrowAllocationTooLarge();
		ulong num = _Count * 4UL;
		void* result;
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (osg.Vec2s*)result;
	}

	internal unsafe static ShortVector3Pointer* CastToShortVector3Iterator(ShortVector3Source* source)
	{
		return (ShortVector3Pointer*)source;
	}

	internal unsafe static ShortVector3Pointer* CastToShortVector3IteratorMirror(ShortVector3Source* source)
	{
		return (ShortVector3Pointer*)source;
	}

	internal unsafe static void CopyShortVector3Range(RecordBlock88* target, osg.Vec3s* _First, osg.Vec3s* _Last, osg.Vec3s* _Dest)
	{
		UninitializedCopyShortVector3(_First, _Last, _Dest, (ShortVector3Pointer*)target);
	}

	internal unsafe static ulong MaxCountShortVector3(ShortVector3Pointer* allocator)
	{
		// ulong.MaxValue / 6 rounded down, matching the 6-byte element size used in
		// AllocateShortVector3.
		return 3074457345618258602UL;
	}

	internal unsafe static osg.Vec3s* AllocateShortVector3(ShortVector3Pointer* allocator, ulong _Count)
	{
		if (_Count > 3074457345618258602UL) ThrowAllocationTooLarge();
		ulong num = _Count * 6UL;
		void* result;
		// 682 elements give 4092 bytes via @new; 683 give 4098 bytes via AllocateLargeBlock.
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (osg.Vec3s*)result;
	}

	internal unsafe static ShortVector4Pointer* CastToShortVector4Iterator(ShortVector4Source* source)
	{
		return (ShortVector4Pointer*)source;
	}

	internal unsafe static ShortVector4Pointer* CastToShortVector4IteratorMirror(ShortVector4Source* source)
	{
		return (ShortVector4Pointer*)source;
	}

	internal unsafe static void CopyShortVector4Range(RecordBlock96* target, osg.Vec4s* _First, osg.Vec4s* _Last, osg.Vec4s* _Dest)
	{
		UninitializedCopyShortVector4(_First, _Last, _Dest, (ShortVector4Pointer*)target);
	}

	internal unsafe static ulong MaxCountShortVector4(ShortVector4Pointer* allocator)
	{
		// 8 bytes per element, so this is the same limit as for doubles, Vec2i, Vec2ui, Vec4us,
		// longs and ulongs.
		return 2305843009213693951UL;
	}

	internal unsafe static osg.Vec4s* AllocateShortVector4(ShortVector4Pointer* allocator, ulong _Count)
	{
		if (_Count > 2305843009213693951UL) ThrowAllocationTooLarge();
		ulong num = _Count * 8UL;
		void* result;
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (osg.Vec4s*)result;
	}

	internal unsafe static IntVector2Pointer* CastToIntVector2Iterator(IntVector2Source* source)
	{
		return (IntVector2Pointer*)source;
	}

	internal unsafe static IntVector2Pointer* CastToIntVector2IteratorMirror(IntVector2Source* source)
	{
		return (IntVector2Pointer*)source;
	}

	internal unsafe static void CopyIntVector2Range(RecordBlock79* target, osg.Vec2i* _First, osg.Vec2i* _Last, osg.Vec2i* _Dest)
	{
		UninitializedCopyIntVector2(_First, _Last, _Dest, (IntVector2Pointer*)target);
	}

	internal unsafe static ulong MaxCountIntVector2(IntVector2Pointer* allocator)
	{
		return 2305843009213693951UL;
	}

	internal unsafe static osg.Vec2i* AllocateIntVector2(IntVector2Pointer* allocator, ulong _Count)
	{
		if (_Count > 2305843009213693951UL) ThrowAllocationTooLarge();
		// With 8-byte elements the large path starts at 512 elements, the same count as for
		// doubles.
		ulong num = _Count * 8UL;
		void* result;
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (osg.Vec2i*)result;
	}

	internal unsafe static IntVector3Pointer* CastToIntVector3Iterator(IntVector3Source* source)
	{
		return (IntVector3Pointer*)source;
	}

	internal unsafe static IntVector3Pointer* CastToIntVector3IteratorMirror(IntVector3Source* source)
	{
		return (IntVector3Pointer*)source;
	}

	internal unsafe static void CopyIntVector3Range(RecordBlock87* target, osg.Vec3i* _First, osg.Vec3i* _Last, osg.Vec3i* _Dest)
	{
		UninitializedCopyIntVector3(_First, _Last, _Dest, (IntVector3Pointer*)target);
	}

	internal unsafe static ulong MaxCountIntVector3(IntVector3Pointer* allocator)
	{
		// ulong.MaxValue / 12 rounded down, shared with Vec3ui, since both are sized at 12 bytes.
		return 1537228672809129301UL;
	}

	internal unsafe static osg.Vec3i* AllocateIntVector3(IntVector3Pointer* allocator, ulong _Count)
	{
		if (_Count > 1537228672809129301UL) ThrowAllocationTooLarge();
		ulong num = _Count * 12UL;
		void* result;
		// 341 elements are 4092 bytes and use @new; 342 are 4104 bytes and use AllocateLargeBlock.
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (osg.Vec3i*)result;
	}

	internal unsafe static IntVector4Pointer* CastToIntVector4Iterator(IntVector4Source* source)
	{
		return (IntVector4Pointer*)source;
	}

	internal unsafe static IntVector4Pointer* CastToIntVector4IteratorMirror(IntVector4Source* source)
	{
		return (IntVector4Pointer*)source;
	}

	internal unsafe static void CopyIntVector4Range(RecordBlock95* target, osg.Vec4i* _First, osg.Vec4i* _Last, osg.Vec4i* _Dest)
	{
		UninitializedCopyIntVector4(_First, _Last, _Dest, (IntVector4Pointer*)target);
	}

	internal unsafe static ulong MaxCountIntVector4(IntVector4Pointer* allocator)
	{
		// ulong.MaxValue / 16 rounded down, also used for Vec4ui and Vec4f.
		return 1152921504606846975UL;
	}

	internal unsafe static osg.Vec4i* AllocateIntVector4(IntVector4Pointer* allocator, ulong _Count)
	{
		if (_Count > 1152921504606846975UL) ThrowAllocationTooLarge();
		ulong num = _Count * 16UL;
		void* result;
		// 255 elements give 4080 bytes via @new; 256 give exactly 4096 bytes via
		// AllocateLargeBlock.
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (osg.Vec4i*)result;
	}

	internal unsafe static UByteVector2Pointer* CastToUByteVector2Iterator(UByteVector2Source* source)
	{
		return (UByteVector2Pointer*)source;
	}

	internal unsafe static UByteVector2Pointer* CastToUByteVector2IteratorMirror(UByteVector2Source* source)
	{
		return (UByteVector2Pointer*)source;
	}

	internal unsafe static void CopyUByteVector2Range(RecordBlock81* target, osg.Vec2ub* _First, osg.Vec2ub* _Last, osg.Vec2ub* _Dest)
	{
		UninitializedCopyUByteVector2(_First, _Last, _Dest, (UByteVector2Pointer*)target);
	}

	internal unsafe static ulong MaxCountUByteVector2(UByteVector2Pointer* allocator)
	{
		// Same 2-byte limit as for Vec2b and ushort.
		return 9223372036854775807UL;
	}

	internal unsafe static osg.Vec2ub* AllocateUByteVector2(UByteVector2Pointer* allocator, ulong _Count)
	{
		if (_Count > 9223372036854775807UL) ThrowAllocationTooLarge();
		ulong num = _Count * 2UL;
		void* result;
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (osg.Vec2ub*)result;
	}

	internal unsafe static UByteVector3Pointer* CastToUByteVector3Iterator(UByteVector3Source* source)
	{
		return (UByteVector3Pointer*)source;
	}

	internal unsafe static UByteVector3Pointer* CastToUByteVector3IteratorMirror(UByteVector3Source* source)
	{
		return (UByteVector3Pointer*)source;
	}

	internal unsafe static void CopyUByteVector3Range(RecordBlock89* target, osg.Vec3ub* _First, osg.Vec3ub* _Last, osg.Vec3ub* _Dest)
	{
		UninitializedCopyUByteVector3(_First, _Last, _Dest, (UByteVector3Pointer*)target);
	}

	internal unsafe static ulong MaxCountUByteVector3(UByteVector3Pointer* allocator)
	{
		// Same 3-byte limit as for Vec3b.
		return 6148914691236517205UL;
	}

	internal unsafe static osg.Vec3ub* AllocateUByteVector3(UByteVector3Pointer* allocator, ulong _Count)
	{
		if (_Count > 6148914691236517205UL) ThrowAllocationTooLarge();
		ulong num = _Count * 3UL;
		void* result;
		// The cut-over matches Vec3b: 1365 elements use @new, 1366 use AllocateLargeBlock.
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (osg.Vec3ub*)result;
	}

	internal unsafe static UByteVector4Pointer* CastToUByteVector4Iterator(UByteVector4Source* source)
	{
		return (UByteVector4Pointer*)source;
	}

	internal unsafe static UByteVector4Pointer* CastToUByteVector4IteratorMirror(UByteVector4Source* source)
	{
		return (UByteVector4Pointer*)source;
	}

	internal unsafe static void CopyUByteVector4Range(RecordBlock97* target, osg.Vec4ub* _First, osg.Vec4ub* _Last, osg.Vec4ub* _Dest)
	{
		UninitializedCopyUByteVector4(_First, _Last, _Dest, (UByteVector4Pointer*)target);
	}

	internal unsafe static ulong MaxCountUByteVector4(UByteVector4Pointer* allocator)
	{
		// Same 4-byte limit as for Vec4b, Vec2s, Vec2us and int.
		return 4611686018427387903UL;
	}

	internal unsafe static osg.Vec4ub* AllocateUByteVector4(UByteVector4Pointer* allocator, ulong _Count)
	{
		if (_Count > 4611686018427387903UL) ThrowAllocationTooLarge();
		ulong num = _Count * 4UL;
		void* result;
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (osg.Vec4ub*)result;
	}

	internal unsafe static UShortVector2Pointer* CastToUShortVector2Iterator(UShortVector2Source* source)
	{
		return (UShortVector2Pointer*)source;
	}

	internal unsafe static UShortVector2Pointer* CastToUShortVector2IteratorMirror(UShortVector2Source* source)
	{
		return (UShortVector2Pointer*)source;
	}

	internal unsafe static void CopyUShortVector2Range(RecordBlock83* target, osg.Vec2us* _First, osg.Vec2us* _Last, osg.Vec2us* _Dest)
	{
		UninitializedCopyUShortVector2(_First, _Last, _Dest, (UShortVector2Pointer*)target);
	}

	internal unsafe static ulong MaxCountUShortVector2(UShortVector2Pointer* allocator)
	{
		return 4611686018427387903UL;
	}

	internal unsafe static osg.Vec2us* AllocateUShortVector2(UShortVector2Pointer* allocator, ulong _Count)
	{
		if (_Count > 4611686018427387903UL) ThrowAllocationTooLarge();
		ulong num = _Count * 4UL;
		void* result;
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (osg.Vec2us*)result;
	}

	internal unsafe static UShortVector3Pointer* CastToUShortVector3Iterator(UShortVector3Source* source)
	{
		return (UShortVector3Pointer*)source;
	}

	internal unsafe static UShortVector3Pointer* CastToUShortVector3IteratorMirror(UShortVector3Source* source)
	{
		return (UShortVector3Pointer*)source;
	}

	internal unsafe static void CopyUShortVector3Range(RecordBlock91* target, osg.Vec3us* _First, osg.Vec3us* _Last, osg.Vec3us* _Dest)
	{
		UninitializedCopyUShortVector3(_First, _Last, _Dest, (UShortVector3Pointer*)target);
	}

	internal unsafe static ulong MaxCountUShortVector3(UShortVector3Pointer* allocator)
	{
		// Same 6-byte limit as for Vec3s.
		return 3074457345618258602UL;
	}

	internal unsafe static osg.Vec3us* AllocateUShortVector3(UShortVector3Pointer* allocator, ulong _Count)
	{
		if (_Count > 3074457345618258602UL) ThrowAllocationTooLarge();
		ulong num = _Count * 6UL;
		void* result;
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (osg.Vec3us*)result;
	}

	internal unsafe static UShortVector4Pointer* CastToUShortVector4Iterator(UShortVector4Source* source)
	{
		return (UShortVector4Pointer*)source;
	}

	internal unsafe static UShortVector4Pointer* CastToUShortVector4IteratorMirror(UShortVector4Source* source)
	{
		return (UShortVector4Pointer*)source;
	}

	/// <summary>
	/// Same forwarding as the other Copy methods, here to UninitializedCopyUShortVector4 with
	/// target read as a UShortVector4Pointer.
	/// </summary>
	internal unsafe static void CopyUShortVector4Range(RecordBlock99* target, osg.Vec4us* _First, osg.Vec4us* _Last, osg.Vec4us* _Dest)
	{
		UninitializedCopyUShortVector4(_First, _Last, _Dest, (UShortVector4Pointer*)target);
	}

	internal unsafe static ulong MaxCountUShortVector4(UShortVector4Pointer* allocator)
	{
		return 2305843009213693951UL;
	}

	internal unsafe static osg.Vec4us* AllocateUShortVector4(UShortVector4Pointer* allocator, ulong _Count)
	{
		if (_Count > 2305843009213693951UL) ThrowAllocationTooLarge();
		ulong num = _Count * 8UL;
		void* result;
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (osg.Vec4us*)result;
	}

	internal unsafe static UIntVector2Pointer* CastToUIntVector2Iterator(UIntVector2Source* source)
	{
		return (UIntVector2Pointer*)source;
	}

	internal unsafe static UIntVector2Pointer* CastToUIntVector2IteratorMirror(UIntVector2Source* source)
	{
		return (UIntVector2Pointer*)source;
	}

	internal unsafe static void CopyUIntVector2Range(RecordBlock82* target, osg.Vec2ui* _First, osg.Vec2ui* _Last, osg.Vec2ui* _Dest)
	{
		UninitializedCopyUIntVector2(_First, _Last, _Dest, (UIntVector2Pointer*)target);
	}

	internal unsafe static ulong MaxCountUIntVector2(UIntVector2Pointer* allocator)
	{
		// Same 8-byte limit as for Vec2i.
		return 2305843009213693951UL;
	}

	internal unsafe static osg.Vec2ui* AllocateUIntVector2(UIntVector2Pointer* allocator, ulong _Count)
	{
		if (_Count > 2305843009213693951UL) ThrowAllocationTooLarge();
		ulong num = _Count * 8UL;
		void* result;
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (osg.Vec2ui*)result;
	}

	internal unsafe static UIntVector3Pointer* CastToUIntVector3Iterator(UIntVector3Source* source)
	{
		return (UIntVector3Pointer*)source;
	}

	internal unsafe static UIntVector3Pointer* CastToUIntVector3IteratorMirror(UIntVector3Source* source)
	{
		return (UIntVector3Pointer*)source;
	}

	internal unsafe static void CopyUIntVector3Range(RecordBlock90* target, osg.Vec3ui* _First, osg.Vec3ui* _Last, osg.Vec3ui* _Dest)
	{
		UninitializedCopyUIntVector3(_First, _Last, _Dest, (UIntVector3Pointer*)target);
	}

	internal unsafe static ulong MaxCountUIntVector3(UIntVector3Pointer* allocator)
	{
		// Same 12-byte limit as for Vec3i.
		return 1537228672809129301UL;
	}

	internal unsafe static osg.Vec3ui* AllocateUIntVector3(UIntVector3Pointer* allocator, ulong _Count)
	{
		if (_Count > 1537228672809129301UL) ThrowAllocationTooLarge();
		ulong num = _Count * 12UL;
		void* result;
		// 341 elements stay on @new, and 342 move to AllocateLargeBlock, as for Vec3i.
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (osg.Vec3ui*)result;
	}

	internal unsafe static UIntVector4Pointer* CastToUIntVector4Iterator(UIntVector4Source* source)
	{
		return (UIntVector4Pointer*)source;
	}

	internal unsafe static UIntVector4Pointer* CastToUIntVector4IteratorMirror(UIntVector4Source* source)
	{
		return (UIntVector4Pointer*)source;
	}

	internal unsafe static void CopyUIntVector4Range(RecordBlock98* target, osg.Vec4ui* _First, osg.Vec4ui* _Last, osg.Vec4ui* _Dest)
	{
		UninitializedCopyUIntVector4(_First, _Last, _Dest, (UIntVector4Pointer*)target);
	}

	internal unsafe static ulong MaxCountUIntVector4(UIntVector4Pointer* allocator)
	{
		return 1152921504606846975UL;
	}

	internal unsafe static osg.Vec4ui* AllocateUIntVector4(UIntVector4Pointer* allocator, ulong _Count)
	{
		if (_Count > 1152921504606846975UL) ThrowAllocationTooLarge();
		ulong num = _Count * 16UL;
		void* result;
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (osg.Vec4ui*)result;
	}

	internal unsafe static FloatVector4Pointer* CastToFloatVector4Iterator(FloatVector4Source* source)
	{
		return (FloatVector4Pointer*)source;
	}

	internal unsafe static FloatVector4Pointer* CastToFloatVector4IteratorMirror(FloatVector4Source* source)
	{
		return (FloatVector4Pointer*)source;
	}

	internal unsafe static void CopyFloatVector4Range(RecordBlock94* target, osg.Vec4f* _First, osg.Vec4f* _Last, osg.Vec4f* _Dest)
	{
		UninitializedCopyFloatVector4(_First, _Last, _Dest, (FloatVector4Pointer*)target);
	}

	internal unsafe static ulong MaxCountFloatVector4(FloatVector4Pointer* allocator)
	{
		// ulong.MaxValue / 16 rounded down, matching the 16-byte size used below.
		return 1152921504606846975UL;
	}

	internal unsafe static osg.Vec4f* AllocateFloatVector4(FloatVector4Pointer* allocator, ulong _Count)
	{
		if (_Count > 1152921504606846975UL) ThrowAllocationTooLarge();
		ulong num = _Count * 16UL;
		void* result;
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (osg.Vec4f*)result;
	}

	internal unsafe static DoubleVector4Pointer* CastToDoubleVector4Iterator(DoubleVector4Source* source)
	{
		return (DoubleVector4Pointer*)source;
	}

	internal unsafe static DoubleVector4Pointer* CastToDoubleVector4IteratorMirror(DoubleVector4Source* source)
	{
		return (DoubleVector4Pointer*)source;
	}

	internal unsafe static void CopyDoubleVector4Range(RecordBlock93* target, osg.Vec4d* _First, osg.Vec4d* _Last, osg.Vec4d* _Dest)
	{
		UninitializedCopyDoubleVector4(_First, _Last, _Dest, (DoubleVector4Pointer*)target);
	}

	internal unsafe static ulong MaxCountDoubleVector4(DoubleVector4Pointer* allocator)
	{
		// ulong.MaxValue / 32 rounded down, because each Vec4d counts as 32 bytes.
		return 576460752303423487UL;
	}

	internal unsafe static osg.Vec4d* AllocateDoubleVector4(DoubleVector4Pointer* allocator, ulong _Count)
	{
		if (_Count > 576460752303423487UL) ThrowAllocationTooLarge();
		ulong num = _Count * 32UL;
		void* result;
		// 127 elements are 4064 bytes and use @new; 128 are exactly 4096 bytes and use
		// AllocateLargeBlock.
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (osg.Vec4d*)result;
	}

	internal unsafe static FloatMatrixPointer* CastToFloatMatrixIterator(FloatMatrixSource* source)
	{
		return (FloatMatrixPointer*)source;
	}

	internal unsafe static FloatMatrixPointer* CastToFloatMatrixIteratorMirror(FloatMatrixSource* source)
	{
		return (FloatMatrixPointer*)source;
	}

	internal unsafe static void CopyFloatMatrixRange(RecordBlock69* target, osg.Matrixf* _First, osg.Matrixf* _Last, osg.Matrixf* _Dest)
	{
		UninitializedCopyFloatMatrix(_First, _Last, _Dest, (FloatMatrixPointer*)target);
	}

	internal unsafe static ulong MaxCountFloatMatrix(FloatMatrixPointer* allocator)
	{
		// ulong.MaxValue / 64 rounded down, because each Matrixf counts as 64 bytes.
		return 288230376151711743UL;
	}

	internal unsafe static osg.Matrixf* AllocateFloatMatrix(FloatMatrixPointer* allocator, ulong _Count)
	{
		if (_Count > 288230376151711743UL) ThrowAllocationTooLarge();
		ulong num = _Count * 64UL;
		void* result;
		// 63 matrices are 4032 bytes and use @new; 64 matrices are exactly 4096 bytes and use
		// AllocateLargeBlock.
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (osg.Matrixf*)result;
	}

	/// <summary>
	/// Returns a ULongAllocator pointer, the type that UninitializedCopyULongs and AllocateULongs
	/// take, at the same address.
	/// </summary>
	internal unsafe static ULongAllocator* CastToULongIterator(ULongSource* source)
	{
		return (ULongAllocator*)source;
	}

	/// <summary>
	/// Here the target is a ULongStore, reinterpreted as the ULongAllocator that
	/// UninitializedCopyULongs expects.
	/// </summary>
	internal unsafe static void CopyULongRange(ULongStore* target, ulong* _First, ulong* _Last, ulong* _Dest)
	{
		UninitializedCopyULongs(_First, _Last, _Dest, (ULongAllocator*)target);
	}

	internal unsafe static ulong MaxCountULong(ULongAllocator* allocator)
	{
		return 2305843009213693951UL;
	}

	internal unsafe static ulong* AllocateULongs(ULongAllocator* allocator, ulong _Count)
	{
		if (_Count > 2305843009213693951UL) ThrowAllocationTooLarge();
		ulong num = _Count * 8UL;
		void* result;
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (ulong*)result;
	}

	/// <summary>
	/// Scalar long elements use LongAllocator both as the cast result and as the allocator argument
	/// to MaxCountLong and AllocateLongs.
	/// </summary>
	internal unsafe static LongAllocator* CastToLongIterator(LongSource* source)
	{
		return (LongAllocator*)source;
	}

	internal unsafe static LongAllocator* CastToLongIteratorMirror(LongSource* source)
	{
		return (LongAllocator*)source;
	}

	internal unsafe static void CopyLongRange(RecordBlock58* target, long* _First, long* _Last, long* _Dest)
	{
		UninitializedCopyLongs(_First, _Last, _Dest, (LongAllocator*)target);
	}

	internal unsafe static ulong MaxCountLong(LongAllocator* allocator)
	{
		return 2305843009213693951UL;
	}

	internal unsafe static long* AllocateLongs(LongAllocator* allocator, ulong _Count)
	{
		if (_Count > 2305843009213693951UL) ThrowAllocationTooLarge();
		ulong num = _Count * 8UL;
		void* result;
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (long*)result;
	}

	internal unsafe static IntAllocator* CastToIntIterator(IntSource* source)
	{
		return (IntAllocator*)source;
	}

	internal unsafe static IntAllocator* CastToIntIteratorMirror(IntSource* source)
	{
		return (IntAllocator*)source;
	}

	internal unsafe static void CopyIntRange(RecordBlock63* target, int* _First, int* _Last, int* _Dest)
	{
		UninitializedCopyInts(_First, _Last, _Dest, (IntAllocator*)target);
	}

	internal unsafe static ulong MaxCountInt(IntAllocator* allocator)
	{
		// 4 bytes per int, so ulong.MaxValue / 4 rounded down.
		return 4611686018427387903UL;
	}

	internal unsafe static int* AllocateInts(IntAllocator* allocator, ulong _Count)
	{
		if (_Count > 4611686018427387903UL) ThrowAllocationTooLarge();
		ulong num = _Count * 4UL;
		void* result;
		// 1023 ints are 4092 bytes via @new; 1024 are 4096 bytes via AllocateLargeBlock.
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (int*)result;
	}

	internal unsafe static UShortAllocator* CastToUShortIterator(UShortSource* source)
	{
		return (UShortAllocator*)source;
	}

	internal unsafe static UShortAllocator* CastToUShortIteratorMirror(UShortSource* source)
	{
		return (UShortAllocator*)source;
	}

	internal unsafe static void CopyUShortRange(UShortStore* target, ushort* _First, ushort* _Last, ushort* _Dest)
	{
		UninitializedCopyUShorts(_First, _Last, _Dest, (UShortAllocator*)target);
	}

	internal unsafe static ulong MaxCountUShort(UShortAllocator* allocator)
	{
		// 2 bytes per ushort, so ulong.MaxValue / 2 rounded down.
		return 9223372036854775807UL;
	}

	internal unsafe static ushort* AllocateUShorts(UShortAllocator* allocator, ulong _Count)
	{
		if (_Count > 9223372036854775807UL) ThrowAllocationTooLarge();
		ulong num = _Count * 2UL;
		void* result;
		// 2047 ushorts are 4094 bytes via @new; 2048 are 4096 bytes via AllocateLargeBlock.
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (ushort*)result;
	}

	/// <summary>
	/// Reinterprets a ByteSource pointer as ByteAllocator3, the type taken by
	/// UninitializedCopyBytes and AllocateBytes.
	/// </summary>
	internal unsafe static ByteAllocator3* CastToByteIterator(ByteSource* source)
	{
		return (ByteAllocator3*)source;
	}

	/// <summary>
	/// The target is typed ByteAllocator but is reinterpreted as ByteAllocator3 before forwarding.
	/// </summary>
	internal unsafe static void CopyByteRange(ByteAllocator* target, byte* _First, byte* _Last, byte* _Dest)
	{
		UninitializedCopyBytes(_First, _Last, _Dest, (ByteAllocator3*)target);
	}

	internal unsafe static ulong MaxCountByte(ByteAllocator3* allocator)
	{
		// Every ulong count is allowed, because a byte count needs no multiply that could wrap.
		return ulong.MaxValue;
	}

	internal unsafe static byte* AllocateBytes(ByteAllocator3* allocator, ulong _Count)
	{
		void* result;
		if (_Count >= 4096UL)
		{
			result = AllocateLargeBlock(_Count);
		}
		else
		{
			if (_Count == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(_Count);
			}
		}
		return (byte*)result;
	}

	internal unsafe static DoubleVector3Pointer* CastToDoubleVector3Iterator(DoubleVector3Source* source)
	{
		return (DoubleVector3Pointer*)source;
	}

	internal unsafe static DoubleVector3Pointer* CastToDoubleVector3IteratorMirror(DoubleVector3Source* source)
	{
		return (DoubleVector3Pointer*)source;
	}

	internal unsafe static void CopyDoubleVector3Range(RecordBlock85* target, osg.Vec3d* _First, osg.Vec3d* _Last, osg.Vec3d* _Dest)
	{
		UninitializedCopyDoubleVector3(_First, _Last, _Dest, (DoubleVector3Pointer*)target);
	}

	internal unsafe static ulong MaxCountDoubleVector3(DoubleVector3Pointer* allocator)
	{
		// ulong.MaxValue / 24 rounded down. At this count the request is 18446744073709551600
		// bytes, 15 short of ulong.MaxValue.
		return 768614336404564650UL;
	}

	internal unsafe static osg.Vec3d* AllocateDoubleVector3(DoubleVector3Pointer* allocator, ulong _Count)
	{
		if (_Count > 768614336404564650UL) ThrowAllocationTooLarge();
		ulong num = _Count * 24UL;
		void* result;
		// 170 elements are 4080 bytes via @new; 171 are 4104 bytes via AllocateLargeBlock.
		if (num >= 4096UL)
		{
			result = AllocateLargeBlock(num);
		}
		else
		{
			if (num == 0UL)
			{
				result = null;
			}
			else
			{
				result = @new(num);
			}
		}
		return (osg.Vec3d*)result;
	}

	/// <summary>
	/// Only the three range pointers and the reinterpreted target reach UninitializedCopySBytes;
	/// tag is not passed on. Target is read as a ByteAllocator2.
	/// </summary>
	internal unsafe static void CopySBytesRangeWithTag(RecordBlock120* target, sbyte* _First, sbyte* _Last, sbyte* _Dest, CopyTag tag)
	{
		UninitializedCopySBytes(_First, _Last, _Dest, (ByteAllocator2*)target);
	}

	/// <summary>
	/// Forwards to UninitializedCopyShorts, with a RecordBlock119 target read as a ShortAllocator.
	/// </summary>
	internal unsafe static void CopyShortsRangeWithTag(RecordBlock119* target, short* _First, short* _Last, short* _Dest, CopyTag tag)
	{
		UninitializedCopyShorts(_First, _Last, _Dest, (ShortAllocator*)target);
	}

	/// <summary>
	/// Forwards to UninitializedCopyFloats, with a RecordBlock62 target read as a FloatAllocator.
	/// </summary>
	internal unsafe static void CopyFloatsRangeWithTag(RecordBlock62* target, float* _First, float* _Last, float* _Dest, CopyTag tag)
	{
		UninitializedCopyFloats(_First, _Last, _Dest, (FloatAllocator*)target);
	}

	/// <summary>
	/// Forwards to UninitializedCopyDoubles, with a RecordBlock61 target read as the
	/// DoubleAllocator that AllocateDoubles also takes.
	/// </summary>
	internal unsafe static void CopyDoublesRangeWithTag(RecordBlock61* target, double* _First, double* _Last, double* _Dest, CopyTag tag)
	{
		UninitializedCopyDoubles(_First, _Last, _Dest, (DoubleAllocator*)target);
	}

	/// <summary>
	/// Makes the same call as CopyByteVector2Range with the same arguments. It differs only in also
	/// taking a CopyTag, which it does not pass on.
	/// </summary>
	internal unsafe static void CopyByteVector2RangeWithTag(RecordBlock76* target, osg.Vec2b* _First, osg.Vec2b* _Last, osg.Vec2b* _Dest, CopyTag tag)
	{
		UninitializedCopyByteVector2(_First, _Last, _Dest, (ByteVector2Pointer*)target);
	}

	internal unsafe static void CopyByteVector3RangeWithTag(RecordBlock84* target, osg.Vec3b* _First, osg.Vec3b* _Last, osg.Vec3b* _Dest, CopyTag tag)
	{
		UninitializedCopyByteVector3(_First, _Last, _Dest, (ByteVector3Pointer*)target);
	}

	internal unsafe static void CopyByteVector4RangeWithTag(RecordBlock92* target, osg.Vec4b* _First, osg.Vec4b* _Last, osg.Vec4b* _Dest, CopyTag tag)
	{
		UninitializedCopyByteVector4(_First, _Last, _Dest, (ByteVector4Pointer*)target);
	}

	internal unsafe static void CopyShortVector2RangeWithTag(RecordBlock80* target, osg.Vec2s* _First, osg.Vec2s* _Last, osg.Vec2s* _Dest, CopyTag tag)
	{
		UninitializedCopyShortVector2(_First, _Last, _Dest, (ShortVector2Pointer*)target);
	}

	internal unsafe static void CopyShortVector3RangeWithTag(RecordBlock88* target, osg.Vec3s* _First, osg.Vec3s* _Last, osg.Vec3s* _Dest, CopyTag tag)
	{
		UninitializedCopyShortVector3(_First, _Last, _Dest, (ShortVector3Pointer*)target);
	}

	internal unsafe static void CopyShortVector4RangeWithTag(RecordBlock96* target, osg.Vec4s* _First, osg.Vec4s* _Last, osg.Vec4s* _Dest, CopyTag tag)
	{
		UninitializedCopyShortVector4(_First, _Last, _Dest, (ShortVector4Pointer*)target);
	}

	/// <summary>
	/// Makes the same call as CopyIntVector2Range for the same RecordBlock79 target.
	/// </summary>
	internal unsafe static void CopyIntVector2RangeWithTag(RecordBlock79* target, osg.Vec2i* _First, osg.Vec2i* _Last, osg.Vec2i* _Dest, CopyTag tag)
	{
		UninitializedCopyIntVector2(_First, _Last, _Dest, (IntVector2Pointer*)target);
	}

	internal unsafe static void CopyIntVector3RangeWithTag(RecordBlock87* target, osg.Vec3i* _First, osg.Vec3i* _Last, osg.Vec3i* _Dest, CopyTag tag)
	{
		UninitializedCopyIntVector3(_First, _Last, _Dest, (IntVector3Pointer*)target);
	}

	internal unsafe static void CopyIntVector4RangeWithTag(RecordBlock95* target, osg.Vec4i* _First, osg.Vec4i* _Last, osg.Vec4i* _Dest, CopyTag tag)
	{
		UninitializedCopyIntVector4(_First, _Last, _Dest, (IntVector4Pointer*)target);
	}

	internal unsafe static void CopyUByteVector2RangeWithTag(RecordBlock81* target, osg.Vec2ub* _First, osg.Vec2ub* _Last, osg.Vec2ub* _Dest, CopyTag tag)
	{
		UninitializedCopyUByteVector2(_First, _Last, _Dest, (UByteVector2Pointer*)target);
	}

	internal unsafe static void CopyUByteVector3RangeWithTag(RecordBlock89* target, osg.Vec3ub* _First, osg.Vec3ub* _Last, osg.Vec3ub* _Dest, CopyTag tag)
	{
		UninitializedCopyUByteVector3(_First, _Last, _Dest, (UByteVector3Pointer*)target);
	}

	internal unsafe static void CopyUByteVector4RangeWithTag(RecordBlock97* target, osg.Vec4ub* _First, osg.Vec4ub* _Last, osg.Vec4ub* _Dest, CopyTag tag)
	{
		UninitializedCopyUByteVector4(_First, _Last, _Dest, (UByteVector4Pointer*)target);
	}

	internal unsafe static void CopyUShortVector2RangeWithTag(RecordBlock83* target, osg.Vec2us* _First, osg.Vec2us* _Last, osg.Vec2us* _Dest, CopyTag tag)
	{
		UninitializedCopyUShortVector2(_First, _Last, _Dest, (UShortVector2Pointer*)target);
	}

	internal unsafe static void CopyUShortVector3RangeWithTag(RecordBlock91* target, osg.Vec3us* _First, osg.Vec3us* _Last, osg.Vec3us* _Dest, CopyTag tag)
	{
		UninitializedCopyUShortVector3(_First, _Last, _Dest, (UShortVector3Pointer*)target);
	}

	internal unsafe static void CopyUShortVector4RangeWithTag(RecordBlock99* target, osg.Vec4us* _First, osg.Vec4us* _Last, osg.Vec4us* _Dest, CopyTag tag)
	{
		UninitializedCopyUShortVector4(_First, _Last, _Dest, (UShortVector4Pointer*)target);
	}

	internal unsafe static void CopyUIntVector2RangeWithTag(RecordBlock82* target, osg.Vec2ui* _First, osg.Vec2ui* _Last, osg.Vec2ui* _Dest, CopyTag tag)
	{
		UninitializedCopyUIntVector2(_First, _Last, _Dest, (UIntVector2Pointer*)target);
	}

	internal unsafe static void CopyUIntVector3RangeWithTag(RecordBlock90* target, osg.Vec3ui* _First, osg.Vec3ui* _Last, osg.Vec3ui* _Dest, CopyTag tag)
	{
		UninitializedCopyUIntVector3(_First, _Last, _Dest, (UIntVector3Pointer*)target);
	}

	internal unsafe static void CopyUIntVector4RangeWithTag(RecordBlock98* target, osg.Vec4ui* _First, osg.Vec4ui* _Last, osg.Vec4ui* _Dest, CopyTag tag)
	{
		UninitializedCopyUIntVector4(_First, _Last, _Dest, (UIntVector4Pointer*)target);
	}

	/// <summary>
	/// Makes the same call as CopyFloatVector4Range for the same RecordBlock94 target.
	/// </summary>
	internal unsafe static void CopyFloatVector4RangeWithTag(RecordBlock94* target, osg.Vec4f* _First, osg.Vec4f* _Last, osg.Vec4f* _Dest, CopyTag tag)
	{
		UninitializedCopyFloatVector4(_First, _Last, _Dest, (FloatVector4Pointer*)target);
	}

	internal unsafe static void CopyDoubleVector4RangeWithTag(RecordBlock93* target, osg.Vec4d* _First, osg.Vec4d* _Last, osg.Vec4d* _Dest, CopyTag tag)
	{
		UninitializedCopyDoubleVector4(_First, _Last, _Dest, (DoubleVector4Pointer*)target);
	}

	/// <summary>
	/// Takes a MatrixCopyTag instead of CopyTag, but otherwise makes the same call as
	/// CopyFloatMatrixRange.
	/// </summary>
	internal unsafe static void CopyFloatMatrixRangeWithTag(RecordBlock69* target, osg.Matrixf* _First, osg.Matrixf* _Last, osg.Matrixf* _Dest, MatrixCopyTag tag)
	{
		UninitializedCopyFloatMatrix(_First, _Last, _Dest, (FloatMatrixPointer*)target);
	}

	/// <summary>
	/// Makes the same call as CopyULongRange, reinterpreting the ULongStore target as a
	/// ULongAllocator.
	/// </summary>
	internal unsafe static void CopyULongsRangeWithTag(ULongStore* target, ulong* _First, ulong* _Last, ulong* _Dest, CopyTag tag)
	{
		UninitializedCopyULongs(_First, _Last, _Dest, (ULongAllocator*)target);
	}

	/// <summary>
	/// Makes the same call as CopyLongRange for the same RecordBlock58 target.
	/// </summary>
	internal unsafe static void CopyLongsRangeWithTag(RecordBlock58* target, long* _First, long* _Last, long* _Dest, CopyTag tag)
	{
		UninitializedCopyLongs(_First, _Last, _Dest, (LongAllocator*)target);
	}

	/// <summary>
	/// Makes the same call as CopyIntRange for the same RecordBlock63 target, with target read as
	/// an IntAllocator.
	/// </summary>
	internal unsafe static void CopyIntsRangeWithTag(RecordBlock63* target, int* _First, int* _Last, int* _Dest, CopyTag tag)
	{
		UninitializedCopyInts(_First, _Last, _Dest, (IntAllocator*)target);
	}
}
