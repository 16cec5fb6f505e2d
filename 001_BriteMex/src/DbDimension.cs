/*
 * Reads and writes the length unit of a dimension entity by translating between LengthUnit and the
 * native ELengthUnit through Module1 calls on the entity's impl pointer. Six units map one to one
 * in both directions. Anything else becomes Undefined on read and eLU_NO_UNITS on write, so the
 * two meet again on the next read.
 */
using System;
using System.ComponentModel;
using pelvitor.mdl;
using pelvitor.util;
using DD = System.Collections.Generic;

namespace BriteMex
{

    public partial class DbDimension : DbEntity
    {
        private protected unsafe DbDimension(Block pOwner, EntityImpl* pImpl) : base(pOwner, pImpl) { }
        private protected unsafe DbDimension(Layout.Page pPage, EntityImpl* pImpl) : base(pPage, pImpl) { }
        internal unsafe DbDimension(OdDbObjectId* pObjId) : base(pObjId) { }

        protected unsafe LengthUnit getUnit() {
            LengthUnit result;
            // A native value outside the six listed cases, eLU_NO_UNITS included, falls to the
            // default and reads as Undefined.
            switch (Module1.GetDimensionUnit((OdDbObjectId*)getImpl()))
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
            // Keeps the wrapper reachable until the native call that used its impl pointer has
            // returned.
            GC.KeepAlive(this);
            return result;
        }

        protected unsafe void setUnit(LengthUnit pValue) {
            ELengthUnit value_ ;
            // Example: Meter stores eLU_m and reads back as Meter; Undefined stores eLU_NO_UNITS
            // and reads back as Undefined.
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
            Module1.SetDimensionUnit((OdDbObjectId*)getImpl(), value_);
            // The modified notification is sent only after the new unit has been stored.
            Module1.NotifyDimensionModified((OdDbObjectId*)getImpl());
            GC.KeepAlive(this);
        }
    }
}
