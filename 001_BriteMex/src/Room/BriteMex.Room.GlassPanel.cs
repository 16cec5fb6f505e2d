/*
 * Wraps a glass panel: the base class takes the wall element, and this class keeps the glass-panel
 * geometry handle.
 */
using BriteMex;

namespace BriteMex.Room {
	public partial class GlassPanel : WallElement {
		unsafe private GlassPanelHandle mGlassPanelGeom;
		
		unsafe internal GlassPanel( pelvitor.room.IWallElement* pWallElement , pelvitor.room.IGlassPanel* pWindowGeom ) : base ( pWallElement ) {
			mGlassPanelGeom = new GlassPanelHandle( pWindowGeom );
		}
	}
}
