/*
 * Wraps a System.ServiceModel.ProtocolException so its members can be reached through the wrapper.
 * The class derives from object, not from an exception type, so throwing it requires the unwrapped
 * System exception. Constructors either adopt an existing exception or build a new one from an
 * optional message and inner exception. Implicit conversions link the wrapper, the raw exception
 * and ClrObject, with null mapping to null. Properties and methods forward to the held exception,
 * casting wrapper types such as Exception, MethodBase and the serialization types to or from the
 * System types.
 */
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using VallaRel.Common;

namespace VallaRel.ServiceModel {
	public class ProtocolException : IClrObject {
		/// <summary>
		/// The held exception; every member reads or changes this one instance, which callers of
		/// the adopting constructor also hold.
		/// </summary>
		private System.ServiceModel.ProtocolException _ProtocolException;

		public ProtocolException(System.ServiceModel.ProtocolException protocolException) {
			_ProtocolException = protocolException;
		}
		public ProtocolException() {
			_ProtocolException = new System.ServiceModel.ProtocolException();
		}
		public ProtocolException(string message) {
			_ProtocolException = new System.ServiceModel.ProtocolException(message);
		}
		public ProtocolException(string message, Exception innerException) {
			// innerException is cast to System.Exception before the System constructor receives
			// it.
			_ProtocolException = new System.ServiceModel.ProtocolException(message, (System.Exception)innerException);
		}
		/// <summary>
		/// Recovers the ProtocolException beneath a CommunicationException view through
		/// ClrUtils.UnWrap, then adopts it.
		/// </summary>
		public ProtocolException(CommunicationException communicationexception) : this(ClrUtils.UnWrap<System.ServiceModel.ProtocolException>(communicationexception)) { }
		
		public static implicit operator ProtocolException(System.ServiceModel.ProtocolException protocolException) {
			if (protocolException != null) {
				return new ProtocolException(protocolException);
			}
			return null;
		}
		public static implicit operator System.ServiceModel.ProtocolException(ProtocolException protocolException) {
			return protocolException?._ProtocolException;
		}
		public static implicit operator ProtocolException(ClrObject rObject) {
			if (rObject != null) {
				// The cast throws InvalidCastException when the unwrapped object is non-null but
				// not a ProtocolException.
				return new ProtocolException((System.ServiceModel.ProtocolException)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator ClrObject(ProtocolException protocolException) {
			if (protocolException != null) {
				return ClrUtils.AsClrObject(protocolException._ProtocolException);
			}
			return null;
		}
		[System.Runtime.InteropServices.DispId(0)]
		public string Message { get { return _ProtocolException.Message; } }
		[System.Runtime.InteropServices.DispId(1)]
		public IDictionary Data { get { return ClrUtils.Wrap<IDictionary>(_ProtocolException.Data); } }
		/// <summary>
		/// The System inner exception is cast to the wrapper Exception type on every read.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public Exception InnerException { get { return (Exception)_ProtocolException.InnerException; } }
		[System.Runtime.InteropServices.DispId(3)]
		public MethodBase TargetSite { get { return (MethodBase)_ProtocolException.TargetSite; } }
		/// <summary>
		/// StackTrace stays null until the held exception has been thrown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public string StackTrace { get { return _ProtocolException.StackTrace; } }
		[System.Runtime.InteropServices.DispId(5)]
		public string HelpLink { get { return _ProtocolException.HelpLink; } set { _ProtocolException.HelpLink = value; } }
		[System.Runtime.InteropServices.DispId(6)]
		public string Source { get { return _ProtocolException.Source; } set { _ProtocolException.Source = value; } }
		[System.Runtime.InteropServices.DispId(7)]
		public int HResult { get { return _ProtocolException.HResult; } }

		[System.Runtime.InteropServices.DispId(8)]
		public Exception GetBaseException() { return (Exception)_ProtocolException.GetBaseException(); }
		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString() { return _ProtocolException.ToString(); }
		[System.Runtime.InteropServices.DispId(10)]
		public void GetObjectData(SerializationInfo info, StreamingContext context) {
			_ProtocolException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj) { return _ProtocolException.Equals(ClrUtils.UnwrapObject(obj)); }
		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj) { return _ProtocolException.Equals(ClrUtils.UnwrapObject(obj)); }
		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode() { return _ProtocolException.GetHashCode(); }
		[System.Runtime.InteropServices.DispId(14)]
		public CommunicationException AsCommunicationException() { return ClrUtils.Wrap<CommunicationException>(_ProtocolException); }
		[System.Runtime.InteropServices.DispId(15)]
		public ISerializable AsISerializable() { return ClrUtils.Wrap<ISerializable>(_ProtocolException); }
		[System.Runtime.InteropServices.DispId(16)]
		public _Exception AsIException() { return ClrUtils.Wrap<_Exception>(_ProtocolException); }
		[System.Runtime.InteropServices.DispId(17)]
		public new Type GetType() {
			return (Type)_ProtocolException.GetType();
		}
		[System.Runtime.InteropServices.DispId(18)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap() { return _ProtocolException; }
		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_ProtocolException); }
		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ProtocolException); }
	}
}
