/*
 * Wraps one System.ServiceModel.Configuration.MexHttpBindingElement, the configuration entry for a
 * single named binding, behind members numbered for dispatch callers. Constructors either adopt an
 * existing framework element or create a new one, optionally with a name. Conversion operators
 * move between the wrapper, the framework object and ClrObject, and keep null as null. Name, the
 * four timeouts and LockItem can be read and written, and writes go through to the shared inner
 * element. ApplyConfiguration first converts the library Binding to the framework Binding type,
 * then lets the inner element apply its settings to it. Unwrap, AsPointer and AsClrObject expose
 * the inner element, not the wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Configuration;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;
using VallaRel.Xml;

namespace VallaRel.ServiceModel.Configuration
{
    public class MexHttpBindingElement : IClrObject
    {
        ////////
        //Attributes
        ///////

        private System.ServiceModel.Configuration.MexHttpBindingElement _MexHttpBindingElement;

        ////////////
        //Constructors
        ////////////

        public MexHttpBindingElement(System.ServiceModel.Configuration.MexHttpBindingElement mexHttpBindingElement) => _MexHttpBindingElement = mexHttpBindingElement;

        /// <summary>
        /// Creates a framework element under the given configuration name, the same value that the
        /// Name property later reads and writes.
        /// </summary>
        public MexHttpBindingElement(string name) => _MexHttpBindingElement = new System.ServiceModel.Configuration.MexHttpBindingElement(name);

        /// <summary>
        /// Creates a framework element without supplying a name; Name can be set afterwards.
        /// </summary>
        public MexHttpBindingElement() => _MexHttpBindingElement = new System.ServiceModel.Configuration.MexHttpBindingElement();

        /// <summary>
        /// Recovers the framework element from the generic-base wrapper through ClrUtils.UnWrap,
        /// then chains to the adopting constructor, so both wrappers share one inner object.
        /// </summary>
        public MexHttpBindingElement(GenericMexBindingElement mexbindingelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.MexHttpBindingElement>(mexbindingelement)) {}

        //////
        //Operators
        ///////

        public static implicit operator MexHttpBindingElement(System.ServiceModel.Configuration.MexHttpBindingElement mexHttpBindingElement)
        {
            // Null stays null; any other framework element is wrapped without copying.
            if (mexHttpBindingElement != null)
            {
                return new MexHttpBindingElement(mexHttpBindingElement);
            }

            return null;
        }

        public static implicit operator System.ServiceModel.Configuration.MexHttpBindingElement(MexHttpBindingElement mexHttpBindingElement)
        {
            // Returns the stored reference itself, so callers holding it and this wrapper see the
            // same state.
            if (mexHttpBindingElement != null)
                return mexHttpBindingElement._MexHttpBindingElement;
            return null;
        }

        public static implicit operator MexHttpBindingElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped value is cast to the framework type, so an object of any other
                // type fails with InvalidCastException and no wrapper is made.
                return new MexHttpBindingElement((System.ServiceModel.Configuration.MexHttpBindingElement)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(MexHttpBindingElement mexHttpBindingElement)
        {
            // Exposes the inner element as a ClrObject, with the same result as AsClrObject for a
            // non-null wrapper.
            if (mexHttpBindingElement != null)
                return ClrUtils.AsClrObject(mexHttpBindingElement._MexHttpBindingElement);
            return null;
        }

        ////////
        //Properties
        ////////

        [DispId(0)]
        public string Name
        {
            get
            {
                return _MexHttpBindingElement.Name;
            }
            set
            {
                // Renames the inner element directly. No copy is made, so anything holding the
                // framework element sees the new name.
                _MexHttpBindingElement.Name = value;
            }
        }

        [DispId(1)]
        public TimeSpan CloseTimeout
        {
            get
            {
                // All four timeout properties follow one pattern. A read casts the framework value
                // to the declared TimeSpan, and a write casts it back before storing it on the
                // inner element. Any range check is left to the framework element.
                return (TimeSpan)(_MexHttpBindingElement.CloseTimeout);
            }
            set
            {
                _MexHttpBindingElement.CloseTimeout = (System.TimeSpan)value;
            }
        }

        [DispId(2)]
        public TimeSpan OpenTimeout
        {
            get
            {
                return (TimeSpan)(_MexHttpBindingElement.OpenTimeout);
            }
            set
            {
                _MexHttpBindingElement.OpenTimeout = (System.TimeSpan)value;
            }
        }

        [DispId(3)]
        public TimeSpan ReceiveTimeout
        {
            get
            {
                return (TimeSpan)(_MexHttpBindingElement.ReceiveTimeout);
            }
            set
            {
                _MexHttpBindingElement.ReceiveTimeout = (System.TimeSpan)value;
            }
        }

        [DispId(4)]
        public TimeSpan SendTimeout
        {
            get
            {
                return (TimeSpan)(_MexHttpBindingElement.SendTimeout);
            }
            set
            {
                _MexHttpBindingElement.SendTimeout = (System.TimeSpan)value;
            }
        }

        [DispId(5)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                // The four lock collections are cast to the declared ConfigurationLockCollection
                // type and are read-only properties here.
                return (ConfigurationLockCollection)(_MexHttpBindingElement.LockAttributes);
            }
        }

        [DispId(6)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection)(_MexHttpBindingElement.LockAllAttributesExcept);
            }
        }

        [DispId(7)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection)(_MexHttpBindingElement.LockElements);
            }
        }

        [DispId(8)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection)(_MexHttpBindingElement.LockAllElementsExcept);
            }
        }

        [DispId(9)]
        public bool LockItem
        {
            get
            {
                return  _MexHttpBindingElement.LockItem;
            }
            set
            {
                // The lock is set on the shared inner element, so Unwrap and every other wrapper
                // around that element see it.
                _MexHttpBindingElement.LockItem = value;
            }
        }

        [DispId(10)]
        public ElementInformation ElementInformation
        {
            get
            {
                return (ElementInformation)(_MexHttpBindingElement.ElementInformation);
            }
        }

        [DispId(11)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)(_MexHttpBindingElement.CurrentConfiguration);
            }
        }

        /////////
        //Methods
        /////////

        [DispId(12)]
        public void ApplyConfiguration(VallaRel.ServiceModel.Channels.Binding binding) => _MexHttpBindingElement.ApplyConfiguration((System.ServiceModel.Channels.Binding)binding);

        /// <summary>
        /// The framework element decides whether it is read-only; this wrapper keeps no such flag.
        /// </summary>
        [DispId(13)]
        public bool IsReadOnly() => _MexHttpBindingElement.IsReadOnly();

        /// <summary>
        /// Compares the inner element with whatever ClrUtils.UnwrapObject yields for the argument,
        /// not with this wrapper.
        /// </summary>
        [DispId(14)]
        public override bool Equals(object compareTo) => _MexHttpBindingElement.Equals(ClrUtils.UnwrapObject(compareTo));

        /// <summary>
        /// Same comparison as the object overload; C# binds this one when the argument's static
        /// type is ClrObject.
        /// </summary>
        [DispId(15)]
        public bool Equals(ClrObject compareTo) => _MexHttpBindingElement.Equals(ClrUtils.UnwrapObject(compareTo));

        /// <summary>
        /// Taken from the inner element, so it agrees with the Equals overloads above, which also
        /// compare the inner element.
        /// </summary>
        [DispId(16)]
        public override int GetHashCode() => _MexHttpBindingElement.GetHashCode();

        [DispId(17)]
        public override string ToString() => _MexHttpBindingElement.ToString();

        ////////////
        //Explicit Methods
        ////////////

        [DispId(18)]
        public GenericMexBindingElement AsGenericMexBindingElement() => ClrUtils.Wrap<GenericMexBindingElement>(_MexHttpBindingElement);

        /// <summary>
        /// Passes the same inner element to ClrUtils.Wrap as AsGenericMexBindingElement does and
        /// differs only in the wrapper type it requests. DispIds 0 to 24 are each used once in this
        /// class.
        /// </summary>
        [DispId(19)]
        public IBindingConfigurationElement AsIBindingConfigurationElement() => ClrUtils.Wrap<IBindingConfigurationElement>(_MexHttpBindingElement);

        /// <summary>
        /// Hides object.GetType and reports the inner element's type; a call through an
        /// object-typed reference still gets the wrapper's type.
        /// </summary>
        [DispId(20)]
        public new Type GetType() => (Type)(_MexHttpBindingElement.GetType());

        /// <summary>
        /// Here base.GetType is object.GetType, so the result is this wrapper's own runtime type.
        /// </summary>
        [DispId(21)]
        public Type GetWrappedType() => (Type)(base.GetType());

        /// <summary>
        /// Returns the stored framework element itself, not a copy.
        /// </summary>
        [DispId(22)]
        public object Unwrap() => _MexHttpBindingElement;

        /// <summary>
        /// The pointer is taken for the inner element, not for this wrapper.
        /// </summary>
        [DispId(23)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_MexHttpBindingElement);

        /// <summary>
        /// Same result as the implicit ClrObject conversion for a non-null wrapper, since both pass
        /// the inner element to ClrUtils.AsClrObject.
        /// </summary>
        [DispId(24)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_MexHttpBindingElement);
    }
}
