/*
 * Highlights a chosen block or entity by putting red box overlays around every place it appears in
 * the drawing. For a block it takes local bounds from one of its references, for an entity from
 * the entity itself, and pairs them with each world transform that GetAllReferenceTransforms finds
 * by walking references up to model space. The list of current boxes is shared state: each
 * selection first disposes the old boxes, then fills the list anew. Failures during a selection
 * are printed to the console and not thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BriteMex;


namespace SamplePlugin.SceneExplorer
{
    /// <summary>
    /// Class provides methods for block and entity highlighting.
    /// </summary>
    public class SceneExplorer
    {

        /// <summary>
        /// Overlay bounding box overlay highlighting scene elements.
        /// </summary>
        List<OverlayBoundingBox> mBoxes;

        DocumentManager mDocument;

        public SceneExplorer(DocumentManager pDocument)
        {
            mDocument = pDocument;
            mBoxes = new List<OverlayBoundingBox>();
        }

        /// <summary>
        /// Shows bounding boxes of block and all its reference instances.
        /// </summary>
        /// <param name="pBlockName"></param>
        public void BlockSelected(string pBlockName)
        {
            // Old boxes go first, so a failure further down leaves nothing highlighted rather than
            // the previous selection.
            DisposeBoxes();
            try
            {
                Block block = mDocument.Blocks.GetBlock(pBlockName);
                if (block != null)
                {
                    //1st try from references
                    GeBoundingBox3d blockBounds = new GeBoundingBox3d();
                    IList<DbBlockReference> refs = block.GetReferences(true);
                    foreach (DbBlockReference r in refs) {
                        try
                        {
                            // Inverting the reference's own transform yields the bounds in the
                            // block's local coordinates, which every placement transform below can
                            // reuse.
                            blockBounds = r.GetBoundingBox(GeMatrix.Invert(r.GetTransform()));
                        } catch (Exception)
                        {
                            //got invalid reference bounds
                            continue;
                        }
                        // Stop at the first reference whose bounds could be computed; if none
                        // succeeds, or the block has no references, blockBounds keeps its
                        // default-constructed value.
                        break;
                    }
                    // One box per placement: a block placed three times inside a block that sits
                    // twice in model space gives six transforms and six boxes.
                    IList<GeMatrix> transforms = GetAllReferenceTransforms(block);
                    foreach (GeMatrix m in transforms)
                        mBoxes.Add(new OverlayBoundingBox(blockBounds, m));
                }
            } catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Shows bounding box and references of a single entity.
        /// </summary>
        /// <param name="pEntityId"></param>
        public void EntitySelected(string pEntityId)
        {
            try
            {
                DbEntity entity = DbEntity.FromId(pEntityId);
                // If the lookup throws, ShowEntityBounds is never reached, so the boxes of the
                // previous selection stay on screen.
                ShowEntityBounds(entity);
            }catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
            
        }

        /// <summary>
        /// Shows bounding box of an entity.
        /// </summary>
        /// <param name="pEntity">Entity for which to update the overlay.</param>
        private void ShowEntityBounds(DbEntity pEntity)
        {
            DisposeBoxes();
            // Other entities keep the identity, so their bounds are in the coordinates of the
            // block that owns them.
            GeMatrix entityTransform = GeMatrix.Identity;
            DbBlockReference br = pEntity as DbBlockReference;
            if (br != null)
            {
                // A block reference carries its own placement; bounds are taken in its local frame
                // and that placement is put back when the boxes are built, so the box follows the
                // reference's rotation instead of being axis-aligned in the owning block.
                entityTransform = br.GetTransform();
            }
            GeBoundingBox3d bounds = pEntity.GetBoundingBox(GeMatrix.Invert(entityTransform));
            Block block = mDocument.Blocks.GetBlock(pEntity.OwningBlock);
                
            // The entity may live in any block, so its box is repeated for every instance of that
            // owning block.
            IList<GeMatrix> transforms = GetAllReferenceTransforms(block);
            foreach (GeMatrix m in transforms)
                mBoxes.Add(new OverlayBoundingBox(bounds, m.PreMult(entityTransform)));
        }

        /// <summary>
        /// Returns list of transformation matices to each instance of the block.
        /// </summary>
        /// <param name="pBlock">Block to express transformations to.</param>
        /// <returns></returns>
        private IList<GeMatrix> GetAllReferenceTransforms(Block pBlock)
        {
            List<GeMatrix> retVal = new List<GeMatrix>();
            // Model space ends the recursion: its only placement is the identity.
            if (pBlock.IsModelSpace)
            {
                retVal.Add(GeMatrix.Identity);
                return retVal;
            }
            foreach (DbBlockReference r in pBlock.GetReferences(true))
            {
                // Recurses through the owner of each reference; a block outside model space with
                // no references yields an empty list, so nothing is drawn for it.
                IList<GeMatrix> referenceTransf = GetAllReferenceTransforms(r);
                // Prepending puts the transforms of later references first; drawing does not
                // depend on the order.
                retVal.InsertRange(0, referenceTransf);
            }
            return retVal;
        }

        /// <summary>
        /// Returns list of transformation matices to each instance of the reference.
        /// </summary>
        /// <param name="pBlockRef">Block reference to express transformations to.</param>
        /// <returns></returns>
        private IList<GeMatrix> GetAllReferenceTransforms(DbBlockReference pBlockRef)
        {
            List<GeMatrix> retVal = new List<GeMatrix>();
            Block parent = mDocument.Blocks.GetBlock(pBlockRef.OwningBlock);
            // Each placement of the parent block is combined with this reference's transform,
            // giving one matrix per parent instance.
            IList<GeMatrix> parentTransforms = GetAllReferenceTransforms(parent);
            foreach(GeMatrix m in parentTransforms)
                retVal.Add(m.PreMult(pBlockRef.GetTransform()));
            return retVal;
        }

        /// <summary>
        /// Disposes all OverlayBoundingBox objects.
        /// </summary>
        private void DisposeBoxes()
        {
            foreach (OverlayBoundingBox obb in mBoxes)
            {
                obb.Dispose();
            }
            // Clearing after disposal leaves the list holding only boxes that are still shown.
            mBoxes.Clear();
        }
    }
}
