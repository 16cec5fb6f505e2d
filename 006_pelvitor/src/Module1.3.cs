internal partial class Module1 {
/// <summary>
/// Reads the byte at offset 104 of the tool. A nonzero byte gives action state 0 and a zero byte
/// gives state 2, so only these two states can come out.
/// </summary>
internal static unsafe pelvitor.action.ActionState GetToolActionState(pelvitor.plugin.PluginTool* d)
{
  int num;
  num = 0 != *(byte *)((int)d + 104) ? 0 : 2;
  return (pelvitor.action.ActionState)num;
}

/// <summary>
/// Passes the tool to bty with false. ToolUpdateActive below differs only in passing true, so both
/// share one path keyed by that flag.
/// </summary>
internal static unsafe uint ToolUpdateInactive(pelvitor.plugin.PluginTool* d)
{
  return bty(d, false);
}

internal static unsafe uint ToolUpdateActive(pelvitor.plugin.PluginTool* d)
{
  return bty(d, true);
}

/// <summary>
/// Returns true for every tool without reading d.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool ToolIsEnabled(pelvitor.plugin.PluginTool* d)
{
  return true;
}

/// <summary>
/// Allocates a GCHandle whose target starts as null and stores the handle value, narrowed to an
/// int, in the first four bytes of the slot. This must run before Set, Get or Free, because each of
/// them rebuilds the GCHandle from that stored integer.
/// </summary>
[System.Security.SecuritySafeCritical]
[System.Diagnostics.DebuggerStepThrough]
internal static unsafe GCHandleSlot* GCHandleSlotInit(GCHandleSlot* d)
{
  System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object) null);
  *(int *)d = (int)intPtr.ToPointer();
  return d;
}

/// <summary>
/// Rebuilds the handle from the slot, frees it, then writes 0 into the slot. Converting 0 back to a
/// GCHandle throws InvalidOperationException, so Init must run again before the slot is reused.
/// </summary>
[System.Security.SecurityCritical]
[System.Diagnostics.DebuggerStepThrough]
internal static unsafe void GCHandleSlotFree(GCHandleSlot* d)
{
  System.IntPtr intPtr = new System.IntPtr(*(int *)d);
  System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
  gcHandle.Free();
  *(int *)d = 0;
}

/// <summary>
/// Changes the target of the existing handle in place instead of allocating a new one, so the value
/// stored in the slot stays the same. Passing null clears the target while keeping the handle.
/// </summary>
[System.Security.SecurityCritical]
[System.Diagnostics.DebuggerStepThrough]
internal static unsafe GCHandleSlot* GCHandleSlotSetTool(GCHandleSlot* d, BriteMex.ITool t)
{
  System.IntPtr intPtr = new System.IntPtr(*(int *)d);
  System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
  gcHandle.Target = (object) t;
  return d;
}

/// <summary>
/// Returns the handle's current target cast to BriteMex.ITool. A slot that was initialized but
/// never set yields null. GCHandleSlotGetToolConst below runs the same steps.
/// </summary>
[System.Security.SecuritySafeCritical]
internal static unsafe BriteMex.ITool GCHandleSlotGetTool(GCHandleSlot* d)
{
  System.IntPtr intPtr = new System.IntPtr(*(int *)d);
  System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
  return (BriteMex.ITool) gcHandle.Target;
}

[System.Security.SecuritySafeCritical]
internal static unsafe BriteMex.ITool GCHandleSlotGetToolConst(GCHandleSlot* d)
{
  System.IntPtr intPtr = new System.IntPtr(*(int *)d);
  System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
  return (BriteMex.ITool) gcHandle.Target;
}

/// <summary>
/// Same slot protocol as the tool slot above, here holding a PluginToolTemplate. Init allocates a
/// null-target handle, Set swaps the target, Get casts it back, and Free releases the handle and
/// zeroes the slot.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
[System.Security.SecuritySafeCritical]
internal static unsafe ToolTemplateHandleSlot* ToolTemplateSlotInit(ToolTemplateHandleSlot* d)
{
  System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object) null);
  *(int *)d = (int)intPtr.ToPointer();
  return d;
}

/// <summary>
/// After this the slot holds 0, so it needs ToolTemplateSlotInit again before another Set or Get.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
[System.Security.SecurityCritical]
internal static unsafe void ToolTemplateSlotFree(ToolTemplateHandleSlot* d)
{
  System.IntPtr intPtr = new System.IntPtr(*(int *)d);
  System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
  gcHandle.Free();
  *(int *)d = 0;
}

/// <summary>
/// Only the target changes; the handle value in the slot is kept.
/// </summary>
[System.Security.SecurityCritical]
[System.Diagnostics.DebuggerStepThrough]
internal static unsafe ToolTemplateHandleSlot* ToolTemplateSlotSet(ToolTemplateHandleSlot* d, pelvitor.plugin.PluginToolTemplate t)
{
  System.IntPtr intPtr = new System.IntPtr(*(int *)d);
  System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
  gcHandle.Target = (object) t;
  return d;
}

/// <summary>
/// Get and GetConst run identical steps. Both return null until ToolTemplateSlotSet stores a
/// template.
/// </summary>
[System.Security.SecuritySafeCritical]
internal static unsafe pelvitor.plugin.PluginToolTemplate ToolTemplateSlotGet(ToolTemplateHandleSlot* d)
{
  System.IntPtr intPtr = new System.IntPtr(*(int *)d);
  System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
  return (pelvitor.plugin.PluginToolTemplate) gcHandle.Target;
}

[System.Security.SecuritySafeCritical]
internal static unsafe pelvitor.plugin.PluginToolTemplate ToolTemplateSlotGetConst(ToolTemplateHandleSlot* d)
{
  System.IntPtr intPtr = new System.IntPtr(*(int *)d);
  System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
  return (pelvitor.plugin.PluginToolTemplate) gcHandle.Target;
}

