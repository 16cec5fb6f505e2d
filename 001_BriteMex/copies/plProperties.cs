// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/plProperties.cs.

// The built copy: src/DoublePropertyValue.cs:13-76
namespace BriteMex {
    /// <summary>
    /// Owns at most one reference to a native double value; Dispose releases it through
    /// EomReleaseInvoker, and the two accessors return the raw pointer without adding a reference.
    /// </summary>
    internal sealed class DoubleValueHandle : IDisposable
    {
        /// <summary>
        /// Null means no reference is held; the constructor starts it at null.
        /// </summary>
        private unsafe pelvitor.prop.IDoubleValue* mRef;

        /// <summary>
        /// The pointer is copied to a local, released, and only then nulled, so a second call finds
        /// null and does nothing; repeated Dispose calls release the reference once.
        /// </summary>
        private unsafe void ReleaseRef()
        {
            pelvitor.prop.IDoubleValue* current = this.mRef;
            if (current != null)
            {
                EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)current);
                this.mRef = null;
            }
        }

        /// <summary>
        /// Releases whatever disposing says, because mRef is a raw native pointer, not a managed
        /// object, so a call with disposing false frees it too.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.ReleaseRef();
        }

        public void Dispose()
        {
            // Dispose(true) drops the native reference; SuppressFinalize then tells the runtime
            // that finalization is not needed for this object.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        public unsafe DoubleValueHandle() : base()
        {
            this.mRef = null;
        }

        /// <summary>
        /// Hands out the pointer as is: no reference is added, so callers must not keep it past
        /// Dispose, after which it returns null.
        /// </summary>
        [SpecialName]
        public unsafe pelvitor.prop.IDoubleValue* op_Implicit()
        {
            return this.mRef;
        }

        /// <summary>
        /// Returns the same pointer as op_Implicit, for calling members of the native value.
        /// </summary>
        [SpecialName]
        public unsafe pelvitor.prop.IDoubleValue* op_MemberSelection()
        {
            return this.mRef;
        }

    }
}

// The built copy: src/DoublePropertyValue.cs:78-113
namespace BriteMex {
    /// <summary>
    /// Pairs PropertyValue with a double-value handle and releases that handle after the base has
    /// been disposed.
    /// </summary>
    public class DoublePropertyValue : PropertyValue
    {
        private readonly DoubleValueHandle mDoubleValue;
        public void OnDoubleDisposing()
        {
        }

        /// <summary>
        /// Explicit disposal runs base.Dispose first and releases the handle in finally, so the
        /// native reference is freed even if the base throws; with disposing false only the base
        /// runs, since mDoubleValue is a managed object a finalizer must not use.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    base.Dispose(true);
                }
                finally
                {
                    this.mDoubleValue.Dispose();
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

    }
}

// The built copy: src/ColorPropertyValue.cs:78-113
namespace BriteMex {
    /// <summary>
    /// Same disposal scheme as DoublePropertyValue, here for a color value handle.
    /// </summary>
    public class ColorPropertyValue : PropertyValue
    {
        private readonly Color3ValueHandle mColorValue;
        public void OnColorDisposing()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Base first, then the color handle in finally; the path with disposing false leaves
            // mColorValue alone.
            if (disposing)
            {
                try
                {
                    base.Dispose(true);
                }
                finally
                {
                    this.mColorValue.Dispose();
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

    }
}

// The built copy: src/LengthPropertyValue.cs:13-78
namespace BriteMex {
    /// <summary>
    /// Same ownership rules as DoubleValueHandle for a native length value: one reference, released
    /// once, with non-owning pointer accessors.
    /// </summary>
    internal sealed class LengthValueHandle : IDisposable
    {
        private unsafe pelvitor.prop.ILengthValue* mRef;

        /// <summary>
        /// Releasing clears mRef, so later calls and the accessors see null.
        /// </summary>
        private unsafe void ReleaseRef()
        {
            pelvitor.prop.ILengthValue* current = this.mRef;
            if (current != null)
            {
                EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)current);
                this.mRef = null;
            }
        }

        /// <summary>
        /// No disposing check: the raw pointer is released on both the explicit and the
        /// non-disposing path.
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

        public unsafe LengthValueHandle() : base()
        {
            this.mRef = null;
        }

        /// <summary>
        /// The returned pointer carries no reference of its own and becomes stale once the handle
        /// is disposed.
        /// </summary>
        [SpecialName]
        public unsafe pelvitor.prop.ILengthValue* op_Implicit()
        {
            return this.mRef;
        }

        [SpecialName]
        public unsafe pelvitor.prop.ILengthValue* op_MemberSelection()
        {
            return this.mRef;
        }

    }
}

