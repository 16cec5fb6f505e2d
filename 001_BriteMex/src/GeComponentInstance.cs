/*
 * Drawable that places a referenced GeComponent with a GeMatrix Transform.
 */
namespace BriteMex {
    public class GeComponentInstance : BriteMex.GeDrawable {
        public BriteMex.GeMatrix Transform;
        public BriteMex.GeComponent Component;
    }
}
