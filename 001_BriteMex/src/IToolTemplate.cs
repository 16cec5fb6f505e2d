/*
 * Host services for a running tool: the current point, ending the tool, and measurement and
 * coordinate settings.
 */
namespace BriteMex {
    public interface IToolTemplate {
        BriteMex.GeVec3d GetPoint();
        void AbortTool();
        void FinishTool();

        /// <summary>
        /// Typed as System.ValueType, so values are boxed structs with no compile-time struct type.
        /// </summary>
        System.ValueType UserCoordSysOrigin {
            get;
            set;
        }

        BriteMex.MeasureType Measurement {
            get;
            set;
        }

        BriteMex.Coordinates EnabledCoordinates {
            get;
            set;
        }
    }
}
