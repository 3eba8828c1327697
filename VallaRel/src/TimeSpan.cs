/*
 * Wraps a System.TimeSpan value in a reference type whose members carry DispId numbers, so callers
 * can read its parts, do arithmetic and comparisons, and format it. Every member forwards to the
 * single private _TimeSpan field, which is set only in the constructors. Results that are spans
 * come back through the implicit conversion from System.TimeSpan, so each operation yields a new
 * wrapper and leaves this one unchanged. Implicit conversions to and from System.TimeSpan and
 * ClrObject let wrappers and raw values be passed interchangeably, with ClrUtils handling the
 * ClrObject side.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel
{
	public class TimeSpan : IClrObject
	{
		private System.TimeSpan _TimeSpan;
		public TimeSpan(global::System.TimeSpan timeSpan)
		{
			_TimeSpan = timeSpan;
		}

		public TimeSpan(long ticks)
		{
			_TimeSpan = new global::System.TimeSpan(ticks);
		}

		public TimeSpan(System.Int32 hours, System.Int32 minutes, System.Int32 seconds)
		{
			_TimeSpan = new global::System.TimeSpan(hours, minutes, seconds);
		}

		public TimeSpan(System.Int32 days, System.Int32 hours, System.Int32 minutes, System.Int32 seconds)
		{
			_TimeSpan = new global::System.TimeSpan(days, hours, minutes, seconds);
		}

		public TimeSpan(System.Int32 days, System.Int32 hours, System.Int32 minutes, System.Int32 seconds, System.Int32 milliseconds)
		{
			_TimeSpan = new global::System.TimeSpan(days, hours, minutes, seconds, milliseconds);
		}

		public static implicit operator TimeSpan(global::System.TimeSpan timeSpan)
		{
			return new TimeSpan(timeSpan);
		}

		public static implicit operator global::System.TimeSpan(TimeSpan timeSpan)
		{
			// A null wrapper converts to a zero-length span instead of throwing, so the methods
			// below treat a null argument as zero.
			if (timeSpan != null)
			{
				return timeSpan._TimeSpan;
			}
			return new global::System.TimeSpan();
		}

		public static implicit operator TimeSpan(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast needs the unwrapped object to be a System.TimeSpan; any other boxed
				// type makes the unboxing fail.
				return new TimeSpan((System.TimeSpan)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(TimeSpan timeSpan)
		{
			if (timeSpan != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(timeSpan._TimeSpan);
			}
			return null;
		}

		[DispId(0)]
		public long Ticks => _TimeSpan.Ticks;
		[DispId(1)]
		public int Days => _TimeSpan.Days;
		[DispId(2)]
		public int Hours => _TimeSpan.Hours;
		[DispId(3)]
		public int Milliseconds => _TimeSpan.Milliseconds;
		[DispId(4)]
		public int Minutes => _TimeSpan.Minutes;
		[DispId(5)]
		public int Seconds => _TimeSpan.Seconds;
		[DispId(6)]
		public double TotalDays => _TimeSpan.TotalDays;
		[DispId(7)]
		public double TotalHours => _TimeSpan.TotalHours;
		[DispId(8)]
		public double TotalMilliseconds => _TimeSpan.TotalMilliseconds;
		[DispId(9)]
		public double TotalMinutes => _TimeSpan.TotalMinutes;
		[DispId(10)]
		public double TotalSeconds => _TimeSpan.TotalSeconds;
		[DispId(11)]
		public VallaRel.TimeSpan Add(VallaRel.TimeSpan ts)
		{
			// The argument goes through the implicit conversion to System.TimeSpan, so Add(null)
			// returns a new wrapper with this same value; System.TimeSpan.Add throws
			// OverflowException when the sum leaves its range.
			var result = (VallaRel.TimeSpan)_TimeSpan.Add(ts);
			return result;
		}

		[DispId(12)]
		public System.Int32 CompareTo(object value)
		{
			// The argument is unwrapped first so that a ClrObject holding a TimeSpan compares by
			// value; System.TimeSpan.CompareTo(object) returns 1 for null and throws
			// ArgumentException for other types.
			var result = _TimeSpan.CompareTo(VallaRel.Common.ClrUtils.UnwrapObject(value));
			return result;
		}

		[DispId(13)]
		public System.Int32 CompareTo(VallaRel.ClrObject value)
		{
			var result = _TimeSpan.CompareTo(VallaRel.Common.ClrUtils.UnwrapObject(value));
			return result;
		}

		[DispId(14)]
		public System.Int32 CompareTo(VallaRel.TimeSpan value)
		{
			// Null converts to zero here, so a five-second span compared with null gives 1 rather
			// than throwing.
			var result = _TimeSpan.CompareTo(value);
			return result;
		}

		[DispId(15)]
		public VallaRel.TimeSpan Duration()
		{
			// Duration gives the absolute value, so -3 seconds becomes 3 seconds;
			// TimeSpan.MinValue has no positive counterpart and throws OverflowException.
			var result = (VallaRel.TimeSpan)_TimeSpan.Duration();
			return result;
		}

		[DispId(16)]
		public override bool Equals(object value)
		{
			var result = _TimeSpan.Equals(VallaRel.Common.ClrUtils.UnwrapObject(value));
			return result;
		}

		[DispId(17)]
		public bool Equals(VallaRel.ClrObject value)
		{
			var result = _TimeSpan.Equals(VallaRel.Common.ClrUtils.UnwrapObject(value));
			return result;
		}

		[DispId(18)]
		public bool Equals(VallaRel.TimeSpan obj)
		{
			// A null argument converts to zero, so the result is true only when this span is zero.
			var result = _TimeSpan.Equals(obj);
			return result;
		}

		[DispId(19)]
		public override int GetHashCode()
		{
			var result = _TimeSpan.GetHashCode();
			return result;
		}

		[DispId(20)]
		public VallaRel.TimeSpan Negate()
		{
			var result = (VallaRel.TimeSpan)_TimeSpan.Negate();
			return result;
		}

		[DispId(21)]
		public VallaRel.TimeSpan Subtract(VallaRel.TimeSpan ts)
		{
			var result = (VallaRel.TimeSpan)_TimeSpan.Subtract(ts);
			return result;
		}

		[DispId(22)]
		public override string ToString()
		{
			var result = _TimeSpan.ToString();
			return result;
		}

		[DispId(23)]
		public string ToString(string format)
		{
			var result = _TimeSpan.ToString(format);
			return result;
		}

		[DispId(24)]
		public string ToString(string format, IFormatProvider formatProvider)
		{
			// The provider is unwrapped through ClrUtils before the call, and the underlying
			// TimeSpan formatting is applied to the result.
			var result = _TimeSpan.ToString(format, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(formatProvider));
			return result;
		}

		[DispId(25)]
		public ValueType AsValueType()
		{
			var result = VallaRel.Common.ClrUtils.Wrap<ValueType>(_TimeSpan);
			return result;
		}

		[DispId(26)]
		public IComparable AsIComparable()
		{
			var result = VallaRel.Common.ClrUtils.Wrap<IComparable>(_TimeSpan);
			return result;
		}

		[DispId(27)]
		public IFormattable AsIFormattable()
		{
			var result = VallaRel.Common.ClrUtils.Wrap<IFormattable>(_TimeSpan);
			return result;
		}

		[DispId(28)]
		public new VallaRel.Type GetType()
		{
			// Returns the type of the held System.TimeSpan value.
			var result = (VallaRel.Type)_TimeSpan.GetType();
			return result;
		}
		[DispId(29)]
		public VallaRel.Type GetWrappedType()
		{
			// base.GetType() gives the runtime type of this wrapper object itself.
			var result = (VallaRel.Type)base.GetType();
			return result;
		}
		[DispId(30)]
		public object Unwrap()
		{
			// Returning the struct as object boxes a copy, so changes to the result never reach
			// _TimeSpan.
			var result = _TimeSpan;
			return result;
		}
		[DispId(31)]
		public IntPtr AsPointer()
		{
			var result = VallaRel.Common.ClrUtils.AsPointer(_TimeSpan);
			return result;
		}
		[DispId(32)]
		public VallaRel.ClrObject AsClrObject()
		{
			var result = VallaRel.Common.ClrUtils.AsClrObject(_TimeSpan);
			return result;
		}
	}
}
