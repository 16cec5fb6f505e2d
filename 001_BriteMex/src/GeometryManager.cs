/*
 * Collects and exports geometry through a native plugin utility obtained from IPluginUtils.
 * GetGeometry without flags uses Collect2D3D, and getComponentOptions turns GeometryCollectFlags
 * into native option bits. The obsolete ExportGltf copies its parameters onto a GltfExport and
 * exports either the given entities or the whole document. IGeometryManager forwards the old API
 * to GeometryManager, unwrapping IView arguments and turning inserted entities into id strings.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using BriteMex.IO;
using BriteMex.Internal;

namespace BriteMex {
  public sealed partial class GeometryManager {
    internal GeometryManager(IPluginUtils pUtils) {
      mUtils = pUtils;
    }

    public GeComponent? GetGeometry(DbEntity? pEntity) {
      return GetGeometry(pEntity, GeometryCollectFlags.Collect2D3D);
    }

    public IList<FbxFormatDescription> GetFbxFormats() {
      var formats = new List<FbxFormatDescription>();

      // Both entries use the fbx extension and differ only in description. A caller can tell them
      // apart only by that text or by their position in the list.
      var version6 = new FbxFormatDescription();
      version6.Extension = "fbx";
      version6.Description = "FBX binary (*.fbx)";
      formats.Add(version6);

      var version7 = new FbxFormatDescription();
      version7.Extension = "fbx";
      version7.Description = "FBX 6.0 binary (*.fbx)";
      formats.Add(version7);

      return formats;
    }

    [Obsolete("Please use class IO.GltfExport.", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void ExportGltf(String pFileName, ExportGltfParams pParameters) {
      var exporter = new GltfExport();
      exporter.AcisQuality = pParameters.AcisQuality;
      exporter.DuplicateDoubleSided = pParameters.DuplicateDoubleSided;
      // Textures are never embedded and the format is always glTF 2 here, whatever the parameters
      // hold.
      exporter.EmbedTextures = false;
      exporter.FormatVersion = GltfFormatVersion.Gltf2;
      exporter.MaxTextureSize = pParameters.MaxTextureSize;

      var entities = pParameters.Entities;
      // A null or empty entity list exports the whole document. Otherwise only the listed entities
      // are exported, after conversion to a native pointer vector.
      if (entities != null && entities.Count > 0) {
        exporter.ExportEntities(pFileName, entities.ToPtrVector());
      } else {
        exporter.ExportDocument(pFileName);
      }

      // This keeps the manager reachable until the native export has returned.
      GC.KeepAlive(this);
    }

    private uint getComponentOptions(GeometryCollectFlags pFlags) {
      uint opt = 0U;
      // The bit values are 1 for 2D, 2 for 3D and 4 for invisible. For example, Collect2D together
      // with CollectInvisible gives 1|4 = 5, and any flag not tested here is dropped.
      opt |= ((pFlags & GeometryCollectFlags.Collect2D) != 0) ? 1U : 0U;
      opt |= ((pFlags & GeometryCollectFlags.Collect3D) != 0) ? 2U : 0U;
      opt |= ((pFlags & GeometryCollectFlags.CollectInvisible) != 0) ? 4U : 0U;
      return opt;
    }

    private unsafe pelvitor.plugin.PluginUtil* getPluginUtil() {
      var ptr = mUtils.GetPluginUtil();
      // A zero IntPtr from IPluginUtils becomes a null native pointer.
      return (pelvitor.plugin.PluginUtil*)ptr.ToPointer();
    }

    private IPluginUtils mUtils;
  }

  [Obsolete("Please use class GeometryManager.", true)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public sealed class IGeometryManager {
    public double DefaultEdgeSmoothness => mImpl.DefaultEdgeSmoothness;

    public double DefaultNormalSmoothness => mImpl.DefaultNormalSmoothness;

    public GeComponent? GetModelspaceGeometry(GeometryCollectFlags pFlags, IView? pView) {
      // When no view is given, pView?.GetImpl() passes null on to the new API.
      return mImpl.GetModelspaceGeometry(pFlags, pView?.GetImpl());
    }

    public GeComponent? GetSeparatedModelspaceGeometry(GeometryCollectFlags pFlags, IView? pView, bool pOnlySelected) {
      return mImpl.GetSeparatedModelspaceGeometry(pFlags, pView?.GetImpl(), pOnlySelected);
    }

    public GeComponent? GetGeometryOnLayers(ReadOnlyCollection<String> pLayerNames, GeometryCollectFlags pFlags, IView? pView) {
      return mImpl.GetGeometryOnLayers(pLayerNames, pFlags, pView?.GetImpl());
    }

    public ReadOnlyCollection<String>? InsertGeometry(GeComponent pComponent, bool pInteractive) {
      // A null result from the new API stays null. Otherwise the ids come back in the order the
      // entities were returned.
      var entities = mImpl.InsertGeometry(pComponent, pInteractive);
      if (entities != null) {
        var ids = new List<String>();
        foreach (var entity in entities) {
          ids.Add(entity.Id);
        }
        return ids.AsReadOnly();
      }
      return null;
    }

    public GeComponent? GetGeometry(String pEntityId) {
      // The id is resolved to a DbEntity first, and GetGeometry accepts a null entity.
      return mImpl.GetGeometry(DbEntity.FromId(pEntityId));
    }

    public void Export3ds(String pFileName, Export3dsParams pParameters) {
      mImpl.Export3ds(pFileName, pParameters);
    }

    public void ExportDae(String pFileName, ExportDaeParams pParameters) {
      mImpl.ExportDae(pFileName, pParameters);
    }

    public void ExportSkp(String pFileName, ExportSkpParams pParameters) {
      mImpl.ExportSkp(pFileName, pParameters);
    }

    public void ExportFbx(String pFileName, ExportFbxParams pParameters) {
      mImpl.ExportFbx(pFileName, pParameters);
    }

    public void ExportObj(String pFileName, ExportObjParams pParameters) {
      mImpl.ExportObj(pFileName, pParameters);
    }

    public void ExportGltf(String pFileName, ExportGltfParams pParameters) {
      mImpl.ExportGltf(pFileName, pParameters);
    }

    public void ExportEgm(Stream pStream, ExportEgmParams pParameters) {
      mImpl.ExportEgm(pStream, pParameters);
    }

    public void ExportOff(Stream pOffStream, Stream pVnmStream, ExportOffParams pParameters) {
      mImpl.ExportOff(pOffStream, pVnmStream, pParameters);
    }

    public GeComponent? Export(ExportParams pParameters) {
      return mImpl.Export(pParameters);
    }

    public ReadOnlyCollection<FbxFormatDescription> GetFbxFormats() {
      // This copies into a new list, so later changes to the source list do not show in the
      // returned read-only view.
      return new List<FbxFormatDescription>(mImpl.GetFbxFormats()).AsReadOnly();
    }

    internal IGeometryManager(GeometryManager pImpl) {
      mImpl = pImpl;
    }

    private GeometryManager mImpl;
  }
}