// The built copy: src/LengthPropertyValue.cs:80-115
namespace BriteMex {
    /// <summary>
    /// Length property value whose handle is freed after base disposal.
    /// </summary>
    public class LengthPropertyValue : PropertyValue
    {
        private readonly LengthValueHandle mLengthValue;
        public void OnLengthDisposing()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The finally makes sure the length handle is released even when base.Dispose(true)
            // throws.
            if (disposing)
            {
                try
                {
                    base.Dispose(true);
                }
                finally
                {
                    this.mLengthValue.Dispose();
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

    }
}

// The built copy: src/ChoicePropertyValue.cs:13-78
namespace BriteMex {
    /// <summary>
    /// Choice-value variant of the same handle: owns one native reference and nulls it on release.
    /// </summary>
    internal sealed class ChoiceValueHandle : IDisposable
    {
        private unsafe pelvitor.prop.IChoiceValue* mRef;

        /// <summary>
        /// The field is read once into a local; after the release it is set to null, so the release
        /// happens at most once per handle.
        /// </summary>
        private unsafe void ReleaseRef()
        {
            pelvitor.prop.IChoiceValue* current = this.mRef;
            if (current != null)
            {
                EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)current);
                this.mRef = null;
            }
        }

        /// <summary>
        /// Releases on both disposal paths, as in the other value handles.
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

        public unsafe ChoiceValueHandle() : base()
        {
            this.mRef = null;
        }

        /// <summary>
        /// Non-owning view of the pointer; null after Dispose.
        /// </summary>
        [SpecialName]
        public unsafe pelvitor.prop.IChoiceValue* op_Implicit()
        {
            return this.mRef;
        }

        [SpecialName]
        public unsafe pelvitor.prop.IChoiceValue* op_MemberSelection()
        {
            return this.mRef;
        }

    }
}

// The built copy: src/ChoicePropertyValue.cs:80-115
namespace BriteMex {
    /// <summary>
    /// Choice property value: base disposal first, then the choice handle.
    /// </summary>
    public class ChoicePropertyValue : PropertyValue
    {
        private readonly ChoiceValueHandle mChoiceValue;
        public void OnChoiceDisposing()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // When disposing is false, mChoiceValue is not touched, because it is a managed
            // object.
            if (disposing)
            {
                try
                {
                    base.Dispose(true);
                }
                finally
                {
                    this.mChoiceValue.Dispose();
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

    }
}

// The built copy: src/TextPropertyValue.cs:13-78
namespace BriteMex {
    /// <summary>
    /// Text-value handle with the same single-reference rules: release nulls mRef, and the
    /// accessors add no reference.
    /// </summary>
    internal sealed class TextValueHandle : IDisposable
    {
        private unsafe pelvitor.prop.ITextValue* mRef;

        private unsafe void ReleaseRef()
        {
            pelvitor.prop.ITextValue* current = this.mRef;
            if (current != null)
            {
                EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)current);
                this.mRef = null;
            }
        }

        /// <summary>
        /// Unlike the managed wrappers in this namespace, this releases even when disposing is
        /// false, since the pointer is native.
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

        public unsafe TextValueHandle() : base()
        {
            this.mRef = null;
        }

        /// <summary>
        /// Callers get the raw pointer and must not hold it beyond the handle's lifetime.
        /// </summary>
        [SpecialName]
        public unsafe pelvitor.prop.ITextValue* op_Implicit()
        {
            return this.mRef;
        }

        [SpecialName]
        public unsafe pelvitor.prop.ITextValue* op_MemberSelection()
        {
            return this.mRef;
        }

    }
}

// The built copy: src/TextPropertyValue.cs:80-115
namespace BriteMex {
    /// <summary>
    /// Text property value following the same base-then-handle disposal order.
    /// </summary>
    public class TextPropertyValue : PropertyValue
    {
        private readonly TextValueHandle mTextValue;
        public void OnTextDisposing()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The handle is released in finally, so a failing base disposal does not leave the
            // native text value referenced.
            if (disposing)
            {
                try
                {
                    base.Dispose(true);
                }
                finally
                {
                    this.mTextValue.Dispose();
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

    }
}

// The built copy: src/CurrencyPropertyValue.cs:13-78
namespace BriteMex {
    /// <summary>
    /// Currency-value handle, with the same rules as the other value handles.
    /// </summary>
    internal sealed class CurrencyValueHandle : IDisposable
    {
        private unsafe pelvitor.prop.ICurrencyValue* mRef;

        /// <summary>
        /// A null mRef, after construction or an earlier release, makes this a no-op.
        /// </summary>
        private unsafe void ReleaseRef()
        {
            pelvitor.prop.ICurrencyValue* current = this.mRef;
            if (current != null)
            {
                EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)current);
                this.mRef = null;
            }
        }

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

