/*
 * Internal struct carrying one unsafe osg.Vec2Array pointer as a value.
 */
namespace BriteMex {
    internal struct NativeVec2ArrayPtr {
        public unsafe osg.Vec2Array* ptr;
    }
}
