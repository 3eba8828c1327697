/*
 * Wraps a framework TimeZoneInfo.TransitionTime struct as an IClrObject, forwarding its
 * properties, equality, hashing and formatting to the held value. Implicit operators convert among
 * the wrapper, the raw struct and ClrObject handles, so factory helpers and adjustment-rule code
 * can cast between the forms freely. The As methods rewrap the held struct under one of its
 * framework interfaces through ClrUtils.Wrap.
 */
namespace VallaRel {

    using VallaRel.Common;	
    using System.Runtime.InteropServices;

    using System;

    using _TransitionTime = System.TimeZoneInfo.TransitionTime;


	public class TimeZoneInfo_TransitionTime : IClrObject {
		private _TransitionTime _TransitionTime;
	    
		public TimeZoneInfo_TransitionTime(_TransitionTime timeZoneInfo_TransitionTime) {
			this._TransitionTime = timeZoneInfo_TransitionTime;
		}

		public static implicit operator TimeZoneInfo_TransitionTime(_TransitionTime timeZoneInfo_TransitionTime) {
			return new TimeZoneInfo_TransitionTime(timeZoneInfo_TransitionTime);
		}

		/// <summary>
		/// TransitionTime is a struct and cannot be null, so a null wrapper yields
		/// default(TransitionTime), and callers get a value instead of a failure.
		/// </summary>
		public static implicit operator _TransitionTime(TimeZoneInfo_TransitionTime timeZoneInfo_TransitionTime){
			if (timeZoneInfo_TransitionTime != null)
				return timeZoneInfo_TransitionTime._TransitionTime;
			else return default(_TransitionTime);
		}
		
		public static implicit operator TimeZoneInfo_TransitionTime(ClrObject rObject){
			// The handle's payload is cast to TransitionTime, so a handle around any other type
			// throws InvalidCastException; a null handle gives null.
			return (rObject != null) ? new TimeZoneInfo_TransitionTime((_TransitionTime)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(TimeZoneInfo_TransitionTime timeZoneInfo_TransitionTime) {
			return (timeZoneInfo_TransitionTime != null) ? ClrUtils.AsClrObject(timeZoneInfo_TransitionTime._TransitionTime) : null;
		}

		[DispId(0)]
		public System.DateTime TimeOfDay { get { return _TransitionTime.TimeOfDay; } }

		[DispId(1)]
		public int Month { get { return _TransitionTime.Month; } }

		[DispId(2)]
		public int Week { get { return _TransitionTime.Week; } }

		[DispId(3)]
		public int Day { get { return _TransitionTime.Day; } }

		[DispId(4)]
		public System.DayOfWeek DayOfWeek { get { return _TransitionTime.DayOfWeek; } }

		[DispId(5)]
		public bool IsFixedDateRule { get { return _TransitionTime.IsFixedDateRule; } }

		[DispId(6)]
		public override bool Equals(object obj) {
			// The argument passes through ClrUtils.UnwrapObject before the struct comparison, so
			// the unwrapped value is compared, not the wrapper.
			return _TransitionTime.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool Equals(ClrObject obj) {
			return _TransitionTime.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public bool Equals(TimeZoneInfo_TransitionTime other) {
			// The conversion is implicit, so a null other is compared with default(TransitionTime)
			// instead of returning false.
			return _TransitionTime.Equals((_TransitionTime)other);
		}

		[DispId(9)]
		public override int GetHashCode() {
			return _TransitionTime.GetHashCode();
		}

		[DispId(10)]
		public override string ToString() {
			return _TransitionTime.ToString();
		}
		//Object Interface ->

		[DispId(11)]
		public ValueType AsValueType() {
			return ClrUtils.Wrap<ValueType>(_TransitionTime);
		}

		[DispId(12)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_TransitionTime);
		}

		[DispId(13)]
		public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback() {
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>(_TransitionTime);
		}

	    [DispId(14)]
		public new Type GetType() {
			// Hides object.GetType so callers get the wrapped struct's type, cast to the library
			// Type; GetWrappedType below reports the wrapper's own type.
			return (Type)_TransitionTime.GetType();
		}
	    
		[DispId(15)]
		public Type GetWrappedType() {
			return (Type) base.GetType();
		}

		[DispId(16)]
		public object Unwrap() {
			return _TransitionTime;
		}

		[DispId(17)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_TransitionTime);
		}

		[DispId(18)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_TransitionTime);
		}
	}
}
