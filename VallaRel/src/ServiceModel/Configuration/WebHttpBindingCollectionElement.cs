/*
 * Exposes a framework WebHttpBindingCollectionElement through a wrapper that holds one inner
 * instance and forwards its properties and most of its methods to that instance. Values move
 * between the two worlds through implicit conversions, to and from the framework type and to and
 * from ClrObject, and each conversion maps null to null. Framework objects that members return
 * come back as VallaRel types, either through ClrUtils.Wrap or through casts. Arguments that may
 * be wrappers pass through ClrUtils.UnwrapObject before they reach the framework. The DispId
 * numbers give each member a fixed dispatch identifier for late-bound COM callers.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Policy;
using System.ServiceModel;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.IO;
using VallaRel.Collections.ObjectModel;
using VallaRel.ServiceModel.Dispatcher;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Implements IClrObject, so callers can reach the inner framework element through Unwrap,
    /// AsPointer and AsClrObject as well as through the typed members.
    /// </summary>
    public class WebHttpBindingCollectionElement : IClrObject
    {
        /// <summary>
        /// The single wrapped framework element. Every forwarding member reads it, and no member
        /// reassigns it after construction.
        /// </summary>
        private System.ServiceModel.Configuration.WebHttpBindingCollectionElement _WebHttpBindingCollectionElement;

        /// <summary>
        /// Stores the argument as it is. A null argument is not rejected here, so it only surfaces
        /// later, as a NullReferenceException from the first member that forwards to it.
        /// </summary>
        public WebHttpBindingCollectionElement(
            System.ServiceModel.Configuration.WebHttpBindingCollectionElement webHttpBindingCollectionElement
            )
        {
            _WebHttpBindingCollectionElement = webHttpBindingCollectionElement;
        }

        /// <summary>
        /// Creates and wraps a new framework collection element.
        /// </summary>
        public WebHttpBindingCollectionElement()
        {
            _WebHttpBindingCollectionElement = new System.ServiceModel.Configuration.WebHttpBindingCollectionElement();
        }

        /// <summary>
        /// Chains to the main constructor with whatever ClrUtils.UnWrap returns, which narrows a
        /// GenericStandardBindingCollectionElement wrapper to this type.
        /// </summary>
        public WebHttpBindingCollectionElement(
            GenericStandardBindingCollectionElement standardbindingcollectionelement
            ) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.WebHttpBindingCollectionElement>(standardbindingcollectionelement))
        {

        }

        /// <summary>
        /// Null maps to null. Any other value gets a new wrapper, so converting the same framework
        /// object twice yields two distinct wrapper instances around one inner element.
        /// </summary>
        public static implicit operator WebHttpBindingCollectionElement(System.ServiceModel.Configuration.WebHttpBindingCollectionElement webHttpBindingCollectionElement)
        {
            if (webHttpBindingCollectionElement != null)
                return new WebHttpBindingCollectionElement(webHttpBindingCollectionElement);
            return null;
        }

        /// <summary>
        /// Returns the stored inner reference itself rather than a copy, so changes made through
        /// either side are seen by the other.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.WebHttpBindingCollectionElement(WebHttpBindingCollectionElement webHttpBindingCollectionElement)
        {
            if (webHttpBindingCollectionElement != null)
                return webHttpBindingCollectionElement._WebHttpBindingCollectionElement;
            return null;
        }

        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast directly to the framework type. A ClrObject
        /// holding some other type therefore throws InvalidCastException here instead of returning
        /// null.
        /// </summary>
        public static implicit operator WebHttpBindingCollectionElement(ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
                return new WebHttpBindingCollectionElement((System.ServiceModel.Configuration.WebHttpBindingCollectionElement) ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Null maps to null. Otherwise the inner element, not this wrapper, is what becomes the
        /// ClrObject, which matches AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(WebHttpBindingCollectionElement webHttpBindingCollectionElement)
        {
            if (webHttpBindingCollectionElement != null)
                return ClrUtils.AsClrObject(webHttpBindingCollectionElement._WebHttpBindingCollectionElement);
            return null;
        }

        /// <summary>
        /// Passes the framework's Bindings collection through ClrUtils.Wrap on every read instead
        /// of caching a wrapper in a field.
        /// </summary>
        [DispId(0)]
        public GenericStandardBindingElementCollection Bindings {
            get 
            {
                return ClrUtils.Wrap<GenericStandardBindingElementCollection>(_WebHttpBindingCollectionElement.Bindings);
            }
        }

        [DispId(1)]
        public Type BindingType {
            get 
            {
                return (Type) _WebHttpBindingCollectionElement.BindingType;
            }
        }

        /// <summary>
        /// Wrapped with ClrUtils.Wrap as GenericReadOnlyCollection, whereas Bindings is wrapped as
        /// GenericStandardBindingElementCollection.
        /// </summary>
        [DispId(2)]
        public GenericReadOnlyCollection ConfiguredBindings {
            get 
            {
                return ClrUtils.Wrap<GenericReadOnlyCollection>(_WebHttpBindingCollectionElement.ConfiguredBindings);
            }
        }

        [DispId(3)]
        public System.String BindingName {
            get 
            {
                return _WebHttpBindingCollectionElement.BindingName;
            }
        }

        /// <summary>
        /// The four lock collections are get-only here. Each cast needs a conversion from the
        /// framework lock collection to the ConfigurationLockCollection that this file's usings
        /// resolve.
        /// </summary>
        [DispId(4)]
        public ConfigurationLockCollection LockAttributes {
            get 
            {
                return (ConfigurationLockCollection) _WebHttpBindingCollectionElement.LockAttributes;
            }
        }

        [DispId(5)]
        public ConfigurationLockCollection LockAllAttributesExcept {
            get 
            {
                return (ConfigurationLockCollection) _WebHttpBindingCollectionElement.LockAllAttributesExcept;
            }
        }

        [DispId(6)]
        public ConfigurationLockCollection LockElements {
            get 
            {
                return (ConfigurationLockCollection) _WebHttpBindingCollectionElement.LockElements;
            }
        }

        [DispId(7)]
        public ConfigurationLockCollection LockAllElementsExcept {
            get 
            {
                return (ConfigurationLockCollection) _WebHttpBindingCollectionElement.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// Besides the constructors, this is the only way to write to the collection element
        /// through the wrapper. The value goes straight to the framework element's LockItem.
        /// </summary>
        [DispId(8)]
        public System.Boolean LockItem {
            get 
            {
                return _WebHttpBindingCollectionElement.LockItem;
            }
            set 
            {
                _WebHttpBindingCollectionElement.LockItem = value;
            }
        }

        [DispId(9)]
        public ElementInformation ElementInformation {
            get 
            {
                return (ElementInformation) _WebHttpBindingCollectionElement.ElementInformation;
            }
        }

        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get 
            {
                return (VallaRel.Configuration.Configuration) _WebHttpBindingCollectionElement.CurrentConfiguration;
            }
        }

        /// <summary>
        /// The name is handed to the framework element unchanged, with no null or empty check made
        /// here first.
        /// </summary>
        [DispId(11)]
        public System.Boolean ContainsKey(
            System.String name
            )
        {
            return _WebHttpBindingCollectionElement.ContainsKey(name);
        }

        /// <summary>
        /// Reports the framework element's own read-only state. The LockItem setter forwards
        /// without consulting it.
        /// </summary>
        [DispId(12)]
        public System.Boolean IsReadOnly()
        {
            return _WebHttpBindingCollectionElement.IsReadOnly();
        }

        /// <summary>
        /// compareTo goes through ClrUtils.UnwrapObject before it reaches the framework Equals. The
        /// answer is whatever that Equals gives for the unwrapped value, not a comparison of
        /// wrapper identities.
        /// </summary>
        [DispId(13)]
        public override System.Boolean Equals(
            System.Object compareTo
            )
        {
            return _WebHttpBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Same comparison as the object overload, for an argument typed as ClrObject.
        /// </summary>
        [DispId(14)]
        public System.Boolean Equals(
            ClrObject compareTo
            )
        {
            return _WebHttpBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Forwards to the inner element, which keeps hashing consistent with Equals, since both
        /// work on the inner element.
        /// </summary>
        [DispId(15)]
        public override System.Int32 GetHashCode()
        {
            return _WebHttpBindingCollectionElement.GetHashCode();
        }

        [DispId(16)]
        public override System.String ToString()
        {
            return _WebHttpBindingCollectionElement.ToString();
        }

        /// <summary>
        /// The reverse of the constructor that takes a GenericStandardBindingCollectionElement: the
        /// same inner element wrapped as that base type.
        /// </summary>
        [DispId(17)]
        public GenericStandardBindingCollectionElement AsGenericStandardBindingCollectionElement()
        {
            return ClrUtils.Wrap<GenericStandardBindingCollectionElement>(_WebHttpBindingCollectionElement);
        }

        /// <summary>
        /// Hides object.GetType and returns the runtime type of the wrapped framework element, not
        /// the type of this wrapper.
        /// </summary>
        [DispId(18)]
        public Type GetType()
        {
            return (Type) _WebHttpBindingCollectionElement.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType called on this wrapper, so the result is the wrapper's
        /// own runtime type, the opposite of what GetType returns.
        /// </summary>
        [DispId(19)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }
        
        /// <summary>
        /// Returns the stored framework element itself for callers that need the raw object.
        /// </summary>
        [DispId(20)]
        public object Unwrap()
        {
            return _WebHttpBindingCollectionElement;
        }
        
        /// <summary>
        /// Hands the inner element, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WebHttpBindingCollectionElement);
        }
        
        /// <summary>
        /// Gives the same result as the implicit ClrObject conversion, but it is called on an
        /// instance and so never sees null.
        /// </summary>
        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WebHttpBindingCollectionElement);
        }
    }
}