/// <summary>
/// Resets a string laid out with its size at offset 16 and its capacity at offset 20. A capacity of
/// 16 or more means the characters live in a separate buffer whose pointer is at offset 0; smaller
/// capacities mean the characters sit inline at offset 0.
/// </summary>
internal static unsafe void StdStringTidy(StdString* d)
{
  // Only the separate buffer is deleted. Afterwards capacity becomes 15, size 0 and the first byte
  // 0, leaving an empty inline string. For example, capacity 31 frees a buffer, while capacity 15
  // frees nothing.
  if (16 <= *(uint *)((int)d + 20))
    delete((void *)*(int *)d);
  *(int *)((int)d + 20) = 15;
  *(int *)((int)d + 16) = 0;
  *(sbyte *)d = 0;
}

/// <summary>
/// Reads the count at offset 4 as a plain load. ProviderAddRef and ProviderRelease change that same
/// field through eprAtomicIncrement and eprAtomicDecrement.
/// </summary>
internal static unsafe uint ProviderGetRefCount(pelvitor.EomInterfaceProvider* d)
{
  int num;
  num = *(int *)((int)d + 4);
  return (uint)num;
}

/// <summary>
/// Forwards the allocator, destination and source unchanged to buz.
/// </summary>
internal static unsafe void StringStorageConstruct(AllocatorRef* _Alval, StringStorage* _Pdest, StringStorage* _Src)
{
  buz(_Alval, _Pdest, _Src);
}

/// <summary>
/// Passes the iterator, viewed as a NodePointer, to bvg and returns the same iterator so calls can
/// chain. NodeIteratorDecrement does the same through bvi.
/// </summary>
internal static unsafe NodeIterator* NodeIteratorIncrement(NodeIterator* d)
{
  bvg((NodePointer*)d);
  return d;
}

internal static unsafe NodeIterator* NodeIteratorDecrement(NodeIterator* d)
{
  bvi((NodePointer*)d);
  return d;
}

/// <summary>
/// These accessors share one node layout: left link at offset 0, parent at 4, right at 8, key
/// string at 12, colour byte at 44 and nil flag byte at 45. This one returns the colour byte's
/// address, so callers can read or write it.
/// </summary>
internal static unsafe sbyte* NodeColor(std.mr._Node* _Pnode)
{
  return (sbyte *)((int)_Pnode + 44);
}

/// <summary>
/// Same reset as StdStringTidy: the buffer is deleted only when capacity is at least 16, then
/// capacity is set to 15, size to 0 and the first byte to 0.
/// </summary>
internal static unsafe void StringStorageTidy(StringStorage* d)
{
  if (16 <= *(uint *)((int)d + 20))
    delete((void *)*(int *)d);
  *(int *)((int)d + 20) = 15;
  *(int *)((int)d + 16) = 0;
  *(sbyte *)d = 0;
}

/// <summary>
/// Ignores _Alval and resets _Pdest with exactly the steps of StringStorageTidy.
/// </summary>
internal static unsafe void StringStorageDestroy(AllocatorRef* _Alval, StringStorage* _Pdest)
{
  if (16 <= *(uint *)((int)_Pdest + 20))
    delete((void *)*(int *)_Pdest);
  *(int *)((int)_Pdest + 20) = 15;
  *(int *)((int)_Pdest + 16) = 0;
  *(sbyte *)_Pdest = 0;
}

/// <summary>
/// Deletes the node memory; the allocator and the count argument are not read.
/// </summary>
internal static unsafe void NodeDeallocate(ListAllocator* d, std.mr._Node* _Ptr, uint __unnamed001)
{
  delete((void *)_Ptr);
}

/// <summary>
/// Returns whatever eprAtomicDecrement reports for the count at offset 4, the same field
/// ProviderAddRef increments.
/// </summary>
internal static unsafe uint ProviderRelease(pelvitor.EomInterfaceProvider* d)
{
  int num;
  num = eprAtomicDecrement((int *)((int)d + 4));
  return (uint)num;
}

/// <summary>
/// The error's count sits at offset 16, not at offset 4 as in the provider types.
/// </summary>
internal static unsafe uint ErrorAddRef(pelvitor.Error* d)
{
  int num;
  num = eprAtomicIncrement((int *)((int)d + 16));
  return (uint)num;
}

/// <summary>
/// Copies an error's context into pContext. A duplicate of the value at offset 4 goes to pContext
/// offset 0, the int at offset 8 is copied as is to offset 4, and a duplicate of the value at
/// offset 12 goes to offset 8. Both duplicates come from eomStrDup.
/// </summary>
internal static unsafe uint GetErrorContext(pelvitor.Error* d, pelvitor.ErrorContext* pContext)
{
  uint num1;
  bool num2;
  num1 = *(uint *)((int)d + 4);
  // A zero at offset 4 means there is no context: the method returns 2147942487 and leaves
  // pContext untouched. On success it returns 0.
  num2 = num1 != 0U ? true : false;
  if (!num2)
    return 2147942487U;
  *(int *)pContext = (int)eomStrDup(num1);
  *(int *)((int)pContext + 4) = *(int *)((int)d + 8);
  *(int *)((int)pContext + 8) = (int)eomStrDup(*(int *)((int)d + 12));
  return 0;
}

/// <summary>
/// Increments the same offset-4 counter that ProviderRelease decrements and ProviderGetRefCount
/// reads.
/// </summary>
internal static unsafe uint ProviderAddRef(pelvitor.EomInterfaceProvider* d)
{
  int num;
  num = eprAtomicIncrement((int *)((int)d + 4));
  return (uint)num;
}

/// <summary>
/// Returns the address of the parent link, not the parent itself, so callers can rewrite the link.
/// </summary>
internal static unsafe std.mr._Node** NodeParent(std.mr._Node* _Pnode)
{
  return (std.mr._Node **)((int)_Pnode + 4);
}

