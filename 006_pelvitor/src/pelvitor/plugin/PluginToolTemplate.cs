using System;
using BriteMex;

namespace pelvitor.plugin
{
    /// <summary>
    /// The host side of a running plug-in tool: the current point (typed at the start's prompt in
    /// place of mouse clicks) and the end of the tool.
    /// </summary>
    internal class PluginToolTemplate : IToolTemplate
    {
        private GeVec3d mPoint;

        internal bool Finished { get; private set; }
        internal bool Aborted { get; private set; }

        internal void SetPoint(GeVec3d pPoint)
        {
            mPoint = pPoint;
        }

        public GeVec3d GetPoint()
        {
            return mPoint;
        }

        public void AbortTool()
        {
            Aborted = true;
        }

        public void FinishTool()
        {
            Finished = true;
        }

        public ValueType UserCoordSysOrigin { get; set; } = new GeVec3d(0, 0, 0);
        public MeasureType Measurement { get; set; }
        public Coordinates EnabledCoordinates { get; set; }
    }
}
