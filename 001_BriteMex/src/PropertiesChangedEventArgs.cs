/*
 * Carries one flag for property-change notifications, set once at construction by code in this
 * assembly and exposed read-only through ValuesOnly.
 */
using System.Runtime.InteropServices;

namespace BriteMex
{
    public class PropertiesChangedEventArgs : System.EventArgs
    {
        internal PropertiesChangedEventArgs([MarshalAs(UnmanagedType.U1)] bool pValuesOnly)
        {
            this.mValuesOnly = pValuesOnly;
        }
        private bool mValuesOnly;

        public bool ValuesOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this.mValuesOnly; }
        }
    }
}
