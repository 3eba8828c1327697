/*
 * Offers the static members of System.Enum as instance methods that take the enum Type as a
 * parameter, so a caller can parse, format, name and build enum values without naming a generic
 * argument. Most methods call System.Enum directly. The TryParse overloads instead reach the
 * generic Enum.TryParse<TEnum> by name through a ClrObject bound to typeof(System.Enum); they pass
 * arguments in an object array and read the out value back from it. Members whose names end in an
 * underscore return the same result as VallaRel.ClrObject, because C# cannot overload on return
 * type alone.
 */
using System;
using VallaRel.Common;

namespace VallaRel {
public class EnumHelper
{
	/// <summary>
	/// Shared by all EnumHelper instances; it is built from typeof(System.Enum) and a zero pointer,
	/// so it refers to the type rather than to any enum value.
	/// </summary>
	private static VallaRel.ClrObject _Instance;
	internal static VallaRel.ClrObject _instance {
		get {
			if(_Instance == null) {
				_Instance = new ClrObject(typeof(System.Enum),System.IntPtr.Zero);
			}
			return _Instance;
		}
	}

	
	//-Method-:
	[System.Runtime.InteropServices.DispId(0)]
	public bool TryParse(Type TEnum, string value, out object result) {
		// result must be assigned before it can be read; its default goes into the argument array
		// only to fill the by-ref slot.
		result = VallaRel.Common.ClrUtils.GetDefault<object>();
		object[] output = new object[] {value, VallaRel.Common.ClrUtils.UnwrapObject(result)};
		// The generic argument array selects TryParse<TEnum>, and the parameter types string and
		// TEnum& select the two-argument overload, whose out value is read back from output[1].
		// For DayOfWeek and "Monday", that slot holds DayOfWeek.Monday and the call returns true;
		// on failure, Enum.TryParse stores the default value 0 and returns false.
		bool returnValue = _instance.InvokeGenericMethod<bool>("TryParse", ClrUtils.CreateTypeArray(TEnum), ClrUtils.CreateTypeArray(typeof(string),TEnum.MakeByRefType()), output);
		result = Common.ClrUtils.Wrap<object>(output[1]);
		return returnValue;
	}
	
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(1)]
	public bool TryParse(Type TEnum, string value, out VallaRel.ClrObject result) {
		result = VallaRel.Common.ClrUtils.GetDefault<VallaRel.ClrObject>();
		object[] output = new object[] {value, VallaRel.Common.ClrUtils.UnwrapObject(result)};
		bool returnValue = _instance.InvokeGenericMethod<bool>("TryParse", ClrUtils.CreateTypeArray(TEnum), ClrUtils.CreateTypeArray(typeof(string),TEnum.MakeByRefType()), output);
		// Makes the same call as above; only the wrapping of the out slot differs, producing a
		// ClrObject instead of an object.
		result = Common.ClrUtils.AsClrObject(output[1]);
		return returnValue;
	}
	
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(2)]
	public bool TryParse(Type TEnum, string value, bool ignoreCase, out object result) {
		result = VallaRel.Common.ClrUtils.GetDefault<object>();
		object[] output = new object[] {value, ignoreCase, VallaRel.Common.ClrUtils.UnwrapObject(result)};
		// With ignoreCase, the by-ref slot moves to index 2, so the result is read from output[2].
		// For example, "monday" parses when ignoreCase is true and fails when it is false.
		bool returnValue = _instance.InvokeGenericMethod<bool>("TryParse", ClrUtils.CreateTypeArray(TEnum), ClrUtils.CreateTypeArray(typeof(string),typeof(bool),TEnum.MakeByRefType()), output);
		result = Common.ClrUtils.Wrap<object>(output[2]);
		return returnValue;
	}
	
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(3)]
	public bool TryParse(Type TEnum, string value, bool ignoreCase, out VallaRel.ClrObject result) {
		result = VallaRel.Common.ClrUtils.GetDefault<VallaRel.ClrObject>();
		object[] output = new object[] {value, ignoreCase, VallaRel.Common.ClrUtils.UnwrapObject(result)};
		bool returnValue = _instance.InvokeGenericMethod<bool>("TryParse", ClrUtils.CreateTypeArray(TEnum), ClrUtils.CreateTypeArray(typeof(string),typeof(bool),TEnum.MakeByRefType()), output);
		result = Common.ClrUtils.AsClrObject(output[2]);
		return returnValue;
	}
	
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(4)]
	public object Parse(Type enumType, string value) {
		// Enum.Parse accepts names, comma-separated names for flags and numeric strings, so "1" on
		// DayOfWeek gives Monday. An unknown name throws ArgumentException and a null value throws
		// ArgumentNullException, and neither is caught here.
		return System.Enum.Parse(enumType, value);
	}
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(5)]
	public VallaRel.ClrObject Parse_(Type enumType, string value) {
		return Common.ClrUtils.AsClrObject(System.Enum.Parse(enumType, value));
	}
	
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(6)]
	public object Parse(Type enumType, string value, bool ignoreCase) {
		return System.Enum.Parse(enumType, value, ignoreCase);
	}
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(7)]
	public VallaRel.ClrObject Parse_(Type enumType, string value, bool ignoreCase) {
		return Common.ClrUtils.AsClrObject(System.Enum.Parse(enumType, value, ignoreCase));
	}
	
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(8)]
	public Type GetUnderlyingType(Type enumType) {
		return System.Enum.GetUnderlyingType(enumType);
	}
	
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(9)]
	public Array GetValues(Type enumType) {
		// Returns a plain System.Array of boxed enum values, with no VallaRel wrapping applied.
		return System.Enum.GetValues(enumType);
	}
	
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(10)]
	public string GetName(Type enumType, object value) {
		// The value is unwrapped first, so a VallaRel wrapper around an enum or an integer is
		// accepted; GetName returns null when no member has that value.
		return System.Enum.GetName(enumType, VallaRel.Common.ClrUtils.UnwrapObject(value));
	}
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(11)]
	public string GetName(Type enumType, VallaRel.ClrObject value) {
		return System.Enum.GetName(enumType, VallaRel.Common.ClrUtils.UnwrapObject(value));
	}
	
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(12)]
	public StringArray GetNames(Type enumType) {
		return System.Enum.GetNames(enumType);
	}
	
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(13)]
	public object ToObject(Type enumType, object value) {
		// Unlike the typed overloads below, which take a raw integer, this one unwraps its value
		// first. Any integer is accepted, defined or not: 7 on DayOfWeek gives a value whose
		// ToString is "7".
		return System.Enum.ToObject(enumType, VallaRel.Common.ClrUtils.UnwrapObject(value));
	}
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(14)]
	public VallaRel.ClrObject ToObject(Type enumType, VallaRel.ClrObject value) {
		return Common.ClrUtils.AsClrObject(System.Enum.ToObject(enumType, VallaRel.Common.ClrUtils.UnwrapObject(value)));
	}
	
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(15)]
	public bool IsDefined(Type enumType, object value) {
		// The unwrapped value must match the enum's underlying type or be a name string. Passing a
		// long for an int-based enum throws ArgumentException instead of returning false.
		return System.Enum.IsDefined(enumType, VallaRel.Common.ClrUtils.UnwrapObject(value));
	}
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(16)]
	public bool IsDefined(Type enumType, VallaRel.ClrObject value) {
		return System.Enum.IsDefined(enumType, VallaRel.Common.ClrUtils.UnwrapObject(value));
	}
	
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(17)]
	public string Format(Type enumType, object value, string format) {
		// The format is G, D, X or F; Format(typeof(DayOfWeek), 2, "D") gives "2", and "G" gives
		// "Tuesday".
		return System.Enum.Format(enumType, VallaRel.Common.ClrUtils.UnwrapObject(value), format);
	}
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(18)]
	public string Format(Type enumType, VallaRel.ClrObject value, string format) {
		return System.Enum.Format(enumType, VallaRel.Common.ClrUtils.UnwrapObject(value), format);
	}
	
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(19)]
	public object ToObject(Type enumType, sbyte value) {
		// Each integer width has an object overload and an underscore ClrObject overload, and
		// DispIds 19 to 34 alternate between the two in that order.
		return System.Enum.ToObject(enumType, value);
	}
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(20)]
	public VallaRel.ClrObject ToObject_(Type enumType, sbyte value) {
		return Common.ClrUtils.AsClrObject(System.Enum.ToObject(enumType, value));
	}
	
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(21)]
	public object ToObject(Type enumType, short value) {
		return System.Enum.ToObject(enumType, value);
	}
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(22)]
	public VallaRel.ClrObject ToObject_(Type enumType, short value) {
		return Common.ClrUtils.AsClrObject(System.Enum.ToObject(enumType, value));
	}
	
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(23)]
	public object ToObject(Type enumType, int value) {
		return System.Enum.ToObject(enumType, value);
	}
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(24)]
	public VallaRel.ClrObject ToObject_(Type enumType, int value) {
		return Common.ClrUtils.AsClrObject(System.Enum.ToObject(enumType, value));
	}
	
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(25)]
	public object ToObject(Type enumType, byte value) {
		return System.Enum.ToObject(enumType, value);
	}
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(26)]
	public VallaRel.ClrObject ToObject_(Type enumType, byte value) {
		return Common.ClrUtils.AsClrObject(System.Enum.ToObject(enumType, value));
	}
	
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(27)]
	public object ToObject(Type enumType, ushort value) {
		return System.Enum.ToObject(enumType, value);
	}
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(28)]
	public VallaRel.ClrObject ToObject_(Type enumType, ushort value) {
		return Common.ClrUtils.AsClrObject(System.Enum.ToObject(enumType, value));
	}
	
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(29)]
	public object ToObject(Type enumType, uint value) {
		return System.Enum.ToObject(enumType, value);
	}
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(30)]
	public VallaRel.ClrObject ToObject_(Type enumType, uint value) {
		return Common.ClrUtils.AsClrObject(System.Enum.ToObject(enumType, value));
	}
	
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(31)]
	public object ToObject(Type enumType, long value) {
		return System.Enum.ToObject(enumType, value);
	}
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(32)]
	public VallaRel.ClrObject ToObject_(Type enumType, long value) {
		return Common.ClrUtils.AsClrObject(System.Enum.ToObject(enumType, value));
	}
	
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(33)]
	public object ToObject(Type enumType, ulong value) {
		return System.Enum.ToObject(enumType, value);
	}
	
	//-Method-:
	[System.Runtime.InteropServices.DispId(34)]
	public VallaRel.ClrObject ToObject_(Type enumType, ulong value) {
		// The ulong form covers values above long.MaxValue, which the long overload cannot carry
		// for enums with a ulong underlying type.
		return Common.ClrUtils.AsClrObject(System.Enum.ToObject(enumType, value));
	}
	
}
}
