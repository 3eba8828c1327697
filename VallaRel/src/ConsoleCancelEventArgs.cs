/*
 * Wraps the System.ConsoleCancelEventArgs handed to a Ctrl+C or Ctrl+Break handler, so late-bound
 * callers can read which key fired and set Cancel. All members forward to the one held instance.
 * The implicit operators convert between the wrapper, the raw args and ClrObject, and they map
 * null to null.
 */
using System;


namespace VallaRel
{
	public class ConsoleCancelEventArgs : IClrObject
	{
		/// <summary>
		/// Holds a reference to the args object, so a Cancel written through this wrapper lands on
		/// the same args object that the runtime checks after its handlers return.
		/// </summary>
		private System.ConsoleCancelEventArgs _ConsoleCancelEventArgs;
		
		public ConsoleCancelEventArgs(System.ConsoleCancelEventArgs consoleCancelEventArgs)
		{
			_ConsoleCancelEventArgs = consoleCancelEventArgs;
		}
		
		/// <summary>
		/// Passes the general EventArgs wrapper through
		/// ClrUtils.UnWrap&lt;System.ConsoleCancelEventArgs&gt; and wraps the result.
		/// </summary>
		public ConsoleCancelEventArgs(EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.ConsoleCancelEventArgs>(eventargs)){ }
		
		
		public static implicit operator ConsoleCancelEventArgs(System.ConsoleCancelEventArgs consoleCancelEventArgs)
		{
			if (consoleCancelEventArgs != null)
			{
				return new ConsoleCancelEventArgs(consoleCancelEventArgs);				
			}
			
			return null;
		}		
		
		public static implicit operator System.ConsoleCancelEventArgs(ConsoleCancelEventArgs consoleCancelEventArgs)
		{
			if (consoleCancelEventArgs != null)
			{
				return consoleCancelEventArgs._ConsoleCancelEventArgs;				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// The cast throws InvalidCastException if the ClrObject holds any other type.
		/// </summary>
		public static implicit operator ConsoleCancelEventArgs(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new ConsoleCancelEventArgs((System.ConsoleCancelEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));				
			}
			
			return null;
		}
		
		public static implicit operator ClrObject(ConsoleCancelEventArgs consoleCancelEventArgs)
		{
			if (consoleCancelEventArgs != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(consoleCancelEventArgs._ConsoleCancelEventArgs);				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Setting this to true keeps the process running after the key press. Leaving it false
		/// lets the process terminate once the handlers return.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool Cancel { get { return _ConsoleCancelEventArgs.Cancel; } set { _ConsoleCancelEventArgs.Cancel = (bool)value; } }
		
		/// <summary>
		/// Read-only. It tells whether Ctrl+C or Ctrl+Break raised the event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public System.ConsoleSpecialKey SpecialKey { get { return _ConsoleCancelEventArgs.SpecialKey; }}
		
		
		[System.Runtime.InteropServices.DispId(2)]
		public override string ToString() { return _ConsoleCancelEventArgs.ToString(); }
		
		
		[System.Runtime.InteropServices.DispId(3)]
		public override bool Equals(object obj) { return _ConsoleCancelEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
		
		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals(ClrObject obj) { return _ConsoleCancelEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
		
		
		[System.Runtime.InteropServices.DispId(5)]
		public override int GetHashCode() { return _ConsoleCancelEventArgs.GetHashCode(); }
		
		
		[System.Runtime.InteropServices.DispId(6)]
		public EventArgs AsEventArgs() { return VallaRel.Common.ClrUtils.Wrap<EventArgs>(_ConsoleCancelEventArgs); }
		
		
		/// <summary>
		/// Returns the type of the held args, while GetWrappedType returns this wrapper's own class
		/// through object.GetType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public Type GetType() { return (Type)_ConsoleCancelEventArgs.GetType(); }
		
		[System.Runtime.InteropServices.DispId(8)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
		
		
		[System.Runtime.InteropServices.DispId(9)]
		public object Unwrap() { return _ConsoleCancelEventArgs; }
		
		[System.Runtime.InteropServices.DispId(10)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_ConsoleCancelEventArgs); }
		
		[System.Runtime.InteropServices.DispId(11)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_ConsoleCancelEventArgs); }
	}
}
