using VallaRel.Common;
using VallaRel.Globalization;
using static Microsoft.VisualBasic.Conversion;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.XPath;

namespace VallaRel.VisualBasic.CompilerServices
{
	/// <summary>
	/// Instance wrapper that forwards each call to the static Visual Basic runtime conversion
	/// helpers. DispId values fix the dispatch slot a script binds to, so renumbering or reordering
	/// them changes which overload late-bound callers reach.
	/// </summary>
	public class Conversions
	{				
		/// <summary>
		/// Cached reflection handle for the runtime's static Conversions type, used only by the
		/// generic entry points that cannot be called directly with a script-supplied type.
		/// </summary>
		private static ClrObject _Instance = null;

		/// <summary>
		/// Lazily creates the handle on first use. The null check has no lock, so two threads
		/// arriving together may each build one; the later assignment wins and both handles
		/// describe the same type.
		/// </summary>
		internal static ClrObject _instance
		{
			get
			{
				if (_Instance == null)
				{
					_Instance = new ClrObject(typeof(Microsoft.VisualBasic.CompilerServices.Conversions));
				}
				return _Instance;
			}
		}

		//Returns `ToBoolean(object(System.String Value))` mapped to `bool ToBoolean(string Value)`
		[DispId(0)]
		public bool ToBoolean(string Value)
		{
			// Strings go straight to the runtime without unwrapping, because a script string
			// arrives as a plain string rather than as a wrapper.
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Value);
		}
		
