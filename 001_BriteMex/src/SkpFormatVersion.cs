/*
 * Skp format versions in ascending order after Default at 0, so later versions have larger values.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum SkpFormatVersion {
        Default,
        Skp3,
        Skp4,
        Skp5,
        Skp6,
        Skp7,
        Skp8,
        Skp2013,
        Skp2014,
        Skp2015,
        Skp2016,
        Skp2017,
        Skp2018,
        Skp2019,
        Skp2020,
        Skp2021,
    }
}