/// <summary>
/// The tree keeps a pointer to its head node at offset 4, and the root is held in that head node's
/// parent slot. The result is therefore the address at head plus 4.
/// </summary>
internal static unsafe std.mr._Node** TreeRoot(TreeHead* d)
{
  return (std.mr._Node **)(*(uint *)((int)d + 4) + 4);
}

/// <summary>
/// Returns the address of the nil flag byte at offset 45, next to the colour byte at 44.
/// </summary>
internal static unsafe sbyte* NodeIsNil(std.mr._Node* _Pnode)
{
  return (sbyte *)((int)_Pnode + 45);
}

/// <summary>
/// Returns the address of the right link at offset 8.
/// </summary>
internal static unsafe std.mr._Node** NodeRight(std.mr._Node* _Pnode)
{
  return (std.mr._Node **)((int)_Pnode + 8);
}

/// <summary>
/// The left link is at offset 0, so the node address is also the address of that link.
/// </summary>
internal static unsafe std.mr._Node** NodeLeft(std.mr._Node* _Pnode)
{
  return (std.mr._Node **)_Pnode;
}

/// <summary>
/// Passes all of _Left (from position 0, for the size at offset 16), plus _Right's characters and
/// size, to bin. Returns true only when bin's result is negative, so equal strings give false.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool StringLess(StringLessComparer* d, StringBase* _Left, StringBase* _Right)
{
  bool num;
  sbyte* num1;
  uint size;
  size = *(uint *)((int)_Right + 16);
  // A capacity of 16 or more means _Right's characters are in the buffer pointed to from offset 0;
  // otherwise they start at _Right's own address.
  num1 = 16 <= *(uint *)((int)_Right + 20) ? *(sbyte **)_Right : (sbyte *)_Right;
  if (bin(_Left, 0U, *(uint *)((int)_Left + 16), num1, size) >= 0)
    num = false;
  else
    num = true;
  return num;
}

/// <summary>
/// Returns the same address typed as StringBase, with no offset added.
/// </summary>
internal static unsafe StringBase* StringStorageAsBase(StringStorage* _Val)
{
  return (StringBase *)_Val;
}

/// <summary>
/// The key string starts at offset 12 of the node, after the three links.
/// </summary>
internal static unsafe StringBase* NodeKey(std.mr._Node* _Pnode)
{
  return (StringBase *)((int)_Pnode + 12);
}

/// <summary>
/// The first four bytes of a NodePointer hold the node address.
/// </summary>
internal static unsafe std.mr._Node* NodePointerGet(NodePointer* d)
{
  return (std.mr._Node *)*(uint *)d;
}

/// <summary>
/// Two iterators are equal when they hold the same node address. ReferenceIteratorNotEquals below
/// compares the same single field with the result negated.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool NodeIteratorEquals(NodeIterator* d, NodeIterator* _Right)
{
  bool num;
  num = *(uint *)d == *(uint *)_Right ? true : false;
  return num;
}

/// <summary>
/// Writes the head node pointer from offset 4 into e and returns e, so the caller provides the
/// storage for the result.
/// </summary>
internal static unsafe NodeRef* TreeHeadRef(TreeHead* d, NodeRef* e)
{
  *(int *)e = *(int *)((int)d + 4);
  return e;
}

/// <summary>
/// Reads the pointer at offset 60 as is, without touching any reference count.
/// </summary>
internal static unsafe eom.IUnknown* GetOuterUnknown(pelvitor.EomAggregableInterfaceProvider* d)
{
  return (eom.IUnknown *)*(uint *)((int)d + 60);
}

/// <summary>
/// Same atomic increment pattern as ProviderAddRef, on the count at offset 4.
/// </summary>
internal static unsafe uint InsertInfoAddRef(pelvitor.plugin.DocumentInsertInformation* d)
{
  int num;
  num = eprAtomicIncrement((int *)((int)d + 4));
  return (uint)num;
}

/// <summary>
/// Returns d without reading e.
/// </summary>
internal static unsafe pelvitor.plugin.Plugin* PluginAssign(pelvitor.plugin.Plugin* d, pelvitor.plugin.Plugin* e)
{
  return d;
}

/// <summary>
/// Returns the address of the field at offset 8, not the value stored there.
/// </summary>
internal static unsafe ComRefPtr* InsertInfoGetRef(pelvitor.plugin.DocumentInsertInformation* d)
{
  return (ComRefPtr *)((int)d + 8);
}

internal static unsafe pelvitor.plugin.PluginManager* PluginManagerAssign(pelvitor.plugin.PluginManager* d, pelvitor.plugin.PluginManager* e)
{
  return d;
}

/// <summary>
/// Passes a stored nonzero pointer to cua, then zeroes the slot in every case, so a second call
/// finds 0 and only writes 0 again.
/// </summary>
internal static unsafe void BcRefRelease(BcRef* d)
{
  int ptr;
  ptr = *(int *)d;
  if (0 != ptr)
    cua((osg.Referenced*)ptr);
  *(int *)d = 0;
}

/// <summary>
/// Same steps as BcRefRelease.
/// </summary>
internal static unsafe void ImageRefRelease(ImageRef* d)
{
  int ptr;
  ptr = *(int *)d;
  if (0 != ptr)
    cua((osg.Referenced*)ptr);
  *(int *)d = 0;
}

/// <summary>
/// Like every deallocate helper in this class, deletes _Ptr and ignores both the allocator and the
/// element count.
/// </summary>
internal static unsafe void EmptyValueDeallocate(NativeEmptyValue* d, uint* _Ptr, uint __unnamed001)
{
  delete((void *)_Ptr);
}

internal static unsafe void Vec3fDeallocate(Vec3fBuffer* d, osg.Vec3f* _Ptr, uint __unnamed001)
{
  delete((void *)_Ptr);
}

internal static unsafe void Vec3dDeallocate(Vec3dBuffer* d, osg.Vec3d* _Ptr, uint __unnamed001)
{
  delete((void *)_Ptr);
}

