/*
 * Internal value wrapper around one unsafe pelvitor.io.GeComponent pointer.
 */
namespace BriteMex {
    internal struct NativeComponentPtr {
        public unsafe pelvitor.io.GeComponent* ptr;
    }
}
