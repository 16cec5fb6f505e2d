/*
 * Public wrapper around an Image that makes every query null-safe. When no image is wrapped, it
 * returns neutral defaults instead of throwing: an empty file name, zero sizes, the RGBA32 format,
 * false, or null. It can be built from a raw osg.Image pointer, from an existing Image, or empty.
 * Equality and hashing go through GetHashCode64, and disposing the wrapper disposes the wrapped
 * Image.
 */
using System;
using System.Drawing;
using BriteMex.Internal;

namespace BriteMex {
    /// <summary>
    /// Wrapper class for <see cref="Image"/>.
    /// </summary>
    public sealed class IImage: IDisposable {

        /// <summary>
        /// Null for instances built by the parameterless constructor; every member except
        /// ActualImage checks for that case before use.
        /// </summary>
        private Image mImpl;

        /// <summary>
        /// Constructor.
        /// </summary>
        internal unsafe IImage(osg.Image* pImage) {
            // Wraps the pointer in a new Image, which this wrapper owns because DisposeImpl
            // disposes it.
            mImpl = new Image(pImage);
        }

        /// <summary>
        /// Shares the given Image rather than copying it. Disposing this wrapper also disposes
        /// pImage, so the caller must not keep using it afterwards.
        /// </summary>
        internal IImage(Image pImage) {
            mImpl = pImage;
        }

        /// <summary>
        /// Default constructor creating an instance without an image.
        /// </summary>
        internal IImage() {
        }

        private void DisposeImpl() {
            // Copying to a local keeps the null test and the Dispose call on the same reference.
            Image a = mImpl;
            if (a != null) {
                ((IDisposable)a).Dispose();
            }
        }

        private void ReleaseImpl() {
        }

        /// <summary>
        /// Overriden operator equals method used to compare two images.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public sealed override bool Equals(object pOther) {

            IImage img = (pOther as IImage);
            // An empty wrapper hashes to 0. Two empty wrappers are therefore equal, and an empty
            // wrapper also equals any image whose 64-bit hash is 0.
            return (img != null && GetHashCode64() == img.GetHashCode64());
        }

        /// <summary>
        /// Overriden operator for generating a hash code.
        /// </summary>
        public sealed override int GetHashCode() {

            // Int64.GetHashCode XORs the two 32-bit halves, so equal IImage instances always get
            // the same int code.
            var value = GetHashCode64();
            return value.GetHashCode();
        }

        /// <summary>
        /// Computes the hash code lazy as 64bit value.
        /// </summary>
        public long GetHashCode64() {

            Image a = mImpl;
            // Returns 0 when no image is wrapped, which is where the equality rule for empty
            // wrappers comes from.
            return (a != null ? a.GetHashCode64() : 0L);
        }

        /// <summary>
        /// Getting the absolute file name of the image which is represented by this
        /// instance.
        /// </summary>
        public string FileName {
            get {
                Image a = mImpl;
                // Falls back to an empty string, not null, when no image is wrapped.
                return (a != null ? a.FileName : "");
            }
        }

        /// <summary>
        /// Getting the width of the image represented by this instance.
        /// </summary>
        public int Width {
            get {
                Image a = mImpl;
                return (a != null ? a.Width : 0);
            }
        }

        /// <summary>
        /// Getting the height of the image represented by this instance.
        /// </summary>
        public int Height {
            get {
                Image a = mImpl;
                return (a != null ? a.Height : 0);
            }
        }

        /// <summary>
        /// Getting the pixel format of the image represented by this instance.
        /// </summary>
        public PixelFormat Format {
            get {
                Image a = mImpl;
                // An empty wrapper still reports RGBA32 while Width, Height and BitsPerPixel read
                // 0, so check Width before relying on Format.
                return (a != null ? a.Format : PixelFormat.RGBA32);
            }
        }

        /// <summary>
        /// Getting the number of bits per pixel in the image represented by this instance.
        /// </summary>
        public int BitsPerPixel {
            get {
                Image a = mImpl;
                return (a != null ? a.BitsPerPixel : 0);
            }
        }

        /// <summary>
        /// Getting the actual image represented by this instance.
        /// </summary>
        public Image ActualImage {
            get {
                // Unlike the other members, this returns the wrapped Image itself, which can be
                // null. Disposing it directly also leaves this wrapper holding a disposed image.
                return mImpl;
            }
        }

        /// <summary>
        /// True if the image contains transparent pixels.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsTransparent() {

            Image a = mImpl;
            return (a != null ? a.IsTransparent() : false);
        }

        /// <summary>
        /// Converts the image to a .NET <see cref="Bitmap"/>.
        /// </summary>
        public Bitmap ToBitmap() {

            Image a = mImpl;
            // Returns null when no image is wrapped, so callers must check the result before using
            // it.
            return (a != null ? a.ToBitmap() : null);
        }

        /// <summary>
        /// Gets the bits of the image.
        /// </summary>
        public byte[] GetData() {

            Image a = mImpl;
            // Returns null rather than an empty array when no image is wrapped.
            return (a != null ? a.GetData() : null);
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool pDisposing) {

            // Only an explicit Dispose passes the wrapped Image on for disposal.
            if (pDisposing) {
                DisposeImpl();
            }
            else {
                ReleaseImpl();
            }
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        public void Dispose() {

            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
