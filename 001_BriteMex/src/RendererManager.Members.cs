/*
 * The renderers of the host: the built-in OpenGL and vector renderers and the render styles, plus
 * the registry of renderers that plug-ins add. The registry is the host's, shared by all plug-ins.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BriteMex
{
  public partial class RendererManager
  {
    /// <summary>
    /// The renderers plug-ins registered, in order.
    /// </summary>
    private static readonly List<Renderer> sRenderers = new List<Renderer>();

    internal RendererManager(CameraManager pCameras, Internal.IPluginUtils pUtils)
    {
      mImpl = new NativeRendererHandle();
      mCameraManager = pCameras;
      mRenderStyles = new RenderStyleManager();
      mOpenGL = new IOpenGLRenderer(pUtils);
      mVectorRenderer = new IVectorRenderer();
    }

    /// <summary>
    /// Makes pRenderer available to the host under its Name; the name must be new.
    /// </summary>
    public void RegisterRenderer(Renderer pRenderer)
    {
      if (pRenderer == null)
        throw new ArgumentNullException("pRenderer");
      lock (sRenderers)
      {
        if (sRenderers.Contains(pRenderer))
          return;
        if (sRenderers.Exists(r => r.Name == pRenderer.Name))
          throw new ArgumentException("a renderer of this name is registered: " + pRenderer.Name);
        sRenderers.Add(pRenderer);
      }
    }

    /// <summary>
    /// Removes pRenderer from the host; an unknown renderer is ignored.
    /// </summary>
    public void UnregisterRenderer(Renderer pRenderer)
    {
      lock (sRenderers)
      {
        sRenderers.Remove(pRenderer);
      }
    }

    /// <summary>
    /// The registered renderer of this name, or null.
    /// </summary>
    public Renderer GetRenderer(string pName)
    {
      lock (sRenderers)
      {
        return sRenderers.Find(r => r.Name == pName);
      }
    }

    /// <summary>
    /// All registered renderers.
    /// </summary>
    public ReadOnlyCollection<Renderer> GetAllRenderers()
    {
      lock (sRenderers)
      {
        return new List<Renderer>(sRenderers).AsReadOnly();
      }
    }
  }

  public partial class IOpenGLRenderer
  {
    internal IOpenGLRenderer(Internal.IPluginUtils pUtils)
    {
      mCamera = new Camera();
      mUtils = pUtils;
    }
  }
}