        public unsafe CurrencyValueHandle() : base()
        {
            this.mRef = null;
        }

        /// <summary>
        /// Returns the pointer without adding a reference; null once released.
        /// </summary>
        [SpecialName]
        public unsafe pelvitor.prop.ICurrencyValue* op_Implicit()
        {
            return this.mRef;
        }

        [SpecialName]
        public unsafe pelvitor.prop.ICurrencyValue* op_MemberSelection()
        {
            return this.mRef;
        }

    }
}

// The built copy: src/CurrencyPropertyValue.cs:80-115
namespace BriteMex {
    /// <summary>
    /// Currency property value; disposal order as in the other property values.
    /// </summary>
    public class CurrencyPropertyValue : PropertyValue
    {
        private readonly CurrencyValueHandle mCurrencyValue;
        public void OnCurrencyDisposing()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Explicit disposal frees both base and handle; with disposing false only the base is
            // disposed.
            if (disposing)
            {
                try
                {
                    base.Dispose(true);
                }
                finally
                {
                    this.mCurrencyValue.Dispose();
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

    }
}

// The built copy: src/FontPropertyValue.cs:13-78
namespace BriteMex {
    /// <summary>
    /// Font-value handle with the same ownership rules.
    /// </summary>
    internal sealed class FontValueHandle : IDisposable
    {
        private unsafe pelvitor.prop.IFontValue* mRef;

        /// <summary>
        /// After the release the field is nulled, so op_Implicit and op_MemberSelection return null
        /// from then on.
        /// </summary>
        private unsafe void ReleaseRef()
        {
            pelvitor.prop.IFontValue* current = this.mRef;
            if (current != null)
            {
                EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)current);
                this.mRef = null;
            }
        }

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

        public unsafe FontValueHandle() : base()
        {
            this.mRef = null;
        }

        [SpecialName]
        public unsafe pelvitor.prop.IFontValue* op_Implicit()
        {
            return this.mRef;
        }

        [SpecialName]
        public unsafe pelvitor.prop.IFontValue* op_MemberSelection()
        {
            return this.mRef;
        }

    }
}

// The built copy: src/FontPropertyValue.cs:80-115
namespace BriteMex {
    /// <summary>
    /// Font property value, disposed base first, then its handle.
    /// </summary>
    public class FontPropertyValue : PropertyValue
    {
        private readonly FontValueHandle mFontValue;
        public void OnFontDisposing()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The handle release sits in finally, so it runs whether or not base.Dispose(true)
            // throws.
            if (disposing)
            {
                try
                {
                    base.Dispose(true);
                }
                finally
                {
                    this.mFontValue.Dispose();
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

    }
}

// The built copy: src/ImagePropertyValue.cs:13-85
namespace BriteMex {
    /// <summary>
    /// Image-value handle: same rules as the other value handles, plus GetNativeImage as a third
    /// accessor.
    /// </summary>
    internal sealed class ImageValueHandle : IDisposable
    {
        private unsafe pelvitor.prop.IImageValue* mRef;

        private unsafe void ReleaseRef()
        {
            pelvitor.prop.IImageValue* current = this.mRef;
            if (current != null)
            {
                EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)current);
                this.mRef = null;
            }
        }

        /// <summary>
        /// Releases regardless of disposing, as the pointer is native.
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

        public unsafe ImageValueHandle() : base()
        {
            this.mRef = null;
        }

        [SpecialName]
        public unsafe pelvitor.prop.IImageValue* op_Implicit()
        {
            return this.mRef;
        }

        [SpecialName]
        public unsafe pelvitor.prop.IImageValue* op_MemberSelection()
        {
            return this.mRef;
        }

        /// <summary>
        /// Same pointer as op_Implicit under a plain method name; it adds no reference and is null
        /// after Dispose.
        /// </summary>
        public unsafe pelvitor.prop.IImageValue* GetNativeImage()
        {
            return mRef;
        }
    }
}

// The built copy: src/ImagePropertyValue.cs:87-122
namespace BriteMex {
    /// <summary>
    /// Image property value with the same disposal order.
    /// </summary>
    public class ImagePropertyValue : PropertyValue
    {
        private readonly ImageValueHandle mImageValue;

