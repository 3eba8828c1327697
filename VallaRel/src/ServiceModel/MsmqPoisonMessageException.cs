/*
 * Exposes a System.ServiceModel.MsmqPoisonMessageException to the VallaRel layer by holding one
 * instance and forwarding every property and method to it. The constructors either build a new
 * inner exception from the given arguments or adopt an existing one. The conversion operators wrap
 * and unwrap it against the System type and ClrObject. The DispId values fix the id each member
 * has for late-bound callers, so changing one changes what those callers reach.
 */
using System;

using VallaRel;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;

using DispId = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.ServiceModel
{
	public class MsmqPoisonMessageException : IClrObject
	{
		#region Variables
		/// <summary>
		/// Set only by a constructor and read unchecked by every member, so it must be non-null.
		/// Several wrappers may share the same instance.
		/// </summary>
		private System.ServiceModel.MsmqPoisonMessageException _MsmqPoisonMessageException;
		#endregion Variables

		#region Constructor
		public MsmqPoisonMessageException(System.ServiceModel.MsmqPoisonMessageException msmqPoisonMessageException)
		{ _MsmqPoisonMessageException = msmqPoisonMessageException; }
		/// <summary>
		/// Each of these builds a fresh inner exception from its arguments, unlike the first
		/// constructor, which adopts the instance it is given.
		/// </summary>
		public MsmqPoisonMessageException() { _MsmqPoisonMessageException = new System.ServiceModel.MsmqPoisonMessageException(); }
		public MsmqPoisonMessageException(string message) { _MsmqPoisonMessageException = new System.ServiceModel.MsmqPoisonMessageException(message); }
		public MsmqPoisonMessageException(string message, Exception innerException) { _MsmqPoisonMessageException = new System.ServiceModel.MsmqPoisonMessageException(message, innerException); }
		public MsmqPoisonMessageException(long messageLookupId) { _MsmqPoisonMessageException = new System.ServiceModel.MsmqPoisonMessageException(messageLookupId); }
		public MsmqPoisonMessageException(long messageLookupId, Exception innerException) { _MsmqPoisonMessageException = new System.ServiceModel.MsmqPoisonMessageException(messageLookupId, innerException); }

		/// <summary>
		/// ClrUtils.UnWrap recovers the inner MsmqPoisonMessageException from the base-class
		/// wrapper, and the adopting constructor then stores it, so no exception is created here.
		/// </summary>
		public MsmqPoisonMessageException(PoisonMessageException poisonmessageexception) : this(ClrUtils.UnWrap<System.ServiceModel.MsmqPoisonMessageException>(poisonmessageexception)) {}
		#endregion Constructor

		#region Operators
		/// <summary>
		/// Null maps to null. Otherwise a new wrapper is made on every conversion, so wrapper
		/// references can differ while the inner exception is the same.
		/// </summary>
		public static implicit operator MsmqPoisonMessageException(System.ServiceModel.MsmqPoisonMessageException msmqPoisonMessageException)
		{ return (msmqPoisonMessageException != null) ? new MsmqPoisonMessageException(msmqPoisonMessageException) : (MsmqPoisonMessageException)null; }
		public static implicit operator System.ServiceModel.MsmqPoisonMessageException(MsmqPoisonMessageException msmqPoisonMessageException)
		{ return (msmqPoisonMessageException != null) ? msmqPoisonMessageException._MsmqPoisonMessageException : (System.ServiceModel.MsmqPoisonMessageException)null; }

		/// <summary>
		/// The cast throws InvalidCastException when the ClrObject holds something other than an
		/// MsmqPoisonMessageException.
		/// </summary>
		public static implicit operator MsmqPoisonMessageException(ClrObject rObject)
		{ return (rObject != (ClrObject)null) ? new MsmqPoisonMessageException((System.ServiceModel.MsmqPoisonMessageException)ClrUtils.UnwrapObject(rObject)) : (MsmqPoisonMessageException)null; }
		public static implicit operator ClrObject(MsmqPoisonMessageException msmqPoisonMessageException)
		{ return (msmqPoisonMessageException != null) ? ClrUtils.AsClrObject(msmqPoisonMessageException._MsmqPoisonMessageException) : (ClrObject)null; }
		#endregion Operators

		#region Fields
		[DispId(0)]
		public long MessageLookupId { get { return _MsmqPoisonMessageException.MessageLookupId; } }
		[DispId(1)]
		public string Message { get { return _MsmqPoisonMessageException.Message; } }
		[DispId(2)]
		public VallaRel.Collections.IDictionary Data { get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_MsmqPoisonMessageException.Data); } }
		[DispId(3)]
		public Exception InnerException { get { return _MsmqPoisonMessageException.InnerException; } }
		[DispId(4)]
		public MethodBase TargetSite { get { return _MsmqPoisonMessageException.TargetSite; } }
		[DispId(5)]
		public string StackTrace { get { return _MsmqPoisonMessageException.StackTrace; } }
		/// <summary>
		/// Writes to HelpLink and Source change the inner exception, so every wrapper sharing it
		/// sees them.
		/// </summary>
		[DispId(6)]
		public string HelpLink { get { return _MsmqPoisonMessageException.HelpLink; } set { _MsmqPoisonMessageException.HelpLink = value; } }
		[DispId(7)]
		public string Source { get { return _MsmqPoisonMessageException.Source; } set { _MsmqPoisonMessageException.Source = value; } }
		[DispId(8)]
		public int HResult { get { return _MsmqPoisonMessageException.HResult; } }
		#endregion Fields

		#region Methods
		[DispId(9)]
		public void GetObjectData(SerializationInfo info, StreamingContext context) { _MsmqPoisonMessageException.GetObjectData(info, context); }
		[DispId(10)]
		public Exception GetBaseException() { return _MsmqPoisonMessageException.GetBaseException(); }
		[DispId(11)]
		public override string ToString() { return _MsmqPoisonMessageException.ToString(); }
		/// <summary>
		/// Both Equals overloads pass the argument through ClrUtils.UnwrapObject and let the inner
		/// exception decide. GetHashCode delegates the same way, so the two stay consistent.
		/// </summary>
		[DispId(12)]
		public override bool Equals(object obj) { return _MsmqPoisonMessageException.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(13)]
		public bool Equals(ClrObject obj) { return _MsmqPoisonMessageException.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(14)]
		public override int GetHashCode() { return _MsmqPoisonMessageException.GetHashCode(); }
		/// <summary>
		/// The As methods hand the same inner exception to ClrUtils.Wrap, typed as a base class or
		/// interface. AsPoisonMessageException is the counterpart of the constructor above that
		/// takes a PoisonMessageException.
		/// </summary>
		[DispId(15)]
		public PoisonMessageException AsPoisonMessageException() { return ClrUtils.Wrap<PoisonMessageException>(_MsmqPoisonMessageException); }
		[DispId(16)]
		public ISerializable AsISerializable() { return ClrUtils.Wrap<ISerializable>(_MsmqPoisonMessageException); }
		[DispId(17)]
		public _Exception AsIException() { return ClrUtils.Wrap<_Exception>(_MsmqPoisonMessageException); }

		[DispId(18)]
		public Type GetType() { return _MsmqPoisonMessageException.GetType(); }
		[DispId(19)]
		public Type GetWrappedType() { return base.GetType(); }
		[DispId(20)]
		public object Unwrap() { return _MsmqPoisonMessageException; }
		[DispId(21)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_MsmqPoisonMessageException); }
		[DispId(22)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_MsmqPoisonMessageException); }
		#endregion Methods
	}
}