internal static unsafe void Vec2dDeallocate(Vec2dBuffer* d, osg.Vec2d* _Ptr, uint __unnamed001)
{
  delete((void *)_Ptr);
}

internal static unsafe void IntDeallocate(IntBuffer* d, int* _Ptr, uint __unnamed001)
{
  delete((void *)_Ptr);
}

internal static unsafe void Vec2fDeallocate(Vec2fBuffer* d, osg.Vec2f* _Ptr, uint __unnamed001)
{
  delete((void *)_Ptr);
}

/// <summary>
/// Copies the range from _First up to _Last, four bytes per element, with memmove, which allows the
/// ranges to overlap. Returns the address just past the last element written; for three elements cb
/// is 12 and the result is _Ptr plus 12 bytes.
/// </summary>
internal static unsafe uint* UintCopy(UintBuffer* d, uint* _First, uint* _Last, uint* _Ptr)
{
  int cb;
  cb = (int)(_Last - _First) * 4;
  memmove((void *)_Ptr, (void *)_First, (uint)cb);
  return (uint *)((int)_Ptr + cb);
}

/// <summary>
/// Passes the range, the destination, and the allocator found at offset 12 of the vector to cah
/// with a non-scalar iterator tag, and returns cah's result. The Vec2d, Vec3f and Vec2f versions
/// differ only in type and helper (cai, caj, cak).
/// </summary>
internal static unsafe osg.Vec3d* Vec3dUninitializedMove(Vec3dVector* d, osg.Vec3d* _First, osg.Vec3d* _Last, osg.Vec3d* _Ptr)
{
  std._Nonscalar_ptr_iterator_tag _Dest;
  std._Nonscalar_ptr_iterator_tag _IterKind;
  _IterKind = _Dest;
  return cah(_First, _Last, _Ptr, (Vec3dBuffer*)((int)d + 12), 0, _IterKind);
}

internal static unsafe osg.Vec2d* Vec2dUninitializedMove(Vec2dVector* d, osg.Vec2d* _First, osg.Vec2d* _Last, osg.Vec2d* _Ptr)
{
  std._Nonscalar_ptr_iterator_tag _Dest;
  std._Nonscalar_ptr_iterator_tag _IterKind;
  _IterKind = _Dest;
  return cai(_First, _Last, _Ptr, (Vec2dBuffer*)((int)d + 12), 0, _IterKind);
}

/// <summary>
/// Same byte arithmetic as UintCopy for int elements: element count times 4.
/// </summary>
internal static unsafe int* IntCopy(IntVector* d, int* _First, int* _Last, int* _Ptr)
{
  int cb;
  cb = (int)(_Last - _First) * 4;
  memmove((void *)_Ptr, (void *)_First, (uint)cb);
  return (int *)((int)_Ptr + cb);
}

internal static unsafe osg.Vec3f* Vec3fUninitializedMove(Vec3fVector* d, osg.Vec3f* _First, osg.Vec3f* _Last, osg.Vec3f* _Ptr)
{
  std._Nonscalar_ptr_iterator_tag _Dest;
  std._Nonscalar_ptr_iterator_tag _IterKind;
  _IterKind = _Dest;
  return caj(_First, _Last, _Ptr, (Vec3fBuffer*)((int)d + 12), 0, _IterKind);
}

internal static unsafe osg.Vec2f* Vec2fUninitializedMove(Vec2fVector* d, osg.Vec2f* _First, osg.Vec2f* _Last, osg.Vec2f* _Ptr)
{
  std._Nonscalar_ptr_iterator_tag _Dest;
  std._Nonscalar_ptr_iterator_tag _IterKind;
  _IterKind = _Dest;
  return cak(_First, _Last, _Ptr, (Vec2fBuffer*)((int)d + 12), 0, _IterKind);
}

/// <summary>
/// Vector layout is first at offset 0, last at 4 and end at 8. When storage exists it goes to cpx
/// and is then deleted; all three pointers are then zeroed. A vector with no storage only has its
/// pointers zeroed.
/// </summary>
internal static unsafe void Vec3dVectorTidy(Vec3dVector* d)
{
  if (0 != *(int *)d)
  {
    cpx((std._Container_base0*)d);
    delete((int *)*(int *)d);
  }
  *(int *)d = 0;
  *(int *)((int)d + 4) = 0;
  *(int *)((int)d + 8) = 0;
}

/// <summary>
/// Same steps as Vec3dVectorTidy for an int vector.
/// </summary>
internal static unsafe void IntVectorTidy(IntVector* d)
{
  if (0 != *(int *)d)
  {
    cpx((std._Container_base0*)d);
    delete((int *)*(int *)d);
  }
  *(int *)d = 0;
  *(int *)((int)d + 4) = 0;
  *(int *)((int)d + 8) = 0;
}

/// <summary>
/// Feeds cup(false) into cuo, passes that result with the file name to can, and returns can's image
/// pointer unchanged.
/// </summary>
internal static unsafe osg.Image* ReadImageFile(StringBase* filename)
{
  osg.Image* num2;
  var num = cup(false);
  var num1 = cuo(num);
  num2 = can(filename, num1);
  return num2;
}

/// <summary>
/// Units 1 through 6 keep their numeric value. Any other value, including 0 and out-of-range
/// numbers, becomes 0. ToNativeLengthUnit below is the exact mirror.
/// </summary>
internal static BriteMex.LengthUnit ToPluginLengthUnit(pelvitor.util.ELengthUnit pUnit)
{
  BriteMex.LengthUnit num;
  switch (pUnit)
  {
    case (pelvitor.util.ELengthUnit)1:
      num = (BriteMex.LengthUnit)1;
      break;
    case (pelvitor.util.ELengthUnit)2:
      num = (BriteMex.LengthUnit)2;
      break;
    case (pelvitor.util.ELengthUnit)3:
      num = (BriteMex.LengthUnit)3;
      break;
    case (pelvitor.util.ELengthUnit)4:
      num = (BriteMex.LengthUnit)4;
      break;
    case (pelvitor.util.ELengthUnit)5:
      num = (BriteMex.LengthUnit)5;
      break;
    case (pelvitor.util.ELengthUnit)6:
      num = (BriteMex.LengthUnit)6;
      break;
    default:
      num = (BriteMex.LengthUnit)0;
      break;
  }
  return num;
}

