using System;
using System.ComponentModel;
using pelvitor.mdl;
using pelvitor.util;
using DD = System.Collections.Generic;

namespace BriteMex
{
    public sealed class DimensionStyle {
        private aft mDimStyle;
        internal unsafe DimensionStyle(NativeBlock8_048* pDimStyle) { mDimStyle = new aft(pDimStyle); }
    }

    public class DbDimension : DbEntity
    {
        private protected unsafe DbDimension(Block pOwner, EntityImpl* pImpl) : base(pOwner, pImpl) { }
        private protected unsafe DbDimension(Layout.Page pPage, EntityImpl* pImpl) : base(pPage, pImpl) { }
        internal unsafe DbDimension(OdDbObjectId* pObjId) : base(pObjId) { }

        protected unsafe LengthUnit getUnit() {
            LengthUnit result;
            switch (Module1.amfw((OdDbObjectId*)getImpl()))
            {
                case ELengthUnit.eLU_mm:
                    result = LengthUnit.Millimeter;
                    break;
                case ELengthUnit.eLU_cm:
                    result = LengthUnit.Centimeter;
                    break;
                case ELengthUnit.eLU_Inch:
                    result = LengthUnit.Inch;
                    break;
                case ELengthUnit.eLU_Feet:
                    result = LengthUnit.Feet;
                    break;
                case ELengthUnit.eLU_m:
                    result = LengthUnit.Meter;
                    break;
                case ELengthUnit.eLU_km:
                    result = LengthUnit.Kilometer;
                    break;
                default:
                    result = LengthUnit.Undefined;
                    break;
            }
            GC.KeepAlive(this);
            return result;
        }

        protected unsafe void setUnit(LengthUnit pValue) {
            ELengthUnit value_ ;
            switch (pValue) {
                case LengthUnit.Millimeter:
                    value_ = ELengthUnit.eLU_mm;
                    break;
                case LengthUnit.Centimeter:
                    value_ = ELengthUnit.eLU_cm;
                    break;
                case LengthUnit.Inch:
                    value_ = ELengthUnit.eLU_Inch;
                    break;
                case LengthUnit.Feet:
                    value_ = ELengthUnit.eLU_Feet;
                    break;
                case LengthUnit.Meter:
                    value_ = ELengthUnit.eLU_m;
                    break;
                case LengthUnit.Kilometer:
                    value_ = ELengthUnit.eLU_km;
                    break;
                default:
                    value_ = ELengthUnit.eLU_NO_UNITS;
                    break;
            }
            Module1.amfv((OdDbObjectId*)getImpl(), value_);
            Module1.amfu((OdDbObjectId*)getImpl());
            GC.KeepAlive(this);
        }
    }
    // ========================================
    // =========== ODBALIGNEDDIMENSION ========
    // ========================================
    public sealed partial class DbAlignedDimension : DbDimension
    {
        [Obsolete("Please use class Block.", true), EditorBrowsable(EditorBrowsableState.Never)]
        public DbAlignedDimension(IBlock pBlock) : this(Module1.GetBlockOrNull(pBlock)) { GC.KeepAlive(this); }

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

        public double BaseOffset { get { return getBaseOffset(); } set { setBaseOffset(value); } }
        public double ExtensionLineLength { get { return getExtensionLineLength(); } set { setExtensionLineLength(value); } }
        /// <remarks>Scale factor for tale the dimension's measurement value.</remarks>
        public double ScaleFactor { get { return getScaleFactor(); } set { setScaleFactor(value); } }
        public LengthUnit Unit { get { return getUnit(); } set { setUnit(value); } }
    }
    // ========================================
    // =========== ODBARCDIMENSION ============
    // ========================================
    public sealed partial class DbArcDimension : DbDimension
    {
        [Obsolete("Please use class Block.", true), EditorBrowsable(EditorBrowsableState.Never)]
        public DbArcDimension(IBlock pOwner) : this(Module1.GetBlockOrNull(pOwner)) { GC.KeepAlive(this); }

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

        public double BaseOffset { get { return getBaseOffset(); } set { setBaseOffset(value); } }
        public double ExtensionLineLength { get { return getExtensionLineLength(); } set { setExtensionLineLength(value); } }
        /// <remarks>Scale factor for tale the dimension's measurement value.</remarks>
        public double ScaleFactor { get { return getScaleFactor(); } set { setScaleFactor(value); } }
        public LengthUnit Unit { get { return getUnit(); } set { setUnit(value); } }
    }
}
