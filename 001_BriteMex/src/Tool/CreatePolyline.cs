/*
 * Polyline drawing tool that stores whether the result is filled and how many points it may have.
 */
namespace BriteMex.Tool
{
    using pelvitor.mdl;
    using pelvitor.tool;

    /// <summary>
    /// Creates a polyline.
    /// </summary>
    public sealed class CreatePolyline : ToolBase
    {
        private bool mCreateFilled;
        private int mMaxPoints;

        /// <summary>
        /// Creates the Polyline tool.
        /// </summary>
        /// <param name="pCreateFilled">true to create a filled polyline</param>
        /// <param name="pMaxPoints"> maximum number of points; 0 for unlimited amount</param>
        public CreatePolyline(bool pCreateFilled, int pMaxPoints)
        {
            this.mCreateFilled = pCreateFilled;
            // Stored without a range check; according to the parameter description, 0 means no
            // limit.
            this.mMaxPoints = pMaxPoints;
        }

        /// <summary>
        /// Creates the Polyline tool.
        /// </summary>
        public CreatePolyline()
        {
            this.mCreateFilled = false;
            // Defaults to an unfilled polyline with no point limit.
            this.mMaxPoints = 0;
        }
    }
}
