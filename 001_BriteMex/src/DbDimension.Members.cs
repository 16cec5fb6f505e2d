/*
 * The measurement data every dimension keeps in the drawing database, read and written by the
 * dimension subclasses: the numbered lists of associated entities, the base offset, the extension
 * line length and the scale factor for the displayed value.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using PelvitorEngine;

namespace BriteMex
{
    public partial class DbDimension
    {
        /// <summary>
        /// Gets the entities associated with slot pIndex (e.g. 0 for the first extension line);
        /// entities deleted since are left out.
        /// </summary>
        protected IList<DbEntity> getAssocRefs(int pIndex)
        {
            List<DbEntity> result = new List<DbEntity>();
            string ids = getValidObject().Get("AssocRefs" + pIndex.ToString(CultureInfo.InvariantCulture));
            if (!string.IsNullOrEmpty(ids))
            {
                foreach (string id in ids.Split(','))
                {
                    DbEntity entity = FromId(id);
                    if (entity != null)
                    {
                        result.Add(entity);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Associates the given entities with slot pIndex; null clears the slot.
        /// </summary>
        protected void setAssocRefs(int pIndex, IEnumerable<DbEntity> pRefs)
        {
            List<string> ids = new List<string>();
            if (pRefs != null)
            {
                foreach (DbEntity entity in pRefs)
                {
                    if (entity == null || !entity.Valid)
                    {
                        throw new ArgumentException("invalid entity");
                    }
                    ids.Add(entity.Id);
                }
            }
            getValidObject().Set("AssocRefs" + pIndex.ToString(CultureInfo.InvariantCulture), ids.Count == 0 ? null : string.Join(",", ids));
        }

        protected double getBaseOffset()
        {
            return getValidObject().GetDouble("BaseOffset");
        }

        protected void setBaseOffset(double pValue)
        {
            getValidObject().Set("BaseOffset", pValue.ToString("R", CultureInfo.InvariantCulture));
        }

        protected double getExtensionLineLength()
        {
            return getValidObject().GetDouble("ExtensionLineLength");
        }

        protected void setExtensionLineLength(double pValue)
        {
            getValidObject().Set("ExtensionLineLength", pValue.ToString("R", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The factor the measured value is multiplied with for display; 1 until set.
        /// </summary>
        protected double getScaleFactor()
        {
            return getValidObject().GetDouble("ScaleFactor", 1.0);
        }

        protected void setScaleFactor(double pValue)
        {
            getValidObject().Set("ScaleFactor", pValue.ToString("R", CultureInfo.InvariantCulture));
        }
    }
}
