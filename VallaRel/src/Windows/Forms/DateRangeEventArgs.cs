/*
 * Wraps a WinForms DateRangeEventArgs so COM callers can read the Start and End of a date range.
 * Every member forwards to one held instance. That instance comes from an existing object, from a
 * start and end pair, or from a generic EventArgs wrapper, and the implicit conversions map null
 * to null both ways. AsEventArgs goes the other way, handing back the same inner object as a
 * generic EventArgs wrapper.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
	[Guid("8C546E97-2875-42c2-A3EF-2206D9A7BBFB")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("VallaRel.DateRangeEventArgs")]
	[ComVisible(true)]
	public class DateRangeEventArgs : IClrObject
	{
		private System.Windows.Forms.DateRangeEventArgs _DateRangeEventArgs;
		public DateRangeEventArgs(System.Windows.Forms.DateRangeEventArgs dateRangeEventArgs)
		{ _DateRangeEventArgs = dateRangeEventArgs; }

		/// <summary>
		/// Passes start and end to the WinForms constructor in that order, with no reordering or
		/// validation here.
		/// </summary>
		public DateRangeEventArgs(System.DateTime start, System.DateTime end) { _DateRangeEventArgs = new System.Windows.Forms.DateRangeEventArgs(start, end); }

		/// <summary>
		/// Unwraps the generic wrapper and chains to the wrapping constructor, so the wrapper must
		/// hold a WinForms DateRangeEventArgs.
		/// </summary>
		public DateRangeEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<System.Windows.Forms.DateRangeEventArgs>()) { }

		public static implicit operator DateRangeEventArgs(System.Windows.Forms.DateRangeEventArgs dateRangeEventArgs)
		{ return dateRangeEventArgs != null ? new DateRangeEventArgs(dateRangeEventArgs) : null; }

		public static implicit operator System.Windows.Forms.DateRangeEventArgs(DateRangeEventArgs dateRangeEventArgs)
		{ return dateRangeEventArgs != null ? dateRangeEventArgs._DateRangeEventArgs : null; }

		/// <summary>
		/// A null ClrObject yields null; an unwrapped object of another type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public static implicit operator DateRangeEventArgs(ClrObject rObject)
		{
			return rObject != null
					   ? new DateRangeEventArgs((System.Windows.Forms.DateRangeEventArgs)rObject.UnwrapObject())
					   : null;
		}

		public static implicit operator ClrObject(DateRangeEventArgs dateRangeEventArgs)
		{ return dateRangeEventArgs != null ? dateRangeEventArgs._DateRangeEventArgs.AsClrObject() : null; }

		#region IDateRangeEventArgs Members

		[DispId(0)]
		public System.DateTime Start
		{
			get { return _DateRangeEventArgs.Start; }
		}

		[DispId(1)]
		public System.DateTime End
		{
			get { return _DateRangeEventArgs.End; }
		}

		#endregion
		#region IObject Members

		[DispId(2)]
		public override string ToString()
		{
			// Uses object.ToString, so the text is the wrapper's type name, not the dates.
			return base.ToString();
		}

		[DispId(3)]
		public override bool Equals(object obj)
		{
			// The comparison is made on the inner object against the unwrapped argument, matching
			// GetHashCode, which also hashes the inner object.
			return _DateRangeEventArgs.Equals(obj.UnwrapObject());
		}

		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _DateRangeEventArgs.Equals(obj.UnwrapObject());
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _DateRangeEventArgs.GetHashCode();
		}

		[DispId(6)]
		public EventArgs AsEventArgs()
		{
			// Re-wraps the same inner object as the generic EventArgs wrapper, the reverse of the
			// EventArgs constructor above.
			return _DateRangeEventArgs.Wrap<EventArgs>();
		}

		[DispId(7)]
		public new Type GetType()
		{
			// Returns the wrapped WinForms type; GetWrappedType returns this wrapper's type.
			return _DateRangeEventArgs.GetType();
		}

		[DispId(8)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(9)]
		public object Unwrap()
		{
			return _DateRangeEventArgs;
		}

		[DispId(10)]
		public IntPtr AsPointer()
		{
			return _DateRangeEventArgs.AsPointer();
		}

		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return _DateRangeEventArgs.AsClrObject();
		}

		#endregion
	}
}