internal static pelvitor.util.ELengthUnit ToNativeLengthUnit(BriteMex.LengthUnit pUnit)
{
  pelvitor.util.ELengthUnit num;
  switch (pUnit)
  {
    case (BriteMex.LengthUnit)1:
      num = (pelvitor.util.ELengthUnit)1;
      break;
    case (BriteMex.LengthUnit)2:
      num = (pelvitor.util.ELengthUnit)2;
      break;
    case (BriteMex.LengthUnit)3:
      num = (pelvitor.util.ELengthUnit)3;
      break;
    case (BriteMex.LengthUnit)4:
      num = (pelvitor.util.ELengthUnit)4;
      break;
    case (BriteMex.LengthUnit)5:
      num = (pelvitor.util.ELengthUnit)5;
      break;
    case (BriteMex.LengthUnit)6:
      num = (pelvitor.util.ELengthUnit)6;
      break;
    default:
      num = (pelvitor.util.ELengthUnit)0;
      break;
  }
  return num;
}

/// <summary>
/// Qualities 0, 1, 3 and 4 keep their value. Every other value, including 2 and unknown numbers,
/// becomes 2, so the fallback here is 2 rather than 0. ToNativeAcisQuality mirrors this.
/// </summary>
internal static BriteMex.AcisQuality ToPluginAcisQuality(pelvitor.util.EAcisQuality pQuality)
{
  BriteMex.AcisQuality result;
  switch (pQuality)
  {
    case (pelvitor.util.EAcisQuality)0:
      result = (BriteMex.AcisQuality)0;
      break;
    case (pelvitor.util.EAcisQuality)1:
      result = (BriteMex.AcisQuality)1;
      break;
    case (pelvitor.util.EAcisQuality)3:
      result = (BriteMex.AcisQuality)3;
      break;
    case (pelvitor.util.EAcisQuality)4:
      result = (BriteMex.AcisQuality)4;
      break;
    default:
      result = (BriteMex.AcisQuality)2;
      break;
  }
  return result;
}

internal static pelvitor.util.EAcisQuality ToNativeAcisQuality(BriteMex.AcisQuality pQuality)
{
  pelvitor.util.EAcisQuality result;
  switch (pQuality)
  {
    case (BriteMex.AcisQuality)0:
      result = (pelvitor.util.EAcisQuality)0;
      break;
    case (BriteMex.AcisQuality)1:
      result = (pelvitor.util.EAcisQuality)1;
      break;
    case (BriteMex.AcisQuality)3:
      result = (pelvitor.util.EAcisQuality)3;
      break;
    case (BriteMex.AcisQuality)4:
      result = (pelvitor.util.EAcisQuality)4;
      break;
    default:
      result = (pelvitor.util.EAcisQuality)2;
      break;
  }
  return result;
}

/// <summary>
/// Mode 1 maps to 1 and mode 2 to 2; every other value maps to 0, so 3 gives 0.
/// </summary>
internal static BriteMex.SaveMode ToPluginSaveMode(pelvitor.events.ESaveMode pMode)
{
  BriteMex.SaveMode num;
  num = (pelvitor.events.ESaveMode)1 != pMode ? ((pelvitor.events.ESaveMode)2 != pMode ? (BriteMex.SaveMode)0 : (BriteMex.SaveMode)2) : (BriteMex.SaveMode)1;
  return num;
}

/// <summary>
/// The int at offset 0 of the entry decides the result. Kinds 0 and 4 give null; any other kind
/// converts the currency data at offset 8 through cay.
/// </summary>
internal static unsafe BriteMex.Currency GetEntryCurrency(brametra.eai.basket.CalcEntry* pBasketEntry)
{
  int num;
  num = *(int *)pBasketEntry;
  if (num == 0 || num == 4)
    return (BriteMex.Currency)null;
  return cay((brametra.eai.basket.Currency*)((int)pBasketEntry + 8));
}

/// <summary>
/// Same release steps as BcRefRelease.
/// </summary>
internal static unsafe void QbRefRelease(QbRef* d)
{
  int ptr;
  ptr = *(int *)d;
  if (0 != ptr)
    cua((osg.Referenced*)ptr);
  *(int *)d = 0;
}

/// <summary>
/// Returns whatever eprAtomicIncrement reports for the count at offset 4.
/// </summary>
internal static unsafe uint EiProviderAddRef(EiProvider* d)
{
  int num;
  num = eprAtomicIncrement((int *)((int)d + 4));
  return (uint)num;
}

/// <summary>
/// Same slot protocol for a System.IO.FileStream. Free releases only the GCHandle and zeroes the
/// slot; it does not dispose the stream.
/// </summary>
[System.Security.SecuritySafeCritical]
[System.Diagnostics.DebuggerStepThrough]
internal static unsafe FileStreamHandleSlot* FileStreamSlotInit(FileStreamHandleSlot* d)
{
  System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object) null);
  *(int *)d = (int)intPtr.ToPointer();
  return d;
}

[System.Security.SecurityCritical]
[System.Diagnostics.DebuggerStepThrough]
internal static unsafe void FileStreamSlotFree(FileStreamHandleSlot* d)
{
  System.IntPtr intPtr = new System.IntPtr(*(int *)d);
  System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
  gcHandle.Free();
  *(int *)d = 0;
}

[System.Security.SecurityCritical]
[System.Diagnostics.DebuggerStepThrough]
internal static unsafe FileStreamHandleSlot* FileStreamSlotSet(FileStreamHandleSlot* d, System.IO.FileStream t)
{
  System.IntPtr intPtr = new System.IntPtr(*(int *)d);
  System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
  gcHandle.Target = (object) t;
  return d;
}

