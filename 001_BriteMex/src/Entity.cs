/*
 * Declares the curve, polyline, arrangement, dimension-style and dimension entity types, each a
 * thin layer over DbEntity. Constructors only pass an owner, page, object id or native pointer to
 * the base. The deprecated constructors that take IBlock convert it with Module1.GetBlockOfIBlock, chain to
 * another constructor and call GC.KeepAlive so that the new object stays reachable until the body
 * ends. Each dimension type maps named reference lists onto numbered slots of the base
 * getAssocRefs and setAssocRefs, and its measurement properties call base getters and setters
 * without caching. DbPolyline holds vertices in a field until its persistency changes and then
 * applies them.
 */
using hydra.geom;
using System;
using System.ComponentModel;

namespace BriteMex {
    /// <summary>
    /// Base for curve entities; its constructors offer the same four ways to build an entity as
    /// DbEntity: from an owning block, a layout page, an object id or a native implementation
    /// pointer.
    /// </summary>
    public class DbCurve: DbEntity
    {
        /// <summary>
        /// This and the next two private protected constructors can be called only by derived
        /// classes in this assembly.
        /// </summary>
        private protected unsafe DbCurve(Block pOwner, EntityImpl* pImpl) :
            base(pOwner, pImpl)
        { }

        private protected unsafe DbCurve(Layout.Page pPage, EntityImpl* pImpl) :
            base(pPage, pImpl)
        { }

        /// <summary>
        /// The object-id constructor is internal, so code in this assembly can wrap an existing id
        /// directly as a curve.
        /// </summary>
        internal unsafe DbCurve(OdDbObjectId* pObjId) :
            base(pObjId)
        { }

        private protected unsafe DbCurve(EntityImpl* pImpl)
          : base(pImpl)
        {
        }
    }
    public sealed partial class DbPolyline: DbCurve
    {
        /// <summary>
        /// Constructs a polyline within the given block.
        /// </summary>
        /// <param name="pOwner">Owning block.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Please use DbPolyline(Block pOwner). DbPolyline(IBlock pOwner) may be removed with next version.", true)]
        public DbPolyline(IBlock pOwner):
            this(Module1.GetBlockOfIBlock(pOwner))
        { System.GC.KeepAlive(this); }

        /// <summary>
        /// Vertices held back until the entity's persistency changes; null means that nothing is
        /// pending.
        /// </summary>
        private GeVec3d[] mVertices;

        /// <summary>
        /// The base notification runs first, then any pending vertices are applied through
        /// SetVertices. Example: with three vertices pending, one notification applies all three
        /// and clears the field, and a second notification finds null and does nothing.
        /// </summary>
        internal override unsafe void notifyPersistancyChanged(OdDbObjectId* pObjId)
        {
            base.notifyPersistancyChanged(pObjId);
            {
                // Reading the field into a local means the null test and the SetVertices call use
                // the same array.
                var
                    vVertices = mVertices;
                if (vVertices != null)
                {
                    SetVertices(vVertices);
                    // The field is cleared only after SetVertices returns, so if that call throws
                    // the vertices stay pending for the next notification.
                    mVertices = null;
                }
            }
        }
    }
    /// <summary>
    /// This type represents a block reference.
    /// </summary>
    public class DbArrangement : DbBlockReference
    {
        /// <summary>
        /// An arrangement is built only from an existing object id; otherwise it inherits
        /// everything from DbBlockReference.
        /// </summary>
        internal unsafe DbArrangement(OdDbObjectId* pObjId) :
            base(pObjId)
        { }
    }
    /// <summary>
    /// This type represents the style of an arbitrary Pelvitor dimension.
    /// </summary>
    public sealed class DimensionStyle
    {
        /// <summary>
        /// Holds the native style inside an afw instance that is created once in the constructor
        /// and not reassigned anywhere in this class.
        /// </summary>
        private unsafe afw mDimStyle;

