/*
 * Former picture drawable built from an Origin, U and V vectors, a Transparent flag and an IImage;
 * its error-level Obsolete makes any use fail to compile.
 */
using System;
using System.ComponentModel;

namespace BriteMex {
    [Obsolete("Pictures are meshes now.", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class GePicture : BriteMex.GeDrawable {
        public BriteMex.GeVec3f Origin;
        public BriteMex.GeVec3f U;
        public BriteMex.GeVec3f V;
        public bool Transparent;
        public BriteMex.IImage Image;
    }
}