/// <summary>
/// Returns null until FileStreamSlotSet stores a stream; GetConst runs identical steps.
/// </summary>
[System.Security.SecuritySafeCritical]
internal static unsafe System.IO.FileStream FileStreamSlotGet(FileStreamHandleSlot* d)
{
  System.IntPtr intPtr = new System.IntPtr(*(int *)d);
  System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
  return (System.IO.FileStream) gcHandle.Target;
}

[System.Security.SecuritySafeCritical]
internal static unsafe System.IO.FileStream FileStreamSlotGetConst(FileStreamHandleSlot* d)
{
  System.IntPtr intPtr = new System.IntPtr(*(int *)d);
  System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
  return (System.IO.FileStream) gcHandle.Target;
}

/// <summary>
/// Same steps as Vec3dVectorTidy, for a vector of drawable pointers.
/// </summary>
internal static unsafe void DrawableVectorTidy(DrawableVector* d)
{
  if (0 != *(int *)d)
  {
    cpx((std._Container_base0*)d);
    delete((int *)*(int *)d);
  }
  *(int *)d = 0;
  *(int *)((int)d + 4) = 0;
  *(int *)((int)d + 8) = 0;
}

/// <summary>
/// Appends one four-byte drawable pointer, using first at offset 0, last at 4 and end at 8. The
/// first branch covers a _Val that points into the vector's own elements.
/// </summary>
internal static unsafe void DrawableVectorPushBack(DrawableVector* d, pelvitor.mdl.IDrawable** _Val)
{
  pelvitor.mdl.IDrawable** num;
  int num2;
  num = *(pelvitor.mdl.IDrawable ***)((int)d + 4);
  // True only when _Val lies at or after first and before last.
  num2 = !((uint)_Val >= (uint)num) && !(*(uint *)d > (uint)_Val) ? 1 : 0;
  if (0 != num2)
  {
    pelvitor.mdl.IDrawable** pvSrc;
    int index;
    bool done;
    // Turns the address into an index, so a _Val 8 bytes past first gives index 2. After cbv runs,
    // the value is read from the current start plus index times 4, not from the old address.
    index = ((int)_Val - *(int *)d) / 4;
    // Last equal to end means there is no spare slot, so cbv is called with 1 before writing.
    if (num == *(pelvitor.mdl.IDrawable ***)((int)d + 8))
      cbv(d, 1U);
    pvSrc = *(pelvitor.mdl.IDrawable ***)((int)d + 4);
    done = false;
    try
    {
      // Writes at the current last position. The finally block calls delete on that slot only if
      // the write did not finish. Last then moves on 4 bytes.
      if (pvSrc != null)
        *(int *)pvSrc = *(int *)((int)index * 4 + *(int *)d);
      done = true;
    }
    finally
    {
      if (!done)
        delete((void *)pvSrc, (void *)pvSrc);
    }
    *(int *)((int)d + 4) += 4;
  }
  else
  {
    // Same growth check, but _Val lies outside the elements, so it is read directly.
    pelvitor.mdl.IDrawable** pvSrc1;
    bool done1;
    if (num == *(pelvitor.mdl.IDrawable ***)((int)d + 8))
      cbv(d, 1U);
    pvSrc1 = *(pelvitor.mdl.IDrawable ***)((int)d + 4);
    done1 = false;
    try
    {
      if (pvSrc1 != null)
        *(int *)pvSrc1 = *(int *)_Val;
      done1 = true;
    }
    finally
    {
      if (!done1)
        delete((void *)pvSrc1, (void *)pvSrc1);
    }
    *(int *)((int)d + 4) += 4;
  }
}

internal static unsafe void DrawableDeallocate(DrawableAllocator* d, pelvitor.mdl.IDrawable** _Ptr, uint __unnamed001)
{
  delete((void *)_Ptr);
}

/// <summary>
/// Same memmove copy as UintCopy, for drawable pointers.
/// </summary>
internal static unsafe pelvitor.mdl.IDrawable** DrawableCopy(DrawableVector* d, pelvitor.mdl.IDrawable** _First, pelvitor.mdl.IDrawable** _Last, pelvitor.mdl.IDrawable** _Ptr)
{
  int cb;
  cb = (int)(_Last - _First) * 4;
  memmove((void *)_Ptr, (void *)_First, (uint)cb);
  return (pelvitor.mdl.IDrawable **)((int)_Ptr + cb);
}

/// <summary>
/// Stores ptr and passes it to ctz only when it is non-null; a null ptr is stored as 0.
/// </summary>
internal static unsafe ReferencedRef* ReferencedRefInit(ReferencedRef* d, pelvitor.plugin.Db_Entity* ptr)
{
  *(int *)d = (int)ptr;
  if (null != ptr)
    ctz((osg.Referenced*)ptr);
  return d;
}

/// <summary>
/// Same steps as BcRefRelease.
/// </summary>
internal static unsafe void ReferencedRefRelease(ReferencedRef* d)
{
  void* num;
  num = *(void **)d;
  if (null != num)
    cua((osg.Referenced*)num);
  *(int *)d = 0;
}

/// <summary>
/// True when the two iterators hold different node addresses.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool ReferenceIteratorNotEquals(ReferenceIterator* d, ReferenceIterator* _Right)
{
  bool num;
  num = *(uint *)d == *(uint *)_Right ? false : true;
  return num;
}

/// <summary>
/// Deletes the buffer whose pointer is at offset 0, leaving the stored pointer unchanged.
/// </summary>
internal static unsafe void ScBufferFree(ScBuffer* d)
{
  delete((int *)*(int *)d);
}

internal static unsafe void ScNodeDeallocate(ScAllocator* d, std.sc._Node* _Ptr, uint __unnamed001)
{
  delete((void *)_Ptr);
}

