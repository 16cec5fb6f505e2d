using BriteMex;

namespace BriteMex.Room {
	public class Window : WallElement {
		unsafe private WindowHandle mWindowGeom;
		
		unsafe internal Window( pelvitor.room.IWallElement* pWallElement , pelvitor.room.IWindow* pWindowGeom ) : base ( pWallElement ) {
			mWindowGeom = new WindowHandle( pWindowGeom );
		}
	}
}
