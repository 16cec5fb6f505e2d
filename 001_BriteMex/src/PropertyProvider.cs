/*
 * Wraps a native property provider. The constructor hands the pointer to ProviderHandle, which
 * owns it and releases it at most once, and GetImpl gives it back. Lookups scan the provider's
 * properties by key, and adding a PropertiesChanged handler is what calls EnablePropertyObserver.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BriteMex
{
    public partial class PropertyProvider
    {
        /// <summary>
        /// Takes ownership of pProvider; the observer adapter pointer starts null.
        /// </summary>
        internal unsafe PropertyProvider(pelvitor.prop.IProvider* pProvider) : base()
        {
            this.mPropObserver = null;
            this.mProvider = new ProviderHandle(pProvider);
        }
        private unsafe pelvitor.util.IObserver_Adapter* mPropObserver;
        private ProviderHandle mProvider;
        private HashSet<IPropertyCallbacks> mAddedCallbacks;

        /// <summary>
        /// Each add combines the delegate and calls EnablePropertyObserver, while remove only
        /// detaches the delegate and makes no matching call. Neither accessor takes a lock.
        /// </summary>
        public event System.EventHandler<PropertiesChangedEventArgs> PropertiesChanged
        {
            add
            {
                this.mPropertiesChangedEventHandler = (System.EventHandler<PropertiesChangedEventArgs>)System.Delegate.Combine(this.mPropertiesChangedEventHandler, value);
                this.EnablePropertyObserver();
            }
            remove { this.mPropertiesChangedEventHandler = (System.EventHandler<PropertiesChangedEventArgs>)System.Delegate.Remove(this.mPropertiesChangedEventHandler, value); }
        }
        [SpecialName]
        internal void raise_PropertiesChanged(object pSender, PropertiesChangedEventArgs pArgs)
        {
            // Copies the delegate to a local first, so a concurrent remove cannot null it between
            // the check and the call.
            var handler = this.mPropertiesChangedEventHandler;
            if ((object)handler != null)
            {
                handler(pSender, pArgs);
            }
        }
        private System.EventHandler<PropertiesChangedEventArgs> mPropertiesChangedEventHandler;

        /// <summary>
        /// Returns null for a null or empty key without touching the provider. Otherwise it walks
        /// GetProperties in order and returns the first property whose Key equals pKey under
        /// ordinal, case-sensitive comparison, so "Width" does not match a key "width". It returns
        /// null if nothing matches.
        /// </summary>
        public IProperty GetProperty(string pKey)
        {
            if (string.IsNullOrEmpty(pKey))
            {
                return null;
            }
            else
            {
                IEnumerator<IProperty> enumerator = this.GetProperties().GetEnumerator();
                // The finally disposes the enumerator even on the early return from inside the
                // loop.
                try
                {
                    while (enumerator.MoveNext())
                    {
                        IProperty prop = enumerator.Current;
                        if (prop.Key.Equals(pKey))
                        {
                            return prop;
                        }
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        enumerator.Dispose();
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Returns the handle's pointer with no added reference; it is null once the handle is
        /// disposed.
        /// </summary>
        internal unsafe pelvitor.prop.IProvider* GetImpl()
        {
            return this.mProvider.op_Implicit();
        }
    }

    internal sealed unsafe class ProviderHandle : IDisposable
    {
        public ProviderHandle(pelvitor.prop.IProvider* pProvider)
        {
            this.mRef = pProvider;
        }

        [SpecialName]
        public pelvitor.prop.IProvider* op_Implicit()
        {
            return this.mRef;
        }

        private pelvitor.prop.IProvider* mRef;

        /// <summary>
        /// Release then clear, so the pointer given to the constructor is released at most once.
        /// </summary>
        private void DisposeCore()
        {
            var p = this.mRef;
            if (p != null)
            {
                EomReleaseInvoker.InvokeRelease((eom.IUnknown*)p);
                this.mRef = null;
            }
        }
        private void FinalizeCore()
        {
            this.DisposeCore();
        }

        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
        {
            if (pDisposing)
            {
                this.DisposeCore();
            }
            else
            {
                this.DisposeCore();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        [SpecialName]
        public pelvitor.prop.IProvider* op_MemberSelection()
        {
            return this.mRef;
        }

        /// <summary>
        /// Both operators compare pointer identity only.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool op_Equality(pelvitor.prop.IProvider* pRhs)
        {
            return this.mRef == pRhs;
        }

        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool op_Inequality(pelvitor.prop.IProvider* pRhs)
        {
            return this.mRef != pRhs;
        }
    }
}
