/*
 * Wraps a library SyncFromAllServersOperationException so that its error details, exception
 * properties and serialization call can be reached by dispatch ID. Constructors either adopt an
 * existing library exception or create a new one from the same arguments. The implicit operators
 * convert to and from the library type and ClrObject, mapping null to null. The wrapper derives
 * from no exception type, so raising one means converting it to the library type first.
 * AdamInstance's SyncFromAllServersCallback uses these operators to pass exceptions between its
 * library and wrapper delegates.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.DirectoryServices.ActiveDirectory;
using System.Security.Principal;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Reflection;
using System.Runtime.Serialization;

namespace VallaRel.DirectoryServices.ActiveDirectory {
	public class SyncFromAllServersOperationException : IClrObject {
		/// <summary>
		/// Adopts the given library exception without copying it; the library-type implicit
		/// operator calls this only with a non-null argument.
		/// </summary>
		public SyncFromAllServersOperationException(System.DirectoryServices.ActiveDirectory.SyncFromAllServersOperationException syncFromAllServersOperationException) {
			_SyncFromAllServersOperationException = syncFromAllServersOperationException;
		}

		/// <summary>
		/// Each of these four constructors creates a new library exception from the same arguments,
		/// so at that point the wrapper holds the only reference to it.
		/// </summary>
		public SyncFromAllServersOperationException(string message, Exception inner, SyncFromAllServersErrorInformationArray errors) {
			_SyncFromAllServersOperationException = new System.DirectoryServices.ActiveDirectory.SyncFromAllServersOperationException(message, inner, errors);
		}

		public SyncFromAllServersOperationException(string message, Exception inner) {
			_SyncFromAllServersOperationException = new System.DirectoryServices.ActiveDirectory.SyncFromAllServersOperationException(message, inner);
		}

		public SyncFromAllServersOperationException(string message) {
			_SyncFromAllServersOperationException = new System.DirectoryServices.ActiveDirectory.SyncFromAllServersOperationException(message);
		}

		public SyncFromAllServersOperationException() {
			_SyncFromAllServersOperationException = new System.DirectoryServices.ActiveDirectory.SyncFromAllServersOperationException();
		}

		/// <summary>
		/// Extracts the library exception from an ActiveDirectoryOperationException through
		/// ClrUtils.UnWrap; AsActiveDirectoryOperationException wraps the same inner object as that
		/// type.
		/// </summary>
		public SyncFromAllServersOperationException(ActiveDirectoryOperationException activedirectoryoperationexception) : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.SyncFromAllServersOperationException>(activedirectoryoperationexception)) { }

		public static implicit operator SyncFromAllServersOperationException(System.DirectoryServices.ActiveDirectory.SyncFromAllServersOperationException syncFromAllServersOperationException) {
			if (syncFromAllServersOperationException != null) {
				return new SyncFromAllServersOperationException(syncFromAllServersOperationException);
			}

			return null;
		}

		/// <summary>
		/// Hands back the stored reference itself, so HelpLink or Source set through the wrapper
		/// show up on the library exception returned here.
		/// </summary>
		public static implicit operator System.DirectoryServices.ActiveDirectory.SyncFromAllServersOperationException(SyncFromAllServersOperationException syncFromAllServersOperationException) {
			if (syncFromAllServersOperationException != null) {
				return syncFromAllServersOperationException._SyncFromAllServersOperationException;
			}

			return null;
		}

		public static implicit operator SyncFromAllServersOperationException(ClrObject rObject) {
			if (rObject != (ClrObject)null) {
				// The cast throws InvalidCastException if the ClrObject holds a different type,
				// including a plain ActiveDirectoryOperationException, since a base-type instance
				// cannot be cast to this derived type.
				return new SyncFromAllServersOperationException((System.DirectoryServices.ActiveDirectory.SyncFromAllServersOperationException)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(SyncFromAllServersOperationException syncFromAllServersOperationException) {
			if (syncFromAllServersOperationException != null) {
				return ClrUtils.AsClrObject(syncFromAllServersOperationException._SyncFromAllServersOperationException);
			}

			return null;
		}

		[DispId(0)]
		public SyncFromAllServersErrorInformationArray ErrorInformation {
			get { return _SyncFromAllServersOperationException.ErrorInformation; }
		}

		[DispId(1)]
		public int ErrorCode {
			get { return _SyncFromAllServersOperationException.ErrorCode; }
		}

		[DispId(2)]
		public new string Message {
			get { return _SyncFromAllServersOperationException.Message; }
		}

		[DispId(3)]
		public VallaRel.Collections.IDictionary Data {
			// Goes through ClrUtils.Wrap around the inner exception's dictionary, unlike the other
			// properties, which return their values directly or through implicit conversions.
			get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_SyncFromAllServersOperationException.Data); }
		}

		[DispId(4)]
		public new Exception InnerException {
			get { return _SyncFromAllServersOperationException.InnerException; }
		}

		[DispId(5)]
		public MethodBase TargetSite {
			get { return _SyncFromAllServersOperationException.TargetSite; }
		}

		[DispId(6)]
		public new string StackTrace {
			get { return _SyncFromAllServersOperationException.StackTrace; }
		}

		[DispId(7)]
		public new string HelpLink {
			get { return _SyncFromAllServersOperationException.HelpLink; }
			// Writes go straight to the inner exception; Source below works the same way, and
			// these two are the only settable properties of this wrapper.
			set { _SyncFromAllServersOperationException.HelpLink = value; }
		}

		[DispId(8)]
		public new string Source {
			get { return _SyncFromAllServersOperationException.Source; }
			set { _SyncFromAllServersOperationException.Source = value; }
		}

		[DispId(9)]
		public new int HResult {
			get { return _SyncFromAllServersOperationException.HResult; }
		}

		[DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo serializationInfo, VallaRel.Runtime.Serialization.StreamingContext streamingContext) {
			// Forwards the serialization call to the inner exception, so the data written is the
			// library exception's, not anything held by this wrapper.
			_SyncFromAllServersOperationException.GetObjectData(serializationInfo, streamingContext);
		}

		[DispId(11)]
		public new Exception GetBaseException() {
			// Returns the innermost exception as the library computes it by walking the inner
			// exception's InnerException chain; the result is not a wrapper.
			return _SyncFromAllServersOperationException.GetBaseException();
		}

		[DispId(12)]
		public override string ToString() {
			return _SyncFromAllServersOperationException.ToString();
		}

		[DispId(13)]
		public override bool Equals(object obj) {
			// Equality and hash code follow the inner exception after the argument passes through
			// ClrUtils.UnwrapObject.
			return _SyncFromAllServersOperationException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public bool Equals(ClrObject obj) {
			return _SyncFromAllServersOperationException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(15)]
		public override int GetHashCode() {
			return _SyncFromAllServersOperationException.GetHashCode();
		}

		[DispId(16)]
		public ActiveDirectoryOperationException AsActiveDirectoryOperationException() {
			return ClrUtils.Wrap<ActiveDirectoryOperationException>(_SyncFromAllServersOperationException);
		}

		[DispId(17)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_SyncFromAllServersOperationException);
		}

		[DispId(18)]
		public VallaRel.Runtime.InteropServices._Exception AsIException() {
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_SyncFromAllServersOperationException);
		}

		[DispId(19)]
		public new Type GetType() {
			return _SyncFromAllServersOperationException.GetType();
		}

		[DispId(20)]
		public Type GetWrappedType() { return base.GetType(); }

		[DispId(21)]
		public object Unwrap() { return _SyncFromAllServersOperationException; }

		[DispId(22)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_SyncFromAllServersOperationException); }

		[DispId(23)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_SyncFromAllServersOperationException); }

		/// <summary>
		/// Set once by a constructor and never reassigned.
		/// </summary>
		System.DirectoryServices.ActiveDirectory.SyncFromAllServersOperationException _SyncFromAllServersOperationException;
	}
}
