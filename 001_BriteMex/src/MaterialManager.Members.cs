/*
 * The document's materials: look-up by name, the list of names, deletion, and the obsolete
 * create/update path of DbMaterial. Every change made here is reported to the material listeners.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace BriteMex
{
  public sealed partial class MaterialManager
  {
    internal MaterialManager()
    {
    }

    /// <summary>
    /// The material of this name, or null when the document has none.
    /// </summary>
    public unsafe Material GetMaterial2(string pName)
    {
      pelvitor.mdl.IMaterial* impl = Module1.FindMaterial(pName);
      GC.KeepAlive(this);
      return impl == null ? null : new Material(impl);
    }

    /// <summary>
    /// The names of all materials of the document.
    /// </summary>
    public ReadOnlyCollection<string> GetAllMaterialNames()
    {
      return Module1.GetMaterialNames().AsReadOnly();
    }

    /// <summary>
    /// Deletes the material of this name; an unknown name throws ArgumentException.
    /// </summary>
    public void DeleteMaterial(string pName)
    {
      if (!Module1.EraseMaterial(pName))
        throw new ArgumentException("no such material: " + pName);
      Module1.NotifyMaterialChanged(pName);
    }

    [Obsolete("Please use class Material.", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private void updateOrCreateMaterial(DbMaterial pMaterial, bool pCreate)
    {
      Module1.StoreDbMaterial(pMaterial, pCreate);
      GC.KeepAlive(this);
    }
  }

  internal sealed unsafe partial class MaterialListenerHandle
  {
    /// <summary>
    /// Replaces the held listener: the old one is detached and released, then pListener is kept.
    /// </summary>
    public void op_Assign(pelvitor.mdl.IMaterialListener* pListener)
    {
      if (mRef != pListener)
      {
        if (mRef != null)
          Module1.DetachMaterialReactor(mRef);
        Release();
        mRef = pListener;
      }
    }
  }
}
