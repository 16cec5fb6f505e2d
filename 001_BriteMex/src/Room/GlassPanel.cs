/*
 * Glass panel wall element that holds its native glass panel interface in its own handle,
 * alongside the base wall element pointer.
 */
using RemObjects.Hydra;
using pelvitor.room;

namespace BriteMex.Room
{
    /// <summary>
    /// Glass panels can be added to one or more <see cref="Wall"/>s.
    /// </summary>
    public class GlassPanel : WallElement
    {
        private GlassPanelHandle mGlassPanelGeom;

        internal unsafe GlassPanel(IWallElement* pWallElement, IGlassPanel* pWindowGeom)
            : base(pWallElement)
        {
            this.mGlassPanelGeom = new GlassPanelHandle(pWindowGeom);
        }
    }
}
