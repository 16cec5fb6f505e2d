/*
 * Window wall element that holds its native window interface in its own handle, next to the base
 * wall element pointer.
 */
using RemObjects.Hydra;
using pelvitor.room;

namespace BriteMex.Room
{
    /// <summary>
    /// Windows can be added to one or more <see cref="Wall"/>s.
    /// </summary>
    public class Window : WallElement
    {
        private WindowHandle mWindowGeom;

        internal unsafe Window(IWallElement* pWallElement, IWindow* pWindowGeom)
            : base(pWallElement)
        {
            this.mWindowGeom = new WindowHandle(pWindowGeom);
        }
    }
}
