/*
 * Wraps the framework's System.ServiceModel.Channels.AddressHeader and exposes it with COM
 * dispatch identifiers. Every member forwards to the one framework instance held in
 * _AddressHeader, and implicit operators convert between the wrapper, the framework type and
 * ClrObject. The GetValue calls take their generic argument as a runtime Type, so they go through
 * a lazily created ClrObject handle that invokes the generic method by name. The helper class
 * unwraps its value argument, calls the framework's static factory, and lets the implicit
 * conversion wrap the result.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using VallaRel.Xml;
using XmlWriter = VallaRel.Xml.XmlWriter;
using XmlDictionaryWriter = VallaRel.Xml.XmlDictionaryWriter;
using XmlDictionaryReader = VallaRel.Xml.XmlDictionaryReader;
using XmlObjectSerializer = VallaRel.Runtime.Serialization.XmlObjectSerializer;
namespace VallaRel.ServiceModel.Channels
{
	public class AddressHeader : IClrObject
	{
		#region Members

		/// <summary>
		/// Assigned only in the constructor; the properties, methods and conversion operators all
		/// read this one reference.
		/// </summary>
		private System.ServiceModel.Channels.AddressHeader _AddressHeader;

		private ClrObject _Instance;

		#endregion Members

		#region Constructor

		public AddressHeader(System.ServiceModel.Channels.AddressHeader addressHeader)
		{
			_AddressHeader = addressHeader;
		}

		#endregion Constructor

		#region Operator

		/// <summary>
		/// AddressHeaderHelper's return statements rely on this conversion; a null framework object
		/// gives a null wrapper, not a wrapper around null.
		/// </summary>
		public static implicit operator AddressHeader (System.ServiceModel.Channels.AddressHeader addressHeader)
		{
			if (addressHeader != null)
			{
				return new AddressHeader (addressHeader);
			}
			return null;
		}

		public static implicit operator System.ServiceModel.Channels.AddressHeader (VallaRel.ServiceModel.Channels.AddressHeader addressHeader)
		{
			if (addressHeader != null)
			{
				// Hands back the same reference the wrapper holds, so changes made through either
				// view are shared.
				return addressHeader._AddressHeader;
			}
			return null;

		}

		public static implicit operator AddressHeader (ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws InvalidCastException if the unwrapped object is not a framework
				// AddressHeader.
				return new AddressHeader((System.ServiceModel.Channels.AddressHeader) rObject.UnwrapObject());
			}
			return null;
		}

		public static implicit operator ClrObject (AddressHeader addressHeader)
		{
			if (addressHeader != null)
			{
				return addressHeader._AddressHeader.AsClrObject();
			}
			return null;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Built from AsClrObject on first read and reused by every later GetValue call, so the
		/// handle is created at most once per wrapper.
		/// </summary>
		internal ClrObject _instance
		{
			get
			{
				if (_Instance == null)
				{
					_Instance = AsClrObject();
				}
				return _Instance;
			}
		}

		[DispId(0)]
		public string Name
		{
			get { return _AddressHeader.Name; }
		}

		[DispId(1)]
		public string Namespace
		{
			get { return _AddressHeader.Namespace; }
		}
		#endregion Properties

		#region Methods

		/// <summary>
		///  Determines whether the specified <see cref="T:object"/> is equal to the current <see cref="T:object"/>.
		/// </summary>
		[DispId(2)]
		public override bool Equals(object obj)
		{
			return _AddressHeader.Equals(obj.UnwrapObject());
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _AddressHeader.Equals(obj.UnwrapObject());
		}

		/// <summary>
		///  Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		[DispId(4)]
		public override int GetHashCode()
		{
			return _AddressHeader.GetHashCode();
		}

		[DispId(5)]
		public object GetValue(Type T)
		{
			// GetValue<T> cannot be named with a runtime Type, so it is invoked by name with T as
			// the generic argument; for example, typeof(string) makes this call
			// GetValue<string>().
			return _instance.InvokeGenericMethod<object>("GetValue", ClrUtils.CreateTypeArray(T));
		}

		[DispId(6)]
		public ClrObject GetValue_(Type T)
		{
			// The typed null binds to the InvokeGenericMethod overload whose third parameter is a
			// TypeArray, and this variant returns the result as a ClrObject instead of object.
			return _instance.InvokeGenericMethod<ClrObject>("GetValue", ClrUtils.CreateTypeArray(T), (TypeArray)null);
		}

		[DispId(7)]
		public object GetValue(Type T, VallaRel.Runtime.Serialization.XmlObjectSerializer serializer)
		{
			// The parameter-type array naming the framework XmlObjectSerializer picks
			// GetValue<T>(XmlObjectSerializer) rather than the parameterless GetValue<T>.
			return _instance.InvokeGenericMethod<object>("GetValue", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.XmlObjectSerializer)), serializer);
		}

		[DispId(8)]
		public ClrObject GetValue_(Type T, VallaRel.Runtime.Serialization.XmlObjectSerializer serializer)
		{
			return _instance.InvokeGenericMethod<ClrObject>("GetValue", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.XmlObjectSerializer)), serializer);
		}

		[DispId(9)]
		public VallaRel.Xml.XmlDictionaryReader GetAddressHeaderReader()
		{
			return _AddressHeader.GetAddressHeaderReader();
		}

		/// <summary>
		///  Creates a MessageHeader from the current AddressHeader.
		/// </summary>
		[DispId(10)]
		public VallaRel.ServiceModel.Channels.MessageHeader ToMessageHeader()
		{
			return _AddressHeader.ToMessageHeader();
		}

		/// <summary>
		///  Writes an address header to a writer as a SOAP header.
		/// </summary>
		[DispId(11)]
		public void WriteAddressHeader(VallaRel.Xml.XmlWriter writer)
		{
			// The explicit cast fixes the argument type, which selects the framework overload
			// taking an XmlWriter rather than an XmlDictionaryWriter.
			_AddressHeader.WriteAddressHeader((System.Xml.XmlWriter)writer);
		}

		/// <summary>
		///  Writes the XmlDictionaryWriter to the channel layer.
		/// </summary>
		[DispId(12)]
		public void WriteAddressHeader(VallaRel.Xml.XmlDictionaryWriter writer)
		{
			_AddressHeader.WriteAddressHeader((System.Xml.XmlDictionaryWriter)writer);
		}

		/// <summary>
		///  Writes the beginning part of the address header.
		/// </summary>
		[DispId(13)]
		public void WriteStartAddressHeader(VallaRel.Xml.XmlDictionaryWriter writer)
		{
			// No cast is written here, so the call depends on an implicit conversion from the
			// wrapper writer to the framework writer type.
			_AddressHeader.WriteStartAddressHeader(writer);
		}

		/// <summary>
		///  Writes the contents of the address header into the specified object.
		/// </summary>
		[DispId(14)]
		public void WriteAddressHeaderContents(VallaRel.Xml.XmlDictionaryWriter writer)
		{
			_AddressHeader.WriteAddressHeaderContents(writer);
		}

		/// <summary>
		///  Returns a <see cref="T:string"/> that represents the current <see cref="M:AddressHeader"/>.
		/// </summary>
		[DispId(15)]
		public override string ToString()
		{
			return _AddressHeader.ToString();
		}

		/// <summary>
		/// Hides object.GetType and reports the type of the wrapped framework object.
		/// </summary>
		[DispId(16)]
		public new Type GetType()
		{
			return _AddressHeader.GetType();
		}

		[DispId(17)]
		public Type GetWrappedType()
		{
			// Uses object.GetType on this wrapper, so it returns the wrapper's own type, the
			// reverse of GetType above.
			return base.GetType();
		}

		[DispId(18)]
		public object Unwrap()
		{
			return _AddressHeader;
		}

		[DispId(19)]
		public IntPtr AsPointer()
		{
			return _AddressHeader.AsPointer();
		}

		[DispId(20)]
		public ClrObject AsClrObject()
		{
			return _AddressHeader.AsClrObject();
		}

		#endregion Methods

	}

	/// <summary>
	/// Each overload reduces value with UnwrapObject, whether it arrives as a plain object or a
	/// ClrObject, passes it to the framework factory, and relies on the implicit conversion to wrap
	/// the returned header.
	/// </summary>
	public class AddressHeaderHelper
	{
		[DispId(0)]
		public AddressHeader CreateAddressHeader(object value)
		{
			return System.ServiceModel.Channels.AddressHeader.CreateAddressHeader(value.UnwrapObject());
		}

		[DispId(1)]
		public AddressHeader CreateAddressHeader(ClrObject value)
		{
			return System.ServiceModel.Channels.AddressHeader.CreateAddressHeader(value.UnwrapObject());
		}

		[DispId(2)]
		public AddressHeader CreateAddressHeader(object value, VallaRel.Runtime.Serialization.XmlObjectSerializer serializer)
		{
			return System.ServiceModel.Channels.AddressHeader.CreateAddressHeader(value.UnwrapObject(), serializer);
		}

		[DispId(3)]
		public AddressHeader CreateAddressHeader(ClrObject value, VallaRel.Runtime.Serialization.XmlObjectSerializer serializer)
		{
			return System.ServiceModel.Channels.AddressHeader.CreateAddressHeader(value.UnwrapObject(), serializer);
		}

		[DispId(4)]
		public AddressHeader CreateAddressHeader(string name, string ns, object value)
		{
			return System.ServiceModel.Channels.AddressHeader.CreateAddressHeader(name, ns, value.UnwrapObject());
		}

		[DispId(5)]
		public AddressHeader CreateAddressHeader(string name, string ns, ClrObject value)
		{
			return System.ServiceModel.Channels.AddressHeader.CreateAddressHeader(name, ns, value.UnwrapObject());
		}

		[DispId(6)]
		public AddressHeader CreateAddressHeader(string name, string ns, object value, VallaRel.Runtime.Serialization.XmlObjectSerializer serializer)
		{
			return System.ServiceModel.Channels.AddressHeader.CreateAddressHeader(name, ns, value.UnwrapObject(), serializer);
		}

		[DispId(7)]
		public AddressHeader CreateAddressHeader(string name, string ns, ClrObject value, VallaRel.Runtime.Serialization.XmlObjectSerializer serializer)
		{
			return System.ServiceModel.Channels.AddressHeader.CreateAddressHeader(name, ns, value.UnwrapObject(), serializer);
		}

	}

}
