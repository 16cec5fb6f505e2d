/*
 * Internal value wrapper around one unsafe osg.IntArray pointer; it needs unsafe compilation.
 */
namespace BriteMex {
    internal struct NativeIntArrayPtr {
        public unsafe osg.IntArray* ptr;
    }
}
