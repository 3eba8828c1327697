using System;
using VallaRel.Common;
using VallaRel.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Configuration
{
	/// <summary>
	/// Provides <see cref="System.Net.Configuration.FtpCachePolicyElement"/> helper methods.
	/// </summary>
	public class FtpCachePolicyElement : IClrObject
	{
		/// <summary>
		/// Provides an internal reference to an instance of <see cref="System.Net.Configuration.FtpCachePolicyElement"/>.
		/// </summary>
		private System.Net.Configuration.FtpCachePolicyElement _FtpCachePolicyElement;

		#region Constructors

        /// <summary>
		/// Initializes a new instance of the <see cref="VallaRel.Net.Configuration.FtpCachePolicyElement"/> class.
		/// </summary>
		/// <param name="ftpCachePolicyElement">An instance of <see cref="System.Net.Configuration.FtpCachePolicyElement"/> that is used internally.</param>
        public FtpCachePolicyElement(System.Net.Configuration.FtpCachePolicyElement ftpCachePolicyElement)
        {
            // Holds the caller's element by reference, so changes made here reach the caller's
            // object. A null argument fails only on later use.
            _FtpCachePolicyElement = ftpCachePolicyElement;
        }

        /// <summary>
		/// Initializes a new instance of the <see cref="VallaRel.Net.Configuration.FtpCachePolicyElement"/> class.
		/// </summary>
        public FtpCachePolicyElement()
        {
            // Starts detached from any cache settings section until it is attached to one.
            _FtpCachePolicyElement = new System.Net.Configuration.FtpCachePolicyElement();
        }


        /// <summary>
		/// Initializes a new instance of the <see cref="VallaRel.Net.Configuration.FtpCachePolicyElement"/> class.
		/// </summary>
        /// <param name="configurationelement">A <see cref="VallaRel.Configuration.ConfigurationElement"/> wrapper for <see cref="System.Net.Configuration.FtpCachePolicyElement"/> inheritance purposes.</param>
        public FtpCachePolicyElement(ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.Net.Configuration.FtpCachePolicyElement>(configurationelement)) 
        {

        }

        #endregion

        #region Operators

        /// <summary>
        /// Null maps to null, keeping absence visible to COM clients.
        /// </summary>
        public static implicit operator FtpCachePolicyElement(System.Net.Configuration.FtpCachePolicyElement ftpCachePolicyElement)
        {
            if (ftpCachePolicyElement != null)
            {
                return new FtpCachePolicyElement(ftpCachePolicyElement);
            }

            return null;
        }

        /// <summary>
        /// Returns the shared inner element, not a copy.
        /// </summary>
        public static implicit operator System.Net.Configuration.FtpCachePolicyElement(FtpCachePolicyElement ftpCachePolicyElement)
        {
            if (ftpCachePolicyElement != null)
            {
                return ftpCachePolicyElement._FtpCachePolicyElement;
            }

            return null;
        }

        /// <summary>
        /// Throws InvalidCastException when the unwrapped object is not a framework
        /// FtpCachePolicyElement.
        /// </summary>
        public static implicit operator FtpCachePolicyElement(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new FtpCachePolicyElement((System.Net.Configuration.FtpCachePolicyElement)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(FtpCachePolicyElement ftpCachePolicyElement)
        {
            if (ftpCachePolicyElement != null)
            {
                return ClrUtils.AsClrObject(ftpCachePolicyElement._FtpCachePolicyElement);
            }

            return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value specifying the type or caching to be performed for an application that uses the <see cref="System.Net.FtpWebRequest"/> class.
        /// Gets or sets a <see cref="System.Net.Cache.RequestCacheLevel"/>.
        /// </summary>
        [DispId(0)]
        public System.Net.Cache.RequestCacheLevel PolicyLevel
        {
            get
            {
                return _FtpCachePolicyElement.PolicyLevel;
            }
            set
            {
                // Uses RequestCacheLevel, the general level enum, whereas the HTTP element uses
                // HttpRequestCacheLevel; the two are separate enums and are not interchangeable.
                _FtpCachePolicyElement.PolicyLevel = value;
            }
        }

        /// <summary>
        /// Gets the locked attributes.
        /// Returns a <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </summary>
        [DispId(1)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                return _FtpCachePolicyElement.LockAttributes;
            }
        }

        /// <summary>
        /// Gets the attributes to lock.
        /// Returns a <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </summary>
        [DispId(2)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return _FtpCachePolicyElement.LockAllAttributesExcept;
            }
        }

        /// <summary>
        /// Gets the collection of locked elements.
        /// Returns a <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </summary>
        [DispId(3)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return _FtpCachePolicyElement.LockElements;
            }
        }

        /// <summary>
        /// Gets the collection of child elements to lock.
        /// Returns a <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </summary>
        [DispId(4)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return _FtpCachePolicyElement.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether locking is applied.
        /// Gets or sets a <see cref="bool"/>.
        /// </summary>
        [DispId(5)]
        public bool LockItem
        {
            get
            {
                return _FtpCachePolicyElement.LockItem;
            }
            set
            {
                _FtpCachePolicyElement.LockItem = value;
            }
        }

        /// <summary>
        /// Returns information about the associated <see cref="System.Net.Configuration.FtpCachePolicyElement"/> object.
        /// Returns <see cref="ElementInformation"/>.
        /// </summary>
        [DispId(6)]
        public ElementInformation ElementInformation
        {
            get
            {
                return _FtpCachePolicyElement.ElementInformation;
            }
        }

        /// <summary>
        /// Gets a representation of the physical file that opened the current <see cref="System.Configuration.ConfigurationElement"/> object.
        /// Returns <see cref="VallaRel.Configuration.Configuration"/>.
        /// </summary>
        [DispId(7)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return _FtpCachePolicyElement.CurrentConfiguration;
            }
        }


        #endregion

        #region Methods

        /// <summary>
        /// The attribute comes before the XML summary, so the summary may not be attached to this
        /// method.
        /// </summary>
        [DispId(8)]
        /// <summary>
        /// Gets a value indicating whether the <see cref="System.Net.Configuration.FtpCachePolicyElement"/> object is read-only.
        /// Returns <see cref="bool"/>.
        /// </summary>
        public bool IsReadOnly()
        {
            return _FtpCachePolicyElement.IsReadOnly();
        }

        /// <summary>
        /// Compares the current <see cref="VallaRel.Net.Configuration.FtpCachePolicyElement"/> instance with the specified <see cref="FtpCachePolicyElement"/> instance.
        /// </summary>
        /// <param name="compareTo">The <see cref="VallaRel.Net.Configuration.FtpCachePolicyElement"/> object to compare with the current <see cref="VallaRel.Net.Configuration.FtpCachePolicyElement"/> instance.</param>
        [DispId(9)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped so that a wrapper compares equal to its own inner element.
            return _FtpCachePolicyElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Compares the current <see cref="VallaRel.Net.Configuration.FtpCachePolicyElement"/> instance with the specified <see cref="FtpCachePolicyElement"/> instance.
        /// </summary>
        /// <param name="compareTo">The <see cref="VallaRel.Net.Configuration.FtpCachePolicyElement"/> object to compare with the current <see cref="VallaRel.Net.Configuration.FtpCachePolicyElement"/> instance.</param>
        [DispId(10)]
        public bool Equals(ClrObject compareTo)
        {
            return _FtpCachePolicyElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Serves as a hash function for a particular type. GetHashCode is suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        [DispId(11)]
        public override int GetHashCode()
        {
            // Hashes the inner element so that it stays consistent with Equals.
            return _FtpCachePolicyElement.GetHashCode();
        }

        /// <summary>
        /// Returns a <see cref="String"/> that represents the current <see cref="VallaRel.Net.Configuration.FtpCachePolicyElement"/>.
        /// </summary>
        [DispId(12)]
        public override string ToString()
        {
            return _FtpCachePolicyElement.ToString();
        }

        /// <summary>
        /// Returns the reference as <see cref="ConfigurationElement"/>.
        /// </summary>
        [DispId(13)]
        public ConfigurationElement AsConfigurationElement()
        {
            return ClrUtils.Wrap<ConfigurationElement>(_FtpCachePolicyElement);
        }

        /// <summary>
        /// Gets the <see cref="Type"/> of the current <see cref="FtpCachePolicyElement"/>.
        /// </summary>
        [DispId(14)]
        public Type GetType()
        {
            // Hides object.GetType and reports the framework type.
            return _FtpCachePolicyElement.GetType();
        }

        /// <summary>
        /// Gets the wrapped <see cref="Type"/> of the current <see cref="FtpCachePolicyElement"/> as defined by <see cref="ClrAttribute"/>.<see cref="ClrAttribute.Wrapper"/>.
        /// </summary>
        [DispId(15)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class, not the framework element type.
            return base.GetType();
        }

        /// <summary>
		/// Unwrap this object.
		/// </summary>
		/// <returns></returns>
		[DispId(16)]
		public Object Unwrap()
		{
			return (Object)_FtpCachePolicyElement;
		}

		/// <summary>
		/// Return a pointer to this object.
		/// </summary>
		/// <returns></returns>
		[DispId(17)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_FtpCachePolicyElement);
		}

		/// <summary>
		/// Cast this object <see cref="VallaRel.Common.ClrObject"/>.
		/// </summary>
		/// <returns></returns>
		[DispId(18)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_FtpCachePolicyElement);
		}

        #endregion
    }
}
