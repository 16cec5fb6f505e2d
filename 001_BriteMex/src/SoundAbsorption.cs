/*
 * One absorption Value at one Frequency, both stored as single-precision floats.
 */
using System;

namespace BriteMex {
    [Serializable]
    public struct SoundAbsorption {
        public float Frequency;
        public float Value;
    }
}