		//Returns `ToBoolean(object(System.Object Value))` mapped to `bool ToBoolean(object Value)`
		[DispId(1)]
		public bool ToBoolean(object Value)
		{
			// Object arguments are unwrapped first so that a wrapper reaching the runtime is
			// replaced by the value it holds. The runtime's conversion rules then apply to that
			// value rather than to the wrapper type.
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToBoolean(object(VallaRel.Common.ClrObject Value))` mapped to `bool ToBoolean(ClrObject Value)`
		[DispId(2)]
		public bool ToBoolean(ClrObject Value)
		{
			// Same unwrapping as the object overload. It gives clients that pass a ClrObject a
			// distinct dispatch slot.
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToByte(object(System.String Value))` mapped to `byte ToByte(string Value)`
		[DispId(3)]
		public byte ToByte(string Value)
		{
			// Range checks and rounding are left to the runtime; an out-of-range or unparsable
			// value surfaces as the runtime's exception.
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToByte(Value);
		}
		
		//Returns `ToByte(object(System.Object Value))` mapped to `byte ToByte(object Value)`
		[DispId(4)]
		public byte ToByte(object Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToByte(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToByte(object(VallaRel.Common.ClrObject Value))` mapped to `byte ToByte(ClrObject Value)`
		[DispId(5)]
		public byte ToByte(ClrObject Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToByte(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToSByte(object(System.String Value))` mapped to `sbyte ToSByte(string Value)`
		[DispId(6)]
		public sbyte ToSByte(string Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToSByte(Value);
		}
		
		//Returns `ToSByte(object(System.Object Value))` mapped to `sbyte ToSByte(object Value)`
		[DispId(7)]
		public sbyte ToSByte(object Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToSByte(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToSByte(object(VallaRel.Common.ClrObject Value))` mapped to `sbyte ToSByte(ClrObject Value)`
		[DispId(8)]
		public sbyte ToSByte(ClrObject Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToSByte(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToShort(object(System.String Value))` mapped to `short ToShort(string Value)`
		[DispId(9)]
		public short ToShort(string Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToShort(Value);
		}
		
		//Returns `ToShort(object(System.Object Value))` mapped to `short ToShort(object Value)`
		[DispId(10)]
		public short ToShort(object Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToShort(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToShort(object(VallaRel.Common.ClrObject Value))` mapped to `short ToShort(ClrObject Value)`
		[DispId(11)]
		public short ToShort(ClrObject Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToShort(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToUShort(object(System.String Value))` mapped to `ushort ToUShort(string Value)`
		[DispId(12)]
		public ushort ToUShort(string Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToUShort(Value);
		}
		
		//Returns `ToUShort(object(System.Object Value))` mapped to `ushort ToUShort(object Value)`
		[DispId(13)]
		public ushort ToUShort(object Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToUShort(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToUShort(object(VallaRel.Common.ClrObject Value))` mapped to `ushort ToUShort(ClrObject Value)`
		[DispId(14)]
		public ushort ToUShort(ClrObject Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToUShort(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToInteger(object(System.String Value))` mapped to `int ToInteger(string Value)`
		[DispId(15)]
		public int ToInteger(string Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Value);
		}
		
		//Returns `ToInteger(object(System.Object Value))` mapped to `int ToInteger(object Value)`
		[DispId(16)]
		public int ToInteger(object Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToInteger(object(VallaRel.Common.ClrObject Value))` mapped to `int ToInteger(ClrObject Value)`
		[DispId(17)]
		public int ToInteger(ClrObject Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToUInteger(object(System.String Value))` mapped to `uint ToUInteger(string Value)`
		[DispId(18)]
		public uint ToUInteger(string Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToUInteger(Value);
		}
		
		//Returns `ToUInteger(object(System.Object Value))` mapped to `uint ToUInteger(object Value)`
		[DispId(19)]
		public uint ToUInteger(object Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToUInteger(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToUInteger(object(VallaRel.Common.ClrObject Value))` mapped to `uint ToUInteger(ClrObject Value)`
		[DispId(20)]
		public uint ToUInteger(ClrObject Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToUInteger(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToLong(object(System.String Value))` mapped to `long ToLong(string Value)`
		[DispId(21)]
		public long ToLong(string Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToLong(Value);
		}
		
		//Returns `ToLong(object(System.Object Value))` mapped to `long ToLong(object Value)`
		[DispId(22)]
		public long ToLong(object Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToLong(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToLong(object(VallaRel.Common.ClrObject Value))` mapped to `long ToLong(ClrObject Value)`
		[DispId(23)]
		public long ToLong(ClrObject Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToLong(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToULong(object(System.String Value))` mapped to `ulong ToULong(string Value)`
		[DispId(24)]
		public ulong ToULong(string Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToULong(Value);
		}
		
		//Returns `ToULong(object(System.Object Value))` mapped to `ulong ToULong(object Value)`
		[DispId(25)]
		public ulong ToULong(object Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToULong(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToULong(object(VallaRel.Common.ClrObject Value))` mapped to `ulong ToULong(ClrObject Value)`
		[DispId(26)]
		public ulong ToULong(ClrObject Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToULong(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `decimal ToDecimal(object(System.Boolean Value))`	mapped to `Decimal ToDecimal(bool Value)`
		[DispId(27)]
		public Decimal ToDecimal(bool Value)
		{
			// The cast only restates the Decimal return type. True and False follow the runtime's
			// own Boolean-to-Decimal rule.
			return (Decimal)Microsoft.VisualBasic.CompilerServices.Conversions.ToDecimal(Value);
		}
		
		//Returns `ToDecimal(object(System.String Value))` mapped to `Decimal ToDecimal(string Value)`
		[DispId(28)]
		public Decimal ToDecimal(string Value)
		{
			return (Decimal)Microsoft.VisualBasic.CompilerServices.Conversions.ToDecimal(Value);
		}
		
		//Returns `decimal ToDecimal(object(System.Object Value))`	mapped to `Decimal ToDecimal(object Value)`
		[DispId(29)]
		public Decimal ToDecimal(object Value)
		{
			// Unwrapping comes before the runtime sees the value, so a wrapped Decimal converts as
			// a number and is not treated as an arbitrary object.
			return (Decimal)Microsoft.VisualBasic.CompilerServices.Conversions.ToDecimal(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `decimal ToDecimal(object(VallaRel.Common.ClrObject Value))`	mapped to `Decimal ToDecimal(ClrObject Value)`
		[DispId(30)]
		public Decimal ToDecimal(ClrObject Value)
		{
			return (Decimal)Microsoft.VisualBasic.CompilerServices.Conversions.ToDecimal(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToSingle(object(System.String Value))` mapped to `float ToSingle(string Value)`
		[DispId(31)]
		public float ToSingle(string Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToSingle(Value);
		}
		
		//Returns `ToSingle(object(System.Object Value))` mapped to `float ToSingle(object Value)`
		[DispId(32)]
		public float ToSingle(object Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToSingle(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToSingle(object(VallaRel.Common.ClrObject Value))` mapped to `float ToSingle(ClrObject Value)`
		[DispId(33)]
		public float ToSingle(ClrObject Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToSingle(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToDouble(object(System.String Value))` mapped to `double ToDouble(string Value)`
		[DispId(34)]
		public double ToDouble(string Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(Value);
		}
		
		//Returns `ToDouble(object(System.Object Value))` mapped to `double ToDouble(object Value)`
		[DispId(35)]
		public double ToDouble(object Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToDouble(object(VallaRel.Common.ClrObject Value))` mapped to `double ToDouble(ClrObject Value)`
		[DispId(36)]
		public double ToDouble(ClrObject Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToDate(object(System.String Value))` mapped to `System.DateTime ToDate(string Value)`
		[DispId(37)]
		public System.DateTime ToDate(string Value)
		{
			// Date text is parsed by the runtime, so the result follows whatever culture and
			// format rules it applies.
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToDate(Value);
		}
		
		//Returns `ToDate(object(System.Object Value))` mapped to `System.DateTime ToDate(object Value)`
		[DispId(38)]
		public System.DateTime ToDate(object Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToDate(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToDate(object(VallaRel.Common.ClrObject Value))` mapped to `System.DateTime ToDate(ClrObject Value)`
		[DispId(39)]
		public System.DateTime ToDate(ClrObject Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToDate(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `char ToChar(object(System.String Value))`	mapped to `Char ToChar(string Value)`
		[DispId(40)]
		public Char ToChar(string Value)
		{
			return (Char)Microsoft.VisualBasic.CompilerServices.Conversions.ToChar(Value);
		}
		
		//Returns `char ToChar(object(System.Object Value))`	mapped to `Char ToChar(object Value)`
		[DispId(41)]
		public Char ToChar(object Value)
		{
			return (Char)Microsoft.VisualBasic.CompilerServices.Conversions.ToChar(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `char ToChar(object(VallaRel.Common.ClrObject Value))`	mapped to `Char ToChar(ClrObject Value)`
		[DispId(42)]
		public Char ToChar(ClrObject Value)
		{
			return (Char)Microsoft.VisualBasic.CompilerServices.Conversions.ToChar(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `char[] ToCharArrayRankOne(object(System.String Value))`	mapped to `CharArray ToCharArrayRankOne(string Value)`
		[DispId(43)]
		public CharArray ToCharArrayRankOne(string Value)
		{
			// CharArray is this library's wrapper type. The explicit cast converts the runtime's
			// char[] into it for COM clients.
			return (CharArray)Microsoft.VisualBasic.CompilerServices.Conversions.ToCharArrayRankOne(Value);
		}
		
		//Returns `char[] ToCharArrayRankOne(object(System.Object Value))`	mapped to `CharArray ToCharArrayRankOne(object Value)`
		[DispId(44)]
		public CharArray ToCharArrayRankOne(object Value)
		{
			return (CharArray)Microsoft.VisualBasic.CompilerServices.Conversions.ToCharArrayRankOne(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `char[] ToCharArrayRankOne(object(VallaRel.Common.ClrObject Value))`	mapped to `CharArray ToCharArrayRankOne(ClrObject Value)`
		[DispId(45)]
		public CharArray ToCharArrayRankOne(ClrObject Value)
		{
			return (CharArray)Microsoft.VisualBasic.CompilerServices.Conversions.ToCharArrayRankOne(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToString(object(System.Boolean Value))` mapped to `string ToString(bool Value)`
		[DispId(46)]
		public string ToString(bool Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Value);
		}
		
		//Returns `ToString(object(System.Byte Value))` mapped to `string ToString(byte Value)`
		[DispId(47)]
		public string ToString(byte Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Value);
		}
		
		//Returns `string ToString(object(char Value))`	mapped to `string ToString(Char Value)`
		[DispId(48)]
		public string ToString(Char Value)
		{
			// Char is the local wrapper type for a character; the cast selects the runtime's char
			// overload and avoids the object overload.
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToString((char)Value);
		}
		
		//Returns `FromCharArray(object(char[] Value))` mapped to `string FromCharArray(CharArray Value)`
		[DispId(49)]
		public string FromCharArray(CharArray Value)
		{
			// The wrapper is cast back to char[] before the call because the runtime accepts only
			// a raw array.
			return Microsoft.VisualBasic.CompilerServices.Conversions.FromCharArray((char[])Value);
		}
		
		//Returns `FromCharAndCount(object(char Value), object(int Count))`	mapped to `string FromCharAndCount(Char Value, int Count)`
		[DispId(50)]
		public string FromCharAndCount(Char Value, int Count)
		{
			// Count is passed through unchanged. A negative or zero count is handled entirely by
			// the runtime.
			return Microsoft.VisualBasic.CompilerServices.Conversions.FromCharAndCount((char)Value, Count);
		}
		
		//Returns `FromCharArraySubset(object(char[] Value), object(int StartIndex), object(int Length))`	mapped to `string FromCharArraySubset(CharArray Value, int StartIndex, int Length)`
		[DispId(51)]
		public string FromCharArraySubset(CharArray Value, int StartIndex, int Length)
		{
			// StartIndex and Length are checked against the array by the runtime, not here. For
			// example, start 2 and length 3 on a five-element array take its last three
			// characters.
			return Microsoft.VisualBasic.CompilerServices.Conversions.FromCharArraySubset((char[])Value, StartIndex, Length);
		}
		
		//Returns `ToString(object(System.Int16 Value))` mapped to `string ToString(short Value)`
		[DispId(52)]
		public string ToString(short Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Value);
		}
		
		//Returns `ToString(object(System.Int32 Value))` mapped to `string ToString(int Value)`
		[DispId(53)]
		public string ToString(int Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Value);
		}
		
		//Returns `ToString(object(System.UInt32 Value))` mapped to `string ToString(uint Value)`
		[DispId(54)]
		public string ToString(uint Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Value);
		}
		
		//Returns `ToString(object(System.Int64 Value))` mapped to `string ToString(long Value)`
		[DispId(55)]
		public string ToString(long Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Value);
		}
		
		//Returns `ToString(object(System.UInt64 Value))` mapped to `string ToString(ulong Value)`
		[DispId(56)]
		public string ToString(ulong Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Value);
		}
		
		//Returns `ToString(object(System.Single Value))` mapped to `string ToString(float Value)`
		[DispId(57)]
		public string ToString(float Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Value);
		}
		
		//Returns `ToString(object(System.Double Value))` mapped to `string ToString(double Value)`
		[DispId(58)]
		public string ToString(double Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Value);
		}
		
		//Returns `ToString(object(System.Single Value), object(System.Globalization.NumberFormatInfo NumberFormat))` mapped to `string ToString(float Value, NumberFormatInfo NumberFormat)`
		[DispId(59)]
		public string ToString(float Value, VallaRel.Globalization.NumberFormatInfo NumberFormat)
		{
			// The local NumberFormatInfo is cast to the System type so the runtime formats with
			// the caller's separators instead of the current culture's.
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Value, (System.Globalization.NumberFormatInfo)NumberFormat);
		}
		
		//Returns `ToString(object(System.Double Value), object(System.Globalization.NumberFormatInfo NumberFormat))` mapped to `string ToString(double Value, NumberFormatInfo NumberFormat)`
		[DispId(60)]
		public string ToString(double Value, VallaRel.Globalization.NumberFormatInfo NumberFormat)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Value, (System.Globalization.NumberFormatInfo)NumberFormat);
		}
		
		//Returns `ToString(object(System.DateTime Value))` mapped to `string ToString(DateTime Value)`
		[DispId(61)]
		public string ToString(System.DateTime Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Value);
		}
		
		//Returns `string ToString(object(decimal Value))` mapped to `string ToString(Decimal Value)`
		[DispId(62)]
		public string ToString(Decimal Value)
		{
			// Decimal is cast to decimal so the decimal overload is chosen and the object overload
			// is bypassed.
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToString((decimal)Value);
		}
		
		//Returns `string ToString(object(decimal Value), object(System.Globalization.NumberFormatInfo NumberFormat))` mapped to `string ToString(Decimal Value, NumberFormatInfo NumberFormat)`
		[DispId(63)]
		public string ToString(Decimal Value, VallaRel.Globalization.NumberFormatInfo NumberFormat)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToString((decimal)Value, (System.Globalization.NumberFormatInfo)NumberFormat);
		}
		
		//Returns `ToString(object(System.Object Value))` mapped to `string ToString(object Value)`
		[DispId(64)]
		public string ToString(object Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToString(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToString(object(VallaRel.Common.ClrObject Value))` mapped to `string ToString(ClrObject Value)`
		[DispId(65)]
		public string ToString(ClrObject Value)
		{
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToString(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToGenericParameter(object(Type T), object(System.Object Value))` mapped to `object ToGenericParameter(Type T, object Value)`
		[DispId(66)]
		public object ToGenericParameter(Type T, object Value)
		{
			// Calls through reflection because the type argument is known only at run time. The
			// first array holds the generic argument T, the second the parameter signature
			// (object) used to pick the overload.
			return _instance.InvokeGenericMethod<object>("ToGenericParameter", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray(typeof(System.Object)), ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ToGenericParameter(object(Type T), object(VallaRel.Common.ClrObject Value))` mapped to `ClrObject ToGenericParameter(Type T, ClrObject Value)`
		[DispId(67)]
		public ClrObject ToGenericParameter(Type T, ClrObject Value)
		{
			// Identical to the object version, except that the call is made through the ClrObject
			// dispatch slot and the result is requested as a ClrObject.
			return _instance.InvokeGenericMethod<ClrObject>("ToGenericParameter", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray(typeof(System.Object)), ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `ChangeType(object(System.Object Expression), object(Type TargetType))` mapped to `object ChangeType(object Expression, Type TargetType)`
		[DispId(68)]
		public object ChangeType(object Expression, Type TargetType)
		{
			// TargetType is cast to System.Type because the runtime needs the framework type
			// rather than the wrapper.
			return Microsoft.VisualBasic.CompilerServices.Conversions.ChangeType(ClrUtils.UnwrapObject(Expression), (System.Type)TargetType); 
		}
		
		//Returns `ChangeType(object(VallaRel.Common.ClrObject Expression), object(Type TargetType))` mapped to `ClrObject ChangeType(ClrObject Expression, Type TargetType)`
		[DispId(69)]
		public ClrObject ChangeType(ClrObject Expression, Type TargetType)
		{
			// The converted value is rewrapped so a script receives a ClrObject whatever type the
			// conversion produced.
			return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Conversions.ChangeType(ClrUtils.UnwrapObject(Expression), (System.Type)TargetType)); 
		}
	}
}
