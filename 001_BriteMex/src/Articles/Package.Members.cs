/*
 * Reads the manufacturer logos of a package.
 */
namespace BriteMex.Articles
{
    public sealed partial class Package
    {
        /// <summary>The small or the large manufacturer logo; null when the package has none.</summary>
        string GetManufacturerLogo(bool pSmall)
        {
            if (pSmall)
            {
                return GetLogoSmall(new LogoSmallGetter("ManufacturerLogoSmall"));
            }
            return GetLogoLarge(new LogoLargeGetter("ManufacturerLogoLarge"));
        }
    }
}
