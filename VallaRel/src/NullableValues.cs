/*
 * Wraps nullable values for interop callers. NullableBoolean and NullableByte each hold one
 * Nullable<T> field, forward HasValue, Value and ToString to it, and convert implicitly to and
 * from the plain and nullable types. GenericNullable instead keeps the value as a ClrObject,
 * together with a type and that type's default from ClrUtils.GetDefaultValue; it treats a null
 * ClrObject, or one that unwraps to null, as holding no value. The typed wrappers pass their boxed
 * value to GenericNullable through ToGenericNullable. Boxing a Nullable<T> yields either null or a
 * plain T, so a missing value takes the constructor's early return and a present one takes its
 * non-generic branch.
 */
using System;

using VallaRel.Common;


namespace VallaRel
{
	public class NullableBoolean : IClrObject
	{
		/// <summary>
		/// Nullable&lt;T&gt; is a struct, so this field is a copy; later changes to the source
		/// Boolean? do not reach the wrapper.
		/// </summary>
		private Boolean?	nullableBoolean;

		public NullableBoolean(bool value)
		{
			nullableBoolean = value;
		}

		public NullableBoolean(Boolean? value)
		{
			nullableBoolean = value;
		}

		public static implicit operator NullableBoolean(Boolean rValue)
		{
			return new NullableBoolean(rValue);
		}

		public static implicit operator Boolean(NullableBoolean gValue)
		{
			// Reads Value, so a null wrapper throws NullReferenceException and an empty one throws
			// InvalidOperationException.
			return gValue.Value;
		}

		public static implicit operator NullableBoolean(Boolean? rValue)
		{
			return new NullableBoolean(rValue);
		}
		
		public static implicit operator Boolean?(NullableBoolean gValue)
		{
			// Also goes through Value, so an empty wrapper throws instead of producing a null
			// Boolean?.
			return new Boolean?(gValue.Value);
		}

