/*
 * Internal struct carrying one unsafe osg.Vec3Array pointer as a value.
 */
namespace BriteMex {
    internal struct NativeVec3ArrayPtr {
        public unsafe osg.Vec3Array* ptr;
    }
}
