/*
 * Wraps one System.ServiceModel ComMethodElement for COM callers, forwarding each DispId-numbered
 * member to the single framework element held in a private field. Construction can wrap an
 * existing element, create an empty one, create one from a method name, or unwrap a generic
 * ConfigurationElement wrapper. Implicit operators move between the wrapper, the framework element
 * and ClrObject, mapping null to null. ExposedMethod is the only member specific to this element;
 * the rest expose locking, element information, equality and ways to hand the wrapped element back
 * out.
 */
using System;

using System.ServiceModel.Configuration;
using System.Runtime.InteropServices;


using VallaRel.Configuration;
using VallaRel.ServiceModel.Configuration;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration
{
    public class ComMethodElement : IClrObject
    {
        /// <summary>
        /// Every member forwards to this element, so state changes made through the wrapper land in
        /// the framework object and are seen by anyone else holding it.
        /// </summary>
        private System.ServiceModel.Configuration.ComMethodElement _ComMethodElement;

        public ComMethodElement(System.ServiceModel.Configuration.ComMethodElement comMethodElement)
        {
            _ComMethodElement = comMethodElement;
        }

        public ComMethodElement()
        {
            _ComMethodElement = new System.ServiceModel.Configuration.ComMethodElement();
        }

        /// <summary>
        /// The method name goes straight to the framework constructor; this wrapper adds no check
        /// on empty or null names.
        /// </summary>
        public ComMethodElement(string method)
        {
            _ComMethodElement = new System.ServiceModel.Configuration.ComMethodElement(method);
        }

        /// <summary>
        /// Chains to the wrapping constructor with whatever ClrUtils.UnWrap extracts from the
        /// generic ConfigurationElement wrapper.
        /// </summary>
        public ComMethodElement(ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ComMethodElement>(configurationelement))
        {
            
        }

        /// <summary>
        /// A new wrapper is allocated on every conversion, so wrapper identity says nothing about
        /// whether two wrappers share one element.
        /// </summary>
        public static implicit operator ComMethodElement(System.ServiceModel.Configuration.ComMethodElement comMethodElement)
        {
            if (comMethodElement != null)
                return new ComMethodElement(comMethodElement);
            else
                return null;
        }

        public static implicit operator System.ServiceModel.Configuration.ComMethodElement(ComMethodElement comMethodElement)
        {
            if (comMethodElement != null)
                return comMethodElement._ComMethodElement;
            else
                return null;
        }
        public static implicit operator ComMethodElement(ClrObject rObject)
        {
            // After unwrapping, the explicit cast throws InvalidCastException if the ClrObject
            // holds a different type of object.
            if (rObject != (ClrObject)null)
                return new ComMethodElement((System.ServiceModel.Configuration.ComMethodElement)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(ComMethodElement comMethodElement)
        {
            if (comMethodElement != null)
                return ClrUtils.AsClrObject(comMethodElement._ComMethodElement);
            else
                return null;
        }

        [DispId(0)]
        public string ExposedMethod
        {
            // Reads and writes pass through unchanged, so any validation comes from the framework
            // element's own property.
            get
            {
                return _ComMethodElement.ExposedMethod;
            }
            set
            {
                _ComMethodElement.ExposedMethod = value;
            }
        }
        /// <summary>
        /// Gets a collection that has a list of locked attribute's
        /// </summary>
        [DispId(1)]
        public ConfigurationLockCollection LockAttributes
        {
            get 
            {
                return (ConfigurationLockCollection)_ComMethodElement.LockAttributes;    
            }
        }
        /// <summary>
        /// Gets a collection that has all of the attribute's that are not locked
        /// </summary>
        [DispId(2)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get 
            {
                return (ConfigurationLockCollection)_ComMethodElement.LockAllAttributesExcept;    
            }
        }
        /// <summary>
        /// Gets a collection that has a list of all of the locked element's
        /// </summary>
        [DispId(3)]
        public ConfigurationLockCollection LockElements
        {
            get 
            {
                return (ConfigurationLockCollection)_ComMethodElement.LockElements;    
            }
        }
        /// <summary>
        /// Gets a collection that has all of the not locked element's
        /// </summary>
        [DispId(4)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get 
            {
                return (ConfigurationLockCollection)_ComMethodElement.LockAllElementsExcept;    
            }
        }
        /// <summary>
        /// Determines if this item is locked or not and can be changed
        /// </summary>
        [DispId(5)]
        public bool LockItem
        {
            get
            {
                return _ComMethodElement.LockItem;
            }
            set
            {
                _ComMethodElement.LockItem = value;
            }
        }
        /// <summary>
        /// Gets the element information that is relevant to this element
        /// </summary>
        [DispId(6)]
        public ElementInformation ElementInformation
        {
            get 
            {
                return (ElementInformation)_ComMethodElement.ElementInformation;    
            }
        }

        [DispId(7)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)_ComMethodElement.CurrentConfiguration;
            }
        }
        /// <summary>
        /// Determines if this element is read only or not
        /// </summary>
        /// <returns>A boolean determining if read only</returns>
        [DispId(8)]
        public bool IsReadOnly()
        {
            return _ComMethodElement.IsReadOnly();
        }

        [DispId(9)]
        public override bool Equals(object compareTo)
        {

            // Unwrapping the argument lets the framework element compare itself against the
            // underlying object, and GetHashCode forwards to the same element to match.
            return _ComMethodElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(10)]
        public bool Equals(ClrObject compareTo)
        {

            // Same comparison as the object overload, reached by its own DispId for ClrObject
            // arguments.
            return _ComMethodElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(11)]
        public override int GetHashCode()
        {
            return _ComMethodElement.GetHashCode();
        }
        [DispId(12)]
        public override string ToString()
        {
            return _ComMethodElement.ToString();
        }

        [DispId(13)]
        public ConfigurationElement AsConfigurationElement()
        {
            // Hands the same element out through the generic ConfigurationElement wrapper, the
            // reverse of the constructor above that accepts one.
            return ClrUtils.Wrap<ConfigurationElement>(_ComMethodElement);
        }

        [DispId(14)]
        public Type GetType()
        {
           // Hides object.GetType to report the framework element's type rather than the
           // wrapper's.
           return (Type)_ComMethodElement.GetType(); 
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            // base.GetType gives the runtime type of this wrapper class, so this is the
            // counterpart to GetType above.
            return (Type)base.GetType();
        }

        [DispId(16)]
        public Object Unwrap()
        {
            // Returns the held element itself rather than a copy, so edits through it show up
            // through this wrapper.
            return _ComMethodElement;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            // The pointer comes from ClrUtils.AsPointer for the framework element, not for this
            // wrapper.
            return ClrUtils.AsPointer(_ComMethodElement);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ComMethodElement);
        }


    }
}
