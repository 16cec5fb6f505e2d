/*
 * Draws red wireframe boxes in the overlay around a chosen block or entity, at every place it
 * appears in model space. SceneExplorer keeps the current boxes and disposes them before each new
 * selection, so only one selection is shown at a time. Placements are found by walking up from a
 * block through every reference to it until model space is reached, and each such chain yields one
 * world transform. OverlayBoundingBox turns one box and one transform into six overlay polylines.
 */
using System;
using System.Collections.Generic;
using BriteMex;

namespace SamplePlugin.SceneExplorer
{
    /// <summary>
    /// Six polylines: the bottom and top rectangles at Min.z and Max.z, plus the four vertical
    /// edges joining their corners. The corners are in local coordinates, and the shared transform
    /// places them.
    /// </summary>
    internal class OverlayBoundingBox
    {
        private List<OverlayPolyline3d> mLines;

        public OverlayBoundingBox(GeBoundingBox3d bounds, GeMatrix transform)
        {
            mLines = new List<OverlayPolyline3d>();

            mLines.Add(new OverlayPolyline3d(new GeVec3d[] {
                new GeVec3d(bounds.Min.x, bounds.Min.y, bounds.Min.z),
                new GeVec3d(bounds.Max.x, bounds.Min.y, bounds.Min.z),
                new GeVec3d(bounds.Max.x, bounds.Max.y, bounds.Min.z),
                new GeVec3d(bounds.Min.x, bounds.Max.y, bounds.Min.z),
                new GeVec3d(bounds.Min.x, bounds.Min.y, bounds.Min.z),
            }));

            mLines.Add(new OverlayPolyline3d(new GeVec3d[] {
                new GeVec3d(bounds.Min.x, bounds.Min.y, bounds.Max.z),
                new GeVec3d(bounds.Max.x, bounds.Min.y, bounds.Max.z),
                new GeVec3d(bounds.Max.x, bounds.Max.y, bounds.Max.z),
                new GeVec3d(bounds.Min.x, bounds.Max.y, bounds.Max.z),
                new GeVec3d(bounds.Min.x, bounds.Min.y, bounds.Max.z),
            }));

            mLines.Add(new OverlayPolyline3d(new GeVec3d[] {
                new GeVec3d(bounds.Min.x, bounds.Min.y, bounds.Min.z),
                new GeVec3d(bounds.Min.x, bounds.Min.y, bounds.Max.z),
            }));
            mLines.Add(new OverlayPolyline3d(new GeVec3d[] {
                new GeVec3d(bounds.Max.x, bounds.Min.y, bounds.Min.z),
                new GeVec3d(bounds.Max.x, bounds.Min.y, bounds.Max.z),
            }));
            mLines.Add(new OverlayPolyline3d(new GeVec3d[] {
                new GeVec3d(bounds.Max.x, bounds.Max.y, bounds.Min.z),
                new GeVec3d(bounds.Max.x, bounds.Max.y, bounds.Max.z),
            }));
            mLines.Add(new OverlayPolyline3d(new GeVec3d[] {
                new GeVec3d(bounds.Min.x, bounds.Max.y, bounds.Min.z),
                new GeVec3d(bounds.Min.x, bounds.Max.y, bounds.Max.z),
            }));

            foreach (OverlayPolyline3d lLine in mLines)
            {
                lLine.Color = System.Drawing.Color.Red;
                lLine.LineWidth = 2;
                lLine.Transform = transform;
            }
        }

        /// <summary>
        /// Disposes each of the six lines; SceneExplorer calls this through DisposeBoxes before
        /// showing a new selection.
        /// </summary>
        public void Dispose()
        {
            foreach (OverlayPolyline3d lLine in mLines)
                lLine.Dispose();
        }
    }

    public class SceneExplorer
    {
        private DocumentManager mDocument;
        private List<OverlayBoundingBox> mBoxes;

        public SceneExplorer(DocumentManager pDocument)
        {
            mDocument = pDocument;
            mBoxes = new List<OverlayBoundingBox>();
        }

