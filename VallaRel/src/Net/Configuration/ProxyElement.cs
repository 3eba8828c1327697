using System;
using VallaRel.Common;
using VallaRel.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Configuration
{
	/// <summary>
	/// Provides <see cref="System.Net.Configuration.ProxyElement"/> helper methods.
	/// </summary>
	public class ProxyElement : IClrObject
	{
		/// <summary>
		/// Provides an internal reference to an instance of <see cref="System.Net.Configuration.ProxyElement"/>.
		/// </summary>
		private System.Net.Configuration.ProxyElement _ProxyElement;

		#region Constructors

        /// <summary>
		/// Initializes a new instance of the <see cref="VallaRel.Net.Configuration.ProxyElement"/> class.
		/// </summary>
		/// <param name="proxyElement">An instance of <see cref="System.Net.Configuration.ProxyElement"/> that is used internally.</param>
        public ProxyElement(System.Net.Configuration.ProxyElement proxyElement)
        {
            // Shares the caller's element by reference, so any setter here changes it. Passing
            // null defers the failure to the first member access.
            _ProxyElement = proxyElement;
        }

        /// <summary>
		/// Initializes a new instance of the <see cref="VallaRel.Net.Configuration.ProxyElement"/> class.
		/// </summary>
        public ProxyElement()
        {
            // The new element is detached from any section until a caller attaches it.
            _ProxyElement = new System.Net.Configuration.ProxyElement();
        }


        /// <summary>
		/// Initializes a new instance of the <see cref="VallaRel.Net.Configuration.ProxyElement"/> class.
		/// </summary>
        /// <param name="configurationelement">A <see cref="VallaRel.Configuration.ConfigurationElement"/> wrapper for <see cref="System.Net.Configuration.ProxyElement"/> inheritance purposes.</param>
        public ProxyElement(ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.Net.Configuration.ProxyElement>(configurationelement)) 
        {

        }

        #endregion

        #region Operators

        /// <summary>
        /// Null stays null so that COM clients can tell when an element is absent.
        /// </summary>
        public static implicit operator ProxyElement(System.Net.Configuration.ProxyElement proxyElement)
        {
            if (proxyElement != null)
            {
                return new ProxyElement(proxyElement);
            }

            return null;
        }

        /// <summary>
        /// Returns the same inner element, so both views see the same changes.
        /// </summary>
        public static implicit operator System.Net.Configuration.ProxyElement(ProxyElement proxyElement)
        {
            if (proxyElement != null)
            {
                return proxyElement._ProxyElement;
            }

            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not a framework
        /// ProxyElement.
        /// </summary>
        public static implicit operator ProxyElement(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new ProxyElement((System.Net.Configuration.ProxyElement)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(ProxyElement proxyElement)
        {
            if (proxyElement != null)
            {
                return ClrUtils.AsClrObject(proxyElement._ProxyElement);
            }

            return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a structure indicating whether to use automatic proxy detection or system settings.
        /// Gets or sets a <see cref="System.Net.Configuration.ProxyElement.AutoDetectValues"/>.
        /// </summary>
        [DispId(0)]
        public System.Net.Configuration.ProxyElement.AutoDetectValues AutoDetect
        {
            get
            {
                return _ProxyElement.AutoDetect;
            }
            set
            {
                // Exposes the framework's nested enum type directly, so COM clients must pass
                // values of that enum.
                _ProxyElement.AutoDetect = value;
            }
        }

        /// <summary>
        /// Gets or sets the URI of the proxy script
        /// Gets or sets a <see cref="Uri"/>.
        /// </summary>
        [DispId(1)]
        public Uri ScriptLocation
        {
            get
            {
                return _ProxyElement.ScriptLocation;
            }
            set
            {
                // A null Uri is passed straight to the framework element; this wrapper adds no
                // check of its own.
                _ProxyElement.ScriptLocation = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to bypass the proxy server for addresses denoted with the keyword &lt;local&gt; or with the "." characters.
        /// Gets or sets a <see cref="System.Net.Configuration.ProxyElement.BypassOnLocalValues"/>.
        /// </summary>
        [DispId(2)]
        public System.Net.Configuration.ProxyElement.BypassOnLocalValues BypassOnLocal
        {
            get
            {
                return _ProxyElement.BypassOnLocal;
            }
            set
            {
                _ProxyElement.BypassOnLocal = value;
            }
        }

        /// <summary>
        /// Gets or sets the URI of the proxy server.
        /// Gets or sets a <see cref="Uri"/>.
        /// </summary>
        [DispId(3)]
        public Uri ProxyAddress
        {
            get
            {
                return _ProxyElement.ProxyAddress;
            }
            set
            {
                // The Uri is handed over unchanged, and no reachability or format check is made at
                // this point.
                _ProxyElement.ProxyAddress = value;
            }
        }

        /// <summary>
        /// Gets or sets a value specifying whether the proxy server settings from the machine.config file or the Web application's Web.config file are used.
        /// Gets or sets a <see cref="System.Net.Configuration.ProxyElement.UseSystemDefaultValues"/>.
        /// </summary>
        [DispId(4)]
        public System.Net.Configuration.ProxyElement.UseSystemDefaultValues UseSystemDefault
        {
            get
            {
                return _ProxyElement.UseSystemDefault;
            }
            set
            {
                _ProxyElement.UseSystemDefault = value;
            }
        }

        /// <summary>
        /// Gets the locked attributes.
        /// Returns a <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </summary>
        [DispId(5)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                return _ProxyElement.LockAttributes;
            }
        }

        /// <summary>
        /// Gets the attributes to lock.
        /// Returns a <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </summary>
        [DispId(6)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return _ProxyElement.LockAllAttributesExcept;
            }
        }

        /// <summary>
        /// Gets the collection of locked elements.
        /// Returns a <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </summary>
        [DispId(7)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return _ProxyElement.LockElements;
            }
        }

        /// <summary>
        /// Gets the collection of child elements to lock.
        /// Returns a <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </summary>
        [DispId(8)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return _ProxyElement.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether locking is applied.
        /// Gets or sets a <see cref="bool"/>.
        /// </summary>
        [DispId(9)]
        public bool LockItem
        {
            get
            {
                return _ProxyElement.LockItem;
            }
            set
            {
                _ProxyElement.LockItem = value;
            }
        }

        /// <summary>
        /// Returns information about the associated <see cref="System.Net.Configuration.ProxyElement"/> object.
        /// Returns <see cref="ElementInformation"/>.
        /// </summary>
        [DispId(10)]
        public ElementInformation ElementInformation
        {
            get
            {
                return _ProxyElement.ElementInformation;
            }
        }

        /// <summary>
        /// Gets a representation of the physical file that opened the current <see cref="System.Configuration.ConfigurationElement"/> object.
        /// Returns <see cref="VallaRel.Configuration.Configuration"/>.
        /// </summary>
        [DispId(11)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return _ProxyElement.CurrentConfiguration;
            }
        }


        #endregion

        #region Methods

        /// <summary>
        /// The DispId attribute is placed before the XML summary, which may keep tools from linking
        /// the summary to this method.
        /// </summary>
        [DispId(12)]
        /// <summary>
        /// Gets a value indicating whether the <see cref="System.Net.Configuration.ProxyElement"/> object is read-only.
        /// Returns <see cref="bool"/>.
        /// </summary>
        public bool IsReadOnly()
        {
            return _ProxyElement.IsReadOnly();
        }

        /// <summary>
        /// Compares the current <see cref="VallaRel.Net.Configuration.ProxyElement"/> instance with the specified <see cref="ProxyElement"/> instance.
        /// </summary>
        /// <param name="compareTo">The <see cref="VallaRel.Net.Configuration.ProxyElement"/> object to compare with the current <see cref="VallaRel.Net.Configuration.ProxyElement"/> instance.</param>
        [DispId(13)]
        public override bool Equals(object compareTo)
        {
            // Equality is decided by the inner element after the argument is unwrapped, so a
            // wrapper can equal its own framework object.
            return _ProxyElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Compares the current <see cref="VallaRel.Net.Configuration.ProxyElement"/> instance with the specified <see cref="ProxyElement"/> instance.
        /// </summary>
        /// <param name="compareTo">The <see cref="VallaRel.Net.Configuration.ProxyElement"/> object to compare with the current <see cref="VallaRel.Net.Configuration.ProxyElement"/> instance.</param>
        [DispId(14)]
        public bool Equals(ClrObject compareTo)
        {
            return _ProxyElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Serves as a hash function for a particular type. GetHashCode is suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        [DispId(15)]
        public override int GetHashCode()
        {
            // Uses the inner element's hash so that it stays consistent with Equals.
            return _ProxyElement.GetHashCode();
        }

        /// <summary>
        /// Returns a <see cref="String"/> that represents the current <see cref="VallaRel.Net.Configuration.ProxyElement"/>.
        /// </summary>
        [DispId(16)]
        public override string ToString()
        {
            return _ProxyElement.ToString();
        }

        /// <summary>
        /// Returns the reference as <see cref="ConfigurationElement"/>.
        /// </summary>
        [DispId(17)]
        public ConfigurationElement AsConfigurationElement()
        {
            return ClrUtils.Wrap<ConfigurationElement>(_ProxyElement);
        }

        /// <summary>
        /// Gets the <see cref="Type"/> of the current <see cref="ProxyElement"/>.
        /// </summary>
        [DispId(18)]
        public Type GetType()
        {
            // Hides object.GetType and returns the framework type, not the wrapper type.
            return _ProxyElement.GetType();
        }

        /// <summary>
        /// Gets the wrapped <see cref="Type"/> of the current <see cref="ProxyElement"/> as defined by <see cref="ClrAttribute"/>.<see cref="ClrAttribute.Wrapper"/>.
        /// </summary>
        [DispId(19)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class, in contrast to GetType above.
            return base.GetType();
        }

        /// <summary>
		/// Unwrap this object.
		/// </summary>
		/// <returns></returns>
		[DispId(20)]
		public Object Unwrap()
		{
			return (Object)_ProxyElement;
		}

		/// <summary>
		/// Return a pointer to this object.
		/// </summary>
		/// <returns></returns>
		[DispId(21)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ProxyElement);
		}

		/// <summary>
		/// Cast this object <see cref="VallaRel.Common.ClrObject"/>.
		/// </summary>
		/// <returns></returns>
		[DispId(22)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ProxyElement);
		}

        #endregion
    }
}
