/*
 * Wraps a System.TimeZoneNotFoundException as an IClrObject, so library callers can create,
 * inspect and pass one along. Constructors either adopt an existing framework exception or create
 * a new one from a message and an optional inner exception. Implicit operators convert among the
 * wrapper, the framework exception and ClrObject handles, mapping null to null. Members forward to
 * the held exception and rewrap results such as Data, InnerException and TargetSite as library
 * types.
 */
namespace VallaRel {

    using VallaRel.Common;	
    using System.Runtime.InteropServices;

    using System;

    using _TimeZoneNotFoundException = System.TimeZoneNotFoundException;


	public class TimeZoneNotFoundException : IClrObject {
		/// <summary>
		/// The framework exception that the forwarding members work on; in this class only the
		/// constructors assign it.
		/// </summary>
		private _TimeZoneNotFoundException _TimeZoneNotFoundException;
	    
		public TimeZoneNotFoundException(_TimeZoneNotFoundException timeZoneNotFoundException) {
			this._TimeZoneNotFoundException = timeZoneNotFoundException;
		}
		
		public TimeZoneNotFoundException(string message) {
		    this._TimeZoneNotFoundException = new _TimeZoneNotFoundException(message);
		}
		
		public TimeZoneNotFoundException(string message, Exception innerException) {
		    // innerException is a library Exception and is cast to System.Exception before it
		    // reaches the framework constructor.
		    this._TimeZoneNotFoundException = new _TimeZoneNotFoundException(message, (System.Exception)innerException);
		}
		
		public TimeZoneNotFoundException() {
		    this._TimeZoneNotFoundException = new _TimeZoneNotFoundException();
		}
		
		/// <summary>
		/// Extracts the framework exception from a library Exception with ClrUtils.UnWrap, then
		/// passes it to the adopting constructor.
		/// </summary>
		public TimeZoneNotFoundException(Exception exception) : this(ClrUtils.UnWrap<_TimeZoneNotFoundException>(exception)) {}
		
		/// <summary>
		/// The framework type is a class, so null maps to null in both directions, unlike the
		/// struct-based TransitionTime wrapper.
		/// </summary>
		public static implicit operator TimeZoneNotFoundException(_TimeZoneNotFoundException timeZoneNotFoundException) {
		    if (timeZoneNotFoundException != null)
		        return new TimeZoneNotFoundException(timeZoneNotFoundException);
            else return null;
		}

		public static implicit operator _TimeZoneNotFoundException(TimeZoneNotFoundException timeZoneNotFoundException){
			if (timeZoneNotFoundException != null)
				return timeZoneNotFoundException._TimeZoneNotFoundException;
			else return null;
		}
		
		public static implicit operator TimeZoneNotFoundException(ClrObject rObject){
			// The handle's payload is cast to TimeZoneNotFoundException, so a handle around
			// another type throws InvalidCastException.
			return (rObject != null) ? new TimeZoneNotFoundException((_TimeZoneNotFoundException)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(TimeZoneNotFoundException timeZoneNotFoundException) {
			return (timeZoneNotFoundException != null) ? ClrUtils.AsClrObject(timeZoneNotFoundException._TimeZoneNotFoundException) : null;
		}
        
        
        [DispId(0)]
		public string Message { get { return _TimeZoneNotFoundException.Message; } }
		
		[DispId(1)]
		public VallaRel.Collections.IDictionary Data { get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_TimeZoneNotFoundException.Data); } }
		
		[DispId(2)]
		public Exception InnerException { get { return (Exception) _TimeZoneNotFoundException.InnerException; } }
		
		[DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite { get { return (VallaRel.Reflection.MethodBase) _TimeZoneNotFoundException.TargetSite; } }
		
		[DispId(4)]
		public string StackTrace { get { return _TimeZoneNotFoundException.StackTrace; } }
		
		[DispId(5)]
		public string HelpLink { get { return _TimeZoneNotFoundException.HelpLink; } set { _TimeZoneNotFoundException.HelpLink = value; } }
		
		[DispId(6)]
		public string Source { get { return _TimeZoneNotFoundException.Source; } set { _TimeZoneNotFoundException.Source = value; } }
		
		[DispId(7)]
		public int HResult { get { return _TimeZoneNotFoundException.HResult; } }
		
		
		
		[DispId(8)]
		public Exception GetBaseException(){
			// The framework follows InnerException to the innermost exception, or returns this
			// exception when it has none; the result is cast to the library Exception.
			return (Exception)_TimeZoneNotFoundException.GetBaseException();
		}
		
		[DispId(9)]
		public override string ToString() {
			return _TimeZoneNotFoundException.ToString();
		}
		
		[DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context){
		    // Both arguments are converted to their framework types first; then the framework
		    // writes the exception's state into info.
		    _TimeZoneNotFoundException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}

		[DispId(11)]
		public override bool Equals(object obj){
		    // The argument is unwrapped before the comparison, and Exception does not override
		    // Equals, so this is reference equality with the held instance.
		    return _TimeZoneNotFoundException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public bool Equals(ClrObject obj){
		    return _TimeZoneNotFoundException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public override int GetHashCode(){
		    return _TimeZoneNotFoundException.GetHashCode();
		}
        
        [DispId(14)]
		public Exception AsException(){
		    // Unlike the cast operators, the As methods hand the held exception to ClrUtils.Wrap
		    // under a base or interface type.
		    return ClrUtils.Wrap<Exception>(_TimeZoneNotFoundException);
		}

		[DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable(){
		    return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_TimeZoneNotFoundException);
		}

		[DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException(){
		    return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_TimeZoneNotFoundException);
		}
        
		[DispId(17)]
		public new Type GetType(){
		    return (Type)_TimeZoneNotFoundException.GetType();
		}
        
		[DispId(18)]
		public Type GetWrappedType() {
			return (Type) base.GetType();
		}

		[DispId(19)]
		public object Unwrap() {
			return _TimeZoneNotFoundException;
		}

		[DispId(20)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_TimeZoneNotFoundException);
		}

		[DispId(21)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_TimeZoneNotFoundException);
		}
	}
}