        internal unsafe DimensionStyle(NativeBlock061* pDimStyle)
        {
            mDimStyle = new afw(pDimStyle);
        }
    }
    /// <summary>
    /// This type represents an aligned dimension.
    /// </summary>
    public sealed partial class DbAlignedDimension : DbDimension
    {
        /// <summary>
        /// Constructs an aligned dimension object within the given block.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ObsoleteAttribute("Please use class Block.", true)]
        public DbAlignedDimension(IBlock pBlock):
            this(Module1.GetBlockOfIBlock(pBlock))
        { System.GC.KeepAlive(this); }
        public System.Collections.Generic.IList<DbEntity> GetXLine1Refs()
        {
            return getAssocRefs(0);
        }

        public void SetXLine1Refs(System.Collections.Generic.IEnumerable<DbEntity> pRefs)
        {
            setAssocRefs(0, pRefs);
        }

        public System.Collections.Generic.IList<DbEntity> GetXLine2Refs()
        {
            return getAssocRefs(1);
        }

        public void SetXLine2Refs(System.Collections.Generic.IEnumerable<DbEntity> pRefs)
        {
            setAssocRefs(1, pRefs);
        }
        /// <summary>
        /// Every read and write calls the base accessor; this class keeps no copy of the value.
        /// </summary>
        public double BaseOffset
        {
            get
            {
                return getBaseOffset();
            }

            set
            {
                setBaseOffset(value);
            }
        }
        /// <summary>
        /// The extension line length.
        /// </summary>
        public double ExtensionLineLength
        {
            get
            {
                return getExtensionLineLength();
            }

            set
            {
                setExtensionLineLength(value);
            }
        }
        /// <summary>
        /// The scale factor for value display.
        /// </summary>
        public double ScaleFactor
        {
            get
            {
                return getScaleFactor();
            }

            set
            {
                setScaleFactor(value);
            }
        }

        /// <summary>
        /// Unit is a LengthUnit and, like the numeric properties, is passed through getUnit and
        /// setUnit.
        /// </summary>
        public LengthUnit Unit
        {
            get
            {
                return getUnit();
            }

            set
            {
                setUnit(value);
            }
        }
    }
    /// <summary>
    /// This type represents an arc dimension.
    /// </summary>
    public sealed partial class DbArcDimension : DbDimension
    {
        /// <summary>
        /// Constructs an arc dimension object within the given block.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ObsoleteAttribute("Please use class Block.", true)]
        public DbArcDimension(IBlock pOwner):
            this(Module1.GetBlockOfIBlock(pOwner))
        { System.GC.KeepAlive(this); }
        public System.Collections.Generic.IList<DbEntity> GetXLine1Refs()
        {
            return getAssocRefs(0);
        }

        public void SetXLine1Refs(System.Collections.Generic.IEnumerable<DbEntity> pRefs)
        {
            setAssocRefs(0, pRefs);
        }

        public System.Collections.Generic.IList<DbEntity> GetXLine2Refs()
        {
            return getAssocRefs(1);
        }

        public void SetXLine2Refs(System.Collections.Generic.IEnumerable<DbEntity> pRefs)
        {
            setAssocRefs(1, pRefs);
        }
        /// <summary>
        /// BaseOffset, ExtensionLineLength and ScaleFactor keep no local state; each access calls
        /// the base method.
        /// </summary>
        public double BaseOffset
        {
            get
            {
                return getBaseOffset();
            }

            set
            {
                setBaseOffset(value);
            }
        }
        /// <summary>
        /// The extension line length.
        /// </summary>
        public double ExtensionLineLength
        {
            get
            {
                return getExtensionLineLength();
            }

            set
            {
                setExtensionLineLength(value);
            }
        }
        /// <summary>
        /// The scale factor for value display.
        /// </summary>
        public double ScaleFactor
        {
            get
            {
                return getScaleFactor();
            }

            set
            {
                setScaleFactor(value);
            }
        }

        public LengthUnit Unit
        {
            get
            {
                return getUnit();
            }

            set
            {
                setUnit(value);
            }
        }
    }
    /// <summary>
    /// This type represents a diametric (circular) dimension.
    /// </summary>
    public sealed partial class DbDiametricDimension : DbDimension
    {
        /// <summary>
        /// Constructs a circular dimension object within the given block.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ObsoleteAttribute("Please use class Block.", true)]
        public DbDiametricDimension(IBlock pOwner):
            this(Module1.GetBlockOfIBlock(pOwner))
        { System.GC.KeepAlive(this); }
        /// <summary>
        /// Chord references use slot 0 for the first chord and slot 1 for the second, the same
        /// indices that other dimension types give to extension lines.
        /// </summary>
        public System.Collections.Generic.IList<DbEntity> GetFirstChordRefs()
        {
            return getAssocRefs(0);
        }

