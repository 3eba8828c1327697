/*
 * Wraps one System.Net.NetworkInformation.NetworkInformationException instance and exposes its
 * members under numbered DispIds, each forwarding to the held instance. A wrapper either adopts an
 * existing platform exception, creates a new one with or without an error code, or takes one out
 * of a Win32Exception wrapper through UnWrap. Implicit conversions go both ways between the
 * wrapper, the platform type and ClrObject, and turn null into null. The As methods pass the same
 * held exception to Wrap for other interface views, and Unwrap returns the raw platform object.
 */
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Runtime.Serialization;
using VallaRel.Security;
using System.Security.Permissions;
using VallaRel.Security.Permissions;
using VallaRel.ComponentModel;
using VallaRel.Data;
using VallaRel.Data.Common;
using VallaRel.Data.SqlClient;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.Eventing.Reader;
using VallaRel.DirectoryServices.Protocols;
using VallaRel.DirectoryServices.ActiveDirectory;
using VallaRel.Text.RegularExpressions;
using VallaRel.Net;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Security.Cryptography;
using VallaRel.Reflection;
using VallaRel.Transactions;
using VallaRel.Data.SqlTypes;
using VallaRel.IO.Ports;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Speech.Recognition;
using VallaRel.Speech.Synthesis;
using VallaRel.Globalization;
using System.Net.NetworkInformation;

namespace VallaRel.Net.NetworkInformation
{
	public class NetworkInformationException : IClrObject
	{
		/// <summary>
		/// This is the only state. It is set once by a constructor and must be non-null, since
		/// every member dereferences it directly.
		/// </summary>
		private System.Net.NetworkInformation.NetworkInformationException _NetworkInformationException;

		public NetworkInformationException(System.Net.NetworkInformation.NetworkInformationException networkInformationException) { _NetworkInformationException = networkInformationException; }
		public NetworkInformationException() { _NetworkInformationException = new System.Net.NetworkInformation.NetworkInformationException(); }
		/// <summary>
		/// Passes errorCode to the platform constructor; NativeErrorCode reads it back through the
		/// held instance.
		/// </summary>
		public NetworkInformationException(int errorCode) { _NetworkInformationException = new System.Net.NetworkInformation.NetworkInformationException(errorCode); }
		/// <summary>
		/// Chains to the adopting constructor, so the argument must be a Win32Exception whose
		/// UnWrap yields a platform NetworkInformationException.
		/// </summary>
		public NetworkInformationException(Win32Exception win32exception) : this(win32exception.UnWrap<System.Net.NetworkInformation.NetworkInformationException>()) { }


		/// <summary>
		/// Each conversion from the platform type allocates a new wrapper, so two conversions of
		/// one exception give distinct wrappers over the same instance; Equals below compares the
		/// held instances.
		/// </summary>
		public static implicit operator NetworkInformationException(System.Net.NetworkInformation.NetworkInformationException networkInformationException) { if (networkInformationException != null) return new NetworkInformationException(networkInformationException); return null; }
		public static implicit operator System.Net.NetworkInformation.NetworkInformationException(NetworkInformationException networkInformationException) { if (networkInformationException != null) return networkInformationException._NetworkInformationException; return null; }
		/// <summary>
		/// The unwrapped object is cast explicitly, so a ClrObject holding any other type throws
		/// InvalidCastException here instead of yielding null.
		/// </summary>
		public static implicit operator NetworkInformationException(ClrObject rObject) { if (rObject != null) return new NetworkInformationException((System.Net.NetworkInformation.NetworkInformationException)rObject.UnwrapObject()); return null; }
		public static implicit operator ClrObject(NetworkInformationException networkInformationException) { if (networkInformationException != null) return networkInformationException._NetworkInformationException.AsClrObject(); return null; }

		[DispId(0)]
		public int ErrorCode { get { return _NetworkInformationException.ErrorCode; } }
		[DispId(1)]
		public int NativeErrorCode { get { return _NetworkInformationException.NativeErrorCode; } }
		[DispId(2)]
		public String Message { get { return _NetworkInformationException.Message; } }
		/// <summary>
		/// Data is converted through Wrap&lt;IDictionary&gt; on every read; nothing is cached in
		/// this class.
		/// </summary>
		[DispId(3)]
		public IDictionary Data { get { return _NetworkInformationException.Data.Wrap<IDictionary>(); } }
		[DispId(4)]
		public Exception InnerException { get { return _NetworkInformationException.InnerException; } }
		[DispId(5)]
		public MethodBase TargetSite { get { return _NetworkInformationException.TargetSite; } }
		[DispId(6)]
		public String StackTrace { get { return _NetworkInformationException.StackTrace; } }
		[DispId(7)]
		public String HelpLink { get { return _NetworkInformationException.HelpLink; } set { _NetworkInformationException.HelpLink = value; } }
		[DispId(8)]
		public String Source { get { return _NetworkInformationException.Source; } set { _NetworkInformationException.Source = value; } }
		[DispId(9)]
		public Int32 HResult { get { return _NetworkInformationException.HResult; } }

		/// <summary>
		/// Forwards to the platform serialization method, so info is filled with the held
		/// exception's state, not the wrapper's.
		/// </summary>
		[DispId(10)]
		public void GetObjectData(SerializationInfo info, StreamingContext context) { _NetworkInformationException.GetObjectData(info, context); }
		[DispId(11)]
		public override string ToString() { return _NetworkInformationException.ToString(); }
		[DispId(12)]
		public Exception GetBaseException() { return _NetworkInformationException.GetBaseException(); }
		/// <summary>
		/// The argument goes through UnwrapObject first, so comparing against another wrapper over
		/// the same platform exception compares the two held instances.
		/// </summary>
		[DispId(13)]
		public override Boolean Equals(Object obj) { return _NetworkInformationException.Equals(obj.UnwrapObject()); }
		[DispId(14)]
		public Boolean Equals(ClrObject obj) { return _NetworkInformationException.Equals(obj.UnwrapObject()); }
		[DispId(15)]
		public override Int32 GetHashCode() { return _NetworkInformationException.GetHashCode(); }

		/// <summary>
		/// Each As method hands the same held exception to Wrap and picks the view by its type
		/// argument.
		/// </summary>
		[DispId(16)]
		public Win32Exception AsWin32Exception() { return _NetworkInformationException.Wrap<Win32Exception>(); }
		[DispId(17)]
		public ISerializable AsISerializable() { return _NetworkInformationException.Wrap<ISerializable>(); }
		[DispId(18)]
		public VallaRel.Runtime.InteropServices._Exception AsIException() { return _NetworkInformationException.Wrap<VallaRel.Runtime.InteropServices._Exception>(); }

		/// <summary>
		/// This hides object.GetType and returns the held exception's runtime type, while
		/// GetWrappedType returns this wrapper class's own type through base.GetType. Code that
		/// holds the wrapper as object still gets the wrapper type, because new does not override.
		/// </summary>
		[DispId(19)]
		public new Type GetType() { return _NetworkInformationException.GetType(); }
		[DispId(20)]
		public Type GetWrappedType() { return base.GetType(); }
		/// <summary>
		/// Returns the held platform exception itself, the same object that the implicit conversion
		/// to the platform type yields.
		/// </summary>
		[DispId(21)]
		public Object Unwrap() { return _NetworkInformationException; }
		[DispId(22)]
		public IntPtr AsPointer() { return _NetworkInformationException.AsPointer(); }
		[DispId(23)]
		public ClrObject AsClrObject() { return _NetworkInformationException.AsClrObject(); }
	}
}
