/*
 * Stand-in for the application's native core: the C runtime, C++ library, boost, OpenSceneGraph and
 * drawing-database natives that BriteMex's Module1 glue calls (memory, reference counts, strings,
 * containers' node storage, smart-pointer queries). They work on memory this engine hands out:
 * blocks come from Marshal.AllocHGlobal and go back through delete (Module1.Natives.cs).
 *
 * Layouts used here (those of the C++ library the glue was built against):
 *  - vector: { first, last, end } pointers;
 *  - list:   { head, size }, node { next, prev, value };
 *  - tree:   { head, size }, node { left, parent, right, colour, isnil, …, value at 32 };
 *  - string (XString, NativeString): 16 bytes of text or a pointer to it, size at 16, capacity at 24;
 *  - OdString: one pointer to zero-terminated UTF-16 text (null when empty).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using PelvitorEngine;

internal unsafe partial class Module1
{
  // ---- memory (operator new, the C library)

  /// <summary>operator new: a block of pSize bytes.</summary>
  internal static void* @new(ulong pSize)
  {
    return (void*)Marshal.AllocHGlobal((IntPtr)(long)Math.Max(pSize, 1UL));
  }

  /// <summary>A large (4 KiB or more) block; freed like any other through delete.</summary>
  internal static void* AllocateLargeBlock(ulong pSize) { return @new(pSize); }

  /// <summary>A large aligned block (the allocator's big-block path).</summary>
  internal static void* AllocateAligned(ulong pSize) { return @new(pSize); }

  /// <summary>A large aligned block (the allocator's big-block path).</summary>
  internal static void* AllocateLargeAligned(ulong pSize) { return @new(pSize); }

  /// <summary>A large block (the allocator's big-block path).</summary>
  internal static void* AllocateBigBlock(ulong pSize) { return @new(pSize); }

  /// <summary>An allocation larger than the address space was asked for.</summary>
  internal static void ThrowAllocationTooLarge() { throw new OutOfMemoryException("allocation too large"); }

  /// <summary>bad_array_new_length.</summary>
  internal static void ThrowBadArrayLength() { throw new OutOfMemoryException("bad array new length"); }

  /// <summary>length_error of a container.</summary>
  internal static void ThrowLengthError() { throw new InvalidOperationException("container too long"); }

  /// <summary>length_error of a container ("vector too long").</summary>
  internal static void ThrowVectorTooLong() { ThrowLengthError(); }

  /// <summary>memmove: copies pCount bytes, the ranges may overlap.</summary>
  internal static void* memmove(void* pDest, void* pSource, ulong pCount)
  {
    Buffer.MemoryCopy(pSource, pDest, pCount, pCount);
    return pDest;
  }

  /// <summary>Resizes a block of the engine's allocator (null makes a new one).</summary>
  internal static void* eomRealloc(void* pBlock, ulong pSize)
  {
    if (pBlock == null) return @new(pSize);
    return (void*)Marshal.ReAllocHGlobal((IntPtr)pBlock, (IntPtr)(long)Math.Max(pSize, 1UL));
  }

  /// <summary>Frees a block of the engine's allocator; null is ignored.</summary>
  internal static void eomFree(void* pBlock) { delete(pBlock, 0); }

  internal static int eprAtomicIncrement(int* pValue) { return Interlocked.Increment(ref *pValue); }

  internal static int eprAtomicDecrement(int* pValue) { return Interlocked.Decrement(ref *pValue); }

  // ---- C stdio: the files the engine has open (none unless registered)

  private static readonly Dictionary<IntPtr, Stream> sFiles = new Dictionary<IntPtr, Stream>();

  private static Stream FileOf(_iobuf* pFile)
  {
    lock (sFiles)
    {
      Stream stream;
      return sFiles.TryGetValue((IntPtr)pFile, out stream) ? stream : null;
    }
  }

  /// <summary>fgetc: the next byte, or -1 (EOF).</summary>
  internal static int fgetc(_iobuf* pFile)
  {
    Stream stream = FileOf(pFile);
    return stream == null ? -1 : stream.ReadByte();
  }

  /// <summary>fputc: writes a byte and returns it, or -1.</summary>
  internal static int fputc(int pChar, _iobuf* pFile)
  {
    Stream stream = FileOf(pFile);
    if (stream == null || !stream.CanWrite) return -1;
    stream.WriteByte((byte)pChar);
    return (byte)pChar;
  }

  /// <summary>ungetc: steps back over the byte just read, or -1.</summary>
  internal static int ungetc(int pChar, _iobuf* pFile)
  {
    Stream stream = FileOf(pFile);
    if (stream == null || !stream.CanSeek || stream.Position == 0) return -1;
    stream.Position--;
    return (byte)pChar;
  }

  // ---- reference counts (osg::Referenced, ODA objects, boost counts)

  /// <summary>Adds one reference to an object and returns the references it has.</summary>
  internal static int CountReference(void* pObject)
  {
    if (pObject == null) return 0;
    lock (sReferenceCounts)
    {
      int count;
      sReferenceCounts.TryGetValue((IntPtr)pObject, out count);
      sReferenceCounts[(IntPtr)pObject] = ++count;
      return count;
    }
  }

  /// <summary>osg::Referenced::ref.</summary>
  internal static int AddReference(osg.Referenced* pObject) { return CountReference(pObject); }

  /// <summary>The reference count at the head of a shared string buffer.</summary>
  internal static int GetRefCount(RefCountedString.Buffer* pBuffer) { return *(int*)pBuffer; }

  /// <summary>The reference count at the head of a shared array buffer.</summary>
  internal static int GetSharedArrayRefCount(OdRefCounter* pCounter) { return *(int*)pCounter; }

  /// <summary>Releases a shared array buffer: the last reference frees it.</summary>
  internal static void ReleaseSharedArrayBuffer(OdRefCounter* pCounter)
  {
    if (pCounter != null && Interlocked.Decrement(ref *(int*)pCounter) == 0) delete(pCounter, 0);
  }

  /// <summary>Drops the reference a pointer word holds and clears the word.</summary>
  private static void ReleaseWord(void* pHolder)
  {
    void* target = *(void**)pHolder;
    *(void**)pHolder = null;
    if (target != null) ReleaseReference((osg.Referenced*)target);
  }

  /// <summary>Makes a pointer word refer to pObject, counting the reference.</summary>
  private static void AssignWord(void* pHolder, void* pObject)
  {
    *(void**)pHolder = pObject;
    CountReference(pObject);
  }

  // ---- drawing-database smart pointers: take the object if it is one, counting the reference

  internal static void QueryBlockTable(NativeWord006* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QueryBlockTableRecord(NativeWord008* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QueryCircle(NativeWord009* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QueryCurve(NativeWord013* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QueryDiametricDimension(NativeWord019* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QueryDictionary(NativeWord020* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QueryEllipse(NativeWord030* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QueryEntity(NativeWord031* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QueryObjectMapping(NativeWord036* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QueryRadialDimension(NativeWord057* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QueryRotatedDimension(NativeWord063* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void Query2LineAngularDimension(LineAngularDimensionHolder* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void Query3PointAngularDimension(PointAngularDimensionHolder* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void Query3dPolyline(Polyline3dHolder* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QueryArcDimension(ArcDimensionHolder* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QueryAlignedDimension(amr* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QueryDimension(NativeWord025* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QueryRasterImage(NativeWord058* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QueryRasterImageDef(NativeWord059* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QueryPointCloudDef(NativeWord053* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QueryPoint(NativeWord051* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QueryLight(NativeWord039* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QueryAttributeDefinition(atj* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QueryAttribute(amb* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QueryPointCloud(NativeWord052* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QueryMText(NativeWord041* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QueryBlockReference(NativeWord005* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void QuerySubDMesh(NativeWord067* pHolder, OdRxObject* pObject) { AssignWord(pHolder, pObject); }
  internal static void AssignEntityPointer(NativeWord031* pHolder, OdDbEntity* pEntity) { AssignWord(pHolder, pEntity); }
  internal static void QueryViewport(NativeWord079* pHolder, long pObject) { AssignWord(pHolder, (void*)pObject); }
  internal static void MoveDictionaryFrom(NativeWord020* pHolder, OdDbDictionary* pDictionary) { AssignWord(pHolder, pDictionary); }

  /// <summary>OdError copy: shares the error context of pSource.</summary>
  internal static void AssignError(OdError* pTarget, OdError* pSource)
  {
    if (pTarget == pSource) return;
    void* context = *(void**)pSource;
    ReleaseWord(pTarget);
    AssignWord(pTarget, context);
  }

  /// <summary>OdError destructor: drops its error context.</summary>
  internal static void DestroyError(OdError* pError) { ReleaseWord(pError); }

  // ---- drawing database objects

  /// <summary>The engine object an object id stands for (the id is the object's memory or holds it).</summary>
  private static EngineObject ObjectOfId(OdDbObjectId* pId)
  {
    if (pId == null) return null;
    EngineObject obj = Engine.FromImpl(pId);
    if (obj == null && *(void**)pId != null) obj = Engine.FromImpl(*(void**)pId);
    return obj;
  }

  /// <summary>OdDbObjectId::isValid.</summary>
  internal static bool IsObjectIdValid(OdDbObjectId* pId) { return ObjectOfId(pId) != null; }

  /// <summary>OdDbObjectId::isErased.</summary>
  internal static bool IsObjectIdErased(OdDbObjectId* pId)
  {
    EngineObject obj = ObjectOfId(pId);
    return obj == null || obj.Erased;
  }

  private static void* sDatabase;
  private static void* sAcisReaderWriter;

  /// <summary>The engine's one drawing database (native memory standing for it).</summary>
  internal static OdDbDatabase* GetEngineDatabase()
  {
    if (sDatabase == null) sDatabase = eomCalloc(1, 16);
    return (OdDbDatabase*)sDatabase;
  }

  /// <summary>The database an object lives in: the engine's one database, or null for no object.</summary>
  internal static OdDbDatabase* GetDatabaseOfObjectId(OdDbObjectId* pId) { return ObjectOfId(pId) == null ? null : GetEngineDatabase(); }

  /// <summary>The solid-modeller reader/writer of the engine (native memory standing for it).</summary>
  internal static pelvitor.db.AcisReaderWriter* GetEngineAcisReaderWriter()
  {
    if (sAcisReaderWriter == null) sAcisReaderWriter = eomCalloc(1, 16);
    return (pelvitor.db.AcisReaderWriter*)sAcisReaderWriter;
  }

  /// <summary>Releases a solid-modeller entity (one reference).</summary>
  internal static void ReleaseAcisEntity(ENTITY* pEntity) { ReleaseReference((osg.Referenced*)pEntity); }

  /// <summary>OdGeEntity3d destructor: these geometry values own no engine memory.</summary>
  internal static void DestroyGeEntity3d(OdGeEntity3d* pEntity) { }

  /// <summary>An object handle parsed from its hexadecimal text.</summary>
  internal static void ParseHandle(OdDbHandle* pHandle, sbyte* pText)
  {
    string text = pText == null ? "" : new string(pText).Trim();
    ulong value;
    *(ulong*)pHandle = ulong.TryParse(text, System.Globalization.NumberStyles.HexNumber, null, out value) ? value : 0UL;
  }

  /// <summary>epr::UUID constructor: the nil id.</summary>
  internal static void InitNilUuid(epr.UUID* pId)
  {
    *(ulong*)pId = 0UL;
    *((ulong*)pId + 1) = 0UL;
  }

  /// <summary>The file-system cache attribute owns no engine memory.</summary>
  internal static void ReleaseEFSCacheAttrMembers(brametra.eai.util.EFSCacheAttr* pAttr) { }

  /// <summary>The plug-in messenger of this engine holds no native members to destroy.</summary>
  internal static void ReleaseAppMessengerMembers(BriteMex.PluginAppMessenger* pMessenger) { }

  /// <summary>Shuts down a renderer adapter: drops the renderer it holds.</summary>
  internal static void ShutdownRendererAdapter(BriteMex.EomRendererAdapter* pAdapter) { ReleaseWord(pAdapter); }

  // ---- matrices (4 x 4 doubles, osg row-vector layout)

  /// <summary>Element (row, column) of an osg matrix.</summary>
  internal static double GetMatrixdElement(osg.Matrixd* pMatrix, int pRow, int pColumn) { return ((double*)pMatrix)[pRow * 4 + pColumn]; }

  /// <summary>osg::Matrixd assignment.</summary>
  internal static void AssignMatrixd(osg.Matrixd* pTarget, osg.Matrixd* pSource) { memmove(pTarget, pSource, 128); }

  /// <summary>osg::Matrixd destructor (a plain value).</summary>
  internal static void DestroyMatrixdValue(osg.Matrixd* pMatrix) { }

  /// <summary>OdGeMatrix3d constructor: the identity.</summary>
  internal static void InitIdentityGeMatrix3d(OdGeMatrix3d* pMatrix)
  {
    double* m = (double*)pMatrix;
    for (int i = 0; i < 16; i++) m[i] = i % 5 == 0 ? 1.0 : 0.0;
  }

  /// <summary>An osg matrix (row vectors) as a drawing matrix (column vectors): the transpose.</summary>
  internal static void TransposeMatrixdToGeMatrix3d(osg.Matrixd* pFrom, OdGeMatrix3d* pTo)
  {
    double* from = (double*)pFrom;
    double* to = (double*)pTo;
    for (int r = 0; r < 4; r++)
      for (int c = 0; c < 4; c++) to[r * 4 + c] = from[c * 4 + r];
  }

  // ---- strings (XString, NativeString)

  /// <summary>The characters of a string object.</summary>
  internal static sbyte* StringChars(void* pString)
  {
    return *(ulong*)((byte*)pString + 24) >= 16 ? *(sbyte**)pString : (sbyte*)pString;
  }

  internal static ulong StringLength(void* pString) { return *(ulong*)((byte*)pString + 16); }

  /// <summary>Makes pString hold a copy of pLength bytes of pText (pString holds nothing before).</summary>
  internal static void StringInit(void* pString, sbyte* pText, ulong pLength)
  {
    sbyte* chars = (sbyte*)pString;
    ulong capacity = 15;
    if (pLength >= 16)
    {
      chars = (sbyte*)@new(pLength + 1);
      *(sbyte**)pString = chars;
      capacity = pLength;
    }
    if (pLength > 0) memmove(chars, pText, pLength);
    chars[pLength] = 0;
    *(ulong*)((byte*)pString + 16) = pLength;
    *(ulong*)((byte*)pString + 24) = capacity;
  }

  /// <summary>Frees what a string holds and leaves it empty.</summary>
  internal static void StringFree(void* pString)
  {
    if (*(ulong*)((byte*)pString + 24) >= 16) delete(*(void**)pString, 0);
    StringInit(pString, null, 0);
  }

  /// <summary>The text of a string object (UTF-8).</summary>
  internal static string StringText(void* pString)
  {
    return pString == null ? null : new string(StringChars(pString), 0, (int)StringLength(pString), Encoding.UTF8);
  }

  private static int StringCompare(void* pLeft, sbyte* pRight, ulong pRightLength)
  {
    ulong left = StringLength(pLeft);
    ulong n = Math.Min(left, pRightLength);
    byte* a = (byte*)StringChars(pLeft);
    byte* b = (byte*)pRight;
    for (ulong i = 0; i < n; i++)
    {
      if (a[i] != b[i]) return a[i] < b[i] ? -1 : 1;
    }
    return left == pRightLength ? 0 : left < pRightLength ? -1 : 1;
  }

  /// <summary>XString copy constructor.</summary>
  internal static void CopyConstructXString(pelvitor.XString* pTarget, pelvitor.XString* pSource) { StringInit(pTarget, StringChars(pSource), StringLength(pSource)); }

  /// <summary>XString destructor.</summary>
  internal static void DestroyXStringContents(pelvitor.XString* pString) { StringFree(pString); }

  /// <summary>The standard string an XString keeps.</summary>
  internal static App.Interop.NativeString* GetNativeStringOfXString(pelvitor.XString* pString) { return (App.Interop.NativeString*)pString; }

  /// <summary>The standard string an XString keeps.</summary>
  internal static App.Interop.NativeString* ToNativeString(pelvitor.XString* pString) { return (App.Interop.NativeString*)pString; }

  /// <summary>Three-way comparison of two strings.</summary>
  internal static int ThreeWayCompareNativeStrings(App.Interop.NativeString* pLeft, App.Interop.NativeString* pRight) { return StringCompare(pLeft, StringChars(pRight), StringLength(pRight)); }

  /// <summary>String equality.</summary>
  internal static bool IsNativeStringEqual(App.Interop.NativeString* pLeft, App.Interop.NativeString* pRight) { return ThreeWayCompareNativeStrings(pLeft, pRight) == 0; }

  /// <summary>Equality of a string and zero-terminated text.</summary>
  internal static bool IsNativeStringEqual(App.Interop.NativeString* pLeft, sbyte* pRight)
  {
    ulong length = 0;
    while (pRight[length] != 0) length++;
    return StringCompare(pLeft, pRight, length) == 0;
  }

  /// <summary>Frees what a string holds (basic_string::_Tidy_deallocate).</summary>
  internal static void TidyDeallocateNativeString(App.Interop.NativeString* pString) { StringFree(pString); }

  /// <summary>Takes over the contents of pSource, which is left empty.</summary>
  internal static void MoveNativeStringContents(App.Interop.NativeString* pTarget, App.Interop.NativeString* pSource)
  {
    memmove(pTarget, pSource, 32);
    StringInit(pSource, null, 0);
  }

  /// <summary>String assignment; returns pTarget.</summary>
  internal static App.Interop.NativeString* AssignNativeString(App.Interop.NativeString* pTarget, App.Interop.NativeString* pSource)
  {
    if (pTarget == pSource) return pTarget;
    StringFree(pTarget);
    StringInit(pTarget, StringChars(pSource), StringLength(pSource));
    return pTarget;
  }

  /// <summary>Appends a copy of an XString to a vector of them.</summary>
  internal static void PushBackXString(App.Interop.StdAeySource* pVector, pelvitor.XString* pValue)
  {
    CopyConstructXString((pelvitor.XString*)VectorAppend(pVector, 32), pValue);
  }

  /// <summary>Destroys a vector of XStrings.</summary>
  internal static void TidyXStringVector(App.Interop.StdAeySource* pVector) { VectorTidy(pVector, 32, StringFree); }

  // ---- OdString (one pointer to UTF-16 text)

  private static readonly char* sEmptyText = (char*)eomCalloc(1, 2);

  /// <summary>OdString constructor: the empty string.</summary>
  internal static void InitEmptyString(OdString* pString) { *(char**)pString = null; }

  /// <summary>The zero-terminated characters of an OdString.</summary>
  internal static char* ToCString(OdString* pString)
  {
    char* text = *(char**)pString;
    return text == null ? sEmptyText : text;
  }

  /// <summary>Compares an OdString with narrow text (0 when equal).</summary>
  internal static int CompareOdStringWithText(OdString* pString, sbyte* pText)
  {
    return string.CompareOrdinal(new string(ToCString(pString)), pText == null ? "" : new string(pText));
  }

  // ---- output streams: the text written to each

  private static readonly Dictionary<IntPtr, StringBuilder> sStreamTexts = new Dictionary<IntPtr, StringBuilder>();

  /// <summary>operator&lt;&lt;: appends text to a stream; returns the stream.</summary>
  internal static NativeOutputStream* WriteCString(NativeOutputStream* pStream, char* pText)
  {
    lock (sStreamTexts)
    {
      StringBuilder text;
      if (!sStreamTexts.TryGetValue((IntPtr)pStream, out text)) sStreamTexts[(IntPtr)pStream] = text = new StringBuilder();
      text.Append(new string(pText));
    }
    return pStream;
  }

  /// <summary>Destroys the base of a string stream: what was written to it goes.</summary>
  internal static void ReleaseStringStreamBase(StringStreamBase* pStream)
  {
    lock (sStreamTexts) sStreamTexts.Remove((IntPtr)pStream);
  }

  // ---- vectors { first, last, end }

  /// <summary>Makes room for one more element of pSize bytes at the end and returns its address.</summary>
  internal static void* VectorAppend(void* pVector, ulong pSize)
  {
    byte** v = (byte**)pVector;
    if (v[1] == v[2])
    {
      ulong used = (ulong)(v[1] - v[0]);
      ulong capacity = Math.Max(used * 2, pSize * 4);
      byte* memory = (byte*)@new(capacity);
      if (used > 0) memmove(memory, v[0], used);
      delete(v[0], 0);
      v[0] = memory;
      v[1] = memory + used;
      v[2] = memory + capacity;
    }
    void* slot = v[1];
    v[1] += pSize;
    return slot;
  }

  /// <summary>Appends a copy of pSize bytes at pValue.</summary>
  internal static void VectorPush(void* pVector, void* pValue, ulong pSize)
  {
    memmove(VectorAppend(pVector, pSize), pValue, pSize);
  }

  /// <summary>Destroys the elements (when pDestroy is given), frees the storage and empties the vector.</summary>
  internal static void VectorTidy(void* pVector, ulong pSize, Action<IntPtr> pDestroy)
  {
    byte** v = (byte**)pVector;
    if (pDestroy != null)
    {
      for (byte* p = v[0]; p < v[1]; p += pSize) pDestroy((IntPtr)p);
    }
    delete(v[0], 0);
    v[0] = v[1] = v[2] = null;
  }

  private static void StringFree(IntPtr pString) { StringFree((void*)pString); }

  private static void ReleaseWord(IntPtr pHolder) { ReleaseWord((void*)pHolder); }

  /// <summary>Copies [pFirst, pLast) bytewise to pDest; returns the end of the copy.</summary>
  internal static T* CopyElements<T>(T* pFirst, T* pLast, T* pDest) where T : unmanaged
  {
    ulong bytes = (ulong)((byte*)pLast - (byte*)pFirst);
    if (bytes > 0) memmove(pDest, pFirst, bytes);
    return (T*)((byte*)pDest + bytes);
  }

  /// <summary>Fills pCount elements of pSize bytes at pDest with *pValue; returns the end.</summary>
  internal static T* FillElements<T>(T* pDest, ulong pCount, T* pValue, ulong pSize) where T : unmanaged
  {
    byte* p = (byte*)pDest;
    for (ulong i = 0; i < pCount; i++, p += pSize) memmove(p, pValue, pSize);
    return (T*)p;
  }

  internal static void TidyObjectIdVector(App.Interop.RecordBlock54* pVector) { VectorTidy(pVector, 8, null); }
  internal static void TidyULongVector(ULongStore* pVector) { VectorTidy(pVector, 8, null); }
  internal static void TidyRecordBlock53Vector(App.Interop.RecordBlock53* pVector) { VectorTidy(pVector, 8, null); }
  internal static void TidyCddVector(App.Interop.cdd* pVector) { VectorTidy(pVector, 8, null); }
  internal static void TidyRecordBlock52Vector(App.Interop.RecordBlock52* pVector) { VectorTidy(pVector, 8, null); }
  internal static void PushBackRecordBlock52Element(App.Interop.RecordBlock52* pVector, NativeBlock8_089* pValue) { VectorPush(pVector, pValue, 8); }
  internal static void PushBackCloudPoint(App.Interop.aue* pVector, pelvitor.db.CloudPoint* pValue) { VectorPush(pVector, pValue, 24); }
  internal static void TidyCloudPointVector(App.Interop.aue* pVector) { VectorTidy(pVector, 24, null); }
  internal static void TidyHandleBlockVector(App.Interop.auk* pVector) { VectorTidy(pVector, 8, null); }
  internal static void PushBackLayerPointer(App.Interop.bcu* pVector, pelvitor.mdl.ILayer** pValue) { VectorPush(pVector, pValue, 8); }
  internal static void TidyLayerPointerVector(App.Interop.bcu* pVector) { VectorTidy(pVector, 8, null); }
  internal static void PushBackVisibilityContextPointer(App.Interop.bcd* pVector, pelvitor.mdl.VisibilityContext** pValue) { VectorPush(pVector, pValue, 8); }
  internal static void TidyVisibilityContextVector(App.Interop.bcd* pVector) { VectorTidy(pVector, 8, null); }
  internal static void PushBackComponentPointer(App.Interop.RecordBlock114* pVector, osg.BcpHandle* pValue) { VectorPush(pVector, pValue, 8); }
  
  internal static void TidyChvVector(chv* pVector) { VectorTidy(pVector, 8, null); }
  internal static void TidyChwVector(chw* pVector) { VectorTidy(pVector, 8, null); }
  internal static void TidyCjcVector(cjc* pVector) { VectorTidy(pVector, 8, null); }

  /// <summary>Drops the component reference a holder keeps.</summary>
  internal static void ReleaseComponentReference(App.Interop.RecordBlock113* pHolder) { ReleaseWord(pHolder); }

  /// <summary>Frees a block the engine handed out.</summary>
  internal static void FreeEngineBlock(void* pBlock) { delete(pBlock, 0); }

  /// <summary>A gcroot's destructor: frees the handle of the managed object it kept.</summary>
  internal static void FreeGcRootHandle(ulong pHandle)
  {
    if (pHandle != 0) GCHandle.FromIntPtr((IntPtr)(long)pHandle).Free();
  }

  // ---- checked containers { proxy, first, last, end } of references

  /// <summary>Forgets the iterators the container's proxy keeps.</summary>
  private static void OrphanAll(void* pContainer)
  {
    void* proxy = *(void**)pContainer;
    if (proxy != null) *((void**)proxy + 1) = null;
  }

  /// <summary>Appends a reference to a checked container, counting it.</summary>
  private static void CheckedPush(void* pContainer, void* pValue)
  {
    VectorPush((byte*)pContainer + 8, pValue, 8);
    CountReference(*(void**)pValue);
  }

  internal static void OrphanCollectionIterators(App.Interop.ItemViewBase* pContainer) { OrphanAll(pContainer); }
  internal static void OrphanSetIterators(App.Interop.NodeViewB* pContainer) { OrphanAll(pContainer); }
  internal static void OrphanMapIterators(App.Interop.NodeViewD* pContainer) { OrphanAll(pContainer); }
  internal static void OrphanListIterators(App.Interop.NodeViewF* pContainer) { OrphanAll(pContainer); }
  internal static void PushBackCollectionReference(App.Interop.ItemViewBase* pContainer, osg.BckHandle* pValue) { CheckedPush(pContainer, pValue); }
  internal static void PushBackSetReference(App.Interop.NodeViewB* pContainer, osg.BcjHandle* pValue) { CheckedPush(pContainer, pValue); }
  internal static void PushBackMapReference(App.Interop.NodeViewD* pContainer, osg.BciHandle* pValue) { CheckedPush(pContainer, pValue); }
  internal static void PushBackListReference(App.Interop.NodeViewF* pContainer, osg.BclHandle* pValue) { CheckedPush(pContainer, pValue); }

  // ---- element ranges (uninitialized copy, move and fill)

  internal static NativeBlock8_095* UninitializedCopyPropertyDescriptorPointers(NativeBlock8_095* pFirst, NativeBlock8_095* pLast, NativeBlock8_095* pDest, App.Interop.cdk* pAllocator) { return CopyElements(pFirst, pLast, pDest); }
  internal static NativeBlock8_089* UninitializedMovePropertyPointers(NativeBlock8_089* pFirst, NativeBlock8_089* pLast, NativeBlock8_089* pDest, App.Interop.cep* pAllocator) { return CopyElements(pFirst, pLast, pDest); }
  internal static pelvitor.gui.View** UninitializedCopyViewPointers(pelvitor.gui.View** pFirst, pelvitor.gui.View** pLast, pelvitor.gui.View** pDest, cim* pAllocator) { return (pelvitor.gui.View**)CopyElements((byte*)pFirst, (byte*)pLast, (byte*)pDest); }
  internal static boost.OpaqueBlock24B* UninitializedCopyTrackedObjects(boost.OpaqueBlock24B* pFirst, boost.OpaqueBlock24B* pLast, boost.OpaqueBlock24B* pDest, ciq* pAllocator) { return CopyElements(pFirst, pLast, pDest); }
  internal static pelvitor.db.CloudPoint* UninitializedCopyCloudPoints(pelvitor.db.CloudPoint* pFirst, pelvitor.db.CloudPoint* pLast, pelvitor.db.CloudPoint* pDest, App.Interop.axv* pAllocator) { return CopyElements(pFirst, pLast, pDest); }

  internal static sbyte* UninitializedFillSByte(sbyte* pDest, ulong pCount, sbyte* pValue, App.Interop.ByteAllocator2* pAllocator) { return FillElements(pDest, pCount, pValue, 1); }
  internal static short* UninitializedFillInt16(short* pDest, ulong pCount, short* pValue, App.Interop.ShortAllocator* pAllocator) { return FillElements(pDest, pCount, pValue, 2); }
  internal static float* UninitializedFillFloat(float* pDest, ulong pCount, float* pValue, App.Interop.FloatAllocator* pAllocator) { return FillElements(pDest, pCount, pValue, 4); }
  internal static double* UninitializedFillDouble(double* pDest, ulong pCount, double* pValue, App.Interop.DoubleAllocator* pAllocator) { return FillElements(pDest, pCount, pValue, 8); }
  internal static osg.Vec2b* UninitializedFillByteVector2(osg.Vec2b* pDest, ulong pCount, osg.Vec2b* pValue, ByteVector2Pointer* pAllocator) { return FillElements(pDest, pCount, pValue, 2); }
  internal static osg.Vec3b* UninitializedFillByteVector3(osg.Vec3b* pDest, ulong pCount, osg.Vec3b* pValue, ByteVector3Pointer* pAllocator) { return FillElements(pDest, pCount, pValue, 3); }
  internal static osg.Vec4b* UninitializedFillByteVector4(osg.Vec4b* pDest, ulong pCount, osg.Vec4b* pValue, ByteVector4Pointer* pAllocator) { return FillElements(pDest, pCount, pValue, 4); }
  internal static osg.Vec2s* UninitializedFillShortVector2(osg.Vec2s* pDest, ulong pCount, osg.Vec2s* pValue, ShortVector2Pointer* pAllocator) { return FillElements(pDest, pCount, pValue, 4); }
  internal static osg.Vec3s* UninitializedFillShortVector3(osg.Vec3s* pDest, ulong pCount, osg.Vec3s* pValue, ShortVector3Pointer* pAllocator) { return FillElements(pDest, pCount, pValue, 6); }
  internal static osg.Vec4s* UninitializedFillShortVector4(osg.Vec4s* pDest, ulong pCount, osg.Vec4s* pValue, ShortVector4Pointer* pAllocator) { return FillElements(pDest, pCount, pValue, 8); }
  internal static osg.Vec2i* UninitializedFillIntVector2(osg.Vec2i* pDest, ulong pCount, osg.Vec2i* pValue, IntVector2Pointer* pAllocator) { return FillElements(pDest, pCount, pValue, 8); }
  internal static osg.Vec3i* UninitializedFillIntVector3(osg.Vec3i* pDest, ulong pCount, osg.Vec3i* pValue, IntVector3Pointer* pAllocator) { return FillElements(pDest, pCount, pValue, 12); }
  internal static osg.Vec4i* UninitializedFillIntVector4(osg.Vec4i* pDest, ulong pCount, osg.Vec4i* pValue, IntVector4Pointer* pAllocator) { return FillElements(pDest, pCount, pValue, 16); }
  internal static osg.Vec2ub* UninitializedFillUByteVector2(osg.Vec2ub* pDest, ulong pCount, osg.Vec2ub* pValue, UByteVector2Pointer* pAllocator) { return FillElements(pDest, pCount, pValue, 2); }
  internal static osg.Vec3ub* UninitializedFillUByteVector3(osg.Vec3ub* pDest, ulong pCount, osg.Vec3ub* pValue, UByteVector3Pointer* pAllocator) { return FillElements(pDest, pCount, pValue, 3); }
  internal static osg.Vec4ub* UninitializedFillUByteVector4(osg.Vec4ub* pDest, ulong pCount, osg.Vec4ub* pValue, UByteVector4Pointer* pAllocator) { return FillElements(pDest, pCount, pValue, 4); }
  internal static osg.Vec2us* UninitializedFillUShortVector2(osg.Vec2us* pDest, ulong pCount, osg.Vec2us* pValue, UShortVector2Pointer* pAllocator) { return FillElements(pDest, pCount, pValue, 4); }
  internal static osg.Vec3us* UninitializedFillUShortVector3(osg.Vec3us* pDest, ulong pCount, osg.Vec3us* pValue, UShortVector3Pointer* pAllocator) { return FillElements(pDest, pCount, pValue, 6); }
  internal static osg.Vec4us* UninitializedFillUShortVector4(osg.Vec4us* pDest, ulong pCount, osg.Vec4us* pValue, UShortVector4Pointer* pAllocator) { return FillElements(pDest, pCount, pValue, 8); }
  internal static osg.Vec2ui* UninitializedFillUIntVector2(osg.Vec2ui* pDest, ulong pCount, osg.Vec2ui* pValue, UIntVector2Pointer* pAllocator) { return FillElements(pDest, pCount, pValue, 8); }
  internal static osg.Vec3ui* UninitializedFillUIntVector3(osg.Vec3ui* pDest, ulong pCount, osg.Vec3ui* pValue, UIntVector3Pointer* pAllocator) { return FillElements(pDest, pCount, pValue, 12); }
  internal static osg.Vec4ui* UninitializedFillUIntVector4(osg.Vec4ui* pDest, ulong pCount, osg.Vec4ui* pValue, UIntVector4Pointer* pAllocator) { return FillElements(pDest, pCount, pValue, 16); }
  internal static osg.Vec4f* UninitializedFillFloatVector4(osg.Vec4f* pDest, ulong pCount, osg.Vec4f* pValue, FloatVector4Pointer* pAllocator) { return FillElements(pDest, pCount, pValue, 16); }
  internal static osg.Vec4d* UninitializedFillDoubleVector4(osg.Vec4d* pDest, ulong pCount, osg.Vec4d* pValue, DoubleVector4Pointer* pAllocator) { return FillElements(pDest, pCount, pValue, 32); }
  internal static osg.Matrixf* UninitializedFillMatrixf(osg.Matrixf* pDest, ulong pCount, osg.Matrixf* pValue, App.Interop.FloatMatrixPointer* pAllocator) { return FillElements(pDest, pCount, pValue, 64); }
  internal static ulong* UninitializedFillUInt64(ulong* pDest, ulong pCount, ulong* pValue, App.Interop.ULongAllocator* pAllocator) { return FillElements(pDest, pCount, pValue, 8); }
  internal static long* UninitializedFillInt64(long* pDest, ulong pCount, long* pValue, App.Interop.LongAllocator* pAllocator) { return FillElements(pDest, pCount, pValue, 8); }
  internal static int* UninitializedFillInt32(int* pDest, ulong pCount, int* pValue, App.Interop.IntAllocator* pAllocator) { return FillElements(pDest, pCount, pValue, 4); }
  internal static osg.Matrixd* UninitializedFillMatrixd(osg.Matrixd* pDest, ulong pCount, osg.Matrixd* pValue, App.Interop.ItemAllocatorA* pAllocator) { return FillElements(pDest, pCount, pValue, 128); }
  internal static osg.Vec2d* UninitializedFillVec2d(osg.Vec2d* pDest, ulong pCount, osg.Vec2d* pValue, App.Interop.ItemAllocatorB* pAllocator) { return FillElements(pDest, pCount, pValue, 16); }
  internal static ushort* UninitializedFillUInt16(ushort* pDest, ulong pCount, ushort* pValue, App.Interop.UShortAllocator* pAllocator) { return FillElements(pDest, pCount, pValue, 2); }
  internal static byte* UninitializedFillByte(byte* pDest, ulong pCount, byte* pValue, App.Interop.ByteAllocator3* pAllocator) { return FillElements(pDest, pCount, pValue, 1); }
  internal static osg.Vec3d* UninitializedFillDoubleVector3(osg.Vec3d* pDest, ulong pCount, osg.Vec3d* pValue, DoubleVector3Pointer* pAllocator) { return FillElements(pDest, pCount, pValue, 24); }

  // ---- lists { head, size }, node { next, prev, value }

  /// <summary>A list's head node (pointing at itself) of pNodeSize bytes.</summary>
  private static void* ListHead(ulong pNodeSize)
  {
    void** head = (void**)eomCalloc(1, pNodeSize);
    head[0] = head;
    head[1] = head;
    return head;
  }

  /// <summary>Frees every node and the head of a list.</summary>
  private static void ListTidy(void* pList)
  {
    void** head = *(void***)pList;
    if (head == null) return;
    void** node = (void**)head[0];
    while (node != head)
    {
      void** next = (void**)node[0];
      delete(node, 0);
      node = next;
    }
    delete(head, 0);
    *(void**)pList = null;
    *((ulong*)pList + 1) = 0;
  }

  /// <summary>A new list head for nodes of 40 bytes.</summary>
  internal static App.Interop.NativeBlock40_121* NewPointListHead(App.Interop.axm* pAllocator) { return (App.Interop.NativeBlock40_121*)ListHead(40); }

  internal static void TidyPointList(App.Interop.axh* pList, App.Interop.axm* pAllocator) { ListTidy(pList); }

  internal static void TidyCcuList(App.Interop.ccu* pList) { ListTidy(pList); }

  /// <summary>List assignment (values of 24 bytes): pTarget becomes a copy of pSource.</summary>
  internal static void CopyPointListNodes(App.Interop.NativeBlock16_37* pTarget, App.Interop.NativeBlock16_37* pSource)
  {
    if (pTarget == pSource) return;
    ListTidy(pTarget);
    void** head = (void**)ListHead(40);
    *(void**)pTarget = head;
    void** sourceHead = *(void***)pSource;
    ulong count = 0;
    for (void** node = sourceHead == null ? null : (void**)sourceHead[0]; node != null && node != sourceHead; node = (void**)node[0])
    {
      void** copy = (void**)@new(40);
      memmove(copy + 2, node + 2, 24);
      copy[0] = head;
      copy[1] = head[1];
      ((void**)head[1])[0] = copy;
      head[1] = copy;
      count++;
    }
    *((ulong*)pTarget + 1) = count;
  }

  // ---- trees { head, size }, node { left, parent, right, colour, isnil, value at 32 }

  /// <summary>A tree's head node: left, parent and right point at itself, black, nil.</summary>
  private static void* TreeHead(ulong pNodeSize)
  {
    byte* head = (byte*)eomCalloc(1, pNodeSize);
    ((void**)head)[0] = head;
    ((void**)head)[1] = head;
    ((void**)head)[2] = head;
    head[24] = 1;
    head[25] = 1;
    return head;
  }

  /// <summary>A new tree node holding a copy of pValue, linked to the head.</summary>
  private static void* TreeNode(void* pHead, void* pValue, ulong pValueSize)
  {
    byte* node = (byte*)eomCalloc(1, 32 + pValueSize);
    ((void**)node)[0] = pHead;
    ((void**)node)[1] = pHead;
    ((void**)node)[2] = pHead;
    memmove(node + 32, pValue, pValueSize);
    return node;
  }

  /// <summary>Frees a subtree, destroying each value with pDestroy when given.</summary>
  private static void TreeErase(byte* pNode, Action<IntPtr> pDestroy)
  {
    while (pNode != null && pNode[25] == 0)
    {
      TreeErase(((byte**)pNode)[2], pDestroy);
      byte* left = ((byte**)pNode)[0];
      if (pDestroy != null) pDestroy((IntPtr)(pNode + 32));
      delete(pNode, 0);
      pNode = left;
    }
  }

  /// <summary>Frees every node and the head of a tree.</summary>
  private static void TreeTidy(void* pTree, Action<IntPtr> pDestroy)
  {
    byte* head = *(byte**)pTree;
    if (head == null) return;
    TreeErase(((byte**)head)[1], pDestroy);
    delete(head, 0);
    *(void**)pTree = null;
    *((ulong*)pTree + 1) = 0;
  }

  /// <summary>A new head for a tree of XStrings (nodes of 64 bytes).</summary>
  internal static App.Interop.cer* CreateXStringTreeHead(App.Interop.ces* pAllocator) { return (App.Interop.cer*)TreeHead(64); }

  /// <summary>Destroys a tree of XStrings.</summary>
  internal static void TidyXStringTree(App.Interop.ceq* pTree, App.Interop.ces* pAllocator) { TreeTidy(pTree, StringFree); }

  internal static void ReleaseTreeStorage(TreeAllocator* pAllocator, TreeHead* pTree) { TreeTidy(pTree, null); }
  internal static void TidyAzhTree(App.Interop.axn* pTree, App.Interop.axo* pAllocator) { TreeTidy(pTree, null); }
  internal static void TidyRecordBlock05Tree(App.Interop.axj* pTree, App.Interop.ayb* pAllocator) { TreeTidy(pTree, null); }
  internal static void TidyMutexAllocatorTree(App.Interop.po* pTree, App.Interop.MutexAllocator* pAllocator) { TreeTidy(pTree, null); }
  internal static void TidyCfgTree(App.Interop.cfg* pTree) { TreeTidy(pTree, null); }

  /// <summary>A new node of a map with 40-byte values.</summary>
  internal static App.Interop.aza* CreateAzhTreeNode(App.Interop.axo* pAllocator, long pHead, App.Interop.azh* pValue) { return (App.Interop.aza*)TreeNode((void*)pHead, pValue, 40); }

  /// <summary>A new node of a map with 16-byte values.</summary>
  internal static App.Interop.axi* CreateRecordBlock05TreeNode(App.Interop.ayb* pAllocator, long pHead, App.Interop.RecordBlock05* pValue) { return (App.Interop.axi*)TreeNode((void*)pHead, pValue, 16); }

  /// <summary>Copy-constructs a 40-byte map value.</summary>
  internal static void CopyConstructAzhValue(App.Interop.azh* pTarget, App.Interop.azh* pSource) { memmove(pTarget, pSource, 40); }

  // ---- boost (shared counts, signals' slots, exceptions)

  /// <summary>Drops the count a shared pointer { object, count } holds.</summary>
  private static void ReleaseShared(void* pSharedPointer)
  {
    *(void**)pSharedPointer = null;
    ReleaseWord((byte*)pSharedPointer + 8);
  }

  internal static void ReleaseBoostCgvSharedPointer(boost.OpaqueBlock16N* pPointer) { ReleaseShared(pPointer); }
  internal static void ReleaseBoostChbSharedPointer(boost.OpaqueBlock16O* pPointer) { ReleaseShared(pPointer); }
  internal static void ReleaseItemCallbacksSharedPointer(NativeBlock16_001* pPointer) { ReleaseShared(pPointer); }

  /// <summary>shared_count destructor: drops one count of the counted block.</summary>
  internal static void ReleaseSharedCountBlock(ulong pCount) { ReleaseReference((osg.Referenced*)pCount); }

  /// <summary>foreign_void_weak_ptr destructor: frees the implementation it owns.</summary>
  internal static void DestroyForeignVoidWeakPtr(boost.signals2.detail.foreign_void_weak_ptr* pPointer, uint pFlags)
  {
    delete(*(void**)pPointer, 0);
    *(void**)pPointer = null;
    if ((pFlags & 1u) != 0u) delete(pPointer, 8);
  }

  /// <summary>Destroys a connection block of 40 bytes: drops the shared count it holds.</summary>
  internal static void DestroyConnectionBlock(boost.OpaqueBlock40A* pBlock) { ReleaseShared(pBlock); }

  /// <summary>Copies a connection block of 40 bytes, counting its shared count.</summary>
  internal static void CopyConnectionBlock(boost.OpaqueBlock40A* pTarget, boost.OpaqueBlock40A* pSource)
  {
    memmove(pTarget, pSource, 40);
    CountReference(*(void**)((byte*)pSource + 8));
  }

  /// <summary>A slot's tracked objects (a vector of 24-byte variants) are released.</summary>
  internal static void ReleaseSlotTrackedObjects(RecordBlock60* pSlot) { VectorTidy(pSlot, 24, null); }

  /// <summary>Slot assignment: pTarget's tracked objects become a copy of pSource's.</summary>
  internal static void AssignSlotTrackedObjects(RecordBlock60* pTarget, RecordBlock60* pSource)
  {
    if (pTarget == pSource) return;
    VectorTidy(pTarget, 24, null);
    byte** source = (byte**)pSource;
    for (byte* p = source[0]; p < source[1]; p += 24) VectorPush(pTarget, p, 24);
  }

  /// <summary>Resets a wrapper to hold nothing.</summary>
  internal static void ClearCgoWrapper(cgo* pWrapper) { *(void**)pWrapper = null; }

  /// <summary>Makes an exception's error-info pointer refer to pContainer.</summary>
  internal static void AssignErrorInfoContainer(boost.exception_detail.ln* pTarget, boost.exception_detail.error_info_container* pContainer)
  {
    if (*(void**)pTarget == pContainer) return;
    ReleaseWord(pTarget);
    AssignWord(pTarget, pContainer);
  }

  /// <summary>The one instance of boost's empty tag type.</summary>
  private static readonly byte* uqb = (byte*)eomCalloc(1, 1);

  // ---- drawing-database arrays: a pointer to the data, after a 16-byte header
  //      { references, grow-by, physical length, logical length }

  /// <summary>Throws unless pIndex lies inside the array.</summary>
  private static void ArrayCheck(void* pArray, uint pIndex)
  {
    byte* data = *(byte**)pArray;
    if (data == null || pIndex >= *(uint*)(data - 4)) throw new IndexOutOfRangeException("array index out of range");
  }

  /// <summary>Gives the array its own copy of a buffer that others share (copy on write).</summary>
  private static void ArrayOwn(void* pArray, ulong pElementSize)
  {
    byte* data = *(byte**)pArray;
    if (data == null || *(int*)(data - 16) <= 1) return;
    ulong bytes = 16 + *(uint*)(data - 8) * pElementSize;
    byte* copy = (byte*)@new(bytes);
    memmove(copy, data - 16, bytes);
    *(int*)copy = 1;
    ReleaseSharedArrayBuffer((OdRefCounter*)(data - 16));
    *(byte**)pArray = copy + 16;
  }

  internal static void CheckVector3dArrayIndex(aub* pArray, uint pIndex) { ArrayCheck(pArray, pIndex); }
  internal static void CheckIntArrayIndex(aua* pArray, uint pIndex) { ArrayCheck(pArray, pIndex); }
  internal static void CheckPoint3dArrayIndex(atz* pArray, uint pIndex) { ArrayCheck(pArray, pIndex); }
  internal static void UnshareVector3dArrayBuffer(aub* pArray) { ArrayOwn(pArray, 24); }
  internal static void UnshareIntArrayBuffer(aua* pArray) { ArrayOwn(pArray, 4); }
  internal static void UnsharePoint3dArrayBuffer(atz* pArray) { ArrayOwn(pArray, 24); }

  // ---- point cloud

  /// <summary>
  /// The point function of a cloud: its word is the vector of cloud points it fills. Appends a point
  /// (three floats of position, then the three values handed in).
  /// </summary>
  internal static void AppendPointToCloud(BriteMex.Core.Native.NativeHandle* pFunction, OdGePoint3d* pPoint, float* pValues)
  {
    void* points = *(void**)pFunction;
    if (points == null) return;
    double* point = (double*)pPoint;
    float* cloudPoint = (float*)VectorAppend(points, 24);
    cloudPoint[0] = (float)point[0];
    cloudPoint[1] = (float)point[1];
    cloudPoint[2] = (float)point[2];
    cloudPoint[3] = pValues[0];
    cloudPoint[4] = pValues[1];
    cloudPoint[5] = pValues[2];
  }
}

/// <summary>The texture projection of a mapper: a native enum, carried here as its int value.</summary>
public partial struct OdGiMapper
{
  public partial struct Projection
  {
    private int mValue;

    public static explicit operator int(Projection pProjection) { return pProjection.mValue; }

    public static explicit operator Projection(int pValue) { return new Projection { mValue = pValue }; }
  }
}
