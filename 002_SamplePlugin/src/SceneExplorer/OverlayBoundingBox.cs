/*
 * Draws the twelve edges of a 3D box as red overlay polylines placed by a transform, and removes
 * them again on Dispose. The constructor builds two closed rectangles, one at the minimum z and
 * one at the maximum z, plus four vertical segments joining their corners, then gives every
 * polyline the same color, width and transform. The owner must call Dispose to take the lines off
 * the view, since nothing else here releases them.
 */
using System.Collections.Generic;
using System.Drawing;
using BriteMex;

namespace SamplePlugin.SceneExplorer
{
    /// <summary>
    /// Class represents a bounding box using 12 polylines.
    /// </summary>
    class OverlayBoundingBox
    {

        /// <summary>
        /// List of polylines which create the bounding box.
        /// </summary>
        List<OverlayPolyline3d> mLines;

        /// <summary>
        /// Constructor of bounding box overlay. Creates 12 polylines on the provided bounding box.
        /// Bounding box parameter is moved by given transformation.
        /// </summary>
        /// <param name="bounds"></param>
        /// <param name="transform"></param>
        public OverlayBoundingBox(GeBoundingBox3d bounds, GeMatrix transform)
        {
            // Corners are taken from the untransformed box; the transform set at the end moves all
            // of them together, so the same box can be shown at any placement.
            mLines = new List<OverlayPolyline3d>();

            // Closed loop of five points around the bottom face; repeating the first corner closes
            // it, so one polyline gives four edges.
            mLines.Add(new OverlayPolyline3d(new GeVec3d[]
            {
                new GeVec3d(bounds.Min.x, bounds.Min.y, bounds.Min.z),
                new GeVec3d(bounds.Max.x, bounds.Min.y, bounds.Min.z),
                new GeVec3d(bounds.Max.x, bounds.Max.y, bounds.Min.z),
                new GeVec3d(bounds.Min.x, bounds.Max.y, bounds.Min.z),
                new GeVec3d(bounds.Min.x, bounds.Min.y, bounds.Min.z)
            }));
            mLines.Add(new OverlayPolyline3d(new GeVec3d[]
            {
                new GeVec3d(bounds.Min.x, bounds.Min.y, bounds.Max.z),
                new GeVec3d(bounds.Max.x, bounds.Min.y, bounds.Max.z),
                new GeVec3d(bounds.Max.x, bounds.Max.y, bounds.Max.z),
                new GeVec3d(bounds.Min.x, bounds.Max.y, bounds.Max.z),
                new GeVec3d(bounds.Min.x, bounds.Min.y, bounds.Max.z)
            }));
            // The four segments from here on are the vertical edges, one per corner of the bottom
            // face, giving 4 + 4 + 4 = 12 edges in six polylines.
            mLines.Add(new OverlayPolyline3d(new GeVec3d[]
            {
                new GeVec3d(bounds.Min.x, bounds.Min.y, bounds.Min.z),
                new GeVec3d(bounds.Min.x, bounds.Min.y, bounds.Max.z)
            }));
            mLines.Add(new OverlayPolyline3d(new GeVec3d[]
            {
                new GeVec3d(bounds.Max.x, bounds.Min.y, bounds.Min.z),
                new GeVec3d(bounds.Max.x, bounds.Min.y, bounds.Max.z)
            }));
            mLines.Add(new OverlayPolyline3d(new GeVec3d[]
            {
                new GeVec3d(bounds.Max.x, bounds.Max.y, bounds.Min.z),
                new GeVec3d(bounds.Max.x, bounds.Max.y, bounds.Max.z)
            }));
            mLines.Add(new OverlayPolyline3d(new GeVec3d[]
            {
                new GeVec3d(bounds.Min.x, bounds.Max.y, bounds.Min.z),
                new GeVec3d(bounds.Min.x, bounds.Max.y, bounds.Max.z)
            }));

            foreach (OverlayPolyline3d l in mLines)
            {
                l.Color = Color.Red;
                l.LineWidth = 2.0;
                // Every polyline gets the same transform, so the edges stay joined after the box
                // is moved.
                l.Transform = transform;
            }
        }

        /// <summary>
        /// Disposes all overlay entities.
        /// </summary>
        public void Dispose()
        {
            // Each polyline is disposed on its own; SceneExplorer clears its list of boxes right
            // after calling this.
            foreach (OverlayPolyline3d l in mLines)
                l.Dispose();
        }
    }
}