/// <summary>
/// Forwards all arguments to ccs together with an iterator tag value.
/// </summary>
internal static unsafe void ReferenceListInsert(ReferenceList* d, ReferenceIterator _Where, ReferenceIterator _First, ReferenceIterator _Last)
{
  std.forward_iterator_tag _First2;
  std.bidirectional_iterator_tag _Last2;
  _First2 = _Last2;
  ccs(d, _Where, _First, _Last, _First2);
}

/// <summary>
/// Copies the pointer from _Src into _Pdest and passes it to ctz when nonzero; a null _Pdest leaves
/// everything untouched. The finally block deletes only when the copy did not finish.
/// </summary>
internal static unsafe void ReferenceConstruct(ReferenceAllocator* _Alval, ReferencedRef* _Pdest, ReferencedRef* _Src)
{
  int num;
  void* pvSrc;
  bool done;
  pvSrc = _Pdest;
  done = false;
  try
  {
    if (_Pdest != null)
    {
      num = *(int *)_Src;
      *(int *)_Pdest = num;
      if (num != 0)
        ctz((osg.Referenced*)num);
    }
    done = true;
  }
  finally
  {
    if (!done)
      delete(pvSrc, pvSrc);
  }
}

/// <summary>
/// Passes the point, viewed as a Db_Entity, to cde.
/// </summary>
internal static unsafe void DbPointDestruct(pelvitor.plugin.Db_Point* d)
{
  cde((pelvitor.plugin.Db_Entity*)d);
}

/// <summary>
/// Returns at once when ptr is already stored. Otherwise stores ptr, passes it to ctz when
/// non-null, and only then passes the previous pointer to cua.
/// </summary>
internal static unsafe ImageRef* ImageRefAssign(ImageRef* d, osg.Image* ptr)
{
  osg.Image* ptr1;
  void* num;
  num = *(void **)d;
  if ((nint)ptr == (nint)num)
    return d;
  ptr1 = (osg.Image*)num;
  *(int *)d = (int)ptr;
  if (null != ptr)
    ctz((osg.Referenced*)ptr);
  if (null != ptr1)
    cua((osg.Referenced*)ptr1);
  return d;
}

/// <summary>
/// Zeroes all four floats, then writes R, G, B and A, each divided by 255, at offsets 0, 4, 8 and
/// 12. R equal to 51 gives 0.2, and 255 gives 1.0.
/// </summary>
internal static unsafe osg.Vec4f* ColorToVec4f(osg.Vec4f* d, System.Drawing.Color pC)
{
  uint num;
  uint num1;
  uint num2;
  uint num3;
  *(float *)d = 0.0f;
  *(float *)((int)d + 4) = 0.0f;
  *(float *)((int)d + 8) = 0.0f;
  *(float *)((int)d + 12) = 0.0f;
  num = pC.R;
  num1 = pC.G;
  num2 = pC.B;
  num3 = pC.A;
  *(float *)d = (float)(num / 255.0);
  *(float *)((int)d + 4) = (float)(num1 / 255.0);
  *(float *)((int)d + 8) = (float)(num2 / 255.0);
  *(float *)((int)d + 12) = (float)(num3 / 255.0);
  return d;
}

/// <summary>
/// Writes x, y and z as consecutive doubles at offsets 0, 8 and 16.
/// </summary>
internal static unsafe osg.Vec3d* ToVec3d(osg.Vec3d* d, BriteMex.GeVec3d pV)
{
  *(double *)d = pV.x;
  *(double *)((int)d + 8) = pV.y;
  *(double *)((int)d + 16) = pV.z;
  return d;
}

/// <summary>
/// Multiplies each float by 255 and truncates toward zero, so 0.5 gives 127, not 128. FromArgb
/// takes alpha first, so offset 12 becomes A. A product outside 0 to 255 makes FromArgb throw
/// ArgumentException.
/// </summary>
internal static unsafe System.Drawing.Color Vec4fToColor(osg.Vec4f* pC)
{
  float num;
  float num1;
  float num2;
  float num3;
  int num4;
  int num5;
  int num6;
  int num7;
  System.Drawing.Color color;
  num = *(float *)pC;
  num1 = *(float *)((int)pC + 4);
  num2 = *(float *)((int)pC + 8);
  num3 = *(float *)((int)pC + 12);
  num4 = (int)(num * 255.0);
  num5 = (int)(num1 * 255.0);
  num6 = (int)(num2 * 255.0);
  num7 = (int)(num3 * 255.0);
  color = System.Drawing.Color.FromArgb(num7, num4, num5, num6);
  return color;
}

/// <summary>
/// Reads the three doubles from the layout ToVec3d writes.
/// </summary>
internal static unsafe BriteMex.GeVec3d ToGeVec3d(osg.Vec3d* pV)
{
  BriteMex.GeVec3d result = new BriteMex.GeVec3d(*(double *)pV, *(double *)((int)pV + 8), *(double *)((int)pV + 16));
  return result;
}

/// <summary>
/// Calls cva for rows 0 to 3 and columns 0 to 3 in row-major order, passing the sixteen results to
/// the GeMatrix constructor.
/// </summary>
internal static unsafe BriteMex.GeMatrix ToGeMatrix(osg.Matrixd* pM)
{
  return new BriteMex.GeMatrix(cva(pM, 0, 0), cva(pM, 0, 1), cva(pM, 0, 2), cva(pM, 0, 3), cva(pM, 1, 0), cva(pM, 1, 1), cva(pM, 1, 2), cva(pM, 1, 3), cva(pM, 2, 0), cva(pM, 2, 1), cva(pM, 2, 2), cva(pM, 2, 3), cva(pM, 3, 0), cva(pM, 3, 1), cva(pM, 3, 2), cva(pM, 3, 3));
}

