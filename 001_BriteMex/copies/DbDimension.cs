// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/DbDimension.cs.

// The built copy: src/Entity.cs:102-117
namespace BriteMex {
    public sealed class DimensionStyle {
        /// <summary>
        /// The native pointer passed to the constructor is kept only inside this aft; the class
        /// exposes no other members.
        /// </summary>
        private aft mDimStyle;
        internal unsafe DimensionStyle(NativeBlock8_048* pDimStyle) { mDimStyle = new aft(pDimStyle); }
    }
}

// The built copy: src/Entity.cs:118-212
namespace BriteMex {
    // ========================================
    // =========== ODBALIGNEDDIMENSION ========
    // ========================================
    public sealed partial class DbAlignedDimension : DbDimension
    {
        /// <summary>
        /// Marked obsolete with the error flag set, so any call fails to compile; it forwards the
        /// result of Module1.GetBlockOrNull to another constructor of this class.
        /// </summary>
        [Obsolete("Please use class Block.", true), EditorBrowsable(EditorBrowsableState.Never)]
        public DbAlignedDimension(IBlock pBlock) : this(Module1.GetBlockOrNull(pBlock)) { GC.KeepAlive(this); }

        /// <summary>
        /// Index 0 serves both GetXLine1Refs and SetXLine1Refs, and index 1 serves the XLine2 pair,
        /// so a getter and its setter must keep using the same index.
        /// </summary>
        public DD.IList<DbEntity> GetXLine1Refs() {
            return getAssocRefs(0);
        }

        public void SetXLine1Refs(DD.IEnumerable<DbEntity> pRefs) {
            setAssocRefs(0, pRefs);
        }

        public DD.IList<DbEntity> GetXLine2Refs() {
            return getAssocRefs(1);
        }

        public void SetXLine2Refs(DD.IEnumerable<DbEntity> pRefs) {
            setAssocRefs(1, pRefs);
        }

        /// <summary>
        /// These properties have no logic of their own: each get and set forwards straight to the
        /// matching method, with no range check here.
        /// </summary>
        public double BaseOffset { get { return getBaseOffset(); } set { setBaseOffset(value); } }
        public double ExtensionLineLength { get { return getExtensionLineLength(); } set { setExtensionLineLength(value); } }
        /// <remarks>Scale factor for tale the dimension's measurement value.</remarks>
        public double ScaleFactor { get { return getScaleFactor(); } set { setScaleFactor(value); } }
        public LengthUnit Unit { get { return getUnit(); } set { setUnit(value); } }
    }
}

// The built copy: src/Entity.cs:213-304
namespace BriteMex {
    // ========================================
    // =========== ODBARCDIMENSION ============
    // ========================================
    public sealed partial class DbArcDimension : DbDimension
    {
        /// <summary>
        /// As in DbAlignedDimension, calling this obsolete constructor is a compile error, and it
        /// only forwards the result of Module1.GetBlockOrNull.
        /// </summary>
        [Obsolete("Please use class Block.", true), EditorBrowsable(EditorBrowsableState.Never)]
        public DbArcDimension(IBlock pOwner) : this(Module1.GetBlockOrNull(pOwner)) { GC.KeepAlive(this); }

        /// <summary>
        /// Same index scheme as the aligned dimension: 0 for the XLine1 pair and 1 for the XLine2
        /// pair.
        /// </summary>
        public DD.IList<DbEntity> GetXLine1Refs() {
            return getAssocRefs(0);
        }

        public void SetXLine1Refs(DD.IEnumerable<DbEntity> pRefs) {
            setAssocRefs(0, pRefs);
        }

        public DD.IList<DbEntity> GetXLine2Refs() {
            return getAssocRefs(1);
        }

        public void SetXLine2Refs(DD.IEnumerable<DbEntity> pRefs) {
            setAssocRefs(1, pRefs);
        }

        /// <summary>
        /// Plain forwarding again, so the offset, length, scale and unit setters pass values
        /// through unchecked.
        /// </summary>
        public double BaseOffset { get { return getBaseOffset(); } set { setBaseOffset(value); } }
        public double ExtensionLineLength { get { return getExtensionLineLength(); } set { setExtensionLineLength(value); } }
        /// <remarks>Scale factor for tale the dimension's measurement value.</remarks>
        public double ScaleFactor { get { return getScaleFactor(); } set { setScaleFactor(value); } }
        public LengthUnit Unit { get { return getUnit(); } set { setUnit(value); } }
    }
}
