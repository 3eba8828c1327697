/*
 * Wraps one System.DuplicateWaitObjectException so it can be used through the VallaRel.IClrObject
 * surface, and every property and method forwards to that held instance. An instance comes from
 * one of two places. The constructors either adopt an existing exception or build a new one from
 * the same arguments the System type takes. The implicit operators convert between the wrapper,
 * the raw exception and VallaRel.ClrObject. The As… methods re-wrap the same instance as a base
 * type or interface through ClrUtils, and Unwrap, AsPointer and AsClrObject hand out the raw
 * object in other forms.
 */
using System;
using VallaRel.Common;

namespace VallaRel {
public class DuplicateWaitObjectException : VallaRel.IClrObject
{
	/// <summary>
	/// The only state in the class, and every member reads or writes through it, so several
	/// wrappers around one exception share its HelpLink, Source and Data.
	/// </summary>
	private System.DuplicateWaitObjectException _DuplicateWaitObjectException;

	/// <summary>
	/// Adopts the given exception as is, without copying it; callers that may hold null should use
	/// the implicit operator below, which maps null to null.
	/// </summary>
	public DuplicateWaitObjectException(System.DuplicateWaitObjectException duplicateWaitObjectException)
	{
		_DuplicateWaitObjectException = duplicateWaitObjectException;
	}

	public DuplicateWaitObjectException() {
		_DuplicateWaitObjectException = new System.DuplicateWaitObjectException();
	}
	public DuplicateWaitObjectException(string parameterName) {
		_DuplicateWaitObjectException = new System.DuplicateWaitObjectException(parameterName);
	}
	public DuplicateWaitObjectException(string parameterName, string message) {
		_DuplicateWaitObjectException = new System.DuplicateWaitObjectException(parameterName, message);
	}
	public DuplicateWaitObjectException(string message, Exception innerException) {
		_DuplicateWaitObjectException = new System.DuplicateWaitObjectException(message, innerException);
	}
	
		/// <summary>
		/// Narrows a wrapper of the base ArgumentException to this type: ClrUtils.UnWrap pulls out
		/// the underlying object as a System.DuplicateWaitObjectException, and the result goes to
		/// the adopting constructor, so the object held inside must really be that exception type.
		/// </summary>
		public DuplicateWaitObjectException(ArgumentException argumentexception) : this(Common.ClrUtils.UnWrap<System.DuplicateWaitObjectException>(argumentexception)) { }



	/// <summary>
	/// Null maps to null in both directions, so converting a null raw exception never yields a
	/// wrapper.
	/// </summary>
	public static implicit operator VallaRel.DuplicateWaitObjectException(System.DuplicateWaitObjectException duplicateWaitObjectException) {
		if(duplicateWaitObjectException != null) {
			return new VallaRel.DuplicateWaitObjectException(duplicateWaitObjectException);
		}
		return null;
	}
	public static implicit operator System.DuplicateWaitObjectException(VallaRel.DuplicateWaitObjectException duplicateWaitObjectException) {
		if(duplicateWaitObjectException != null) {
			return duplicateWaitObjectException._DuplicateWaitObjectException;
		}
		return null;
	}
	
