/*
 * Owns one native print-parameter block referenced by m_Params. The constructor starts it as null
 * and then calls ensureParams, and changes to the local template or output file, as well as
 * Dispose, all drop the block through cleanParams.
 */
using System;
using RemObjects.Hydra;

namespace BriteMex.IO
{
  /// <summary>
  /// This object compiles all the 'print' parameters you need in an easy to access location.
  /// Additionally these parameters get passed to our internal print code using the single
  /// pointer field m_Params
  /// </summary>
  public partial class PdfExport : IDisposable
  {
    #region ctors
    public unsafe PdfExport()
    {
      m_Params = (pelvitor.mdl.EPagePrintParams*)((System.IntPtr)0);
      ensureParams();
    }
    #endregion ctors

    #region cleaning
    void afterLocalTemplateChanges()
    {
      cleanParams();
    }

    void afterOutputFileChanges()
    {
      cleanParams();
    }

    internal unsafe void cleanParams()
    {
      if (m_Params != null)
      {
        // Frees the 32-byte block and resets the pointer to null, so repeated calls, such as
        // Dispose after a change, free it only once.
        Module1.delete((void*)m_Params, 32uL);
        m_Params = (pelvitor.mdl.EPagePrintParams*)((System.IntPtr)0);
      }
      { var p = this; GC.KeepAlive(this); }
    }

    protected virtual void Dispose(bool pDisposing)
    {
      cleanParams();
    }

    public void Dispose()
    {
      this.Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    #endregion cleaning

    #region internals
    // a single (simple) pointer of the raw params!
    internal unsafe pelvitor.mdl.EPagePrintParams* m_Params;
    #endregion internals
  }
}
