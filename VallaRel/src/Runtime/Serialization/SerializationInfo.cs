using System;
using VallaRel.Common;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Serialization 
{
 	/// <summary>
	/// Stores all the data needed to serialize or deserialize an      object.
	/// </summary>
	public class SerializationInfo
		: IClrObject
	{
		/// <summary>
		/// The wrapped store that every member forwards to; the two type-and-converter constructors
		/// always set it, while the wrapping constructor keeps whatever it is given, including
		/// null.
		/// </summary>
		private System.Runtime.Serialization.SerializationInfo _SerializationInfo;
		#region Constructors
		/// <summary>
		/// Wraps an existing store without copying it, so values added through this wrapper are
		/// visible to whoever holds the native instance.
		/// </summary>
		public SerializationInfo(System.Runtime.Serialization.SerializationInfo serializationInfo)
		{
			_SerializationInfo = serializationInfo;
		}
		public SerializationInfo(Type type, IFormatterConverter converter)
		{
			// The converter is unwrapped to its native interface before the store is built, so
			// callers pass the library wrapper rather than the framework object.
			_SerializationInfo = new System.Runtime.Serialization.SerializationInfo((System.Type)type, ClrUtils.UnWrap<System.Runtime.Serialization.IFormatterConverter>(converter));
		}
		public SerializationInfo(Type type, IFormatterConverter converter, bool requireSameTokenInPartialTrust)
		{
			_SerializationInfo = new System.Runtime.Serialization.SerializationInfo((System.Type)type, ClrUtils.UnWrap<System.Runtime.Serialization.IFormatterConverter>(converter), requireSameTokenInPartialTrust);
		}
		#endregion
		#region Implicit Conversions
		/// <summary>
		/// A null native store maps to a null wrapper rather than a wrapper around null, so members
		/// are not called on an empty wrapper by way of this conversion.
		/// </summary>
		public static implicit operator SerializationInfo(System.Runtime.Serialization.SerializationInfo serializationInfo)
		{
			if (serializationInfo != null)
			{
				return new SerializationInfo(serializationInfo);
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// Hands back the same native instance the wrapper holds, so the framework sees every value
		/// added through the wrapper.
		/// </summary>
		public static implicit operator System.Runtime.Serialization.SerializationInfo(SerializationInfo serializationInfo)
		{
			if (serializationInfo != null)
			{
				return serializationInfo._SerializationInfo;
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// Unwraps the generic handle and casts it; a handle that holds something other than a
		/// serialization store throws an invalid cast here.
		/// </summary>
		public static implicit operator SerializationInfo(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new SerializationInfo((System.Runtime.Serialization.SerializationInfo)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// Converts to the generic handle from the native store, not from this wrapper, so
		/// unwrapping the handle later yields the framework object.
		/// </summary>
		public static implicit operator ClrObject(SerializationInfo serializationInfo)
		{
			if (serializationInfo != null)
			{
				return ClrUtils.AsClrObject(serializationInfo._SerializationInfo);
			}
			else
			{
				return null;
			}
		}
		#endregion
		#region Properties
		///<summary>
		///Gets or sets the assembly qualified name of the type to be serialized.
		///</summary>
		[DispId(0)]
		public string FullTypeName
		{
			get { return _SerializationInfo.FullTypeName;  }
			set { _SerializationInfo.FullTypeName = value; }
		}
		///<summary>
		///Gets or sets the name of the assembly of the type to be serialized.
		///</summary>
		[DispId(1)]
		public string AssemblyName
		{
			get { return _SerializationInfo.AssemblyName;  }
			set { _SerializationInfo.AssemblyName = value; }
		}
		///<summary>
		///Gets the number of members that have been added to the       current instance.
		///</summary>
		[DispId(2)]
		public int MemberCount
		{
			get { return _SerializationInfo.MemberCount; }
		}
		///<summary>
		///Gets the type of the object to be serialized.
		///</summary>
		[DispId(3)]
		public Type ObjectType
		{
			get { return (Type)_SerializationInfo.ObjectType; }
		}
		///<summary>
		///Gets a value indicating whether the full type name has       been set explicitly on this object.
		///</summary>
		[DispId(4)]
		public bool IsFullTypeNameSetExplicit
		{
			get { return _SerializationInfo.IsFullTypeNameSetExplicit; }
		}
		///<summary>
		///Gets a value indicating whether the assembly name has been       set explicitly on this object.
		///</summary>
		[DispId(5)]
		public bool IsAssemblyNameSetExplicit
		{
			get { return _SerializationInfo.IsAssemblyNameSetExplicit; }
		}
		#endregion
		#region Methods
		///<summary>
		///Sets the type of the object to be serialized.
		///</summary>
		[DispId(6)]
		public void SetType(Type type)
		{
			_SerializationInfo.SetType((System.Type)type);
		}
		///<summary>
		///Returns a SerializationInfoEnumerator used to iterate through the SerializationEntry items contained in this SerializationInfo.
		///</summary>
		[DispId(7)]
		public SerializationInfoEnumerator GetEnumerator()
		{
			// The native enumerator is cast to the wrapper enumerator type, which depends on an
			// explicit or implicit conversion from the framework enumerator.
			return (SerializationInfoEnumerator)_SerializationInfo.GetEnumerator();
		}
		///<summary>
		///Adds a value into the SerializationInfo store.
		///</summary>
		[DispId(8)]
		public void AddValue(string name, object value, Type type)
		{
			// Values arrive possibly wrapped, so they are unwrapped first; otherwise the store
			// would serialize the wrapper object instead of the value it carries.
			_SerializationInfo.AddValue(name, ClrUtils.UnwrapObject(value), (System.Type)type);
		}
		/// <summary>
		/// Same as the object overload, but for values passed as a generic handle; separate
		/// dispatch ids let scripting clients pick this form by id.
		/// </summary>
		[DispId(9)]
		public void AddValue(string name, ClrObject value, Type type)
		{
			_SerializationInfo.AddValue(name, ClrUtils.UnwrapObject(value), (System.Type)type);
		}
		/// <summary>
		/// Without a declared type the store records the runtime type of the unwrapped value.
		/// </summary>
		[DispId(10)]
		public void AddValue(string name, object value)
		{
			_SerializationInfo.AddValue(name, ClrUtils.UnwrapObject(value));
		}
		[DispId(11)]
		public void AddValue(string name, ClrObject value)
		{
			_SerializationInfo.AddValue(name, ClrUtils.UnwrapObject(value));
		}
		///<summary>
		///Adds a value into the SerializationInfo store.
		///</summary>
		[DispId(12)]
		public void AddValue(string name, bool value)
		{
			_SerializationInfo.AddValue(name, value);
		}
		///<summary>
		///Adds a value into the SerializationInfo store.
		///</summary>
		[DispId(13)]
		public void AddValue(string name, Char value)
		{
			// The cast maps the wrapper's char parameter onto the native char overload, so the
			// value is stored as a char and not boxed as an object.
			_SerializationInfo.AddValue(name, (char)value);
		}
		///<summary>
		///Adds a value into the SerializationInfo store.
		///</summary>
		[DispId(14)]
		public void AddValue(string name, sbyte value)
		{
			_SerializationInfo.AddValue(name, value);
		}
		///<summary>
		///Adds a value into the SerializationInfo store.
		///</summary>
		[DispId(15)]
		public void AddValue(string name, byte value)
		{
			_SerializationInfo.AddValue(name, value);
		}
		///<summary>
		///Adds a value into the SerializationInfo store.
		///</summary>
		[DispId(16)]
		public void AddValue(string name, short value)
		{
			_SerializationInfo.AddValue(name, value);
		}
		///<summary>
		///Adds a value into the SerializationInfo store.
		///</summary>
		[DispId(17)]
		public void AddValue(string name, ushort value)
		{
			_SerializationInfo.AddValue(name, value);
		}
		///<summary>
		///Adds a value into the SerializationInfo store.
		///</summary>
		[DispId(18)]
		public void AddValue(string name, int value)
		{
			_SerializationInfo.AddValue(name, value);
		}
		///<summary>
		///Adds a value into the SerializationInfo store.
		///</summary>
		[DispId(19)]
		public void AddValue(string name, uint value)
		{
			_SerializationInfo.AddValue(name, value);
		}
		///<summary>
		///Adds a value into the SerializationInfo store.
		///</summary>
		[DispId(20)]
		public void AddValue(string name, long value)
		{
			_SerializationInfo.AddValue(name, value);
		}
		///<summary>
		///Adds a value into the SerializationInfo store.
		///</summary>
		[DispId(21)]
		public void AddValue(string name, ulong value)
		{
			_SerializationInfo.AddValue(name, value);
		}
		///<summary>
		///Adds a value into the SerializationInfo store.
		///</summary>
		[DispId(22)]
		public void AddValue(string name, float value)
		{
			_SerializationInfo.AddValue(name, value);
		}
		///<summary>
		///Adds a value into the SerializationInfo store.
		///</summary>
		[DispId(23)]
		public void AddValue(string name, double value)
		{
			_SerializationInfo.AddValue(name, value);
		}
		///<summary>
		///Adds a value into the SerializationInfo store.
		///</summary>
		[DispId(24)]
		public void AddValue(string name, Decimal value)
		{
			// The cast selects the native decimal overload, keeping the value stored as a decimal
			// entry.
			_SerializationInfo.AddValue(name, (decimal)value);
		}
		///<summary>
		///Adds a value into the SerializationInfo store.
		///</summary>
		[DispId(25)]
		public void AddValue(string name, System.DateTime value)
		{
			_SerializationInfo.AddValue(name, value);
		}
		///<summary>
		///Returns a value.
		///</summary>
		[DispId(26)]
		public object GetValue(string name, Type type)
		{
			// Returns the raw native value; use the handle variant below when the client needs a
			// wrapped result.
			return _SerializationInfo.GetValue(name, (System.Type)type);
		}
		/// <summary>
		/// The trailing underscore marks the variant that returns a generic handle, since two
		/// methods cannot differ by return type alone.
		/// </summary>
		[DispId(27)]
		public ClrObject GetValue_(string name, Type type)
		{
			return ClrUtils.AsClrObject(_SerializationInfo.GetValue(name, (System.Type)type));
		}
		///<summary>
		///Returns a Boolean value.
		///</summary>
		[DispId(28)]
		public bool GetBoolean(string name)
		{
			return _SerializationInfo.GetBoolean(name);
		}
		///<summary>
		///Returns a Char value.
		///</summary>
		[DispId(29)]
		public Char GetChar(string name)
		{
			return (Char)_SerializationInfo.GetChar(name);
		}
		///<summary>
		///Returns a signed byte value.
		///</summary>
		[DispId(30)]
		public sbyte GetSByte(string name)
		{
			return _SerializationInfo.GetSByte(name);
		}
		///<summary>
		///Returns a byte value.
		///</summary>
		[DispId(31)]
		public byte GetByte(string name)
		{
			return _SerializationInfo.GetByte(name);
		}
		///<summary>
		///Returns a short value.
		///</summary>
		[DispId(32)]
		public short GetInt16(string name)
		{
			return _SerializationInfo.GetInt16(name);
		}
		///<summary>
		///Returns an unsigned short value.
		///</summary>
		[DispId(33)]
		public ushort GetUInt16(string name)
		{
			return _SerializationInfo.GetUInt16(name);
		}
		///<summary>
		///Returns an integer value.
		///</summary>
		[DispId(34)]
		public int GetInt32(string name)
		{
			return _SerializationInfo.GetInt32(name);
		}
		///<summary>
		///Returns an unsigned integer value.
		///</summary>
		[DispId(35)]
		public uint GetUInt32(string name)
		{
			return _SerializationInfo.GetUInt32(name);
		}
		///<summary>
		///Returns a long value.
		///</summary>
		[DispId(36)]
		public long GetInt64(string name)
		{
			return _SerializationInfo.GetInt64(name);
		}
		///<summary>
		///Returns an unsigned long value.
		///</summary>
		[DispId(37)]
		public ulong GetUInt64(string name)
		{
			return _SerializationInfo.GetUInt64(name);
		}
		///<summary>
		///Returns a float value.
		///</summary>
		[DispId(38)]
		public float GetSingle(string name)
		{
			return _SerializationInfo.GetSingle(name);
		}
		///<summary>
		///Returns a double value.
		///</summary>
		[DispId(39)]
		public double GetDouble(string name)
		{
			return _SerializationInfo.GetDouble(name);
		}
		///<summary>
		///Returns a decimal value.
		///</summary>
		[DispId(40)]
		public Decimal GetDecimal(string name)
		{
			return (Decimal)_SerializationInfo.GetDecimal(name);
		}
		///<summary>
		///Returns a DateTime value.
		///</summary>
		[DispId(41)]
		public System.DateTime GetDateTime(string name)
		{
			return _SerializationInfo.GetDateTime(name);
		}
		///<summary>
		///Returns a string value.
		///</summary>
		[DispId(42)]
		public string GetString(string name)
		{
			return _SerializationInfo.GetString(name);
		}
		[DispId(43)]
		public override string ToString()
		{
			return _SerializationInfo.ToString();
		}
		[DispId(44)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first so that a wrapper around the same store compares
			// equal to it.
			return _SerializationInfo.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(45)]
		public bool Equals(ClrObject obj)
		{
			return _SerializationInfo.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(46)]
		public override int GetHashCode()
		{
			return _SerializationInfo.GetHashCode();
		}
		/// <summary>
		/// Hides the inherited method so clients see the type of the wrapped store; the wrapper's
		/// own type is in the method below.
		/// </summary>
		[DispId(47)]
		public new Type GetType()
		{
			return (Type)_SerializationInfo.GetType();
		}
		#endregion
		/// <summary>
		/// Reports the wrapper class itself, since the method above was redefined to report the
		/// wrapped type.
		/// </summary>
		[DispId(48)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(49)]
		public object Unwrap()
		{
			return _SerializationInfo;
		}
		[DispId(50)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SerializationInfo);
		}
		[DispId(51)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SerializationInfo);
		}
	}
}
