/*
 * Wraps three WCF web configuration elements, the web HTTP behavior element, the web HTTP standard
 * endpoint collection element and a single web HTTP endpoint element, so that callers outside
 * plain C# can reach them through IClrObject and numbered dispatch members. Each wrapper holds one
 * framework object in a private field, and every property and method forwards to it, converting
 * argument and result types between this library's VallaRel types and the System.ServiceModel
 * types. Implicit operators convert in both directions and map null to null. Unwrap, AsPointer and
 * AsClrObject expose the held object, and an As... method re-wraps it as its base-class wrapper.
 */
using System;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Adapter around System.ServiceModel.Configuration.WebHttpElement; it keeps no state of its
    /// own beyond the wrapped reference, so two wrappers built over the same framework object see
    /// each other's changes.
    /// </summary>
    public class WebHttpElement : IClrObject
    {
        /// <summary>
        /// The single wrapped framework element that every member reads and writes; it is assigned
        /// only in the constructors.
        /// </summary>
        private System.ServiceModel.Configuration.WebHttpElement _WebHttpElement;

        /// <summary>
        /// Stores the reference as given without checking it, so passing null yields a wrapper
        /// whose first property or method call throws NullReferenceException.
        /// </summary>
        public WebHttpElement(System.ServiceModel.Configuration.WebHttpElement webHttpElement)
        {
            _WebHttpElement = webHttpElement;
        }

        /// <summary>
        /// Creates a new, standalone framework element, so a wrapper built this way starts with the
        /// framework's default settings rather than values read from a configuration file.
        /// </summary>
        public WebHttpElement()
        {
            _WebHttpElement = new System.ServiceModel.Configuration.WebHttpElement();
        }

        /// <summary>
        /// Turns a base-class wrapper back into this specific wrapper by passing it through
        /// Common.ClrUtils.UnWrap and chaining to the constructor that stores the result;
        /// AsBehaviorExtensionElement goes the other way.
        /// </summary>
        public WebHttpElement(BehaviorExtensionElement behaviorextensionelement) : this(Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.WebHttpElement>(behaviorextensionelement))
        {
        }
    
        /// <summary>
        /// Lets a framework element be used wherever this wrapper is expected; a null element gives
        /// a null wrapper instead of a wrapper around null, so the constructor's unchecked case is
        /// avoided here.
        /// </summary>
        public static implicit operator WebHttpElement(System.ServiceModel.Configuration.WebHttpElement webHttpElement)
        {
            if (webHttpElement != null)
            {
                return new WebHttpElement(webHttpElement);
            }
            else
            {
                return null;
            }
        }
    
        /// <summary>
        /// Returns the held reference itself, not a copy, so edits made through the framework
        /// object afterwards also show through this wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.WebHttpElement(WebHttpElement webHttpElement)
        {
            if (webHttpElement != null)
            {
                return webHttpElement._WebHttpElement;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The unwrapped object is cast to the framework type, so an object of any other type
        /// throws InvalidCastException here rather than producing a wrapper.
        /// </summary>
        public static implicit operator WebHttpElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new WebHttpElement((System.ServiceModel.Configuration.WebHttpElement)Common.ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same result as AsClrObject, except that a null wrapper gives null instead of throwing on
        /// the field access.
        /// </summary>
        public static implicit operator ClrObject(WebHttpElement webHttpElement)
        {
            if (webHttpElement != null)
            {
                return Common.ClrUtils.AsClrObject(webHttpElement._WebHttpElement);
            }
            else
            {
                return null;
            }
        }
    
        /// <summary>
        /// DispId values number this class's members from 0 to 25 for late-bound dispatch;
        /// renumbering or reusing a value changes which member an existing caller that binds by ID
        /// will reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool HelpEnabled
        {
            get
            {
                return _WebHttpElement.HelpEnabled;
            }
            
            set
            {
                _WebHttpElement.HelpEnabled = value;
            }
        }
    
        [System.Runtime.InteropServices.DispId(1)]
        public System.ServiceModel.Web.WebMessageBodyStyle DefaultBodyStyle
        {
            get
            {
                return _WebHttpElement.DefaultBodyStyle;
            }
            
            set
            {
                _WebHttpElement.DefaultBodyStyle = value;
            }
        }
    
        [System.Runtime.InteropServices.DispId(2)]
        public System.ServiceModel.Web.WebMessageFormat DefaultOutgoingResponseFormat
        {
            get
            {
                return _WebHttpElement.DefaultOutgoingResponseFormat;
            }
            
            set
            {
                _WebHttpElement.DefaultOutgoingResponseFormat = value;
            }
        }
    
        [System.Runtime.InteropServices.DispId(3)]
        public bool AutomaticFormatSelectionEnabled
        {
            get
            {
                return _WebHttpElement.AutomaticFormatSelectionEnabled;
            }
            
            set
            {
                _WebHttpElement.AutomaticFormatSelectionEnabled = value;
            }
        }
    
        [System.Runtime.InteropServices.DispId(4)]
        public bool FaultExceptionEnabled
        {
            get
            {
                return _WebHttpElement.FaultExceptionEnabled;
            }
            
            set
            {
                _WebHttpElement.FaultExceptionEnabled = value;
            }
        }
    
        /// <summary>
        /// Read-only here because the framework property has no setter; it reports the behavior
        /// class this element creates.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Type BehaviorType
        {
            get
            {
                return ((Type)(_WebHttpElement.BehaviorType));
            }
        }
    
        [System.Runtime.InteropServices.DispId(6)]
        public string ConfigurationElementName
        {
            get
            {
                return _WebHttpElement.ConfigurationElementName;
            }
        }
    
        /// <summary>
        /// The four lock collections name attributes or child elements that lower configuration
        /// levels may not change; each cast hands back this library's type instead of the
        /// framework's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_WebHttpElement.LockAttributes));
            }
        }
    
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_WebHttpElement.LockAllAttributesExcept));
            }
        }
    
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_WebHttpElement.LockElements));
            }
        }
    
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_WebHttpElement.LockAllElementsExcept));
            }
        }
    
        /// <summary>
        /// Setting LockItem to true locks the whole element against changes at lower configuration
        /// levels, which goes beyond the per-name lock collections above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public bool LockItem
        {
            get
            {
                return _WebHttpElement.LockItem;
            }
            
            set
            {
                _WebHttpElement.LockItem = value;
            }
        }
    
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return ((VallaRel.Configuration.ElementInformation)(_WebHttpElement.ElementInformation));
            }
        }
    
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return ((VallaRel.Configuration.Configuration)(_WebHttpElement.CurrentConfiguration));
            }
        }
    
        /// <summary>
        /// The argument is converted to the framework ServiceModelExtensionElement before the call,
        /// so the framework element copies settings from the wrapped object and not from the
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void CopyFrom(VallaRel.ServiceModel.Configuration.ServiceModelExtensionElement from)
        {
            _WebHttpElement.CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)from);
        }
    
        [System.Runtime.InteropServices.DispId(15)]
        public bool IsReadOnly()
        {
            return _WebHttpElement.IsReadOnly();
        }
    
        /// <summary>
        /// The argument goes through Common.ClrUtils.UnwrapObject first, so the framework object's
        /// own Equals decides the result against whatever that call yields for a wrapper, a
        /// ClrObject or a plain object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public override bool Equals(object compareTo)
        {
            return _WebHttpElement.Equals(Common.ClrUtils.UnwrapObject(compareTo));
        }
    
        /// <summary>
        /// Overload chosen at compile time when the argument's static type is ClrObject; it unwraps
        /// and compares exactly as the object overload does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public bool Equals(ClrObject compareTo)
        {
            return _WebHttpElement.Equals(Common.ClrUtils.UnwrapObject(compareTo));
        }
    
        /// <summary>
        /// Forwards to the wrapped element, matching Equals, which also defers to it, so wrappers
        /// that compare equal through the framework element report the same hash code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public override int GetHashCode()
        {
            return _WebHttpElement.GetHashCode();
        }
    
        [System.Runtime.InteropServices.DispId(19)]
        public override string ToString()
        {
            return _WebHttpElement.ToString();
        }
    
        /// <summary>
        /// Returns a view of the same framework element as its base-class wrapper; the constructor
        /// taking a BehaviorExtensionElement turns such a view back into this type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public BehaviorExtensionElement AsBehaviorExtensionElement()
        {
            return Common.ClrUtils.Wrap<BehaviorExtensionElement>(_WebHttpElement);
        }

        /// <summary>
        /// Hides object.GetType with new rather than overriding it, so this returns the framework
        /// element's type only when called through a WebHttpElement reference; through an object
        /// reference the wrapper's own type comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public new Type GetType()
        {
            return ((Type)(_WebHttpElement.GetType()));
        }

        /// <summary>
        /// Uses base.GetType, which is object.GetType, so the result is this wrapper class's type,
        /// the opposite of the hiding GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public Type GetWrappedType()
        {
            return ((Type)(base.GetType()));
        }

        /// <summary>
        /// Gives back the held framework reference directly, the same object the implicit
        /// conversion to the framework type returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public object Unwrap()
        {
            return _WebHttpElement;
        }

        /// <summary>
        /// Both this and AsClrObject hand the held framework object, not the wrapper, to
        /// Common.ClrUtils.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_WebHttpElement);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_WebHttpElement);
        }
    }
}

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Adapter around System.ServiceModel.Configuration.WebHttpEndpointCollectionElement, the
    /// collection element that holds the named web HTTP endpoint entries; like the other wrappers
    /// it stores only the framework reference.
    /// </summary>
    public class WebHttpEndpointCollectionElement : IClrObject
    {
        /// <summary>
        /// The wrapped collection element; all members below forward to it, and it is set only by
        /// the constructors.
        /// </summary>
        private System.ServiceModel.Configuration.WebHttpEndpointCollectionElement _WebHttpEndpointCollectionElement;

        /// <summary>
        /// No null check: a null argument is stored, and the first member call on the wrapper then
        /// throws NullReferenceException.
        /// </summary>
        public WebHttpEndpointCollectionElement(System.ServiceModel.Configuration.WebHttpEndpointCollectionElement webHttpEndpointCollectionElement)
        {
            _WebHttpEndpointCollectionElement = webHttpEndpointCollectionElement;
        }

        /// <summary>
        /// Builds an empty framework collection element that belongs to no loaded configuration.
        /// </summary>
        public WebHttpEndpointCollectionElement()
        {
            _WebHttpEndpointCollectionElement = new System.ServiceModel.Configuration.WebHttpEndpointCollectionElement();
        }

        /// <summary>
        /// Accepts the generic standard endpoint collection wrapper and recovers the specific
        /// framework element through Common.ClrUtils.UnWrap, the reverse of
        /// AsGenericStandardEndpointCollectionElement.
        /// </summary>
        public WebHttpEndpointCollectionElement(GenericStandardEndpointCollectionElement standardendpointcollectionelement) : this(Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.WebHttpEndpointCollectionElement>(standardendpointcollectionelement))
        {
        }
    
        /// <summary>
        /// Null maps to null, so converting a missing framework element never produces a wrapper
        /// that would fail on first use.
        /// </summary>
        public static implicit operator WebHttpEndpointCollectionElement(System.ServiceModel.Configuration.WebHttpEndpointCollectionElement webHttpEndpointCollectionElement)
        {
            if (webHttpEndpointCollectionElement != null)
            {
                return new WebHttpEndpointCollectionElement(webHttpEndpointCollectionElement);
            }
            else
            {
                return null;
            }
        }
    
        public static implicit operator System.ServiceModel.Configuration.WebHttpEndpointCollectionElement(WebHttpEndpointCollectionElement webHttpEndpointCollectionElement)
        {
            if (webHttpEndpointCollectionElement != null)
            {
                return webHttpEndpointCollectionElement._WebHttpEndpointCollectionElement;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the ClrObject does not hold a
        /// WebHttpEndpointCollectionElement, so callers learn of a wrong type at conversion time
        /// rather than on a later member call.
        /// </summary>
        public static implicit operator WebHttpEndpointCollectionElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new WebHttpEndpointCollectionElement((System.ServiceModel.Configuration.WebHttpEndpointCollectionElement)Common.ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(WebHttpEndpointCollectionElement webHttpEndpointCollectionElement)
        {
            if (webHttpEndpointCollectionElement != null)
            {
                return Common.ClrUtils.AsClrObject(webHttpEndpointCollectionElement._WebHttpEndpointCollectionElement);
            }
            else
            {
                return null;
            }
        }
    
        /// <summary>
        /// The framework collection has a generic element type, so it goes through
        /// Common.ClrUtils.Wrap into the non-generic collection wrapper instead of through a cast
        /// as the lock collections do.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.ServiceModel.Configuration.GenericStandardEndpointElementCollection Endpoints
        {
            get
            {
                return Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.GenericStandardEndpointElementCollection>(_WebHttpEndpointCollectionElement.Endpoints);
            }
        }
    
        /// <summary>
        /// Read-only; comes straight from the framework collection element and reports the endpoint
        /// type its entries configure.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Type EndpointType
        {
            get
            {
                return ((Type)(_WebHttpEndpointCollectionElement.EndpointType));
            }
        }
    
        /// <summary>
        /// Also routed through Common.ClrUtils.Wrap, yielding a non-generic read-only collection
        /// wrapper over the framework's endpoint list.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ConfiguredEndpoints
        {
            get
            {
                return Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_WebHttpEndpointCollectionElement.ConfiguredEndpoints);
            }
        }
    
        /// <summary>
        /// Read-only name under which this kind of standard endpoint is registered, forwarded
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public string EndpointName
        {
            get
            {
                return _WebHttpEndpointCollectionElement.EndpointName;
            }
        }
    
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_WebHttpEndpointCollectionElement.LockAttributes));
            }
        }
    
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_WebHttpEndpointCollectionElement.LockAllAttributesExcept));
            }
        }
    
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_WebHttpEndpointCollectionElement.LockElements));
            }
        }
    
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_WebHttpEndpointCollectionElement.LockAllElementsExcept));
            }
        }
    
        /// <summary>
        /// Locks or unlocks the whole collection element; the lock collections above restrict only
        /// the names they contain.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool LockItem
        {
            get
            {
                return _WebHttpEndpointCollectionElement.LockItem;
            }
            
            set
            {
                _WebHttpEndpointCollectionElement.LockItem = value;
            }
        }
    
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return ((VallaRel.Configuration.ElementInformation)(_WebHttpEndpointCollectionElement.ElementInformation));
            }
        }
    
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return ((VallaRel.Configuration.Configuration)(_WebHttpEndpointCollectionElement.CurrentConfiguration));
            }
        }
    
        /// <summary>
        /// Forwards the name unchanged, so matching follows the framework collection's own rules
        /// for endpoint names.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public bool ContainsKey(string name)
        {
            return _WebHttpEndpointCollectionElement.ContainsKey(name);
        }
    
        [System.Runtime.InteropServices.DispId(12)]
        public bool IsReadOnly()
        {
            return _WebHttpEndpointCollectionElement.IsReadOnly();
        }
    
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object compareTo)
        {
            // Unwraps the argument with Common.ClrUtils.UnwrapObject before comparing, so a
            // wrapper is compared by the framework object that call returns rather than by wrapper
            // identity.
            return _WebHttpEndpointCollectionElement.Equals(Common.ClrUtils.UnwrapObject(compareTo));
        }
    
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject compareTo)
        {
            return _WebHttpEndpointCollectionElement.Equals(Common.ClrUtils.UnwrapObject(compareTo));
        }
    
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return _WebHttpEndpointCollectionElement.GetHashCode();
        }
    
        [System.Runtime.InteropServices.DispId(16)]
        public override string ToString()
        {
            return _WebHttpEndpointCollectionElement.ToString();
        }
    
        /// <summary>
        /// Re-wraps the same framework object as the generic base-class wrapper; passing that to
        /// the matching constructor gives back this wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.ServiceModel.Configuration.GenericStandardEndpointCollectionElement AsGenericStandardEndpointCollectionElement()
        {
            return Common.ClrUtils.Wrap<GenericStandardEndpointCollectionElement>(_WebHttpEndpointCollectionElement);
        }

        /// <summary>
        /// Declared with new, so only calls through this class's static type reach it and get the
        /// framework collection's type; calls through object or an interface get the wrapper's
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public new Type GetType()
        {
            return ((Type)(_WebHttpEndpointCollectionElement.GetType()));
        }

        /// <summary>
        /// Returns the type of this wrapper class, since base.GetType resolves to object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType()
        {
            return ((Type)(base.GetType()));
        }

        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap()
        {
            return _WebHttpEndpointCollectionElement;
        }

        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_WebHttpEndpointCollectionElement);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_WebHttpEndpointCollectionElement);
        }
    }
}

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Adapter around System.ServiceModel.Configuration.WebHttpEndpointElement, one named web HTTP
    /// standard endpoint entry, carrying the binding-like settings together with the web behavior
    /// switches.
    /// </summary>
    public class WebHttpEndpointElement : IClrObject
    {
        /// <summary>
        /// The wrapped endpoint element; every property, method and conversion below reads it, and
        /// only the constructors assign it.
        /// </summary>
        private System.ServiceModel.Configuration.WebHttpEndpointElement _WebHttpEndpointElement;

        /// <summary>
        /// Stores the reference unchecked; a null argument leaves a wrapper that throws
        /// NullReferenceException on its first member call.
        /// </summary>
        public WebHttpEndpointElement(System.ServiceModel.Configuration.WebHttpEndpointElement webHttpEndpointElement)
        {
            _WebHttpEndpointElement = webHttpEndpointElement;
        }

        /// <summary>
        /// Starts from a new framework element with framework defaults, detached from any loaded
        /// configuration.
        /// </summary>
        public WebHttpEndpointElement()
        {
            _WebHttpEndpointElement = new System.ServiceModel.Configuration.WebHttpEndpointElement();
        }

        /// <summary>
        /// Recovers the specific framework element from a StandardEndpointElement wrapper via
        /// Common.ClrUtils.UnWrap; AsStandardEndpointElement produces such a wrapper from this one.
        /// </summary>
        public WebHttpEndpointElement(StandardEndpointElement standardendpointelement) : this(Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.WebHttpEndpointElement>(standardendpointelement))
        {
        }
    
        public static implicit operator WebHttpEndpointElement(System.ServiceModel.Configuration.WebHttpEndpointElement webHttpEndpointElement)
        {
            if (webHttpEndpointElement != null)
            {
                return new WebHttpEndpointElement(webHttpEndpointElement);
            }
            else
            {
                return null;
            }
        }
    
        /// <summary>
        /// Hands out the stored reference itself, so the framework object and this wrapper stay in
        /// step after conversion.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.WebHttpEndpointElement(WebHttpEndpointElement webHttpEndpointElement)
        {
            if (webHttpEndpointElement != null)
            {
                return webHttpEndpointElement._WebHttpEndpointElement;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Cast failure raises InvalidCastException when the ClrObject holds some other kind of
        /// element.
        /// </summary>
        public static implicit operator WebHttpEndpointElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new WebHttpEndpointElement((System.ServiceModel.Configuration.WebHttpEndpointElement)Common.ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(WebHttpEndpointElement webHttpEndpointElement)
        {
            if (webHttpEndpointElement != null)
            {
                return Common.ClrUtils.AsClrObject(webHttpEndpointElement._WebHttpEndpointElement);
            }
            else
            {
                return null;
            }
        }
    
        /// <summary>
        /// DispId numbering in this class runs from 0 to 36 independently of the other two
        /// wrappers; keep existing values stable, since late-bound callers may bind by number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
        {
            get
            {
                return _WebHttpEndpointElement.HostNameComparisonMode;
            }
            
            set
            {
                _WebHttpEndpointElement.HostNameComparisonMode = value;
            }
        }
    
        /// <summary>
        /// The pool size and MaxReceivedMessageSize are long while MaxBufferSize is int, matching
        /// the framework properties; values pass through unchanged, so any range check is the
        /// framework property's own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public long MaxBufferPoolSize
        {
            get
            {
                return _WebHttpEndpointElement.MaxBufferPoolSize;
            }
            
            set
            {
                _WebHttpEndpointElement.MaxBufferPoolSize = value;
            }
        }
    
        [System.Runtime.InteropServices.DispId(2)]
        public int MaxBufferSize
        {
            get
            {
                return _WebHttpEndpointElement.MaxBufferSize;
            }
            
            set
            {
                _WebHttpEndpointElement.MaxBufferSize = value;
            }
        }
    
        [System.Runtime.InteropServices.DispId(3)]
        public long MaxReceivedMessageSize
        {
            get
            {
                return _WebHttpEndpointElement.MaxReceivedMessageSize;
            }
            
            set
            {
                _WebHttpEndpointElement.MaxReceivedMessageSize = value;
            }
        }

        /// <summary>
        /// Get-only: the framework exposes reader quotas as a child element, so they are changed
        /// through the returned object rather than by assignment here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public XmlDictionaryReaderQuotasElement ReaderQuotas
        {
            get
            {
                return (XmlDictionaryReaderQuotasElement)(_WebHttpEndpointElement.ReaderQuotas);
            }
        }
    
        /// <summary>
        /// Get-only for the same reason as ReaderQuotas; the framework security child element is
        /// returned as this library's WebHttpSecurityElement type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public WebHttpSecurityElement Security
        {
            get
            {
                return (WebHttpSecurityElement)(_WebHttpEndpointElement.Security);
            }
        }
    
        [System.Runtime.InteropServices.DispId(6)]
        public System.ServiceModel.TransferMode TransferMode
        {
            get
            {
                return _WebHttpEndpointElement.TransferMode;
            }
            
            set
            {
                _WebHttpEndpointElement.TransferMode = value;
            }
        }
    
        /// <summary>
        /// Both directions convert between this library's Encoding type and System.Text.Encoding,
        /// so the framework element only ever stores the framework encoding type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Text.Encoding WriteEncoding
        {
            get
            {
                return ((VallaRel.Text.Encoding)(_WebHttpEndpointElement.WriteEncoding));
            }
            
            set
            {
                _WebHttpEndpointElement.WriteEncoding = (System.Text.Encoding)value;
            }
        }
    
        /// <summary>
        /// Kept as a plain string and forwarded unchanged in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public string ContentTypeMapper
        {
            get
            {
                return _WebHttpEndpointElement.ContentTypeMapper;
            }
            
            set
            {
                _WebHttpEndpointElement.ContentTypeMapper = value;
            }
        }
    
        /// <summary>
        /// Belongs to this endpoint element only; the HelpEnabled on the separate WebHttpElement
        /// wrapper changes a different framework object, so setting one leaves the other as it was.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public bool HelpEnabled
        {
            get
            {
                return _WebHttpEndpointElement.HelpEnabled;
            }
            
            set
            {
                _WebHttpEndpointElement.HelpEnabled = value;
            }
        }
    
        [System.Runtime.InteropServices.DispId(10)]
        public bool FaultExceptionEnabled
        {
            get
            {
                return _WebHttpEndpointElement.FaultExceptionEnabled;
            }
            
            set
            {
                _WebHttpEndpointElement.FaultExceptionEnabled = value;
            }
        }
    
        [System.Runtime.InteropServices.DispId(11)]
        public System.ServiceModel.Web.WebMessageFormat DefaultOutgoingResponseFormat
        {
            get
            {
                return _WebHttpEndpointElement.DefaultOutgoingResponseFormat;
            }
            
            set
            {
                _WebHttpEndpointElement.DefaultOutgoingResponseFormat = value;
            }
        }
    
        [System.Runtime.InteropServices.DispId(12)]
        public bool AutomaticFormatSelectionEnabled
        {
            get
            {
                return _WebHttpEndpointElement.AutomaticFormatSelectionEnabled;
            }
            
            set
            {
                _WebHttpEndpointElement.AutomaticFormatSelectionEnabled = value;
            }
        }
    
        /// <summary>
        /// Forwarded as is; the value lives on the wrapped framework element, and this wrapper adds
        /// no checks of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public bool CrossDomainScriptAccessEnabled
        {
            get
            {
                return _WebHttpEndpointElement.CrossDomainScriptAccessEnabled;
            }
            
            set
            {
                _WebHttpEndpointElement.CrossDomainScriptAccessEnabled = value;
            }
        }
    
        /// <summary>
        /// The endpoint entry's name, readable and writable, stored on the framework element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public string Name
        {
            get
            {
                return _WebHttpEndpointElement.Name;
            }
            
            set
            {
                _WebHttpEndpointElement.Name = value;
            }
        }
    
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_WebHttpEndpointElement.LockAttributes));
            }
        }
    
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_WebHttpEndpointElement.LockAllAttributesExcept));
            }
        }
    
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_WebHttpEndpointElement.LockElements));
            }
        }
    
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_WebHttpEndpointElement.LockAllElementsExcept));
            }
        }
    
        /// <summary>
        /// Whole-element lock, as opposed to the per-name attribute and element lock collections
        /// before it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public bool LockItem
        {
            get
            {
                return _WebHttpEndpointElement.LockItem;
            }
            
            set
            {
                _WebHttpEndpointElement.LockItem = value;
            }
        }
    
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return ((VallaRel.Configuration.ElementInformation)(_WebHttpEndpointElement.ElementInformation));
            }
        }
    
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return ((VallaRel.Configuration.Configuration)(_WebHttpEndpointElement.CurrentConfiguration));
            }
        }
    
        /// <summary>
        /// Overloads are chosen by the static argument type; each one casts its wrapper argument to
        /// the framework element type before forwarding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public void InitializeAndValidate(ChannelEndpointElement channelEndpointElement)
        {
            _WebHttpEndpointElement.InitializeAndValidate((System.ServiceModel.Configuration.ChannelEndpointElement)channelEndpointElement);
        }
    
        [System.Runtime.InteropServices.DispId(23)]
        public void InitializeAndValidate(ServiceEndpointElement serviceEndpointElement)
        {
            _WebHttpEndpointElement.InitializeAndValidate((System.ServiceModel.Configuration.ServiceEndpointElement)serviceEndpointElement);
        }
    
        /// <summary>
        /// Casts both the endpoint and the configuration element to their framework types, so the
        /// framework applies these settings to the framework ServiceEndpoint that the cast yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public void ApplyConfiguration(VallaRel.ServiceModel.Description.ServiceEndpoint endpoint, ChannelEndpointElement channelEndpointElement)
        {
            _WebHttpEndpointElement.ApplyConfiguration((System.ServiceModel.Description.ServiceEndpoint)endpoint, (System.ServiceModel.Configuration.ChannelEndpointElement)channelEndpointElement);
        }
    
        /// <summary>
        /// Same forwarding as the channel overload, for a service-side endpoint configuration
        /// element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public void ApplyConfiguration(VallaRel.ServiceModel.Description.ServiceEndpoint endpoint, ServiceEndpointElement serviceEndpointElement)
        {
            _WebHttpEndpointElement.ApplyConfiguration((System.ServiceModel.Description.ServiceEndpoint)endpoint, (System.ServiceModel.Configuration.ServiceEndpointElement)serviceEndpointElement);
        }
    
        [System.Runtime.InteropServices.DispId(26)]
        public bool IsReadOnly()
        {
            return _WebHttpEndpointElement.IsReadOnly();
        }
    
        /// <summary>
        /// The comparison is done by the framework element against the result of
        /// Common.ClrUtils.UnwrapObject, not by reference to this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public override bool Equals(object compareTo)
        {
            return _WebHttpEndpointElement.Equals(Common.ClrUtils.UnwrapObject(compareTo));
        }
    
        [System.Runtime.InteropServices.DispId(28)]
        public bool Equals(ClrObject compareTo)
        {
            return _WebHttpEndpointElement.Equals(Common.ClrUtils.UnwrapObject(compareTo));
        }
    
        [System.Runtime.InteropServices.DispId(29)]
        public override int GetHashCode()
        {
            // Taken from the framework element so that it agrees with Equals, which also defers to
            // that element.
            return _WebHttpEndpointElement.GetHashCode();
        }
    
        [System.Runtime.InteropServices.DispId(30)]
        public override string ToString()
        {
            return _WebHttpEndpointElement.ToString();
        }
    
        /// <summary>
        /// Presents the same framework element through the StandardEndpointElement wrapper; pass
        /// that wrapper to the matching constructor to get this type back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public StandardEndpointElement AsStandardEndpointElement()
        {
            return Common.ClrUtils.Wrap<StandardEndpointElement>(_WebHttpEndpointElement);
        }

        /// <summary>
        /// Hides object.GetType; only calls made through a WebHttpEndpointElement reference return
        /// the framework element's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public new Type GetType()
        {
            return ((Type)(_WebHttpEndpointElement.GetType()));
        }

        /// <summary>
        /// base.GetType is object.GetType, so this reports the wrapper class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public Type GetWrappedType()
        {
            return ((Type)(base.GetType()));
        }

        /// <summary>
        /// Returns the stored framework element itself, without any conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public object Unwrap()
        {
            return _WebHttpEndpointElement;
        }
    
        /// <summary>
        /// Passes the framework element, not the wrapper, to Common.ClrUtils.AsPointer; AsClrObject
        /// below does the same with Common.ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_WebHttpEndpointElement);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_WebHttpEndpointElement);
        }
    }
}