        /// <summary>
        /// Show a block's bounding box.
        /// </summary>
        /// <param name="pBlockName"></param>
        public void BlockSelected(string pBlockName)
        {
            // Old boxes are cleared first, so an unknown block name or a failure leaves nothing
            // drawn.
            DisposeBoxes();

            try
            {
                Block lBlock = mDocument.Blocks.GetBlock(pBlockName);
                if (lBlock != null)
                {
                    // Use the first reference to calculate the bounds for all references
                    GeBoundingBox3d lBounds = new GeBoundingBox3d();
                    // Bounds are measured in the block's own frame by undoing the reference
                    // transform. They are taken from the first reference that does not throw, and
                    // if every reference throws, lBounds stays as newly constructed.
                    foreach (DbBlockReference lReference in lBlock.GetReferences(true))
                    {
                        try
                        {
                            lBounds = lReference.GetBoundingBox(GeMatrix.Invert(lReference.GetTransform()));
                            break;
                        }
                        catch (Exception) { }
                    }

                    // One box per placement; a block with no chain of references up to model space
                    // gets none.
                    foreach (GeMatrix lTransform in GetAllReferenceTransforms(lBlock))
                    {
                        mBoxes.Add(new OverlayBoundingBox(lBounds, lTransform));
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }

        }

        /// <summary>
        /// Show an entity's bounding box.
        /// </summary>
        /// <param name="pEntityId"></param>
        public void EntitySelected(string pEntityId)
        {
            try
            {
                DbEntity lEntity = DbEntity.FromId(pEntityId);
                ShowEntityBounds(lEntity);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Show an entity's bounding box.
        /// </summary>
        /// <param name="pEntity"></param>
        private void ShowEntityBounds(DbEntity pEntity)
        {
            DisposeBoxes();

            GeMatrix lTransform = GeMatrix.Identity;
            // For a block reference, its own transform is undone when measuring and applied again
            // when placing, so the box follows that reference's transform. Other entities are
            // measured with the identity.
            DbBlockReference lReference = pEntity as DbBlockReference;
            if (lReference != null)
            {
                lTransform = lReference.GetTransform();
            }
            GeBoundingBox3d lBounds = pEntity.GetBoundingBox(GeMatrix.Invert(lTransform));

            // The entity may sit inside a block, so one box is drawn for each placement of its
            // owning block.
            Block lParentBlock = mDocument.Blocks.GetBlock(pEntity.OwningBlock);

            foreach (GeMatrix lParentTransform in GetAllReferenceTransforms(lParentBlock))
            {
                mBoxes.Add(new OverlayBoundingBox(lBounds, lParentTransform.PreMult(lTransform)));
            }
        }

        /// <summary>
        /// Returns one transform per chain of references from this block up to model space. For
        /// example, a block placed twice in model space and once inside another block that is
        /// itself placed three times yields 5. Each reference's list is inserted at the front, so
        /// transforms from later references come first.
        /// </summary>
        private IList<GeMatrix> GetAllReferenceTransforms(Block pBlock)
        {
            List<GeMatrix> lTransforms = new List<GeMatrix>();

            if (pBlock.IsModelSpace)
            {
                // We have reached the top.
                lTransforms.Add(GeMatrix.Identity);
            }
            else
            {
                // Step up one parent block reference.
                foreach (DbBlockReference lParent in pBlock.GetReferences(true))
                {
                    IList<GeMatrix> lTransformsParent = GetAllReferenceTransforms(lParent);
                    lTransforms.InsertRange(0, lTransformsParent);
                }
            }
            return lTransforms;
        }

        /// <summary>
        /// Combines every placement of the block that owns this reference with the reference's own
        /// transform.
        /// </summary>
        private IList<GeMatrix> GetAllReferenceTransforms(DbBlockReference pBlockRef)
        {
            // Should be the same as building the list from block's references
            List<GeMatrix> lTransforms = new List<GeMatrix>();
            Block lParentBlock = mDocument.Blocks.GetBlock(pBlockRef.OwningBlock);
            foreach (GeMatrix lParentTransform in GetAllReferenceTransforms(lParentBlock))
            {
                lTransforms.Add(lParentTransform.PreMult(pBlockRef.GetTransform()));
            }
            return lTransforms;
        }

        private void DisposeBoxes()
        {
            foreach (OverlayBoundingBox lBox in mBoxes)
            {
                lBox.Dispose();
            }
            mBoxes.Clear();
        }
    }
}
