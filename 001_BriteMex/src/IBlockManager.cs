/*
 * Adapts a BlockManager to the older interface. Every call forwards to mImpl, and each Block it
 * returns is wrapped in a new IBlock. Because a new wrapper is made per call, two calls for the
 * same block give distinct IBlock objects over the same Block. The class is obsolete as an error,
 * so new code cannot compile against it.
 */
using System;
using System.Collections.Generic;
using Pelvitor.Common;
using Pelvitor.Common.Internal;
using Pelvitor.Common.Internal.PlugIns;
using Pelvitor.General;
using System.Collections.ObjectModel;
using c;
using BriteMex.Layout;
using Pelvitor.Common.Internal.PlugIns.AppWrapper;
using System.IO;

namespace BriteMex
{
    /// <summary>
    /// Provides methods to create, get or save a block.
    /// </summary>
    [Obsolete("Please use class BlockManager.", true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class IBlockManager
    {
        private BlockManager mImpl;
        internal IBlockManager(BlockManager pImpl)
        {
            mImpl = pImpl;
        }

        /// <summary>
        /// Retrieves the names of all blocks in the DWG model. The first block is always the modelspace block.
        /// </summary>
        public ReadOnlyCollection<string> GetAllBlocks()
        {
            // The `as` cast only works if GetAllBlockNames returns a List<string> at runtime.
            // AsReadOnly then wraps that same list without copying it. Per the summary, the
            // modelspace block comes first.
            return (mImpl.GetAllBlockNames() as List<string>).AsReadOnly();
        }

        /// <summary>
        /// Creates a new block with a specified name.
        /// </summary>
        /// <param name="pName">The name of the newly created block</param>
        /// <returns>The new block</returns>
        public IBlock CreateBlock(string pName)
        {
            // Wraps whatever CreateBlock returns. A duplicate or rejected name fails inside
            // BlockManager, not here.
            return new IBlock(mImpl.CreateBlock(pName));
        }

        /// <summary>
        /// Retrieves a block by its name.
        /// </summary>
        /// <param name="pBlockName">The name of the block which should be retrieved</param>
        /// <returns>The block</returns>
        public IBlock GetBlock(string pBlockName)
        {
            return new IBlock(mImpl.GetBlock(pBlockName));
        }

        /// <summary>
        /// Gets the block which represents the modelspace.
        /// </summary>
        /// <returns>The modelspace block</returns>
        public IBlock GetModelspaceBlock()
        {
            // Returns a new wrapper on every call, so comparing two results by reference is always
            // false even though both wrap the modelspace block.
            return new IBlock(mImpl.GetModelspaceBlock());
        }

        /// <summary>
        /// Deletes a block (in case the block is used in block references, this function fails
        /// with an exception). The block is removed regardless whether it is a SAS-block (i.e.
        /// the block SAS$DefaultBlock is not deleted).
        /// </summary>
        public void DeleteBlock(string pName)
        {
            // Passes the name straight through. Per the summary, deleting a block still used by
            // block references throws.
            mImpl.DeleteBlock(pName);
        }

        /// <summary>
        /// Saves a block as a DWG file into a stream. Note: Since not all
        /// elements of a block are supported versus a DWG version, we do some
        /// cloning in the background. I.e. the resulting saved block can have a
        /// different number of entities. Currently, blocks can contain the following
        /// types of the following plugin-types:
        /// DbPoint, DbLine, DbCurve, DbEllipse (contains DbCurve), DbCircle (contains DbCurve),
        /// DbCurve, DbPolyline (contains DbCurve), DbText, DbTextStyle,
        /// DbLayer, DbArcDimension, DbAlignedDimension, DbRotatedDimension,
        /// DbDiametricDimension, DbRadialDimension, DbTwoLineAngularDimension, DbThreePointAngularDimension.
        /// Please note that although the base class DbDimension can be used, the result is not predictable
        /// (since not the concrete sub class type is exported (i.e. in case base class was used everything is
        /// converted to the generic dimension instead of the concrete sub class).
        /// </summary>
        /// <param name="pBlockName">The name of the block which should be saved</param>
        /// <param name="pDwgStream">The target stream. Needs to support write. The stream needs to be open.</param>
        /// <param name="pParams">Additional parameters used for the export.</param>
        public void SaveBlock(string pBlockName, Stream pDwgStream, SaveBlockParams pParams)
        {
            // Stream and parameters pass through unchanged. The stream must already be open and
            // writable.
            mImpl.SaveBlock(pBlockName, pDwgStream, pParams);
        }
    }
}
