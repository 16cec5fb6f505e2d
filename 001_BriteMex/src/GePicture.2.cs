namespace BriteMex
{
    using System.ComponentModel;

    /// <summary>
    /// A picture in the geometry tree.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.Obsolete("Pictures are meshes now.", true)]
    public class GePicture : GeDrawable
    {
        /// <summary>
        /// The origin of the picture.
        /// </summary>
        public GeVec3f Origin;

        /// <summary>
        /// The first direction of the picture.
        /// </summary>
        public GeVec3f U;

        /// <summary>
        /// The second direction of the picture.
        /// </summary>
        public GeVec3f V;

        /// <summary>
        /// Whether the picture is transparent.
        /// </summary>
        public bool Transparent;

        /// <summary>
        /// The image.
        /// </summary>
        public IImage Image;
    }
}
