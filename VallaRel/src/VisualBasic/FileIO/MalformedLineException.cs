/*
 * Wraps a Microsoft.VisualBasic.FileIO.MalformedLineException in a class that implements
 * IClrObject, and passes nearly every member through to the held instance. Constructors either
 * adopt an existing instance or build a new one from the same arguments the wrapped type accepts.
 * Implicit conversions move between the wrapper, the raw exception and ClrObject, and map null to
 * null in each direction. DispId attributes give each member a fixed dispatch number, and results
 * of other framework types are converted through ClrUtils or casts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.Diagnostics;
using VallaRel.Reflection;
using VallaRel.Runtime;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Text;
using VallaRel.Threading;

namespace VallaRel.VisualBasic.FileIO {
public class MalformedLineException: IClrObject {
	/// <summary>
	/// The held exception that all members act on; if the constructor below is given null, members
	/// dereferencing it throw NullReferenceException.
	/// </summary>
	private Microsoft.VisualBasic.FileIO.MalformedLineException _MalformedLineException;
	public MalformedLineException(Microsoft.VisualBasic.FileIO.MalformedLineException malformedLineException) {
		_MalformedLineException = malformedLineException;
	}
	public MalformedLineException() {
		_MalformedLineException = new Microsoft.VisualBasic.FileIO.MalformedLineException();
	}
	public MalformedLineException(string message, long lineNumber) {
		_MalformedLineException = new Microsoft.VisualBasic.FileIO.MalformedLineException(message, lineNumber);
	}
	public MalformedLineException(string message) {
		_MalformedLineException = new Microsoft.VisualBasic.FileIO.MalformedLineException(message);
	}

	public MalformedLineException(string message, long lineNumber, Exception innerException) {
		// The inner exception is cast to System.Exception because the wrapped constructor takes
		// the framework type rather than the Exception type in scope here.
		_MalformedLineException = new Microsoft.VisualBasic.FileIO.MalformedLineException(message, lineNumber, (System.Exception)innerException);
	}
	public MalformedLineException(string message, Exception innerException) {
		_MalformedLineException = new Microsoft.VisualBasic.FileIO.MalformedLineException(message, (System.Exception)innerException);
	}
	/// <summary>
	/// Turns a general Exception into the specific framework type through ClrUtils.UnWrap, then
	/// hands it to the adopting constructor.
	/// </summary>
	public MalformedLineException(Exception exception) : this(ClrUtils.UnWrap<Microsoft.VisualBasic.FileIO.MalformedLineException>(exception)) { }

	public static implicit operator MalformedLineException(Microsoft.VisualBasic.FileIO.MalformedLineException malformedLineException) {
		// A null source gives a null wrapper rather than a wrapper around null.
		return malformedLineException == null? (MalformedLineException)null: new MalformedLineException(malformedLineException);
	}
	public static implicit operator Microsoft.VisualBasic.FileIO.MalformedLineException(MalformedLineException malformedLineException) {
		// Hands back the held instance itself, so changes made through either reference are seen
		// by both.
		return malformedLineException == null? (Microsoft.VisualBasic.FileIO.MalformedLineException)null: malformedLineException._MalformedLineException;
	}
	public static implicit operator MalformedLineException(ClrObject rObject) {
		// The cast throws InvalidCastException if the unwrapped object is not a
		// MalformedLineException.
		return rObject == (ClrObject)null? null: new MalformedLineException((Microsoft.VisualBasic.FileIO.MalformedLineException)ClrUtils.UnwrapObject(rObject));
	}
	public static implicit operator ClrObject(MalformedLineException malformedLineException) {
		return malformedLineException == null? (ClrObject)null: ClrUtils.AsClrObject(malformedLineException._MalformedLineException);
	}

	[DispId(0)]
	public long LineNumber {
		get { return _MalformedLineException.LineNumber; }
		// Writes straight to the wrapped exception, so the new line number shows in any reference
		// obtained from Unwrap or the implicit conversion.
		set { _MalformedLineException.LineNumber = value; }
	}

	[DispId(1)]
	public string Message => _MalformedLineException.Message;

	[DispId(2)]
	public VallaRel.Collections.IDictionary Data => ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_MalformedLineException.Data);

	[DispId(3)]
	public Exception InnerException => (Exception)_MalformedLineException.InnerException;

	[DispId(4)]
	public VallaRel.Reflection.MethodBase TargetSite => (VallaRel.Reflection.MethodBase)_MalformedLineException.TargetSite;

	[DispId(5)]
	public string StackTrace => _MalformedLineException.StackTrace;

	[DispId(6)]
	public string HelpLink {
		get { return _MalformedLineException.HelpLink; }
		set { _MalformedLineException.HelpLink = value; }
	}

	[DispId(7)]
	public string Source {
		get { return _MalformedLineException.Source; }
		set { _MalformedLineException.Source = value; }
	}

	[DispId(8)]
	public int HResult => _MalformedLineException.HResult;

	[DispId(9)]
	public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
		_MalformedLineException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
	}

	[DispId(10)]
	public override string ToString() => _MalformedLineException.ToString();

	[DispId(11)]
	public Exception GetBaseException() => (Exception)_MalformedLineException.GetBaseException();

	/// <summary>
	/// The argument is unwrapped first, so equality is decided against the underlying object rather
	/// than a wrapper.
	/// </summary>
	[DispId(12)]
	public override bool Equals(object obj) => _MalformedLineException.Equals(ClrUtils.UnwrapObject(obj));

	[DispId(13)]
	public bool Equals(ClrObject obj) => _MalformedLineException.Equals(ClrUtils.UnwrapObject((ClrObject)obj));

	[DispId(14)]
	public override int GetHashCode() => _MalformedLineException.GetHashCode();

	[DispId(15)]
	public Exception AsException() => ClrUtils.Wrap<Exception>(_MalformedLineException);

	[DispId(16)]
	public VallaRel.Runtime.Serialization.ISerializable AsISerializable() => ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_MalformedLineException);

	[DispId(17)]
	public VallaRel.Runtime.InteropServices._Exception AsIException() => ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_MalformedLineException);

	/// <summary>
	/// Hides object.GetType and reports the wrapped exception's type instead.
	/// </summary>
	[DispId(18)]
	public new Type GetType() => (Type)_MalformedLineException.GetType();

	/// <summary>
	/// base.GetType bypasses the hiding member above, so this returns the wrapper's own class.
	/// </summary>
	[DispId(19)]
	public Type GetWrappedType() => (Type)base.GetType();

	/// <summary>
	/// Returns the same instance as the implicit conversion to the framework type.
	/// </summary>
	[DispId(20)]
	public object Unwrap() => _MalformedLineException;

	[DispId(21)]
	public IntPtr AsPointer() => ClrUtils.AsPointer(_MalformedLineException);

	[DispId(22)]
	public ClrObject AsClrObject() => ClrUtils.AsClrObject(_MalformedLineException);
}
}
