/*
 * Carries the name of a changed material to event handlers; the name is fixed at construction and
 * read through Name.
 */
using System;
using pelvitor;
using pelvitor.mdl;
using pelvitor.sysdefs;
using pelvitor.util;
using pelvitor.platform;
using BriteMex;
using App.Interop;

namespace BriteMex
{
    #region MaterialChangedEventArgs
    public class MaterialChangedEventArgs : EventArgs
    {
        private string mMaterialName;

        internal MaterialChangedEventArgs(string pMaterialName)
        {
            mMaterialName = pMaterialName;
        }

        public string Name => mMaterialName;
    }
    #endregion
}