        public void SetFirstChordRefs(System.Collections.Generic.IEnumerable<DbEntity> pRefs)
        {
            setAssocRefs(0, pRefs);
        }

        public System.Collections.Generic.IList<DbEntity> GetSecondChordRefs()
        {
            return getAssocRefs(1);
        }

        public void SetSecondChordRefs(System.Collections.Generic.IEnumerable<DbEntity> pRefs)
        {
            setAssocRefs(1, pRefs);
        }
        /// <summary>
        /// The scale factor for value display.
        /// </summary>
        public double ScaleFactor
        {
            get
            {
                return getScaleFactor();
            }

            set
            {
                setScaleFactor(value);
            }
        }

        public LengthUnit Unit
        {
            get
            {
                return getUnit();
            }

            set
            {
                setUnit(value);
            }
        }
    }
    /// <summary>
    /// This type represents a radial dimension.
    /// </summary>
    public sealed partial class DbRadialDimension : DbDimension
    {
        /// <summary>
        /// Constructs a radial dimension object within the given block.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ObsoleteAttribute("Please use class Block.", true)]
        public DbRadialDimension(IBlock pOwner):
        this(Module1.GetBlockOfIBlock(pOwner))
        { System.GC.KeepAlive(this); }
        /// <summary>
        /// Slot 0 holds the chord references and slot 1 the center references.
        /// </summary>
        public System.Collections.Generic.IList<DbEntity> GetChordRefs()
        {
            return getAssocRefs(0);
        }

        public void SetChordRefs(System.Collections.Generic.IEnumerable<DbEntity> pRefs)
        {
            setAssocRefs(0, pRefs);
        }

        public System.Collections.Generic.IList<DbEntity> GetCenterRefs()
        {
            return getAssocRefs(1);
        }

        public void SetCenterRefs(System.Collections.Generic.IEnumerable<DbEntity> pRefs)
        {
            setAssocRefs(1, pRefs);
        }
        /// <summary>
        /// The scale factor for value display.
        /// </summary>
        public double ScaleFactor
        {
            get
            {
                return getScaleFactor();
            }

            set
            {
                setScaleFactor(value);
            }
        }

        public LengthUnit Unit
        {
            get
            {
                return getUnit();
            }

            set
            {
                setUnit(value);
            }
        }
    }
    /// <summary>
    /// This type represents a rotated dimension.
    /// </summary>
    public sealed partial class DbRotatedDimension : DbDimension
    {
        /// <summary>
        /// Constructs a rotated dimension object within the given block.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ObsoleteAttribute("Please use class Block.", true)]
        public DbRotatedDimension(IBlock pOwner):
            this(Module1.GetBlockOfIBlock(pOwner))
        { System.GC.KeepAlive(this); }
        public System.Collections.Generic.IList<DbEntity> GetXLine1Refs()
        {
            return getAssocRefs(0);
        }

        public void SetXLine1Refs(System.Collections.Generic.IEnumerable<DbEntity> pRefs)
        {
            setAssocRefs(0, pRefs);
        }

        public System.Collections.Generic.IList<DbEntity> GetXLine2Refs()
        {
            return getAssocRefs(1);
        }

        public void SetXLine2Refs(System.Collections.Generic.IEnumerable<DbEntity> pRefs)
        {
            setAssocRefs(1, pRefs);
        }
        public double BaseOffset
        {
            get
            {
                return getBaseOffset();
            }

            set
            {
                setBaseOffset(value);
            }
        }
        /// <summary>
        /// The extension line length.
        /// </summary>
        public double ExtensionLineLength
        {
            get
            {
                return getExtensionLineLength();
            }

            set
            {
                setExtensionLineLength(value);
            }
        }
        /// <summary>
        /// The scale factor for value display.
        /// </summary>
        public double ScaleFactor
        {
            get
            {
                return getScaleFactor();
            }

            set
            {
                setScaleFactor(value);
            }
        }

