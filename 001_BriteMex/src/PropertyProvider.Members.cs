/*
 * The provider's property list and plug-in providers. A provider made for an engine object lists
 * the properties the native core declares for it, then the keys the object holds without a
 * declaration (as strings), then the properties of every IPropertyCallbacks registered on the
 * object, groups followed by their sub-properties. A provider with no object (a renderer's) lists
 * only the callbacks added to it. Changes reach PropertiesChanged through the engine, so every
 * provider of the same object hears them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using PelvitorEngine;

namespace BriteMex
{
    public partial class PropertyProvider
    {
        /// <summary>
        /// A provider of no native object; only callbacks added to it supply properties.
        /// </summary>
        internal unsafe PropertyProvider() : this((pelvitor.prop.IProvider*)null)
        {
        }

        /// <summary>
        /// The provider of the engine object with handle pHandle (an entity, article, ...).
        /// </summary>
        internal unsafe PropertyProvider(ulong pHandle) : this(ProviderOf(pHandle))
        {
        }

        private static unsafe pelvitor.prop.IProvider* ProviderOf(ulong pHandle)
        {
            EngineObject obj = Engine.Get(pHandle);
            return obj != null ? (pelvitor.prop.IProvider*)obj.Impl : null;
        }

        /// <summary>
        /// Callbacks of a provider without an object, in the order they were added.
        /// </summary>
        private List<IPropertyCallbacks> mCallbackOrder;

        private bool mObserving;
        private readonly HashSet<string> mHiddenKeys = new HashSet<string>(StringComparer.Ordinal);

        /// <summary>
        /// The engine object this provider belongs to, or null.
        /// </summary>
        internal unsafe EngineObject GetEngineObject()
        {
            return this.mProvider != null ? Engine.FromImpl(this.mProvider.op_Implicit()) : null;
        }

        /// <summary>
        /// Adds a plug-in property provider. On an object it is registered with the object, so every
        /// provider of that object lists its properties; adding the same callbacks twice does nothing.
        /// </summary>
        public void Add(IPropertyCallbacks pCallbacks)
        {
            if (pCallbacks == null)
            {
                throw new ArgumentNullException("pCallbacks");
            }
            EngineObject obj = GetEngineObject();
            if (obj != null)
            {
                Engine.AddPropertyCallbacks(obj, pCallbacks);
                return;
            }
            if (this.mAddedCallbacks == null)
            {
                this.mAddedCallbacks = new HashSet<IPropertyCallbacks>();
                this.mCallbackOrder = new List<IPropertyCallbacks>();
            }
            if (this.mAddedCallbacks.Add(pCallbacks))
            {
                this.mCallbackOrder.Add(pCallbacks);
                RaiseChanged(false);
            }
        }

        /// <summary>
        /// Tells every listener the properties changed: only their values when pValuesOnly is set,
        /// otherwise also which properties there are.
        /// </summary>
        public void Update(bool pValuesOnly)
        {
            RaiseChanged(pValuesOnly);
        }

        /// <summary>
        /// The provider's properties, in the order described above; each call makes a new list.
        /// </summary>
        public ReadOnlyCollection<IProperty> GetProperties()
        {
            List<IProperty> result = new List<IProperty>();
            EngineObject obj = GetEngineObject();
            List<IPropertyCallbacks> callbacks = new List<IPropertyCallbacks>();
            if (obj != null)
            {
                HashSet<string> declared = new HashSet<string>(StringComparer.Ordinal);
                foreach (EngineProperty property in Engine.DeclaredProperties(obj))
                {
                    declared.Add(property.Key);
                    result.Add(new PropertyImpl(this, obj, property));
                }
                foreach (string key in new List<string>(obj.Properties.Keys))
                {
                    if (!declared.Contains(key))
                    {
                        EngineProperty property = new EngineProperty { Key = key, Type = pelvitor.prop.PropertyType.pt_string, Name = key };
                        result.Add(new PropertyImpl(this, obj, property));
                    }
                }
                foreach (object item in Engine.PropertyCallbacks(obj))
                {
                    callbacks.Add((IPropertyCallbacks)item);
                }
            }
            else if (this.mCallbackOrder != null)
            {
                callbacks.AddRange(this.mCallbackOrder);
            }
            foreach (IPropertyCallbacks item in callbacks)
            {
                IList<IPropertyDescriptor> descriptors = item.GetProperties();
                if (descriptors != null)
                {
                    AddCallbackProperties(result, item, descriptors);
                }
            }
            return result.AsReadOnly();
        }

        private void AddCallbackProperties(List<IProperty> pResult, IPropertyCallbacks pCallbacks, IEnumerable<IPropertyDescriptor> pDescriptors)
        {
            foreach (IPropertyDescriptor descriptor in pDescriptors)
            {
                if (descriptor == null)
                {
                    continue;
                }
                pResult.Add(new PropertyImpl(this, pCallbacks, descriptor));
                if (descriptor.SubProperties != null)
                {
                    AddCallbackProperties(pResult, pCallbacks, descriptor.SubProperties);
                }
            }
        }

        /// <summary>
        /// Listens, once, to the engine's property changes of this provider's object. The engine
        /// holds the provider only weakly, so a provider nobody uses any more is not kept alive.
        /// </summary>
        private void EnablePropertyObserver()
        {
            if (this.mObserving)
            {
                return;
            }
            this.mObserving = true;
            EngineObject obj = GetEngineObject();
            if (obj == null)
            {
                return;
            }
            ulong handle = obj.Handle;
            WeakReference<PropertyProvider> self = new WeakReference<PropertyProvider>(this);
            Action<EngineObject, bool> observer = null;
            observer = delegate (EngineObject pObj, bool pValuesOnly)
            {
                PropertyProvider provider;
                if (!self.TryGetTarget(out provider))
                {
                    Engine.PropertiesChanged -= observer;
                    return;
                }
                if (pObj.Handle == handle)
                {
                    provider.raise_PropertiesChanged(provider, new PropertiesChangedEventArgs(pValuesOnly));
                }
            };
            Engine.PropertiesChanged += observer;
        }

        /// <summary>
        /// Announces a change: through the engine for an object, directly otherwise.
        /// </summary>
        internal void RaiseChanged(bool pValuesOnly)
        {
            EngineObject obj = GetEngineObject();
            if (obj != null)
            {
                Engine.NotifyPropertiesChanged(obj, pValuesOnly);
            }
            else
            {
                raise_PropertiesChanged(this, new PropertiesChangedEventArgs(pValuesOnly));
            }
        }

        internal bool IsHidden(string pKey)
        {
            EngineObject obj = GetEngineObject();
            return obj != null ? Engine.IsPropertyHidden(obj, pKey) : this.mHiddenKeys.Contains(pKey);
        }

        internal void SetHidden(string pKey, bool pHidden)
        {
            EngineObject obj = GetEngineObject();
            if (obj != null)
            {
                Engine.SetPropertyHidden(obj, pKey, pHidden);
                return;
            }
            bool changed = pHidden ? this.mHiddenKeys.Add(pKey) : this.mHiddenKeys.Remove(pKey);
            if (changed)
            {
                RaiseChanged(false);
            }
        }
    }
}
