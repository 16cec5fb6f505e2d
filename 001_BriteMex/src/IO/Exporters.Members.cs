/*
 * The export operations of the IO exporters: each writes the whole model space, or the entities it
 * is given, together with the blocks they reference, in the engine's plain text form under the
 * name of its format.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PelvitorEngine;

namespace BriteMex.IO
{
  public partial class GltfExport
  {
    /// <summary>
    /// Exports the model space to pFileName.
    /// </summary>
    public void ExportDocument(string pFileName)
    {
      Engine.Write(pFileName, formatName(), GeometryManager.exportObjects(null, null));
    }

    /// <summary>
    /// Exports the given entities to pFileName.
    /// </summary>
    public void ExportEntities(string pFileName, IList<DbEntity> pEntities)
    {
      Engine.Write(pFileName, formatName(), GeometryManager.exportObjects(pEntities.Select(e => e.Id), null));
    }

    private string formatName()
    {
      return "gltf " + mFormatVersion;
    }
  }

  public partial class PecExport
  {
    /// <summary>
    /// Writes the model space to pStream.
    /// </summary>
    public void ExportDocument(Stream pStream)
    {
      GeometryManager.writeToStream(pStream, "pec", GeometryManager.exportObjects(null, null));
    }
  }

  public partial class UsdzExport
  {
    /// <summary>
    /// Exports the model space to pFileName.
    /// </summary>
    public void ExportDocument(string pFileName)
    {
      Engine.Write(pFileName, "usdz", GeometryManager.exportObjects(null, null));
    }
  }
}
