/*
 * Stand-in for the host application's native side: the native plug-in manager that the host glue
 * holds a pointer to, and the namespaces of the application's other libraries that the glue names.
 * The start (Program.cs) takes the native plug-in manager's place, so the pointer stays null.
 */
namespace pelvitor.plugin
{
  [System.Runtime.CompilerServices.NativeCppClass]
  internal struct PluginManagerImpl
  {
  }
}

namespace brametra.prop.model.util
{
  internal struct NamespaceMarker { }
}

namespace BriteMex.Exceptions
{
  internal struct NamespaceMarker { }
}

namespace Pelvitor.Graphics2D
{
  internal struct NamespaceMarker { }
}

namespace Pelvitor.Platform
{
  internal struct NamespaceMarker { }
}
