/*
 * Wraps four WCF configuration element types so each can be handled through the VallaRel wrapper
 * layer: user-name credential settings, Windows credential settings, the service debug behavior,
 * and a service entry. Every class holds one framework element in a private field and forwards
 * each property and method to it. Arguments and results are converted to and from VallaRel types
 * through implicit operators. The implicit operators let framework elements, wrappers and
 * ClrObject values stand in for one another, and each one maps null to null. DispId attributes
 * give every public member a fixed dispatch number, counted from zero within each class, for
 * callers that bind by dispatch identifier.
 */
using System;
using System.Security.Authentication;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Runtime.InteropServices;
using VallaRel.Configuration;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration
{
    // Using regions
    // http://msdn.microsoft.com/en-us/library/9a1ybwek.aspx

    #region UserNameServiceElement

    /// <summary>
    /// Represents the wrapper class for the <see cref="System.ServiceModel.Configuration.UserNameServiceElement"/> class.
    /// </summary>
    public class UserNameServiceElement : IClrObject
    {
        /// <summary>
        /// The single framework element that every member reads and writes. The conversion
        /// operators build new wrappers around this same reference, so several wrappers can share
        /// one element and see each other's changes.
        /// </summary>
        private System.ServiceModel.Configuration.UserNameServiceElement _UserNameServiceElement;
        /// <summary>
        /// Stores the given element by reference without a null check. Passing null yields a
        /// wrapper whose members throw NullReferenceException as soon as they touch the field.
        /// </summary>
        public UserNameServiceElement(System.ServiceModel.Configuration.UserNameServiceElement userNameServiceElement)
        {
            _UserNameServiceElement = userNameServiceElement;
        }
        public UserNameServiceElement()
        {
            // Starts from a freshly constructed element, so every property holds the framework
            // default until it is set.
            _UserNameServiceElement = new System.ServiceModel.Configuration.UserNameServiceElement();
        }
        /// <summary>
        /// Accepts the general configuration-element wrapper. ClrUtils.UnWrap produces the typed
        /// framework element, which then goes through the storing constructor, so the same
        /// no-null-check rule applies.
        /// </summary>
        public UserNameServiceElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.UserNameServiceElement>(configurationelement)) { }
        /// <summary>
        /// Lets a framework element be used wherever this wrapper is expected. Each conversion
        /// makes a new wrapper around the same element, and a null element gives null rather than a
        /// wrapper with an empty field.
        /// </summary>
        public static implicit operator UserNameServiceElement(System.ServiceModel.Configuration.UserNameServiceElement userNameServiceElement)
        {
            if(userNameServiceElement != null) return new UserNameServiceElement(userNameServiceElement);
            return null;
        }
        /// <summary>
        /// Hands back the held element itself, not a copy. This is the conversion that turns the
        /// wrapper argument of Copy below into the framework type.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.UserNameServiceElement(UserNameServiceElement userNameServiceElement)
        {
            if(userNameServiceElement != null) return userNameServiceElement._UserNameServiceElement;
            return null;
        }
        /// <summary>
        /// The null test covers only the ClrObject itself. The explicit cast throws
        /// InvalidCastException when ClrUtils.UnwrapObject returns an object that is not a
        /// user-name service element.
        /// </summary>
        public static implicit operator UserNameServiceElement(VallaRel.ClrObject rObject)
        {
            if(rObject != null) return new UserNameServiceElement((System.ServiceModel.Configuration.UserNameServiceElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// Uses the same ClrUtils.AsClrObject call on the held element as the AsClrObject method,
        /// so converting and calling that method agree.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(UserNameServiceElement userNameServiceElement)
        {
            if(userNameServiceElement != null) return ClrUtils.AsClrObject(userNameServiceElement._UserNameServiceElement);
            return null;
        }

        // The following public properties

        [DispId(0)]
        public System.ServiceModel.Security.UserNamePasswordValidationMode UserNamePasswordValidationMode
        {
            // This setter and the others in this class pass the value straight through with no
            // range or null check of their own. Any validation that applies happens inside the
            // wrapped element.
            get { return _UserNameServiceElement.UserNamePasswordValidationMode; }
            set { _UserNameServiceElement.UserNamePasswordValidationMode = value; } 
        }
        [DispId(1)]
        public bool IncludeWindowsGroups
        {
            get { return _UserNameServiceElement.IncludeWindowsGroups; }
            set { _UserNameServiceElement.IncludeWindowsGroups = value; } 
        }
        [DispId(2)]
        public string MembershipProviderName
        {
            get { return _UserNameServiceElement.MembershipProviderName; }
            set { _UserNameServiceElement.MembershipProviderName = value; } 
        }
        [DispId(3)]
        public string CustomUserNamePasswordValidatorType
        {
            get { return _UserNameServiceElement.CustomUserNamePasswordValidatorType; }
            set { _UserNameServiceElement.CustomUserNamePasswordValidatorType = value; } 
        }
        [DispId(4)]
        public bool CacheLogonTokens
        {
            get { return _UserNameServiceElement.CacheLogonTokens; }
            set { _UserNameServiceElement.CacheLogonTokens = value; } 
        }
        [DispId(5)]
        public int MaxCachedLogonTokens
        {
            get { return _UserNameServiceElement.MaxCachedLogonTokens; }
            set { _UserNameServiceElement.MaxCachedLogonTokens = value; } 
        }
        [DispId(6)]
        public TimeSpan CachedLogonTokenLifetime
        {
            get { return _UserNameServiceElement.CachedLogonTokenLifetime; }
            set { _UserNameServiceElement.CachedLogonTokenLifetime = value; } 
        }
        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            // The framework lock collection becomes the VallaRel collection type through an
            // implicit conversion between the two. The getter runs that conversion on every read
            // and keeps nothing cached.
            get { return _UserNameServiceElement.LockAttributes; }
        }
        [DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return _UserNameServiceElement.LockAllAttributesExcept; }
        }
        [DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get { return _UserNameServiceElement.LockElements; }
        }
        [DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return _UserNameServiceElement.LockAllElementsExcept; }
        }
        [DispId(11)]
        public bool LockItem
        {
            // The only settable lock member; the four lock collections above are exposed
            // read-only, and callers change them through the returned collection.
            get { return _UserNameServiceElement.LockItem; }
            set { _UserNameServiceElement.LockItem = value; }
        }
        [DispId(12)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { return _UserNameServiceElement.ElementInformation; }
        }
        [DispId(13)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return _UserNameServiceElement.CurrentConfiguration; }
        }

        // The following public methods

        [DispId(14)]
        public void Copy(UserNameServiceElement from)
        {
            // The wrapper argument reaches the framework Copy through the implicit operator above,
            // so a null argument arrives there as null instead of failing in this method.
            _UserNameServiceElement.Copy(from);
        }
        [DispId(15)]
        public bool IsReadOnly()
        {
            return _UserNameServiceElement.IsReadOnly();
        }
        [DispId(16)]
        public override bool Equals(object compareTo)
        {
            // The argument goes through ClrUtils.UnwrapObject first, and the wrapped element's own
            // Equals then decides the result. The comparison is therefore made against whatever
            // that call returns, not against this wrapper type.
            return _UserNameServiceElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(17)]
        public bool Equals(VallaRel.ClrObject compareTo)
        {
            // Chosen at compile time when the argument's static type is ClrObject. It unwraps the
            // argument the same way as the object overload.
            return _UserNameServiceElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(18)]
        public override int GetHashCode()
        {
            // Delegates to the same held element that Equals uses, so two wrappers sharing one
            // element produce the same hash.
            return _UserNameServiceElement.GetHashCode();
        }
        [DispId(19)]
        public override string ToString()
        {
            // The text comes from the wrapped element, not from this wrapper's type name.
            return _UserNameServiceElement.ToString();
        }
        [DispId(20)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            // Rewraps the same held element as the general configuration-element wrapper, the
            // reverse of the constructor that accepts one.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_UserNameServiceElement);
        }

        // Provide Access to CLR objects

        [DispId(21)]
        public new Type GetType()
        {
            // This method hides object.GetType instead of overriding it, so it runs only when
            // called through this wrapper's static type. Through an object or interface reference,
            // the wrapper's own runtime type is returned instead of the held element's.
            return _UserNameServiceElement.GetType();
        }
        [DispId(22)]
        public Type GetWrappedType()
        {
            // base.GetType() calls object.GetType non-virtually and gives the runtime type of this
            // wrapper instance, not that of the held element.
            return base.GetType();
        }
        [DispId(23)]
        public Object Unwrap()
        {
            // Returns the held reference itself, so changes made to it show through this wrapper
            // and through any other wrapper sharing it.
            return _UserNameServiceElement;
        }
        [DispId(24)]
        public IntPtr AsPointer()
        {
            // The pointer is produced by ClrUtils from the held element; this class keeps no
            // handle of its own.
            return ClrUtils.AsPointer(_UserNameServiceElement);
        }
        [DispId(25)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_UserNameServiceElement);
        }
    }
    #endregion
    #region WindowsServiceElement

    /// <summary>
    /// Represents the wrapper class for the <see cref="System.ServiceModel.Configuration.WindowsServiceElement"/> class.
    /// </summary>
    public class WindowsServiceElement : IClrObject
    {
        /// <summary>
        /// Holds the framework Windows credential element under the same sharing and no-null-check
        /// rules as the user-name wrapper.
        /// </summary>
        private System.ServiceModel.Configuration.WindowsServiceElement _WindowsServiceElement;
        public WindowsServiceElement(System.ServiceModel.Configuration.WindowsServiceElement windowsServiceElement)
        {
            _WindowsServiceElement = windowsServiceElement;
        }
        public WindowsServiceElement()
        {
            _WindowsServiceElement = new System.ServiceModel.Configuration.WindowsServiceElement();
        }
        /// <summary>
        /// Chains through ClrUtils.UnWrap to the storing constructor, which expects a Windows
        /// service element.
        /// </summary>
        public WindowsServiceElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.WindowsServiceElement>(configurationelement)) { }
        public static implicit operator WindowsServiceElement(System.ServiceModel.Configuration.WindowsServiceElement windowsServiceElement)
        {
            // A new wrapper is made on each conversion; two conversions of one element give
            // distinct wrappers that share state.
            if(windowsServiceElement != null) return new WindowsServiceElement(windowsServiceElement);
            return null;
        }
        public static implicit operator System.ServiceModel.Configuration.WindowsServiceElement(WindowsServiceElement windowsServiceElement)
        {
            if(windowsServiceElement != null) return windowsServiceElement._WindowsServiceElement;
            return null;
        }
        public static implicit operator WindowsServiceElement(VallaRel.ClrObject rObject)
        {
            // The cast throws InvalidCastException if the unwrapped object is not a Windows
            // service element.
            if(rObject != null) return new WindowsServiceElement((System.ServiceModel.Configuration.WindowsServiceElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator VallaRel.ClrObject(WindowsServiceElement windowsServiceElement)
        {
            if(windowsServiceElement != null) return ClrUtils.AsClrObject(windowsServiceElement._WindowsServiceElement);
            return null;
        }

        // The following public properties

        [DispId(0)]
        public bool IncludeWindowsGroups
        {
            // Both boolean settings in this class are forwarded unchanged, with no checks here.
            get { return _WindowsServiceElement.IncludeWindowsGroups; }
            set { _WindowsServiceElement.IncludeWindowsGroups = value; } 
        }
        [DispId(1)]
        public bool AllowAnonymousLogons
        {
            get { return _WindowsServiceElement.AllowAnonymousLogons; }
            set { _WindowsServiceElement.AllowAnonymousLogons = value; } 
        }
        [DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get { return _WindowsServiceElement.LockAttributes; }
        }
        [DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return _WindowsServiceElement.LockAllAttributesExcept; }
        }
        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get { return _WindowsServiceElement.LockElements; }
        }
        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return _WindowsServiceElement.LockAllElementsExcept; }
        }
        [DispId(6)]
        public bool LockItem
        {
            get { return _WindowsServiceElement.LockItem; }
            set { _WindowsServiceElement.LockItem = value; }
        }
        [DispId(7)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { return _WindowsServiceElement.ElementInformation; }
        }
        [DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return _WindowsServiceElement.CurrentConfiguration; }
        }

        // The following public methods

        [DispId(9)]
        public void Copy(WindowsServiceElement from)
        {
            // The wrapper argument is unwrapped by the implicit operator, so null passes through
            // to the framework Copy.
            _WindowsServiceElement.Copy(from);
        }
        [DispId(10)]
        public bool IsReadOnly()
        {
            return _WindowsServiceElement.IsReadOnly();
        }
        [DispId(11)]
        public override bool Equals(object compareTo)
        {
            // Equality is decided by the held element after the argument is unwrapped. GetHashCode
            // below uses the same element, keeping the two consistent.
            return _WindowsServiceElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(12)]
        public bool Equals(VallaRel.ClrObject compareTo)
        {
            return _WindowsServiceElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(13)]
        public override int GetHashCode()
        {
            return _WindowsServiceElement.GetHashCode();
        }
        [DispId(14)]
        public override string ToString()
        {
            return _WindowsServiceElement.ToString();
        }
        [DispId(15)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            // Exposes the same held element as the general configuration-element wrapper.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_WindowsServiceElement);
        }

        // Provide Access to CLR objects

        [DispId(16)]
        public new Type GetType()
        {
            // Because this method hides object.GetType, the held element's type is returned only
            // when it is called through this wrapper's static type.
            return _WindowsServiceElement.GetType();
        }
        [DispId(17)]
        public Type GetWrappedType()
        {
            // Gives this wrapper's own runtime type.
            return base.GetType();
        }
        [DispId(18)]
        public Object Unwrap()
        {
            return _WindowsServiceElement;
        }
        [DispId(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WindowsServiceElement);
        }
        [DispId(20)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WindowsServiceElement);
        }
    }
    #endregion
    #region ServiceDebugElement

    /// <summary>
    /// Represents the wrapper class for the <see cref="System.ServiceModel.Configuration.ServiceDebugElement"/> class.
    /// </summary>
    public class ServiceDebugElement : IClrObject
    {
        /// <summary>
        /// This wrapper's base-class entry points use behavior and service-model extension wrappers
        /// rather than the general configuration element. That affects the constructor, CopyFrom
        /// and AsBehaviorExtensionElement.
        /// </summary>
        private System.ServiceModel.Configuration.ServiceDebugElement _ServiceDebugElement;
        public ServiceDebugElement(System.ServiceModel.Configuration.ServiceDebugElement serviceDebugElement)
        {
            _ServiceDebugElement = serviceDebugElement;
        }
        public ServiceDebugElement()
        {
            _ServiceDebugElement = new System.ServiceModel.Configuration.ServiceDebugElement();
        }
        /// <summary>
        /// ClrUtils.UnWrap must yield a ServiceDebugElement from the behavior-extension wrapper;
        /// the chained constructor then stores it without a null check.
        /// </summary>
        public ServiceDebugElement(VallaRel.ServiceModel.Configuration.BehaviorExtensionElement behaviorextensionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ServiceDebugElement>(behaviorextensionelement)) { }
        public static implicit operator ServiceDebugElement(System.ServiceModel.Configuration.ServiceDebugElement serviceDebugElement)
        {
            if(serviceDebugElement != null) return new ServiceDebugElement(serviceDebugElement);
            return null;
        }
        public static implicit operator System.ServiceModel.Configuration.ServiceDebugElement(ServiceDebugElement serviceDebugElement)
        {
            if(serviceDebugElement != null) return serviceDebugElement._ServiceDebugElement;
            return null;
        }
        public static implicit operator ServiceDebugElement(VallaRel.ClrObject rObject)
        {
            // The cast throws InvalidCastException if the unwrapped object is not a service debug
            // element.
            if(rObject != null) return new ServiceDebugElement((System.ServiceModel.Configuration.ServiceDebugElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator VallaRel.ClrObject(ServiceDebugElement serviceDebugElement)
        {
            if(serviceDebugElement != null) return ClrUtils.AsClrObject(serviceDebugElement._ServiceDebugElement);
            return null;
        }

        // The following public properties

        [DispId(0)]
        public bool HttpHelpPageEnabled
        {
            // The enabled flag and its URL are separate properties; setting one here does not
            // change the other.
            get { return _ServiceDebugElement.HttpHelpPageEnabled; }
            set { _ServiceDebugElement.HttpHelpPageEnabled = value; } 
        }
        [DispId(1)]
        public Uri HttpHelpPageUrl
        {
            // The Uri is passed to the held element as given, and null is not rejected by the
            // wrapper.
            get { return _ServiceDebugElement.HttpHelpPageUrl; }
            set { _ServiceDebugElement.HttpHelpPageUrl = value; } 
        }
        [DispId(2)]
        public bool HttpsHelpPageEnabled
        {
            // The HTTPS flag and its URL are kept apart from the HTTP pair, so each scheme is set
            // on its own.
            get { return _ServiceDebugElement.HttpsHelpPageEnabled; }
            set { _ServiceDebugElement.HttpsHelpPageEnabled = value; } 
        }
        [DispId(3)]
        public Uri HttpsHelpPageUrl
        {
            get { return _ServiceDebugElement.HttpsHelpPageUrl; }
            set { _ServiceDebugElement.HttpsHelpPageUrl = value; } 
        }
        [DispId(4)]
        public string HttpHelpPageBinding
        {
            // Binding names and binding configuration names are plain strings. This wrapper does
            // not resolve them to binding objects.
            get { return _ServiceDebugElement.HttpHelpPageBinding; }
            set { _ServiceDebugElement.HttpHelpPageBinding = value; } 
        }
        [DispId(5)]
        public string HttpHelpPageBindingConfiguration
        {
            get { return _ServiceDebugElement.HttpHelpPageBindingConfiguration; }
            set { _ServiceDebugElement.HttpHelpPageBindingConfiguration = value; } 
        }
        [DispId(6)]
        public string HttpsHelpPageBinding
        {
            get { return _ServiceDebugElement.HttpsHelpPageBinding; }
            set { _ServiceDebugElement.HttpsHelpPageBinding = value; } 
        }
        [DispId(7)]
        public string HttpsHelpPageBindingConfiguration
        {
            get { return _ServiceDebugElement.HttpsHelpPageBindingConfiguration; }
            set { _ServiceDebugElement.HttpsHelpPageBindingConfiguration = value; } 
        }
        [DispId(8)]
        public bool IncludeExceptionDetailInFaults
        {
            // Forwarded unchanged; the wrapper adds no condition on when exception details are
            // included.
            get { return _ServiceDebugElement.IncludeExceptionDetailInFaults; }
            set { _ServiceDebugElement.IncludeExceptionDetailInFaults = value; } 
        }
        [DispId(9)]
        public Type BehaviorType
        {
            // Read-only, because the value comes from the framework element and this wrapper
            // offers no way to replace it.
            get { return _ServiceDebugElement.BehaviorType; }
        }
        [DispId(10)]
        public string ConfigurationElementName
        {
            // Read-only name reported by the framework element.
            get { return _ServiceDebugElement.ConfigurationElementName; }
        }
        [DispId(11)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get { return _ServiceDebugElement.LockAttributes; }
        }
        [DispId(12)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return _ServiceDebugElement.LockAllAttributesExcept; }
        }
        [DispId(13)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get { return _ServiceDebugElement.LockElements; }
        }
        [DispId(14)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return _ServiceDebugElement.LockAllElementsExcept; }
        }
        [DispId(15)]
        public bool LockItem
        {
            get { return _ServiceDebugElement.LockItem; }
            set { _ServiceDebugElement.LockItem = value; }
        }
        [DispId(16)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { return _ServiceDebugElement.ElementInformation; }
        }
        [DispId(17)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return _ServiceDebugElement.CurrentConfiguration; }
        }

        // The following public methods

        [DispId(18)]
        public void CopyFrom(VallaRel.ServiceModel.Configuration.ServiceModelExtensionElement from)
        {
            // Unlike the Copy methods of the two wrappers above, this one takes the broader
            // service-model extension wrapper. It reaches the framework CopyFrom through an
            // implicit conversion to the framework extension type.
            _ServiceDebugElement.CopyFrom(from);
        }
        [DispId(19)]
        public bool IsReadOnly()
        {
            return _ServiceDebugElement.IsReadOnly();
        }
        [DispId(20)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped before the held element's Equals decides the result.
            return _ServiceDebugElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(21)]
        public bool Equals(VallaRel.ClrObject compareTo)
        {
            return _ServiceDebugElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(22)]
        public override int GetHashCode()
        {
            return _ServiceDebugElement.GetHashCode();
        }
        [DispId(23)]
        public override string ToString()
        {
            return _ServiceDebugElement.ToString();
        }
        [DispId(24)]
        public VallaRel.ServiceModel.Configuration.BehaviorExtensionElement AsBehaviorExtensionElement()
        {
            // Rewraps the held element as the behavior-extension wrapper, the reverse of the
            // constructor that takes one.
            return ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.BehaviorExtensionElement>(_ServiceDebugElement);
        }

        // Provide Access to CLR objects

        [DispId(25)]
        public new Type GetType()
        {
            // Returns the held element's runtime type only when called through this wrapper's
            // static type.
            return _ServiceDebugElement.GetType();
        }
        [DispId(26)]
        public Type GetWrappedType()
        {
            // Gives this wrapper's own runtime type.
            return base.GetType();
        }
        [DispId(27)]
        public Object Unwrap()
        {
            return _ServiceDebugElement;
        }
        [DispId(28)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ServiceDebugElement);
        }
        [DispId(29)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ServiceDebugElement);
        }
    }
    #endregion
    #region ServiceElement

    /// <summary>
    /// Represents the wrapper class for the <see cref="System.ServiceModel.Configuration.ServiceElement"/> class.
    /// </summary>
    public class ServiceElement : IClrObject
    {
        /// <summary>
        /// Holds the framework service entry; wrappers built from the same entry share its
        /// endpoints, host and name.
        /// </summary>
        private System.ServiceModel.Configuration.ServiceElement _ServiceElement;
        public ServiceElement(System.ServiceModel.Configuration.ServiceElement serviceElement)
        {
            _ServiceElement = serviceElement;
        }
        public ServiceElement()
        {
            _ServiceElement = new System.ServiceModel.Configuration.ServiceElement();
        }
        /// <summary>
        /// Passes the name to the framework constructor that accepts it, so Name starts with the
        /// given value.
        /// </summary>
        public ServiceElement(string serviceName)
        {
            _ServiceElement = new System.ServiceModel.Configuration.ServiceElement(serviceName);
        }
        /// <summary>
        /// ClrUtils.UnWrap must yield a ServiceElement for the chained constructor to store it.
        /// </summary>
        public ServiceElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ServiceElement>(configurationelement)) { }
        public static implicit operator ServiceElement(System.ServiceModel.Configuration.ServiceElement serviceElement)
        {
            if(serviceElement != null) return new ServiceElement(serviceElement);
            return null;
        }
        public static implicit operator System.ServiceModel.Configuration.ServiceElement(ServiceElement serviceElement)
        {
            if(serviceElement != null) return serviceElement._ServiceElement;
            return null;
        }
        public static implicit operator ServiceElement(VallaRel.ClrObject rObject)
        {
            // The cast throws InvalidCastException if the unwrapped object is not a service
            // element.
            if(rObject != null) return new ServiceElement((System.ServiceModel.Configuration.ServiceElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator VallaRel.ClrObject(ServiceElement serviceElement)
        {
            if(serviceElement != null) return ClrUtils.AsClrObject(serviceElement._ServiceElement);
            return null;
        }

        // The following public properties

        [DispId(0)]
        public string BehaviorConfiguration
        {
            // Stored as a string name; this wrapper does not look it up among the configured
            // behaviors.
            get { return _ServiceElement.BehaviorConfiguration; }
            set { _ServiceElement.BehaviorConfiguration = value; } 
        }
        [DispId(1)]
        public VallaRel.ServiceModel.Configuration.ServiceEndpointElementCollection Endpoints
        {
            // Read-only: endpoints are added or removed through the returned collection rather
            // than by replacing it. The framework collection is converted to the VallaRel
            // collection wrapper on every read.
            get { return _ServiceElement.Endpoints; }
        }
        [DispId(2)]
        public VallaRel.ServiceModel.Configuration.HostElement Host
        {
            // Read-only in the same way as Endpoints; host settings are changed through the
            // returned wrapper.
            get { return _ServiceElement.Host; }
        }
        [DispId(3)]
        public string Name
        {
            get { return _ServiceElement.Name; }
            // The setter forwards the name unchanged, with no check against other service entries.
            set { _ServiceElement.Name = value; } 
        }
        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get { return _ServiceElement.LockAttributes; }
        }
        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return _ServiceElement.LockAllAttributesExcept; }
        }
        [DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get { return _ServiceElement.LockElements; }
        }
        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return _ServiceElement.LockAllElementsExcept; }
        }
        [DispId(8)]
        public bool LockItem
        {
            get { return _ServiceElement.LockItem; }
            set { _ServiceElement.LockItem = value; }
        }
        [DispId(9)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { return _ServiceElement.ElementInformation; }
        }
        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return _ServiceElement.CurrentConfiguration; }
        }

        // The following public methods

        [DispId(11)]
        public bool IsReadOnly()
        {
            // This class has no Copy or CopyFrom method, so its method dispatch numbers begin at
            // 11.
            return _ServiceElement.IsReadOnly();
        }
        [DispId(12)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped first, and the held element's Equals decides the result.
            return _ServiceElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(13)]
        public bool Equals(VallaRel.ClrObject compareTo)
        {
            return _ServiceElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(14)]
        public override int GetHashCode()
        {
            return _ServiceElement.GetHashCode();
        }
        [DispId(15)]
        public override string ToString()
        {
            return _ServiceElement.ToString();
        }
        [DispId(16)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            // Rewraps the held entry as the general configuration-element wrapper.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_ServiceElement);
        }

        // Provide Access to CLR objects

        [DispId(17)]
        public new Type GetType()
        {
            // Returns the held entry's type only when called through this wrapper's static type.
            return _ServiceElement.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(19)]
        public Object Unwrap()
        {
            // Returns the shared reference itself, not a copy.
            return _ServiceElement;
        }
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ServiceElement);
        }
        [DispId(21)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ServiceElement);
        }
    }
    #endregion
}
