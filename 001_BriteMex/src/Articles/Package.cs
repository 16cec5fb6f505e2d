/*
 * Wraps a native machine package in a PackageHandle and exposes its manufacturer logos as strings.
 * ManufacturerLogoSmall passes true to GetManufacturerLogo and ManufacturerLogoLarge passes false.
 * The logo getters call Module1 functions with the handle and a getter delegate, then keep the
 * wrapper alive until the native read is done.
 */
using System;
using System.Linq;
using Pelvitor.Common.Internal;
using Pelvitor.Common.Internal.PlugIns;
using Pelvitor.General;
using c;
using brametra.eai.dsr;

namespace BriteMex.Articles
{
    /// <summary>
    /// Represents a machine package.
    /// </summary>
    public sealed partial class Package
    {
        private PackageHandle mImpl;

        unsafe internal Package(IPackage4* pImpl)
        {
            mImpl = new PackageHandle(pImpl);
        }

        /// <summary>
        /// Gets the small manufacturer logo as base64 encoded XML Bitmap string. Use PelvitorImage.RestoreFromMemory to restore
        /// the image from the logo.
        /// </summary>
        public string ManufacturerLogoSmall
        {
            // true selects the small logo and false the large one. The call is repeated on every
            // read, with nothing cached.
            get { return GetManufacturerLogo(true); }
        }

        /// <summary>
        /// Gets the large manufacturer logo as base64 encoded XML Bitmap string. Use PelvitorImage.RestoreFromMemory to restore
        /// the image from the logo.
        /// </summary>
        public string ManufacturerLogoLarge
        {
            get { return GetManufacturerLogo(false); }
        }

        string GetLogoSmall(LogoSmallGetter pFunc)
        {
            string result = Module1.ReadPackageLogoSmall(mImpl, pFunc);
            // Without this, the package and its handle could be collected, and the native
            // reference released, while ReadPackageLogoSmall is still reading through it.
            GC.KeepAlive(this);
            return result;
        }

        string GetLogoLarge(LogoLargeGetter pFunc)
        {
            string result = Module1.ReadPackageLogoLarge(mImpl, pFunc);
            // Same lifetime guard as GetLogoSmall, for the ReadPackageLogoLarge call.
            GC.KeepAlive(this);
            return result;
        }
    }
}
