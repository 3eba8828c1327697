using System;
using System.Linq;
using System.ServiceModel.Configuration;
using System.Configuration;
using VallaRel.Configuration;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration
{
	/// <summary>
    /// <para>Represents a configuration element that makes metadata addresses follow the headers of incoming requests.</para>
	/// </summary>
	public class UseRequestHeadersForMetadataAddressElement : IClrObject
	{
		//privates
		private System.ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement _UseRequestHeadersForMetadataAddressElement;

		//constructors and initializers

        /// <summary>
        /// <para>Initializes a new instance of the <see cref="System.ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement" /> class.</para>
        /// </summary>
        /// <param name="useRequestHeadersForMetadataAddressElement">
        /// <para>An instance of a ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement to wrap.</para>
        /// </param>
        public UseRequestHeadersForMetadataAddressElement(System.ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement useRequestHeadersForMetadataAddressElement)
        {
            // The argument is stored without a null check. A null here makes each member throw
            // NullReferenceException.
            _UseRequestHeadersForMetadataAddressElement = useRequestHeadersForMetadataAddressElement;
        }

        /// <summary>
        /// <para>Initializes a new instance of the <see cref="VallaRel.ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement" /> class.</para>
        /// </summary>
        public UseRequestHeadersForMetadataAddressElement()
        {
            // Builds a fresh framework element owned only by this wrapper.
            _UseRequestHeadersForMetadataAddressElement = new System.ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement();
        }

        /// <summary>
        /// <para>Initializes a new instance of the <see cref="VallaRel.ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement" /> class.</para>
        /// </summary>
        /// <param name="behaviorextensionelement">
        /// <para>An instance of a ServiceModel.Configuration.BehaviorExtensionElement to wrap.</para>
        /// </param>
        public UseRequestHeadersForMetadataAddressElement(BehaviorExtensionElement behaviorextensionelement)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement>(behaviorextensionelement))
        {
        }

		//implicit conversion and methods
		/// <summary>
        /// <para>Returns a wrapper class that contains an underlying <see cref="System.ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement" />.</para>
		/// </summary>
        /// <param name="useRequestHeadersForMetadataAddressElement">
        /// <para>An instance of <see cref="System.ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement" /> to wrap.</para>
        /// </param>
        /// <returns>
        /// <para>A wrapped instance of <see cref="System.ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement" />.</para>
        /// </returns>
		public static implicit operator UseRequestHeadersForMetadataAddressElement(System.ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement useRequestHeadersForMetadataAddressElement)
        {
			// Casting to object gives a reference-only null test. Null maps to a null wrapper.
			if ((object)useRequestHeadersForMetadataAddressElement != null)
            {
				// A new wrapper is made on each conversion, all sharing the one element.
				return new UseRequestHeadersForMetadataAddressElement(useRequestHeadersForMetadataAddressElement);
			}
			return null;
		}

        /// <summary>
        /// <para>Returns an underlying instance of <see cref="System.ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement" />.</para>
        /// </summary>
        /// <param name="useRequestHeadersForMetadataAddressElement">
        /// <para>A <see cref="VallaRel.ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement" /> instance to unwrap.</para>
        /// </param>
        /// <returns>
        /// <para>An unwrapped instance of <see cref="System.ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement" />.</para>
        /// </returns>
		public static implicit operator System.ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement(UseRequestHeadersForMetadataAddressElement useRequestHeadersForMetadataAddressElement)
        {
			if (useRequestHeadersForMetadataAddressElement != null)
            {
				// This returns the wrapped element itself, not a copy.
				return useRequestHeadersForMetadataAddressElement._UseRequestHeadersForMetadataAddressElement;
			}
			return null;
		}

        /// <summary>
        /// <para>Returns a wrapper class that contains an underlying <see cref="VallaRel.ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement" />.</para>
        /// </summary>
        /// <param name="rObject">
        /// <para>An instance of <see cref="VallaRel.Common.ClrObject" /> to wrap.</para>
        /// </param>
        /// <returns>
        /// <para>An wrapped instance of <see cref="VallaRel.ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement" />.</para>
        /// </returns>
        public static implicit operator UseRequestHeadersForMetadataAddressElement(ClrObject rObject)
        {
			if (rObject != null)
            {
				// The cast throws InvalidCastException when the ClrObject wraps another type.
				return new UseRequestHeadersForMetadataAddressElement((System.ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement)ClrUtils.UnwrapObject(rObject));
			}
            return null;
		}

        /// <summary>
        /// <para>Returns an underlying instance of <see cref="VallaRel.Common.ClrObject" />.</para>
        /// </summary>
        /// <param name="useRequestHeadersForMetadataAddressElement">
        /// <para>A <see cref="VallaRel.ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement" /> instance to unwrap.</para>
        /// </param>
        /// <returns>
        /// <para>An unwrapped instance of <see cref="VallaRel.Common.ClrObject" />.</para>
        /// </returns>
        public static implicit operator ClrObject(UseRequestHeadersForMetadataAddressElement useRequestHeadersForMetadataAddressElement)
        {
			if (useRequestHeadersForMetadataAddressElement != null)
            {
				return ClrUtils.AsClrObject(useRequestHeadersForMetadataAddressElement._UseRequestHeadersForMetadataAddressElement);
			}
            return null;
		}



        //properties

        /// <summary>
        /// <para>Gets the collection of default ports.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public DefaultPortElementCollection DefaultPorts
        {
			get
            {
				// The collection comes from the live element, so changes to the ports made through
				// it apply to this element.
				return (DefaultPortElementCollection)_UseRequestHeadersForMetadataAddressElement.DefaultPorts;
			}
		}

        /// <summary>
        /// <para>Gets the type of behavior supported by this configuration element.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public Type BehaviorType
        {
			get
            {
				return (Type)_UseRequestHeadersForMetadataAddressElement.BehaviorType;
			}
		}

        /// <summary>
        /// <para>Gets the configuration element name for this configuration element.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public String ConfigurationElementName
        {
			get
            {
				return (String)_UseRequestHeadersForMetadataAddressElement.ConfigurationElementName;
			}
		}

        /// <summary>
        /// <para>Gets a collection of configuration properties that are locked using the lockAttributes attribute.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
			get
            {
				return (VallaRel.Configuration.ConfigurationLockCollection)_UseRequestHeadersForMetadataAddressElement.LockAttributes;
			}
		}

        /// <summary>
        /// <para>Gets a collection of configuration properties that are locked using the lockAllAttributesExcept attribute.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
			get
            {
				return (VallaRel.Configuration.ConfigurationLockCollection)_UseRequestHeadersForMetadataAddressElement.LockAllAttributesExcept;
			}
		}

        /// <summary>
        /// <para>Gets a collection of element names that are locked using the lockElements attribute.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
			get
            {
				return (VallaRel.Configuration.ConfigurationLockCollection)_UseRequestHeadersForMetadataAddressElement.LockElements;
			}
		}

        /// <summary>
        /// <para>Gets a collection of element names that are locked using the lockAllElementsExcept attribute.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
			get
            {
				return (VallaRel.Configuration.ConfigurationLockCollection)_UseRequestHeadersForMetadataAddressElement.LockAllElementsExcept;
			}
		}

        /// <summary>
        /// <para>Gets or sets a value that indicates whether the Configuration Element can be modified.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public bool LockItem
        {
			get
            {
				return (bool)_UseRequestHeadersForMetadataAddressElement.LockItem;
			}
			set
            {
				// This changes the lock on the shared underlying element, which every wrapper of
				// it sees.
				_UseRequestHeadersForMetadataAddressElement.LockItem = (bool)value;
			}
		}

        /// <summary>
        /// <para>Gets an object used to access the meta information and other non-deserialized data exposed by the configuration element.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ElementInformation ElementInformation
        {
			get
            {
				return (VallaRel.Configuration.ElementInformation)_UseRequestHeadersForMetadataAddressElement.ElementInformation;
			}
		}

        /// <summary>
        /// <para>Gets the System.Configuration.Configuration object representing the configuration file that applies to the current configuration element.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
        {
			get
            {
				return (VallaRel.Configuration.Configuration)_UseRequestHeadersForMetadataAddressElement.CurrentConfiguration;
			}
		}



        //methods

        /// <summary>
        /// <para>Copies the configuration settings from the specified configuration element to the current configuration element.</para>
        /// </summary>
        /// <param name="from">
        /// <para>The configuration element from which to copy.</para>
        /// </param>
        [System.Runtime.InteropServices.DispId(10)]
        public void CopyFrom(ServiceModelExtensionElement from)
        {
			// The framework checks whether the source element type is compatible; this wrapper
			// only unwraps the argument.
			_UseRequestHeadersForMetadataAddressElement.CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)from);
		}

        /// <summary>
        /// <para>Gets a value indicating whether the Configuration Element can be modified.</para>
        /// </summary>
        /// <returns>
        /// <para>true if the element was deserialized from a configuration file; otherwise, false.</para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(11)]
        public bool IsReadOnly()
        {
			return (bool)_UseRequestHeadersForMetadataAddressElement.IsReadOnly();
		}

        /// <summary>
        /// <para>Checks for equality.</para>
        /// </summary>
        /// <param name="compareTo">
        /// <para>The item to compare.</para>
        /// </param>
        /// <returns>
        /// <para>True if equal.</para>
        /// </returns>
		[System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(Object compareTo)
        {
			// The argument is unwrapped before comparison, so a wrapper equals its own raw
			// element.
			return (bool)_UseRequestHeadersForMetadataAddressElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

        /// <summary>
        /// <para>Checks for equality.</para>
        /// </summary>
        /// <param name="compareTo">
        /// <para>The item to compare.</para>
        /// </param>
        /// <returns>
        /// <para>True if equal.</para>
        /// </returns>
		[System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject compareTo)
        {
			return (bool)_UseRequestHeadersForMetadataAddressElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

        /// <summary>
        /// <para>Retrieves the hashcode.</para>
        /// </summary>
        /// <returns>
        /// <para>The hashcode.</para>
        /// </returns>
		[System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
			// This delegates to the underlying element so that it stays consistent with Equals.
			return (int)_UseRequestHeadersForMetadataAddressElement.GetHashCode();
		}

        /// <summary>
        /// <para>Retrieves the string representation.</para>
        /// </summary>
        /// <returns>
        /// <para>The string representation.</para>
        /// </returns>
		[System.Runtime.InteropServices.DispId(15)]
        public override string ToString()
        {
			return (String)_UseRequestHeadersForMetadataAddressElement.ToString();
		}

        /// <summary>
        /// <para>Casts object as a base type.</para>
        /// </summary>
        /// <returns>
        /// <para>Object as a <see cref="VallaRel.ServiceModel.Configuration.BehaviorExtensionElement" />.</para>
        /// </returns>
		[System.Runtime.InteropServices.DispId(16)]
        public BehaviorExtensionElement AsBehaviorExtensionElement()
        {
			return ClrUtils.Wrap<BehaviorExtensionElement>(_UseRequestHeadersForMetadataAddressElement);
		}

        /// <summary>
        /// <para>Gets the type of the current instance.</para>
        /// </summary>
        /// <returns>
        /// <para>The exact runtime type of the current instance.</para>
        /// </returns>
		[System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
			// This hides object.GetType without overriding it. Calls made through an object
			// reference return the wrapper type.
			return (Type)_UseRequestHeadersForMetadataAddressElement.GetType();
		}

        /// <summary>
        /// <para>Gets the type of this wrapper.</para>
        /// </summary>
        /// <returns>
        /// <para>The exact runtime type of this wrapper.</para>
        /// </returns>
		[System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
			return (Type)base.GetType();
		}

        /// <summary>
        /// <para>Unwraps the object from the ClrLibrary.</para>
        /// </summary>
        /// <returns>
        /// <para>The raw .Net object.</para>
        /// </returns>
		[System.Runtime.InteropServices.DispId(19)]
		public Object Unwrap()
        {
			// Returns the live framework element; changes to it show through this wrapper.
			return (Object)this._UseRequestHeadersForMetadataAddressElement;
		}

        /// <summary>
        /// <para>Returns a pointer to an instance of <see cref="System.ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement" />.</para>
        /// </summary>
        /// <returns>
        /// <para>A pointer to an instance of <see cref="System.ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement" />.</para>
        /// </returns>
		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer()
        {
			return ClrUtils.AsPointer(_UseRequestHeadersForMetadataAddressElement);
		}

        /// <summary>
        /// <para>Returns a wrapped instance of <see cref="System.ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement" />.</para>
        /// </summary>
        /// <returns>
        /// <para>An instance of <see cref="System.ServiceModel.Configuration.UseRequestHeadersForMetadataAddressElement" /> wrapped as an <see cref="VallaRel.Common.ClrObject" /></para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
			return ClrUtils.AsClrObject(_UseRequestHeadersForMetadataAddressElement);
		}
	}
}
