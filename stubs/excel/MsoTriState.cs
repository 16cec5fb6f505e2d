/*
 * Stand-in for the Office core interop assembly (office.dll): the tri-state flag 004_MSOExport
 * passes to Shapes.AddPicture, with the members it uses. It lives here, in its own namespace
 * Microsoft.Office.Core, because 004 names it so and office.dll is not to be had either.
 */
namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoFalse,
        msoTrue
    }
}
