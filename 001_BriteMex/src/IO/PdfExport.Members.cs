/*
 * The native print-parameter block of PdfExport: made on demand, freed by cleanParams.
 */
namespace BriteMex.IO
{
  public partial class PdfExport
  {
    /// <summary>
    /// Makes the 32-byte parameter block when there is none; cleanParams frees it again.
    /// </summary>
    internal unsafe void ensureParams()
    {
      if (m_Params == null)
      {
        m_Params = (pelvitor.mdl.EPagePrintParams*)Module1.eomCalloc(1, 32);
      }
    }
  }
}
