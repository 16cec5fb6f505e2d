/*
 * Wraps a window: the base class holds its wall element, and this class holds its native window
 * geometry.
 */
using BriteMex;

namespace BriteMex.Room {
	public partial class Window : WallElement {
		unsafe private WindowHandle mWindowGeom;
		
		unsafe internal Window( pelvitor.room.IWallElement* pWallElement , pelvitor.room.IWindow* pWindowGeom ) : base ( pWallElement ) {
			mWindowGeom = new WindowHandle( pWindowGeom );
		}
	}
}
