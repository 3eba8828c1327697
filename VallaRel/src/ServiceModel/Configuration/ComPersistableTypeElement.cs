/*
 * Wraps one framework ComPersistableTypeElement and exposes it with stable DispId numbers,
 * forwarding every property and method to that element. Constructors either adopt an existing
 * framework element or create a new one. Implicit conversions move between the wrapper, the
 * framework type and ClrObject. Unwrap, AsPointer and AsClrObject hand the inner element on to
 * ClrUtils-based code.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    public class ComPersistableTypeElement : IClrObject
    {
        /// <summary>
        /// The framework element that every member forwards to. A constructor sets it and nothing
        /// reassigns it, so wrappers built around the same element share its state.
        /// </summary>
        private System.ServiceModel.Configuration.ComPersistableTypeElement _ComPersistableTypeElement;

        public ComPersistableTypeElement(System.ServiceModel.Configuration.ComPersistableTypeElement comPersistableTypeElement)
        {
            _ComPersistableTypeElement = comPersistableTypeElement;
        }

        /// <summary>
        /// Creates a new framework element with default values instead of adopting an existing one.
        /// </summary>
        public ComPersistableTypeElement()
        {
            _ComPersistableTypeElement = new System.ServiceModel.Configuration.ComPersistableTypeElement();
        }

        /// <summary>
        /// Passes ID to the framework constructor, which creates a new element with that ID.
        /// </summary>
        public ComPersistableTypeElement(string ID)
        {
            _ComPersistableTypeElement = new System.ServiceModel.Configuration.ComPersistableTypeElement(ID);
        }

        /// <summary>
        /// Uses ClrUtils.UnWrap to get the framework element back out of the library's
        /// ConfigurationElement, then wraps that element through the first constructor.
        /// </summary>
        public ComPersistableTypeElement(ConfigurationElement configurationelement)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ComPersistableTypeElement>(configurationelement))
        {
        }

        /// <summary>
        /// Each conversion operator turns null into null instead of building a wrapper around
        /// nothing. Converting back to the framework type returns the held element itself.
        /// </summary>
        public static implicit operator ComPersistableTypeElement(System.ServiceModel.Configuration.ComPersistableTypeElement comPersistableTypeElement)
        {
            return (comPersistableTypeElement == null) ? null : new ComPersistableTypeElement(comPersistableTypeElement);
        }

        public static implicit operator System.ServiceModel.Configuration.ComPersistableTypeElement(ComPersistableTypeElement comPersistableTypeElement)
        {
            return (comPersistableTypeElement == null) ? null : comPersistableTypeElement._ComPersistableTypeElement;
        }

        public static implicit operator ComPersistableTypeElement(ClrObject rObject)
        {
            // The unwrapped object is cast directly, so a ClrObject that holds any other type
            // throws InvalidCastException here.
            return (rObject == null) ? null : new ComPersistableTypeElement(((System.ServiceModel.Configuration.ComPersistableTypeElement)ClrUtils.UnwrapObject(rObject)));
        }

        public static implicit operator ClrObject(ComPersistableTypeElement comPersistableTypeElement)
        {
            return (comPersistableTypeElement == null) ? null : ClrUtils.AsClrObject(comPersistableTypeElement._ComPersistableTypeElement);
        }

        [DispId(0)]
        public string Name
        {
            get { return _ComPersistableTypeElement.Name; }

            set { _ComPersistableTypeElement.Name = value; }
        }

        [DispId(1)]
        public string ID
        {
            get { return _ComPersistableTypeElement.ID; }

            set { _ComPersistableTypeElement.ID = value; }
        }

        /// <summary>
        /// The lock collections, ElementInformation and CurrentConfiguration are read-only. The
        /// explicit cast turns each framework value into this library's type of the same name.
        /// </summary>
        [DispId(2)]
        public ConfigurationLockCollection LockAttributes
        {
            get { return (ConfigurationLockCollection)_ComPersistableTypeElement.LockAttributes; }
        }

        [DispId(3)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (ConfigurationLockCollection)_ComPersistableTypeElement.LockAllAttributesExcept; }
        }

        [DispId(4)]
        public ConfigurationLockCollection LockElements
        {
            get { return (ConfigurationLockCollection)_ComPersistableTypeElement.LockElements; }
        }

        [DispId(5)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (ConfigurationLockCollection)_ComPersistableTypeElement.LockAllElementsExcept; }
        }

        [DispId(6)]
        public bool LockItem
        {
            get { return _ComPersistableTypeElement.LockItem; }

            set { _ComPersistableTypeElement.LockItem = value; }
        }

        [DispId(7)]
        public ElementInformation ElementInformation
        {
            get { return (ElementInformation)_ComPersistableTypeElement.ElementInformation; }
        }

        [DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return (VallaRel.Configuration.Configuration)_ComPersistableTypeElement.CurrentConfiguration; }
        }

        [DispId(9)]
        public bool IsReadOnly()
        {
            return _ComPersistableTypeElement.IsReadOnly();
        }

        [DispId(10)]
        override public bool Equals(Object compareTo)
        {
            return _ComPersistableTypeElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(11)]
        public bool Equals(ClrObject compareTo)
        {
            return _ComPersistableTypeElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(12)]
        override public int GetHashCode()
        {
            return _ComPersistableTypeElement.GetHashCode();
        }

        [DispId(13)]
        override public string ToString()
        {
            return _ComPersistableTypeElement.ToString();
        }

        [DispId(14)]
        public ConfigurationElement AsConfigurationElement()
        {
            return ClrUtils.Wrap<ConfigurationElement>(_ComPersistableTypeElement);
        }

        [DispId(15)]
        new public Type GetType()
        {
            return (Type)_ComPersistableTypeElement.GetType();
        }

        [DispId(16)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(17)]
        public Object Unwrap()
        {
            return _ComPersistableTypeElement;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ComPersistableTypeElement);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ComPersistableTypeElement);
        }
    }
}