        public LengthUnit Unit
        {
            get
            {
                return getUnit();
            }

            set
            {
                setUnit(value);
            }
        }
    }
    /// <summary>
    /// This type represents a 3 point angular dimension.
    /// </summary>
    public sealed partial class DbThreePointAngularDimension : DbDimension
    {
        /// <summary>
        /// Constructs a 3 point angular dimension object within the given block.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ObsoleteAttribute("Please use class Block.", true)]
        public DbThreePointAngularDimension(IBlock pOwner):
            this(Module1.GetBlockOfIBlock(pOwner))
        { System.GC.KeepAlive(this); }
        /// <summary>
        /// Uses slots 0 and 1 for the two extension lines; this type has a base offset and an
        /// extension line length but no scale factor or unit.
        /// </summary>
        public System.Collections.Generic.IList<DbEntity> GetXLine1Refs()
        {
            return getAssocRefs(0);
        }

        public void SetXLine1Refs(System.Collections.Generic.IEnumerable<DbEntity> pRefs)
        {
            setAssocRefs(0, pRefs);
        }

        public System.Collections.Generic.IList<DbEntity> GetXLine2Refs()
        {
            return getAssocRefs(1);
        }

        public void SetXLine2Refs(System.Collections.Generic.IEnumerable<DbEntity> pRefs)
        {
            setAssocRefs(1, pRefs);
        }
        public double BaseOffset
        {
            get
            {
                return getBaseOffset();
            }

            set
            {
                setBaseOffset(value);
            }
        }
        /// <summary>
        /// The extension line length.
        /// </summary>
        public double ExtensionLineLength
        {
            get
            {
                return getExtensionLineLength();
            }

            set
            {
                setExtensionLineLength(value);
            }
        }
    }
    /// <summary>
    /// This type represents a 2 line angular dimension.
    /// </summary>
    public sealed partial class DbTwoLineAngularDimension : DbDimension
    {
        /// <summary>
        /// Constructs a 2 line angular dimension object within the given block.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ObsoleteAttribute("Please use class Block.", true)]
        public DbTwoLineAngularDimension(IBlock pOwner):
            this(Module1.GetBlockOfIBlock(pOwner))
        { System.GC.KeepAlive(this); }
        public System.Collections.Generic.IList<DbEntity> GetXLine1StartRefs()
        {
            return getAssocRefs(0);
        }

        public void SetXLine1StartRefs(System.Collections.Generic.IEnumerable<DbEntity> pRefs)
        {
            setAssocRefs(0, pRefs);
        }

        public System.Collections.Generic.IList<DbEntity> GetXLine1EndRefs()
        {
            return getAssocRefs(1);
        }

        public void SetXLine1EndRefs(System.Collections.Generic.IEnumerable<DbEntity> pRefs)
        {
            setAssocRefs(1, pRefs);
        }

        public System.Collections.Generic.IList<DbEntity> GetXLine2StartRefs()
        {
            return getAssocRefs(2);
        }

        public void SetXLine2StartRefs(System.Collections.Generic.IEnumerable<DbEntity> pRefs)
        {
            setAssocRefs(2, pRefs);
        }

        public System.Collections.Generic.IList<DbEntity> GetXLine2EndRefs()
        {
            return getAssocRefs(3);
        }

        public void SetXLine2EndRefs(System.Collections.Generic.IEnumerable<DbEntity> pRefs)
        {
            setAssocRefs(3, pRefs);
        }
        /// <summary>
        /// Like the three-point kind, this type exposes only a base offset and an extension line
        /// length, both forwarded to the base methods.
        /// </summary>
        public double BaseOffset
        {
            get
            {
                return getBaseOffset();
            }

            set
            {
                setBaseOffset(value);
            }
        }
        /// <summary>
        /// The extension line length.
        /// </summary>
        public double ExtensionLineLength
        {
            get
            {
                return getExtensionLineLength();
            }

            set
            {
                setExtensionLineLength(value);
            }
        }
    }
}