        public void OnImageDisposing()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Base disposal first, image handle in finally; the non-disposing path skips the
            // managed handle.
            if (disposing)
            {
                try
                {
                    base.Dispose(true);
                }
                finally
                {
                    this.mImageValue.Dispose();
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

    }
}

// The built copy: src/PropertyProvider.cs:14-101
namespace BriteMex {
    public partial class PropertyProvider
    {
        /// <summary>
        /// Native observer pointer, null after construction.
        /// </summary>
        private unsafe pelvitor.util.IObserver_Adapter* mPropObserver;
        private ProviderHandle mProvider;
        private EventHandler<PropertiesChangedEventArgs> mPropertiesChangedEventHandler;
        /// <summary>
        /// A HashSet, so the same callbacks object is held at most once.
        /// </summary>
        private HashSet<IPropertyCallbacks> mAddedCallbacks;

        /// <summary>
        /// Passes pProvider to a ProviderHandle, whose Dispose releases the pointer it holds.
        /// </summary>
        internal unsafe PropertyProvider(pelvitor.prop.IProvider* pProvider) : base()
        {
            this.mPropObserver = null;
            this.mProvider = new ProviderHandle(pProvider);
        }

        public event EventHandler<PropertiesChangedEventArgs> PropertiesChanged
        {
            add
            {
                // Delegate.Combine with as keeps the typed field; EnablePropertyObserver runs on
                // every add, also for repeated or null handlers.
                this.mPropertiesChangedEventHandler = Delegate.Combine(this.mPropertiesChangedEventHandler, value) as EventHandler<PropertiesChangedEventArgs>;
                this.EnablePropertyObserver();
            }
            remove
            {
                // Removing only detaches the delegate; the observer is left in place even when no
                // handler remains.
                this.mPropertiesChangedEventHandler = Delegate.Remove(this.mPropertiesChangedEventHandler, value) as EventHandler<PropertiesChangedEventArgs>;
            }
        }

        [SpecialName]
        internal void raise_PropertiesChanged(Object pSender, PropertiesChangedEventArgs pArgs)
        {
            // The field is copied to a local before the null check, so a removal on another thread
            // between check and call cannot leave a null to invoke.
            EventHandler<PropertiesChangedEventArgs> handler = this.mPropertiesChangedEventHandler;
            if (handler != null)
            {
                handler.Invoke(pSender, pArgs);
            }
        }

        /// <summary>
        /// Linear scan of GetProperties with String.Equals, which is ordinal and case-sensitive;
        /// null or empty keys return null before enumerating, no match returns null, and with
        /// duplicate keys the first one enumerated wins. Example: "Width" does not match a property
        /// keyed "width".
        /// </summary>
        public IProperty GetProperty(String pKey)
        {
            if (String.IsNullOrEmpty(pKey))
            {
                return null;
            }
            // The using block disposes the enumerator also on the early return from inside the
            // loop.
            using (IEnumerator<IProperty> enumerator = this.GetProperties().GetEnumerator())
            {
                IProperty property;
                while (enumerator.MoveNext())
                {
                    property = enumerator.Current;
                    if (property.Key.Equals(pKey))
                    {
                        return property;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Raw provider pointer with no added reference; null once mProvider has been disposed.
        /// </summary>
        internal unsafe pelvitor.prop.IProvider* GetImpl()
        {
            return mProvider.op_Implicit();
        }

    }
}

// The built copy: src/PropertyProvider.cs:103-175
namespace BriteMex {
    /// <summary>
    /// Owns one native provider reference, released once on Dispose, and compares its pointer by
    /// address.
    /// </summary>
    internal sealed class ProviderHandle : IDisposable
    {
        private unsafe pelvitor.prop.IProvider* mRef;

        /// <summary>
        /// Same release-then-null sequence as the value handles, so a second release does nothing.
        /// </summary>
        private unsafe void ReleaseRef()
        {
            pelvitor.prop.IProvider* current = this.mRef;
            if (current != null)
            {
                EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)current);
                this.mRef = null;
            }
        }

        [SpecialName]
        public unsafe pelvitor.prop.IProvider* op_Implicit()
        {
            return this.mRef;
        }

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

        [SpecialName]
        public unsafe pelvitor.prop.IProvider* op_MemberSelection()
        {
            return this.mRef;
        }

        /// <summary>
        /// Address comparison only: true means the same native object; passing null tests whether
        /// no reference is held.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool op_Equality(pelvitor.prop.IProvider* pRhs)
        {
            return this.mRef == pRhs;
        }

        /// <summary>
        /// Exact negation of op_Equality.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool op_Inequality(pelvitor.prop.IProvider* pRhs)
        {
            return this.mRef != pRhs;
        }

    }
}

// The built copy: src/IPropertyProvider.cs:6-11
namespace BriteMex {
    /// <summary>
    /// Adds no members; its constructor only forwards the native pointer to PropertyProvider.
    /// </summary>
    public class IPropertyProvider : PropertyProvider
    {
        internal unsafe IPropertyProvider(pelvitor.prop.IProvider* pProvider) : base(pProvider)
        {
        }
    }
}
