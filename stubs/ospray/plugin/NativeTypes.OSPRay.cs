/*
 * Stand-in for native types of the application's GUI that the OSPRay plug-in names but that
 * these machines lack: the native view (pelvitor::gui::IView) and the plug-in's native change
 * listener. Opaque; the plug-in only keeps pointers to them.
 */
using System.Runtime.CompilerServices;

namespace pelvitor.gui
{
	[NativeCppClass]
	internal struct IView
	{
	}
}

namespace pelvitor.ospray
{
	/// <summary>
	/// Native listener that reports light and material changes of the document to
	/// RenderInView (lightParameterChanged, MaterialChanged).
	/// </summary>
	[NativeCppClass]
	internal struct ChangeListener
	{
	}
}
