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
    /// <para>Represents options for a transport channel that sends and receives messages over User Datagram Protocol (UDP) packets.</para>
	/// </summary>
	public class UdpTransportElement : IClrObject
	{
		//privates
		private System.ServiceModel.Configuration.UdpTransportElement _UdpTransportElement;

		//constructors and initializers

        /// <summary>
        /// <para>Initializes a new instance of the <see cref="System.ServiceModel.Configuration.UdpTransportElement" /> class.</para>
        /// </summary>
        /// <param name="udpTransportElement">
        /// <para>An instance of a ServiceModel.Configuration.UdpTransportElement to wrap.</para>
        /// </param>
        public UdpTransportElement(System.ServiceModel.Configuration.UdpTransportElement udpTransportElement)
        {
            // The argument is stored as given, with no null check. A wrapper built on null throws
            // NullReferenceException from every member that reads the field.
            _UdpTransportElement = udpTransportElement;
        }

        /// <summary>
        /// <para>Initializes a new instance of the <see cref="VallaRel.ServiceModel.Configuration.UdpTransportElement" /> class.</para>
        /// </summary>
        public UdpTransportElement()
        {
            // Builds a fresh framework element that belongs only to this wrapper, with the
            // framework's default settings.
            _UdpTransportElement = new System.ServiceModel.Configuration.UdpTransportElement();
        }

        /// <summary>
        /// <para>Initializes a new instance of the <see cref="VallaRel.ServiceModel.Configuration.UdpTransportElement" /> class.</para>
        /// </summary>
        /// <param name="transportelement">
        /// <para>An instance of a ServiceModel.Configuration.TransportElement to wrap.</para>
        /// </param>
        public UdpTransportElement(TransportElement transportelement)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.UdpTransportElement>(transportelement))
        {
        }

		//implicit conversion and methods
		/// <summary>
        /// <para>Returns a wrapper class that contains an underlying <see cref="System.ServiceModel.Configuration.UdpTransportElement" />.</para>
		/// </summary>
        /// <param name="udpTransportElement">
        /// <para>An instance of <see cref="System.ServiceModel.Configuration.UdpTransportElement" /> to wrap.</para>
        /// </param>
        /// <returns>
        /// <para>A wrapped instance of <see cref="System.ServiceModel.Configuration.UdpTransportElement" />.</para>
        /// </returns>
		public static implicit operator UdpTransportElement(System.ServiceModel.Configuration.UdpTransportElement udpTransportElement)
        {
			// Casting to object forces a plain reference check, so an equality operator on the
			// framework type cannot change the result. A null element becomes a null wrapper,
			// never a wrapper holding null.
			if ((object)udpTransportElement != null)
            {
				// A new wrapper is built on every conversion, so two conversions of the same
				// element give different wrappers that share one underlying element. Compare them
				// with Equals, not by reference.
				return new UdpTransportElement(udpTransportElement);
			}
			return null;
		}

        /// <summary>
        /// <para>Returns an underlying instance of <see cref="System.ServiceModel.Configuration.UdpTransportElement" />.</para>
        /// </summary>
        /// <param name="udpTransportElement">
        /// <para>A <see cref="VallaRel.ServiceModel.Configuration.UdpTransportElement" /> instance to unwrap.</para>
        /// </param>
        /// <returns>
        /// <para>An unwrapped instance of <see cref="System.ServiceModel.Configuration.UdpTransportElement" />.</para>
        /// </returns>
		public static implicit operator System.ServiceModel.Configuration.UdpTransportElement(UdpTransportElement udpTransportElement)
        {
			// A null wrapper unwraps to null, so a null can be passed to framework calls and does
			// not throw here.
			if (udpTransportElement != null)
            {
				// This returns the wrapped instance itself, so changes made through it show up in
				// this wrapper.
				return udpTransportElement._UdpTransportElement;
			}
			return null;
		}

        /// <summary>
        /// <para>Returns a wrapper class that contains an underlying <see cref="VallaRel.ServiceModel.Configuration.UdpTransportElement" />.</para>
        /// </summary>
        /// <param name="rObject">
        /// <para>An instance of <see cref="VallaRel.Common.ClrObject" /> to wrap.</para>
        /// </param>
        /// <returns>
        /// <para>An wrapped instance of <see cref="VallaRel.ServiceModel.Configuration.UdpTransportElement" />.</para>
        /// </returns>
        public static implicit operator UdpTransportElement(ClrObject rObject)
        {
			// A null ClrObject gives a null wrapper, matching the other conversions.
			if (rObject != null)
            {
				// The cast throws InvalidCastException when the ClrObject holds anything other
				// than a framework UdpTransportElement.
				return new UdpTransportElement((System.ServiceModel.Configuration.UdpTransportElement)ClrUtils.UnwrapObject(rObject));
			}
            return null;
		}

        /// <summary>
        /// <para>Returns an underlying instance of <see cref="VallaRel.Common.ClrObject" />.</para>
        /// </summary>
        /// <param name="udpTransportElement">
        /// <para>A <see cref="VallaRel.ServiceModel.Configuration.UdpTransportElement" /> instance to unwrap.</para>
        /// </param>
        /// <returns>
        /// <para>An unwrapped instance of <see cref="VallaRel.Common.ClrObject" />.</para>
        /// </returns>
        public static implicit operator ClrObject(UdpTransportElement udpTransportElement)
        {
			if (udpTransportElement != null)
            {
				// Each call builds a new ClrObject around the same underlying element.
				return ClrUtils.AsClrObject(udpTransportElement._UdpTransportElement);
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
				return (Type)_UdpTransportElement.BindingElementType;
			}
		}

        /// <summary>
        /// <para>Gets or sets the length of the window of historic message identifiers that will be checked for duplicate messages.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public int DuplicateMessageHistoryLength
        {
			get
            {
				return (int)_UdpTransportElement.DuplicateMessageHistoryLength;
			}
			set
            {
				// The value goes straight to the framework element. Range checks and read-only
				// checks are the framework's own; this wrapper adds none.
				_UdpTransportElement.DuplicateMessageHistoryLength = (int)value;
			}
		}

        /// <summary>
        /// <para>Gets or sets the maximum number of bytes used to store pending (unacknowledged) messages sent by this transport.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public long MaxPendingMessagesTotalSize
        {
			get
            {
				return (long)_UdpTransportElement.MaxPendingMessagesTotalSize;
			}
			set
            {
				_UdpTransportElement.MaxPendingMessagesTotalSize = (long)value;
			}
		}

        /// <summary>
        /// <para>Gets or sets the multicast interface ID used for transport communications.</para>
        /// </summary>
        /// <remarks>Multicast interface ID is an optional IP address to identify a specific multicast interface used for transport communications.</remarks>
		[System.Runtime.InteropServices.DispId(3)]
		public String MulticastInterfaceId
        {
			get
            {
				return (String)_UdpTransportElement.MulticastInterfaceId;
			}
			set
            {
				_UdpTransportElement.MulticastInterfaceId = (String)value;
			}
		}

        /// <summary>
        /// <para>Gets or sets the socket receive buffer size used for transport communications.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public int SocketReceiveBufferSize
        {
			get
            {
				return (int)_UdpTransportElement.SocketReceiveBufferSize;
			}
			set
            {
				_UdpTransportElement.SocketReceiveBufferSize = (int)value;
			}
		}

        /// <summary>
        /// <para>Gets or sets the time to live value used for transport communications.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public int TimeToLive
        {
			get
            {
				return (int)_UdpTransportElement.TimeToLive;
			}
			set
            {
				_UdpTransportElement.TimeToLive = (int)value;
			}
		}

        /// <summary>
        /// <para>Gets or sets a UDP retransmission settings element for use in custom bindings.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public UdpRetransmissionSettingsElement RetransmissionSettings
        {
			get
            {
				// Each read returns a new wrapper around the element's current retransmission
				// settings. Setting values through it changes this transport element.
				return (UdpRetransmissionSettingsElement)_UdpTransportElement.RetransmissionSettings;
			}
			set
            {
				_UdpTransportElement.RetransmissionSettings = (System.ServiceModel.Configuration.UdpRetransmissionSettingsElement)value;
			}
		}

        /// <summary>
        /// <para>Gets or sets a value that indicates if the client and service automatically generate unique addresses.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public bool ManualAddressing
        {
			get
            {
				return (bool)_UdpTransportElement.ManualAddressing;
			}
			set
            {
				_UdpTransportElement.ManualAddressing = (bool)value;
			}
		}

        /// <summary>
        /// <para>Gets or sets the maximum size, in bytes, for a receiving pooled buffer.</para>
        /// </summary>
        /// <remarks>
        /// <para>This property is ignored because it has been deprecated. It is currently ignored because buffer management now efficiently uses a buffer manager that reuses buffers and is not a required property that you set. If you set this property, you will not get an error. This property is available for backwards compatibility for users previolsy using the .NET Framework 3.0.</para>
        /// <para>For newly developed code, this property does not do anything and should not be used.</para>
        /// </remarks>
		[System.Runtime.InteropServices.DispId(8)]
		public long MaxBufferPoolSize
        {
			get
            {
				return (long)_UdpTransportElement.MaxBufferPoolSize;
			}
			set
            {
				_UdpTransportElement.MaxBufferPoolSize = (long)value;
			}
		}

        /// <summary>
        /// <para>Gets or sets the maximum size, in bytes, allowed for a received message.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public long MaxReceivedMessageSize
        {
			get
            {
				return (long)_UdpTransportElement.MaxReceivedMessageSize;
			}
			set
            {
				_UdpTransportElement.MaxReceivedMessageSize = (long)value;
			}
		}

        /// <summary>
        /// <para>Gets the configuration element name for this configuration element.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public String ConfigurationElementName
        {
			get
            {
				return (String)_UdpTransportElement.ConfigurationElementName;
			}
		}

        /// <summary>
        /// <para>Gets a collection of configuration properties that are locked using the lockAttributes attribute.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
			get
            {
				return (VallaRel.Configuration.ConfigurationLockCollection)_UdpTransportElement.LockAttributes;
			}
		}

        /// <summary>
        /// <para>Gets a collection of configuration properties that are locked using the lockAllAttributesExcept attribute.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
			get
            {
				return (VallaRel.Configuration.ConfigurationLockCollection)_UdpTransportElement.LockAllAttributesExcept;
			}
		}

        /// <summary>
        /// <para>Gets a collection of element names that are locked using the lockElements attribute.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
			get
            {
				return (VallaRel.Configuration.ConfigurationLockCollection)_UdpTransportElement.LockElements;
			}
		}

        /// <summary>
        /// <para>Gets a collection of element names that are locked using the lockAllElementsExcept attribute.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
			get
            {
				return (VallaRel.Configuration.ConfigurationLockCollection)_UdpTransportElement.LockAllElementsExcept;
			}
		}

        /// <summary>
        /// <para>Gets or sets a value that indicates whether the Configuration Element can be modified.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public bool LockItem
        {
			get
            {
				return (bool)_UdpTransportElement.LockItem;
			}
			set
            {
				// This changes the lock flag on the shared underlying element, which every wrapper
				// of that element sees.
				_UdpTransportElement.LockItem = (bool)value;
			}
		}

        /// <summary>
        /// <para>Gets an object used to access the meta information and other non-deserialized data exposed by the configuration element.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Configuration.ElementInformation ElementInformation
        {
			get
            {
				return (VallaRel.Configuration.ElementInformation)_UdpTransportElement.ElementInformation;
			}
		}

        /// <summary>
        /// <para>Gets the System.Configuration.Configuration object representing the configuration file that applies to the current configuration element.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
        {
			get
            {
				return (VallaRel.Configuration.Configuration)_UdpTransportElement.CurrentConfiguration;
			}
		}



        //methods

        /// <summary>
        /// <para>Applies the set of configuration settings in the current configuration element to the given binding element.</para>
        /// </summary>
        /// <param name="bindingElement">
        /// <para>The binding element to configure with the current configuration settings.</para>
        /// </param>
        [System.Runtime.InteropServices.DispId(18)]
        public void ApplyConfiguration(BindingElement bindingElement)
        {
			// The wrapper argument is converted to the framework binding element before the call,
			// so the framework writes its settings into the caller's element.
			_UdpTransportElement.ApplyConfiguration((System.ServiceModel.Channels.BindingElement)bindingElement);
		}

        /// <summary>
        /// <para>Copies the configuration settings from the specified configuration element to the current configuration element.</para>
        /// </summary>
        /// <param name="from">
        /// <para>The configuration element from which to copy.</para>
        /// </param>
        [System.Runtime.InteropServices.DispId(19)]
        public void CopyFrom(ServiceModelExtensionElement from)
        {
			// Any extension-element wrapper is accepted here. The framework decides whether the
			// source type is compatible.
			_UdpTransportElement.CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)from);
		}

        /// <summary>
        /// <para>Gets a value indicating whether the Configuration Element can be modified.</para>
        /// </summary>
        /// <returns>
        /// <para>true if the element was deserialized from a configuration file; otherwise, false.</para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(20)]
        public bool IsReadOnly()
        {
			return (bool)_UdpTransportElement.IsReadOnly();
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
		[System.Runtime.InteropServices.DispId(21)]
        public override bool Equals(Object compareTo)
        {
			// compareTo is unwrapped first, so a wrapper and its raw framework element compare
			// equal in either form.
			return (bool)_UdpTransportElement.Equals(ClrUtils.UnwrapObject(compareTo));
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
		[System.Runtime.InteropServices.DispId(22)]
        public bool Equals(ClrObject compareTo)
        {
			return (bool)_UdpTransportElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

        /// <summary>
        /// <para>Retrieves the hashcode.</para>
        /// </summary>
        /// <returns>
        /// <para>The hashcode.</para>
        /// </returns>
		[System.Runtime.InteropServices.DispId(23)]
        public override int GetHashCode()
        {
			// This delegates to the underlying element so that it agrees with Equals. Two wrappers
			// of one element hash alike.
			return (int)_UdpTransportElement.GetHashCode();
		}

        /// <summary>
        /// <para>Retrieves the string representation.</para>
        /// </summary>
        /// <returns>
        /// <para>The string representation.</para>
        /// </returns>
		[System.Runtime.InteropServices.DispId(24)]
        public override string ToString()
        {
			return (String)_UdpTransportElement.ToString();
		}

        /// <summary>
        /// <para>Casts object as a base type.</para>
        /// </summary>
        /// <returns>
        /// <para>Object as a <see cref="VallaRel.ServiceModel.Configuration.TransportElement" />.</para>
        /// </returns>
		[System.Runtime.InteropServices.DispId(25)]
        public TransportElement AsTransportElement()
        {
			// The same underlying element is seen through its base-type wrapper; no copy is made.
			return ClrUtils.Wrap<TransportElement>(_UdpTransportElement);
		}

        /// <summary>
        /// <para>Gets the type of the current instance.</para>
        /// </summary>
        /// <returns>
        /// <para>The exact runtime type of the current instance.</para>
        /// </returns>
		[System.Runtime.InteropServices.DispId(26)]
        public Type GetType()
        {
			// This method hides object.GetType without overriding it. A call through an object
			// reference still returns the wrapper type; only calls through this class return the
			// framework type.
			return (Type)_UdpTransportElement.GetType();
		}

        /// <summary>
        /// <para>Gets the type of this wrapper.</para>
        /// </summary>
        /// <returns>
        /// <para>The exact runtime type of this wrapper.</para>
        /// </returns>
		[System.Runtime.InteropServices.DispId(27)]
        public Type GetWrappedType()
        {
			// base.GetType reports the wrapper's own class, unlike the GetType method above.
			return (Type)base.GetType();
		}

        /// <summary>
        /// <para>Unwraps the object from the ClrLibrary.</para>
        /// </summary>
        /// <returns>
        /// <para>The raw .Net object.</para>
        /// </returns>
		[System.Runtime.InteropServices.DispId(28)]
		public Object Unwrap()
        {
			// Returns the live framework element, not a copy.
			return (Object)this._UdpTransportElement;
		}

        /// <summary>
        /// <para>Returns a pointer to an instance of <see cref="System.ServiceModel.Configuration.UdpTransportElement" />.</para>
        /// </summary>
        /// <returns>
        /// <para>A pointer to an instance of <see cref="System.ServiceModel.Configuration.UdpTransportElement" />.</para>
        /// </returns>
		[System.Runtime.InteropServices.DispId(29)]
		public IntPtr AsPointer()
        {
			return ClrUtils.AsPointer(_UdpTransportElement);
		}

        /// <summary>
        /// <para>Returns a wrapped instance of <see cref="System.ServiceModel.Configuration.UdpTransportElement" />.</para>
        /// </summary>
        /// <returns>
        /// <para>An instance of <see cref="System.ServiceModel.Configuration.UdpTransportElement" /> wrapped as an <see cref="VallaRel.Common.ClrObject" /></para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(30)]
        public ClrObject AsClrObject()
        {
			return ClrUtils.AsClrObject(_UdpTransportElement);
		}
	}
}
