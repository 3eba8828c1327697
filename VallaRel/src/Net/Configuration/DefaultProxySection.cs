using System;
using VallaRel.Common;
using VallaRel.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Configuration
{
	/// <summary>
	/// Provides <see cref="System.Net.Configuration.DefaultProxySection"/> helper methods.
	/// </summary>
	public class DefaultProxySection : IClrObject
	{
		/// <summary>
		/// Provides an internal reference to an instance of <see cref="System.Net.Configuration.DefaultProxySection"/>.
		/// </summary>
		private System.Net.Configuration.DefaultProxySection _DefaultProxySection;

		#region Constructors

        /// <summary>
		/// Initializes a new instance of the <see cref="VallaRel.Net.Configuration.DefaultProxySection"/> class.
		/// </summary>
		/// <param name="defaultProxySection">An instance of <see cref="System.Net.Configuration.DefaultProxySection"/> that is used internally.</param>
        public DefaultProxySection(System.Net.Configuration.DefaultProxySection defaultProxySection)
        {
            // The wrapped instance is stored by reference, not copied, so every setter on this
            // wrapper changes the framework section the caller passed in. A null argument is
            // accepted here, and any later member access then throws NullReferenceException.
            _DefaultProxySection = defaultProxySection;
        }

        /// <summary>
		/// Initializes a new instance of the <see cref="VallaRel.Net.Configuration.DefaultProxySection"/> class.
		/// </summary>
        public DefaultProxySection()
        {
            // A section created here is not attached to any configuration file, so it has no file
            // context until it is added to one.
            _DefaultProxySection = new System.Net.Configuration.DefaultProxySection();
        }


        /// <summary>
		/// Initializes a new instance of the <see cref="VallaRel.Net.Configuration.DefaultProxySection"/> class.
		/// </summary>
        /// <param name="configurationsection">A <see cref="VallaRel.Configuration.ConfigurationSection"/> wrapper for <see cref="System.Net.Configuration.DefaultProxySection"/> inheritance purposes.</param>
        public DefaultProxySection(ConfigurationSection configurationsection) : this(ClrUtils.UnWrap<System.Net.Configuration.DefaultProxySection>(configurationsection)) 
        {

        }

        #endregion

        #region Operators

        /// <summary>
        /// Conversion keeps null as null, so a missing framework section reaches COM clients as
        /// null instead of an empty wrapper.
        /// </summary>
        public static implicit operator DefaultProxySection(System.Net.Configuration.DefaultProxySection defaultProxySection)
        {
            if (defaultProxySection != null)
            {
                return new DefaultProxySection(defaultProxySection);
            }

            return null;
        }

        /// <summary>
        /// Hands back the same inner instance this wrapper holds, so changes made through either
        /// side are visible to both.
        /// </summary>
        public static implicit operator System.Net.Configuration.DefaultProxySection(DefaultProxySection defaultProxySection)
        {
            if (defaultProxySection != null)
            {
                return defaultProxySection._DefaultProxySection;
            }

            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not a framework
        /// DefaultProxySection, which is stricter than the constructor taking a
        /// ConfigurationSection.
        /// </summary>
        public static implicit operator DefaultProxySection(ClrObject rObject)
        {
            // Written as a negated equality so that any == overload defined for ClrObject decides
            // what counts as null.
            if (!(rObject == null))
            {
                return new DefaultProxySection((System.Net.Configuration.DefaultProxySection)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Null maps to null here as well, so a round trip through ClrObject keeps absence intact.
        /// </summary>
        public static implicit operator ClrObject(DefaultProxySection defaultProxySection)
        {
            if (defaultProxySection != null)
            {
                return ClrUtils.AsClrObject(defaultProxySection._DefaultProxySection);
            }

            return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets a set of address that will bypass the default proxy.
        /// Returns <see cref="BypassElementCollection"/>.
        /// </summary>
        [DispId(0)]
        public BypassElementCollection BypassList
        {
            get
            {
                // Relies on an implicit conversion from the framework collection type to the
                // wrapper of the same name, so the result wraps the live collection and is not a
                // snapshot.
                return _DefaultProxySection.BypassList;
            }
        }

        /// <summary>
        /// Gets the dynamic module type name and assembly name for the default proxy.
        /// Returns <see cref="ModuleElement"/>.
        /// </summary>
        [DispId(1)]
        public ModuleElement Module
        {
            get
            {
                return _DefaultProxySection.Module;
            }
        }

        /// <summary>
        /// Gets a values specifying whether the use of a proxy server is determined from automatic browser setting detection, discovered from a Web Proxy Automatic Detection (WPAD) server, a customized dynamic linked library (DLL), or a Javascript (.js) file, specified in the user's Internet Options control panel settings, or a specified proxy server address.
        /// Returns <see cref="ProxyElement"/>.
        /// </summary>
        [DispId(2)]
        public ProxyElement Proxy
        {
            get
            {
                return _DefaultProxySection.Proxy;
            }
        }

        /// <summary>
        /// Gets or sets the default proxy setting for applications.
        /// Gets or sets a <see cref="bool"/>.
        /// </summary>
        [DispId(3)]
        public bool Enabled
        {
            get
            {
                return _DefaultProxySection.Enabled;
            }
            set
            {
                // Takes effect on disk only after the owning Configuration is saved; the setter
                // itself changes the object in memory.
                _DefaultProxySection.Enabled = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the system's default credentials are sent to a proxy server that requires authentication.
        /// Gets or sets a <see cref="bool"/>.
        /// </summary>
        [DispId(4)]
        public bool UseDefaultCredentials
        {
            get
            {
                return _DefaultProxySection.UseDefaultCredentials;
            }
            set
            {
                _DefaultProxySection.UseDefaultCredentials = value;
            }
        }

        /// <summary>
        /// Gets the section information of the <see cref="System.Net.Configuration.DefaultProxySection"/> object.
        /// Returns <see cref="SectionInformation"/>.
        /// </summary>
        [DispId(5)]
        public SectionInformation SectionInformation
        {
            get
            {
                return _DefaultProxySection.SectionInformation;
            }
        }

        /// <summary>
        /// Gets the collection of locked attributes for the <see cref="System.Net.Configuration.DefaultProxySection"/>.
        /// Returns a <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </summary>
        [DispId(6)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                return _DefaultProxySection.LockAttributes;
            }
        }

        /// <summary>
        /// Gets the collection that contains the names of the <see cref="System.Net.Configuration.DefaultProxySection"/> attributes to lock.
        /// Returns a <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </summary>
        [DispId(7)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return _DefaultProxySection.LockAllAttributesExcept;
            }
        }

        /// <summary>
        /// Gets the collection of locked child elements of the <see cref="System.Net.Configuration.DefaultProxySection"/> instance.
        /// Returns a <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </summary>
        [DispId(8)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return _DefaultProxySection.LockElements;
            }
        }

        /// <summary>
        /// Gets the collection of the <see cref="System.Net.Configuration.DefaultProxySection"/> child elements to lock.
        /// Returns a <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </summary>
        [DispId(9)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return _DefaultProxySection.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether locking is applied to the section.
        /// Gets or sets a <see cref="bool"/>.
        /// </summary>
        [DispId(10)]
        public bool LockItem
        {
            get
            {
                return _DefaultProxySection.LockItem;
            }
            set
            {
                _DefaultProxySection.LockItem = value;
            }
        }

        /// <summary>
        /// Returns information about the associated <see cref="System.Net.Configuration.DefaultProxySection"/> object.
        /// Returns <see cref="ElementInformation"/>.
        /// </summary>
        [DispId(11)]
        public ElementInformation ElementInformation
        {
            get
            {
                return _DefaultProxySection.ElementInformation;
            }
        }

        /// <summary>
        /// Gets a representation of the physical file that opened the current <see cref="System.Configuration.ConfigurationElement"/> object.
        /// Returns <see cref="VallaRel.Configuration.Configuration"/>.
        /// </summary>
        [DispId(12)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return _DefaultProxySection.CurrentConfiguration;
            }
        }


        #endregion

        #region Methods

        /// <summary>
        /// The DispId attribute comes before the XML summary, so documentation tools may not link
        /// this summary to IsReadOnly.
        /// </summary>
        [DispId(13)]
        /// <summary>
        /// Gets a value indicating whether the <see cref="System.Net.Configuration.DefaultProxySection"/> object is read-only.
        /// Returns <see cref="bool"/>.
        /// </summary>
        public bool IsReadOnly()
        {
            return _DefaultProxySection.IsReadOnly();
        }

        /// <summary>
        /// Compares the current <see cref="VallaRel.Net.Configuration.DefaultProxySection"/> instance with the specified <see cref="DefaultProxySection"/> instance.
        /// </summary>
        /// <param name="compareTo">The <see cref="VallaRel.Net.Configuration.DefaultProxySection"/> object to compare with the current <see cref="VallaRel.Net.Configuration.DefaultProxySection"/> instance.</param>
        [DispId(14)]
        public override bool Equals(object compareTo)
        {
            // Arguments are unwrapped first, so a wrapper compares equal to the framework object
            // it holds, and to another wrapper around that same object.
            return _DefaultProxySection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Compares the current <see cref="VallaRel.Net.Configuration.DefaultProxySection"/> instance with the specified <see cref="DefaultProxySection"/> instance.
        /// </summary>
        /// <param name="compareTo">The <see cref="VallaRel.Net.Configuration.DefaultProxySection"/> object to compare with the current <see cref="VallaRel.Net.Configuration.DefaultProxySection"/> instance.</param>
        [DispId(15)]
        public bool Equals(ClrObject compareTo)
        {
            return _DefaultProxySection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Serves as a hash function for a particular type. GetHashCode is suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        [DispId(16)]
        public override int GetHashCode()
        {
            // Hashes the inner object so that it agrees with Equals; two wrappers over one section
            // fall in the same hash bucket.
            return _DefaultProxySection.GetHashCode();
        }

        /// <summary>
        /// Returns a <see cref="String"/> that represents the current <see cref="VallaRel.Net.Configuration.DefaultProxySection"/>.
        /// </summary>
        [DispId(17)]
        public override string ToString()
        {
            return _DefaultProxySection.ToString();
        }

        /// <summary>
        /// Returns the reference as <see cref="ConfigurationSection"/>.
        /// </summary>
        [DispId(18)]
        public ConfigurationSection AsConfigurationSection()
        {
            // Gives a view of the same inner section typed as the general configuration section
            // wrapper, with no copy made.
            return ClrUtils.Wrap<ConfigurationSection>(_DefaultProxySection);
        }

        /// <summary>
        /// Gets the <see cref="Type"/> of the current <see cref="DefaultProxySection"/>.
        /// </summary>
        [DispId(19)]
        public Type GetType()
        {
            // Hides object.GetType with a new method and reports the framework type; calls made
            // through an object reference still reach the runtime type of the wrapper.
            return _DefaultProxySection.GetType();
        }

        /// <summary>
        /// Gets the wrapped <see cref="Type"/> of the current <see cref="DefaultProxySection"/> as defined by <see cref="ClrAttribute"/>.<see cref="ClrAttribute.Wrapper"/>.
        /// </summary>
        [DispId(20)]
        public Type GetWrappedType()
        {
            // base.GetType returns the runtime type of this wrapper class, not the type of the
            // framework section it holds.
            return base.GetType();
        }

        /// <summary>
		/// Unwrap this object.
		/// </summary>
		/// <returns></returns>
		[DispId(21)]
		public Object Unwrap()
		{
			return (Object)_DefaultProxySection;
		}

		/// <summary>
		/// Return a pointer to this object.
		/// </summary>
		/// <returns></returns>
		[DispId(22)]
		public IntPtr AsPointer()
		{
			// The pointer refers to the inner framework object, not to this wrapper.
			return ClrUtils.AsPointer(_DefaultProxySection);
		}

		/// <summary>
		/// Cast this object <see cref="VallaRel.Common.ClrObject"/>.
		/// </summary>
		/// <returns></returns>
		[DispId(23)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DefaultProxySection);
		}

        #endregion
    }
}
