/*
 * Wraps a System.Timers.ElapsedEventArgs so it can be passed through the VallaRel layer, and
 * converts it back and forth between the wrapper, the framework object and ClrObject. Every member
 * forwards to the single wrapped instance held in one field, and nothing is cached or copied, so
 * reads always see the live framework object. The four implicit operators turn null into null in
 * both directions, so a missing argument stays missing instead of becoming an empty wrapper. The
 * DispId attributes give each exposed member a fixed dispatch number, counted from 0.
 */
#pragma warning disable 108

using global::System;

namespace VallaRel.Timers
{
/// <summary>
/// Exposes the CLR's ElapsedEventArgs.
/// </summary>
	public class ElapsedEventArgs : IClrObject
	{
		/// <summary>
		/// Only the constructors set this field. If it holds null, each member that reads it throws
		/// NullReferenceException.
		/// </summary>
		System.Timers.ElapsedEventArgs _ElapsedEventArgs;

		public ElapsedEventArgs(global::System.Timers.ElapsedEventArgs elapsedEventArgs)
		{
			_ElapsedEventArgs = elapsedEventArgs;
		}

		/// <summary>
		/// Takes the wrapper for the base EventArgs and gets the timer arguments back through
		/// ClrUtils.UnWrap before chaining to the main constructor.
		/// </summary>
		public ElapsedEventArgs(EventArgs eventargs) : this(global::VallaRel.Common.ClrUtils.UnWrap<System.Timers.ElapsedEventArgs>(eventargs))
		{
		}

		public static implicit operator ElapsedEventArgs(global::System.Timers.ElapsedEventArgs elapsedEventArgs)
		{
			if (elapsedEventArgs == null)
			{
				return null;
			}
			return new ElapsedEventArgs(elapsedEventArgs);
		}

		public static implicit operator global::System.Timers.ElapsedEventArgs(ElapsedEventArgs elapsedEventArgs)
		{
			if (elapsedEventArgs != null)
			{
				return elapsedEventArgs._ElapsedEventArgs;
			}
			return null;
		}

		public static implicit operator ElapsedEventArgs(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				// The cast throws InvalidCastException when the unwrapped object is not timer
				// event arguments.
				return new ElapsedEventArgs((global::System.Timers.ElapsedEventArgs)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(ElapsedEventArgs elapsedEventArgs)
		{
			if (elapsedEventArgs != null)
			{
				return global::VallaRel.Common.ClrUtils.AsClrObject(elapsedEventArgs._ElapsedEventArgs);
			}
			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public global::System.DateTime SignalTime => _ElapsedEventArgs.SignalTime;

		[System.Runtime.InteropServices.DispId(1)]
		public override string ToString()
		{
			return _ElapsedEventArgs.ToString();
		}

		[System.Runtime.InteropServices.DispId(2)]
		public override bool Equals(object obj)
		{
			return _ElapsedEventArgs.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _ElapsedEventArgs.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(4)]
		public override int GetHashCode()
		{
			return _ElapsedEventArgs.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public EventArgs AsEventArgs()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<EventArgs>(_ElapsedEventArgs);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public new Type GetType()
		{
			return (Type)_ElapsedEventArgs.GetType();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public object Unwrap()
		{
			return _ElapsedEventArgs;
		}

		[System.Runtime.InteropServices.DispId(9)]
		public IntPtr AsPointer()
		{
			return global::VallaRel.Common.ClrUtils.AsPointer(_ElapsedEventArgs);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject AsClrObject()
		{
			return global::VallaRel.Common.ClrUtils.AsClrObject(_ElapsedEventArgs);
		}
	}
}
