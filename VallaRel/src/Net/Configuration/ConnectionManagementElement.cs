/*
 * Wraps a System.Net.Configuration.ConnectionManagementElement, the configuration entry that pairs
 * an address with a maximum connection count. Every property and method is forwarded to the single
 * inner element held in _ConnectionManagementElement. The constructors can create a new inner
 * element, build one from an address and a limit, adopt a given one, or recover one from a
 * VallaRel ConfigurationElement through ClrUtils. Implicit conversions move between this wrapper,
 * the inner element and ClrObject, mapping null to null, and the remaining members cast or wrap
 * inner results into VallaRel types. Members after the operators carry DispIds 0 to 19 in
 * declaration order for late-bound callers.
 */
namespace VallaRel.Net.Configuration
{
    using VallaRel.Common;
    using VallaRel.Configuration;

    public class ConnectionManagementElement : IClrObject
    {
        /// <summary>
        /// The inner element. Address and MaxConnection read and write it directly, so edits are
        /// visible to every holder of the same inner object.
        /// </summary>
        private System.Net.Configuration.ConnectionManagementElement _ConnectionManagementElement;

        /// <summary>
        /// Stores the reference without a null check. The implicit conversions below call this only
        /// for non-null input.
        /// </summary>
        public ConnectionManagementElement(System.Net.Configuration.ConnectionManagementElement connectionManagementElement)
        {
            _ConnectionManagementElement = connectionManagementElement;
        }
        public ConnectionManagementElement() : this(new System.Net.Configuration.ConnectionManagementElement())
        {
        }
        /// <summary>
        /// Forwards both values to the inner constructor. For example, ("*", 4) yields an element
        /// whose Address reads "*" and whose MaxConnection reads 4.
        /// </summary>
        public ConnectionManagementElement(string address, int maxConnection) : this(new System.Net.Configuration.ConnectionManagementElement(address, maxConnection))
        {
        }
        /// <summary>
        /// Takes the VallaRel base element wrapper and extracts the inner System.Net element with
        /// ClrUtils.UnWrap.
        /// </summary>
        public ConnectionManagementElement(ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.Net.Configuration.ConnectionManagementElement>(configurationelement))
        {
        }
        public static implicit operator ConnectionManagementElement(System.Net.Configuration.ConnectionManagementElement connectionManagementElement)
        {
            // Each non-null conversion creates a new wrapper, so repeated conversions of one
            // element give separate wrappers over the same inner object.
            return connectionManagementElement != null ? new ConnectionManagementElement(connectionManagementElement) : (ConnectionManagementElement)null;
        }
        public static implicit operator System.Net.Configuration.ConnectionManagementElement(ConnectionManagementElement connectionManagementElement)
        {
            return connectionManagementElement != null ? connectionManagementElement._ConnectionManagementElement : (System.Net.Configuration.ConnectionManagementElement)null;
        }
        public static implicit operator ConnectionManagementElement(ClrObject rObject)
        {
            // The unwrapped value is cast to the inner type, so a ClrObject holding any other type
            // throws InvalidCastException here.
            return rObject != null ? new ConnectionManagementElement((System.Net.Configuration.ConnectionManagementElement)ClrUtils.UnwrapObject(rObject)) : (ConnectionManagementElement)null;
        }
        public static implicit operator ClrObject(ConnectionManagementElement connectionManagementElement)
        {
            return connectionManagementElement != null ? ClrUtils.AsClrObject(connectionManagementElement._ConnectionManagementElement) : (ClrObject)null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string Address
        {
            get { return _ConnectionManagementElement.Address; }
            set { _ConnectionManagementElement.Address = value; }
        }
        /// <summary>
        /// This wrapper does no range handling, so whatever value the inner element accepts is
        /// stored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int MaxConnection
        {
            get { return _ConnectionManagementElement.MaxConnection; }
            set { _ConnectionManagementElement.MaxConnection = value; }
        }
        /// <summary>
        /// Cast to the VallaRel lock collection type. The three lock properties that follow convert
        /// their results the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ConfigurationLockCollection LockAttributes
        {
            get { return (ConfigurationLockCollection)_ConnectionManagementElement.LockAttributes; }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (ConfigurationLockCollection)_ConnectionManagementElement.LockAllAttributesExcept; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockElements
        {
            get { return (ConfigurationLockCollection)_ConnectionManagementElement.LockElements; }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (ConfigurationLockCollection)_ConnectionManagementElement.LockAllElementsExcept; }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool LockItem
        {
            get { return _ConnectionManagementElement.LockItem; }
            set { _ConnectionManagementElement.LockItem = value; }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public ElementInformation ElementInformation
        {
            get { return (ElementInformation)_ConnectionManagementElement.ElementInformation; }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public Configuration CurrentConfiguration
        {
            get { return (Configuration)_ConnectionManagementElement.CurrentConfiguration; }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public bool IsReadOnly()
        {
            return _ConnectionManagementElement.IsReadOnly();
        }
        /// <summary>
        /// The argument is unwrapped with ClrUtils.UnwrapObject, and equality is then decided by
        /// the inner element's Equals rather than by wrapper identity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object compareTo)
        {
            return _ConnectionManagementElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject compareTo)
        {
            return _ConnectionManagementElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        /// <summary>
        /// Delegates to the inner element's hash, so it stays in step with the delegated Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            return _ConnectionManagementElement.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString()
        {
            return _ConnectionManagementElement.ToString();
        }

        /// <summary>
        /// Wraps the same inner element as the VallaRel base ConfigurationElement type, the form
        /// the ConfigurationElement constructor above accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public ConfigurationElement AsConfigurationElement()
        {
            return ClrUtils.Wrap<ConfigurationElement>(_ConnectionManagementElement);
        }
        /// <summary>
        /// Hides Object.GetType and reports the inner element's runtime type, cast to the VallaRel
        /// Type wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public new Type GetType()
        {
            return (Type)_ConnectionManagementElement.GetType();
        }
        /// <summary>
        /// Reports the runtime type of this wrapper object itself through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }
        /// <summary>
        /// Returns the stored inner reference, the same object the implicit conversion to the
        /// System.Net type gives.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public new object Unwrap()
        {
            return _ConnectionManagementElement;
        }
        /// <summary>
        /// Passes the inner element, not this wrapper, to ClrUtils; AsClrObject below does the
        /// same.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ConnectionManagementElement);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ConnectionManagementElement);
        }
    }
}
