/*
 * Wraps a System.ComponentModel.HandledEventArgs for IClrObject and COM dispatch, forwarding each
 * member to the one inner instance held in _HandledEventArgs. Handled reads and writes that
 * instance directly. A value set through the wrapper is therefore seen by any code holding the
 * System object, and the reverse also holds.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
	public class HandledEventArgs : IClrObject
	{
		private global::System.ComponentModel.HandledEventArgs _HandledEventArgs;

		public HandledEventArgs(global::System.ComponentModel.HandledEventArgs handledEventArgs)
		{
			_HandledEventArgs = handledEventArgs;
		}
		public HandledEventArgs()
		{
			_HandledEventArgs = new global::System.ComponentModel.HandledEventArgs();
		}
		public HandledEventArgs(bool defaultHandledValue)
		{
			// Passes the initial Handled value to the System constructor. The parameterless
			// constructor leaves it false.
			_HandledEventArgs = new global::System.ComponentModel.HandledEventArgs(defaultHandledValue);
		}
		/// <summary>
		/// Reverses AsEventArgs: UnWrap is asked for the System HandledEventArgs behind an
		/// EventArgs wrapper.
		/// </summary>
		public HandledEventArgs(EventArgs eventargs) : this(Common.ClrUtils.UnWrap<global::System.ComponentModel.HandledEventArgs>(eventargs)) {}


		public static implicit operator HandledEventArgs(global::System.ComponentModel.HandledEventArgs handledEventArgs)
		{
		    return handledEventArgs == null? null : new HandledEventArgs(handledEventArgs);
		}
		
		public static implicit operator global::System.ComponentModel.HandledEventArgs(HandledEventArgs handledEventArgs)
		{
		    // Returns the same inner instance, which is what lets Handled set on the wrapper reach
		    // the code that raised the event.
		    return handledEventArgs == null? null : handledEventArgs._HandledEventArgs;
		}

		public static implicit operator HandledEventArgs(ClrObject rObject)
		{
		    return rObject == null? null : new HandledEventArgs((global::System.ComponentModel.HandledEventArgs)Common.ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(HandledEventArgs handledEventArgs)
		{
		    return handledEventArgs == null? null : Common.ClrUtils.AsClrObject(handledEventArgs._HandledEventArgs);
		}
		
		
		[DispId(0)]
		public bool Handled
		{
			get{ return _HandledEventArgs.Handled; }
			set{ _HandledEventArgs.Handled = value; }
		}

		[DispId(1)]
		public override string ToString()
		{
			return _HandledEventArgs.ToString();
		}
		[DispId(2)]
		public override bool Equals(object obj)
		{
			return _HandledEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _HandledEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(4)]
		public override int GetHashCode()
		{
			return _HandledEventArgs.GetHashCode();
		}
		[DispId(5)]
		public EventArgs AsEventArgs()
		{
			return Common.ClrUtils.Wrap<EventArgs>(_HandledEventArgs);
		}

		[DispId(6)]
		public Type GetType(){
			return (Type)_HandledEventArgs.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType(){
			// Returns the wrapper's own class, while GetType above reports the inner type.
			return (Type)base.GetType();
		}
		[DispId(8)]
		public object Unwrap(){
			return _HandledEventArgs;
		}
		[DispId(9)]
		public IntPtr AsPointer(){
			return Common.ClrUtils.AsPointer(_HandledEventArgs);
		}
		[DispId(10)]
		public ClrObject AsClrObject(){
			return Common.ClrUtils.AsClrObject(_HandledEventArgs);
		}
		
	}
}
