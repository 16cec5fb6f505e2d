namespace BriteMex
{
    using System;

    /// <summary>
    /// Contains flags that determine how the application should terminate.
    /// </summary>
    [Flags]
    [System.Serializable]
    public enum AppTerminateFlags
    {
        /// <summary>
        /// No options set.
        /// </summary>
        None = 0x0,

        /// <summary>
        /// No saving of settings prior to
        /// terminating - this has the effect
        /// of using the last saved settings
        /// rather than the modified ones.
        /// </summary>
        NoSave,

        /// <summary>
        /// Cancel terminating
        /// </summary>
        NoCancel,
    }
}
