namespace BriteMex
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sound absotion setting of a wall style component.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [System.Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.Obsolete("Please use type SoundAbsorbtion.", true)]
    public struct DbSoundAbsorption
    {
        /// <summary>
        /// Frequency for wich the sound absorption setting is valid.
        /// </summary>
        public float Frequency;

        /// <summary>
        /// Sound absorption of the surface in decibel [dB].
        /// </summary>
        public float Value;
    }
}
