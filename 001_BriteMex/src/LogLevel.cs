/*
 * Severity runs from Debug at 0 to Fatal at 4, so levels compare numerically.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum LogLevel {
        Fatal = 4,
        Error = 3,
        Warning = 2,
        Info = 1,
        Debug = 0,
    }
}
