/*
 * Wraps the application's native document, article, image and quotation-basket objects in managed
 * classes that add-ins can use. The interface-named classes, such as IDocumentManager,
 * IArticleEntity, IArticleEntityInfo and IImage, each hold one implementation object and forward
 * every member to it. The article-info and image wrappers return null, zero or empty defaults when
 * that object is missing. PropertyHandle, DescriptorHandle and Image each own a native reference.
 * They release it on Dispose or in their finalizer, then null the pointer so the other path does
 * nothing. The basket classes hold values copied in once, while item names, URLs and folder paths
 * are asked of the basket on every read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BriteMex
{
    
    /// <summary>
    /// Already compiled add-ins can still call this class, but the Obsolete error flag turns any
    /// new source reference into a compile error, and EditorBrowsable.Never hides it from
    /// completion lists. Every member forwards to the DocumentManager given to the internal
    /// constructor.
    /// </summary>
    [Obsolete("Please use class DocumentManager.", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class IDocumentManager
    {
        
        /// <summary>
        /// Set once by the constructor and never reassigned; if the constructor gets null, every
        /// member that touches it throws NullReferenceException.
        /// </summary>
        private DocumentManager mImpl;
        
        internal IDocumentManager(DocumentManager pImpl)
        {
            
            mImpl = pImpl;
        }
        
        public string DocumentName
        {
            
            get
            {
                return mImpl.DocumentName;
            }

            set
            {
                mImpl.DocumentName = value;
            }
        }
        
        public LengthUnit DocumentLengthUnit
        {
            get
            {
                return mImpl.DocumentLengthUnit;
            }

            set
            {
                mImpl.DocumentLengthUnit = value;
            }
        }
        
        public bool ReadOnly
        {
            // MarshalAs U1 makes the bool cross the interop boundary as a single byte rather than
            // the default four-byte Win32 BOOL.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mImpl.ReadOnly;
            }
        }
        
        public bool Modified
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mImpl.Modified;
            }
        }
        
        public AcisQuality ActiveAcisQuality
        {
            get
            {
                return mImpl.ActiveAcisQuality;
            }
        }
        
        public DocumentSummary Summary
        {
            get
            {
                return mImpl.Summary;
            }
        }
        
        public ReadOnlyCollection<string> GetSelection()
        {
            // Passes the entities returned by mImpl.GetSelection through
            // Module1.ToEntityIdCollection to get read-only string ids. GC.KeepAlive then keeps
            // this wrapper reachable until both calls have returned.
            ReadOnlyCollection<string> selection = Module1.ToEntityIdCollection(mImpl.GetSelection());
            GC.KeepAlive((object)this);
            return selection;
        }
        
        public void SetSelection(IEnumerable<DbEntity> pSelection)
        {
            mImpl.SetSelection(pSelection);
        }
        
        public void SetSelection(ReadOnlyCollection<string> pSelection)
        {
            // Works the other way from GetSelection: the id strings are first turned into a
            // DbEntity list, which then goes to the same mImpl.SetSelection that the other
            // overload uses.
            IList<DbEntity> entities = Module1.ToEntityList(pSelection);
            mImpl.SetSelection(entities);
            GC.KeepAlive((object)this);
        }
        
        /// <summary>
        /// Hidden, and a compile error for new code. It adds pEntity to the block returned by
        /// GetModelspaceBlock and silently does nothing when that lookup returns null.
        /// </summary>
        [Obsolete("Please use constructor of DbEntities to add an entity to the document. AddEntity(DbEntity pEntity) may be removed with next version.", true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void AddEntity(DbEntity pEntity)
        {
            Block modelspace = mImpl.Blocks.GetModelspaceBlock();
            if (modelspace != null)
            {
                modelspace.AddEntityInternal(pEntity);
            }
        }
        
        public void DeleteEntity(string pEntityId)
        {
            // Looks the entity up by its id; when DbEntity.FromId returns null the method returns
            // quietly, so an unknown id raises no error.
            DbEntity entity = DbEntity.FromId(pEntityId);
            if (entity != null)
            {
                entity.Delete();
            }
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public bool NewPlanning()
        {
            return mImpl.NewPlanning();
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public bool LoadPlanning(string pFileName)
        {
            return mImpl.LoadPlanning(pFileName);
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SavePlanning(string pFileName, DocumentFileFormat pVersion, [MarshalAs(UnmanagedType.U1)] bool pCopy)
        {
            return mImpl.SavePlanning(pFileName, pVersion, pCopy);
        }
        
        public ReadOnlyCollection<string> InsertPlanning(string pFileName, [MarshalAs(UnmanagedType.U1)] bool pInteractive)
        {
            // The entities returned by InsertPlanning are turned into string ids the same way as
            // in GetSelection, with the same KeepAlive guard.
            ReadOnlyCollection<string> inserted = Module1.ToEntityIdCollection(mImpl.InsertPlanning(pFileName, pInteractive));
            GC.KeepAlive((object)this);
            return inserted;
        }
        
        [Obsolete("Please use property Summary.", true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IDocumentSummery getDocumentSummery()
        {
            // The as cast gives null instead of throwing when the summary object does not
            // implement IDocumentSummery, so callers of this hidden member must check for null.
            return (object)mImpl.Summary as IDocumentSummery;
        }
        
        public UInt32 Purge(DocumentPurgeFlags pFlags)
        {
            return mImpl.Purge(pFlags);
        }
        
        public void Audit(out UInt32 pNumErrors, out UInt32 pNumFixed)
        {
            mImpl.Audit(out pNumErrors, out pNumFixed);
        }
        
        public DbDictionary CustomData
        {
            get
            {
                return mImpl.CustomData;
            }
        }
    }
}

/// <summary>
/// Sequential layout with Size = 8 fixes the unmanaged size at eight bytes, the size of its single
/// long field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHandleBlock
{
    
    private long mValue;

    /// <summary>
    /// Takes a pointer rather than a value so the block is cleared in place; clearing a by-value
    /// struct would only clear a copy. Callers need an unsafe context.
    /// </summary>
    [SpecialName]
    public static unsafe void ZeroBlock(NativeHandleBlock* block)
    {
        Module1.ZeroHandleBlock(block);
    }

    /// <summary>
    /// Size = 16 pads the struct to sixteen bytes even though its only declared field is a
    /// four-byte int; no member reaches the bytes after that field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private int mValue;
    }
}

namespace NativeLayouts
{
    [NativeCppClass]
    internal struct NativeBuffer
    {
        [SpecialName]
        public static unsafe void CopyFrom(NativeBuffer* target, NativeBuffer* source)
        {
        }
    }
}

namespace BriteMex
{
    
    /// <summary>
    /// Owns one reference to a native property object. The reference is released exactly once,
    /// whether through Dispose or the finalizer, and raw access goes through the two operator-style
    /// methods.
    /// </summary>
    internal sealed class PropertyHandle : IDisposable
    {
        
        private unsafe pelvitor.prop.IProperty* mRef;
        
        /// <summary>
        /// Ignores disposing: releasing a native reference is valid on both the Dispose path and
        /// the finalizer path, and no managed objects are touched.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseReference();
        }
        
        public void Dispose()
        {
            Dispose(true);
            // SuppressFinalize after the release stops the finalizer from running later; even if
            // it did run, ReleaseReference would find mRef null and do nothing.
            GC.SuppressFinalize(this);
        }

        ~PropertyHandle()
        {
            Dispose(false);
        }
        
        private unsafe void ReleaseReference()
        {
            // The pointer is copied to a local, released and only then nulled. Nulling it makes a
            // second Dispose or a later finalizer call a no-op, instead of a second release of the
            // same reference.
            pelvitor.prop.IProperty* reference = mRef;
            if (reference != null)
            {
                // Cast to eom.IUnknown* because InvokeRelease takes the base interface pointer.
                EomReleaseInvoker.InvokeRelease((eom.IUnknown*)reference);
                mRef = null;
            }
        }
        
        /// <summary>
        /// Returns the raw pointer without adding a reference. The handle still owns it, so the
        /// caller must not release it or use it after Dispose.
        /// </summary>
        [SpecialName]
        public unsafe pelvitor.prop.IProperty* op_Implicit()
        {
            return mRef;
        }
        
        [SpecialName]
        public unsafe pelvitor.prop.IProperty* op_MemberSelection()
        {
            return mRef;
        }
    }
    
    /// <summary>
    /// Follows the same ownership rules as PropertyHandle, but for a descriptor pointer, and offers
    /// member-selection access only.
    /// </summary>
    internal sealed class DescriptorHandle : IDisposable
    {
        
        private unsafe pelvitor.prop.IDescriptor* mRef;
        
        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseReference();
        }
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~DescriptorHandle()
        {
            Dispose(false);
        }
        
        private unsafe void ReleaseReference()
        {
            pelvitor.prop.IDescriptor* reference = mRef;
            if (reference != null)
            {
                EomReleaseInvoker.InvokeRelease((eom.IUnknown*)reference);
                mRef = null;
            }
        }
        
        [SpecialName]
        public unsafe pelvitor.prop.IDescriptor* op_MemberSelection()
        {
            return mRef;
        }
    }
    
    /// <summary>
    /// Presents a raw window handle as IWin32Window, so Windows Forms calls that take an owner
    /// window, such as Form.ShowDialog or MessageBox.Show, can be parented to it. The handle is
    /// stored as given; it is never checked or released.
    /// </summary>
    internal class Win32Window : IWin32Window
    {
        
        private IntPtr mHandle;
        public Win32Window(IntPtr pHandle)
        {
            
            mHandle = pHandle;
        }
        
        public virtual IntPtr Handle
        {
            
            get
            {
                return mHandle;
            }
        }
    }
}

namespace BriteMex.Articles
{
    
    public sealed partial class ArticleEntityInfo : IDisposable
    {
        
        /// <summary>
        /// Native article-information pointer; both Dispose and the finalizer hand it to
        /// ReleaseInfo.
        /// </summary>
        private unsafe pelvitor.pelvitor2xb.IObxArticleInfo* mImpl;
        private string mManufacturerId;
        private string mSeriesId;
        /// <summary>
        /// These three are internal rather than private because IArticleEntityInfo reads them
        /// directly. Their matching properties here are Obsolete with the error flag, so code
        /// calling those properties would not compile.
        /// </summary>
        internal string mArticleNumber;
        internal string mVariantCode;
        internal string mShortText;
        private string mReferenceNumber;
        private string mFolderId;
        private string mBasketId;
        private bool mIsModel;
        
        public string ManufacturerId
        {
            
            get
            {
                return mManufacturerId;
            }
        }
        
        public string SeriesId
        {
            
            get
            {
                return mSeriesId;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Please use GetArticleNumber().", true)]
        public string ArticleNumber
        {
            
            get
            {
                return mArticleNumber;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Please use GetArticleNumber().", true)]
        public string VariantCode
        {
            
            get
            {
                return mVariantCode;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Please use GetDescription().", true)]
        public string ShortText
        {
            
            get
            {
                return mShortText;
            }
        }
        
        public string ReferenceNumber
        {
            
            get
            {
                return mReferenceNumber;
            }
        }
        
        public string FolderId
        {
            
            get
            {
                return mFolderId;
            }
        }
        
        public string BasketId
        {
            
            get
            {
                return mBasketId;
            }
        }
        
        public bool IsModel
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mIsModel;
            }
        }
        
        /// <summary>
        /// Both paths call ReleaseInfo whatever the value of disposing, so an undisposed instance
        /// still has its info released when it is finalized.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseInfo();
        }
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~ArticleEntityInfo()
        {
            Dispose(false);
        }
    }
    
    public sealed partial class ArticleEntity
    {
        
        /// <summary>
        /// Passed unchanged to every ArticleEntityInfo that GetInformation builds, so those objects
        /// share this pointer.
        /// </summary>
        private unsafe pelvitor.plugin.PluginArticleUtil* mArticleUtil;
        private DbBlockReference mEntity;
        
        unsafe internal ArticleEntity(pelvitor.plugin.PluginArticleUtil* pArticleUtil, DbBlockReference pEntity)
        {
            
            mArticleUtil = pArticleUtil;
            mEntity = pEntity;
        }
        
        public DbBlockReference Entity
        {
            
            get
            {
                return mEntity;
            }
        }
        
        /// <summary>
        /// Builds a new info object on each call, and the caller must dispose it. Configurations,
        /// and entities whose Type has numeric value 0, get null instead, so the result must be
        /// checked.
        /// </summary>
        public unsafe ArticleEntityInfo GetInformation()
        {
            ArticleEntityInfo info;
            if (Type != ArticleEntityType.Configuration && (int)Type != 0)
            {
                info = new ArticleEntityInfo(mEntity, mArticleUtil);
            }
            else
            {
                info = null;
            }
            return info;
        }
    }
}

namespace BriteMex
{
    
    /// <summary>
    /// Tolerates a missing implementation: ArticleEntity.GetInformation can return null, and then
    /// every getter returns null, or false for IsModel, instead of throwing. Dispose disposes the
    /// wrapped info. There is no finalizer here, so without Dispose the wrapped object is released
    /// only by its own finalizer.
    /// </summary>
    public class IArticleEntityInfo : IDisposable
    {
        
        private BriteMex.Articles.ArticleEntityInfo mImpl;
        
        internal IArticleEntityInfo(BriteMex.Articles.ArticleEntityInfo pImpl)
        {
            
            mImpl = pImpl;
        }
        
        private void ReleaseImpl()
        {
            BriteMex.Articles.ArticleEntityInfo info = mImpl;
            if (info != null)
            {
                info.Dispose();
            }
        }
        
        public string ManufacturerId
        {
            
            get
            {
                BriteMex.Articles.ArticleEntityInfo info = mImpl;
                string result;
                if (info != null)
                {
                    result = info.ManufacturerId;
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }
        
        public string SeriesId
        {
            
            get
            {
                BriteMex.Articles.ArticleEntityInfo info = mImpl;
                string result;
                if (info != null)
                {
                    result = info.SeriesId;
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }
        
        public string ArticleNumber
        {
            
            get
            {
                BriteMex.Articles.ArticleEntityInfo info = mImpl;
                string result;
                if (info != null)
                {
                    // Reads the internal field rather than the obsolete property, which cannot be
                    // called from source.
                    result = info.mArticleNumber;
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }
        
        public string VariantCode
        {
            
            get
            {
                BriteMex.Articles.ArticleEntityInfo info = mImpl;
                string result;
                if (info != null)
                {
                    result = info.mVariantCode;
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }
        
        public string ShortText
        {
            
            get
            {
                BriteMex.Articles.ArticleEntityInfo info = mImpl;
                string result;
                if (info != null)
                {
                    result = info.mShortText;
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }
        
        public string ReferenceNumber
        {
            
            get
            {
                BriteMex.Articles.ArticleEntityInfo info = mImpl;
                string result;
                if (info != null)
                {
                    result = info.ReferenceNumber;
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }
        
        public string FolderId
        {
            
            get
            {
                BriteMex.Articles.ArticleEntityInfo info = mImpl;
                string result;
                if (info != null)
                {
                    result = info.FolderId;
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }
        
        public string BasketId
        {
            
            get
            {
                BriteMex.Articles.ArticleEntityInfo info = mImpl;
                string result;
                if (info != null)
                {
                    result = info.BasketId;
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }
        
        public bool IsModel
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                BriteMex.Articles.ArticleEntityInfo info = mImpl;
                // The && short-circuits, so a missing info gives false without dereferencing it.
                return info != null && info.IsModel;
            }
        }
        
        /// <summary>
        /// Releases only on the disposing path. This class declares no finalizer that would pass
        /// false, but a subclass override could.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseImpl();
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Exposes one ArticleEntity by the string id of its block reference and forwards the type,
    /// geometry mode and up-to-date checks to it.
    /// </summary>
    public class IArticleEntity
    {
        
        private BriteMex.Articles.ArticleEntity mImpl;
        
        internal IArticleEntity(BriteMex.Articles.ArticleEntity pImpl)
        {
            
            mImpl = pImpl;
        }
        
        public string Id
        {
            
            get
            {
                return mImpl.Entity.Id;
            }
        }
        
        public ArticleEntityType Type
        {
            get
            {
                return mImpl.Type;
            }
        }
        
        public ArticleGeometryMode GeometryMode
        {
            get
            {
                return mImpl.GeometryMode;
            }
        }
        
        public IArticleEntityInfo GetInformation()
        {
            // Always returns a wrapper, never null. When the entity has no information, the
            // wrapper holds null and its getters return null or false. The caller owns the result
            // and should dispose it.
            IArticleEntityInfo info = new IArticleEntityInfo(mImpl.GetInformation());
            return info;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsUpToDate()
        {
            return mImpl.IsUpToDate();
        }
        
        public ReadOnlyCollection<string> GetChildArticles()
        {
            // Passes a null child list on as null and an empty list as an empty collection;
            // otherwise it adds one entity id per child, in the order the list gives them.
            IList<BriteMex.Articles.ArticleEntity> children = mImpl.GetChildArticles();
            if (children == null)
            {
                return null;
            }
            List<string> ids = new List<string>();
            foreach (BriteMex.Articles.ArticleEntity child in children)
            {
                ids.Add(child.Entity.Id);
            }
            return ids.AsReadOnly();
        }
    }
    
    public sealed partial class Image : IDisposable
    {
        
        /// <summary>
        /// Native image pointer; ReleaseImage releases it once and then nulls it.
        /// </summary>
        private unsafe ImageImpl* mImpl;
        private string mFileName;
        private unsafe void ReleaseImage()
        {
            ImageImpl* impl = mImpl;
            if (impl != null)
            {
                EomReleaseInvoker.InvokeRelease((eom.IUnknown*)impl);
                mImpl = null;
            }
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public sealed override bool Equals(object pOther)
        {
            // Two Image objects are equal when their 64-bit hashes match, whatever their object
            // identity. Any argument that is not an Image, including null, gives false.
            Image other = pOther as Image;
            bool result;
            if (other != null)
            {
                long hash = GetHashCode64();
                result = hash == other.GetHashCode64();
            }
            else
            {
                result = false;
            }
            return result;
        }
        
        public sealed override int GetHashCode()
        {
            // long.GetHashCode folds the 64-bit hash into an int by XOR-ing its low and high
            // 32-bit halves. For example, 0x0000000300000005 gives 5 XOR 3 = 6. Images that Equals
            // treats as equal therefore share a hash code.
            long hash = GetHashCode64();
            return hash.GetHashCode();
        }
        
        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // An explicit Dispose calls DestroyImage and skips ReleaseImage; the finalizer only
            // releases the native reference.
            if (disposing)
            {
                DestroyImage();
                return;
            }
            ReleaseImage();
        }
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~Image()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Wraps an Image that may be missing: it is created from a native image pointer, from an
    /// existing Image, or empty. Every getter has a fixed default for the empty case: empty file
    /// name, zero sizes, RGBA32, and null bitmap and data. Callers should check ActualImage or
    /// Width before using the pixels.
    /// </summary>
    public sealed partial class IImage : IDisposable
    {
        
        private Image mImpl;
        
        unsafe internal IImage(osg.Image* pImage)
        {
            
            // Builds a new Image from the pointer, so this wrapper is its only owner and disposes
            // it.
            mImpl = new Image(pImage);
        }
        
        internal IImage(Image pImage)
        {
            
            // Takes the given Image as it is; disposing this wrapper disposes that Image too, so
            // other code must not keep using it afterwards.
            mImpl = pImage;
        }
        
        /// <summary>
        /// Leaves mImpl null, so the object behaves as an empty image.
        /// </summary>
        internal IImage()
        {
            
        }
        
        private void DisposeImpl()
        {
            Image image = mImpl;
            if (image != null)
            {
                image.Dispose();
            }
        }
        
        /// <summary>
        /// The finalizer path leaves the wrapped Image alone, since that Image has its own
        /// finalizer, and touching another finalizable object during finalization is not reliable.
        /// </summary>
        private void OnFinalize()
        {
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public sealed override bool Equals(object pOther)
        {
            IImage other = pOther as IImage;
            bool result;
            if (other != null)
            {
                // Compares 64-bit hashes as Image.Equals does. Two empty wrappers both hash to 0
                // and so compare equal.
                result = GetHashCode64() == other.GetHashCode64();
            }
            else
            {
                result = false;
            }
            return result;
        }
        
        public sealed override int GetHashCode()
        {
            long hash = GetHashCode64();
            return hash.GetHashCode();
        }
        
        public long GetHashCode64()
        {
            Image image = mImpl;
            long result;
            if (image != null)
            {
                result = image.GetHashCode64();
            }
            else
            {
                // An empty wrapper gives 0, which GetHashCode then folds to 0.
                result = 0L;
            }
            return result;
        }
        
        public string FileName
        {
            
            get
            {
                Image image = mImpl;
                string result;
                if (image != null)
                {
                    result = image.FileName;
                }
                else
                {
                    result = "";
                }
                return result;
            }
        }
        
        public int Width
        {
            get
            {
                Image image = mImpl;
                int result;
                if (image != null)
                {
                    result = image.Width;
                }
                else
                {
                    result = 0;
                }
                return result;
            }
        }
        
        public int Height
        {
            get
            {
                Image image = mImpl;
                int result;
                if (image != null)
                {
                    result = image.Height;
                }
                else
                {
                    result = 0;
                }
                return result;
            }
        }
        
        public PixelFormat Format
        {
            get
            {
                Image image = mImpl;
                PixelFormat result;
                if (image != null)
                {
                    result = image.Format;
                }
                else
                {
                    // Reports RGBA32 for an empty wrapper even though it holds no pixels; Width,
                    // Height and BitsPerPixel report 0 in that case.
                    result = PixelFormat.RGBA32;
                }
                return result;
            }
        }
        
        public int BitsPerPixel
        {
            get
            {
                Image image = mImpl;
                int result;
                if (image != null)
                {
                    result = image.BitsPerPixel;
                }
                else
                {
                    result = 0;
                }
                return result;
            }
        }
        
        public Image ActualImage
        {
            get
            {
                return mImpl;
            }
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsTransparent()
        {
            bool result;
            Image image = mImpl;
            if (image != null)
            {
                result = image.IsTransparent();
            }
            else
            {
                result = false;
            }
            return result;
        }

        public Bitmap ToBitmap()
        {
            Image image = mImpl;
            Bitmap result;
            if (image != null)
            {
                result = image.ToBitmap();
            }
            else
            {
                // Null for an empty wrapper, so callers must check before drawing the result.
                result = null;
            }
            return result;
        }
        
        public byte[] GetData()
        {
            Image image = mImpl;
            byte[] result;
            if (image != null)
            {
                result = image.GetData();
            }
            else
            {
                // Null rather than an empty array for an empty wrapper.
                result = null;
            }
            return result;
        }
        
        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeImpl();
                return;
            }
            OnFinalize();
        }
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~IImage()
        {
            Dispose(false);
        }
    }
    

    /// <summary>
    /// Base type for basket entries. Most properties return values stored in fields. Name, Url and
    /// ParentFolderPath ask the basket again on every read, so they follow its current state but
    /// cost a basket call each time.
    /// </summary>
    public partial class IBasketItem
    {

        /// <summary>
        /// Protected so subclasses can reach the basket. Every basket-backed property goes through
        /// it, so those properties throw if it is null.
        /// </summary>
        protected IBasket mBasket;
        private string mId;
        private BasketItemType mType;
        private bool mIsModel;
        private string mFolderId;
        private string mRefNum;
        private string mPosition;
        private IBasketItem mParent;
        /// <summary>
        /// A read-only view, so nothing can be added through it; it is null unless assigned after
        /// construction.
        /// </summary>
        private ReadOnlyCollection<IBasketItem> mChildren;
        private Dictionary<string, string> mLabel;
        private ReadOnlyCollection<IBasketArticleTextField> mTextFields;
        public string Id
        {
            
            get
            {
                return mId;
            }
        }
        
        public BasketItemType Type
        {
            get
            {
                return mType;
            }
        }
        
        public bool IsModel
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mIsModel;
            }
        }
        
        public string Name
        {
            
            get
            {
                return mBasket.getEntityName(mId);
            }
        }
        
        public string Url
        {
            
            get
            {
                return mBasket.getEntityUrl(mId);
            }
        }
        
        public string ParentFolderPath
        {
            
            get
            {
                IBasket basket = mBasket;
                // Passes true only when this item's Type is Folder, so the basket knows which kind
                // of id it receives.
                bool isFolder = mType == BasketItemType.Folder;
                return basket.getParentFolderPath(mId, isFolder);
            }
        }
        
        public string ReferenceNumber
        {
            
            get
            {
                return mRefNum;
            }
        }
        
        public string Position
        {
            
            get
            {
                return mPosition;
            }
        }
        
        public IBasketItem Parent
        {
            
            get
            {
                return mParent;
            }
        }
        
        public ReadOnlyCollection<IBasketItem> Children
        {
            
            get
            {
                return mChildren;
            }
        }
        
        public string GetLabel(string pLanguage)
        {
            // Same localized lookup as the text-field values. mLabel starts empty, so an item
            // whose labels were never filled still gets a dictionary to search.
            string label = Module1.GetLocalizedValue(pLanguage, mLabel);
            GC.KeepAlive((object)this);
            return label;
        }
        
        public ReadOnlyCollection<IBasketArticleTextField> TextFields
        {
            
            get
            {
                return mTextFields;
            }
        }
        /// <summary>
        /// Protected, so only subclasses create items. IsModel starts false and the label
        /// dictionary starts empty, while Parent, Children and TextFields stay null.
        /// </summary>
        protected IBasketItem(IBasket pBasket)
        {
            
            mIsModel = false;
            mBasket = pBasket;
            mLabel = new Dictionary<string, string>();
        }
    }
    
    /// <summary>
    /// A mutable holder for the relative, single and total amounts of one calculation line; all
    /// three start at default(Currency).
    /// </summary>
    public sealed class IBasketCalcItem
    {
        
        private Currency mRelative = default(Currency);
        private Currency mSingle = default(Currency);
        private Currency mTotal = default(Currency);
        public Currency Relative
        {
            get
            {
                return mRelative;
            }

            set
            {
                mRelative = value;
            }
        }
        
        public Currency Single
        {
            get
            {
                return mSingle;
            }

            set
            {
                mSingle = value;
            }
        }
        
        public Currency Total
        {
            get
            {
                return mTotal;
            }

            set
            {
                mTotal = value;
            }
        }
    }
    
    
    /// <summary>
    /// Pairs a name with one calculation line; both can be set by any caller.
    /// </summary>
    public sealed class IBasketArticlePriceComponent
    {
        
        private IBasketCalcItem mPrice;
        private string mName;
        public IBasketCalcItem Price
        {
            get
            {
                return mPrice;
            }

            set
            {
                mPrice = value;
            }
        }
        
        public string Name
        {
            get
            {
                return mName;
            }

            set
            {
                mName = value;
            }
        }
    }
    
    public partial class IBasketArticleCalculation
    {
        
        /// <summary>
        /// Kept from the factory call; the private constructor stores it and sets Quantity to null.
        /// </summary>
        private IBasket mBasket;
        private decimal? mQuantity;
        private IBasketCalcItem mVAT;
        private IBasketCalcItem mArticleDiscount;
        private IBasketCalcItem mArticleAddCharge;
        private IBasketCalcItem mPurchasePricePD;
        private IBasketCalcItem mPurchasePrice;
        private IBasketCalcItem mSalesPricePD;
        private IBasketCalcItem mSalesPrice;
        private IBasketCalcItem mNetPrice;
        private IBasketCalcItem mGrossPrice;
        private IBasketCalcItem mMargin;
        private ReadOnlyCollection<IBasketArticlePriceComponent> mSalesPriceComponents;
        /// <summary>
        /// The only way to get an instance, because the constructor is private. It returns null
        /// when copyCalculation fails for pItem, so a null result means there is no calculation,
        /// not that the prices are zero.
        /// </summary>
        internal static unsafe IBasketArticleCalculation createCalculation(IBasket pBasket, brametra.eai.basket.IArticleItem2* pItem)
        {
            IBasketArticleCalculation calculation = new IBasketArticleCalculation(pBasket);
            if (calculation.copyCalculation(pItem))
            {
                return calculation;
            }

            return null;
        }
        
        /// <summary>
        /// Nullable: null is the starting value and must not be read as a quantity of zero.
        /// </summary>
        public decimal? Quantity
        {
            
            get
            {
                return mQuantity;
            }
        }
        
        public IBasketCalcItem VAT
        {
            
            get
            {
                return mVAT;
            }
        }
        
        public IBasketCalcItem ArticleAddCharge
        {
            
            get
            {
                return mArticleAddCharge;
            }
        }
        
        public IBasketCalcItem ArticleDiscount
        {
            
            get
            {
                return mArticleDiscount;
            }
        }
        
        public IBasketCalcItem PurchasePricePD
        {
            
            get
            {
                return mPurchasePricePD;
            }
        }
        
        public IBasketCalcItem PurchasePrice
        {
            
            get
            {
                return mPurchasePrice;
            }
        }
        
        public IBasketCalcItem SalesPricePD
        {
            
            get
            {
                return mSalesPricePD;
            }
        }
        
        public IBasketCalcItem SalesPrice
        {
            
            get
            {
                return mSalesPrice;
            }
        }
        
        public IBasketCalcItem NetPrice
        {
            
            get
            {
                return mNetPrice;
            }
        }
        
        public IBasketCalcItem GrossPrice
        {
            
            get
            {
                return mGrossPrice;
            }
        }
        
        public IBasketCalcItem Margin
        {
            
            get
            {
                return mMargin;
            }
        }
        
        public ReadOnlyCollection<IBasketArticlePriceComponent> SalesPriceComponents
        {
            
            get
            {
                return mSalesPriceComponents;
            }
        }

        private IBasketArticleCalculation(IBasket pBasket)
        {  
            mBasket = pBasket;
            mQuantity = null;
        }
    }
    
    
    /// <summary>
    /// Packaging data as public nullable fields, where null means no value; every field starts
    /// null.
    /// </summary>
    public sealed class PackagingInfo
    {
        
        public double? Width = default(double?);
        public double? Height = default(double?);
        public double? Depth = default(double?);
        public double? Volume = default(double?);
        public double? TaraWeight = default(double?);
        public double? NetWeight = default(double?);
        public int? ItemsPerPackUnit = default(int?);
        public int? PackUnitsPerArticle = default(int?);
        
        /// <summary>
        /// Copies all eight fields one by one. They are nullable value types, so the copy stays
        /// independent of pOther afterwards. A null pOther throws NullReferenceException on the
        /// first read.
        /// </summary>
        public PackagingInfo(PackagingInfo pOther)
        {
            
            Width = pOther.Width;
            Height = pOther.Height;
            Depth = pOther.Depth;
            Volume = pOther.Volume;
            TaraWeight = pOther.TaraWeight;
            NetWeight = pOther.NetWeight;
            ItemsPerPackUnit = pOther.ItemsPerPackUnit;
            PackUnitsPerArticle = pOther.PackUnitsPerArticle;
        }
    }
}
