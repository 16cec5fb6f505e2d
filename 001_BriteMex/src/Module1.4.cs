/*
 * Gives managed code small static accessors over native pointer slots, shared arrays, lists and
 * allocators, each working on raw memory reached through the first word of the struct it is given.
 * Most slot helpers read, null, move or replace the pointer stored in that first word. The Assign*
 * helpers clear the slot and then pass the source object to a Query* function that targets the
 * same slot. Array helpers find a 16-byte header just before the element data, read its reference
 * count and call an unshare step before handing out an element address. Allocators size requests
 * with an overflow check and split them between a large-block path and @new, while the GCHandle
 * helpers let a native slot keep a managed DbEntity alive until it is explicitly freed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Security;
using BriteMex;
using Interop = App.Interop;

internal partial class Module1
{
  /// <summary>
  /// Reads the object pointer held in the first pointer-sized word of the slot; nothing is checked,
  /// so a null slot yields null.
  /// </summary>
  internal static unsafe OdDbAlignedDimension* GetAlignedDimension(amr* _this)
  {
    return *(OdDbAlignedDimension**) _this;
  }

  internal static unsafe amr* AssignFromBaseObject(amr* _this, OdBaseObjectPtr* p)
  {
    *(void**) _this = null;
    QueryAlignedDimension(_this, *(OdRxObject**) p);
    return _this;
  }

  internal static unsafe amr* AssignFromRxObject(amr* _this, OdRxObjectPtr* p)
  {
    *(void**) _this = null;
    QueryAlignedDimension(_this, *(OdRxObject**) p);
    return _this;
  }

  internal static unsafe OdDbDimension* GetDimension(NativeWord025* _this)
  {
    return *(OdDbDimension**) _this;
  }

  internal static unsafe NativeWord025* AssignDimension(NativeWord025* _this, OdBaseObjectPtr* p)
  {
    *(void**) _this = null;
    QueryDimension(_this, *(OdRxObject**) p);
    return _this;
  }

  internal static unsafe OdDbObject* GetDbObject(NativeWord044* _this)
  {
    return *(OdDbObject**) _this;
  }

  /// <summary>
  /// Only writes null; any object the slot pointed to is neither released nor freed here, so the
  /// caller stays responsible for it.
  /// </summary>
  internal static unsafe NativeWord024* ResetDimStylePointer(NativeWord024* _this)
  {
    *(void**) _this = null;
    return _this;
  }

  internal static unsafe OdDbDimStyleTableRecord* GetDimStyleRecord(NativeWord024* _this)
  {
    return *(OdDbDimStyleTableRecord**) _this;
  }

  /// <summary>
  /// The result is marshalled as a single byte for native callers. Equality means
  /// CompareOdStringWithText returned exactly 0, so a negative or a positive ordering result both
  /// give false.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool StringEquals(OdString* s1, sbyte* s2)
  {
    return CompareOdStringWithText(s1, s2) == 0;
  }

  internal static unsafe void @delete(void* pointer, void* place, cd.__clr_placement_new_t tag)
  {
  }

  /// <summary>
  /// Placement form: no memory is allocated and size is ignored. The caller-supplied address _Where
  /// is returned, so an object can be built in storage the caller already owns.
  /// </summary>
  internal static unsafe void* PlacementNew(ulong size, void* _Where, cd.__clr_placement_new_t tag)
  {
    return _Where;
  }

  /// <summary>
  /// Stores the 64-bit handle value directly in the first eight bytes of the handle and returns the
  /// same pointer so calls can be chained. GetHandleValue reads those eight bytes back, so storing
  /// 42 later returns 42.
  /// </summary>
  internal static unsafe OdDbHandle* SetHandleValue(OdDbHandle* _this, ulong value)
  {
    *(ulong*) _this = value;
    return _this;
  }

  internal static unsafe ulong GetHandleValue(OdDbHandle* _this)
  {
    return *(ulong*) _this;
  }

  /// <summary>
  /// The projection enum is stored as a 32-bit int in the first four bytes of the mapper.
  /// GetProjection casts those bytes back without validation, so any int written there round-trips
  /// even if it names no enum member.
  /// </summary>
  internal static unsafe void SetProjection(OdGiMapper* _this, OdGiMapper.Projection projection)
  {
    *(int*) _this = (int) projection;
  }

  internal static unsafe OdGiMapper.Projection GetProjection(OdGiMapper* _this)
  {
    return (OdGiMapper.Projection) (*(int*) _this);
  }

  /// <summary>
  /// Passes the same address twice, once in each of the two pointer types TidyRecordBlock05Tree
  /// expects, so that call sees one object through two views; ClearVectorBuffer further down makes
  /// the identical call.
  /// </summary>
  internal static unsafe void ClearAssociativeList(Interop.ass* _this)
  {
    TidyRecordBlock05Tree((Interop.axj*) _this, (Interop.ayb*) _this);
  }

  internal static unsafe pelvitor.db.AcisReaderWriter* GetAcisReaderWriter()
  {
    return GetEngineAcisReaderWriter();
  }

  /// <summary>
  /// Plane, planar entity, surface and bound-block teardown all go through DestroyGeEntity3d, with
  /// the same address cast to OdGeEntity3d.
  /// </summary>
  internal static unsafe void DisposePlane(OdGePlane* _this)
  {
    DestroyGeEntity3d((OdGeEntity3d*) _this);
  }

  internal static unsafe void DisposePlanarEntity(OdGePlanarEnt* _this)
  {
    DestroyGeEntity3d((OdGeEntity3d*) _this);
  }

  internal static unsafe void DisposeSurface(OdGeSurface* _this)
  {
    DestroyGeEntity3d((OdGeEntity3d*) _this);
  }

  /// <summary>
  /// Null-safe unwrap: a null IBlock yields null instead of throwing, and otherwise the block comes
  /// from pBlock.GetBlock().
  /// </summary>
  [System.Obsolete("Please use class Block.")]
  internal static Block GetBlockOrNull(IBlock pBlock)
  {
    return pBlock != null ? pBlock.GetBlock() : (Block) null;
  }

  internal static unsafe uint ReactorCount(EomReactor* _this, pelvitor.mdl.IDrawable* pDrawable)
  {
    return 0u;
  }

  internal static unsafe uint ReactorCount(EomReactor* _this, pelvitor.mdl.IPageItem* pItem)
  {
    return 0u;
  }

  internal static unsafe ObjectImpl* ResetObjectImpl(ObjectImpl* _this)
  {
    *(void**) _this = null;
    return _this;
  }

  /// <summary>
  /// A non-null id word means the object has an id, so its database is looked up through that id.
  /// With a null word the engine database from GetEngineDatabase is used instead, which is the same
  /// value GetDefaultDatabase returns.
  /// </summary>
  internal static unsafe OdDbDatabase* GetObjectDatabase(ObjectImpl* _this)
  {
    if (*(void**) _this != null)
      return GetDatabaseOfObjectId((OdDbObjectId*) _this);
    return GetEngineDatabase();
  }

  internal static unsafe OdDbDatabase* GetDefaultDatabase()
  {
    return GetEngineDatabase();
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasEntityId(EntityImpl* _this)
  {
    return *(void**) _this != null;
  }

  /// <summary>
  /// The checks short-circuit from left to right. The null test comes first, so IsObjectIdValid and
  /// IsObjectIdErased only run on a slot that holds an id, and an erased id makes the entity
  /// non-editable even when it is valid. HasEntityId above performs only the first of these three
  /// tests.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsEditableEntity(EntityImpl* _this)
  {
    return *(void**) _this != null && IsObjectIdValid((OdDbObjectId*) _this) && !IsObjectIdErased((OdDbObjectId*) _this);
  }

  internal static unsafe void ClearPointList(Interop.RecordBlock14* _this)
  {
    TidyPointList((Interop.axh*) _this, (Interop.axm*) _this);
  }

  /// <summary>
  /// Returns null, not an empty collection, for a null input, while an empty list yields an empty
  /// read-only collection. Ids keep the input order, one per entity, and a null element throws when
  /// its Id is read. FromIdList performs the reverse conversion through DbEntity.FromId.
  /// </summary>
  internal static ReadOnlyCollection<string> ToIdList(IList<DbEntity> pEntities)
  {
    if (pEntities == null)
      return (ReadOnlyCollection<string>) null;
    List<string> ids = new List<string>();
    // The enumerator is walked by hand inside try/finally, so it is disposed even if reading an Id
    // throws.
    IEnumerator<DbEntity> enumerator = pEntities.GetEnumerator();
    try
    {
      while (enumerator.MoveNext())
      {
        DbEntity current = enumerator.Current;
        ids.Add(current.Id);
      }
    }
    finally
    {
      enumerator?.Dispose();
    }
    return ids.AsReadOnly();
  }

  /// <summary>
  /// Mirrors ToIdList: null input gives null, and each id becomes an entity through
  /// DbEntity.FromId, in order. The result is a mutable List exposed as IList rather than a
  /// read-only wrapper.
  /// </summary>
  internal static IList<DbEntity> FromIdList(ReadOnlyCollection<string> pIds)
  {
    if (pIds == null)
      return (IList<DbEntity>) null;
    List<DbEntity> entities = new List<DbEntity>();
    IEnumerator<string> enumerator = pIds.GetEnumerator();
    try
    {
      while (enumerator.MoveNext())
      {
        string current = enumerator.Current;
        entities.Add(DbEntity.FromId(current));
      }
    }
    finally
    {
      enumerator?.Dispose();
    }
    return (IList<DbEntity>) entities;
  }

  /// <summary>
  /// Overwrites the first word with value; no release call is made for the pointer that was there
  /// before.
  /// </summary>
  internal static unsafe BriteMex.Core.Native.NativeHandle* SetPointerValue(BriteMex.Core.Native.NativeHandle* _this, Interop.aue* value)
  {
    *(Interop.aue**) _this = value;
    return _this;
  }

  internal static unsafe void DisposeBoundBlock(OdGeBoundBlock3d* _this)
  {
    DestroyGeEntity3d((OdGeEntity3d*) _this);
  }

  internal static unsafe void ClearBuffer(Interop.NativeHandleBlock* _this)
  {
    TidyHandleBlockVector((Interop.auk*) _this);
  }

  internal static unsafe pelvitor.db.TextInterface* GetTextInterface(osg.auj* _this)
  {
    return *(pelvitor.db.TextInterface**) _this;
  }

  internal static unsafe pelvitor.db.TextInterface* GetTextInterfaceCopy(osg.auj* _this)
  {
    return *(pelvitor.db.TextInterface**) _this;
  }

  /// <summary>
  /// Drops the held reference only when there is one, then nulls the slot unconditionally. A second
  /// call on the same slot therefore finds null and does nothing further.
  /// </summary>
  internal static unsafe void ReleaseHandle(osg.auj* _this)
  {
    osg.Referenced* reference = *(osg.Referenced**) _this;
    if (reference != null)
      ReleaseReference(reference);
    *(void**) _this = null;
  }

  internal static unsafe pelvitor.prop.Color3Value* GetColor3Value(NativeBlock8_076* _this)
  {
    return *(pelvitor.prop.Color3Value**) _this;
  }

  internal static unsafe pelvitor.prop.IValue* GetValue(NativeBlock8_094* _this)
  {
    return *(pelvitor.prop.IValue**) _this;
  }

  /// <summary>
  /// Returns the slot's own address rather than its contents, so a callee can write a new interface
  /// pointer into it; the other Get*Pointer helpers in this file work the same way.
  /// </summary>
  internal static unsafe pelvitor.prop.IValue** GetValuePointer(NativeBlock8_094* _this)
  {
    return (pelvitor.prop.IValue**) _this;
  }

  internal static unsafe NativeBlock8_094* ResetValue(NativeBlock8_094* _this)
  {
    *(void**) _this = null;
    return _this;
  }

  internal static unsafe void ClearBlockBuffer(Interop.auk* _this)
  {
    TidyHandleBlockVector(_this);
  }

  internal static unsafe pelvitor.mdl.ILightManager* GetLightManager(NativeBlock8_059* _this)
  {
    return *(pelvitor.mdl.ILightManager**) _this;
  }

  internal static unsafe pelvitor.mdl.ILight* GetLight(NativeBlock8_058* _this)
  {
    return *(pelvitor.mdl.ILight**) _this;
  }

  internal static unsafe pelvitor.mdl.ILight* GetLightCopy(NativeBlock8_058* _this)
  {
    return *(pelvitor.mdl.ILight**) _this;
  }

  internal static unsafe pelvitor.mdl.IBlockReference* GetBlockReference(NativeBlock8_043* _this)
  {
    return *(pelvitor.mdl.IBlockReference**) _this;
  }

  internal static unsafe pelvitor.mdl.IBlockReference** GetBlockReferencePointer(NativeBlock8_043* _this)
  {
    return (pelvitor.mdl.IBlockReference**) _this;
  }

  /// <summary>
  /// The second argument is not read; the slot is only set to null.
  /// </summary>
  internal static unsafe NativeBlock8_043* ResetBlockReference(NativeBlock8_043* _this, void* unused)
  {
    *(void**) _this = null;
    return _this;
  }

  /// <summary>
  /// Copies the pointer from pSrc into _this and then nulls pSrc, so afterwards only _this holds
  /// it. Whatever _this held before is overwritten and no release call is made for it. MovePageItem
  /// and MoveLight follow the same order.
  /// </summary>
  internal static unsafe NativeBlock8_043* MoveBlockReference(NativeBlock8_043* _this, NativeBlock8_043* pSrc)
  {
    *(void**) _this = *(void**) pSrc;
    *(void**) pSrc = null;
    return _this;
  }

  internal static unsafe EomReactor* GetEomReactor(aty* _this)
  {
    return *(EomReactor**) _this;
  }

  internal static unsafe pelvitor.prop.IProvider* GetPropertyProvider(NativeBlock8_091* _this)
  {
    return *(pelvitor.prop.IProvider**) _this;
  }

  internal static unsafe pelvitor.mdl.IBlockRefAttribute* GetBlockRefAttribute(NativeBlock8_042* _this)
  {
    return *(pelvitor.mdl.IBlockRefAttribute**) _this;
  }

  internal static unsafe pelvitor.mdl.IBlockRefAttribute** GetBlockRefAttributePointer(NativeBlock8_042* _this)
  {
    return (pelvitor.mdl.IBlockRefAttribute**) _this;
  }

  internal static unsafe pelvitor.mdl.IBlockRefAttribute* GetBlockRefAttributeCopy(NativeBlock8_042* _this)
  {
    return *(pelvitor.mdl.IBlockRefAttribute**) _this;
  }

  internal static unsafe NativeBlock8_042* ResetBlockRefAttribute(NativeBlock8_042* _this)
  {
    *(void**) _this = null;
    return _this;
  }

  internal static unsafe OdDbObjectId* GetObjectIdAddress(Interop.NativeBlock08_43* _this)
  {
    // Dereferences the node pointer stored in the first word and steps 32 bytes into that node,
    // returning the address of the OdDbObjectId kept there. Callers must therefore hold a non-null
    // node. GetObjectIdAddressOfNode does the same for the other iterator type.
    return (OdDbObjectId*) (*(byte**) _this + 32);
  }

  internal static unsafe OdDbObjectId* GetObjectIdAddressOfNode(Interop.atw* _this)
  {
    return (OdDbObjectId*) (*(byte**) _this + 32);
  }

  /// <summary>
  /// Delegates the element copy to CopyPointListNodes, passing both lists as the same native list
  /// type, and returns _this for chaining.
  /// </summary>
  internal static unsafe Interop.RecordBlock14* AssignPointList(Interop.RecordBlock14* _this, Interop.RecordBlock14* _Right)
  {
    CopyPointListNodes((Interop.NativeBlock16_37*) _this, (Interop.NativeBlock16_37*) _Right);
    return _this;
  }

  internal static unsafe void ClearListNodes(Interop.NativeBlock16_37* _this)
  {
    TidyPointList((Interop.axh*) _this, (Interop.axm*) _this);
  }

  /// <summary>
  /// Hands ownership out: the ENTITY pointer is returned and the slot is nulled, so a later
  /// ReleaseEntity on this slot finds null and releases nothing.
  /// </summary>
  internal static unsafe ENTITY* TakeEntity(pelvitor.db.att* _this)
  {
    ENTITY* entity = *(ENTITY**) _this;
    *(void**) _this = null;
    return entity;
  }

  internal static unsafe ENTITY** GetEntityPointer(pelvitor.db.att* _this)
  {
    return (ENTITY**) _this;
  }

  /// <summary>
  /// Calls ReleaseAcisEntity only when the slot is non-null. The slot itself is not cleared here,
  /// so use TakeEntity when the pointer has to leave the slot.
  /// </summary>
  internal static unsafe void ReleaseEntity(pelvitor.db.att* _this)
  {
    ENTITY* entity = *(ENTITY**) _this;
    if (entity != null)
      ReleaseAcisEntity(entity);
  }

  internal static unsafe pelvitor.db.att* SetEntity(pelvitor.db.att* _this, ENTITY* pEntity)
  {
    *(ENTITY**) _this = pEntity;
    return _this;
  }

  internal static unsafe pelvitor.mdl.ICameraPageItem** GetCameraPageItemPointer(NativeBlock8_047* _this)
  {
    return (pelvitor.mdl.ICameraPageItem**) _this;
  }

  internal static unsafe pelvitor.mdl.ICameraPageItem* GetCameraPageItem(NativeBlock8_047* _this)
  {
    return *(pelvitor.mdl.ICameraPageItem**) _this;
  }

  internal static unsafe NativeBlock8_047* ResetCameraPageItem(NativeBlock8_047* _this)
  {
    *(void**) _this = null;
    return _this;
  }

  internal static unsafe pelvitor.mdl.IStampPageItem** GetStampPageItemPointer(NativeBlock8_067* _this)
  {
    return (pelvitor.mdl.IStampPageItem**) _this;
  }

  internal static unsafe pelvitor.mdl.IStampPageItem* GetStampPageItem(NativeBlock8_067* _this)
  {
    return *(pelvitor.mdl.IStampPageItem**) _this;
  }

  internal static unsafe NativeBlock8_067* ResetStampPageItem(NativeBlock8_067* _this)
  {
    *(void**) _this = null;
    return _this;
  }

  internal static unsafe pelvitor.mdl.IPageItem* GetPageItem(NativeBlock8_064* _this)
  {
    return *(pelvitor.mdl.IPageItem**) _this;
  }

  internal static unsafe pelvitor.mdl.IPageItem* GetPageItemCopy(NativeBlock8_064* _this)
  {
    return *(pelvitor.mdl.IPageItem**) _this;
  }

  internal static unsafe pelvitor.mdl.IPageItem** GetPageItemPointer(NativeBlock8_064* _this)
  {
    return (pelvitor.mdl.IPageItem**) _this;
  }

  internal static unsafe pelvitor.mdl.IPageItem* GetPageItemValue(NativeBlock8_064* _this)
  {
    return *(pelvitor.mdl.IPageItem**) _this;
  }

  internal static unsafe NativeBlock8_064* ResetPageItem(NativeBlock8_064* _this, void* unused)
  {
    *(void**) _this = null;
    return _this;
  }

  internal static unsafe NativeBlock8_064* MovePageItem(NativeBlock8_064* _this, NativeBlock8_064* pSrc)
  {
    *(void**) _this = *(void**) pSrc;
    *(void**) pSrc = null;
    return _this;
  }

  internal static unsafe NativeBlock8_064* ClearPageItem(NativeBlock8_064* _this)
  {
    *(void**) _this = null;
    return _this;
  }

  internal static unsafe pelvitor.mdl.IBlockManager** GetBlockManagerPointer(NativeBlock8_041* _this)
  {
    return (pelvitor.mdl.IBlockManager**) _this;
  }

  internal static unsafe NativeBlock8_041* ResetBlockManager(NativeBlock8_041* _this)
  {
    *(void**) _this = null;
    return _this;
  }

  internal static unsafe OdDbRasterImage* GetRasterImage(NativeWord058* _this)
  {
    return *(OdDbRasterImage**) _this;
  }

  internal static unsafe OdDbRasterImage* GetRasterImageCopy(NativeWord058* _this)
  {
    return *(OdDbRasterImage**) _this;
  }

  internal static unsafe NativeWord058* AssignRasterImage(NativeWord058* _this, OdBaseObjectPtr* p)
  {
    *(void**) _this = null;
    QueryRasterImage(_this, *(OdRxObject**) p);
    return _this;
  }

  internal static unsafe NativeWord058* AssignRasterImageFromRx(NativeWord058* _this, OdRxObjectPtr* p)
  {
    *(void**) _this = null;
    QueryRasterImage(_this, *(OdRxObject**) p);
    return _this;
  }

  internal static unsafe OdDbRasterImageDef* GetRasterImageDef(NativeWord059* _this)
  {
    return *(OdDbRasterImageDef**) _this;
  }

  internal static unsafe NativeWord059* AssignRasterImageDef(NativeWord059* _this, OdBaseObjectPtr* p)
  {
    *(void**) _this = null;
    QueryRasterImageDef(_this, *(OdRxObject**) p);
    return _this;
  }

  internal static unsafe OdDbPointCloudDef* GetPointCloudDef(NativeWord053* _this)
  {
    return *(OdDbPointCloudDef**) _this;
  }

  internal static unsafe NativeWord053* AssignPointCloudDef(NativeWord053* _this, OdBaseObjectPtr* p)
  {
    *(void**) _this = null;
    QueryPointCloudDef(_this, *(OdRxObject**) p);
    return _this;
  }

  internal static unsafe OdDbPoint* GetPoint(NativeWord051* _this)
  {
    return *(OdDbPoint**) _this;
  }

  internal static unsafe OdDbPoint* GetPointCopy(NativeWord051* _this)
  {
    return *(OdDbPoint**) _this;
  }

  internal static unsafe NativeWord051* AssignPoint(NativeWord051* _this, OdBaseObjectPtr* p)
  {
    *(void**) _this = null;
    QueryPoint(_this, *(OdRxObject**) p);
    return _this;
  }

  internal static unsafe NativeWord051* AssignPointFromRx(NativeWord051* _this, OdRxObjectPtr* p)
  {
    *(void**) _this = null;
    QueryPoint(_this, *(OdRxObject**) p);
    return _this;
  }

  internal static unsafe OdDbLight* GetLightEntity(NativeWord039* _this)
  {
    return *(OdDbLight**) _this;
  }

  internal static unsafe NativeWord039* AssignLightEntity(NativeWord039* _this, OdRxObjectPtr* p)
  {
    *(void**) _this = null;
    QueryLight(_this, *(OdRxObject**) p);
    return _this;
  }

  internal static unsafe OdDbAttributeDefinition* GetAttributeDefinition(atj* _this)
  {
    return *(OdDbAttributeDefinition**) _this;
  }

  internal static unsafe OdDbAttributeDefinition* GetAttributeDefinitionCopy(atj* _this)
  {
    return *(OdDbAttributeDefinition**) _this;
  }

  internal static unsafe atj* AssignAttributeDefinition(atj* _this, OdBaseObjectPtr* p)
  {
    *(void**) _this = null;
    QueryAttributeDefinition(_this, *(OdRxObject**) p);
    return _this;
  }

  internal static unsafe atj* AssignAttributeDefinitionFromRx(atj* _this, OdRxObjectPtr* p)
  {
    *(void**) _this = null;
    QueryAttributeDefinition(_this, *(OdRxObject**) p);
    return _this;
  }

  internal static unsafe OdDbAttribute* GetAttribute(amb* _this)
  {
    return *(OdDbAttribute**) _this;
  }

  internal static unsafe OdDbAttribute* GetAttributeCopy(amb* _this)
  {
    return *(OdDbAttribute**) _this;
  }

  internal static unsafe amb* AssignAttribute(amb* _this, OdBaseObjectPtr* p)
  {
    *(void**) _this = null;
    QueryAttribute(_this, *(OdRxObject**) p);
    return _this;
  }

  internal static unsafe amb* AssignAttributeFromRx(amb* _this, OdRxObjectPtr* p)
  {
    *(void**) _this = null;
    QueryAttribute(_this, *(OdRxObject**) p);
    return _this;
  }

  internal static unsafe void ClearNodeList(Interop.NativeBlock16_27* _this)
  {
    TidyAzhTree((Interop.axn*) _this, (Interop.axo*) _this);
  }

  internal static unsafe pelvitor.db.CloudPoint* GetCloudPointAt(Interop.aue* _this, ulong _Pos)
  {
    // Computes the address of element _Pos in an array of 24-byte elements whose data pointer is
    // the first word; for example, _Pos 3 gives data + 72. There is no bounds check, so _Pos must
    // be below the element count.
    return (pelvitor.db.CloudPoint*) (*(byte**) _this + _Pos * 24UL);
  }

  internal static unsafe void AppendCloudPoint(Interop.aue* _this, pelvitor.db.CloudPoint* _Val)
  {
    PushBackCloudPoint(_this, _Val);
  }

  internal static unsafe void ClearCloudPoints(Interop.aue* _this)
  {
    TidyCloudPointVector(_this);
  }

  internal static unsafe OdDbPointCloud* GetPointCloud(NativeWord052* _this)
  {
    return *(OdDbPointCloud**) _this;
  }

  internal static unsafe NativeWord052* AssignPointCloud(NativeWord052* _this, OdBaseObjectPtr* p)
  {
    *(void**) _this = null;
    QueryPointCloud(_this, *(OdRxObject**) p);
    return _this;
  }

  internal static unsafe OdDbObjectId* GetObjectIdValue(Interop.RecordBlock54* _this)
  {
    return *(OdDbObjectId**) _this;
  }

  internal static unsafe OdDbMText* GetMText(NativeWord041* _this)
  {
    return *(OdDbMText**) _this;
  }

  internal static unsafe NativeWord041* AssignMText(NativeWord041* _this, OdBaseObjectPtr* p)
  {
    *(void**) _this = null;
    QueryMText(_this, *(OdRxObject**) p);
    return _this;
  }

  internal static unsafe NativeWord041* AssignMTextFromRx(NativeWord041* _this, OdRxObjectPtr* p)
  {
    *(void**) _this = null;
    QueryMText(_this, *(OdRxObject**) p);
    return _this;
  }

  internal static unsafe OdDbBlockReference* GetBlockReference(NativeWord005* _this)
  {
    return *(OdDbBlockReference**) _this;
  }

  internal static unsafe OdDbBlockReference* GetBlockReferenceCopy(NativeWord005* _this)
  {
    return *(OdDbBlockReference**) _this;
  }

  internal static unsafe NativeWord005* AssignBlockReference(NativeWord005* _this, OdBaseObjectPtr* p)
  {
    *(void**) _this = null;
    QueryBlockReference(_this, *(OdRxObject**) p);
    return _this;
  }

  internal static unsafe NativeWord005* AssignBlockReferenceFromRx(NativeWord005* _this, OdRxObjectPtr* p)
  {
    *(void**) _this = null;
    QueryBlockReference(_this, *(OdRxObject**) p);
    return _this;
  }

  internal static unsafe OdDbObjectIterator* GetObjectIterator(NativeWord046* _this)
  {
    return *(OdDbObjectIterator**) _this;
  }

  /// <summary>
  /// CheckVector3dArrayIndex runs first, so the index is checked before anything else happens.
  /// UnshareVector3dArrayBuffer runs next, and the address is computed only afterwards, from the
  /// data pointer as it stands after that call. Elements are 24 bytes apart, so index 2 lands at
  /// data + 48.
  /// </summary>
  internal static unsafe OdGeVector3d* GetVector3dAt(aub* _this, uint index)
  {
    CheckVector3dArrayIndex(_this, index);
    UnshareVector3dArrayBuffer(_this);
    return (OdGeVector3d*) (*(byte**) _this + index * 24UL);
  }

  /// <summary>
  /// Same check, unshare and address order as GetVector3dAt, with a 4-byte stride, so index 5 lands
  /// at data + 20; GetPoint3dAt below uses a 24-byte stride.
  /// </summary>
  internal static unsafe int* GetIntAt(aua* _this, uint index)
  {
    CheckIntArrayIndex(_this, index);
    UnshareIntArrayBuffer(_this);
    return (int*) (*(byte**) _this + index * 4UL);
  }

  internal static unsafe OdGePoint3d* GetPoint3dAt(atz* _this, uint index)
  {
    CheckPoint3dArrayIndex(_this, index);
    UnsharePoint3dArrayBuffer(_this);
    return (OdGePoint3d*) (*(byte**) _this + index * 24UL);
  }

  internal static unsafe void ClearVectorBuffer(Interop.NativeBlock16_31* _this)
  {
    TidyRecordBlock05Tree((Interop.axj*) _this, (Interop.ayb*) _this);
  }

  internal static unsafe OdDbSubDMesh* GetSubDMesh(NativeWord067* _this)
  {
    return *(OdDbSubDMesh**) _this;
  }

  internal static unsafe OdDbSubDMesh* GetSubDMeshCopy(NativeWord067* _this)
  {
    return *(OdDbSubDMesh**) _this;
  }

  internal static unsafe NativeWord067* AssignSubDMesh(NativeWord067* _this, OdBaseObjectPtr* p)
  {
    *(void**) _this = null;
    QuerySubDMesh(_this, *(OdRxObject**) p);
    return _this;
  }

  internal static unsafe NativeWord067* AssignSubDMeshFromRx(NativeWord067* _this, OdRxObjectPtr* p)
  {
    *(void**) _this = null;
    QuerySubDMesh(_this, *(OdRxObject**) p);
    return _this;
  }

  [SecuritySafeCritical]
  internal static unsafe DbEntity GetDbEntityFromHandle(axf* _this)
  {
    // The slot's 64 bits are read as the IntPtr form of a GCHandle made by AllocEntityHandle.
    // GCHandle.FromIntPtr throws on a zero value, so the handle must still be allocated, and its
    // target is cast back to DbEntity.
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*) _this));
    return (DbEntity) handle.Target;
  }

  /// <summary>
  /// Frees the GCHandle stored in the slot and then nulls the slot. After this the DbEntity is no
  /// longer kept alive through it, and the zeroed slot can't be taken for a live handle. Call it
  /// exactly once for each AllocEntityHandle.
  /// </summary>
  [SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe void FreeEntityHandle(axf* _this)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*) _this));
    handle.Free();
    *(void**) _this = null;
  }

  /// <summary>
  /// Allocates a normal, unpinned GCHandle for t and stores its IntPtr form in the slot. This keeps
  /// the DbEntity reachable for the garbage collector until FreeEntityHandle releases it. Any
  /// handle already in the slot is overwritten, not freed.
  /// </summary>
  internal static unsafe axf* AllocEntityHandle(axf* _this, DbEntity t)
  {
    IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc((object) t));
    *(void**) _this = pointer.ToPointer();
    return _this;
  }

  internal static unsafe OdDbEntity* GetDbEntity(NativeWord031* _this)
  {
    return *(OdDbEntity**) _this;
  }

  /// <summary>
  /// Goes through AssignEntityPointer, unlike SetDbEntity below, which writes p straight into the
  /// slot and does not read mod.
  /// </summary>
  internal static unsafe NativeWord031* AssignDbEntity(NativeWord031* _this, OdDbEntity* p)
  {
    AssignEntityPointer(_this, p);
    return _this;
  }

  internal static unsafe NativeWord031* SetDbEntity(NativeWord031* _this, OdDbEntity* p, OdRxObjMod mod)
  {
    *(OdDbEntity**) _this = p;
    return _this;
  }

  internal static unsafe NativeWord031* ResetDbEntity(NativeWord031* _this)
  {
    *(void**) _this = null;
    return _this;
  }

  internal static unsafe OdDbObject* GetDbObjectCopy(NativeWord044* _this)
  {
    return *(OdDbObject**) _this;
  }

  internal static unsafe osg.Image* GetImage(osg.ImagePointerSlot* _this)
  {
    return *(osg.Image**) _this;
  }

  /// <summary>
  /// Only _Pnode is stored in the first word; _Plist is accepted but not written anywhere.
  /// SetNodeAndListPointer below does the same for the other iterator type.
  /// </summary>
  internal static unsafe Interop.NativeBlock08_43* SetNodeAndList(Interop.NativeBlock08_43* _this, Interop.NativeBlock40_121* _Pnode, Interop.axh* _Plist)
  {
    *(Interop.NativeBlock40_121**) _this = _Pnode;
    return _this;
  }

  /// <summary>
  /// Each buffer release helper treats its buffer as an OdRefCounter header and passes it to
  /// ReleaseSharedArrayBuffer.
  /// </summary>
  internal static unsafe void ReleasePoint3dBuffer(atz.Buffer* _this)
  {
    ReleaseSharedArrayBuffer((OdRefCounter*) _this);
  }

  internal static unsafe void ReleaseIntBuffer(aua.Buffer* _this)
  {
    ReleaseSharedArrayBuffer((OdRefCounter*) _this);
  }

  internal static unsafe void ReleaseVector3dBuffer(aub.Buffer* _this)
  {
    ReleaseSharedArrayBuffer((OdRefCounter*) _this);
  }

  internal static unsafe Interop.atw* SetNodeAndListPointer(Interop.atw* _this, Interop.NativeBlock40_121* _Pnode, Interop.axh* _Plist)
  {
    *(Interop.NativeBlock40_121**) _this = _Pnode;
    return _this;
  }

  internal static unsafe Interop.axh* GetListHead(Interop.NativeBlock16_37* _this)
  {
    return (Interop.axh*) _this;
  }

  internal static unsafe Interop.axh* GetListHeadCopy(Interop.NativeBlock16_37* _this)
  {
    return (Interop.axh*) _this;
  }

  internal static unsafe Interop.axm* GetListTail(Interop.NativeBlock16_37* _this)
  {
    return (Interop.axm*) _this;
  }

  internal static unsafe Interop.axn* GetNodeHead(Interop.NativeBlock16_27* _this)
  {
    return (Interop.axn*) _this;
  }

  internal static unsafe Interop.axo* GetNodeTail(Interop.NativeBlock16_27* _this)
  {
    return (Interop.axo*) _this;
  }

  internal static unsafe Interop.axo* GetNodeTailCopy(Interop.NativeBlock16_27* _this)
  {
    return (Interop.axo*) _this;
  }

  /// <summary>
  /// Identity helper: _Al is not read and _this comes back unchanged, like the other ReturnSame*
  /// helpers further down.
  /// </summary>
  internal static unsafe Interop.axo* ReturnSameNode(Interop.axo* _this, Interop.axo* _Al)
  {
    return _this;
  }

  internal static unsafe Interop.axv* GetCloudPointList(Interop.aue* _this)
  {
    return (Interop.axv*) _this;
  }

  internal static unsafe void ClearCloudPointRange(Interop.aue* _this, pelvitor.db.CloudPoint* first, pelvitor.db.CloudPoint* last)
  {
  }

  internal static unsafe aub.Buffer* GetVector3dBuffer(aub* _this)
  {
    // A shared array keeps its 16-byte buffer header immediately before the element data, so the
    // header is found by stepping 16 bytes back from the data pointer held in the first word. The
    // int and point arrays below use the same offset.
    return (aub.Buffer*) (*(byte**) _this - 16);
  }

  internal static unsafe aub.Buffer* GetVector3dBufferCopy(aub* _this)
  {
    return (aub.Buffer*) (*(byte**) _this - 16);
  }

  internal static unsafe void DestroyVector3ds(OdGeVector3d* objects, uint numObjects)
  {
  }

  internal static unsafe aua.Buffer* GetIntBuffer(aua* _this)
  {
    return (aua.Buffer*) (*(byte**) _this - 16);
  }

  internal static unsafe aua.Buffer* GetIntBufferCopy(aua* _this)
  {
    return (aua.Buffer*) (*(byte**) _this - 16);
  }

  internal static unsafe void DestroyInts(int* objects, uint numObjects)
  {
  }

  internal static unsafe atz.Buffer* GetPoint3dBuffer(atz* _this)
  {
    return (atz.Buffer*) (*(byte**) _this - 16);
  }

  internal static unsafe atz.Buffer* GetPoint3dBufferCopy(atz* _this)
  {
    return (atz.Buffer*) (*(byte**) _this - 16);
  }

  internal static unsafe void DestroyPoint3ds(OdGePoint3d* objects, uint numObjects)
  {
  }

  internal static unsafe void DeallocateNodes(Interop.axj* _this, Interop.axi* _Ptr)
  {
  }

  internal static unsafe Interop.axj* GetVectorHead(Interop.NativeBlock16_31* _this)
  {
    return (Interop.axj*) _this;
  }

  internal static unsafe Interop.axj* GetVectorHeadCopy(Interop.NativeBlock16_31* _this)
  {
    return (Interop.axj*) _this;
  }

  internal static unsafe Interop.ayb* GetVectorTail(Interop.NativeBlock16_31* _this)
  {
    return (Interop.ayb*) _this;
  }

  internal static unsafe Interop.ayb* GetVectorTailCopy(Interop.NativeBlock16_31* _this)
  {
    return (Interop.ayb*) _this;
  }

  internal static unsafe Interop.ayb* ReturnSameVectorNode(Interop.ayb* _this, Interop.ayb* _Al)
  {
    return _this;
  }

  internal static unsafe Interop.axm* GetMapNode(Interop.ayf* _this)
  {
    return (Interop.axm*) _this;
  }

  /// <summary>
  /// Replaces the first word with a new list head obtained from NewPointListHead; the previous head
  /// pointer is overwritten.
  /// </summary>
  internal static unsafe void ResetListHead(Interop.NativeBlock16_37* _this)
  {
    *(void**) _this = NewPointListHead((Interop.axm*) _this);
  }

  internal static unsafe Interop.ayg* ReturnSameIterator(Interop.NativeBlock16_37* _this, Interop.ayg* _Result)
  {
    return _Result;
  }

  internal static unsafe Interop.axo* GetSetNode(Interop.ayh* _this)
  {
    return (Interop.axo*) _this;
  }

  internal static unsafe Interop.axo* GetSetNodeCopy(Interop.ayh* _this)
  {
    return (Interop.axo*) _this;
  }

  internal static unsafe Interop.axv* GetSetHead(Interop.ayi* _this)
  {
    return (Interop.axv*) _this;
  }

  internal static unsafe void ClearCloudPointSpan(Interop.aue* _this, pelvitor.db.CloudPoint* _First, pelvitor.db.CloudPoint* _Last)
  {
  }

  /// <summary>
  /// Reads the reference count from the header 16 bytes before the data. The result is true only
  /// for a count above 1, meaning the buffer is shared, and a count of exactly 1 gives false. The
  /// int and point variants below work the same way.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasMultipleVector3ds(aub* _this)
  {
    return GetSharedArrayRefCount((OdRefCounter*) (*(byte**) _this - 16)) > 1;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasMultipleInts(aua* _this)
  {
    return GetSharedArrayRefCount((OdRefCounter*) (*(byte**) _this - 16)) > 1;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasMultiplePoint3ds(atz* _this)
  {
    return GetSharedArrayRefCount((OdRefCounter*) (*(byte**) _this - 16)) > 1;
  }

  internal static unsafe Interop.ayb* GetVectorBase(Interop.ayj* _this)
  {
    return (Interop.ayb*) _this;
  }

  internal static unsafe Interop.ayb* GetVectorBaseCopy(Interop.ayj* _this)
  {
    return (Interop.ayb*) _this;
  }

  internal static unsafe Interop.ayg* GetListIterator(Interop.NativeBlock16_37* _this)
  {
    return (Interop.ayg*) _this;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool AlwaysTrue()
  {
    return true;
  }

  /// <summary>
  /// Copies one 24-byte element with memmove, which stays correct even when source and destination
  /// overlap. CopyInt and CopyPoint3d do the same for 4-byte and 24-byte elements.
  /// </summary>
  internal static unsafe void CopyVector3d(OdGeVector3d* pElement, OdGeVector3d* value)
  {
    memmove((void*) pElement, (void*) value, 24UL);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool AlwaysTrueInt()
  {
    return true;
  }

  internal static unsafe void CopyInt(int* pElement, int* value)
  {
    memmove((void*) pElement, (void*) value, 4UL);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool AlwaysTrueBool()
  {
    return true;
  }

  internal static unsafe void CopyPoint3d(OdGePoint3d* pElement, OdGePoint3d* value)
  {
    memmove((void*) pElement, (void*) value, 24UL);
  }

  internal static unsafe Interop.ayg* GetIteratorBase(Interop.ayl* _this)
  {
    return (Interop.ayg*) _this;
  }

  internal static unsafe pelvitor.db.Csg* GetCsg(Interop.RecordBlock31* _this)
  {
    return *(pelvitor.db.Csg**) _this;
  }

  /// <summary>
  /// The matrix is first reset to identity and only then filled from pFrom by
  /// TransposeMatrixdToGeMatrix3d, so _this starts from a defined state before the transposed
  /// values are written. The same pointer is returned for chaining.
  /// </summary>
  internal static unsafe OdGeMatrix3d* SetMatrixFromMatrixd(OdGeMatrix3d* _this, osg.Matrixd* pFrom)
  {
    InitIdentityGeMatrix3d(_this);
    TransposeMatrixdToGeMatrix3d(pFrom, _this);
    return _this;
  }

  internal static unsafe Interop.NativeHandleBlock* ReturnSameBuffer(Interop.NativeHandleBlock* _Arg)
  {
    return _Arg;
  }

  internal static unsafe Interop.RecordBlock14* ReturnSameList(Interop.RecordBlock14* _Arg)
  {
    return _Arg;
  }

  internal static unsafe pelvitor.db.CloudPoint* ReturnSameCloudPoint(pelvitor.db.CloudPoint* _Arg)
  {
    return _Arg;
  }

  internal static unsafe pelvitor.db.CloudPoint* ReturnSameCloudPointPtr(pelvitor.db.CloudPoint* _Ptr)
  {
    return _Ptr;
  }

  internal static unsafe Interop.ql* ReturnSameQl(Interop.ql* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Swaps in a new value and returns the old one. If *_Val held A and *_New_val held B, *_Val
  /// becomes B and A is returned, and *_New_val keeps B.
  /// </summary>
  internal static unsafe OdDbObjectId* ExchangeObjectId(OdDbObjectId** _Val, void** _New_val)
  {
    OdDbObjectId* previous = *_Val;
    *_Val = (OdDbObjectId*) *_New_val;
    return previous;
  }

  internal static unsafe Interop.axh* ReturnSameListHead(Interop.axh* _Val)
  {
    return _Val;
  }

  internal static unsafe Interop.axh* ReturnSameListHeadCopy(Interop.axh* _Val)
  {
    return _Val;
  }

  internal static unsafe Interop.axm* ReturnSameMapNode(Interop.axm* _Arg)
  {
    return _Arg;
  }

  internal static unsafe Interop.axn* ReturnSameNodeValue(Interop.axn* _Val)
  {
    return _Val;
  }

  internal static unsafe OdGeVector3d* ReturnSameVector3d(OdGeVector3d* _Arg)
  {
    return _Arg;
  }

  internal static unsafe int* ReturnSameInt(int* _Arg)
  {
    return _Arg;
  }

  internal static unsafe OdGePoint3d* ReturnSamePoint3d(OdGePoint3d* _Arg)
  {
    return _Arg;
  }

  internal static unsafe Interop.axj* ReturnSameVectorNodeValue(Interop.axj* _Val)
  {
    return _Val;
  }

  internal static unsafe Interop.axj* ReturnSameVectorNodeCopy(Interop.axj* _Val)
  {
    return _Val;
  }

  /// <summary>
  /// Exchanges the two node pointers through a temporary, so after the call each location holds
  /// what the other held.
  /// </summary>
  internal static unsafe void SwapNodes(Interop.NativeBlock40_121** _Left, Interop.NativeBlock40_121** _Right)
  {
    Interop.NativeBlock40_121* node = *_Left;
    *_Left = *_Right;
    *_Right = node;
  }

  internal static unsafe void ClearCloudPointsWithAllocator(pelvitor.db.CloudPoint* _First, pelvitor.db.CloudPoint* _Last, Interop.axv* _Al)
  {
  }

  internal static unsafe OdGeVector3d* ReturnSameVector3dValue(OdGeVector3d* _Val)
  {
    return _Val;
  }

  internal static unsafe int* ReturnSameIntValue(int* _Val)
  {
    return _Val;
  }

  internal static unsafe OdGePoint3d* ReturnSamePoint3dValue(OdGePoint3d* _Val)
  {
    return _Val;
  }

  internal static unsafe pelvitor.mdl.ILight** GetLightPointer(NativeBlock8_058* _this)
  {
    return (pelvitor.mdl.ILight**) _this;
  }

  internal static unsafe NativeBlock8_058* ResetLight(NativeBlock8_058* _this, void* unused)
  {
    *(void**) _this = null;
    return _this;
  }

  internal static unsafe NativeBlock8_058* MoveLight(NativeBlock8_058* _this, NativeBlock8_058* pSrc)
  {
    *(void**) _this = *(void**) pSrc;
    *(void**) pSrc = null;
    return _this;
  }

  internal static unsafe NativeBlock8_058* ClearLight(NativeBlock8_058* _this)
  {
    *(void**) _this = null;
    return _this;
  }

  internal static unsafe pelvitor.db.Csg* GetCsgValue(Interop.axl* _this)
  {
    return *(pelvitor.db.Csg**) _this;
  }

  internal static unsafe Interop.NativeBlock40_121* AllocateMapNodes(Interop.axm* _this, ulong _Count)
  {
    if (_Count > ulong.MaxValue / 40UL)
      ThrowVectorTooLong();
    ulong size = _Count * 40UL;
    void* memory;
    if (size >= 4096UL)
      memory = AllocateBigBlock(size);
    else if (size != 0UL)
      memory = @new(size);
    else
      memory = null;
    return (Interop.NativeBlock40_121*) memory;
  }

  internal static unsafe Interop.ayx* ReturnSameNodeIterator(Interop.NativeBlock16_27* _this, Interop.ayx* iterator)
  {
    return iterator;
  }

  /// <summary>
  /// Passes the range _First.._Last and the destination to UninitializedCopyCloudPoints, using the
  /// vector itself as its allocator view. MoveCloudPointsToEnd returns that helper's result, and
  /// MoveCloudPointsWithTag does the same copy without reading its tag.
  /// </summary>
  internal static unsafe void MoveCloudPoints(Interop.aue* _this, pelvitor.db.CloudPoint* _First, pelvitor.db.CloudPoint* _Last, pelvitor.db.CloudPoint* _Dest)
  {
    UninitializedCopyCloudPoints(_First, _Last, _Dest, (Interop.axv*) _this);
  }

  internal static unsafe pelvitor.db.CloudPoint* MoveCloudPointsToEnd(Interop.aue* _this, pelvitor.db.CloudPoint* _First, pelvitor.db.CloudPoint* _Last, pelvitor.db.CloudPoint* _Dest)
  {
    return UninitializedCopyCloudPoints(_First, _Last, _Dest, (Interop.axv*) _this);
  }

  /// <summary>
  /// Matches the bound AllocateCloudPoints enforces: ulong.MaxValue / 24 = 768614336404564650
  /// points, the most whose byte size fits in 64 bits.
  /// </summary>
  internal static unsafe ulong GetMaxCloudPointCount(Interop.aue* _this)
  {
    return ulong.MaxValue / 24UL;
  }

  internal static unsafe pelvitor.db.CloudPoint* AllocateCloudPoints(Interop.axv* _this, ulong _Count)
  {
    if (_Count > ulong.MaxValue / 24UL)
      ThrowVectorTooLong();
    ulong size = _Count * 24UL;
    void* memory;
    if (size >= 4096UL)
      memory = AllocateBigBlock(size);
    else if (size != 0UL)
      memory = @new(size);
    else
      memory = null;
    return (pelvitor.db.CloudPoint*) memory;
  }

  internal static unsafe Interop.axv* ReturnSameAllocator(Interop.axv* _this)
  {
    return _this;
  }

  internal static unsafe Interop.ayc* ReturnSameVectorIterator(Interop.NativeBlock16_31* _this, Interop.ayc* b)
  {
    return b;
  }

  internal static unsafe Interop.axi* AllocateVectorNodes(Interop.ayb* _this, ulong _Count)
  {
    if (_Count > ulong.MaxValue / 48UL)
      ThrowVectorTooLong();
    ulong size = _Count * 48UL;
    void* memory;
    if (size >= 4096UL)
      memory = AllocateBigBlock(size);
    else if (size != 0UL)
      memory = @new(size);
    else
      memory = null;
    return (Interop.axi*) memory;
  }

  internal static unsafe Interop.ayx* GetNodeIterator(Interop.NativeBlock16_27* _this)
  {
    return (Interop.ayx*) _this;
  }

  internal static unsafe OdDbText* GetText(NativeWord073* _this)
  {
    return *(OdDbText**) _this;
  }

  internal static unsafe OdDbTextStyleTable* GetTextStyleTable(NativeWord074* _this)
  {
    return *(OdDbTextStyleTable**) _this;
  }

  /// <summary>
  /// Returns the vector's own address as its allocator type, the same view the MoveCloudPoints
  /// helpers pass to the copy routine.
  /// </summary>
  internal static unsafe Interop.axv* GetCloudPointAllocator(Interop.aue* _this)
  {
    return (Interop.axv*) _this;
  }

  /// <summary>
  /// The tag argument does not change the behavior; the same uninitialized copy as MoveCloudPoints
  /// runs.
  /// </summary>
  internal static unsafe void MoveCloudPointsWithTag(Interop.aue* _this, pelvitor.db.CloudPoint* _First, pelvitor.db.CloudPoint* _Last, pelvitor.db.CloudPoint* _Dest, Interop.CopyTag tag)
  {
    UninitializedCopyCloudPoints(_First, _Last, _Dest, (Interop.axv*) _this);
  }
}
