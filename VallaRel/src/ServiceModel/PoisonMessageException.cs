/*
 * Wraps a System.ServiceModel.PoisonMessageException so its message, data, stack trace and related
 * values reach callers of the VallaRel layer, with every member forwarding to one held instance.
 * Constructors either create a new inner exception from a message and inner exception, or take an
 * existing one, including one recovered from a CommunicationException wrapper. Conversion
 * operators link the wrapper with the System type and ClrObject. The As methods hand the same
 * inner exception to ClrUtils.Wrap under its base class or interfaces.
 */
using System;

using VallaRel;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
using VallaRel.ServiceModel;

using DispId = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.ServiceModel
{
	public class PoisonMessageException : IClrObject
	{
		#region Variables
		/// <summary>
		/// Read unchecked by every member, so it must be set to a non-null instance. Writes to
		/// HelpLink and Source change it for all wrappers sharing it.
		/// </summary>
		private System.ServiceModel.PoisonMessageException _PoisonMessageException;
		#endregion Variables

		#region Constructor
		public PoisonMessageException(System.ServiceModel.PoisonMessageException poisonMessageException)
		{ _PoisonMessageException = poisonMessageException; }
		public PoisonMessageException() { _PoisonMessageException = new System.ServiceModel.PoisonMessageException(); }
		public PoisonMessageException(string message) { _PoisonMessageException = new System.ServiceModel.PoisonMessageException(message); }
		public PoisonMessageException(string message, Exception innerException) { _PoisonMessageException = new System.ServiceModel.PoisonMessageException(message, innerException); }
		/// <summary>
		/// ClrUtils.UnWrap recovers the System PoisonMessageException from the base-class wrapper,
		/// and the storing constructor keeps it, so nothing new is built.
		/// </summary>
		public PoisonMessageException(CommunicationException communicationexception) : this(ClrUtils.UnWrap<System.ServiceModel.PoisonMessageException>(communicationexception)) {}
		#endregion Constructor

		#region Operators
		/// <summary>
		/// Null stays null. Otherwise a fresh wrapper is made around the given instance on every
		/// conversion.
		/// </summary>
		public static implicit operator PoisonMessageException(System.ServiceModel.PoisonMessageException poisonMessageException)
		{ return (poisonMessageException != null) ? new PoisonMessageException(poisonMessageException) : (PoisonMessageException)null; }
		public static implicit operator System.ServiceModel.PoisonMessageException(PoisonMessageException poisonMessageException)
		{ return (poisonMessageException != null) ? poisonMessageException._PoisonMessageException : (System.ServiceModel.PoisonMessageException)null; }

		/// <summary>
		/// Throws InvalidCastException when the unwrapped object is not a PoisonMessageException.
		/// </summary>
		public static implicit operator PoisonMessageException(ClrObject rObject)
		{ return (rObject != (ClrObject)null) ? new PoisonMessageException((System.ServiceModel.PoisonMessageException)ClrUtils.UnwrapObject(rObject)) : (PoisonMessageException)null; }
		public static implicit operator ClrObject(PoisonMessageException poisonMessageException)
		{ return (poisonMessageException != null) ? ClrUtils.AsClrObject(poisonMessageException._PoisonMessageException) : (ClrObject)null; }
		#endregion Operators

		#region Fields
		[DispId(0)]
		public string Message { get { return _PoisonMessageException.Message; } }
		[DispId(1)]
		public VallaRel.Collections.IDictionary Data { get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_PoisonMessageException.Data); } }
		[DispId(2)]
		public Exception InnerException { get { return _PoisonMessageException.InnerException; } }
		[DispId(3)]
		public MethodBase TargetSite { get { return _PoisonMessageException.TargetSite; } }
		[DispId(4)]
		public string StackTrace { get { return _PoisonMessageException.StackTrace; } }
		[DispId(5)]
		public string HelpLink { get { return _PoisonMessageException.HelpLink; } set { _PoisonMessageException.HelpLink = value; } }
		[DispId(6)]
		public string Source { get { return _PoisonMessageException.Source; } set { _PoisonMessageException.Source = value; } }
		[DispId(7)]
		public int HResult { get { return _PoisonMessageException.HResult; } }
		#endregion Fields

		#region Methods
		[DispId(8)]
		public Exception GetBaseException() { return _PoisonMessageException.GetBaseException(); }
		[DispId(9)]
		public override string ToString() { return _PoisonMessageException.ToString(); }
		[DispId(10)]
		public void GetObjectData(SerializationInfo info, StreamingContext context) { _PoisonMessageException.GetObjectData(info, context); }
		/// <summary>
		/// The argument is unwrapped with ClrUtils.UnwrapObject before the inner Equals runs, so
		/// the inner exception decides the result. GetHashCode below delegates the same way.
		/// </summary>
		[DispId(11)]
		public override bool Equals(object obj) { return _PoisonMessageException.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(12)]
		public bool Equals(ClrObject obj) { return _PoisonMessageException.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(13)]
		public override int GetHashCode() { return _PoisonMessageException.GetHashCode(); }
		/// <summary>
		/// Typed as the base-class wrapper, this is the counterpart of the constructor that takes a
		/// CommunicationException.
		/// </summary>
		[DispId(14)]
		public CommunicationException AsCommunicationException() { return ClrUtils.Wrap<CommunicationException>(_PoisonMessageException); }
		[DispId(15)]
		public ISerializable AsISerializable() { return ClrUtils.Wrap<ISerializable>(_PoisonMessageException); }
		[DispId(16)]
		public _Exception AsIException() { return ClrUtils.Wrap<_Exception>(_PoisonMessageException); }

		[DispId(17)]
		public Type GetType() { return _PoisonMessageException.GetType(); }
		[DispId(18)]
		public Type GetWrappedType() { return base.GetType(); }
		[DispId(19)]
		public object Unwrap() { return _PoisonMessageException; }
		[DispId(20)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_PoisonMessageException); }
		[DispId(21)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_PoisonMessageException); }
		#endregion Methods
	}
}
