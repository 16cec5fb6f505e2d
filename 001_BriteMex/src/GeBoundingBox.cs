/*
 * Serializable box stored as two single-precision corner vectors, Min and Max.
 */
using System;

namespace BriteMex
{
    [Serializable]
    public struct GeBoundingBox
    {
        public GeVec3f Min;
        public GeVec3f Max;
    }
}
