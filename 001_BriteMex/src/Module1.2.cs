internal partial class Module1 {
    /// <summary>
    /// Retypes the 8-byte slot's own address as a pointer to an interface pointer, so a callee can
    /// write a new catalog manager pointer straight into the slot. Nothing is read or changed here.
    /// </summary>
    internal static unsafe brametra.eai.product.ICatalogManager** ToCatalogManagerPointers(CatalogManagerPointer* self) {
        return (brametra.eai.product.ICatalogManager**)self;
    }

    /// <summary>
    /// Loads the interface pointer currently stored in the slot. A slot that has been reset yields
    /// a null pointer.
    /// </summary>
    internal static unsafe brametra.eai.product.ICatalogManager* ReadCatalogManagerPointer(CatalogManagerPointer* self) {
        return *(brametra.eai.product.ICatalogManager**)self;
    }

    /// <summary>
    /// Clears the slot by writing zero over all 8 bytes. Only the slot changes; nothing is called
    /// on the object it pointed to, so any reference it held must be dealt with before this runs.
    /// </summary>
    internal static unsafe CatalogManagerPointer* ResetCatalogManagerPointer(CatalogManagerPointer* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Recovers the managed article manager from the GCHandle whose IntPtr value sits in the slot.
    /// Until WriteArticleManager stores an object, the handle made by AllocateArticleManagerHandle
    /// has a null target, so this returns null. A target of another type fails the interface cast.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe BriteMex.IArticleManager ReadArticleManager(ArticleManagerHandle* self) {
        nint handlePointer;
        System.Runtime.InteropServices.GCHandle handle;
        // The slot holds the handle's IntPtr form as a raw 64-bit value. Wrapping it back in an
        // IntPtr lets the explicit GCHandle conversion rebuild the handle.
        handlePointer = new System.IntPtr(*(long*)self);
        handle = (System.Runtime.InteropServices.GCHandle) handlePointer;
        return (BriteMex.IArticleManager) handle.Target;
    }

    /// <summary>
    /// Replaces the target of the existing handle in place instead of allocating a new one. The
    /// slot value therefore stays the same, and every later read of the slot sees the new object.
    /// Requires a slot that AllocateArticleManagerHandle filled and that has not yet been freed.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe ArticleManagerHandle* WriteArticleManager(ArticleManagerHandle* self, BriteMex.IArticleManager t) {
        nint handlePointer;
        System.Runtime.InteropServices.GCHandle handle;
        handlePointer = new System.IntPtr(*(long*)self);
        handle = (System.Runtime.InteropServices.GCHandle) handlePointer;
        handle.Target = (object) t;
        return self;
    }

    /// <summary>
    /// Ends the lifetime begun by AllocateArticleManagerHandle. The handle is freed, then the slot
    /// is zeroed so it no longer holds the value of a released handle. Call it once per allocation,
    /// after any Read and Write calls, since those need a live handle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeArticleManagerHandle(ArticleManagerHandle* self) {
        nint handlePointer;
        System.Runtime.InteropServices.GCHandle handle;
        handlePointer = new System.IntPtr(*(long*)self);
        handle = (System.Runtime.InteropServices.GCHandle) handlePointer;
        // Freeing drops the handle's hold on its target, so the object becomes collectable. The
        // zero written next marks the slot as empty.
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Creates a GCHandle with a null target and stores its IntPtr value in the slot. Any previous
    /// slot contents are overwritten without being freed, so the slot should be empty. The expected
    /// order is Allocate, Write, any number of Reads, then Free.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe ArticleManagerHandle* AllocateArticleManagerHandle(ArticleManagerHandle* self) {
        System.IntPtr handlePointer;
        // Allocating with a null target gives a valid handle whose target is set later by
        // WriteArticleManager. The slot value stays fixed between Allocate and Free.
        handlePointer = (nint) System.Runtime.InteropServices.GCHandle.Alloc((object) (null));
        *(void**)self = handlePointer.ToPointer();
        return self;
    }

    /// <summary>
    /// ReadLocale and ReadLocalePointer load the same 8-byte value and differ only in name.
    /// </summary>
    internal static unsafe brametra.eai.fw.ILocale* ReadLocale(LocalePointer* self) {
        return *(brametra.eai.fw.ILocale**)self;
    }

    /// <summary>
    /// Exposes the slot's address so a callee can store a locale pointer into it.
    /// </summary>
    internal static unsafe brametra.eai.fw.ILocale** ToLocalePointers(LocalePointer* self) {
        return (brametra.eai.fw.ILocale**)self;
    }

    internal static unsafe brametra.eai.fw.ILocale* ReadLocalePointer(LocalePointer* self) {
        return *(brametra.eai.fw.ILocale**)self;
    }

    /// <summary>
    /// Zeroes the locale slot without touching the object it referred to.
    /// </summary>
    internal static unsafe LocalePointer* ResetLocalePointer(LocalePointer* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe brametra.eai.fw.ILocale3* ReadLocale3(Locale3Pointer* self) {
        return *(brametra.eai.fw.ILocale3**)self;
    }

    internal static unsafe brametra.eai.fw.ILocale3** ToLocale3Pointers(Locale3Pointer* self) {
        return (brametra.eai.fw.ILocale3**)self;
    }

    /// <summary>
    /// The nullPointer argument only selects this overload; the slot is set to zero whatever is
    /// passed.
    /// </summary>
    internal static unsafe Locale3Pointer* AssignLocale3Pointer(Locale3Pointer* self, void* nullPointer) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Moves the pointer from pSrc into self and then zeroes pSrc, so afterwards only one slot
    /// holds it. Whatever self held before is overwritten, not released. If both arguments are the
    /// same address, the copy changes nothing and the zeroing step leaves that slot empty.
    /// </summary>
    internal static unsafe Locale3Pointer* AssignLocale3Pointer(Locale3Pointer* self, Locale3Pointer* pSrc) {
        *(long*)self = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return self;
    }

    /// <summary>
    /// The no-argument form empties the slot exactly as the nullPointer overload does.
    /// </summary>
    internal static unsafe Locale3Pointer* AssignLocale3Pointer(Locale3Pointer* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// NativeBlock8_120 is used here as a single 8-byte slot holding a camera interface pointer.
    /// ReadCamera loads it, ToCameraPointers exposes its address and ResetCameraPointer zeroes it.
    /// </summary>
    internal static unsafe pelvitor.util.ICamera* ReadCamera(NativeBlock8_120* self) {
        return *(pelvitor.util.ICamera**)self;
    }

    internal static unsafe pelvitor.util.ICamera** ToCameraPointers(NativeBlock8_120* self) {
        return (pelvitor.util.ICamera**)self;
    }

    internal static unsafe NativeBlock8_120* ResetCameraPointer(NativeBlock8_120* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Reinterprets the same address as the buffer type. No data is copied, so the result aliases
    /// self. ToStdAeyBufferFromAfe does the same for the other source type.
    /// </summary>
    internal static unsafe App.Interop.StdAeyBuffer* ToStdAeyBuffer(App.Interop.StdAeySource* self) {
        return (App.Interop.StdAeyBuffer*)self;
    }

    internal static unsafe App.Interop.StdAeyBuffer* ToStdAeyBufferFromAfe(App.Interop.StdAfeSource* self) {
        return (App.Interop.StdAeyBuffer*)self;
    }

    /// <summary>
    /// Returns its argument unchanged; ForwardStdAeyBuffer behaves identically.
    /// </summary>
    internal static unsafe App.Interop.StdAeyBuffer* PassThroughStdAeyBuffer(App.Interop.StdAeyBuffer* _Arg) {
        App.Interop.StdAeyBuffer* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// Stores the new pointer and returns the one it replaced, so the caller receives the old
    /// value. Example: if *_Val is A and *_New_val is B, afterwards *_Val is B and A is returned,
    /// while *_New_val still holds B.
    /// </summary>
    internal static unsafe pelvitor.XString* ExchangeXStringPointer(pelvitor.XString** _Val, void** _New_val) {
        pelvitor.XString* previous;
        previous = *_Val;
        *_Val = (pelvitor.XString*) (*_New_val);
        return previous;
    }

    internal static unsafe App.Interop.StdAeyBuffer* ForwardStdAeyBuffer(App.Interop.StdAeyBuffer* _Arg) {
        App.Interop.StdAeyBuffer* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// Identity helpers: ForwardXStringPointer and ForwardXString return their argument unchanged.
    /// </summary>
    internal static unsafe pelvitor.XString** ForwardXStringPointer(pelvitor.XString** _Arg) {
        pelvitor.XString** result;
        result = _Arg;
        return result;
    }

    internal static unsafe pelvitor.XString* ForwardXString(pelvitor.XString* _Ptr) {
        pelvitor.XString* result;
        result = _Ptr;
        return result;
    }

    /// <summary>
    /// Only the string's contents are torn down. The allocator argument plays no part, and the
    /// storage at _Ptr itself is not passed to delete.
    /// </summary>
    internal static unsafe void ReleaseXString(App.Interop.StdAeyBuffer* allocator, pelvitor.XString* _Ptr) {
        DestroyXStringContents(_Ptr);
    }

    /// <summary>
    /// Tears down the string contents first. Then, only when bit 0 of flags is set, it passes the
    /// object's storage to delete with a size of 32; other flag bits are not examined. The same
    /// address is returned in both cases, so when bit 0 is set the caller gets back storage that
    /// has already gone to delete.
    /// </summary>
    internal static unsafe void* DestroyXString(pelvitor.XString* self, uint flags) {
        DestroyXStringContents(self);
        if ((flags & 1u) != 0u) {
            delete((void*) self, 32ul);
        }

        return self;
    }

    /// <summary>
    /// This placement delete pairs with the PlacementNew below and does nothing, since PlacementNew
    /// obtained no memory to give back.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* where, bi.__clr_placement_new_t tag) {
    }

    /// <summary>
    /// Placement form: returns _Where unchanged and obtains no memory, so the caller owns the
    /// storage at _Where and must give it room for size bytes. The tag's type only selects this
    /// overload among the otherwise identical pairs further down.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, bi.__clr_placement_new_t tag) {
        void* result;
        result = _Where;
        return result;
    }

    /// <summary>
    /// Hands the id's storage, viewed as a UUID, to InitNilUuid and returns the same pointer so
    /// calls can be chained.
    /// </summary>
    internal static unsafe brametra.eai.basket.VItemId* ReleaseVItemId(brametra.eai.basket.VItemId* self) {
        InitNilUuid((epr.UUID*)self);
        return self;
    }

    /// <summary>
    /// Loads the basket module interface pointer stored in the 8-byte block; the block is not
    /// written here.
    /// </summary>
    internal static unsafe brametra.fandc.basket.IACBasketModule9* ReadACBasketModule(NativeBlock8_001* self) {
        return *(brametra.fandc.basket.IACBasketModule9**)self;
    }

    internal static unsafe brametra.fandc.basket.IFBasketModule* ReadFBasketModule(NativeBlock8_004* self) {
        return *(brametra.fandc.basket.IFBasketModule**)self;
    }

    internal static unsafe brametra.fandc.basket.IFBasketModule** ToFBasketModulePointers(NativeBlock8_004* self) {
        return (brametra.fandc.basket.IFBasketModule**)self;
    }

    /// <summary>
    /// Performs the same load as ReadFBasketModule.
    /// </summary>
    internal static unsafe brametra.fandc.basket.IFBasketModule* ReadFBasketModuleHandle(NativeBlock8_004* self) {
        return *(brametra.fandc.basket.IFBasketModule**)self;
    }

    internal static unsafe NativeBlock8_004* ResetFBasketModulePointer(NativeBlock8_004* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// The file system cache helpers follow the three shapes used throughout: expose the slot's
    /// address for an out-style write, load its value, or zero it.
    /// </summary>
    internal static unsafe brametra.eai.fw.IFileSystemCache** ToFileSystemCachePointers(FileSystemCachePointer* self) {
        return (brametra.eai.fw.IFileSystemCache**)self;
    }

    internal static unsafe brametra.eai.fw.IFileSystemCache* ReadFileSystemCache(FileSystemCachePointer* self) {
        return *(brametra.eai.fw.IFileSystemCache**)self;
    }

    internal static unsafe FileSystemCachePointer* ResetFileSystemCachePointer(FileSystemCachePointer* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// ReadApplication4 and ReadApplication4Handle return the same stored pointer.
    /// </summary>
    internal static unsafe brametra.eai.fw.IApplication4* ReadApplication4(Application4Pointer* self) {
        return *(brametra.eai.fw.IApplication4**)self;
    }

    internal static unsafe brametra.eai.fw.IApplication4** ToApplication4Pointers(Application4Pointer* self) {
        return (brametra.eai.fw.IApplication4**)self;
    }

    internal static unsafe brametra.eai.fw.IApplication4* ReadApplication4Handle(Application4Pointer* self) {
        return *(brametra.eai.fw.IApplication4**)self;
    }

    internal static unsafe Application4Pointer* ResetApplication4Pointer(Application4Pointer* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe brametra.fandc.fw.IFApplication3* ReadFApplication3(NativeBlock8_009* self) {
        return *(brametra.fandc.fw.IFApplication3**)self;
    }

    /// <summary>
    /// Loads the text manager pointer from its slot; ReadTextManager2Handle further down does the
    /// same.
    /// </summary>
    internal static unsafe brametra.eai.basket.ITextManager2* ReadTextManager2(TextManager2Pointer* self) {
        return *(brametra.eai.basket.ITextManager2**)self;
    }

    internal static unsafe brametra.eai.basket.IBasketView** ToBasketViewPointers(BasketViewPointer* self) {
        return (brametra.eai.basket.IBasketView**)self;
    }

    internal static unsafe brametra.eai.basket.IBasketView* ReadBasketView(BasketViewPointer* self) {
        return *(brametra.eai.basket.IBasketView**)self;
    }

    internal static unsafe BasketViewPointer* ResetBasketViewPointer(BasketViewPointer* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// The basket view item slot has read and address helpers plus three assign overloads: clear
    /// with a null argument, move from another slot, or clear with no argument.
    /// </summary>
    internal static unsafe brametra.eai.basket.IBasketViewItem* ReadBasketViewItem(BasketViewItemPointer* self) {
        return *(brametra.eai.basket.IBasketViewItem**)self;
    }

    internal static unsafe brametra.eai.basket.IBasketViewItem** ToBasketViewItemPointers(BasketViewItemPointer* self) {
        return (brametra.eai.basket.IBasketViewItem**)self;
    }

    internal static unsafe brametra.eai.basket.IBasketViewItem* ReadBasketViewItemHandle(BasketViewItemPointer* self) {
        return *(brametra.eai.basket.IBasketViewItem**)self;
    }

    internal static unsafe BasketViewItemPointer* AssignBasketViewItemPointer(BasketViewItemPointer* self, void* nullPointer) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Move-assign: the destination takes the source's pointer and the source is zeroed, leaving
    /// one holder. The destination's former pointer is simply overwritten.
    /// </summary>
    internal static unsafe BasketViewItemPointer* AssignBasketViewItemPointer(BasketViewItemPointer* self, BasketViewItemPointer* pSrc) {
        *(long*)self = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return self;
    }

    internal static unsafe BasketViewItemPointer* AssignBasketViewItemPointer(BasketViewItemPointer* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Releases the attribute's members, then passes its storage to delete with a size of 16, but
    /// only when bit 0 of flags is set. As in DestroyXString, the address is returned either way.
    /// </summary>
    internal static unsafe void* DestroyEFSCacheAttr(brametra.eai.util.EFSCacheAttr* self, uint flags) {
        ReleaseEFSCacheAttrMembers(self);
        if ((flags & 1u) != 0u) {
            delete((void*) self, 16ul);
        }

        return self;
    }

    internal static unsafe brametra.eai.fw.IFileSystemCache* ReadFileSystemCacheHandle(FileSystemCachePointer* self) {
        return *(brametra.eai.fw.IFileSystemCache**)self;
    }

    internal static unsafe brametra.eai.basket.ITextManager2* ReadTextManager2Handle(TextManager2Pointer* self) {
        return *(brametra.eai.basket.ITextManager2**)self;
    }

    internal static unsafe brametra.eai.basket.IBasketView* ReadBasketViewHandle(BasketViewPointer* self) {
        return *(brametra.eai.basket.IBasketView**)self;
    }

    /// <summary>
    /// Identity forwards: StdAgj and StdAgo buffer pointers come back unchanged.
    /// </summary>
    internal static unsafe App.Interop.StdAgjBuffer* ForwardStdAgjBuffer(App.Interop.StdAgjBuffer* _Val) {
        App.Interop.StdAgjBuffer* result;
        result = _Val;
        return result;
    }

    internal static unsafe App.Interop.StdAgoBuffer* ForwardStdAgoBuffer(App.Interop.StdAgoBuffer* _Val) {
        App.Interop.StdAgoBuffer* result;
        result = _Val;
        return result;
    }

    /// <summary>
    /// Writes one byte with the C fputc and reports success. fputc signals failure with EOF (-1),
    /// and any other return counts as success. A byte above 127, for example 0xE9 held as -23, is
    /// converted by fputc to unsigned char and returned as 233, so it is not mistaken for failure.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PutByteToFile(sbyte _Byte, _iobuf* _File) {
        int result;
        if (fputc(_Byte, _File) == -1) {
            result = 0;
        }
        else {
            result = 1;
        }

        // The int result is narrowed to a byte before the test, so 1 gives true and 0 gives false.
        return (byte)result != 0;
    }

    /// <summary>
    /// Pushes one byte back onto the stream with the C ungetc; false means ungetc returned EOF.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool UngetByteFromFile(sbyte* _Byte, _iobuf* _File) {
        int result;
        // Casting to byte first matters for a 0xFF byte stored as sbyte -1. Passed as -1 it would
        // equal EOF, which ungetc cannot push back; passed as 255 it is an ordinary character.
        if (ungetc((byte) ((*_Byte)), _File) == -1) {
            result = 0;
        }
        else {
            result = 1;
        }

        return (byte)result != 0;
    }

    /// <summary>
    /// Maps the end-of-file value -1 to 0 and passes every other value through. For example 65
    /// stays 65 and -1 becomes 0, so the result is never -1.
    /// </summary>
    internal static unsafe int ReadMetaAsChar(int* _Meta) {
        int meta;
        int result;
        meta = *_Meta;
        if (meta == -1) {
            result = 0;
        }
        else {
            result = meta;
        }

        return result;
    }

    /// <summary>
    /// Reads one byte with the C fgetc. On EOF (-1), from end of file or an error, it returns false
    /// and leaves *_Byte untouched. Otherwise fgetc gives a byte from 0 to 255, which is stored
    /// truncated to sbyte: 200 becomes -56.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReadByteFromFile(sbyte* _Byte, _iobuf* _File) {
        int value;
        value = fgetc(_File);
        if (value == -1) {
            return false;
        }

        *_Byte = (sbyte) value;
        return true;
    }

    /// <summary>
    /// Returns self; the allocator passed in plays no part in the result.
    /// </summary>
    internal static unsafe App.Interop.StdVqAllocator* ForwardStdVqAllocator(App.Interop.StdVqAllocator* self, App.Interop.StdVqAllocator* _Al) {
        return self;
    }

    internal static unsafe App.Interop._Facet_base** ForwardFacetBasePointer(App.Interop._Facet_base** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Copies the facet pointer stored at *source into the first 8 bytes of self. Unlike the Assign
    /// helpers that take pSrc, the source is left as it was, so both locations then hold the same
    /// pointer.
    /// </summary>
    internal static unsafe App.Interop.StdWgPair* ConstructFacetFromPointer(
        App.Interop.StdWgPair* self,
        App.Interop._Zero_then_variadic_args_t tag,
        App.Interop._Facet_base** source) {
        *(long*)self = *(long*)source;
        return self;
    }

    /// <summary>
    /// Overwrites the stored facet pointer with _Ptr. The previous pointer is neither returned nor
    /// released, so it must already have been taken out, for example with ReleaseFacetBasePointer.
    /// </summary>
    internal static unsafe App.Interop.RecordBlock49* AssignFacetPointer(App.Interop.RecordBlock49* self, App.Interop._Facet_base* _Ptr) {
        *(App.Interop._Facet_base**)self = _Ptr;
        return self;
    }

    /// <summary>
    /// Retypes the pair's address as the holder type; no data moves.
    /// </summary>
    internal static unsafe App.Interop.StdWhHolder* CastToStdWh(App.Interop.StdWgPair* self) {
        return (App.Interop.StdWhHolder*)self;
    }

    /// <summary>
    /// Uses the same exchange pattern as ExchangeXStringPointer: the new pointer goes in and the
    /// old pointer is returned.
    /// </summary>
    internal static unsafe App.Interop._Facet_base* ExchangeFacetBasePointer(App.Interop._Facet_base** _Val, void** _New_val) {
        App.Interop._Facet_base* previous;
        previous = *_Val;
        *_Val = (App.Interop._Facet_base*) (*_New_val);
        return previous;
    }

    /// <summary>
    /// Takes the facet pointer out of the record and zeroes the slot. The caller now holds the
    /// pointer, and a later read of the record sees null.
    /// </summary>
    internal static unsafe App.Interop._Facet_base* ReleaseFacetBasePointer(App.Interop.RecordBlock49* self) {
        App.Interop._Facet_base* previous;
        previous = *(App.Interop._Facet_base**)self;
        *(long*)self = 0L;
        return previous;
    }

    /// <summary>
    /// The byte cast keeps the result between 0 and 255. An sbyte of -1 becomes 255, so a real
    /// character never compares equal to the end-of-file value -1.
    /// </summary>
    internal static unsafe int ReadCharValue(sbyte* _Ch) {
        return (byte)((*_Ch));
    }

    /// <summary>
    /// Keeps only the low 8 bits of the int, read as a signed value: 255 becomes -1 and 300 becomes
    /// 44.
    /// </summary>
    internal static unsafe sbyte ToSByteFromMeta(int* _Meta) {
        return (sbyte)((*_Meta));
    }

    /// <summary>
    /// A second placement pair, identical to the first except for the tag type.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* where, ax.__clr_placement_new_t tag) {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ax.__clr_placement_new_t tag) {
        void* result;
        result = _Where;
        return result;
    }

    /// <summary>
    /// Article calculation slot: load, expose the address, or zero it.
    /// </summary>
    internal static unsafe brametra.eai.basket.IArticleCalculation* ReadArticleCalculation(ArticleCalculationPointer* self) {
        return *(brametra.eai.basket.IArticleCalculation**)self;
    }

    internal static unsafe brametra.eai.basket.IArticleCalculation** ToArticleCalculationPointers(ArticleCalculationPointer* self) {
        return (brametra.eai.basket.IArticleCalculation**)self;
    }

    internal static unsafe ArticleCalculationPointer* ResetArticleCalculationPointer(ArticleCalculationPointer* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe brametra.eai.basket.ICalculation* ReadCalculation(CalculationPointer* self) {
        return *(brametra.eai.basket.ICalculation**)self;
    }

    /// <summary>
    /// ReadBasketArticleItem and ReadBasketArticleItemHandle load the same stored pointer.
    /// </summary>
    internal static unsafe brametra.eai.basket.IBasketArticleItem* ReadBasketArticleItem(BasketArticleItemPointer* self) {
        return *(brametra.eai.basket.IBasketArticleItem**)self;
    }

    internal static unsafe brametra.eai.basket.IBasketArticleItem** ToBasketArticleItemPointers(BasketArticleItemPointer* self) {
        return (brametra.eai.basket.IBasketArticleItem**)self;
    }

    internal static unsafe brametra.eai.basket.IBasketArticleItem* ReadBasketArticleItemHandle(BasketArticleItemPointer* self) {
        return *(brametra.eai.basket.IBasketArticleItem**)self;
    }

    internal static unsafe BasketArticleItemPointer* ResetBasketArticleItemPointer(BasketArticleItemPointer* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Loads the character pointer kept in the holder's first 8 bytes; ReadSBytePointerValue
    /// further down does the same.
    /// </summary>
    internal static unsafe sbyte* ReadSBytePointer(SBytePointerHolder* self) {
        return *(sbyte**)self;
    }

    internal static unsafe brametra.eai.basket.IArticleItem2* ReadArticleItem2(ArticleItem2Pointer* self) {
        return *(brametra.eai.basket.IArticleItem2**)self;
    }

    internal static unsafe brametra.eai.basket.IArticleItem2** ToArticleItem2Pointers(ArticleItem2Pointer* self) {
        return (brametra.eai.basket.IArticleItem2**)self;
    }

    internal static unsafe brametra.eai.basket.IArticleItem2* ReadArticleItem2Handle(ArticleItem2Pointer* self) {
        return *(brametra.eai.basket.IArticleItem2**)self;
    }

    internal static unsafe ArticleItem2Pointer* ResetArticleItem2Pointer(ArticleItem2Pointer* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Loads the string pointer from the holder's first 8 bytes.
    /// </summary>
    internal static unsafe pelvitor.XString* ReadXStringPointer(App.Interop.XStringPointerHolder* self) {
        return *(pelvitor.XString**)self;
    }

    /// <summary>
    /// The result comes entirely from IsNativeStringEqual. CompareStdQzNotEqual returns the
    /// negation of the same call.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompareStdQzEqual(App.Interop.NativeString* _Left, App.Interop.NativeString* _Right) {
        return IsNativeStringEqual(_Left, _Right);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompareStdQzNotEqual(App.Interop.NativeString* _Left, App.Interop.NativeString* _Right) {
        return (byte)(!IsNativeStringEqual(_Left, _Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Gets each side's native string through GetNativeStringOfXString, the right side first, then
    /// compares the two and negates the result.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompareXStringNotEqual(pelvitor.XString* pLhs, pelvitor.XString* pRhs) {
        App.Interop.NativeString* right;
        right = GetNativeStringOfXString(pRhs);
        return (byte)(!IsNativeStringEqual(GetNativeStringOfXString(pLhs), right) ? 1 : 0) != 0;
    }

    internal static unsafe brametra.eai.basket.IBasketCalculation* ReadBasketCalculation(BasketCalculationPointer* self) {
        return *(brametra.eai.basket.IBasketCalculation**)self;
    }

    internal static unsafe brametra.eai.basket.IBasketCalculation** ToBasketCalculationPointers(BasketCalculationPointer* self) {
        return (brametra.eai.basket.IBasketCalculation**)self;
    }

    internal static unsafe brametra.eai.basket.IBasketCalculation* ReadBasketCalculationHandle(BasketCalculationPointer* self) {
        return *(brametra.eai.basket.IBasketCalculation**)self;
    }

    internal static unsafe BasketCalculationPointer* ResetBasketCalculationPointer(BasketCalculationPointer* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// ReadXBasket and ReadXBasketHandle load the same stored pointer.
    /// </summary>
    internal static unsafe pelvitor.pelvitor2xb.IXBasket* ReadXBasket(NativeBlock8_129* self) {
        return *(pelvitor.pelvitor2xb.IXBasket**)self;
    }

    internal static unsafe pelvitor.pelvitor2xb.IXBasket* ReadXBasketHandle(NativeBlock8_129* self) {
        return *(pelvitor.pelvitor2xb.IXBasket**)self;
    }

    internal static unsafe void delete(void* pointer, void* where, n.__clr_placement_new_t tag) {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, n.__clr_placement_new_t tag) {
        void* result;
        result = _Where;
        return result;
    }

    /// <summary>
    /// Reads the item type's storage as a 32-bit int and maps codes to the managed enum. Codes 1,
    /// 4, 8 and 11 give Article; 5 and 12 give Folder; 13 gives UserArticle; 14 gives SetArticle.
    /// Every other code, including 0 and negatives, falls through to UnknownItem, so 2 yields
    /// UnknownItem.
    /// </summary>
    internal static unsafe BriteMex.BasketItemType ConvertItemType(brametra.eai.basket.ItemType* pType) {
        switch (*(int*)pType) {
            case 1:
            case 4:
            case 8:
            case 11: {
                return BriteMex.BasketItemType.Article;
            }

            case 5:
            case 12: {
                return BriteMex.BasketItemType.Folder;
            }

            case 13: {
                return BriteMex.BasketItemType.UserArticle;
            }

            case 14: {
                return BriteMex.BasketItemType.SetArticle;
            }
        }

        return BriteMex.BasketItemType.UnknownItem;
    }

    /// <summary>
    /// The basket item slot follows the usual load, address and reset shapes.
    /// </summary>
    internal static unsafe brametra.eai.basket.IBasketItem4* ReadBasketItem4(BasketItem4Pointer* self) {
        return *(brametra.eai.basket.IBasketItem4**)self;
    }

    internal static unsafe brametra.eai.basket.IBasketItem4** ToBasketItem4Pointers(BasketItem4Pointer* self) {
        return (brametra.eai.basket.IBasketItem4**)self;
    }

    internal static unsafe brametra.eai.basket.IBasketItem4* ReadBasketItem4Handle(BasketItem4Pointer* self) {
        return *(brametra.eai.basket.IBasketItem4**)self;
    }

    internal static unsafe BasketItem4Pointer* ResetBasketItem4Pointer(BasketItem4Pointer* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe brametra.eai.basket.ISetArticleItem* ReadSetArticleItem(SetArticleItemPointer* self) {
        return *(brametra.eai.basket.ISetArticleItem**)self;
    }

    internal static unsafe brametra.eai.basket.ISetArticleItem** ToSetArticleItemPointers(SetArticleItemPointer* self) {
        return (brametra.eai.basket.ISetArticleItem**)self;
    }

    internal static unsafe SetArticleItemPointer* ResetSetArticleItemPointer(SetArticleItemPointer* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Product database slots, version 4 and base, each have load, address and reset helpers with
    /// identical layouts.
    /// </summary>
    internal static unsafe brametra.eai.product.IProductDatabase4* ReadProductDatabase4(ProductDatabase4Pointer* self) {
        return *(brametra.eai.product.IProductDatabase4**)self;
    }

    internal static unsafe brametra.eai.product.IProductDatabase4** ToProductDatabase4Pointers(ProductDatabase4Pointer* self) {
        return (brametra.eai.product.IProductDatabase4**)self;
    }

    internal static unsafe ProductDatabase4Pointer* ResetProductDatabase4Pointer(ProductDatabase4Pointer* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe brametra.eai.product.IProductDatabase* ReadProductDatabase(ProductDatabasePointer* self) {
        return *(brametra.eai.product.IProductDatabase**)self;
    }

    internal static unsafe brametra.eai.product.IProductDatabase** ToProductDatabasePointers(ProductDatabasePointer* self) {
        return (brametra.eai.product.IProductDatabase**)self;
    }

    internal static unsafe brametra.eai.product.IProductDatabase* ReadProductDatabaseHandle(ProductDatabasePointer* self) {
        return *(brametra.eai.product.IProductDatabase**)self;
    }

    internal static unsafe ProductDatabasePointer* ResetProductDatabasePointer(ProductDatabasePointer* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Package slots follow the same pattern: the To helper hands out the slot's address for a
    /// callee to fill, and Reset zeroes it.
    /// </summary>
    internal static unsafe brametra.eai.dsr.IPackage4** ToPackage4Pointers(Package4Pointer* self) {
        return (brametra.eai.dsr.IPackage4**)self;
    }

    internal static unsafe brametra.eai.dsr.IPackage4* ReadPackage4(Package4Pointer* self) {
        return *(brametra.eai.dsr.IPackage4**)self;
    }

    internal static unsafe Package4Pointer* ResetPackage4Pointer(Package4Pointer* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe brametra.eai.dsr.IPackage** ToPackagePointers(PackagePointer* self) {
        return (brametra.eai.dsr.IPackage**)self;
    }

    internal static unsafe brametra.eai.dsr.IPackage* ReadPackage(PackagePointer* self) {
        return *(brametra.eai.dsr.IPackage**)self;
    }

    internal static unsafe PackagePointer* ResetPackagePointer(PackagePointer* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Catalog and product-database-node slots follow the same pattern as the helpers above.
    /// </summary>
    internal static unsafe brametra.eai.product.ICatalog3** ToCatalog3Pointers(Catalog3Pointer* self) {
        return (brametra.eai.product.ICatalog3**)self;
    }

    internal static unsafe brametra.eai.product.ICatalog3* ReadCatalog3(Catalog3Pointer* self) {
        return *(brametra.eai.product.ICatalog3**)self;
    }

    internal static unsafe Catalog3Pointer* ResetCatalog3Pointer(Catalog3Pointer* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe brametra.eai.product.ICatalog* ReadCatalog(CatalogPointer* self) {
        return *(brametra.eai.product.ICatalog**)self;
    }

    internal static unsafe brametra.eai.product.IPDBNode* ReadPDBNode(PDBNodePointer* self) {
        return *(brametra.eai.product.IPDBNode**)self;
    }

    internal static unsafe brametra.eai.product.IPDBNode4** ToPDBNode4Pointers(PDBNode4Pointer* self) {
        return (brametra.eai.product.IPDBNode4**)self;
    }

    internal static unsafe brametra.eai.product.IPDBNode4* ReadPDBNode4(PDBNode4Pointer* self) {
        return *(brametra.eai.product.IPDBNode4**)self;
    }

    internal static unsafe PDBNode4Pointer* ResetPDBNode4Pointer(PDBNode4Pointer* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe sbyte* ReadSBytePointerValue(SBytePointerHolder* self) {
        return *(sbyte**)self;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe sbyte* EOMSARG(sbyte* s) {
        return s;
    }

    /// <summary>
    /// The NativeBlock8_005 to 008 blocks are each treated as one 8-byte slot for an item interface
    /// pointer, with the same address, load and reset helpers.
    /// </summary>
    internal static unsafe brametra.fandc.basket.IFMItem** ToFMItemPointers(NativeBlock8_007* self) {
        return (brametra.fandc.basket.IFMItem**)self;
    }

    internal static unsafe brametra.fandc.basket.IFMItem* ReadFMItem(NativeBlock8_007* self) {
        return *(brametra.fandc.basket.IFMItem**)self;
    }

    internal static unsafe NativeBlock8_007* ResetFMItemPointer(NativeBlock8_007* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe brametra.fandc.basket.IFMSetArticleItem** ToFMSetArticleItemPointers(NativeBlock8_008* self) {
        return (brametra.fandc.basket.IFMSetArticleItem**)self;
    }

    internal static unsafe brametra.fandc.basket.IFMSetArticleItem* ReadFMSetArticleItem(NativeBlock8_008* self) {
        return *(brametra.fandc.basket.IFMSetArticleItem**)self;
    }

    internal static unsafe NativeBlock8_008* ResetFMSetArticleItemPointer(NativeBlock8_008* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe brametra.fandc.basket.IFMArticleItem** ToFMArticleItemPointers(NativeBlock8_005* self) {
        return (brametra.fandc.basket.IFMArticleItem**)self;
    }

    internal static unsafe brametra.fandc.basket.IFMArticleItem* ReadFMArticleItem(NativeBlock8_005* self) {
        return *(brametra.fandc.basket.IFMArticleItem**)self;
    }

    internal static unsafe NativeBlock8_005* ResetFMArticleItemPointer(NativeBlock8_005* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe brametra.fandc.basket.IFMFolderItem** ToFMFolderItemPointers(NativeBlock8_006* self) {
        return (brametra.fandc.basket.IFMFolderItem**)self;
    }

    internal static unsafe brametra.fandc.basket.IFMFolderItem* ReadFMFolderItem(NativeBlock8_006* self) {
        return *(brametra.fandc.basket.IFMFolderItem**)self;
    }

    internal static unsafe NativeBlock8_006* ResetFMFolderItemPointer(NativeBlock8_006* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe brametra.fandc.basket.IFMItem* ReadFMItemHandle(NativeBlock8_007* self) {
        return *(brametra.fandc.basket.IFMItem**)self;
    }

    /// <summary>
    /// The folder model slots, the version 3 one and the base one, have identical helper sets.
    /// </summary>
    internal static unsafe brametra.fandc.basket.IACFolderModel3* ReadACFolderModel3(NativeBlock8_002* self) {
        return *(brametra.fandc.basket.IACFolderModel3**)self;
    }

    internal static unsafe brametra.fandc.basket.IACFolderModel3** ToACFolderModel3Pointers(NativeBlock8_002* self) {
        return (brametra.fandc.basket.IACFolderModel3**)self;
    }

    internal static unsafe brametra.fandc.basket.IACFolderModel3* ReadACFolderModel3Handle(NativeBlock8_002* self) {
        return *(brametra.fandc.basket.IACFolderModel3**)self;
    }

    internal static unsafe NativeBlock8_002* ResetACFolderModel3Pointer(NativeBlock8_002* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe brametra.fandc.basket.IACFolderModel* ReadACFolderModel(NativeBlock8_003* self) {
        return *(brametra.fandc.basket.IACFolderModel**)self;
    }

    internal static unsafe brametra.fandc.basket.IACFolderModel** ToACFolderModelPointers(NativeBlock8_003* self) {
        return (brametra.fandc.basket.IACFolderModel**)self;
    }

    internal static unsafe brametra.fandc.basket.IACFolderModel* ReadACFolderModelHandle(NativeBlock8_003* self) {
        return *(brametra.fandc.basket.IACFolderModel**)self;
    }

    internal static unsafe NativeBlock8_003* ResetACFolderModelPointer(NativeBlock8_003* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Requests pSize elements of 8 bytes each from eomCalloc, one per item pointer. For example, a
    /// pSize of 10 asks for 10 slots, 80 bytes in all.
    /// </summary>
    internal static unsafe brametra.fandc.basket.IFMItem** AllocateFMItemPointers(ulong pSize) {
        return (brametra.fandc.basket.IFMItem**)eomCalloc(pSize, 8ul);
    }

    internal static unsafe App.Interop.StdAeyBuffer* PassThroughStdAeyBufferPointer(App.Interop.StdAeyBuffer* self) {
        return self;
    }

    internal static unsafe void delete(void* pointer, void* where, cq.__clr_placement_new_t tag) {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, cq.__clr_placement_new_t tag) {
        void* result;
        result = _Where;
        return result;
    }

    /// <summary>
    /// Maps raw package type codes 1 through 4 to Found, ProductWithCatalog, Product and Catalog,
    /// in that order. Any other value, such as 0 or 5, returns Unknown.
    /// </summary>
    internal static unsafe BriteMex.Articles.PackageType ConvertPackageType(brametra.eai.dsr.PackageType* pPackageType) {
        int packageType;
        packageType = *(int*)pPackageType;
        switch (packageType) {
            case 1: {
                return BriteMex.Articles.PackageType.Found;
            }

            case 2: {
                return BriteMex.Articles.PackageType.ProductWithCatalog;
            }

            case 3: {
                return BriteMex.Articles.PackageType.Product;
            }

            case 4: {
                return BriteMex.Articles.PackageType.Catalog;
            }
        }

        return BriteMex.Articles.PackageType.Unknown;
    }

    /// <summary>
    /// Package manager slot: load, expose the address, or zero it.
    /// </summary>
    internal static unsafe brametra.eai.dsr.IPackageManager* ReadPackageManager(PackageManagerPointer* self) {
        return *(brametra.eai.dsr.IPackageManager**)self;
    }

    internal static unsafe brametra.eai.dsr.IPackageManager** ToPackageManagerPointers(PackageManagerPointer* self) {
        return (brametra.eai.dsr.IPackageManager**)self;
    }

    internal static unsafe PackageManagerPointer* ResetPackageManagerPointer(PackageManagerPointer* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Calculation slot: this overload clears the slot, and the next one moves from another slot
    /// and zeroes the source.
    /// </summary>
    internal static unsafe CalculationPointer* AssignCalculationPointer(CalculationPointer* self, void* nullPointer) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe CalculationPointer* AssignCalculationPointer(CalculationPointer* self, CalculationPointer* pSrc) {
        *(long*)self = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return self;
    }

    /// <summary>
    /// The basket config, basket calculation, address data, customer data and project settings
    /// slots share the same clear and move assign overloads.
    /// </summary>
    internal static unsafe brametra.eai.basket.IBasketConfig* ReadBasketConfig(BasketConfigPointer* self) {
        return *(brametra.eai.basket.IBasketConfig**)self;
    }

    internal static unsafe brametra.eai.basket.IBasketConfig** ToBasketConfigPointers(BasketConfigPointer* self) {
        return (brametra.eai.basket.IBasketConfig**)self;
    }

    internal static unsafe BasketConfigPointer* AssignBasketConfigPointer(BasketConfigPointer* self, void* nullPointer) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe BasketConfigPointer* AssignBasketConfigPointer(BasketConfigPointer* self, BasketConfigPointer* pSrc) {
        *(long*)self = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return self;
    }

    internal static unsafe BasketConfigPointer* AssignBasketConfigPointer(BasketConfigPointer* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe BasketCalculationPointer* AssignBasketCalculationPointer(BasketCalculationPointer* self, void* nullPointer) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe BasketCalculationPointer* AssignBasketCalculationPointer(BasketCalculationPointer* self, BasketCalculationPointer* pSrc) {
        *(long*)self = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return self;
    }

    internal static unsafe brametra.eai.fw.IAddressData* ReadAddressData(AddressDataPointer* self) {
        return *(brametra.eai.fw.IAddressData**)self;
    }

    internal static unsafe brametra.eai.fw.IAddressData** ToAddressDataPointers(AddressDataPointer* self) {
        return (brametra.eai.fw.IAddressData**)self;
    }

    internal static unsafe AddressDataPointer* AssignAddressDataPointer(AddressDataPointer* self, void* nullPointer) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe AddressDataPointer* AssignAddressDataPointer(AddressDataPointer* self, AddressDataPointer* pSrc) {
        *(long*)self = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return self;
    }

    internal static unsafe AddressDataPointer* AssignAddressDataPointer(AddressDataPointer* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe brametra.eai.project.ICustomerData* ReadCustomerData(CustomerDataPointer* self) {
        return *(brametra.eai.project.ICustomerData**)self;
    }

    internal static unsafe brametra.eai.project.ICustomerData** ToCustomerDataPointers(CustomerDataPointer* self) {
        return (brametra.eai.project.ICustomerData**)self;
    }

    internal static unsafe CustomerDataPointer* AssignCustomerDataPointer(CustomerDataPointer* self, void* nullPointer) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe CustomerDataPointer* AssignCustomerDataPointer(CustomerDataPointer* self, CustomerDataPointer* pSrc) {
        *(long*)self = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return self;
    }

    internal static unsafe CustomerDataPointer* AssignCustomerDataPointer(CustomerDataPointer* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Despite the 2 in its name, this loads the plain project settings pointer from its slot.
    /// </summary>
    internal static unsafe brametra.eai.project.IProjectSettings* ReadProjectSettings2(ProjectSettingsPointer* self) {
        return *(brametra.eai.project.IProjectSettings**)self;
    }

    internal static unsafe brametra.eai.project.IProjectSettings** ToProjectSettingsPointers(ProjectSettingsPointer* self) {
        return (brametra.eai.project.IProjectSettings**)self;
    }

    internal static unsafe ProjectSettingsPointer* AssignProjectSettingsPointer(ProjectSettingsPointer* self, void* nullPointer) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe ProjectSettingsPointer* AssignProjectSettingsPointer(ProjectSettingsPointer* self, ProjectSettingsPointer* pSrc) {
        *(long*)self = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return self;
    }

    internal static unsafe ProjectSettingsPointer* AssignProjectSettingsPointer(ProjectSettingsPointer* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Aer slot: the same clear and move pair.
    /// </summary>
    internal static unsafe NativeBlock8_131* AssignAerPointer(NativeBlock8_131* self, void* nullPointer) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe NativeBlock8_131* AssignAerPointer(NativeBlock8_131* self, NativeBlock8_131* pSrc) {
        *(long*)self = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return self;
    }

    internal static unsafe void delete(void* pointer, void* where, an.__clr_placement_new_t tag) {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, an.__clr_placement_new_t tag) {
        void* result;
        result = _Where;
        return result;
    }

    /// <summary>
    /// FreeImage slot: address, load and reset helpers.
    /// </summary>
    internal static unsafe pelvitor.xfreeimage.IFreeImage** ToFreeImagePointers(NativeBlock8_132* self) {
        return (pelvitor.xfreeimage.IFreeImage**)self;
    }

    internal static unsafe pelvitor.xfreeimage.IFreeImage* ReadFreeImage(NativeBlock8_132* self) {
        return *(pelvitor.xfreeimage.IFreeImage**)self;
    }

    internal static unsafe NativeBlock8_132* ResetFreeImagePointer(NativeBlock8_132* self) {
        *(long*)self = 0L;
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLessInt(App.Interop.IntLessPredicate* self, int* _Left, int* _Right) {
        return (byte)((*_Left < (*_Right)) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns a pointer to one of the three ints, not a copy. The upper bound is checked first:
    /// with min 0 and max 10, a value of 15 yields _Max_val, -3 yields _Min_val and 7 yields _Val.
    /// Because of that order, with min 10 and max 5 a value of 7 yields _Max_val (5) and 3 yields
    /// _Min_val (10).
    /// </summary>
    internal static unsafe int* ClampIntWithPredicate(int* _Val, int* _Min_val, int* _Max_val, App.Interop.IntLessPredicate _Pred) {
        int value;
        value = *_Val;
        if ((byte)((*_Max_val < value) ? 1 : 0) != 0) {
            return _Max_val;
        }

        int* result;
        if ((byte)((value < (*_Min_val)) ? 1 : 0) == 0) {
            result = _Val;
        }
        else {
            result = _Min_val;
        }

        return result;
    }

    /// <summary>
    /// Gives the same result, with the same order of tests, as ClampIntWithPredicate, written with
    /// a single return. The returned pointer refers to the caller's storage and stays valid only as
    /// long as that storage does.
    /// </summary>
    internal static unsafe int* ClampInt(int* _Val, int* _Min_val, int* _Max_val) {
        int* result;
        int value;
        value = *_Val;
        if ((byte)((*_Max_val < value) ? 1 : 0) != 0) {
            result = _Max_val;
        }
        else {
            int* lowerBounded;
            if ((byte)((value < (*_Min_val)) ? 1 : 0) == 0) {
                lowerBounded = _Val;
            }
            else {
                lowerBounded = _Min_val;
            }

            result = lowerBounded;
        }

        return result;
    }

    /// <summary>
    /// Treats OdBaseObjectPtr as one 8-byte object pointer and zeroes it without calling anything
    /// on the object.
    /// </summary>
    internal static unsafe OdBaseObjectPtr* ResetOdBaseObjectPtr(OdBaseObjectPtr* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe OdRxObject* ReadOdRxObject(OdBaseObjectPtr* self) {
        return *(OdRxObject**)self;
    }

    /// <summary>
    /// True when all 8 bytes of the slot are zero, as after ResetOdBaseObjectPtr.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsOdBaseObjectPtrNull(OdBaseObjectPtr* self) {
        return (byte)((*(long*)self == 0L) ? 1 : 0) != 0;
    }

    internal static unsafe OdDbObjectId* ResetOdDbObjectId(OdDbObjectId* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Stores the stub pointer directly as the id's value, so passing null leaves an id that
    /// IsOdDbObjectIdNull reports as null.
    /// </summary>
    internal static unsafe OdDbObjectId* AssignOdDbObjectId(OdDbObjectId* self, OdDbStub* objectId) {
        *(OdDbStub**)self = objectId;
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsOdDbObjectIdNull(OdDbObjectId* self) {
        return (byte)((*(long*)self == 0L) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Each command handler has two readers that load the same stored pointer.
    /// </summary>
    internal static unsafe BriteMex.ExplodeCmdHandler* ReadExplodeCmdHandler(ExplodeCmdHandlerPointer* self) {
        return *(BriteMex.ExplodeCmdHandler**)self;
    }

    internal static unsafe BriteMex.ExplodeCmdHandler* ReadExplodeCmdHandlerPointer(ExplodeCmdHandlerPointer* self) {
        return *(BriteMex.ExplodeCmdHandler**)self;
    }

    internal static unsafe BriteMex.BlockCmdHandler* ReadBlockCmdHandler(BlockCmdHandlerPointer* self) {
        return *(BriteMex.BlockCmdHandler**)self;
    }

    internal static unsafe BriteMex.BlockCmdHandler* ReadBlockCmdHandlerPointer(BlockCmdHandlerPointer* self) {
        return *(BriteMex.BlockCmdHandler**)self;
    }

    internal static unsafe pelvitor.mdl.IBlockManager* ReadBlockManager(NativeBlock8_041* self) {
        return *(pelvitor.mdl.IBlockManager**)self;
    }

    /// <summary>
    /// Delegates to PushBackXString with the same two pointers.
    /// </summary>
    internal static unsafe void AssignXStringToStdAey(App.Interop.StdAeySource* self, pelvitor.XString* _Val) {
        PushBackXString(self, _Val);
    }

    internal static unsafe pelvitor.mdl.IBlock* ReadBlock(NativeBlock8_040* self) {
        return *(pelvitor.mdl.IBlock**)self;
    }

    internal static unsafe pelvitor.mdl.IBlock** ToBlockPointers(NativeBlock8_040* self) {
        return (pelvitor.mdl.IBlock**)self;
    }

    internal static unsafe pelvitor.mdl.IBlock* ReadBlockHandle(NativeBlock8_040* self) {
        return *(pelvitor.mdl.IBlock**)self;
    }

    /// <summary>
    /// Moves the block pointer from pSrc into self and zeroes pSrc; the no-argument overload below
    /// just clears self.
    /// </summary>
    internal static unsafe NativeBlock8_040* AssignBlockPointer(NativeBlock8_040* self, NativeBlock8_040* pSrc) {
        *(long*)self = *(long*)pSrc;
        *(long*)pSrc = 0L;
        return self;
    }

    internal static unsafe NativeBlock8_040* AssignBlockPointer(NativeBlock8_040* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Swaps the block reference pointers held by the two slots without touching either object. If
    /// self holds A and pRhs holds B, afterwards self holds B and pRhs holds A. Passing the same
    /// slot twice leaves it unchanged.
    /// </summary>
    internal static unsafe NativeBlock8_043* SwapBlockReferencePointer(NativeBlock8_043* self, NativeBlock8_043* pRhs) {
        pelvitor.mdl.IBlockReference* previous;
        previous = *(pelvitor.mdl.IBlockReference**)self;
        *(long*)self = *(long*)pRhs;
        *(pelvitor.mdl.IBlockReference**)pRhs = previous;
        return self;
    }

    internal static unsafe pelvitor.mdl.IBlockReference* ReadBlockReference(NativeBlock8_043* self) {
        return *(pelvitor.mdl.IBlockReference**)self;
    }

    internal static unsafe NativeBlock8_043* ResetBlockReferencePointer(NativeBlock8_043* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Compares the two 8-byte values stored at self and _Right and returns true when they differ.
    /// Together with AdvanceStdAkyPointer it supports a walk that advances until it equals an end
    /// position.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompareStdAkyNotEqual(App.Interop.Block8_74* self, App.Interop.Block8_74* _Right) {
        return (byte)((byte)((*(long*)self == *(long*)_Right) ? 1 : 0) == 0x0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Adds 8 to the stored address, moving it to the next 8-byte element, so 0x1000 becomes
    /// 0x1008. The new address is not checked against any end.
    /// </summary>
    internal static unsafe App.Interop.Block8_74* AdvanceStdAkyPointer(App.Interop.Block8_74* self) {
        *(long*)self = *(long*)self + 8L;
        return self;
    }
}
