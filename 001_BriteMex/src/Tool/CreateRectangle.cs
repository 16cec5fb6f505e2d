/*
 * Rectangle drawing tool that stores two options: whether the result is filled and whether rotated
 * creation is preferred.
 */
namespace BriteMex.Tool
{
    using pelvitor.mdl;
    using pelvitor.tool;

    /// <summary>
    /// Creates a retangle.
    /// </summary>
    public sealed class CreateRectangle : ToolBase
    {
        private bool mPreferRotatedCreation;
        private bool mCreateFilled;

        /// <summary>
        /// Creates the rectangle tool
        /// </summary>
        /// <param name="pCreateFilled">true to create a filled rectangle</param>
        /// <param name="pPreferRotatedCreation">true to prefer the creation of rotated rectangles</param>
        public CreateRectangle(bool pCreateFilled, bool pPreferRotatedCreation)
        {
            // Both flags are only kept in fields; ToolBase supplies the running state and the
            // ToolUpdated event.
            this.mPreferRotatedCreation = pPreferRotatedCreation;
            this.mCreateFilled = pCreateFilled;
        }

        /// <summary>
        /// Creates the rectangle tool
        /// </summary>
        public CreateRectangle()
        {
            // Defaults to an unfilled rectangle, with rotated creation not preferred.
            this.mPreferRotatedCreation = false;
            this.mCreateFilled = false;
        }
    }
}
