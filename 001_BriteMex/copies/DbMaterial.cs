// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/DbMaterial.cs.

// The built copy: src/CodeModel.cs:22-555
namespace BriteMex {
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
