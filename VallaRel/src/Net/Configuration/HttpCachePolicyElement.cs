using System;
using VallaRel.Common;
using VallaRel.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Configuration
{
	/// <summary>
	/// Provides <see cref="System.Net.Configuration.HttpCachePolicyElement"/> helper methods.
	/// </summary>
	public class HttpCachePolicyElement : IClrObject
	{
		/// <summary>
		/// Provides an internal reference to an instance of <see cref="System.Net.Configuration.HttpCachePolicyElement"/>.
		/// </summary>
		private System.Net.Configuration.HttpCachePolicyElement _HttpCachePolicyElement;

		#region Constructors

        /// <summary>
		/// Initializes a new instance of the <see cref="VallaRel.Net.Configuration.HttpCachePolicyElement"/> class.
		/// </summary>
		/// <param name="httpCachePolicyElement">An instance of <see cref="System.Net.Configuration.HttpCachePolicyElement"/> that is used internally.</param>
        public HttpCachePolicyElement(System.Net.Configuration.HttpCachePolicyElement httpCachePolicyElement)
        {
            // Stored by reference, so edits reach the caller's element. A null argument is
            // accepted here and fails on first use.
            _HttpCachePolicyElement = httpCachePolicyElement;
        }

        /// <summary>
		/// Initializes a new instance of the <see cref="VallaRel.Net.Configuration.HttpCachePolicyElement"/> class.
		/// </summary>
        public HttpCachePolicyElement()
        {
            // The new element belongs to no cache settings section until it is attached.
            _HttpCachePolicyElement = new System.Net.Configuration.HttpCachePolicyElement();
        }


        /// <summary>
		/// Initializes a new instance of the <see cref="VallaRel.Net.Configuration.HttpCachePolicyElement"/> class.
		/// </summary>
        /// <param name="configurationelement">A <see cref="VallaRel.Configuration.ConfigurationElement"/> wrapper for <see cref="System.Net.Configuration.HttpCachePolicyElement"/> inheritance purposes.</param>
        public HttpCachePolicyElement(ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.Net.Configuration.HttpCachePolicyElement>(configurationelement)) 
        {

        }

        #endregion

        #region Operators

        /// <summary>
        /// Null stays null on conversion so that a missing element is not hidden behind an empty
        /// wrapper.
        /// </summary>
        public static implicit operator HttpCachePolicyElement(System.Net.Configuration.HttpCachePolicyElement httpCachePolicyElement)
        {
            if (httpCachePolicyElement != null)
            {
                return new HttpCachePolicyElement(httpCachePolicyElement);
            }

            return null;
        }

        /// <summary>
        /// Gives back the same inner instance, so changes through either view are shared.
        /// </summary>
        public static implicit operator System.Net.Configuration.HttpCachePolicyElement(HttpCachePolicyElement httpCachePolicyElement)
        {
            if (httpCachePolicyElement != null)
            {
                return httpCachePolicyElement._HttpCachePolicyElement;
            }

            return null;
        }

        /// <summary>
        /// Throws InvalidCastException when the unwrapped object is not a framework
        /// HttpCachePolicyElement.
        /// </summary>
        public static implicit operator HttpCachePolicyElement(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new HttpCachePolicyElement((System.Net.Configuration.HttpCachePolicyElement)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(HttpCachePolicyElement httpCachePolicyElement)
        {
            if (httpCachePolicyElement != null)
            {
                return ClrUtils.AsClrObject(httpCachePolicyElement._HttpCachePolicyElement);
            }

            return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the maximum elapsed time that a document is fresh that applies to HTTP requests.
        /// Gets or sets a <see cref="TimeSpan"/>.
        /// </summary>
        [DispId(0)]
        public TimeSpan MaximumAge
        {
            get
            {
                return _HttpCachePolicyElement.MaximumAge;
            }
            set
            {
                // TimeSpan is a value type, so the value is copied in; no range check is made by
                // this wrapper, and any check is left to the framework element.
                _HttpCachePolicyElement.MaximumAge = value;
            }
        }

        /// <summary>
        /// Gets or sets the maximum elapsed time that a document is past its expiration time that applies to HTTP requests.
        /// Gets or sets a <see cref="TimeSpan"/>.
        /// </summary>
        [DispId(1)]
        public TimeSpan MaximumStale
        {
            get
            {
                return _HttpCachePolicyElement.MaximumStale;
            }
            set
            {
                // Passed through unchanged, and no ordering against MaximumAge or MinimumFresh is
                // enforced here.
                _HttpCachePolicyElement.MaximumStale = value;
            }
        }

        /// <summary>
        /// Gets or sets the maximum elapsed time that a document is not past its expiration time that applies to HTTP requests.
        /// Gets or sets a <see cref="TimeSpan"/>.
        /// </summary>
        [DispId(2)]
        public TimeSpan MinimumFresh
        {
            get
            {
                return _HttpCachePolicyElement.MinimumFresh;
            }
            set
            {
                _HttpCachePolicyElement.MinimumFresh = value;
            }
        }

        /// <summary>
        /// Gets or sets a value specifying the type or caching to be performed for an application that uses the <see cref="System.Net.HttpWebRequest"/> class.
        /// Gets or sets a <see cref="System.Net.Cache.HttpRequestCacheLevel"/>.
        /// </summary>
        [DispId(3)]
        public System.Net.Cache.HttpRequestCacheLevel PolicyLevel
        {
            get
            {
                return _HttpCachePolicyElement.PolicyLevel;
            }
            set
            {
                // Uses HttpRequestCacheLevel, which is a different enum from the RequestCacheLevel
                // used by the FTP element.
                _HttpCachePolicyElement.PolicyLevel = value;
            }
        }

        /// <summary>
        /// Gets the locked attributes.
        /// Returns a <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </summary>
        [DispId(4)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                return _HttpCachePolicyElement.LockAttributes;
            }
        }

        /// <summary>
        /// Gets the attributes to lock.
        /// Returns a <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </summary>
        [DispId(5)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return _HttpCachePolicyElement.LockAllAttributesExcept;
            }
        }

        /// <summary>
        /// Gets the collection of locked elements.
        /// Returns a <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </summary>
        [DispId(6)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return _HttpCachePolicyElement.LockElements;
            }
        }

        /// <summary>
        /// Gets the collection of child elements to lock.
        /// Returns a <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </summary>
        [DispId(7)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return _HttpCachePolicyElement.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether locking is applied.
        /// Gets or sets a <see cref="bool"/>.
        /// </summary>
        [DispId(8)]
        public bool LockItem
        {
            get
            {
                return _HttpCachePolicyElement.LockItem;
            }
            set
            {
                _HttpCachePolicyElement.LockItem = value;
            }
        }

        /// <summary>
        /// Returns information about the associated <see cref="System.Net.Configuration.HttpCachePolicyElement"/> object.
        /// Returns <see cref="ElementInformation"/>.
        /// </summary>
        [DispId(9)]
        public ElementInformation ElementInformation
        {
            get
            {
                return _HttpCachePolicyElement.ElementInformation;
            }
        }

        /// <summary>
        /// Gets a representation of the physical file that opened the current <see cref="System.Configuration.ConfigurationElement"/> object.
        /// Returns <see cref="VallaRel.Configuration.Configuration"/>.
        /// </summary>
        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return _HttpCachePolicyElement.CurrentConfiguration;
            }
        }


        #endregion

        #region Methods

        /// <summary>
        /// The DispId attribute sits before the XML summary, which may keep the summary from
        /// linking to this method.
        /// </summary>
        [DispId(11)]
        /// <summary>
        /// Gets a value indicating whether the <see cref="System.Net.Configuration.HttpCachePolicyElement"/> object is read-only.
        /// Returns <see cref="bool"/>.
        /// </summary>
        public bool IsReadOnly()
        {
            return _HttpCachePolicyElement.IsReadOnly();
        }

        /// <summary>
        /// Compares the current <see cref="VallaRel.Net.Configuration.HttpCachePolicyElement"/> instance with the specified <see cref="HttpCachePolicyElement"/> instance.
        /// </summary>
        /// <param name="compareTo">The <see cref="VallaRel.Net.Configuration.HttpCachePolicyElement"/> object to compare with the current <see cref="VallaRel.Net.Configuration.HttpCachePolicyElement"/> instance.</param>
        [DispId(12)]
        public override bool Equals(object compareTo)
        {
            // Unwrapping the argument lets a wrapper equal the framework element it holds.
            return _HttpCachePolicyElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Compares the current <see cref="VallaRel.Net.Configuration.HttpCachePolicyElement"/> instance with the specified <see cref="HttpCachePolicyElement"/> instance.
        /// </summary>
        /// <param name="compareTo">The <see cref="VallaRel.Net.Configuration.HttpCachePolicyElement"/> object to compare with the current <see cref="VallaRel.Net.Configuration.HttpCachePolicyElement"/> instance.</param>
        [DispId(13)]
        public bool Equals(ClrObject compareTo)
        {
            return _HttpCachePolicyElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Serves as a hash function for a particular type. GetHashCode is suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        [DispId(14)]
        public override int GetHashCode()
        {
            // Hashes the inner element so that hashing agrees with Equals.
            return _HttpCachePolicyElement.GetHashCode();
        }

        /// <summary>
        /// Returns a <see cref="String"/> that represents the current <see cref="VallaRel.Net.Configuration.HttpCachePolicyElement"/>.
        /// </summary>
        [DispId(15)]
        public override string ToString()
        {
            return _HttpCachePolicyElement.ToString();
        }

        /// <summary>
        /// Returns the reference as <see cref="ConfigurationElement"/>.
        /// </summary>
        [DispId(16)]
        public ConfigurationElement AsConfigurationElement()
        {
            return ClrUtils.Wrap<ConfigurationElement>(_HttpCachePolicyElement);
        }

        /// <summary>
        /// Gets the <see cref="Type"/> of the current <see cref="HttpCachePolicyElement"/>.
        /// </summary>
        [DispId(17)]
        public Type GetType()
        {
            // Hides object.GetType and reports the framework element type.
            return _HttpCachePolicyElement.GetType();
        }

        /// <summary>
        /// Gets the wrapped <see cref="Type"/> of the current <see cref="HttpCachePolicyElement"/> as defined by <see cref="ClrAttribute"/>.<see cref="ClrAttribute.Wrapper"/>.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            // Returns the runtime type of this wrapper class, not the framework element type.
            return base.GetType();
        }

        /// <summary>
		/// Unwrap this object.
		/// </summary>
		/// <returns></returns>
		[DispId(19)]
		public Object Unwrap()
		{
			return (Object)_HttpCachePolicyElement;
		}

		/// <summary>
		/// Return a pointer to this object.
		/// </summary>
		/// <returns></returns>
		[DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_HttpCachePolicyElement);
		}

		/// <summary>
		/// Cast this object <see cref="VallaRel.Common.ClrObject"/>.
		/// </summary>
		/// <returns></returns>
		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_HttpCachePolicyElement);
		}

        #endregion
    }
}
