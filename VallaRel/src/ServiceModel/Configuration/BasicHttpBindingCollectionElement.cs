/*
 * Wraps one System.ServiceModel BasicHttpBindingCollectionElement so script callers can reach it,
 * with each property and method forwarding to the single private field under a fixed DispId
 * number. Wrappers are built by the constructors or by the implicit conversions from the raw
 * section and from ClrObject, and the reverse conversions hand back the raw section or a ClrObject
 * made from it. Results of library configuration types are turned into VallaRel wrappers, either
 * by explicit casts or through Wrap<T> for the generic collections. The field is set only in a
 * constructor, so a wrapper built around null fails at its first member access, not when it is
 * created.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Configuration;

using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    #region BasicHttpBindingCollectionElement
    /// <summary>
    /// COM-visible wrapper around the basicHttpBinding configuration section; members forward to
    /// the wrapped element.
    /// </summary>
    public class BasicHttpBindingCollectionElement : IClrObject
    {
        /// <summary>
        /// The only state in the wrapper; every member reads it, and the raw and ClrObject
        /// conversions hand out this reference or a ClrObject built from it.
        /// </summary>
        private System.ServiceModel.Configuration.BasicHttpBindingCollectionElement _BasicHttpBindingCollectionElement;

        //constructor
        public BasicHttpBindingCollectionElement(System.ServiceModel.Configuration.BasicHttpBindingCollectionElement basicHttpBindingCollectionElement)
        {
            // A null argument is kept, and the failure moves to the first member access.
            _BasicHttpBindingCollectionElement = basicHttpBindingCollectionElement;
        }

        //constructor overload
        public BasicHttpBindingCollectionElement()
        {
            // New, detached section with no bindings loaded from a configuration file.
            _BasicHttpBindingCollectionElement = new System.ServiceModel.Configuration.BasicHttpBindingCollectionElement();
        }

        //constructor overload
        public BasicHttpBindingCollectionElement(GenericStandardBindingCollectionElement standardbindingcollectionelement)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.BasicHttpBindingCollectionElement>(standardbindingcollectionelement))
        {
        }

        /// <summary>
        /// A null section converts to a null wrapper, so a missing object reaches script callers as
        /// nothing instead of a wrapper whose members would throw.
        /// </summary>
        public static implicit operator BasicHttpBindingCollectionElement(System.ServiceModel.Configuration.BasicHttpBindingCollectionElement basicHttpBindingCollectionElement)
        {
            if (basicHttpBindingCollectionElement != null)
                return new BasicHttpBindingCollectionElement(basicHttpBindingCollectionElement);

            return null;
        }

        /// <summary>
        /// Returns the stored field itself, so changes made through the raw object are seen through
        /// this wrapper and the other way round.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.BasicHttpBindingCollectionElement(BasicHttpBindingCollectionElement basicHttpBindingCollectionElement)
        {
            if (basicHttpBindingCollectionElement != null)
                return basicHttpBindingCollectionElement._BasicHttpBindingCollectionElement;

            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds any type other than
        /// BasicHttpBindingCollectionElement.
        /// </summary>
        public static implicit operator BasicHttpBindingCollectionElement(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
                return new BasicHttpBindingCollectionElement((System.ServiceModel.Configuration.BasicHttpBindingCollectionElement)rObject.UnwrapObject());

            return null;
        }

        /// <summary>
        /// Converts the wrapped section, not this wrapper, so a round trip through ClrObject yields
        /// the raw section.
        /// </summary>
        public static implicit operator ClrObject(BasicHttpBindingCollectionElement basicHttpBindingCollectionElement)
        {
            if (basicHttpBindingCollectionElement != null)
                return basicHttpBindingCollectionElement._BasicHttpBindingCollectionElement.AsClrObject();

            return null;
        }

        #region Properties
        /// <summary>
        /// Bindings are returned through the generic collection wrapper because the raw collection
        /// type is generic.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.ServiceModel.Configuration.GenericStandardBindingElementCollection Bindings
        {
            get
            {
                return _BasicHttpBindingCollectionElement.Bindings.Wrap<VallaRel.ServiceModel.Configuration.GenericStandardBindingElementCollection>();
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public Type BindingType
        {
            get
            {
                // The binding type is returned as a plain Type, with no wrapper, because Type
                // needs no conversion for callers.
                return _BasicHttpBindingCollectionElement.BindingType;
            }
        }

        /// <summary>
        /// Read-only list of configured bindings, also exposed through a generic wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ConfiguredBindings
        {
            get
            {
                return _BasicHttpBindingCollectionElement.ConfiguredBindings.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public string BindingName
        {
            get
            {
                return _BasicHttpBindingCollectionElement.BindingName;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                // The explicit cast relies on a conversion defined on the VallaRel lock collection
                // type; the same pattern is used for each lock collection below.
                return (VallaRel.Configuration.ConfigurationLockCollection)_BasicHttpBindingCollectionElement.LockAttributes;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_BasicHttpBindingCollectionElement.LockAllAttributesExcept;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_BasicHttpBindingCollectionElement.LockElements;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_BasicHttpBindingCollectionElement.LockAllElementsExcept;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public bool LockItem
        {
            get
            {
                return _BasicHttpBindingCollectionElement.LockItem;
            }
            set
            {
                // The value is written straight to the wrapped section, and any exception the
                // section raises passes through to the caller unchanged.
                _BasicHttpBindingCollectionElement.LockItem = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation)_BasicHttpBindingCollectionElement.ElementInformation;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                // A section made by the parameterless constructor is not tied to a loaded
                // Configuration, so the framework has none to return here.
                return (VallaRel.Configuration.Configuration)_BasicHttpBindingCollectionElement.CurrentConfiguration;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// True when a binding configuration with this name exists in the section.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public bool ContainsKey(string name)
        {
            // The name is passed as given, with no unwrapping, because the parameter is already a
            // string.
            return _BasicHttpBindingCollectionElement.ContainsKey(name);
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool IsReadOnly()
        {
            return _BasicHttpBindingCollectionElement.IsReadOnly();
        }

        /// <summary>
        /// The argument is unwrapped first so a wrapper equals its raw section.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override bool Equals(object compareTo)
        {
            // Because the argument is unwrapped, comparing this wrapper with another wrapper
            // around the same section compares the two raw sections.
            return _BasicHttpBindingCollectionElement.Equals(compareTo.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(VallaRel.ClrObject compareTo)
        {
            // A separate DispId lets callers that hold a ClrObject reach the same comparison
            // without the object overload.
            return _BasicHttpBindingCollectionElement.Equals(compareTo.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped section so that a wrapper and the raw section it
            // equals also share a hash code.
            return _BasicHttpBindingCollectionElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public override string ToString()
        {
            return _BasicHttpBindingCollectionElement.ToString();
        }

        /// <summary>
        /// Views the same section through the generic wrapper; no copy of the section is made.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public VallaRel.ServiceModel.Configuration.GenericStandardBindingCollectionElement AsGenericStandardBindingCollectionElement()
        {
            // Wrap<T> is applied to the raw section, so the generic wrapper and this wrapper both
            // forward to the same object.
            return _BasicHttpBindingCollectionElement.Wrap<VallaRel.ServiceModel.Configuration.GenericStandardBindingCollectionElement>();
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped section's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public Type GetType()
        {
            // For example, this returns
            // System.ServiceModel.Configuration.BasicHttpBindingCollectionElement, the type of the
            // wrapped section.
            return _BasicHttpBindingCollectionElement.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding GetType above and reports this wrapper class,
            // VallaRel.ServiceModel.Configuration.BasicHttpBindingCollectionElement.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public object Unwrap()
        {
            // Returns the live section, the same reference as the implicit conversion to the raw
            // type.
            return _BasicHttpBindingCollectionElement;
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the wrapped section, not from this wrapper object.
            return _BasicHttpBindingCollectionElement.AsPointer();
        }

        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public VallaRel.ClrObject AsClrObject()
        {
            // Gives the same result as the implicit conversion to ClrObject, for callers that
            // cannot use conversion operators.
            return _BasicHttpBindingCollectionElement.AsClrObject();
        }
        #endregion
    }
    #endregion
}
