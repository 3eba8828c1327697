using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Runtime.Serialization;
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace VallaRel {
/// <summary>
/// The exception that is thrown when the file image of a dynamic link library (DLL) or an executable program is invalid.
/// </summary>
public class BadImageFormatException : IClrObject {
	/// <summary>
	/// Every constructor assigns this field once. All members forward to it.
	/// </summary>
	private System.BadImageFormatException _BadImageFormatException;
	
	public BadImageFormatException (System.BadImageFormatException badImageFormatException) {
		_BadImageFormatException = badImageFormatException;
	}
	public BadImageFormatException() {
		_BadImageFormatException = new System.BadImageFormatException();
	}
	public BadImageFormatException(System.String message) {
		_BadImageFormatException = new System.BadImageFormatException(message);
	}
	/// <summary>
	/// The inner wrapper is cast to System.Exception. A null inner is passed on as null.
	/// </summary>
	public BadImageFormatException(System.String message, VallaRel.Exception inner) {
		_BadImageFormatException = new System.BadImageFormatException(message, (System.Exception)(inner));
	}
	public BadImageFormatException(System.String message, System.String fileName) {
		_BadImageFormatException = new System.BadImageFormatException(message, fileName);
	}
	public BadImageFormatException(System.String message, System.String fileName, VallaRel.Exception inner) {
		_BadImageFormatException = new System.BadImageFormatException(message, fileName, (System.Exception)(inner));
	}
	/// <summary>
	/// Accepts a SystemException wrapper that must actually hold a BadImageFormatException;
	/// otherwise the unwrap does not produce one.
	/// </summary>
	public BadImageFormatException(VallaRel.SystemException systemexception) : this(ClrUtils.UnWrap<System.BadImageFormatException>(systemexception)) {
	}
	public static implicit operator BadImageFormatException(System.BadImageFormatException badImageFormatException) {
		if (badImageFormatException != null) {
			return new BadImageFormatException(badImageFormatException);
		} else {
			return null;
		}
	}
	public static implicit operator System.BadImageFormatException(BadImageFormatException badImageFormatException) {
		return badImageFormatException?._BadImageFormatException;
	}
	/// <summary>
	/// A ClrObject holding some other exception type throws InvalidCastException at the cast.
	/// </summary>
	public static implicit operator BadImageFormatException(ClrObject rObject) {
		if ((rObject != null)) {
			return new BadImageFormatException(((System.BadImageFormatException)(ClrUtils.UnwrapObject(rObject))));
		} else {
			return null;
		}
	}
	public static implicit operator ClrObject(BadImageFormatException badImageFormatException) {
		return badImageFormatException != null ? ClrUtils.AsClrObject(badImageFormatException._BadImageFormatException) : null;
	}
	
	[System.Runtime.InteropServices.DispId(0x0)]
	public System.String Message {
		get { return _BadImageFormatException.Message; }
	}
	[System.Runtime.InteropServices.DispId(0x1)]
	public System.String FileName {
		get { return _BadImageFormatException.FileName; }
	}
	[System.Runtime.InteropServices.DispId(0x2)]
	public System.String FusionLog {
		get { return _BadImageFormatException.FusionLog; }
	}
	/// <summary>
	/// A key/value pair collection that provides additional user-defined information about the exception.
	/// </summary>
	[System.Runtime.InteropServices.DispId(0x3)]
	public VallaRel.Collections.IDictionary Data {
		// The runtime Data dictionary is wrapped, not copied, so entries the client adds land on
		// the wrapped exception.
		get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_BadImageFormatException.Data); }
	}
	[System.Runtime.InteropServices.DispId(0x4)]
	public VallaRel.Exception InnerException {
		// Converts to the Exception wrapper implicitly, so an exception with no inner exception
		// gives null.
		get { return _BadImageFormatException.InnerException; }
	}
	/// <summary>
	/// Gets the method that throws the current exception.
	/// </summary>
	[System.Runtime.InteropServices.DispId(0x5)]
	public VallaRel.Reflection.MethodBase TargetSite {
		get { return _BadImageFormatException.TargetSite; }
	}
	[System.Runtime.InteropServices.DispId(0x6)]
	public string StackTrace {
		get { return _BadImageFormatException.StackTrace; }
	}
	/// <summary>
	/// Gets or sets a link to the help file associated with this exception.
	/// </summary>
	[System.Runtime.InteropServices.DispId(0x7)]
	public System.String HelpLink {
		get { return _BadImageFormatException.HelpLink; }
		set { _BadImageFormatException.HelpLink = value; }
	}
	/// <summary>
	/// Gets or sets the name of the application or the object that causes the error.
	/// </summary>
	[System.Runtime.InteropServices.DispId(0x8)]
	public System.String Source {
		get { return _BadImageFormatException.Source; }
		set { _BadImageFormatException.Source = value; }
	}
	/// <summary>
	/// Gets HRESULT, a coded numerical value that is assigned to a specific exception.
	/// </summary>
	[System.Runtime.InteropServices.DispId(0x9)]
	public System.Int32 HResult {
		get { return _BadImageFormatException.HResult; }
	}

	/// <summary>
	/// Creates and returns a string representation of the current exception.
	/// </summary>
	[System.Runtime.InteropServices.DispId(0xA)]
	public override string ToString() {
		return _BadImageFormatException.ToString();
	}
	[System.Runtime.InteropServices.DispId(0xB)]
	public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
		// Wrapper arguments are cast to runtime serialization types, and the exception writes its
		// state into the caller's SerializationInfo.
		_BadImageFormatException.GetObjectData((System.Runtime.Serialization.SerializationInfo)(info), (System.Runtime.Serialization.StreamingContext)(context));
		return;
	}
	/// <summary>
	/// When overridden in a derived class, returns the <see cref="T:System.Exception" /> that is the root cause of one or more subsequent exceptions.
	/// </summary>
	[System.Runtime.InteropServices.DispId(0xC)]
	public VallaRel.Exception GetBaseException() {
		// Walks inner exceptions on the wrapped instance; the result comes back re-wrapped.
		return _BadImageFormatException.GetBaseException();
	}
	/// <summary>
	/// Determines whether the specified object is equal to the current object.
	/// </summary>
	[System.Runtime.InteropServices.DispId(0xD)]
	public override System.Boolean Equals(System.Object obj) {
		return _BadImageFormatException.Equals(ClrUtils.UnwrapObject(obj));
	}
	[System.Runtime.InteropServices.DispId(0xE)]
	public System.Boolean Equals(VallaRel.ClrObject obj) {
		return _BadImageFormatException.Equals(ClrUtils.UnwrapObject(obj));
	}
	/// <summary>
	/// Serves as the default hash function.
	/// </summary>
	[System.Runtime.InteropServices.DispId(0xF)]
	public override System.Int32 GetHashCode() {
		return _BadImageFormatException.GetHashCode();
	}

	[System.Runtime.InteropServices.DispId(0x10)]
	public VallaRel.SystemException AsSystemException() {
		// Returns the same exception viewed through the SystemException wrapper, which matches the
		// constructor that accepts one.
		return ClrUtils.Wrap<VallaRel.SystemException>(_BadImageFormatException);
	}
	[System.Runtime.InteropServices.DispId(0x11)]
	public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
		return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_BadImageFormatException);
	}
	[System.Runtime.InteropServices.DispId(0x12)]
	public VallaRel.Runtime.InteropServices._Exception AsIException() {
		return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_BadImageFormatException);
	}
	[System.Runtime.InteropServices.DispId(0x13)]
	public new VallaRel.Type GetType() {
		return _BadImageFormatException.GetType();
	}
	[System.Runtime.InteropServices.DispId(0x14)]
	public VallaRel.Type GetWrappedType() {
		// Returns the wrapper's own class, unlike GetType, which reports the wrapped exception's
		// type.
		return base.GetType();
	}
	[System.Runtime.InteropServices.DispId(0x15)]
	public new object Unwrap() {
		return _BadImageFormatException;
	}
	[System.Runtime.InteropServices.DispId(0x16)]
	public VallaRel.IntPtr AsPointer() {
		return ClrUtils.AsPointer(_BadImageFormatException);
	}
	[System.Runtime.InteropServices.DispId(0x17)]
	public VallaRel.ClrObject AsClrObject() {
		return ClrUtils.AsClrObject(_BadImageFormatException);
	}
	
}
}
