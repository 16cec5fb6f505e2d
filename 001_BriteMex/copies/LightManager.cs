// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/LightManager.cs.

// The built copy: src/ILightManager.cs:17-50
namespace BriteMex {
    [Obsolete("Please use class LightManager.", true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class ILightManager
    {
        private LightManager mImpl;

        internal ILightManager(LightManager pImpl)
        {
            mImpl = pImpl;
        }

        public ReadOnlyCollection<ILight> GetAllLights()
        {
            var lights = mImpl.GetAllLights();
            var result = new List<ILight>();
            foreach (LightEntity light in lights)
                result.Add(light as ILight);
            return result.AsReadOnly();
        }

        public ILight CreateLight()
        {
            return mImpl.CreateLight() as ILight;
        }

        public void DeleteLight(ILight pLight)
        {
            pLight.GetLight().Delete();
        }

        public double AmbientIntensity
        {
            get => mImpl.AmbientIntensity;
            set => mImpl.AmbientIntensity = value;
        }
    }
}