		/// <summary>
		/// The unwrapped object is cast to System.DuplicateWaitObjectException, so a ClrObject
		/// holding any other non-null type fails here with InvalidCastException.
		/// </summary>
		public static implicit operator VallaRel.DuplicateWaitObjectException(VallaRel.ClrObject rObject) {
			if (rObject != null) {
				return new VallaRel.DuplicateWaitObjectException((System.DuplicateWaitObjectException)Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator VallaRel.ClrObject(DuplicateWaitObjectException duplicateWaitObjectException) {
			if (duplicateWaitObjectException != null) {
				return Common.ClrUtils.AsClrObject(duplicateWaitObjectException._DuplicateWaitObjectException);
			}
			return null;
		}





	/// <summary>
	/// Each DispId gives the member a fixed dispatch identifier for late-bound COM callers, so
	/// renumbering changes which member those callers reach.
	/// </summary>
	[System.Runtime.InteropServices.DispId(0)]
	public string Message {
		get {
			return _DuplicateWaitObjectException.Message;
		}
	}

	[System.Runtime.InteropServices.DispId(1)]
	public string ParamName {
		get {
			return _DuplicateWaitObjectException.ParamName;
		}
	}

	[System.Runtime.InteropServices.DispId(2)]
	public VallaRel.Collections.IDictionary Data {
		get {
			return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_DuplicateWaitObjectException.Data);
		}
	}

	[System.Runtime.InteropServices.DispId(3)]
	public Exception InnerException {
		get {
			return _DuplicateWaitObjectException.InnerException;
		}
	}

	[System.Runtime.InteropServices.DispId(4)]
	public VallaRel.Reflection.MethodBase TargetSite {
		get {
			return (VallaRel.Reflection.MethodBase)_DuplicateWaitObjectException.TargetSite;
		}
	}

	[System.Runtime.InteropServices.DispId(5)]
	public string StackTrace {
		get {
			return _DuplicateWaitObjectException.StackTrace;
		}
	}

	[System.Runtime.InteropServices.DispId(6)]
	public string HelpLink {
		get {
			return _DuplicateWaitObjectException.HelpLink;
		}
		set {
			_DuplicateWaitObjectException.HelpLink = ((System.String)value);
		}
	}

	[System.Runtime.InteropServices.DispId(7)]
	public string Source {
		get {
			return _DuplicateWaitObjectException.Source;
		}
		set {
			_DuplicateWaitObjectException.Source = ((System.String)value);
		}
	}

	[System.Runtime.InteropServices.DispId(8)]
	public int HResult {
		get {
			return _DuplicateWaitObjectException.HResult;
		}
	}

	/// <summary>
	/// Passes the VallaRel serialization types straight to the wrapped exception and relies on
	/// their conversion to the System types.
	/// </summary>
	[System.Runtime.InteropServices.DispId(9)]
	public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
		_DuplicateWaitObjectException.GetObjectData(info, context);
	}

	[System.Runtime.InteropServices.DispId(10)]
	public Exception GetBaseException() {
		return _DuplicateWaitObjectException.GetBaseException();
	}

	[System.Runtime.InteropServices.DispId(11)]
	public override string ToString() {
		return _DuplicateWaitObjectException.ToString();
	}

	/// <summary>
	/// The argument is unwrapped first, so a wrapper compares equal to its raw exception and to
	/// other wrappers of the same instance. System.Exception keeps reference equality, so two
	/// distinct exceptions with the same message remain unequal, and GetHashCode below agrees with
	/// this.
	/// </summary>
	[System.Runtime.InteropServices.DispId(12)]
	public override bool Equals(object obj) {
		return _DuplicateWaitObjectException.Equals(ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispId(13)]
	public bool Equals(VallaRel.ClrObject obj) {
		return _DuplicateWaitObjectException.Equals(ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispId(14)]
	public override int GetHashCode() {
		return _DuplicateWaitObjectException.GetHashCode();
	}

	[System.Runtime.InteropServices.DispId(15)]
	public ArgumentException AsArgumentException() {
		return ClrUtils.Wrap<ArgumentException>(_DuplicateWaitObjectException);
	}
	
	[System.Runtime.InteropServices.DispId(16)]
	public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
		return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_DuplicateWaitObjectException);
	}
	
	[System.Runtime.InteropServices.DispId(17)]
	public VallaRel.Runtime.InteropServices._Exception AsIException() {
		return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_DuplicateWaitObjectException);
	}
	
	/// <summary>
	/// Hides object.GetType so callers see the wrapped exception's runtime type; GetWrappedType
	/// returns the wrapper's own type through base.GetType.
	/// </summary>
	[System.Runtime.InteropServices.DispId(18)]
	public new Type GetType() {
		return _DuplicateWaitObjectException.GetType();
	}
	
	[System.Runtime.InteropServices.DispId(19)]
	public Type GetWrappedType() {
		return base.GetType();
	}
	
	/// <summary>
	/// Returns the held instance itself, so any change made through it shows through this wrapper.
	/// </summary>
	[System.Runtime.InteropServices.DispId(20)]
	public object Unwrap() {
		return _DuplicateWaitObjectException;
	}
	[System.Runtime.InteropServices.DispId(21)]
	public IntPtr AsPointer() {
		return Common.ClrUtils.AsPointer(_DuplicateWaitObjectException);
	}
	[System.Runtime.InteropServices.DispId(22)]
	public VallaRel.ClrObject AsClrObject() {
		return Common.ClrUtils.AsClrObject(_DuplicateWaitObjectException);
	}
}
}
