/*
 * Wraps native material objects for managed callers. MaterialManager keeps one native material
 * listener and forwards its notifications to subscribers through raise_MaterialChanged. The
 * listener is created on the first MaterialChanged subscription and rebuilt when the document
 * changes. Its hidden members route through GetMaterial2, updateOrCreateMaterial and
 * Material.LoadMatz, and convert results with Module1.ToDbMaterial. Material holds a handle to a
 * native material and reads its properties and textures, returning fixed fallbacks when the
 * pointer is null; it also opens an edit scope by allocating a native edit-mode object. Both types
 * release their native handles only through Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace BriteMex {
    public sealed partial class MaterialManager : IDisposable {
        
        /// <summary>
        /// The Obsolete attribute has its error flag set, so any compiled call to this member fails
        /// to build.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Please use MaterialManager.GetMaterial2().", true)]
        public DbMaterial
        GetMaterial( string pName )
        {
            try {
                // KeepAlive in the finally keeps this manager reachable until the lookup and
                // conversion finish, even when either one throws.
                return Module1.ToDbMaterial( GetMaterial2( pName ) );
            } finally {
                GC.KeepAlive( this );
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Please use Material(String pName, MaterialType pType).", true)]
        public void
        CreateMaterial( DbMaterial  pMaterial )
        {
            // The flag true selects creation; UpdateMaterial passes false to the same routine.
            updateOrCreateMaterial( pMaterial, true );
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Please use Material.BeginEdit() and Material.EndEdit().", true)]
        public void
        UpdateMaterial( DbMaterial  pMaterial )
        {
            updateOrCreateMaterial( pMaterial, false );
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Please use static Material.LoadMatz().", true)]
        public DbMaterial
        LoadMatz( byte[]  pData )
        {
            try {
                // The byte array goes unchanged to the static loader, and the manager only has to
                // stay reachable until the call returns.
                return Module1.ToDbMaterial( Material.LoadMatz( pData ) );
            } finally {
                GC.KeepAlive( this );
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Please use static Material.LoadMatz().", true)]
        public DbMaterial
        LoadMatzFile( string pFileName )
        {
            try {
                // Reading the file and parsing it both happen in Material.LoadMatz(string), so I/O
                // exceptions from the read reach the caller.
                return Module1.ToDbMaterial( Material.LoadMatz( pFileName ) );
            } finally {
                GC.KeepAlive( this );
            }
        }
        
        public event EventHandler<MaterialChangedEventArgs>  MaterialChanged {
            // Every subscription also makes sure the native listener exists. Removing handlers
            // never tears it down, so the listener stays in place after the last subscriber
            // leaves.
            add {
                mMaterialChangedHandler = (EventHandler<MaterialChangedEventArgs>)Delegate.Combine( mMaterialChangedHandler, value );
                EnableMaterialReactor();
            }
            remove {
                mMaterialChangedHandler = (EventHandler<MaterialChangedEventArgs>)Delegate.Remove( mMaterialChangedHandler, value );
            }
        }
        
        internal void
        raise_MaterialChanged( object pSender, MaterialChangedEventArgs pArgs )
        {
            // With no subscribers the notification is dropped.
            if( mMaterialChangedHandler != null ) {
                mMaterialChangedHandler( pSender, pArgs );
            }
        }
        
        internal unsafe void
        HandleDocumentChanged()
        {
            // Only a listener that already exists is rebuilt: it is released and a new one is
            // created. A manager that never had a subscriber keeps none.
            if( mMaterialReactor.op_Inequality( null ) ) {
                mMaterialReactor.op_Assign( null );
                EnableMaterialReactor();
            }
        }
        
        private unsafe void
        EnableMaterialReactor()
        {
            // Creates the listener at most once; a later subscription finds the handle set and
            // does nothing.
            if( !mMaterialReactor.op_Inequality( null ) ) {
                // Raw native allocation; Module1.delete below must be given the same size.
                MaterialReactor* memory = (MaterialReactor*)Module1.@new( 24 );
                MaterialReactor* reactor = null;
                bool constructed = false;
                try {
                    if( memory != null ) {
                        reactor = Module1.ConstructMaterialReactor( memory, this );
                    }
                    // Set only after construction returns. If ConstructMaterialReactor throws, the
                    // finally frees the raw block and the exception propagates with the handle
                    // untouched.
                    constructed = true;
                } finally {
                    if( !constructed ) {
                        Module1.delete( memory, 24 );
                    }
                }
                // If the allocation returned null, reactor is still null here, so the handle is
                // assigned null and the listener stays unset.
                mMaterialReactor.op_Assign( (pelvitor.mdl.IMaterialListener*)reactor );
                GC.KeepAlive( this );
            }
        }
        
        protected void Dispose( bool disposing )
        {
            // The reactor handle is released only on the disposing path.
            if( disposing ) {
                ((IDisposable)mMaterialReactor).Dispose();
            }
        }
        
        public void Dispose()
        {
            Dispose( true );
            GC.SuppressFinalize( this );
        }

            
        /// <summary>
        /// Multicast delegate maintained by the MaterialChanged accessors.
        /// </summary>
        private EventHandler<MaterialChangedEventArgs>
            mMaterialChangedHandler;
        /// <summary>
        /// The readonly modifier only fixes the handle object; op_Assign swaps the native listener
        /// it holds.
        /// </summary>
        private readonly ReactorHandle /* : pelvitor::mdl::IMaterialListener */
            mMaterialReactor;
    }
    
    
    public partial class Material : IDisposable {
        //
        // static
        //
        public static Material LoadMatz( string pFileName )
        {
            // Reads the whole file into memory first, so a missing or unreadable file throws
            // before any parsing.
            return LoadMatz(File.ReadAllBytes(pFileName));
        }
        
        public override bool Equals(Object pOther)
        {
            if (pOther == null) return false;
            // Equality rests on GetHashCode, which is the hash of the native pointer in mImpl. Two
            // wrappers around the same native material therefore compare equal, and a null
            // argument gives false.
            return GetHashCode() == pOther.GetHashCode() ? true : false;
        }
        public override unsafe int GetHashCode()
        {
            // Hashes the pointer value, not the material's contents.
            var key = new IntPtr(mImpl.get());
            return key.GetHashCode();
        }
        public static bool operator==(Material pLeft, Material pRight)
        {
            // Null on the left equals only null on the right. Otherwise Equals decides, and it
            // returns false when only the right side is null.
            if ((object)pLeft == null) return (object)pRight == null;
            return pLeft.Equals(pRight);
        }
        
        public static bool operator!=(Material pLeft, Material pRight)
        {
            if ((object)pLeft == null) return (object)pRight != null;
            return !pLeft.Equals(pRight);
        }
        
        public unsafe string Name {
            get {
                pelvitor.mdl.Material* impl = getImpl();
                try {
                    // Each getter reads through getImpl and returns a fixed value when that yields
                    // null; here the fallback is an empty string.
                    return impl != null ? Module1.ConvertNativeString( Module1.AsXString( impl->Name ) ) : "";
                } finally {
                    GC.KeepAlive( this );
                }
            }
        }
        
        public unsafe MaterialType Type {
            get {
                pelvitor.mdl.Material* impl = getImpl();
                try {
                    // A null material reports MaterialType.Common.
                    return impl != null ? Module1.ToMaterialType( impl->Type ) : MaterialType.Common;
                } finally {
                    GC.KeepAlive( this );
                }
            }
        }
        
        public unsafe bool UseBaseColorFromEntity {
            get {
                pelvitor.mdl.Material* impl = getImpl();
                try {
                    return impl != null ? impl->getUseBaseColorFromEntity() : false;
                } finally {
                    GC.KeepAlive( this );
                }
            }
        }
        
        public unsafe float Metallic {
            get {
                pelvitor.mdl.Material* impl = getImpl();
                try {
                    return impl != null ? impl->getMetallic() : 0;
                } finally {
                    GC.KeepAlive( this );
                }
            }
        }
        
        public unsafe float Roughness {
            get {
                pelvitor.mdl.Material* impl = getImpl();
                try {
                    return impl != null ? impl->getRoughness() : 0;
                } finally {
                    GC.KeepAlive( this );
                }
            }
        }
        
        public unsafe float Transparency {
            get {
                pelvitor.mdl.Material* impl = getImpl();
                try {
                    return impl != null ? impl->getTransparency() : 0;
                } finally {
                    GC.KeepAlive( this );
                }
            }
        }
        
        public unsafe float RefractiveIndex {
            get {
                pelvitor.mdl.Material* impl = getImpl();
                try {
                    // Unlike the other numeric getters, a null material reports 1.5 rather than 0.
                    return impl != null ? impl->getRefractiveIndex() : 1.5f;
                } finally {
                    GC.KeepAlive( this );
                }
            }
        }
        
        public unsafe float Luminance {
            get {
                pelvitor.mdl.Material* impl = getImpl();
                try {
                    return impl != null ? impl->getLuminance() : 0;
                } finally {
                    GC.KeepAlive( this );
                }
            }
        }
        
        public unsafe GeMatrix BaseTextureMatrix {
            get {
                pelvitor.mdl.Material* impl = getImpl();
                try {
                    // A new GeMatrix is built on every read, and null comes back when there is no
                    // native material, so callers must check for null.
                    return impl != null ? new GeMatrix(impl->getBaseTextureMatrix()) : null;
                } finally {
                    GC.KeepAlive( this );
                }
            }
        }
        
        public unsafe GeMatrix NormalTextureMatrix {
            get {
                pelvitor.mdl.Material* impl = getImpl();
                try {
                    return impl != null ? new GeMatrix(impl->getNormalTextureMatrix()) : null;
                } finally {
                    GC.KeepAlive( this );
                }
            }
        }
        
        public unsafe void BeginEdit()
        {
            // The checks run in order: a read-only material throws before the edit-mode test is
            // reached.
            if( ReadOnly ) {
                throw new InvalidOperationException( "material is read-only" );
            }
            // A non-null mEditMode marks an open edit, and a second BeginEdit throws until it is
            // cleared.
            if( mEditMode != null ) {
                throw new InvalidOperationException( "material already in edit mode" );
            }
            
            pelvitor.io.AutoEditMaterialMode* memory = (pelvitor.io.AutoEditMaterialMode*)Module1.@new( 16 );
            pelvitor.io.AutoEditMaterialMode* editMode = null;
            bool constructed = false;
            try {
                if( memory != null ) {
                    // The edit-mode object is constructed over the material pointer taken from
                    // mImpl.
                    editMode = Module1.ConstructAutoEditMaterialMode( memory, mImpl.op_Implicit() );
                }
                // As with the listener, a constructor that throws leaves the raw block freed and
                // mEditMode unchanged.
                constructed = true;
            } finally {
                if( !constructed ) {
                    Module1.delete( memory, 16 );
                }
            }
            // If the allocation returned null, editMode stays null and the material is not marked
            // as being edited.
            mEditMode = editMode;
            GC.KeepAlive( this );
        }
        
        public unsafe Image GetTextureImage( TextureType  pType )
        {
            pelvitor.mdl.Material* impl = getImpl();
            // A null material returns null before the type is checked, so an invalid TextureType
            // throws only when a native material exists.
            if( impl == null ) return null;
            
            pelvitor.mdl.ETextureType type;
            switch( pType ) {
                case TextureType.BaseColor:     type = pelvitor.mdl.ETextureType.ETT_BaseColor;      break;
                case TextureType.Metallic:      type = pelvitor.mdl.ETextureType.ETT_Metallic;       break;
                case TextureType.Normal:        type = pelvitor.mdl.ETextureType.ETT_Normal;         break;
                case TextureType.Roughness:     type = pelvitor.mdl.ETextureType.ETT_Roughness;      break;
                // Only the four listed texture types map to native values; any other enum value
                // throws.
                default:                        throw new ArgumentOutOfRangeException( "invalid texture type" );
            }
            
            pelvitor.io.ImageRef* img = impl->getTexture( type );
            // When the material has no texture of that type, the method returns null instead of an
            // Image.
            if( img == null ) {
                GC.KeepAlive( this );
                return null;
            } else {
                GC.KeepAlive( this );
                return new Image( img );
            }
        }
        
        public void Dispose()
        {
            Dispose( true );
            GC.SuppressFinalize( this );
        }
        
        protected virtual void Dispose( bool disposing )
        {
            // Only the disposing path releases the native material handle; mEditMode is left as it
            // is.
            if( disposing) {
                ((IDisposable)mImpl).Dispose();
            }
        }
        
        private readonly MaterialHandle /* : pelvitor::mdl::Material const */
            mImpl;
        /// <summary>
        /// Raw pointer to the active edit-mode object, null when no edit is open.
        /// </summary>
        private unsafe pelvitor.io.AutoEditMaterialMode*  mEditMode;
    }
}
