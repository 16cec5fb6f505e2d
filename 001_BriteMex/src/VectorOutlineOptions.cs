/*
 * Vector outline tuning values; OverwriteAreaColor is nullable, and a default Output of 0 matches
 * no VectorOutlineOutput member.
 */
namespace BriteMex {
    public struct VectorOutlineOptions {
        public double Smoothing;
        public double MinLine;
        public double MinArea;
        public int Scanlines;
        public System.Nullable<System.Drawing.Color> OverwriteAreaColor;
        public BriteMex.VectorOutlineOutput Output;
    }
}
