using System;
using VallaRel.Common;
using VallaRel.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Configuration
{
	/// <summary>
	/// Provides <see cref="System.Net.Configuration.ModuleElement"/> helper methods.
	/// </summary>
	public class ModuleElement : IClrObject
	{
		/// <summary>
		/// Provides an internal reference to an instance of <see cref="System.Net.Configuration.ModuleElement"/>.
		/// </summary>
		private System.Net.Configuration.ModuleElement _ModuleElement;

		#region Constructors

        /// <summary>
		/// Initializes a new instance of the <see cref="VallaRel.Net.Configuration.ModuleElement"/> class.
		/// </summary>
		/// <param name="moduleElement">An instance of <see cref="System.Net.Configuration.ModuleElement"/> that is used internally.</param>
        public ModuleElement(System.Net.Configuration.ModuleElement moduleElement)
        {
            // Stored by reference, so edits made through this wrapper change the caller's element.
            // A null argument is accepted here and only fails on first use.
            _ModuleElement = moduleElement;
        }

        /// <summary>
		/// Initializes a new instance of the <see cref="VallaRel.Net.Configuration.ModuleElement"/> class.
		/// </summary>
        public ModuleElement()
        {
            // A standalone element that belongs to no section until it is attached to one.
            _ModuleElement = new System.Net.Configuration.ModuleElement();
        }


        /// <summary>
		/// Initializes a new instance of the <see cref="VallaRel.Net.Configuration.ModuleElement"/> class.
		/// </summary>
        /// <param name="configurationelement">A <see cref="VallaRel.Configuration.ConfigurationElement"/> wrapper for <see cref="System.Net.Configuration.ModuleElement"/> inheritance purposes.</param>
        public ModuleElement(ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.Net.Configuration.ModuleElement>(configurationelement)) 
        {

        }

        #endregion

        #region Operators

        /// <summary>
        /// Null maps to null, so an absent module element stays absent for COM clients.
        /// </summary>
        public static implicit operator ModuleElement(System.Net.Configuration.ModuleElement moduleElement)
        {
            if (moduleElement != null)
            {
                return new ModuleElement(moduleElement);
            }

            return null;
        }

        /// <summary>
        /// Returns the inner instance itself, not a copy.
        /// </summary>
        public static implicit operator System.Net.Configuration.ModuleElement(ModuleElement moduleElement)
        {
            if (moduleElement != null)
            {
                return moduleElement._ModuleElement;
            }

            return null;
        }

        /// <summary>
        /// Throws InvalidCastException when the unwrapped object is not a framework ModuleElement.
        /// </summary>
        public static implicit operator ModuleElement(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new ModuleElement((System.Net.Configuration.ModuleElement)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(ModuleElement moduleElement)
        {
            if (moduleElement != null)
            {
                return ClrUtils.AsClrObject(moduleElement._ModuleElement);
            }

            return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the type name for the dynamic module that implements the default proxy.
        /// Gets or sets a <see cref="string"/>.
        /// </summary>
        [DispId(0)]
        public string Type
        {
            get
            {
                return _ModuleElement.Type;
            }
            set
            {
                // The value is written unchanged; any validation of the type name is left to the
                // framework element.
                _ModuleElement.Type = value;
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
                return _ModuleElement.LockAttributes;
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
                return _ModuleElement.LockAllAttributesExcept;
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
                return _ModuleElement.LockElements;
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
                return _ModuleElement.LockAllElementsExcept;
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
                return _ModuleElement.LockItem;
            }
            set
            {
                _ModuleElement.LockItem = value;
            }
        }

        /// <summary>
        /// Returns information about the associated <see cref="System.Net.Configuration.ModuleElement"/> object.
        /// Returns <see cref="ElementInformation"/>.
        /// </summary>
        [DispId(6)]
        public ElementInformation ElementInformation
        {
            get
            {
                return _ModuleElement.ElementInformation;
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
                return _ModuleElement.CurrentConfiguration;
            }
        }


        #endregion

        #region Methods

        /// <summary>
        /// The attribute sits above the XML summary, which can keep the summary from being attached
        /// to this method.
        /// </summary>
        [DispId(8)]
        /// <summary>
        /// Gets a value indicating whether the <see cref="System.Net.Configuration.ModuleElement"/> object is read-only.
        /// Returns <see cref="bool"/>.
        /// </summary>
        public bool IsReadOnly()
        {
            return _ModuleElement.IsReadOnly();
        }

        /// <summary>
        /// Compares the current <see cref="VallaRel.Net.Configuration.ModuleElement"/> instance with the specified <see cref="ModuleElement"/> instance.
        /// </summary>
        /// <param name="compareTo">The <see cref="VallaRel.Net.Configuration.ModuleElement"/> object to compare with the current <see cref="VallaRel.Net.Configuration.ModuleElement"/> instance.</param>
        [DispId(9)]
        public override bool Equals(object compareTo)
        {
            // Unwrapping the argument lets a wrapper match its own inner element or another
            // wrapper around that element.
            return _ModuleElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Compares the current <see cref="VallaRel.Net.Configuration.ModuleElement"/> instance with the specified <see cref="ModuleElement"/> instance.
        /// </summary>
        /// <param name="compareTo">The <see cref="VallaRel.Net.Configuration.ModuleElement"/> object to compare with the current <see cref="VallaRel.Net.Configuration.ModuleElement"/> instance.</param>
        [DispId(10)]
        public bool Equals(ClrObject compareTo)
        {
            return _ModuleElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Serves as a hash function for a particular type. GetHashCode is suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        [DispId(11)]
        public override int GetHashCode()
        {
            // Delegates to the inner element so that hashing agrees with Equals.
            return _ModuleElement.GetHashCode();
        }

        /// <summary>
        /// Returns a <see cref="String"/> that represents the current <see cref="VallaRel.Net.Configuration.ModuleElement"/>.
        /// </summary>
        [DispId(12)]
        public override string ToString()
        {
            return _ModuleElement.ToString();
        }

        /// <summary>
        /// Returns the reference as <see cref="ConfigurationElement"/>.
        /// </summary>
        [DispId(13)]
        public ConfigurationElement AsConfigurationElement()
        {
            return ClrUtils.Wrap<ConfigurationElement>(_ModuleElement);
        }

        /// <summary>
        /// Gets the <see cref="Type"/> of the current <see cref="ModuleElement"/>.
        /// </summary>
        [DispId(14)]
        public Type GetType()
        {
            // Hides object.GetType and reports the framework element type, not the wrapper type.
            return _ModuleElement.GetType();
        }

        /// <summary>
        /// Gets the wrapped <see cref="Type"/> of the current <see cref="ModuleElement"/> as defined by <see cref="ClrAttribute"/>.<see cref="ClrAttribute.Wrapper"/>.
        /// </summary>
        [DispId(15)]
        public Type GetWrappedType()
        {
            // Reports the wrapper class itself, which is the opposite of what GetType returns
            // here.
            return base.GetType();
        }

        /// <summary>
		/// Unwrap this object.
		/// </summary>
		/// <returns></returns>
		[DispId(16)]
		public Object Unwrap()
		{
			return (Object)_ModuleElement;
		}

		/// <summary>
		/// Return a pointer to this object.
		/// </summary>
		/// <returns></returns>
		[DispId(17)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ModuleElement);
		}

		/// <summary>
		/// Cast this object <see cref="VallaRel.Common.ClrObject"/>.
		/// </summary>
		/// <returns></returns>
		[DispId(18)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ModuleElement);
		}

        #endregion
    }
}
