using System;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Wraps one framework StandardBindingOptionalReliableSessionElement and forwards all members
    /// to it for COM dispatch. The DispIds are how hosts reach members, so they must stay stable.
    /// </summary>
    public class StandardBindingOptionalReliableSessionElement: IClrObject
    {
        /// <summary>
        /// The sole state of the wrapper. A wrapper obtained from a binding's ReliableSession
        /// property points at that binding's live child element.
        /// </summary>
        private System.ServiceModel.Configuration.StandardBindingOptionalReliableSessionElement _StandardBindingOptionalReliableSessionElement;
        /// <summary>
        /// Stores the reference without copying it. Null is not rejected here, and members then
        /// throw NullReferenceException on use.
        /// </summary>
        public StandardBindingOptionalReliableSessionElement(System.ServiceModel.Configuration.StandardBindingOptionalReliableSessionElement standardBindingOptionalReliableSessionElement)
        {
            _StandardBindingOptionalReliableSessionElement = standardBindingOptionalReliableSessionElement;
        }
        /// <summary>
        /// Creates a standalone session element that is not attached to any binding.
        /// </summary>
        public StandardBindingOptionalReliableSessionElement()
        {
            _StandardBindingOptionalReliableSessionElement = new System.ServiceModel.Configuration.StandardBindingOptionalReliableSessionElement();
        }
        /// <summary>
        /// Accepts the base reliable-session wrapper and unwraps it as the optional subtype. This
        /// only works when it actually holds an optional session element.
        /// </summary>
        public StandardBindingOptionalReliableSessionElement(StandardBindingReliableSessionElement standardbindingreliablesessionelement): this(ClrUtils.UnWrap<System.ServiceModel.Configuration.StandardBindingOptionalReliableSessionElement>(standardbindingreliablesessionelement))
        {
        }
        /// <summary>
        /// Null passes through as null. A non-null value gets a new wrapper around the same
        /// instance.
        /// </summary>
        public static implicit operator StandardBindingOptionalReliableSessionElement(System.ServiceModel.Configuration.StandardBindingOptionalReliableSessionElement standardBindingOptionalReliableSessionElement)
        {
            if (standardBindingOptionalReliableSessionElement != null) return new StandardBindingOptionalReliableSessionElement(standardBindingOptionalReliableSessionElement);
            return null;
        }
        /// <summary>
        /// Returns the inner instance itself, so edits through the result are shared with this
        /// wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.StandardBindingOptionalReliableSessionElement(StandardBindingOptionalReliableSessionElement standardBindingOptionalReliableSessionElement)
        {
            if (standardBindingOptionalReliableSessionElement != null) return standardBindingOptionalReliableSessionElement._StandardBindingOptionalReliableSessionElement;
            return null;
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException when the handle holds another type. A null
        /// handle gives null.
        /// </summary>
        public static implicit operator StandardBindingOptionalReliableSessionElement(ClrObject rObject)
        {
            if (rObject != null)
                return new StandardBindingOptionalReliableSessionElement((System.ServiceModel.Configuration.StandardBindingOptionalReliableSessionElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// Builds the handle from the inner element rather than from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(StandardBindingOptionalReliableSessionElement standardBindingOptionalReliableSessionElement)
        {
            if (standardBindingOptionalReliableSessionElement != null)
                return ClrUtils.AsClrObject(standardBindingOptionalReliableSessionElement._StandardBindingOptionalReliableSessionElement);
            return null;
        }
        /// <summary>
        /// Gets or sets the enabled property in a standard binding element configuration element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool Enabled { 
            // Enabled is declared on the optional subtype, so it is read directly. Ordered and
            // InactivityTimeout come from the base class through the cast below.
            get => _StandardBindingOptionalReliableSessionElement.Enabled;
            set => _StandardBindingOptionalReliableSessionElement.Enabled = value;
        }
        /// <summary>
        /// Gets or sets the ordered property in a standard binding element configuration element.
        /// 
        /// DefaultValue
        /// 
        /// true
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool Ordered { 
            // This upcast to StandardBindingReliableSessionElement always succeeds, since the
            // optional element derives from it. It only selects the inherited member.
            get => ((System.ServiceModel.Configuration.StandardBindingReliableSessionElement)_StandardBindingOptionalReliableSessionElement).Ordered;
            set => ((System.ServiceModel.Configuration.StandardBindingReliableSessionElement)_StandardBindingOptionalReliableSessionElement).Ordered = value;
        }
        /// <summary>
        /// Gets or sets a System.TimeSpan value that specifies the inactivity timeout in a standard binding element configuration element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public TimeSpan InactivityTimeout { 
            // Range checks on the timespan are made by the framework setter, and it throws when
            // the value is outside its allowed range.
            get => ((System.ServiceModel.Configuration.StandardBindingReliableSessionElement)_StandardBindingOptionalReliableSessionElement).InactivityTimeout;
            set => ((System.ServiceModel.Configuration.StandardBindingReliableSessionElement)_StandardBindingOptionalReliableSessionElement).InactivityTimeout = value;
        }
        /// <summary>
        /// Gets a collection of attributes that lock the corresponding attribute in a standard binding element (i.e. Ordered) or all sub-elements configuration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ConfigurationLockCollection LockAttributes { 
            // Upcast to ConfigurationElement, which owns the lock collections and the element
            // state members that follow.
            get => ((System.Configuration.ConfigurationElement)_StandardBindingOptionalReliableSessionElement).LockAttributes;
        }
        /// <summary>
        /// Gets a collection that locks all attributes in a standard binding element (i.e. Ordered) or all sub-elements configurations except for the specified values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockAllAttributesExcept { 
            get => ((System.Configuration.ConfigurationElement)_StandardBindingOptionalReliableSessionElement).LockAllAttributesExcept;
        }
        /// <summary>
        /// Gets a collection of element locks that lock all attributes and elements included in a standard binding element (i.e.&lt;/soap12&gt;) or all sub-elements configurations within the current configuration element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationLockCollection LockElements { 
            get => ((System.Configuration.ConfigurationElement)_StandardBindingOptionalReliableSessionElement).LockElements;
        }
        /// <summary>
        /// Gets which attributes and child elements cannot be modified in a standard binding element (i.e.&lt;/soap12&gt;) or all sub-elements configurations.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public ConfigurationLockCollection LockAllElementsExcept { 
            get => ((System.Configuration.ConfigurationElement)_StandardBindingOptionalReliableSessionElement).LockAllElementsExcept;
        }
        /// <summary>
        /// Gets or sets a value indicating whether the selected element is locked.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool LockItem { 
            get => ((System.Configuration.ConfigurationElement)_StandardBindingOptionalReliableSessionElement).LockItem;
            set => ((System.Configuration.ConfigurationElement)_StandardBindingOptionalReliableSessionElement).LockItem = value;
        }
        /// <summary>
        /// Gets the ElementInformation object that contains the information and state of an element of the standard binding configuration element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public ElementInformation ElementInformation { 
            get => ((System.Configuration.ConfigurationElement)_StandardBindingOptionalReliableSessionElement).ElementInformation;
        }
        /// <summary>
        /// Gets the Configuration object that represents the configuration file that applies to the current configuration element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { 
            // Converts to the library's Configuration wrapper on every read.
            get => ((System.Configuration.ConfigurationElement)_StandardBindingOptionalReliableSessionElement).CurrentConfiguration;
        }
        /// <summary>
        /// Sets the properties of this configuration element to match those of the specified WCF OptionalReliableSession instance.
        /// </summary>
        /// <param name="optionalReliableSession">The OptionalReliableSession with values to initialize from.</param>
        [System.Runtime.InteropServices.DispId(10)]
        public void InitializeFrom(OptionalReliableSession optionalReliableSession)
        {
            // This overload copies Enabled as well, because it takes the optional session type.
            // The ReliableSession overload further down reaches only the inherited members.
            _StandardBindingOptionalReliableSessionElement.InitializeFrom(optionalReliableSession);
        }
        /// <summary>
        /// Applies the properties in this configuration element to the specified WCF OptionalReliableSession instance.
        /// </summary>
        /// <param name="optionalReliableSession">The OptionalReliableSession to apply the values to.</param>
        [System.Runtime.InteropServices.DispId(11)]
        public void ApplyConfiguration(OptionalReliableSession optionalReliableSession)
        {
            // This overload applies Enabled together with the inherited settings onto the given
            // session.
            _StandardBindingOptionalReliableSessionElement.ApplyConfiguration(optionalReliableSession);
        }
        /// <summary>
        /// Sets the properties of this configuration element to match those of the specified WCF ReliableSession instance.
        /// </summary>
        /// <param name="reliableSession">The ReliableSession to initialize from.</param>
        [System.Runtime.InteropServices.DispId(12)]
        public void InitializeFrom(ReliableSession reliableSession)
        {
            ((System.ServiceModel.Configuration.StandardBindingReliableSessionElement)_StandardBindingOptionalReliableSessionElement).InitializeFrom(reliableSession);
        }
        /// <summary>
        /// Applies the properties in this configuration element to the specified WCF ReliableSession instance.
        /// </summary>
        /// <param name="reliableSession">The ReliableSession to apply the values to.</param>
        [System.Runtime.InteropServices.DispId(13)]
        public void ApplyConfiguration(ReliableSession reliableSession)
        {
            ((System.ServiceModel.Configuration.StandardBindingReliableSessionElement)_StandardBindingOptionalReliableSessionElement).ApplyConfiguration(reliableSession);
        }
        /// <summary>
        /// Gets a value indicating whether the element is read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public bool IsReadOnly()
        {
            // Forwards to the element's own read-only state. Setters throw from the framework when
            // it is true.
            return ((System.Configuration.ConfigurationElement)_StandardBindingOptionalReliableSessionElement).IsReadOnly();
        }
        /// <summary>
        /// Determines whether this instance and a specified object, which must also be a System.Configuration.ConfigurationElement object, have the same value.
        /// </summary>
        /// <param name="compareTo">The System.Object to compare to the current System.Configuration.ConfigurationElement.</param>
        [System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(object compareTo)
        {
            // Unwraps the argument so that a wrapper and a raw element compare by inner value.
            return _StandardBindingOptionalReliableSessionElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        /// <summary>
        /// Determines whether this instance and a specified object, which must also be a System.Configuration.ConfigurationElement object, have the same value.
        /// </summary>
        /// <param name="compareTo">The System.Object to compare to the current System.Configuration.ConfigurationElement.</param>
        [System.Runtime.InteropServices.DispId(16)]
        public bool Equals(ClrObject compareTo)
        {
            // Generic-handle overload. It uses the same unwrap as the object overload so that both
            // give the same result.
            return _StandardBindingOptionalReliableSessionElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        /// <summary>
        /// Returns a hash code value for this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode()
        {
            // Forwards so that hashing matches the forwarding Equals.
            return _StandardBindingOptionalReliableSessionElement.GetHashCode();
        }
        /// <summary>
        /// Returns the string representation of the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public override string ToString()
        {
            return _StandardBindingOptionalReliableSessionElement.ToString();
        }
        /// <summary>
        /// Gives a base-type view over the same instance. Edits made through either view are
        /// shared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public StandardBindingReliableSessionElement AsStandardBindingReliableSessionElement()
        {
            return ClrUtils.Wrap<StandardBindingReliableSessionElement>(_StandardBindingOptionalReliableSessionElement);
        }
        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the wrapped framework type.
            return _StandardBindingOptionalReliableSessionElement.GetType();
        }
        /// <summary>
        /// Gets the wrapper type of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class through object.GetType, the reverse of what the method
            // name suggests.
            return base.GetType();
        }
        /// <summary>
        /// Returns the actual unwrapped object representation of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public object Unwrap()
        {
            // Returns the live inner instance, not a copy.
            return _StandardBindingOptionalReliableSessionElement;
        }
        /// <summary>
        /// Gets a safe pointer of the actual unwrapped object representation of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public IntPtr AsPointer()
        {
            // Forwards to the library helper, which builds the pointer from the inner element.
            return ClrUtils.AsPointer(_StandardBindingOptionalReliableSessionElement);
        }
        /// <summary>
        /// Returns ClrObject wrapped representation of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_StandardBindingOptionalReliableSessionElement);
        }
    }
}
