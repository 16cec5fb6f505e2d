/*
 * Wraps a raw unmanaged IColor3Value pointer in a disposable handle and defines the event
 * arguments raised when properties change. The handle starts with a null pointer, and Dispose
 * releases the interface reference through EomReleaseInvoker and then nulls it, so a second
 * Dispose does nothing. op_Implicit and op_MemberSelection both return the stored pointer as is,
 * without taking another reference.
 */
using pelvitor.prop;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using pelvitor;

#pragma warning disable 649, 1591

namespace BriteMex
{


    internal sealed class Color3ValueHandle : IDisposable
    {
        private unsafe pelvitor.prop.IColor3Value* mRef;

        private unsafe void ReleaseRef()
        {
            pelvitor.prop.IColor3Value* current = this.mRef;
            if (current != null)
            {
                EomReleaseInvoker.InvokeRelease((eom.IUnknown*)current);
                this.mRef = null;
            }
        }

        /// <summary>
        /// The disposing flag is not consulted; both paths release the same reference.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.ReleaseRef();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        public unsafe Color3ValueHandle() : base()
        {
            this.mRef = null;
        }

        [SpecialName]
        public unsafe pelvitor.prop.IColor3Value* op_Implicit()
        {
            return this.mRef;
        }

        [SpecialName]
        public unsafe pelvitor.prop.IColor3Value* op_MemberSelection()
        {
            return this.mRef;
        }

    }














    /// <summary>
    /// Holds a single flag fixed at construction, and only this assembly can create instances.
    /// </summary>
    public class PropertiesChangedEventArgs : EventArgs
    {
        private bool mValuesOnly;
        internal PropertiesChangedEventArgs([MarshalAs(UnmanagedType.U1)] bool pValuesOnly) : base()
        {
            this.mValuesOnly = pValuesOnly;
        }

        public bool ValuesOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.mValuesOnly;
            }

        }

    }





}
