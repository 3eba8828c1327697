using System;
using System.Linq;
using System.ServiceModel.Configuration;
using System.Configuration;
using VallaRel.Configuration;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Configuration
{
	/// <summary>
    /// <para>Represents a configuration element that enables managed presentation support for a binding.</para>
	/// </summary>
	public class UseManagedPresentationElement : IClrObject
	{
		//privates
		private System.ServiceModel.Configuration.UseManagedPresentationElement _UseManagedPresentationElement;

		//constructors and initializers

        /// <summary>
        /// <para>Initializes a new instance of the <see cref="System.ServiceModel.Configuration.UseManagedPresentationElement" /> class.</para>
        /// </summary>
        /// <param name="useManagedPresentationElement">
        /// <para>An instance of a ServiceModel.Configuration.UseManagedPresentationElement to wrap.</para>
        /// </param>
        public UseManagedPresentationElement(System.ServiceModel.Configuration.UseManagedPresentationElement useManagedPresentationElement)
        {
            // The argument is stored as given, with no null check. A wrapper built on null throws
            // NullReferenceException from every member that reads the field.
            _UseManagedPresentationElement = useManagedPresentationElement;
        }

        /// <summary>
        /// <para>Initializes a new instance of the <see cref="VallaRel.ServiceModel.Configuration.UseManagedPresentationElement" /> class.</para>
        /// </summary>
        public UseManagedPresentationElement()
        {
            // Builds a fresh framework element owned only by this wrapper.
            _UseManagedPresentationElement = new System.ServiceModel.Configuration.UseManagedPresentationElement();
        }

        /// <summary>
        /// <para>Initializes a new instance of the <see cref="VallaRel.ServiceModel.Configuration.UseManagedPresentationElement" /> class.</para>
        /// </summary>
        /// <param name="bindingelementextensionelement">
        /// <para>An instance of a ServiceModel.Configuration.BindingElementExtensionElement to wrap.</para>
        /// </param>
        public UseManagedPresentationElement(BindingElementExtensionElement bindingelementextensionelement)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.UseManagedPresentationElement>(bindingelementextensionelement))
        {
        }

		//implicit conversion and methods
		/// <summary>
        /// <para>Returns a wrapper class that contains an underlying <see cref="System.ServiceModel.Configuration.UseManagedPresentationElement" />.</para>
		/// </summary>
        /// <param name="useManagedPresentationElement">
        /// <para>An instance of <see cref="System.ServiceModel.Configuration.UseManagedPresentationElement" /> to wrap.</para>
        /// </param>
        /// <returns>
        /// <para>A wrapped instance of <see cref="System.ServiceModel.Configuration.UseManagedPresentationElement" />.</para>
        /// </returns>
		public static implicit operator UseManagedPresentationElement(System.ServiceModel.Configuration.UseManagedPresentationElement useManagedPresentationElement)
        {
			// Casting to object gives a plain reference check, so null maps to a null wrapper
			// rather than a wrapper around null.
			if ((object)useManagedPresentationElement != null)
            {
				// Every conversion makes a new wrapper. Wrappers of one element are equal only
				// through Equals.
				return new UseManagedPresentationElement(useManagedPresentationElement);
			}
			return null;
		}

        /// <summary>
        /// <para>Returns an underlying instance of <see cref="System.ServiceModel.Configuration.UseManagedPresentationElement" />.</para>
        /// </summary>
        /// <param name="useManagedPresentationElement">
        /// <para>A <see cref="VallaRel.ServiceModel.Configuration.UseManagedPresentationElement" /> instance to unwrap.</para>
        /// </param>
        /// <returns>
        /// <para>An unwrapped instance of <see cref="System.ServiceModel.Configuration.UseManagedPresentationElement" />.</para>
        /// </returns>
		public static implicit operator System.ServiceModel.Configuration.UseManagedPresentationElement(UseManagedPresentationElement useManagedPresentationElement)
        {
			if (useManagedPresentationElement != null)
            {
				// This returns the wrapped element itself, so edits made through it affect this
				// wrapper.
				return useManagedPresentationElement._UseManagedPresentationElement;
			}
			return null;
		}

        /// <summary>
        /// <para>Returns a wrapper class that contains an underlying <see cref="VallaRel.ServiceModel.Configuration.UseManagedPresentationElement" />.</para>
        /// </summary>
        /// <param name="rObject">
        /// <para>An instance of <see cref="VallaRel.Common.ClrObject" /> to wrap.</para>
        /// </param>
        /// <returns>
        /// <para>An wrapped instance of <see cref="VallaRel.ServiceModel.Configuration.UseManagedPresentationElement" />.</para>
        /// </returns>
        public static implicit operator UseManagedPresentationElement(ClrObject rObject)
        {
			if (rObject != null)
            {
				// The cast throws InvalidCastException if the ClrObject wraps a different type.
				return new UseManagedPresentationElement((System.ServiceModel.Configuration.UseManagedPresentationElement)ClrUtils.UnwrapObject(rObject));
			}
            return null;
		}

        /// <summary>
        /// <para>Returns an underlying instance of <see cref="VallaRel.Common.ClrObject" />.</para>
        /// </summary>
        /// <param name="useManagedPresentationElement">
        /// <para>A <see cref="VallaRel.ServiceModel.Configuration.UseManagedPresentationElement" /> instance to unwrap.</para>
        /// </param>
        /// <returns>
        /// <para>An unwrapped instance of <see cref="VallaRel.Common.ClrObject" />.</para>
        /// </returns>
        public static implicit operator ClrObject(UseManagedPresentationElement useManagedPresentationElement)
        {
			if (useManagedPresentationElement != null)
            {
				return ClrUtils.AsClrObject(useManagedPresentationElement._UseManagedPresentationElement);
			}
            return null;
		}



        //properties

        /// <summary>
        /// <para>Gets the type of the binding element that should be used and configured.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public Type BindingElementType
        {
			get
            {
				return (Type)_UseManagedPresentationElement.BindingElementType;
			}
		}

        /// <summary>
        /// <para>Gets the configuration element name for this configuration element.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public String ConfigurationElementName
        {
			get
            {
				return (String)_UseManagedPresentationElement.ConfigurationElementName;
			}
		}

        /// <summary>
        /// <para>Gets a collection of configuration properties that are locked using the lockAttributes attribute.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
			get
            {
				return (VallaRel.Configuration.ConfigurationLockCollection)_UseManagedPresentationElement.LockAttributes;
			}
		}

        /// <summary>
        /// <para>Gets a collection of configuration properties that are locked using the lockAllAttributesExcept attribute.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
			get
            {
				return (VallaRel.Configuration.ConfigurationLockCollection)_UseManagedPresentationElement.LockAllAttributesExcept;
			}
		}

        /// <summary>
        /// <para>Gets a collection of element names that are locked using the lockElements attribute.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
			get
            {
				return (VallaRel.Configuration.ConfigurationLockCollection)_UseManagedPresentationElement.LockElements;
			}
		}

        /// <summary>
        /// <para>Gets a collection of element names that are locked using the lockAllElementsExcept attribute.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
			get
            {
				return (VallaRel.Configuration.ConfigurationLockCollection)_UseManagedPresentationElement.LockAllElementsExcept;
			}
		}

        /// <summary>
        /// <para>Gets or sets a value that indicates whether the Configuration Element can be modified.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public bool LockItem
        {
			get
            {
				return (bool)_UseManagedPresentationElement.LockItem;
			}
			set
            {
				// This changes the lock on the shared underlying element.
				_UseManagedPresentationElement.LockItem = (bool)value;
			}
		}

        /// <summary>
        /// <para>Gets an object used to access the meta information and other non-deserialized data exposed by the configuration element.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.ElementInformation ElementInformation
        {
			get
            {
				return (VallaRel.Configuration.ElementInformation)_UseManagedPresentationElement.ElementInformation;
			}
		}

        /// <summary>
        /// <para>Gets the System.Configuration.Configuration object representing the configuration file that applies to the current configuration element.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
        {
			get
            {
				return (VallaRel.Configuration.Configuration)_UseManagedPresentationElement.CurrentConfiguration;
			}
		}



        //methods

        /// <summary>
        /// <para>Applies the set of configuration settings in the current configuration element to the given binding element.</para>
        /// </summary>
        /// <param name="bindingElement">
        /// <para>The binding element to configure with the current configuration settings.</para>
        /// </param>
        [System.Runtime.InteropServices.DispId(9)]
        public void ApplyConfiguration(BindingElement bindingElement)
        {
			// The framework element applies its settings to the caller's binding element through
			// the unwrapped reference.
			_UseManagedPresentationElement.ApplyConfiguration((System.ServiceModel.Channels.BindingElement)bindingElement);
		}

        /// <summary>
        /// <para>Copies the configuration settings from the specified configuration element to the current configuration element.</para>
        /// </summary>
        /// <param name="from">
        /// <para>The configuration element from which to copy.</para>
        /// </param>
        [System.Runtime.InteropServices.DispId(10)]
        public void CopyFrom(ServiceModelExtensionElement from)
        {
			_UseManagedPresentationElement.CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)from);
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
			return (bool)_UseManagedPresentationElement.IsReadOnly();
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
			// The argument is unwrapped first, so comparing against either the wrapper or the raw
			// element gives the same answer.
			return (bool)_UseManagedPresentationElement.Equals(ClrUtils.UnwrapObject(compareTo));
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
			return (bool)_UseManagedPresentationElement.Equals(ClrUtils.UnwrapObject(compareTo));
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
			return (int)_UseManagedPresentationElement.GetHashCode();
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
			return (String)_UseManagedPresentationElement.ToString();
		}

        /// <summary>
        /// <para>Casts object as a base type.</para>
        /// </summary>
        /// <returns>
        /// <para>Object as a <see cref="VallaRel.ServiceModel.Configuration.BindingElementExtensionElement" />.</para>
        /// </returns>
		[System.Runtime.InteropServices.DispId(16)]
        public BindingElementExtensionElement AsBindingElementExtensionElement()
        {
			return ClrUtils.Wrap<BindingElementExtensionElement>(_UseManagedPresentationElement);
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
			// This method hides object.GetType and is not virtual. Only calls made through this
			// class see the framework type.
			return (Type)_UseManagedPresentationElement.GetType();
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
			// base.GetType gives the wrapper class, not the framework type.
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
			// Returns the live framework element, not a copy.
			return (Object)this._UseManagedPresentationElement;
		}

        /// <summary>
        /// <para>Returns a pointer to an instance of <see cref="System.ServiceModel.Configuration.UseManagedPresentationElement" />.</para>
        /// </summary>
        /// <returns>
        /// <para>A pointer to an instance of <see cref="System.ServiceModel.Configuration.UseManagedPresentationElement" />.</para>
        /// </returns>
		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer()
        {
			return ClrUtils.AsPointer(_UseManagedPresentationElement);
		}

        /// <summary>
        /// <para>Returns a wrapped instance of <see cref="System.ServiceModel.Configuration.UseManagedPresentationElement" />.</para>
        /// </summary>
        /// <returns>
        /// <para>An instance of <see cref="System.ServiceModel.Configuration.UseManagedPresentationElement" /> wrapped as an <see cref="VallaRel.Common.ClrObject" /></para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
			return ClrUtils.AsClrObject(_UseManagedPresentationElement);
		}
	}
}
