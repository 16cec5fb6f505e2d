/*
 * Represents a drawing block together with its deprecated facade. Block keeps a name, clones
 * entities and filters its entities by type: each known entity type is matched with an is test,
 * and any other type falls back to a guarded cast. IBlock wraps a Block and translates between
 * entity objects and string handles, calling DbEntity.FromId on the way in and reading Id on the
 * way out. Every collection IBlock returns is a new read-only copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using hydra.core;
using hydra.geom;

namespace BriteMex
{
    /// <summary>
    /// This type represents an Pelvitor block.
    /// </summary>
    public sealed partial class Block
    {
        /// <summary>
        /// Plain field behind Name; any value, including null, is stored without checks.
        /// </summary>
        private String mName;

        /// <summary>
        /// Gets the name of this block.
        /// </summary>
        public String Name { get { return mName; } set { mName = value; } }

        /// <summary>
        /// The constructor is internal, so blocks are created only inside this assembly.
        /// </summary>
        internal Block(String pName)
        {
            mName = pName;
        }

        /// <summary>
        /// Clones the given entities.
        /// </summary>
        /// <param name="pEntities">Entities to be cloned.</param>
        /// <returns>Cloned entities.</returns>
        public IList<DbEntity> CloneEntities(IEnumerable<DbEntity> pEntities)
        {
            // Forwards with the flag set to false; the entities pass through unchanged to
            // CloneEntitiesInternal.
            return CloneEntitiesInternal(pEntities, false);
        }

        /// <summary>
        /// Gets all entities of the specified type T in this block. T can be a derived
        /// type as well.
        /// </summary>
        /// <typeparam name="T">Registered entity type of Pelvitor or a user-specific type.</typeparam>
        /// <returns>Entities of type T in this block.</returns>
        public IList<T> GetEntities<T>() where T : DbEntity
        {
            // Results keep the order in which GetEntities() yields them; nothing is sorted or
            // deduplicated.
            List<T> vResult = new List<T>();
            foreach (DbEntity vEntity in GetEntities())
            {
                // For each known entity type, an exact match on T selects an is test, which also
                // accepts subclasses, and the continue skips the generic cast at the end. Example:
                // with T as DbBlockReference, a DbArrangement passes because it derives from
                // DbBlockReference.
                if (typeof(T) == typeof(DbBlockReference))
                {
                    if (vEntity is DbBlockReference)
                    {
                        vResult.Add((T)(object)vEntity);
                    }
                    continue;
                }

                if (typeof(T) == typeof(DbArrangement))
                {
                    if (vEntity is DbArrangement)
                    {
                        vResult.Add((T)(object)vEntity);
                    }
                    continue;
                }

                if (typeof(T) == typeof(DbAttributeDefinition))
                {
                    if (vEntity is DbAttributeDefinition)
                    {
                        vResult.Add((T)(object)vEntity);
                    }
                    continue;
                }

                if (typeof(T) == typeof(DbMesh))
                {
                    if (vEntity is DbMesh)
                    {
                        vResult.Add((T)(object)vEntity);
                    }
                    continue;
                }

                if (typeof(T) == typeof(DbPoint))
                {
                    if (vEntity is DbPoint)
                    {
                        vResult.Add((T)(object)vEntity);
                    }
                    continue;
                }

                if (typeof(T) == typeof(DbPolyline))
                {
                    if (vEntity is DbPolyline)
                    {
                        vResult.Add((T)(object)vEntity);
                    }
                    continue;
                }

                // With T as DbCurve, polylines are included too, since DbPolyline derives from
                // DbCurve; with T as DbPolyline only polylines match.
                if (typeof(T) == typeof(DbCurve))
                {
                    if (vEntity is DbCurve)
                    {
                        vResult.Add((T)(object)vEntity);
                    }
                    continue;
                }

                if (typeof(T) == typeof(DbCircle))
                {
                    if (vEntity is DbCircle)
                    {
                        vResult.Add((T)(object)vEntity);
                    }
                    continue;
                }

                if (typeof(T) == typeof(DbEllipse))
                {
                    if (vEntity is DbEllipse)
                    {
                        vResult.Add((T)(object)vEntity);
                    }
                    continue;
                }

                if (typeof(T) == typeof(DbImage))
                {
                    if (vEntity is DbImage)
                    {
                        vResult.Add((T)(object)vEntity);
                    }
                    continue;
                }

                if (typeof(T) == typeof(DbLight))
                {
                    if (vEntity is DbLight)
                    {
                        vResult.Add((T)(object)vEntity);
                    }
                    continue;
                }

                if (typeof(T) == typeof(DbText))
                {
                    if (vEntity is DbText)
                    {
                        vResult.Add((T)(object)vEntity);
                    }
                    continue;
                }

                // With T as DbDimension, every dimension kind below is collected, because all of
                // them derive from DbDimension.
                if (typeof(T) == typeof(DbDimension))
                {
                    if (vEntity is DbDimension)
                    {
                        vResult.Add((T)(object)vEntity);
                    }
                    continue;
                }

                if (typeof(T) == typeof(DbAlignedDimension))
                {
                    if (vEntity is DbAlignedDimension)
                    {
                        vResult.Add((T)(object)vEntity);
                    }
                    continue;
                }

                if (typeof(T) == typeof(DbArcDimension))
                {
                    if (vEntity is DbArcDimension)
                    {
                        vResult.Add((T)(object)vEntity);
                    }
                    continue;
                }

                if (typeof(T) == typeof(DbDiametricDimension))
                {
                    if (vEntity is DbDiametricDimension)
                    {
                        vResult.Add((T)(object)vEntity);
                    }
                    continue;
                }

                if (typeof(T) == typeof(DbRadialDimension))
                {
                    if (vEntity is DbRadialDimension)
                    {
                        vResult.Add((T)(object)vEntity);
                    }
                    continue;
                }

                if (typeof(T) == typeof(DbRotatedDimension))
                {
                    if (vEntity is DbRotatedDimension)
                    {
                        vResult.Add((T)(object)vEntity);
                    }
                    continue;
                }

                if (typeof(T) == typeof(DbThreePointAngularDimension))
                {
                    if (vEntity is DbThreePointAngularDimension)
                    {
                        vResult.Add((T)(object)vEntity);
                    }
                    continue;
                }

                if (typeof(T) == typeof(DbTwoLineAngularDimension))
                {
                    if (vEntity is DbTwoLineAngularDimension)
                    {
                        vResult.Add((T)(object)vEntity);
                    }
                    continue;
                }

                // Viewport and stamp types live in the Layout namespace and are compared by their
                // full type.
                if (typeof(T) == typeof(Layout.DbViewport))
                {
                    if (vEntity is Layout.DbViewport)
                    {
                        vResult.Add((T)(object)vEntity);
                    }
                    continue;
                }

                if (typeof(T) == typeof(Layout.DbStamp))
                {
                    if (vEntity is Layout.DbStamp)
                    {
                        vResult.Add((T)(object)vEntity);
                    }
                    continue;
                }

                // For any other T, such as DbEntity or a user-defined type, the boxed cast either
                // succeeds and keeps the entity or throws InvalidCastException, which is caught so
                // that the entity is skipped. Example: with T as DbEntity every entity is kept.
                try
                {
                    vResult.Add((T)(object)vEntity);
                }
                catch (InvalidCastException) { }
            }
            // An empty block, or one with no match, yields an empty list rather than null.
            return vResult;
        }

        /// <summary>
        /// The deprecated IBlock.AddEntity reaches the block through this method.
        /// </summary>
        internal void AddEntityInternal(DbEntity pEntity)
        {
            InternalAddToBlock(pEntity);
        }
    }

    /// <summary>
    /// This type represents an Pelvitor block.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("Please use class Block.", true)]
    public sealed class IBlock
    {
        /// <summary>
        /// The wrapped block; every member of the facade reads or writes through it, so the two
        /// views always agree.
        /// </summary>
        private Block mImpl;

        internal IBlock(Block pImpl)
        {
            mImpl = pImpl;
        }

        internal Block GetBlock()
        {
            return mImpl;
        }

        /// <summary>
        /// Gets or sets the name of this block.
        /// </summary>
        public string Name
        {
            // Name and Origin pass straight through, so a change made through either object is
            // visible from the other.
            get { return mImpl.Name; }
            set { mImpl.Name = value; }
        }

        /// <summary>
        /// Gets or sets the origin of this block.
        /// </summary>
        public GeVec3d Origin
        {
            get { return mImpl.Origin; }
            set { mImpl.Origin = value; }
        }

        /// <summary>
        /// Gets a list of all entity handles in this block.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ObsoleteAttribute("Please use GetEntities()", false)]
        public ReadOnlyCollection<String> Entities
        {
            // Obsolete only as a warning, so existing callers still compile; each read builds a
            // new list of Id strings in block order.
            get
            {
                List<String> vHandles = new List<String>();
                foreach (DbEntity vEntity in mImpl.GetEntities())
                {
                    vHandles.Add(vEntity.Id);
                }
                return vHandles.AsReadOnly();
            }
        }

        /// <summary>
        /// Gets a boolean that indicates whether this block is the model space (<c>true</c>)
        /// or a paper space block (<c>false</c>).
        /// </summary>
        public bool IsModelSpace
        {
            get
            {
                return mImpl.IsModelSpace;
            }
        }

        /// <summary>
        /// Adds a graphical entity to this block.
        /// </summary>
        /// <param name="pEntity">An entity to be added.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ObsoleteAttribute("Please use constructor of DbEntities to add an entity to this block.", true)]
        public void AddEntity(DbEntity pEntity)
        {
            // Forwards to AddEntityInternal, which adds the entity to the wrapped block.
            mImpl.AddEntityInternal(pEntity);
        }

        /// <summary>
        /// Clones the entities with the given handles.
        /// </summary>
        /// <param name="pEntities">Handles of the entities to be cloned.</param>
        /// <returns>Handles of the cloned entities.</returns>
        public ReadOnlyCollection<String> CloneEntities(ReadOnlyCollection<String> pEntities)
        {
            // Handles are turned into entities one at a time with DbEntity.FromId, in input order;
            // a null pEntities throws at the foreach.
            List<DbEntity> vSourceEntities = new List<DbEntity>();
            foreach (String vHandle in pEntities)
            {
                vSourceEntities.Add(DbEntity.FromId(vHandle));
            }

            List<String> vResult = new List<String>();
            // The clones are turned back into handles through Id, in the order that
            // Block.CloneEntities returns them.
            foreach (DbEntity vEntity in mImpl.CloneEntities(vSourceEntities))
            {
                vResult.Add(vEntity.Id);
            }
            return vResult.AsReadOnly();
        }

        /// <summary>
        /// Returns the handles of the block references that reference this block.
        /// </summary>
        /// <param name="pDirectOnly"><c>true</c> if only direct block references should be regarded. Otherwise <c>false</c>.</param>
        /// <returns>Handles of the referencing block references.</returns>
        public ReadOnlyCollection<String> GetReferences(bool pDirectOnly)
        {
            List<String> vHandles = new List<String>();
            // pDirectOnly is passed through unchanged, and each returned reference is reduced to
            // its Id.
            foreach (DbBlockReference vReference in mImpl.GetReferences(pDirectOnly))
            {
                vHandles.Add(vReference.Id);
            }
            return vHandles.AsReadOnly();
        }

        /// <summary>
        /// Gets all entities of the specified type T in this block. T can be a derived
        /// type as well.
        /// </summary>
        /// <typeparam name="T">Registered entity type of Pelvitor or a user-specific type.</typeparam>
        /// <returns>Entities of type T in this block.</returns>
        public ReadOnlyCollection<T> GetEntities<T>() where T : DbEntity
        {
            List<T> vResult = new List<T>();
            // The type filtering is left to Block.GetEntities<T>; this method only copies the
            // results into a read-only collection.
            foreach (T vEntity in mImpl.GetEntities<T>())
            {
                vResult.Add(vEntity);
            }
            return vResult.AsReadOnly();
        }

        /// <summary>
        /// Gets all entities in this block, where the type name matches the given string.
        /// </summary>
        /// <param name="pCustomType">Custom type name.</param>
        /// <returns>Custom entities in this block.</returns>
        public ReadOnlyCollection<DbEntity> GetEntities(String pCustomType)
        {
            List<DbEntity> vResult = new List<DbEntity>();
            // The wrapped block matches the custom type name; this method copies the matches.
            foreach (DbEntity vEntity in mImpl.GetEntities(pCustomType))
            {
                vResult.Add(vEntity);
            }
            return vResult.AsReadOnly();
        }

        /// <summary>
        /// Gets all entities in this block.
        /// </summary>
        /// <returns>Entities of this block.</returns>
        public ReadOnlyCollection<DbEntity> GetEntities()
        {
            // A new list is built on every call, so the returned collection does not follow later
            // changes to the block.
            List<DbEntity> vResult = new List<DbEntity>();
            foreach (DbEntity vEntity in mImpl.GetEntities())
            {
                vResult.Add(vEntity);
            }
            return vResult.AsReadOnly();
        }
    }
}
