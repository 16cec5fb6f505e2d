namespace BriteMex
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An interface that allows you to change the default appearance of
    /// some dialogs of the application, for example question boxes that
    /// ask how to proceed.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public interface IAppDialogOverride
    {
        /// <summary>
        /// Gets the unit and scale used to insert a file.
        /// </summary>
        /// <param name="pUnit">A modifiable unit, to set the desired import unit.</param>
        /// <param name="pCustomScale">The desired initial import scale.</param>
        /// <param name="pBounds"> The expected bounding box of the file to be imported.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetInsertScale(GeBoundingBox3d pBounds, [In, Out] ref LengthUnit pUnit, out double pCustomScale);

        /// <summary>
        /// Invoked when articles have to be converted.
        /// </summary>
        /// <param name="pType">The conversion mode that is being applied.</param>
        /// <param name="pAllowConversion">The option to allow or disallow conversion.</param>
        /// <returns>True if the user defined option is to be taken, false to fallback to default behaviour.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool RequestArticleConversion(ArticleConversionType pType, out bool pAllowConversion);

        /// <summary>
        /// Invoked when an import would change the layer visibility.
        /// </summary>
        /// <param name="pContinue">
        /// True to continue the import, false to cancel it.
        /// </param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool ContinueImportWithLayerVisibilityChange(out bool pContinue);
    }
}
