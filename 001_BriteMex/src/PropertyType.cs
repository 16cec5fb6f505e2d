/*
 * Value kind of a property; Unknown is 0, so zero-initialized values report Unknown.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum PropertyType {
        Unknown,
        Bool,
        Int,
        String,
        Double,
        Color,
        Length,
        Choice,
        Text,
        Currency,
        Font,
        Group,
        Image,
        Area,
    }
}
