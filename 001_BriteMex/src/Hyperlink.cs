/*
 * Hyperlink record; Valid is internal, so plugin code cannot set it, and it defaults to false.
 */
using System;

namespace BriteMex {
    [Serializable]
    public struct Hyperlink {
        public string Name;
        public string Description;
        public string Sublocation;
        internal bool Valid;
    }
}
