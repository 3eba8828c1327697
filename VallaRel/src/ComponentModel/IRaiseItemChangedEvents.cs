/*
 * Wraps an implementation of the System IRaiseItemChangedEvents interface and exposes its one
 * read-only flag. Instances come only from the constructor or the ClrObject conversion. That
 * conversion casts the unwrapped object to the interface and throws InvalidCastException if it
 * does not implement it. AsObject gives code in the same assembly the raw interface.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
	public class IRaiseItemChangedEvents : IClrObject
	{
		private global::System.ComponentModel.IRaiseItemChangedEvents _IRaiseItemChangedEvents;

		public IRaiseItemChangedEvents(global::System.ComponentModel.IRaiseItemChangedEvents iRaiseItemChangedEvents)
		{
			_IRaiseItemChangedEvents = iRaiseItemChangedEvents;
		}


		public static implicit operator IRaiseItemChangedEvents(ClrObject rObject)
		{
		    return rObject == null? null : new IRaiseItemChangedEvents((global::System.ComponentModel.IRaiseItemChangedEvents)Common.ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(IRaiseItemChangedEvents iRaiseItemChangedEvents)
		{
		    return iRaiseItemChangedEvents == null? null : Common.ClrUtils.AsClrObject(iRaiseItemChangedEvents._IRaiseItemChangedEvents);
		}
		
		internal global::System.ComponentModel.IRaiseItemChangedEvents AsObject{ get{ return _IRaiseItemChangedEvents; }}
		
		
		[DispId(0)]
		public bool RaisesItemChangedEvents
		{
			// Read from the wrapped object on every access and never cached, so it follows that
			// object's current answer.
			get{ return _IRaiseItemChangedEvents.RaisesItemChangedEvents; }
		}


		[DispId(1)]
		public Type GetType(){
			return (Type)_IRaiseItemChangedEvents.GetType();
		}

		[DispId(2)]
		public Type GetWrappedType(){
			// Returns the wrapper class, not the implementation's type reported by GetType.
			return (Type)base.GetType();
		}
		[DispId(3)]
		public object Unwrap(){
			return _IRaiseItemChangedEvents;
		}
		[DispId(4)]
		public IntPtr AsPointer(){
			return Common.ClrUtils.AsPointer(_IRaiseItemChangedEvents);
		}
		[DispId(5)]
		public ClrObject AsClrObject(){
			return Common.ClrUtils.AsClrObject(_IRaiseItemChangedEvents);
		}
		
	}
}
