/*
 * Exposes three framework WCF configuration elements from System.ServiceModel.Configuration: the
 * TCP security settings, the collection of named context bindings, and a single context binding.
 * Each class keeps exactly one framework element in a readonly field and forwards every property
 * and method to it, so the wrapper holds no state of its own. Implicit operators convert in both
 * directions between a wrapper, its framework type and ClrObject, and each maps null to null.
 * Getters that return nested elements cast them into wrapper types.
 * NetTcpContextBindingElement.Security goes through this file's NetTcpSecurityElement conversion,
 * so a binding and its security wrapper edit one shared framework object.
 */
using System;
using System.Net.Security;
using System.Runtime.Caching;
using System.Security.Principal;

using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Wraps one framework NetTcpSecurityElement. Reads and writes land on the wrapped object, so
    /// they are seen by any other wrapper or framework code holding that same object.
    /// </summary>
    public class NetTcpSecurityElement : IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never repointed. Every member dereferences it without a
        /// null check, so callers must supply a non-null element: a wrapper built over null throws
        /// NullReferenceException on first use, not at construction.
        /// </summary>
        private readonly System.ServiceModel.Configuration.NetTcpSecurityElement _NetTcpSecurityElement; // NOTE: Do NOT remove nor re-type this decalaration;

        /// <summary>
        /// Adopts the given framework element instead of copying it, so changes made through this
        /// wrapper are visible to whoever passed it in, and the other way round.
        /// </summary>
        public NetTcpSecurityElement(System.ServiceModel.Configuration.NetTcpSecurityElement netTcpSecurityElement)
        {
            _NetTcpSecurityElement = netTcpSecurityElement; // NOTE: Do NOT remove nor alter this simple initialization stub;
        }

        /// <summary>
        /// Creates a new framework element with the framework's default values. Nothing else refers
        /// to it until it is handed out through Unwrap or a conversion.
        /// </summary>
        public NetTcpSecurityElement()
        {
            _NetTcpSecurityElement = new System.ServiceModel.Configuration.NetTcpSecurityElement(); // NOTE: Do NOT remove nor alter this simple initialization stub;
        }

        /// <summary>
        /// Accepts the base-typed view that AsServiceModelConfigurationElement produces and gets
        /// the concrete framework element back through ClrUtils.UnWrap. It then chains to the
        /// adopting constructor, which stores whatever UnWrap returned without checking it.
        /// </summary>
        public NetTcpSecurityElement(ServiceModelConfigurationElement servicemodelconfigurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.NetTcpSecurityElement>(servicemodelconfigurationelement))
        {
        }

        /// <summary>
        /// Because this conversion is implicit, a framework element can be passed wherever this
        /// wrapper is expected. Each non-null conversion allocates a new wrapper, so converting one
        /// element twice gives two distinct wrappers that compare equal only through Equals, not by
        /// reference.
        /// </summary>
        public static implicit operator NetTcpSecurityElement(System.ServiceModel.Configuration.NetTcpSecurityElement netTcpSecurityElement)
        {
            return netTcpSecurityElement == null ? null : new NetTcpSecurityElement(netTcpSecurityElement);
        }

        /// <summary>
        /// Returns the wrapped instance itself, not a copy, so framework code sees any later edits
        /// made through this wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.NetTcpSecurityElement(NetTcpSecurityElement netTcpSecurityElement)
        {
            return netTcpSecurityElement == null ? null : netTcpSecurityElement._NetTcpSecurityElement;
        }

        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast explicitly to the framework type, so a
        /// ClrObject that holds some other type raises InvalidCastException here and no wrapper is
        /// produced.
        /// </summary>
        public static implicit operator NetTcpSecurityElement(ClrObject rObject)
        {
            return rObject == null ? null : new NetTcpSecurityElement((System.ServiceModel.Configuration.NetTcpSecurityElement) ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Does the same as AsClrObject. The null test is needed only here, because a static
        /// operator can be given a null wrapper while an instance method cannot be reached through
        /// one.
        /// </summary>
        public static implicit operator ClrObject(NetTcpSecurityElement netTcpSecurityElement)
        {
            return netTcpSecurityElement == null ? null : ClrUtils.AsClrObject(netTcpSecurityElement._NetTcpSecurityElement);
        }

        /// <summary>
        /// Dispatch ids count up from 0 in declaration order within each class. Clients that bind
        /// late by id depend on these numbers, so a new member should take the next unused id and
        /// leave the existing ones unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.ServiceModel.SecurityMode Mode
        {
            get
            {
                return _NetTcpSecurityElement.Mode;
            }
            set
            {
                // The value goes straight to the framework setter with no checks here, so any
                // validation comes from the framework element.
                _NetTcpSecurityElement.Mode = value;
            }
        }

        /// <summary>
        /// The cast turns the framework's transport element into the wrapper type of that name.
        /// There is no setter, so the nested element is edited through the object returned here
        /// rather than replaced.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public TcpTransportSecurityElement Transport
        {
            get
            {
                return (TcpTransportSecurityElement) _NetTcpSecurityElement.Transport;
            }
        }

        /// <summary>
        /// Uses the same get-only pattern as Transport: message-level settings are changed on the
        /// returned element.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public MessageSecurityOverTcpElement Message
        {
            get
            {
                return (MessageSecurityOverTcpElement) _NetTcpSecurityElement.Message;
            }
        }

        /// <summary>
        /// The four lock collections are cast from the framework's lock collections into the
        /// ConfigurationLockCollection type imported from VallaRel.Configuration. These properties
        /// have no setters, so locks are added or removed through the returned collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (ConfigurationLockCollection) _NetTcpSecurityElement.LockAttributes;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection) _NetTcpSecurityElement.LockAllAttributesExcept;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection) _NetTcpSecurityElement.LockElements;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection) _NetTcpSecurityElement.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// Unlike the lock collections, this flag can be set. The value passes unchanged to the
        /// framework element.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool LockItem
        {
            get
            {
                return _NetTcpSecurityElement.LockItem;
            }
            set
            {
                _NetTcpSecurityElement.LockItem = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public ElementInformation ElementInformation
        {
            get
            {
                return (ElementInformation) _NetTcpSecurityElement.ElementInformation;
            }
        }

        /// <summary>
        /// The type is written out in full because, inside this namespace, a bare Configuration
        /// would resolve to the enclosing Configuration namespace and not to the class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration) _NetTcpSecurityElement.CurrentConfiguration;
            }
        }

        /// <summary>
        /// The answer comes from the framework element. Every setter in this wrapper writes
        /// straight through, so when this returns true the framework is the one that refuses those
        /// writes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public bool IsReadOnly()
        {
            return _NetTcpSecurityElement.IsReadOnly();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, so comparing against another
        /// wrapper compares the framework elements underneath, not the wrapper objects. Equality is
        /// therefore whatever the framework element defines.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public override bool Equals(object compareTo)
        {
            return _NetTcpSecurityElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// When the argument's static type is ClrObject, the compiler picks this overload instead
        /// of Equals(object). Both overloads follow the same unwrap-then-compare path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool Equals(ClrObject compareTo)
        {
            return _NetTcpSecurityElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Delegates to the framework element. Equals also compares framework elements, so two
        /// wrappers that are equal under Equals produce the same hash.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override int GetHashCode()
        {
            return _NetTcpSecurityElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public override string ToString()
        {
            return _NetTcpSecurityElement.ToString();
        }

        /// <summary>
        /// Presents the same wrapped element as its base configuration type through ClrUtils.Wrap.
        /// The constructor that takes a ServiceModelConfigurationElement converts that view back
        /// into this type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public ServiceModelConfigurationElement AsServiceModelConfigurationElement()
        {
            return ClrUtils.Wrap<ServiceModelConfigurationElement>(_NetTcpSecurityElement);
        }

        /// <summary>
        /// Declared without override or new, so it hides object.GetType instead of replacing it. A
        /// call made through this wrapper's own type reports the framework element's type, but a
        /// call made through an object reference still reaches object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public Type GetType()
        {
            return _NetTcpSecurityElement.GetType();
        }

        /// <summary>
        /// base.GetType reaches object.GetType past the hiding method above, so this returns the
        /// wrapper class's own runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the same object as the implicit conversion to the framework type, typed as
        /// object for late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public object Unwrap()
        {
            return _NetTcpSecurityElement;
        }

        /// <summary>
        /// Passes the framework element, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_NetTcpSecurityElement);
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_NetTcpSecurityElement);
        }
    }

    /// <summary>
    /// Wraps the framework collection element that holds named context-binding configurations. Name
    /// lookups, the binding list and the configured-binding view are all read from the one wrapped
    /// framework collection.
    /// </summary>
    public class NetTcpContextBindingCollectionElement : IClrObject
    {
        /// <summary>
        /// Follows the same contract as the security wrapper's field: assigned once and
        /// dereferenced by every member without a null check.
        /// </summary>
        private readonly System.ServiceModel.Configuration.NetTcpContextBindingCollectionElement _NetTcpContextBindingCollectionElement; // NOTE: Do NOT remove nor re-type this decalaration;

        /// <summary>
        /// Adopts the caller's collection element. ContainsKey queries the framework object on
        /// every call, so entries either side adds later are found here.
        /// </summary>
        public NetTcpContextBindingCollectionElement(System.ServiceModel.Configuration.NetTcpContextBindingCollectionElement netTcpContextBindingCollectionElement)
        {
            _NetTcpContextBindingCollectionElement = netTcpContextBindingCollectionElement; // NOTE: Do NOT remove nor alter this simple initialization stub;
        }

        /// <summary>
        /// Starts from a new framework collection element that holds no binding configurations yet.
        /// </summary>
        public NetTcpContextBindingCollectionElement()
        {
            _NetTcpContextBindingCollectionElement = new System.ServiceModel.Configuration.NetTcpContextBindingCollectionElement(); // NOTE: Do NOT remove nor alter this simple initialization stub;
        }

        /// <summary>
        /// Reverses AsGenericStandardBindingCollectionElement: it gets the concrete framework
        /// element back through ClrUtils.UnWrap and adopts it.
        /// </summary>
        public NetTcpContextBindingCollectionElement(GenericStandardBindingCollectionElement standardbindingcollectionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.NetTcpContextBindingCollectionElement>(standardbindingcollectionelement))
        {
        }

        /// <summary>
        /// Preserves null, like the security wrapper's operators. Each non-null call allocates a
        /// new wrapper over the same framework collection.
        /// </summary>
        public static implicit operator NetTcpContextBindingCollectionElement(System.ServiceModel.Configuration.NetTcpContextBindingCollectionElement netTcpContextBindingCollectionElement)
        {
            return netTcpContextBindingCollectionElement == null ? null : new NetTcpContextBindingCollectionElement(netTcpContextBindingCollectionElement);
        }

        public static implicit operator System.ServiceModel.Configuration.NetTcpContextBindingCollectionElement(NetTcpContextBindingCollectionElement netTcpContextBindingCollectionElement)
        {
            return netTcpContextBindingCollectionElement == null ? null : netTcpContextBindingCollectionElement._NetTcpContextBindingCollectionElement;
        }

        /// <summary>
        /// If the ClrObject holds an object of another type, the explicit cast fails with
        /// InvalidCastException.
        /// </summary>
        public static implicit operator NetTcpContextBindingCollectionElement(ClrObject rObject)
        {
            return rObject == null ? null : new NetTcpContextBindingCollectionElement((System.ServiceModel.Configuration.NetTcpContextBindingCollectionElement) ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(NetTcpContextBindingCollectionElement netTcpContextBindingCollectionElement)
        {
            return netTcpContextBindingCollectionElement == null ? null : ClrUtils.AsClrObject(netTcpContextBindingCollectionElement._NetTcpContextBindingCollectionElement);
        }

        /// <summary>
        /// The framework's collection is generic over the binding element type, so it passes
        /// through ClrUtils.Wrap into the non-generic wrapper collection instead of being cast
        /// directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public GenericStandardBindingElementCollection Bindings
        {
            get
            {
                return ClrUtils.Wrap<GenericStandardBindingElementCollection>(_NetTcpContextBindingCollectionElement.Bindings);
            }
        }

        /// <summary>
        /// The cast to Type converts nothing; the value comes from the framework unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public Type BindingType
        {
            get
            {
                return (Type) _NetTcpContextBindingCollectionElement.BindingType;
            }
        }

        /// <summary>
        /// The framework exposes this as a read-only collection, so new binding configurations are
        /// added through Bindings instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public Collections.ObjectModel.GenericReadOnlyCollection ConfiguredBindings
        {
            get
            {
                return ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(_NetTcpContextBindingCollectionElement.ConfiguredBindings);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public string BindingName
        {
            get
            {
                return _NetTcpContextBindingCollectionElement.BindingName;
            }
        }

        /// <summary>
        /// The lock members behave as on NetTcpSecurityElement: reads cast the framework lock
        /// collections, and LockItem is the only one with a setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (ConfigurationLockCollection) _NetTcpContextBindingCollectionElement.LockAttributes;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection) _NetTcpContextBindingCollectionElement.LockAllAttributesExcept;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection) _NetTcpContextBindingCollectionElement.LockElements;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection) _NetTcpContextBindingCollectionElement.LockAllElementsExcept;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public bool LockItem
        {
            get
            {
                return _NetTcpContextBindingCollectionElement.LockItem;
            }
            set
            {
                _NetTcpContextBindingCollectionElement.LockItem = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public ElementInformation ElementInformation
        {
            get
            {
                return (ElementInformation) _NetTcpContextBindingCollectionElement.ElementInformation;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration) _NetTcpContextBindingCollectionElement.CurrentConfiguration;
            }
        }

        /// <summary>
        /// Asks the framework collection whether it holds a binding configuration under this name.
        /// The key is a NetTcpContextBindingElement's Name, for example one set by that class's
        /// string constructor. Nothing is cached, so the answer reflects the collection at the
        /// moment of the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public bool ContainsKey(string name)
        {
            return _NetTcpContextBindingCollectionElement.ContainsKey(name);
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool IsReadOnly()
        {
            return _NetTcpContextBindingCollectionElement.IsReadOnly();
        }

        /// <summary>
        /// Unwraps the argument and compares framework collection elements, as the security wrapper
        /// does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override bool Equals(object compareTo)
        {
            return _NetTcpContextBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public bool Equals(ClrObject compareTo)
        {
            return _NetTcpContextBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public override int GetHashCode()
        {
            return _NetTcpContextBindingCollectionElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public override string ToString()
        {
            return _NetTcpContextBindingCollectionElement.ToString();
        }

        /// <summary>
        /// Presents the same framework object as its generic base collection type. The constructor
        /// that takes a GenericStandardBindingCollectionElement converts it back to this type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public GenericStandardBindingCollectionElement AsGenericStandardBindingCollectionElement()
        {
            return ClrUtils.Wrap<GenericStandardBindingCollectionElement>(_NetTcpContextBindingCollectionElement);
        }

        /// <summary>
        /// Also hides object.GetType, with the same split between calls through this type and calls
        /// through an object reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public Type GetType()
        {
            return _NetTcpContextBindingCollectionElement.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public object Unwrap()
        {
            return _NetTcpContextBindingCollectionElement;
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_NetTcpContextBindingCollectionElement);
        }

        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_NetTcpContextBindingCollectionElement);
        }
    }

    /// <summary>
    /// Wraps a single named context-binding configuration: transport limits, timeouts, context and
    /// transaction options, and nested reader-quota, reliable-session and security elements, each
    /// forwarded to the framework element.
    /// </summary>
    public class NetTcpContextBindingElement : IClrObject
    {
        private readonly System.ServiceModel.Configuration.NetTcpContextBindingElement _NetTcpContextBindingElement; // NOTE: Do NOT remove nor re-type this decalaration;

        public NetTcpContextBindingElement(System.ServiceModel.Configuration.NetTcpContextBindingElement netTcpContextBindingElement)
        {
            _NetTcpContextBindingElement = netTcpContextBindingElement; // NOTE: Do NOT remove nor alter this simple initialization stub;
        }

        /// <summary>
        /// Creates a framework element with no name set. ContainsKey on the collection element
        /// finds bindings only by Name, so set Name before relying on that lookup.
        /// </summary>
        public NetTcpContextBindingElement()
        {
            _NetTcpContextBindingElement = new System.ServiceModel.Configuration.NetTcpContextBindingElement(); // NOTE: Do NOT remove nor alter this simple initialization stub;
        }

        /// <summary>
        /// Passes the name to the framework constructor, which makes it this element's Name, the
        /// key that ContainsKey on the collection element searches for.
        /// </summary>
        public NetTcpContextBindingElement(string name)
        {
            _NetTcpContextBindingElement = new System.ServiceModel.Configuration.NetTcpContextBindingElement(name); // NOTE: Do NOT remove nor alter this simple initialization stub;
        }

        /// <summary>
        /// Reverses AsNetTcpBindingElement: the base-typed view is turned back into the concrete
        /// framework element by ClrUtils.UnWrap and then adopted.
        /// </summary>
        public NetTcpContextBindingElement(NetTcpBindingElement nettcpbindingelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.NetTcpContextBindingElement>(nettcpbindingelement))
        {
        }

        public static implicit operator NetTcpContextBindingElement(System.ServiceModel.Configuration.NetTcpContextBindingElement netTcpContextBindingElement)
        {
            return netTcpContextBindingElement == null ? null : new NetTcpContextBindingElement(netTcpContextBindingElement);
        }

        public static implicit operator System.ServiceModel.Configuration.NetTcpContextBindingElement(NetTcpContextBindingElement netTcpContextBindingElement)
        {
            return netTcpContextBindingElement == null ? null : netTcpContextBindingElement._NetTcpContextBindingElement;
        }

        /// <summary>
        /// As in the other classes, if the ClrObject holds anything other than this framework type,
        /// the explicit cast throws InvalidCastException.
        /// </summary>
        public static implicit operator NetTcpContextBindingElement(ClrObject rObject)
        {
            return rObject == null ? null : new NetTcpContextBindingElement((System.ServiceModel.Configuration.NetTcpContextBindingElement) ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(NetTcpContextBindingElement netTcpContextBindingElement)
        {
            return netTcpContextBindingElement == null ? null : ClrUtils.AsClrObject(netTcpContextBindingElement._NetTcpContextBindingElement);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public Uri ClientCallbackAddress
        {
            get
            {
                return (Uri) _NetTcpContextBindingElement.ClientCallbackAddress;
            }
            set
            {
                _NetTcpContextBindingElement.ClientCallbackAddress = (System.Uri) value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool ContextManagementEnabled
        {
            get
            {
                return _NetTcpContextBindingElement.ContextManagementEnabled;
            }
            set
            {
                _NetTcpContextBindingElement.ContextManagementEnabled = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public ProtectionLevel ContextProtectionLevel
        {
            get
            {
                return _NetTcpContextBindingElement.ContextProtectionLevel;
            }
            set
            {
                _NetTcpContextBindingElement.ContextProtectionLevel = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool TransactionFlow
        {
            get
            {
                return _NetTcpContextBindingElement.TransactionFlow;
            }
            set
            {
                _NetTcpContextBindingElement.TransactionFlow = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public System.ServiceModel.TransferMode TransferMode
        {
            get
            {
                return _NetTcpContextBindingElement.TransferMode;
            }
            set
            {
                _NetTcpContextBindingElement.TransferMode = value;
            }
        }

        /// <summary>
        /// Converts in both the getter and the setter between the framework's TransactionProtocol
        /// and the type named here. TransferMode and HostNameComparisonMode, by contrast, expose
        /// the framework enum types directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public TransactionProtocol TransactionProtocol
        {
            get
            {
                return (TransactionProtocol) _NetTcpContextBindingElement.TransactionProtocol;
            }
            set
            {
                _NetTcpContextBindingElement.TransactionProtocol = (System.ServiceModel.TransactionProtocol) value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
        {
            get
            {
                return _NetTcpContextBindingElement.HostNameComparisonMode;
            }
            set
            {
                _NetTcpContextBindingElement.HostNameComparisonMode = value;
            }
        }

        /// <summary>
        /// This limit and the ones down through MaxReceivedMessageSize go unchecked to the
        /// framework setters, so any range validation, and the exception it raises, comes from the
        /// framework element.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public int ListenBacklog
        {
            get
            {
                return _NetTcpContextBindingElement.ListenBacklog;
            }
            set
            {
                _NetTcpContextBindingElement.ListenBacklog = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public long MaxBufferPoolSize
        {
            get
            {
                return _NetTcpContextBindingElement.MaxBufferPoolSize;
            }
            set
            {
                _NetTcpContextBindingElement.MaxBufferPoolSize = value;
            }
        }

        /// <summary>
        /// MaxBufferSize is an int while the pool and received-message sizes are long, matching the
        /// framework properties. The setters assign directly, so these types must stay matched.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public int MaxBufferSize
        {
            get
            {
                return _NetTcpContextBindingElement.MaxBufferSize;
            }
            set
            {
                _NetTcpContextBindingElement.MaxBufferSize = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public int MaxConnections
        {
            get
            {
                return _NetTcpContextBindingElement.MaxConnections;
            }
            set
            {
                _NetTcpContextBindingElement.MaxConnections = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public long MaxReceivedMessageSize
        {
            get
            {
                return _NetTcpContextBindingElement.MaxReceivedMessageSize;
            }
            set
            {
                _NetTcpContextBindingElement.MaxReceivedMessageSize = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool PortSharingEnabled
        {
            get
            {
                return _NetTcpContextBindingElement.PortSharingEnabled;
            }
            set
            {
                _NetTcpContextBindingElement.PortSharingEnabled = value;
            }
        }

        /// <summary>
        /// Get-only: quotas are changed on the returned element, not by replacing it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public XmlDictionaryReaderQuotasElement ReaderQuotas
        {
            get
            {
                return (XmlDictionaryReaderQuotasElement) _NetTcpContextBindingElement.ReaderQuotas;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public StandardBindingOptionalReliableSessionElement ReliableSession
        {
            get
            {
                return (StandardBindingOptionalReliableSessionElement) _NetTcpContextBindingElement.ReliableSession;
            }
        }

        /// <summary>
        /// The cast runs this file's implicit conversion from the framework NetTcpSecurityElement.
        /// Null stays null; otherwise a new wrapper adopts this binding's own security element, so
        /// setting Mode on the result changes this binding's security.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public NetTcpSecurityElement Security
        {
            get
            {
                return (NetTcpSecurityElement) _NetTcpContextBindingElement.Security;
            }
        }

        /// <summary>
        /// This is the key ContainsKey searches for. The value goes straight to the framework, and
        /// this wrapper does no duplicate-name check of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public string Name
        {
            get
            {
                return _NetTcpContextBindingElement.Name;
            }
            set
            {
                _NetTcpContextBindingElement.Name = value;
            }
        }

        /// <summary>
        /// Each of the four timeouts is cast to and from System.TimeSpan in its accessors. The
        /// value itself is not altered here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public TimeSpan CloseTimeout
        {
            get
            {
                return (TimeSpan) _NetTcpContextBindingElement.CloseTimeout;
            }
            set
            {
                _NetTcpContextBindingElement.CloseTimeout = (System.TimeSpan) value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public TimeSpan OpenTimeout
        {
            get
            {
                return (TimeSpan) _NetTcpContextBindingElement.OpenTimeout;
            }
            set
            {
                _NetTcpContextBindingElement.OpenTimeout = (System.TimeSpan) value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public TimeSpan ReceiveTimeout
        {
            get
            {
                return (TimeSpan) _NetTcpContextBindingElement.ReceiveTimeout;
            }
            set
            {
                _NetTcpContextBindingElement.ReceiveTimeout = (System.TimeSpan) value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public TimeSpan SendTimeout
        {
            get
            {
                return (TimeSpan) _NetTcpContextBindingElement.SendTimeout;
            }
            set
            {
                _NetTcpContextBindingElement.SendTimeout = (System.TimeSpan) value;
            }
        }

        /// <summary>
        /// The lock collections are read-only here, as on the other two wrappers; LockItem is the
        /// one lock setting with a setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (ConfigurationLockCollection) _NetTcpContextBindingElement.LockAttributes;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection) _NetTcpContextBindingElement.LockAllAttributesExcept;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection) _NetTcpContextBindingElement.LockElements;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection) _NetTcpContextBindingElement.LockAllElementsExcept;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public bool LockItem
        {
            get
            {
                return _NetTcpContextBindingElement.LockItem;
            }
            set
            {
                _NetTcpContextBindingElement.LockItem = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public ElementInformation ElementInformation
        {
            get
            {
                return (ElementInformation) _NetTcpContextBindingElement.ElementInformation;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration) _NetTcpContextBindingElement.CurrentConfiguration;
            }
        }

        /// <summary>
        /// The argument is first cast from the Binding type imported from
        /// VallaRel.ServiceModel.Channels to System.ServiceModel.Channels.Binding. The framework
        /// then copies this element's settings onto that binding object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public void ApplyConfiguration(Binding binding)
        {
            _NetTcpContextBindingElement.ApplyConfiguration((System.ServiceModel.Channels.Binding) binding);
        }

        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public bool IsReadOnly()
        {
            return _NetTcpContextBindingElement.IsReadOnly();
        }

        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public override bool Equals(object compareTo)
        {
            return _NetTcpContextBindingElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public bool Equals(ClrObject compareTo)
        {
            return _NetTcpContextBindingElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public override int GetHashCode()
        {
            return _NetTcpContextBindingElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public override string ToString()
        {
            return _NetTcpContextBindingElement.ToString();
        }

        /// <summary>
        /// In the framework, NetTcpContextBindingElement derives from NetTcpBindingElement, so this
        /// returns a view of the same element through its base binding type. The constructor that
        /// takes a NetTcpBindingElement converts it back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public NetTcpBindingElement AsNetTcpBindingElement()
        {
            return ClrUtils.Wrap<NetTcpBindingElement>(_NetTcpContextBindingElement);
        }

        /// <summary>
        /// Presents the same wrapped object through the binding-configuration interface type, using
        /// ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public IBindingConfigurationElement AsIBindingConfigurationElement()
        {
            return ClrUtils.Wrap<IBindingConfigurationElement>(_NetTcpContextBindingElement);
        }

        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public Type GetType()
        {
            return _NetTcpContextBindingElement.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public object Unwrap()
        {
            return _NetTcpContextBindingElement;
        }

        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_NetTcpContextBindingElement);
        }

        /// <summary>
        /// Matches the implicit ClrObject conversion above, without the null test, which an
        /// instance call does not need.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_NetTcpContextBindingElement);
        }
    }
}
