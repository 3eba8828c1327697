/*
 * Wraps one System.Runtime.Serialization.SafeSerializationEventArgs so dispatch clients can read
 * its StreamingContext and add serialized state to it. The class offers no parameterless
 * constructor, so instances come only from an existing framework object or an EventArgs wrapper.
 * Implicit operators convert with the framework type and ClrObject, and AsEventArgs exposes the
 * same instance through the EventArgs wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;


namespace VallaRel.Runtime.Serialization
{
	public class SafeSerializationEventArgs : IClrObject
	{
		/// <summary>
		/// The single wrapped event args object, set once by a constructor; all calls, including
		/// AddSerializedState, act on it.
		/// </summary>
		private System.Runtime.Serialization.SafeSerializationEventArgs _SafeSerializationEventArgs;
		
		public SafeSerializationEventArgs(System.Runtime.Serialization.SafeSerializationEventArgs safeSerializationEventArgs)
		{
			_SafeSerializationEventArgs=safeSerializationEventArgs;
		}
		/// <summary>
		/// Accepts the EventArgs wrapper and relies on ClrUtils.UnWrap to recover the
		/// SafeSerializationEventArgs it holds.
		/// </summary>
		public SafeSerializationEventArgs(EventArgs eventargs):this (ClrUtils.UnWrap<System.Runtime.Serialization.SafeSerializationEventArgs>(eventargs))
		{
		}
		
		public static implicit operator SafeSerializationEventArgs (System.Runtime.Serialization.SafeSerializationEventArgs safeSerializationEventArgs)
		{
			return
			    safeSerializationEventArgs==null?
			    	    null:
			    	    new SafeSerializationEventArgs(safeSerializationEventArgs); 
		}
		
		public static implicit operator System.Runtime.Serialization.SafeSerializationEventArgs (SafeSerializationEventArgs safeSerializationEventArgs)
		{
			return
			    safeSerializationEventArgs==null?
			    	    null:
			    	    safeSerializationEventArgs._SafeSerializationEventArgs; 
		}

		public static implicit operator SafeSerializationEventArgs(ClrObject rObject)
		{
			return rObject==null ? null : new SafeSerializationEventArgs((System.Runtime.Serialization.SafeSerializationEventArgs)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(SafeSerializationEventArgs safeSerializationEventArgs)
		{
			return safeSerializationEventArgs==null ? null : ClrUtils.AsClrObject(safeSerializationEventArgs._SafeSerializationEventArgs);
		}
		
		[DispId(0)]
		public new StreamingContext StreamingContext
		{ get { return _SafeSerializationEventArgs.StreamingContext; } }
		/// <summary>
		/// Converts the caller's ISafeSerializationData wrapper to the framework interface with
		/// ClrUtils.UnWrap, then adds it to the wrapped event args, so the state is recorded on the
		/// shared framework object.
		/// </summary>
		[DispId(1)]
		public  void AddSerializedState (  ISafeSerializationData serializedState )
		{
			    _SafeSerializationEventArgs.AddSerializedState(ClrUtils.UnWrap<System.Runtime.Serialization.ISafeSerializationData>(serializedState));
		}
		[DispId(2)]
		public override string ToString (  )
		{
			return _SafeSerializationEventArgs.ToString ();
		}
		[DispId(3)]
		public override bool Equals ( object obj )
		{
			return _SafeSerializationEventArgs.Equals (ClrUtils.UnwrapObject(obj));
		}
		[DispId(4)]
		public  bool Equals ( ClrObject obj )
		{
			return _SafeSerializationEventArgs.Equals (ClrUtils.UnwrapObject(obj));
		}
		[DispId(5)]
		public override int GetHashCode (  )
		{
			return _SafeSerializationEventArgs.GetHashCode ();
		}
		/// <summary>
		/// Wraps the same instance as an EventArgs for callers that work with the base type.
		/// </summary>
		[DispId(6)]
		public EventArgs AsEventArgs ( )
		{
			return ClrUtils.Wrap<EventArgs>(_SafeSerializationEventArgs);
		}
		/// <summary>
		/// Reports the wrapped framework type; GetWrappedType gives the wrapper class instead.
		/// </summary>
		[DispId(7)]
		public new Type GetType(  )
		{
			return _SafeSerializationEventArgs.GetType ();
		}
		[DispId(8)]
		public Type GetWrappedType (  )
		{
			return base.GetType ();
		}
		[DispId(9)]
		public object Unwrap (  )
		{
		    return _SafeSerializationEventArgs;
		}
		
		[DispId(10)]
		public IntPtr AsPointer (  )
		{
		    return ClrUtils.AsPointer(_SafeSerializationEventArgs);
		}
		[DispId(11)]
		public ClrObject AsClrObject (  )
		{
		    return ClrUtils.AsClrObject(_SafeSerializationEventArgs);
		}
	}
}
