/*
 * Wraps a native ImageImpl pointer together with the image's file name and releases the pointer
 * through EomReleaseInvoker. Equals and GetHashCode both derive from GetHashCode64. As a result,
 * two Image wrappers count as equal whenever their 64-bit hash values match, even if they hold
 * different native pointers.
 */
using System;
using BriteMex.Internal;

namespace BriteMex
{
    /// <summary>
    /// Wrapper class for representing an image.
    ///
    /// See <see cref="PixelFormat"/>.
    /// </summary>
    public sealed partial class Image: IDisposable {

        /// <summary>
        /// Becomes null once released, and ReleaseImpl relies on that to skip a second release.
        /// </summary>
        private unsafe ImageImpl* mImpl;

        private string mFileName;

        private unsafe void ReleaseImpl() {
            ImageImpl* imageImpl = mImpl;
            // The null test plus the reset to null below make ReleaseImpl idempotent, so calling
            // it twice releases the native reference only once.
            if (imageImpl != null) {
                EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)imageImpl);
                mImpl = null;
            }
        }

        /// <summary>
        /// Overriden operator equals method used to compare two images.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public sealed override bool Equals(object pOther) {

            Image img = (pOther as Image);
            // Anything that is not an Image, including null, compares unequal. Otherwise only the
            // 64-bit hash values are compared.
            return (img != null && GetHashCode64() == img.GetHashCode64());
        }

        /// <summary>
        /// Overriden operator for generating a hash code.
        /// </summary>
        public sealed override int GetHashCode() {

            var value = GetHashCode64();
            // Folds the 64-bit value with Int64.GetHashCode, which XORs the low and high halves;
            // for example, 0x0000000100000002 becomes 1 ^ 2 = 3. Images that are equal under
            // Equals therefore always share this code.
            return value.GetHashCode();
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool pDisposing) {

            // An explicit Dispose goes through Destroy, while the non-disposing path calls
            // ReleaseImpl directly and only touches the native pointer.
            if (pDisposing) {
                Destroy();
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
