/*
 * Holds the settings for vector rendering of the current model: a renderer type, a line-style
 * flag, outline options and a camera. The constructor sets all of them to defaults, and properties
 * change them afterwards. RenderImage is the single entry point, and it passes only the requested
 * image size to renderImage, so every other input comes from the state held on this object.
 * HiddenLineRemoval is an older view onto the same renderer-type field, not a separate setting.
 */
namespace BriteMex
{
    using System;
    using System.Windows;
    using pelvitor.data;
    using pelvitor.eom;
    using pelvitor.render;


    /// <summary>
    /// Renders the current model into vector images.
    /// </summary>
    public sealed partial class IVectorRenderer
    {
        private Camera mCamera;
        private VectorRendererType mRendererType;

        // whether line styles are used
        private bool mUseStyles;
        
        // Vector Render Options
        private VectorOutlineOptions mVectorOptions;
        /// <summary>
        /// Defaults are wireframe output, a new camera and no line styles. The outline options get
        /// smoothing, minimum line and minimum area of 1.0 each, 7000 scanlines, no area color
        /// override, and both lines and areas in the output.
        /// </summary>
        internal IVectorRenderer()
        {
            this.mRendererType = VectorRendererType.Wireframe;
            this.mCamera = new Camera();
            this.mUseStyles = false;

            mRendererType = VectorRendererType.Wireframe;
            var options = default(VectorOutlineOptions);
            options.Smoothing = 1.0;
            options.MinLine = 1.0;
            options.MinArea = 1.0;
            options.Scanlines = 7000;
            options.OverwriteAreaColor = null;
            options.Output = VectorOutlineOutput.LinesAndAreas;
            mVectorOptions = options;
        }

        /// <summary>
        /// Gets or sets whether hidden line removal is used.
        /// </summary>
        /// <remarks>
        /// Obsolete:  use <see cref="RendererType"/> instead
        /// </remarks>
        [Obsolete("The property \"HiddenLineRemoval\" is deprecated. Please use \"RendererType\" with VectorRendererType.Wireframe or VectorRendererType.HiddenLine instead.")]
        public bool HiddenLineRemoval
        {
            // Any renderer type other than Wireframe reads as true, so HiddenLine or any further
            // type reports hidden line removal as on.
            get { return mRendererType != VectorRendererType.Wireframe; }
            set
            {
                // Writing false always resets the type to Wireframe, even when it held some third
                // type, and writing true always selects HiddenLine.
                if (value)
                    mRendererType = VectorRendererType.HiddenLine;
                else
                    mRendererType = VectorRendererType.Wireframe;
            }
        }

        /// <summary>
        /// Gets or sets whether line styles are used.
        /// </summary>
        public bool LineStyles
        {
            get { return mUseStyles; }
            set { mUseStyles = value; }
        }

        /// <summary>
        /// Gets or sets how the current model is rendered.
        /// </summary>
        public VectorRendererType RendererType
        {
            get { return mRendererType; }
            set
            {
                mRendererType = value;
            }
        }

        /// <summary>
        /// Render options.
        /// </summary>
        public VectorOutlineOptions OutlineOptions
        {
            get { return this.mVectorOptions; }
            set { mVectorOptions = value; }
        }

        /// <summary>
        /// Gets the camera that defines which part of the scene is rendered.
        /// </summary>
        public ICamera Camera
        {
            // Always returns the Camera instance created in the constructor; there is no setter,
            // so callers adjust the view through this object rather than replacing it.
            get { return mCamera; }
        }

        /// <summary>
        /// Renders the image
        /// </summary>
        /// <param name="pWidth">the width of the output image</param>
        /// <param name="pHeight">the height of the output image</param>
        /// <returns>a <see cref="IVectorImage"/> that contains the rendered image</returns>
        public unsafe IVectorImage RenderImage(int pWidth, int pHeight)
        {
            return renderImage(pWidth, pHeight, null, null, null);
        }
    }
}
