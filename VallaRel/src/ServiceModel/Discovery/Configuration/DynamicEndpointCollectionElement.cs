/*
 * Wraps a framework System.ServiceModel.Discovery DynamicEndpointCollectionElement so that callers
 * using VallaRel types, including late-bound clients that dispatch through DispId numbers, can
 * read and drive it. The single private field holds the framework instance. Properties and most
 * methods forward to it, converting framework results into VallaRel types on the way out and
 * unwrapping ClrObject arguments on the way in. Implicit operators convert between the wrapper,
 * the framework type and ClrObject, and each returns null for null input. A new wrapper is made
 * per conversion, so identity lives in the wrapped object, not in the wrapper.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Discovery;
using System.ServiceModel.Discovery.Configuration;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.ComponentModel.DataAnnotations;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.ServiceModel.Configuration;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Discovery;
using VallaRel.ServiceModel.Discovery.Version11;

namespace VallaRel.ServiceModel.Discovery.Configuration
{
    public class DynamicEndpointCollectionElement : IClrObject
    {
        #region Private Fields

        /// <summary>
        /// The framework object every member reads and writes. It is shared, not copied, with
        /// whoever supplied it, so changes made through the wrapper show on that object and the
        /// reverse.
        /// </summary>
        private System.ServiceModel.Discovery.Configuration.DynamicEndpointCollectionElement _DynamicEndpointCollectionElement;
        #endregion

        #region Public Constructors

        /// <summary>
        /// Stores the given instance without a null check. A null argument leaves the wrapper
        /// empty, and members that dereference the field then throw NullReferenceException; the
        /// implicit operators below avoid this by returning null instead.
        /// </summary>
        public DynamicEndpointCollectionElement(System.ServiceModel.Discovery.Configuration.DynamicEndpointCollectionElement dynamicEndpointCollectionElement)
        {
            _DynamicEndpointCollectionElement = dynamicEndpointCollectionElement;
        }

        public DynamicEndpointCollectionElement()
        {
            // Creates a fresh framework element of its own, not read from any configuration file.
            _DynamicEndpointCollectionElement = new System.ServiceModel.Discovery.Configuration.DynamicEndpointCollectionElement();
        }

        /// <summary>
        /// Lets a base-typed wrapper be narrowed back: ClrUtils.UnWrap extracts its framework
        /// object as the dynamic collection type, and the storing constructor above keeps it. This
        /// is the reverse of AsGenericStandardEndpointCollectionElement.
        /// </summary>
        public DynamicEndpointCollectionElement(GenericStandardEndpointCollectionElement standardendpointcollectionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Discovery.Configuration.DynamicEndpointCollectionElement>(standardendpointcollectionelement)) { }
        #endregion Public Constructors

        #region Public CastOperators
        public static implicit operator DynamicEndpointCollectionElement(System.ServiceModel.Discovery.Configuration.DynamicEndpointCollectionElement dynamicEndpointCollectionElement)
        {
            // Each conversion allocates a new wrapper, so two conversions of one framework object
            // give different wrappers; compare them with Equals, which looks at the wrapped
            // objects.
            return dynamicEndpointCollectionElement == null ? null : new DynamicEndpointCollectionElement(dynamicEndpointCollectionElement);
        }

        public static implicit operator System.ServiceModel.Discovery.Configuration.DynamicEndpointCollectionElement(DynamicEndpointCollectionElement dynamicEndpointCollectionElement)
        {
            // Returns the stored instance itself, so a framework-to-wrapper-to-framework round
            // trip yields the same reference.
            return dynamicEndpointCollectionElement == null ? null : dynamicEndpointCollectionElement._DynamicEndpointCollectionElement;
        }

        public static implicit operator DynamicEndpointCollectionElement(ClrObject rObject)
        {
            // Casting null to ClrObject makes both operands ClrObject, so the comparison uses
            // ClrObject's own equality.
            if (rObject == (ClrObject)null)
                return null;
            // If the ClrObject holds some other type, this cast fails instead of producing null.
            return new DynamicEndpointCollectionElement((System.ServiceModel.Discovery.Configuration.DynamicEndpointCollectionElement)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DynamicEndpointCollectionElement dynamicEndpointCollectionElement)
        {
            // Converts the wrapped framework element, not this wrapper, so the ClrObject refers to
            // the same object that Unwrap returns.
            return dynamicEndpointCollectionElement == null ? null : ClrUtils.AsClrObject(dynamicEndpointCollectionElement._DynamicEndpointCollectionElement);
        }

       
        #endregion Public CastOperators

        #region Public Properties
        /// <summary>
        /// DispId values number the members 0 to 22 in declaration order for IDispatch callers.
        /// They must stay unique within the class, and renumbering changes which member an ID-bound
        /// client reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public GenericStandardEndpointElementCollection Endpoints
        {
            // The endpoints collection goes through ClrUtils.Wrap rather than a cast, and its
            // generic framework type is exposed here as GenericStandardEndpointElementCollection.
            get { return ClrUtils.Wrap<GenericStandardEndpointElementCollection>(_DynamicEndpointCollectionElement.Endpoints); }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public Type EndpointType
        {
            get { return (Type)_DynamicEndpointCollectionElement.EndpointType; }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public GenericReadOnlyCollection ConfiguredEndpoints
        {
            get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_DynamicEndpointCollectionElement.ConfiguredEndpoints); }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public string EndpointName
        {
            get { return _DynamicEndpointCollectionElement.EndpointName; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockAttributes
        {
            // The cast converts the framework lock collection to the ConfigurationLockCollection
            // type in scope here. The other lock, ElementInformation and CurrentConfiguration
            // getters follow the same pattern.
            get { return (ConfigurationLockCollection)_DynamicEndpointCollectionElement.LockAttributes; }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (ConfigurationLockCollection)_DynamicEndpointCollectionElement.LockAllAttributesExcept; }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public ConfigurationLockCollection LockElements
        {
            get { return (ConfigurationLockCollection)_DynamicEndpointCollectionElement.LockElements; }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (ConfigurationLockCollection)_DynamicEndpointCollectionElement.LockAllElementsExcept; }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool LockItem
        {
            get { return _DynamicEndpointCollectionElement.LockItem; }
            // Writes straight through to the framework element, so the lock applies to that shared
            // instance.
            set { _DynamicEndpointCollectionElement.LockItem = value; }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ElementInformation ElementInformation
        {
            get { return (ElementInformation)_DynamicEndpointCollectionElement.ElementInformation; }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return (VallaRel.Configuration.Configuration)_DynamicEndpointCollectionElement.CurrentConfiguration; }
        }
        #endregion Public Properties

        #region Public Methods
        [System.Runtime.InteropServices.DispId(11)]
        public bool ContainsKey(string name)
        {
            // Forwards the name unchanged to the framework lookup over this element's endpoints.
            return _DynamicEndpointCollectionElement.ContainsKey(name);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public bool IsReadOnly()
        {
           return _DynamicEndpointCollectionElement.IsReadOnly();
        }

        #region Generic methods

        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped first, so passing a wrapper compares its framework object
            // with the one held here.
            return _DynamicEndpointCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject compareTo)
        {
            return _DynamicEndpointCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            // Delegating the hash keeps it consistent with Equals, which also compares the wrapped
            // objects.
            return _DynamicEndpointCollectionElement.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(16)]
        public override string ToString()
        {
            return _DynamicEndpointCollectionElement.ToString();
        }
        #endregion Generic Methods

        #region Conversion Methods
        [System.Runtime.InteropServices.DispId(17)]
        public GenericStandardEndpointCollectionElement AsGenericStandardEndpointCollectionElement() {

            // Gives a base-typed view of the same framework object; the constructor taking
            // GenericStandardEndpointCollectionElement turns it back.
            return ClrUtils.Wrap<GenericStandardEndpointCollectionElement>(_DynamicEndpointCollectionElement);
        }

        #endregion Conversion Methods

        #region IClrObject Admin
        [System.Runtime.InteropServices.DispId(18)]
        public new Type GetType()
        {
            // Hides object.GetType, so callers get the framework element's type rather than this
            // wrapper's.
            return (Type)_DynamicEndpointCollectionElement.GetType();
        }
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType()
        {
            // base.GetType skips the hiding GetType above and reports this wrapper class's own
            // runtime type.
            return (Type)base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap()
        {
            // Returns the live field, not a copy, so changes to it affect this wrapper.
            return _DynamicEndpointCollectionElement;
        }
         [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer()
        {
            // Passes the framework object, not this wrapper, to ClrUtils.AsPointer.
            return ClrUtils.AsPointer(_DynamicEndpointCollectionElement);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the ClrObject implicit operator, except that the operator
            // also maps a null wrapper to null.
            return ClrUtils.AsClrObject(_DynamicEndpointCollectionElement);
        }
        #endregion IClrObject Admin

        #endregion Public Methods
    }
}
