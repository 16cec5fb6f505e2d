/*
 * 3D overlay levels; InScene is implicitly 0 and Middle is explicitly 4.
 */
namespace BriteMex {
    public enum OverlayLevel3d {
        InScene,
        Middle = 4,
    }
}
