/*
 * Represents a named block and offers entity cloning, adding and type-filtered listing.
 * GetEntities<T> walks every entity from the untyped GetEntities and keeps those that match T. For
 * each known entity type it uses an `is` test; for any other T it tries a cast and skips entities
 * the cast rejects. Because `is` also matches subclasses, asking for a base type returns its
 * derived entities too. Adding entities is routed through AddEntityInternal, which the obsolete
 * IBlock wrapper uses.
 */
using System;
using System.Collections.Generic;
using Pelvitor.Common;
using Pelvitor.Common.Internal;
using Pelvitor.Common.Internal.PlugIns;
using Pelvitor.General;
using c;
using BriteMex.Layout;
using Pelvitor.Common.Internal.PlugIns.AppWrapper;

namespace BriteMex
{
    /// <summary>
    /// Represents a block in a DWG document.
    /// </summary>
    public sealed partial class Block
    {
        /// <summary>
        /// Set once by the constructor and returned unchanged by Name.
        /// </summary>
        private string mName;
        internal Block(string pName)
        {
            mName = pName;
        }

        /// <summary>
        /// Gets the block's name.
        /// </summary>
        public string Name
        {
            get { return mName; }
        }

        /// <summary>
        /// Clones the specified entites. The entities are physically cloned, new id's are
        /// given and the entity list contains all new clones.
        /// The entity list needs to be added explicitly to the block afterwards to become
        /// part of the DWG document.
        /// </summary>
        public IList<DbEntity> CloneEntities(IEnumerable<DbEntity> pEntities)
        {
            // The public entry always passes false as the second argument. The clones are not part
            // of the block until they are added to it.
            return CloneEntitiesInternal(pEntities, false);
        }

        /// <summary>
        /// Gets all entities of a certain type. The entities are part of this block.
        /// </summary>
        /// <typeparam name="T">The entity type which should be retrieved</typeparam>
        /// <returns>The list with the entities</returns>
        public IList<T> GetEntities<T>() where T : DbEntity
        {
            // Results keep the order in which GetEntities() yields the entities.
            List<T> retVal = new List<T>();
            // The typeof(T) checks give the same answer for every entity, so each pass takes the
            // same branch. Exactly one branch adds or skips the entity, then continues.
            foreach (DbEntity e in GetEntities())
            {
                // For a known type, a failed `is` test simply skips the entity; only the fallback
                // further down relies on exceptions.
                if (typeof(T) == typeof(DbBlockReference))
                {
                    if (e is DbBlockReference)
                    {
                        retVal.Add((T)(object)e);
                    }
                    continue;
                }
                if (typeof(T) == typeof(DbArrangement))
                {
                    if (e is DbArrangement)
                    {
                        retVal.Add((T)(object)e);
                    }
                    continue;
                }
                if (typeof(T) == typeof(DbAttributeDefinition))
                {
                    if (e is DbAttributeDefinition)
                    {
                        retVal.Add((T)(object)e);
                    }
                    continue;
                }
                if (typeof(T) == typeof(DbMesh))
                {
                    if (e is DbMesh)
                    {
                        retVal.Add((T)(object)e);
                    }
                    continue;
                }
                if (typeof(T) == typeof(DbPoint))
                {
                    if (e is DbPoint)
                    {
                        retVal.Add((T)(object)e);
                    }
                    continue;
                }
                if (typeof(T) == typeof(DbPolyline))
                {
                    if (e is DbPolyline)
                    {
                        retVal.Add((T)(object)e);
                    }
                    continue;
                }
                if (typeof(T) == typeof(DbCurve))
                {
                    if (e is DbCurve)
                    {
                        retVal.Add((T)(object)e);
                    }
                    continue;
                }
                if (typeof(T) == typeof(DbCircle))
                {
                    if (e is DbCircle)
                    {
                        retVal.Add((T)(object)e);
                    }
                    continue;
                }
                if (typeof(T) == typeof(DbEllipse))
                {
                    if (e is DbEllipse)
                    {
                        retVal.Add((T)(object)e);
                    }
                    continue;
                }
                if (typeof(T) == typeof(DbImage))
                {
                    if (e is DbImage)
                    {
                        retVal.Add((T)(object)e);
                    }
                    continue;
                }
                if (typeof(T) == typeof(DbLight))
                {
                    if (e is DbLight)
                    {
                        retVal.Add((T)(object)e);
                    }
                    continue;
                }
                if (typeof(T) == typeof(DbText))
                {
                    if (e is DbText)
                    {
                        retVal.Add((T)(object)e);
                    }
                    continue;
                }
                // Since `is` matches subclasses, asking for DbDimension returns the diametric,
                // radial, rotated and angular dimensions too. For example, a block with one
                // DbRadialDimension and one DbRotatedDimension gives a list of two.
                if (typeof(T) == typeof(DbDimension))
                {
                    if (e is DbDimension)
                    {
                        retVal.Add((T)(object)e);
                    }
                    continue;
                }
                if (typeof(T) == typeof(DbAlignedDimension))
                {
                    if (e is DbAlignedDimension)
                    {
                        retVal.Add((T)(object)e);
                    }
                    continue;
                }
                if (typeof(T) == typeof(DbArcDimension))
                {
                    if (e is DbArcDimension)
                    {
                        retVal.Add((T)(object)e);
                    }
                    continue;
                }
                if (typeof(T) == typeof(DbDiametricDimension))
                {
                    if (e is DbDiametricDimension)
                    {
                        retVal.Add((T)(object)e);
                    }
                    continue;
                }
                if (typeof(T) == typeof(DbRadialDimension))
                {
                    if (e is DbRadialDimension)
                    {
                        retVal.Add((T)(object)e);
                    }
                    continue;
                }
                if (typeof(T) == typeof(DbRotatedDimension))
                {
                    if (e is DbRotatedDimension)
                    {
                        retVal.Add((T)(object)e);
                    }
                    continue;
                }
                if (typeof(T) == typeof(DbThreePointAngularDimension))
                {
                    if (e is DbThreePointAngularDimension)
                    {
                        retVal.Add((T)(object)e);
                    }
                    continue;
                }
                if (typeof(T) == typeof(DbTwoLineAngularDimension))
                {
                    if (e is DbTwoLineAngularDimension)
                    {
                        retVal.Add((T)(object)e);
                    }
                    continue;
                }
                if (typeof(T) == typeof(DbViewport))
                {
                    if (e is DbViewport)
                    {
                        retVal.Add((T)(object)e);
                    }
                    continue;
                }
                if (typeof(T) == typeof(DbStamp))
                {
                    if (e is DbStamp)
                    {
                        retVal.Add((T)(object)e);
                    }
                    continue;
                }
                // Fallback for any T not listed above, including DbEntity itself. For T =
                // DbEntity, every entity passes the cast.
                try
                {
                    // A cast to a type the entity is not throws InvalidCastException. The empty
                    // catch below drops that entity and carries on with the next one.
                    retVal.Add((T)(object)e);
                }
                catch(InvalidCastException)
                {
                }
            }
            // The list is never null; it is empty when the block has no entities of type T.
            return retVal;
        }

        internal void AddEntityInternal(DbEntity pEntity)
        {
            // Used by the obsolete IBlock.AddEntity. This method only forwards; it adds no check
            // of its own.
            InternalAddToBlock(pEntity);
        }
    }
}
