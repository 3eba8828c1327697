/*
 * Wraps one System.Configuration.ConnectionStringSettings instance and exposes its properties and
 * methods as members carrying COM dispatch identifiers. Each member forwards straight to the
 * wrapped object held in the private field. Implicit conversions move a value between this
 * wrapper, the framework type and ClrObject. A null input gives null, and converting back to the
 * framework type returns the stored instance itself. Constructors either adopt an existing
 * framework object or build a new one, empty or from a name, connection string and provider name.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    public class ConnectionStringSettings : IClrObject
    {
        /// <summary>
        /// Every member reads or writes through this reference, so setters change the framework
        /// object seen by every other holder of the same instance.
        /// </summary>
        private System.Configuration.ConnectionStringSettings _ConnectionStringSettings;

        public ConnectionStringSettings(System.Configuration.ConnectionStringSettings connectionStringSettings)
        {
            _ConnectionStringSettings = connectionStringSettings;
        }

        public ConnectionStringSettings()
        {
            _ConnectionStringSettings = new System.Configuration.ConnectionStringSettings();
        }

        public ConnectionStringSettings(String name, String connectionString)
        {
            _ConnectionStringSettings = new System.Configuration.ConnectionStringSettings(name, connectionString);
        }

        public ConnectionStringSettings(String name, String connectionString, String providerName)
        {
            _ConnectionStringSettings = new System.Configuration.ConnectionStringSettings(name, connectionString, providerName);
        }

        /// <summary>
        /// Chains to the wrapping constructor with whatever UnWrap extracts from the element
        /// wrapper, so no new framework object is created here.
        /// </summary>
        public ConnectionStringSettings(ConfigurationElement configurationelement) : this(configurationelement.UnWrap<System.Configuration.ConnectionStringSettings>())
        {
        }

        public static implicit operator ConnectionStringSettings(System.Configuration.ConnectionStringSettings connectionStringSettings)
        {
            return connectionStringSettings == null ? null : new ConnectionStringSettings(connectionStringSettings);
        }

        public static implicit operator System.Configuration.ConnectionStringSettings(ConnectionStringSettings connectionStringSettings)
        {
            return connectionStringSettings == null ? null : connectionStringSettings._ConnectionStringSettings;
        }

        public static implicit operator ConnectionStringSettings(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the unwrapped object is some
            // other type; a ClrObject that unwraps to null yields a wrapper around null rather
            // than null.
            return rObject == null ? null : new ConnectionStringSettings((System.Configuration.ConnectionStringSettings)rObject.Unwrap());
        }

        public static implicit operator ClrObject(ConnectionStringSettings connectionStringSettings)
        {
            return connectionStringSettings?._ConnectionStringSettings.AsClrObject();
        }

        /// <summary>
        /// DispId values are the dispatch identifiers late-bound callers use, so renumbering or
        /// reordering them changes the exposed interface.
        /// </summary>
        [DispId(0)]
        public String Name
        {
            get { return _ConnectionStringSettings.Name; }
            set { _ConnectionStringSettings.Name = value; }
        }

        [DispId(1)]
        public String ConnectionString
        {
            get { return _ConnectionStringSettings.ConnectionString; }
            set { _ConnectionStringSettings.ConnectionString = value; }
        }

        [DispId(2)]
        public String ProviderName
        {
            get { return _ConnectionStringSettings.ProviderName; }
            set { _ConnectionStringSettings.ProviderName = value; }
        }

        [DispId(3)]
        public ConfigurationLockCollection LockAttributes
        {
            // The framework getter returns a System.Configuration.ConfigurationLockCollection,
            // which a user-defined implicit conversion turns into the wrapper type of the same
            // name in this namespace.
            get { return _ConnectionStringSettings.LockAttributes; }
        }

        [DispId(4)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return _ConnectionStringSettings.LockAllAttributesExcept; }
        }

        [DispId(5)]
        public ConfigurationLockCollection LockElements
        {
            get { return _ConnectionStringSettings.LockElements; }
        }

        [DispId(6)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return _ConnectionStringSettings.LockAllElementsExcept; }
        }

        [DispId(7)]
        public bool LockItem
        {
            get { return _ConnectionStringSettings.LockItem; }
            set { _ConnectionStringSettings.LockItem = value; }
        }

        [DispId(8)]
        public ElementInformation ElementInformation
        {
            get { return _ConnectionStringSettings.ElementInformation; }
        }

        [DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return _ConnectionStringSettings.CurrentConfiguration; }
        }

        [DispId(10)]
        public override String ToString()
        {
            return _ConnectionStringSettings.ToString();
        }

        [DispId(11)]
        public Boolean IsReadOnly()
        {
            return _ConnectionStringSettings.IsReadOnly();
        }

        [DispId(12)]
        public override bool Equals(Object compareTo)
        {
            // Equality and the hash code below both come from the wrapped object, so the two stay
            // consistent with each other.
            return _ConnectionStringSettings.Equals(compareTo.UnwrapObject());
        }

        [DispId(13)]
        public Boolean Equals(ClrObject compareTo)
        {
            return _ConnectionStringSettings.Equals(compareTo.Unwrap());
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            return _ConnectionStringSettings.GetHashCode();
        }

        [DispId(15)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            return _ConnectionStringSettings.Wrap<ConfigurationElement>();
        }

        [DispId(16)]
        public Type GetType()
        {
            // Object.GetType is not virtual, so this member answers only calls made through a
            // reference typed as this class; it reports the wrapped framework object's type.
            return _ConnectionStringSettings.GetType();
        }

        [DispId(17)]
        public Type GetWrappedType()
        {
            // base.GetType() is Object.GetType, so this reports the wrapper's own runtime type,
            // the opposite of GetType above.
            return base.GetType();
        }

        [DispId(18)]
        public Object Unwrap()
        {
            return _ConnectionStringSettings;
        }

        [DispId(19)]
        public IntPtr AsPointer()
        {
            return _ConnectionStringSettings.AsPointer();
        }

        [DispId(20)]
        public VallaRel.ClrObject AsClrObject()
        {
            return _ConnectionStringSettings.AsClrObject();
        }
    }
}
