/*
 * Adapts a System.ServiceModel.Configuration.ClearBehaviorElement in the same way. One private
 * framework instance receives the forwarded calls, and implicit operators convert to and from the
 * framework type and ClrObject, mapping null to null. A constructor and AsBehaviorExtensionElement
 * move between this class and the library's BehaviorExtensionElement view. The members cover only
 * what the framework element offers: the behavior type and element name, the lock and metadata
 * properties, CopyFrom, IsReadOnly and the object overrides. DispId numbers run from 0 to 20, and
 * late-bound callers depend on them staying fixed.
 */
using System;
using System.Linq;
using System.ServiceModel.Configuration;
using VallaRel.Common;
using System.ServiceModel;
using VallaRel.Configuration;

// System.ServiceModel.Configuration.ClearBehaviorElement

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Implements a wrapper class for System.ServiceModel.Configuration.ClearBehaviorElement
    /// </summary>
    public class ClearBehaviorElement : IClrObject
    {
        #region Internal Instance
        /// <summary>
        /// Holds the one framework element behind every member. It is shared by reference with
        /// whoever supplied or received it.
        /// </summary>
        private System.ServiceModel.Configuration.ClearBehaviorElement _ClearBehaviorElement;

        #region Constructors and Destructors

        /// <summary>
        /// Initialize from a System.ServiceModel.Configuration.ClearBehaviorElement
        /// </summary>
        /// <param name="clearBehaviorElement">System.ServiceModel.Configuration.ClearBehaviorElement</param>
        public ClearBehaviorElement(System.ServiceModel.Configuration.ClearBehaviorElement clearBehaviorElement)
        {
            // Stores the given reference without copying or checking it. If null is passed,
            // getters such as BehaviorType throw NullReferenceException.
            _ClearBehaviorElement = clearBehaviorElement;
        }
        /// <summary>
        /// Create a new instance of System.ServiceModel.Configuration.ClearBehaviorElement
        /// </summary>
        public ClearBehaviorElement()
        {
            // Creates a new framework element that only this wrapper holds until it is handed out.
            _ClearBehaviorElement = new System.ServiceModel.Configuration.ClearBehaviorElement();
        }

        /// <summary>
        /// Pulls the framework element out of the BehaviorExtensionElement view with
        /// ClrUtils.UnWrap, typed as ClearBehaviorElement, and then stores it. This is the reverse
        /// of AsBehaviorExtensionElement.
        /// </summary>
        public ClearBehaviorElement(BehaviorExtensionElement behaviorextensionelement)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ClearBehaviorElement>(behaviorextensionelement))
        { }

        #endregion

        #region Operators

        /// <summary>
        /// Returns a ClearBehaviorElement from  a  System.ServiceModel.Configuration.ClearBehaviorElement
        /// NULL is a valid value.
        /// </summary>
        /// <param name="clearBehaviorElement">System.ServiceModel.Configuration.ClearBehaviorElement</param>
        /// <returns>ClearBehaviorElement or NULL</returns>
        public static implicit operator ClearBehaviorElement(System.ServiceModel.Configuration.ClearBehaviorElement clearBehaviorElement)
        {
            // Builds a new wrapper on each conversion, so repeated conversions of one framework
            // element give distinct wrappers that share that element.
            if (clearBehaviorElement != null)
                return new ClearBehaviorElement(clearBehaviorElement);

            // A null framework element stays null instead of becoming a wrapper around null.
            return null;
        }

        /// <summary>
        /// Returns System.ServiceModel.Configuration.ClearBehaviorElement from a ClearBehaviorElement
        /// NULL is a valid value.
        /// </summary>
        /// <param name="clearBehaviorElement">System.ServiceModel.Configuration.ClearBehaviorElement</param>
        /// <returns>System.ServiceModel.Configuration.ClearBehaviorElement or NULL</returns>
        public static implicit operator System.ServiceModel.Configuration.ClearBehaviorElement(ClearBehaviorElement clearBehaviorElement)
        {
            // Returns the stored field itself, so changes made through it are visible through this
            // wrapper.
            if (clearBehaviorElement != null)
                return clearBehaviorElement._ClearBehaviorElement;

            return null;
        }

        /// <summary>
        /// Lets a ClrObject handle be assigned straight to this type.
        /// </summary>
        public static implicit operator ClearBehaviorElement(ClrObject rObject)
        {
            // The null cast keeps the comparison on ClrObject. An unwrapped object of any other
            // type fails the cast with InvalidCastException.
            if (rObject != (ClrObject)null)
                return new ClearBehaviorElement((System.ServiceModel.Configuration.ClearBehaviorElement)rObject.UnwrapObject());

            return null;
        }

        public static implicit operator ClrObject(ClearBehaviorElement clearBehaviorElement)
        {
            // Produces the same handle as this class's AsClrObject method.
            if (clearBehaviorElement != null)
                return clearBehaviorElement._ClearBehaviorElement.AsClrObject();

            return null;
        }
        #endregion

        #endregion

        #region ServiceModelExtensionElement Members


        #region Public Properties

        /// <summary>
        /// System.ServiceModel.Configuration.ClearBehaviorElement.BehaviorType
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Type BehaviorType
        {
            get
            {
                // Read-only, taken straight from the framework element.
                return _ClearBehaviorElement.BehaviorType;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClearBehaviorElement.ConfigurationElementName
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public String ConfigurationElementName
        {
            get
            {
                // Read-only, taken from the framework element with no conversion.
                return _ClearBehaviorElement.ConfigurationElementName;
            }
        }

        #endregion

        #region IConfigurationElement Members


        #region Public Properties

        /// <summary>
        /// System.ServiceModel.Configuration.ClearBehaviorElement.LockAttributes
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                // The cast converts the framework lock collection into the library's
                // ConfigurationLockCollection type.
                return (ConfigurationLockCollection)_ClearBehaviorElement.LockAttributes;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClearBehaviorElement.LockAllAttributesExcept
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                // Uses the same conversion as LockAttributes, applied to the attribute
                // except-list.
                return (ConfigurationLockCollection)_ClearBehaviorElement.LockAllAttributesExcept;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClearBehaviorElement.LockElements
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                // Uses the same conversion, applied to the locked child elements.
                return (ConfigurationLockCollection)_ClearBehaviorElement.LockElements;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClearBehaviorElement.LockAllElementsExcept
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                // Uses the same conversion, applied to the element except-list.
                return (ConfigurationLockCollection)_ClearBehaviorElement.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClearBehaviorElement.LockItem
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool LockItem
        {
            get
            {
                return _ClearBehaviorElement.LockItem;
            }
            set
            {
                // Passed straight to the framework element; the wrapper does no checking.
                _ClearBehaviorElement.LockItem = value;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClearBehaviorElement.ElementInformation
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ElementInformation ElementInformation
        {
            get
            {
                // Cast from the framework's metadata object into the library type.
                return (ElementInformation)_ClearBehaviorElement.ElementInformation;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClearBehaviorElement.CurrentConfiguration
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                // The name is fully qualified because the bare name Configuration would be found
                // first as a member of the enclosing VallaRel.ServiceModel namespace.
                return (VallaRel.Configuration.Configuration)_ClearBehaviorElement.CurrentConfiguration;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// System.ServiceModel.Configuration.ClearBehaviorElement.CopyFrom(ServiceModelExtensionElement)
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void CopyFrom(ServiceModelExtensionElement from)
        {
            // The argument is converted to the framework ServiceModelExtensionElement as it is
            // passed, so the framework's own CopyFrom does all the copying into the wrapped
            // element.
            _ClearBehaviorElement.CopyFrom(from);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// System.ServiceModel.Configuration.ClearBehaviorElement.IsReadOnly()
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public bool IsReadOnly()
        {
            // Declared as a method to match the framework member; the answer comes from the
            // framework element.
            return _ClearBehaviorElement.IsReadOnly();
        }

        #endregion

        #endregion

        #region Object Members

        /// <summary>
        /// System.ServiceModel.Configuration.ClearBehaviorElement.Equals(System.Object)
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object compareTo)
        {
            // Returns the framework element's Equals result for the unwrapped argument, so the
            // wrapped object decides equality.
            return _ClearBehaviorElement.Equals(compareTo.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject compareTo)
        {
            // Lets a ClrObject argument bind directly and compares the same way as the object
            // overload.
            return _ClearBehaviorElement.Equals(compareTo.UnwrapObject());
        }
        /// <summary>
        /// System.ServiceModel.Configuration.ClearBehaviorElement.GetHashCode()
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            // Hashes the same wrapped element that Equals compares, so the two stay consistent.
            return _ClearBehaviorElement.GetHashCode();
        }

        #endregion

        #endregion

        #region Object Members

        /// <summary>
        /// System.ServiceModel.Configuration.ClearBehaviorElement.ToString()
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString()
        {
            return _ClearBehaviorElement.ToString();
        }

        #endregion

        #region Public Methods

        [System.Runtime.InteropServices.DispId(15)]
        public BehaviorExtensionElement AsBehaviorExtensionElement()
        {
            // Wraps the same framework field in the BehaviorExtensionElement view, which the
            // matching constructor can turn back into this class.
            return _ClearBehaviorElement.Wrap<BehaviorExtensionElement>();
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClearBehaviorElement.GetType()
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetType()
        {
            // Hides object.GetType. A call through this class's type gives the framework element's
            // type, while a call through object gives the wrapper's type.
            return _ClearBehaviorElement.GetType();
        }
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetWrappedType()
        {
            // Returns object.GetType for this instance, which is the wrapper class's own type.
            return base.GetType();
        }
        #endregion

        #region IClrObject Members

        /// <summary>
        /// Returns the pointer system.ServiceModel.Configuration.ClearBehaviorElement.
        /// </summary>
        /// <returns>system.ServiceModel.Configuration.ClearBehaviorElement</returns>
        [System.Runtime.InteropServices.DispId(18)]
        public object Unwrap()
        {
            // Returns the stored reference itself.
            return _ClearBehaviorElement;
        }
        /// <summary>
        /// Returns the system.ServiceModel.Configuration.ClearBehaviorElement raw pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public IntPtr AsPointer()
        {
            return _ClearBehaviorElement.AsPointer();
        }
        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject()
        {
            // Matches the implicit conversion to ClrObject for a non-null wrapper.
            return _ClearBehaviorElement.AsClrObject();
        }
        #endregion
    }
}
