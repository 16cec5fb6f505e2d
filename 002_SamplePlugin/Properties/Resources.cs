namespace SamplePlugin.Properties
{
    /// <summary>
    /// The plug-in's resources. The logo image that the "Product image" property shows ships
    /// beside the plug-in assembly as plannerLogo.png (copied to the output by the project).
    /// </summary>
    internal static class Resources
    {
    }
}
