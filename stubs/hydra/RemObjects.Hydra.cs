/*
 * Stand-in for RemObjects Hydra (not served by any registry): only the members that BriteMex calls.
 * Hydra hosts managed visual plug-ins in the native application; here a visual plug-in is a plain
 * WPF UserControl and a wrapper simply holds the plug-in instance it wraps.
 */
using System;

namespace RemObjects.Hydra
{
  /// <summary>Marker of an interface that crosses between the native host and a managed plug-in.</summary>
  public interface IHYCrossPlatformInterface
  {
  }

  /// <summary>A WPF plug-in whose content size the host asks for.</summary>
  public interface IWPFPlugin : IHYCrossPlatformInterface
  {
    double GetContentWidth();
    double GetContentHeight();
  }

  /// <summary>Marks a class as a Hydra plug-in.</summary>
  [AttributeUsage(AttributeTargets.Class)]
  public class PluginAttribute : Attribute
  {
  }

  /// <summary>Marks a plug-in as a visual one (it has content).</summary>
  [AttributeUsage(AttributeTargets.Class)]
  public class VisualPluginAttribute : Attribute
  {
  }

  /// <summary>The host-side wrapper of a visual plug-in.</summary>
  public class VisualPluginWrapper
  {
    public object PluginInstance { get; set; }
  }
}

namespace RemObjects.Hydra.CrossPlatform
{
  /// <summary>Names the managed wrapper class that the host creates around the plug-in.</summary>
  [AttributeUsage(AttributeTargets.Class)]
  public class NeedsManagedWrapperAttribute : Attribute
  {
    public NeedsManagedWrapperAttribute(Type pWrapperType)
    {
      WrapperType = pWrapperType;
    }

    public Type WrapperType { get; }
  }
}

namespace RemObjects.Hydra.WPF
{
  /// <summary>A visual plug-in: WPF content the host places in one of its windows.</summary>
  public class VisualPlugin : System.Windows.Controls.UserControl
  {
  }
}

namespace RemObjects.Hydra.WPF.Internal
{
  internal static class NamespaceMarker
  {
  }
}