		[System.Runtime.InteropServices.DispId(0)]
		public Boolean HasValue
		{
			get { return nullableBoolean.HasValue; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public Boolean Value
		{
			get { return nullableBoolean.Value; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public override String ToString()
		{
			// Nullable.ToString gives an empty string when no value is held, otherwise "True" or
			// "False".
			return nullableBoolean.ToString();
		}

		//
		//	Interop Interface
		//

		[System.Runtime.InteropServices.DispId(3)]
		public object Unwrap()
		{
			// Boxing drops the Nullable layer, so the result is either a boxed Boolean or null.
			return nullableBoolean;
		}

		Type IClrObject.GetType()
		{
			// After boxing, this reports Boolean rather than Nullable<Boolean>; with no value the
			// box is null and the call throws NullReferenceException.
			return ((Object)nullableBoolean).GetType();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(nullableBoolean);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(nullableBoolean);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public GenericNullable ToGenericNullable()
		{
			// Passes the boxed value, so a missing value gives a GenericNullable with no instance,
			// and a present one is stored with type Boolean.
			return new GenericNullable(nullableBoolean);
		}
	}





	public class GenericNullable : IClrObject
	{
		/// <summary>
		/// A null _instance means no value; _t and _default are set together, with _default taken
		/// from ClrUtils.GetDefaultValue(_t).
		/// </summary>
		private ClrObject	_instance;
		private Type		_t;
		private object		_default;

		public GenericNullable(object nullableObj)
		{
			// With null input every field keeps its default, so HasValue is false and
			// GetValueOrDefault returns null.
			if (nullableObj is null) return;
			object o = ClrUtils.UnwrapObject(nullableObj);
			// A non-generic value goes to CreateGenericNullable with its own runtime type. The
			// object array is passed as the params array itself, so args[0] is nullableObj as
			// given, before unwrapping.
			if (!o.GetType().IsGenericType)
				CreateGenericNullable(o.GetType(), new object[] { nullableObj });
			else
			{
				_instance = ClrUtils.AsClrObject(o);
				// Takes the type argument from the runtime type of the unwrapped value.
				_t = (Type)o.GetType().GetGenericArguments()[0];
				_default = ClrUtils.GetDefaultValue(_t);
			}
		}

		public GenericNullable(Type t, object value)
		{
			CreateGenericNullable(t, value);
		}

		public GenericNullable(Type t, ClrObject value)
		{
			// Unwraps before storing, whereas the object overload passes value to
			// ClrUtils.AsClrObject unchanged.
			CreateGenericNullable(t, ClrUtils.UnwrapObject(value));
		}

		public static implicit operator GenericNullable(ClrObject rValue)
		{
			// A null ClrObject gives a null wrapper, not an empty one.
			if (rValue != null)
				return new GenericNullable(ClrUtils.UnwrapObject(rValue));
			else
				return null;
		}
		public static implicit operator ClrObject(GenericNullable gValue)
		{
			// Returns the stored ClrObject itself, or null for a null or empty wrapper.
			return gValue?._instance;
		}

		public static implicit operator GenericNullable(Boolean rValue)
		{
			// Each conversion from a plain value records that value's type as _t; for example, 5
			// becomes a wrapper with type Int32.
			return new GenericNullable(typeof(Boolean), rValue);
		}
		public static implicit operator Boolean(GenericNullable gValue)
		{
			// A null wrapper, or one that holds no value, converts to false, and each numeric
			// conversion below turns it into 0.
			return gValue != null && gValue._instance != null && gValue._instance.AsBoolean();
		}

		public static implicit operator GenericNullable(Byte rValue)
		{
			return new GenericNullable(typeof(Byte), rValue);
		}
		public static implicit operator Byte(GenericNullable gValue)
		{
			return gValue != null && gValue._instance != null ? gValue._instance.AsByte() : (Byte)0;
		}

		public static implicit operator GenericNullable(SByte rValue)
		{
			return new GenericNullable(typeof(SByte), rValue);
		}
		public static implicit operator SByte(GenericNullable gValue)
		{
			return gValue != null && gValue._instance != null ? gValue._instance.AsSByte() : (SByte)0;
		}

		public static implicit operator GenericNullable(Char rValue)
		{
			return rValue != null ? new GenericNullable(typeof(char), (char)rValue) : null;
		}
		public static implicit operator Char(GenericNullable gValue)
		{
			return gValue != null && gValue._instance != null ? gValue._instance.AsChar() : null;
		}

		public static implicit operator GenericNullable(Decimal rValue)
		{
			return rValue != null ? new GenericNullable(typeof(decimal), (decimal)rValue) : null;
		}
		public static implicit operator Decimal(GenericNullable gValue)
		{
			return gValue != null && gValue._instance != null ? gValue._instance.AsDecimal() : null;
		}

		public static implicit operator GenericNullable(Double rValue)
		{
			return new GenericNullable(typeof(Double), rValue);
		}
		public static implicit operator Double(GenericNullable gValue)
		{
			return gValue != null && gValue._instance != null ? gValue._instance.AsDouble() : (Double)0.0d;
		}

		public static implicit operator GenericNullable(Single rValue)
		{
			return new GenericNullable(typeof(Single), rValue);
		}
		public static implicit operator Single(GenericNullable gValue)
		{
			return gValue != null && gValue._instance != null ? gValue._instance.AsSingle() : (Single)0.0f;
		}

		public static implicit operator GenericNullable(Int32 rValue)
		{
			return new GenericNullable(typeof(Int32), rValue);
		}
		public static implicit operator Int32(GenericNullable gValue)
		{
			return gValue != null && gValue._instance != null ? gValue._instance.AsInt32() : (Int32)0;
		}

		public static implicit operator GenericNullable(UInt32 rValue)
		{
			return new GenericNullable(typeof(UInt32), rValue);
		}
		public static implicit operator UInt32(GenericNullable gValue)
		{
			return gValue != null && gValue._instance != null ? gValue._instance.AsUInt32() : (UInt32)0;
		}

		public static implicit operator GenericNullable(Int64 rValue)
		{
			return new GenericNullable(typeof(Int64), rValue);
		}
		public static implicit operator Int64(GenericNullable gValue)
		{
			return gValue != null && gValue._instance != null ? gValue._instance.AsInt64() : (Int64)0;
		}

		public static implicit operator GenericNullable(UInt64 rValue)
		{
			return new GenericNullable(typeof(UInt64), rValue);
		}
		public static implicit operator UInt64(GenericNullable gValue)
		{
			return gValue != null && gValue._instance != null ? gValue._instance.AsUInt64() : (UInt64)0;
		}

		public static implicit operator GenericNullable(Int16 rValue)
		{
			return new GenericNullable(typeof(Int16), rValue);
		}
		public static implicit operator Int16(GenericNullable gValue)
		{
			return gValue != null && gValue._instance != null ? gValue._instance.AsInt16() : (Int16)0;
		}

		public static implicit operator GenericNullable(UInt16 rValue)
		{
			return new GenericNullable(typeof(UInt16), rValue);
		}
		public static implicit operator UInt16(GenericNullable gValue)
		{
			return gValue != null && gValue._instance != null ? gValue._instance.AsUInt16() : (UInt16)0;
		}

		public static implicit operator GenericNullable(String rValue)
		{
			return rValue != null ? new GenericNullable(typeof(String), (String)rValue) : null;
		}
		public static implicit operator String(GenericNullable gValue)
		{
			// A null or empty wrapper converts to an empty string rather than to null.
			return gValue != null && gValue._instance != null ? gValue._instance.AsString() : "";
		}

		private void CheckNullable()
		{
			// Gives Value and Value_ the same exception type and message as Nullable<T>.Value.
			if (!HasValue)
				throw new InvalidOperationException("Nullable object must have a value.");
		}

		private void CreateGenericNullable(Type t, params object[] args)
		{
			// Only args[0] is used, and _default comes from t rather than from the value's runtime
			// type.
			_t = t;
			_instance = ClrUtils.AsClrObject(args[0]);
			_default = ClrUtils.GetDefaultValue(t);
		}

		[System.Runtime.InteropServices.DispId(0)]
		public Boolean HasValue
		{
			// False when no ClrObject was stored or when the stored one unwraps to null.
			get { return !(_instance == null || _instance.Unwrap() is null); }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public Object Value
		{
			get
			{
				CheckNullable();
				return _instance.Unwrap();
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public ClrObject Value_
		{
			get
			{
				CheckNullable();
				// Returns the ClrObject wrapper rather than the unwrapped value, for callers that
				// need that type.
				return _instance;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public Object GetValueOrDefault()
		{
			// With no value, returns the _default computed for _t when the wrapper was built, or
			// null when no type was recorded.
			return HasValue ? _instance.Unwrap() : _default;
		}

		[System.Runtime.InteropServices.DispId(5)]
		public ClrObject GetValueOrDefault_()
		{
			// Wraps _default in a fresh ClrObject on each call, and returns null rather than
			// wrapping a null default.
			return HasValue ? _instance : (_default != null ? new ClrObject(_default) : null);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public Object GetValueOrDefault(object defaultValue)
		{
			return HasValue ? _instance.Unwrap() : defaultValue;
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject GetValueOrDefault(ClrObject defaultValue)
		{
			return HasValue ? _instance : defaultValue;
		}

		[System.Runtime.InteropServices.DispId(8)]
		public Boolean Equals(ClrObject other)
		{
			// With no stored instance, it compares other against null through ClrObject's ==
			// operator; otherwise ClrObject.Equals decides.
			return _instance == null ? _instance == other : _instance.Equals(other);
		}

		[System.Runtime.InteropServices.DispId(9)]
		public Int32 GetHashCode()
		{
			// Every empty wrapper hashes to 0.
			return HasValue ? _instance.GetHashCode() : 0;
		}

		[System.Runtime.InteropServices.DispId(10)]
		public String ToString()
		{
			// An empty wrapper gives an empty string, matching Nullable<T>.ToString.
			return HasValue ? _instance.ToString() : "";
		}

		//
		//	Interop Interface
		//

		[System.Runtime.InteropServices.DispId(11)]
		public new Type GetType()
		{
			// Reports the stored ClrObject's type; with no instance stored, this throws
			// NullReferenceException.
			return _instance.GetType();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public object Unwrap()
		{
			// This method and the two after it return null or IntPtr.Zero for an empty wrapper
			// instead of throwing.
			return _instance != null ? _instance.Unwrap() : null;
		}

		[System.Runtime.InteropServices.DispId(13)]
		public IntPtr AsPointer()
		{
			return _instance != null ? _instance.AsPointer() : System.IntPtr.Zero;
		}

		[System.Runtime.InteropServices.DispId(14)]
		public ClrObject AsClrObject()
		{
			return _instance != null ? _instance.AsClrObject() : null;
		}

		[System.Runtime.InteropServices.DispId(15)]
		public Type GetWrappedType()
		{
			// Reaches object.GetType past the hiding GetType above, so this returns
			// GenericNullable or a subclass.
			return base.GetType();
		}
	}




	public class NullableByte : IClrObject
	{
		/// <summary>
		/// Holds a copy of a Byte?, with the same conversion and boxing behaviour as
		/// NullableBoolean.
		/// </summary>
		private Byte?	nullableByte;

		public NullableByte(byte value)
		{
			nullableByte = value;
		}

		public NullableByte(Byte? value)
		{
			nullableByte = value;
		}

		public static implicit operator NullableByte(byte rValue)
		{
			return new NullableByte(rValue);
		}

		public static implicit operator byte(NullableByte gValue)
		{
			// Throws InvalidOperationException when no value is held, and NullReferenceException
			// when gValue is null.
			return gValue.Value;
		}

		public static implicit operator NullableByte(Byte? rValue)
		{
			return new NullableByte(rValue);
		}
		
		public static implicit operator Byte?(NullableByte gValue)
		{
			// Reads Value, so an empty wrapper throws instead of giving a null Byte?.
			return new Byte?(gValue.Value);
		}

		[System.Runtime.InteropServices.DispId(0)]
		public Boolean HasValue
		{
			get { return nullableByte.HasValue; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public Byte Value
		{
			get { return nullableByte.Value; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public override String ToString()
		{
			return nullableByte.ToString();
		}

		//
		//	Interop Interface
		//

		[System.Runtime.InteropServices.DispId(3)]
		public object Unwrap()
		{
			return nullableByte;
		}

		Type IClrObject.GetType()
		{
			// Reports Byte when a value is held; with none, the null box makes the call throw
			// NullReferenceException.
			return ((Object)nullableByte).GetType();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(nullableByte);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(nullableByte);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public GenericNullable ToGenericNullable()
		{
			// A held byte, for example 200, arrives as a boxed Byte and is stored with type Byte;
			// a missing one leaves the GenericNullable empty.
			return new GenericNullable(nullableByte);
		}
	}
}