/// <summary>
/// When both references already hold the same pointer nothing happens, so self-assignment is a
/// no-op. Otherwise the new pointer is stored, passed to ctz if non-null, and the old one is passed
/// to cua.
/// </summary>
internal static unsafe QbRef* QbRefAssign(QbRef* d, QbRef* rp)
{
  void* value;
  void* ptr;
  value = *(void **)rp;
  ptr = *(void **)d;
  if ((nint)ptr != (nint)value)
  {
    *(int *)d = (int)value;
    if (value != null)
      ctz((osg.Referenced*)value);
    if (ptr != null)
      cua((osg.Referenced*)ptr);
  }
  return d;
}

/// <summary>
/// Same steps as QbRefAssign.
/// </summary>
internal static unsafe QcRef* QcRefAssign(QcRef* d, QcRef* rp)
{
  void* value;
  void* ptr;
  value = *(void **)rp;
  ptr = *(void **)d;
  if ((nint)ptr != (nint)value)
  {
    *(int *)d = (int)value;
    if (value != null)
      ctz((osg.Referenced*)value);
    if (ptr != null)
      cua((osg.Referenced*)ptr);
  }
  return d;
}

/// <summary>
/// Same steps as QbRefAssign.
/// </summary>
internal static unsafe QdRef* QdRefAssign(QdRef* d, QdRef* rp)
{
  void* value;
  void* ptr;
  value = *(void **)rp;
  ptr = *(void **)d;
  if ((nint)ptr != (nint)value)
  {
    *(int *)d = (int)value;
    if (value != null)
      ctz((osg.Referenced*)value);
    if (ptr != null)
      cua((osg.Referenced*)ptr);
  }
  return d;
}

/// <summary>
/// Delegates the whole reset to ClearRefVector.
/// </summary>
internal static unsafe void RefVectorTidy(RefVector* d)
{
  ClearRefVector(d);
}

/// <summary>
/// Same append path as DrawableVectorPushBack, with cgt handling growth. Each copied nonzero
/// pointer is also passed to ctz, as in ReferenceConstruct.
/// </summary>
internal static unsafe void RefVectorPushBack(RefVector* d, RefPtr* _Val)
{
  RefPtr* ptr;
  ptr = *(RefPtr **)((int)d + 4);
  if (!((nint)_Val >= (nint)ptr) && !((uint)(*(int *)d) > (nuint)(nint)_Val))
  {
    int num4;
    RefPtr* num5;
    RefPtr* num18;
    int num6;
    bool done;
    // Index taken before cgt runs, so a _Val 12 bytes past first becomes index 3 and is read again
    // from the current start.
    num4 = ((int)_Val - *(int *)d) / 4;
    if (ptr == *(RefPtr **)((int)d + 8))
      cgt(d, 1U);
    num5 = (RefPtr*)(*(int *)d + num4 * 4);
    num18 = *(RefPtr **)((int)d + 4);
    done = false;
    try
    {
      if (num18 != null)
      {
        num6 = *(int *)num5;
        *(int *)num18 = num6;
        if (num6 != 0)
          ctz((osg.Referenced*)num6);
      }
      done = true;
    }
    finally
    {
      if (!done)
        delete((void *)num18, (void *)num18);
    }
    *(int *)((int)d + 4) += 4;
  }
  else
  {
    RefPtr* num1;
    int num;
    bool done1;
    if (ptr == *(RefPtr **)((int)d + 8))
      cgt(d, 1U);
    num1 = *(RefPtr **)((int)d + 4);
    done1 = false;
    try
    {
      if (num1 != null)
      {
        num = *(int *)_Val;
        *(int *)num1 = num;
        if (num != 0)
          ctz((osg.Referenced*)num);
      }
      done1 = true;
    }
    finally
    {
      if (!done1)
        delete((void *)num1, (void *)num1);
    }
    *(int *)((int)d + 4) += 4;
  }
}

/// <summary>
/// Delegates the whole reset to ClearRefVectorB.
/// </summary>
internal static unsafe void RefVectorBTidy(RefVectorB* d)
{
  ClearRefVectorB(d);
}

/// <summary>
/// Same steps as RefVectorPushBack, with RefPtrB elements and cgv handling growth.
/// </summary>
internal static unsafe void RefVectorBPushBack(RefVectorB* d, RefPtrB* _Val)
{
  RefPtrB* ptr;
  ptr = *(RefPtrB **)((int)d + 4);
  if (!((nint)_Val >= (nint)ptr) && !((uint)(*(int *)d) > (nuint)(nint)_Val))
  {
    int num4;
    RefPtrB* num5;
    RefPtrB* num18;
    int num6;
    bool done;
    num4 = ((int)_Val - *(int *)d) / 4;
    if (ptr == *(RefPtrB **)((int)d + 8))
      cgv(d, 1U);
    num5 = (RefPtrB*)(*(int *)d + num4 * 4);
    num18 = *(RefPtrB **)((int)d + 4);
    done = false;
    try
    {
      if (num18 != null)
      {
        num6 = *(int *)num5;
        *(int *)num18 = num6;
        if (num6 != 0)
          ctz((osg.Referenced*)num6);
      }
      done = true;
    }
    finally
    {
      if (!done)
        delete((void *)num18, (void *)num18);
    }
    *(int *)((int)d + 4) += 4;
  }
  else
  {
    RefPtrB* num1;
    int num;
    bool done1;
    if (ptr == *(RefPtrB **)((int)d + 8))
      cgv(d, 1U);
    num1 = *(RefPtrB **)((int)d + 4);
    done1 = false;
    try
    {
      if (num1 != null)
      {
        num = *(int *)_Val;
        *(int *)num1 = num;
        if (num != 0)
          ctz((osg.Referenced*)num);
      }
      done1 = true;
    }
    finally
    {
      if (!done1)
        delete((void *)num1, (void *)num1);
    }
    *(int *)((int)d + 4) += 4;
  }
}

/// <summary>
/// Delegates the whole reset to ClearHandleVector.
/// </summary>
internal static unsafe void HandleVectorTidy(HandleVector* d)
{
  ClearHandleVector(d);
}
}
