/*
 * Wraps a System.Configuration.LocalFileSettingsProvider so it can be handled as a VallaRel
 * IClrObject, forwarding each member to the single provider held in a private field. Arguments of
 * VallaRel types are cast to their System.Configuration counterparts before each call, and results
 * are cast back on the way out. The wrapper keeps no state of its own beyond the wrapped
 * reference. Conversion operators and the As* methods move that same provider between this class,
 * the System type, ClrObject and the base-class and interface wrappers.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    public class LocalFileSettingsProvider : IClrObject
    {
        /// <summary>
        /// This is the only state. Every member below dereferences it without a null check, so it
        /// must hold a provider before any member is used.
        /// </summary>
        private System.Configuration.LocalFileSettingsProvider _LocalFileSettingsProvider;

        public LocalFileSettingsProvider(System.Configuration.LocalFileSettingsProvider localFileSettingsProvider)
        {
            // Stores the given reference as it is, so this wrapper and any other holder of the
            // provider act on the same object.
            _LocalFileSettingsProvider = localFileSettingsProvider;
        }

        public LocalFileSettingsProvider()
        {
            _LocalFileSettingsProvider = new System.Configuration.LocalFileSettingsProvider();
        }

        /// <summary>
        /// Lets a SettingsProvider wrapper be rewrapped as this class: ClrUtils.UnWrap is asked for
        /// a LocalFileSettingsProvider from it, and the chained constructor stores the result.
        /// </summary>
        public LocalFileSettingsProvider(SettingsProvider settingsprovider)
            : this(ClrUtils.UnWrap<System.Configuration.LocalFileSettingsProvider>(settingsprovider))
        {
        }

        /// <summary>
        /// A null input gives null. Any other input gets a new wrapper on every conversion, and
        /// this class defines no == operator. Two wrappers of one provider are therefore different
        /// references and must be compared with Equals.
        /// </summary>
        public static implicit operator LocalFileSettingsProvider(System.Configuration.LocalFileSettingsProvider localFileSettingsProvider)
        {
            if (localFileSettingsProvider != null)
                return new LocalFileSettingsProvider(localFileSettingsProvider);
            return null;
        }

        /// <summary>
        /// Hands back the wrapped provider itself, or null for a null wrapper.
        /// </summary>
        public static implicit operator System.Configuration.LocalFileSettingsProvider(LocalFileSettingsProvider localFileSettingsProvider)
        {
            if (localFileSettingsProvider != null)
                return localFileSettingsProvider._LocalFileSettingsProvider;
            return null;
        }

        public static implicit operator LocalFileSettingsProvider(ClrObject rObject)
        {
            // The result of ClrUtils.UnwrapObject is cast to LocalFileSettingsProvider, so this
            // conversion only works when the ClrObject carries that type.
            if (rObject != null)
                return new LocalFileSettingsProvider((System.Configuration.LocalFileSettingsProvider)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(LocalFileSettingsProvider localFileSettingsProvider)
        {
            if (localFileSettingsProvider != null)
                return ClrUtils.AsClrObject(localFileSettingsProvider._LocalFileSettingsProvider);
            return null;
        }

        /// <summary>
        /// DispIds count up from 0 in declaration order within this class. Reordering or
        /// renumbering them changes the identifiers that dispatch-based callers use.
        /// </summary>
        [DispId(0)]
        public string ApplicationName
        {
            get
            {
                return this._LocalFileSettingsProvider.ApplicationName;
            }

            set
            {
                this._LocalFileSettingsProvider.ApplicationName = value;
            }
        }

        [DispId(1)]
        public string Name
        {
            get
            {
                return this._LocalFileSettingsProvider.Name;
            }
        }


        [DispId(2)]
        public string Description
        {
            get
            {
                return this._LocalFileSettingsProvider.Description;
            }
        }


        [DispId(3)]
        public void Initialize(string name, VallaRel.Collections.Specialized.NameValueCollection values)
        {
            // The VallaRel NameValueCollection is cast to the System one before the call, so the
            // provider receives System values.
            this._LocalFileSettingsProvider.Initialize(name, (System.Collections.Specialized.NameValueCollection)values);
        }


        [DispId(4)]
        public SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection properties)
        {
            // The context and properties are cast to their System.Configuration types for the
            // call. The returned value collection is then cast back to the VallaRel wrapper type.
            return (SettingsPropertyValueCollection)this._LocalFileSettingsProvider.GetPropertyValues((System.Configuration.SettingsContext)context, (System.Configuration.SettingsPropertyCollection)properties);
        }


        [DispId(5)]
        public void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection values)
        {
            // The values are cast to the System collection, so the provider writes what that
            // collection holds.
            this._LocalFileSettingsProvider.SetPropertyValues((System.Configuration.SettingsContext)context, (System.Configuration.SettingsPropertyValueCollection)values);
        }


        [DispId(6)]
        public void Reset(SettingsContext context)
        {
            this._LocalFileSettingsProvider.Reset((System.Configuration.SettingsContext)context);
        }


        [DispId(7)]
        public void Upgrade(SettingsContext context, SettingsPropertyCollection properties)
        {
            this._LocalFileSettingsProvider.Upgrade((System.Configuration.SettingsContext)context, (System.Configuration.SettingsPropertyCollection)properties);
        }


        [DispId(8)]
        public SettingsPropertyValue GetPreviousVersion(SettingsContext context, SettingsProperty property)
        {
            // The single property is converted like the collections above, and the System result
            // is cast back to the VallaRel SettingsPropertyValue.
            return (SettingsPropertyValue)this._LocalFileSettingsProvider.GetPreviousVersion((System.Configuration.SettingsContext)context, (System.Configuration.SettingsProperty)property);
        }


        [DispId(9)]
        public override string ToString()
        {
            return this._LocalFileSettingsProvider.ToString();
        }


        [DispId(10)]
        public override bool Equals(object obj)
        {
            // The argument passes through ClrUtils.UnwrapObject first. The wrapped provider then
            // compares itself against what that returns, not against the wrapper that was passed
            // in.
            return this._LocalFileSettingsProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            // This overload gives callers that hold a ClrObject the same comparison, under its own
            // DispId.
            return this._LocalFileSettingsProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            // The hash code comes from the wrapped provider, which keeps it in step with the
            // Equals overloads above.
            return this._LocalFileSettingsProvider.GetHashCode();
        }


        [DispId(13)]
        public SettingsProvider AsSettingsProvider()
        {
            // Returns the same provider seen through the SettingsProvider wrapper, for code that
            // takes the base type.
            return ClrUtils.Wrap<SettingsProvider>(this._LocalFileSettingsProvider);
        }


        [DispId(14)]
        public IApplicationSettingsProvider AsIApplicationSettingsProvider()
        {
            return ClrUtils.Wrap<IApplicationSettingsProvider>(this._LocalFileSettingsProvider);
        }


        /// <summary>
        /// This hides object.GetType. Through a variable of this class it reports the wrapped
        /// System provider's type, but through object the wrapper's own class is still reported.
        /// </summary>
        [DispId(15)]
        public Type GetType()
        {
            return (Type)this._LocalFileSettingsProvider.GetType();
        }

        [DispId(16)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this wrapper, so the result is this VallaRel
            // class or a subclass of it.
            return (Type)base.GetType();
        }

        [DispId(17)]
        public object Unwrap()
        {
            return (object)this._LocalFileSettingsProvider;
        }

        [DispId(18)]
        public VallaRel.IntPtr AsPointer()
        {
            // The System.IntPtr from ClrUtils.AsPointer is converted to the VallaRel.IntPtr return
            // type.
            return (System.IntPtr)ClrUtils.AsPointer(this._LocalFileSettingsProvider);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return (ClrObject)ClrUtils.AsClrObject(this._LocalFileSettingsProvider);
        }
    }
}
