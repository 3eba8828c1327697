/*
 * Wraps the System.Speech event data for a recognizer state change so a dispatch client can read
 * the new RecognizerState. An instance comes from the System.Speech args, from a wrapped EventArgs
 * unwrapped to that type, or from the implicit conversions. Every member then forwards to the held
 * args, which this wrapper never modifies.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Speech.Recognition
{
	public class StateChangedEventArgs : IClrObject
	{
		private System.Speech.Recognition.StateChangedEventArgs _StateChangedEventArgs;
		public StateChangedEventArgs(System.Speech.Recognition.StateChangedEventArgs stateChangedEventArgs)
		{
			this._StateChangedEventArgs = stateChangedEventArgs;
		}
		/// <summary>
		/// Unwraps the EventArgs wrapper to the System.Speech type and chains to the adopting
		/// constructor.
		/// </summary>
		public StateChangedEventArgs(EventArgs eventargs) : this(Common.ClrUtils.UnWrap<System.Speech.Recognition.StateChangedEventArgs>(eventargs))
		{
			
		}
		[DispId(0)]
		public System.Speech.Recognition.RecognizerState RecognizerState
		{
			get
			{
				return this._StateChangedEventArgs.RecognizerState;
			
			}
		}
		[DispId(1)]
		public override string ToString()
		{
			return this._StateChangedEventArgs.ToString();
		
		}
		[DispId(2)]
		public override bool Equals(System.Object obj)
		{
			System.Object obj_ = Common.ClrUtils.UnwrapObject(obj);
			return this._StateChangedEventArgs.Equals(obj_);
			
		}
		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			System.Object obj_ = Common.ClrUtils.UnwrapObject(obj);
			return this._StateChangedEventArgs.Equals(obj_);
			
		}
		[DispId(4)]
		public override int GetHashCode()
		{
			return this._StateChangedEventArgs.GetHashCode();
		
		}
		[DispId(5)]
		public EventArgs AsEventArgs()
		{
			// Wraps the same args as their EventArgs base through ClrUtils.Wrap, for handlers
			// written against the general event-data type.
			return (EventArgs)Common.ClrUtils.Wrap<EventArgs>(this._StateChangedEventArgs);
		
		}
		[DispId(6)]
		public Type GetType()
		{
			// Hides object.GetType so that it reports the wrapped args' type; GetWrappedType gives
			// this wrapper's type.
			return (Type)this._StateChangedEventArgs.GetType();
		
		}
		[DispId(7)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		
		}
		[DispId(8)]
		public Object Unwrap()
		{
			return _StateChangedEventArgs;
		}
		[DispId(9)]
		public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_StateChangedEventArgs);
		}
		[DispId(10)]
		public VallaRel.ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_StateChangedEventArgs);
		}
		/// <summary>
		/// Null maps to null. Any other value gets a fresh wrapper around the same args on each
		/// conversion.
		/// </summary>
		public static implicit operator StateChangedEventArgs(System.Speech.Recognition.StateChangedEventArgs stateChangedEventArgs)
		{
			if(stateChangedEventArgs == null) return null;
			return new StateChangedEventArgs(stateChangedEventArgs);
		
		}
		public static implicit operator System.Speech.Recognition.StateChangedEventArgs(StateChangedEventArgs stateChangedEventArgs)
		{
			if(stateChangedEventArgs == null) return null;
			return stateChangedEventArgs._StateChangedEventArgs;
		
		}
		public static implicit operator StateChangedEventArgs(VallaRel.ClrObject rObject)
		{
			if(rObject == null) return null;
			// Throws InvalidCastException when the unwrapped value is not a StateChangedEventArgs.
			return new StateChangedEventArgs((System.Speech.Recognition.StateChangedEventArgs)Common.ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator VallaRel.ClrObject(StateChangedEventArgs stateChangedEventArgs)
		{
			if(stateChangedEventArgs == null) return null;
			return Common.ClrUtils.AsClrObject(stateChangedEventArgs._StateChangedEventArgs);
		}
} }
