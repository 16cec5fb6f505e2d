/*
 * Opening wall element that keeps its native opening interface in an OpeningHandle, beside the
 * wall element pointer handed to the base class.
 */
using RemObjects.Hydra;
using pelvitor.room;
using pelvitor.exec;
using pelvitor.mdl;
using pelvitor.math;


namespace BriteMex.Room
{
    /// <summary>
    /// Openings can be added to one or more <see cref="Wall"/>s.
    /// </summary>
    public class Opening : WallElement
    {
        private OpeningHandle mOpeningGeom;

        internal unsafe Opening(IWallElement* pWallElement, IOpening* pOpeningGeom)
            : base(pWallElement)
        {
            this.mOpeningGeom = new OpeningHandle(pOpeningGeom);
        }
    }

}
