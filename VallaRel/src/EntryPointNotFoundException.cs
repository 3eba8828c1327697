/*
 * Exposes a System.EntryPointNotFoundException through the VallaRel.IClrObject contract by holding
 * one instance and forwarding each property and method to it. A wrapper can be built in three
 * ways: fresh, with the message and inner-exception arguments of the System type; around an
 * existing exception; or from a wrapper of its TypeLoadException base. Implicit operators move
 * values between the wrapper, the raw exception and VallaRel.ClrObject. AsTypeLoadException
 * re-wraps the same instance as that base through ClrUtils.
 */
using System;
using VallaRel.Common;

namespace VallaRel {
public class EntryPointNotFoundException : VallaRel.IClrObject
{
	/// <summary>
	/// The single backing instance, never copied, so wrappers around the same exception see each
	/// other's HelpLink and Source changes.
	/// </summary>
	private System.EntryPointNotFoundException _EntryPointNotFoundException;

	public EntryPointNotFoundException(System.EntryPointNotFoundException entryPointNotFoundException)
	{
		_EntryPointNotFoundException = entryPointNotFoundException;
	}

	public EntryPointNotFoundException() {
		_EntryPointNotFoundException = new System.EntryPointNotFoundException();
	}
	public EntryPointNotFoundException(string message) {
		_EntryPointNotFoundException = new System.EntryPointNotFoundException(message);
	}
	public EntryPointNotFoundException(string message, Exception inner) {
		_EntryPointNotFoundException = new System.EntryPointNotFoundException(message, inner);
	}
	
		/// <summary>
		/// Recovers the concrete exception from a TypeLoadException wrapper with ClrUtils.UnWrap
		/// and then reuses the adopting constructor. This works only when the object held there is
		/// in fact an EntryPointNotFoundException.
		/// </summary>
		public EntryPointNotFoundException(TypeLoadException typeloadexception) : this(Common.ClrUtils.UnWrap<System.EntryPointNotFoundException>(typeloadexception)) { }



	public static implicit operator VallaRel.EntryPointNotFoundException(System.EntryPointNotFoundException entryPointNotFoundException) {
		if(entryPointNotFoundException != null) {
			return new VallaRel.EntryPointNotFoundException(entryPointNotFoundException);
		}
		return null;
	}
	/// <summary>
	/// Hands back the stored instance rather than a copy; a null wrapper yields null instead of
	/// throwing.
	/// </summary>
	public static implicit operator System.EntryPointNotFoundException(VallaRel.EntryPointNotFoundException entryPointNotFoundException) {
		if(entryPointNotFoundException != null) {
			return entryPointNotFoundException._EntryPointNotFoundException;
		}
		return null;
	}
	
		/// <summary>
		/// Unwraps the ClrObject and casts the result, so a ClrObject around, for example, a plain
		/// TypeLoadException fails at this cast with InvalidCastException.
		/// </summary>
		public static implicit operator VallaRel.EntryPointNotFoundException(VallaRel.ClrObject rObject) {
			if (rObject != null) {
				return new VallaRel.EntryPointNotFoundException((System.EntryPointNotFoundException)Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator VallaRel.ClrObject(EntryPointNotFoundException entryPointNotFoundException) {
			if (entryPointNotFoundException != null) {
				return Common.ClrUtils.AsClrObject(entryPointNotFoundException._EntryPointNotFoundException);
			}
			return null;
		}





	[System.Runtime.InteropServices.DispId(0)]
	public string Message {
		get {
			return _EntryPointNotFoundException.Message;
		}
	}

	/// <summary>
	/// Read-only here; the value comes from the TypeLoadException base of the wrapped exception.
	/// </summary>
	[System.Runtime.InteropServices.DispId(1)]
	public string TypeName {
		get {
			return _EntryPointNotFoundException.TypeName;
		}
	}

	[System.Runtime.InteropServices.DispId(2)]
	public VallaRel.Collections.IDictionary Data {
		get {
			return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_EntryPointNotFoundException.Data);
		}
	}

	[System.Runtime.InteropServices.DispId(3)]
	public Exception InnerException {
		get {
			return _EntryPointNotFoundException.InnerException;
		}
	}

	[System.Runtime.InteropServices.DispId(4)]
	public VallaRel.Reflection.MethodBase TargetSite {
		get {
			return (VallaRel.Reflection.MethodBase)_EntryPointNotFoundException.TargetSite;
		}
	}

	[System.Runtime.InteropServices.DispId(5)]
	public string StackTrace {
		get {
			return _EntryPointNotFoundException.StackTrace;
		}
	}

	/// <summary>
	/// The two settable properties write straight into the wrapped exception, so a change shows in
	/// its ToString and in every other holder of it.
	/// </summary>
	[System.Runtime.InteropServices.DispId(6)]
	public string HelpLink {
		get {
			return _EntryPointNotFoundException.HelpLink;
		}
		set {
			_EntryPointNotFoundException.HelpLink = ((System.String)value);
		}
	}

	[System.Runtime.InteropServices.DispId(7)]
	public string Source {
		get {
			return _EntryPointNotFoundException.Source;
		}
		set {
			_EntryPointNotFoundException.Source = ((System.String)value);
		}
	}

	[System.Runtime.InteropServices.DispId(8)]
	public int HResult {
		get {
			return _EntryPointNotFoundException.HResult;
		}
	}

	[System.Runtime.InteropServices.DispId(9)]
	public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
		_EntryPointNotFoundException.GetObjectData(info, context);
	}

	[System.Runtime.InteropServices.DispId(10)]
	public Exception GetBaseException() {
		return _EntryPointNotFoundException.GetBaseException();
	}

	[System.Runtime.InteropServices.DispId(11)]
	public override string ToString() {
		return _EntryPointNotFoundException.ToString();
	}

	/// <summary>
	/// Equality is decided by the raw exception after obj is unwrapped, which means reference
	/// identity of the wrapped instance. A wrapper therefore equals itself, its raw exception and
	/// other wrappers of that exception.
	/// </summary>
	[System.Runtime.InteropServices.DispId(12)]
	public override bool Equals(object obj) {
		return _EntryPointNotFoundException.Equals(ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispId(13)]
	public bool Equals(VallaRel.ClrObject obj) {
		return _EntryPointNotFoundException.Equals(ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispId(14)]
	public override int GetHashCode() {
		return _EntryPointNotFoundException.GetHashCode();
	}

	/// <summary>
	/// Returns a new wrapper typed as the base class around the same instance, not a copy.
	/// </summary>
	[System.Runtime.InteropServices.DispId(15)]
	public TypeLoadException AsTypeLoadException() {
		return ClrUtils.Wrap<TypeLoadException>(_EntryPointNotFoundException);
	}
	
	[System.Runtime.InteropServices.DispId(16)]
	public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
		return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_EntryPointNotFoundException);
	}
	
	[System.Runtime.InteropServices.DispId(17)]
	public VallaRel.Runtime.InteropServices._Exception AsIException() {
		return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_EntryPointNotFoundException);
	}
	
	[System.Runtime.InteropServices.DispId(18)]
	public new Type GetType() {
		return _EntryPointNotFoundException.GetType();
	}
	
	/// <summary>
	/// Returns this wrapper class's type, because GetType above reports the wrapped exception's
	/// type instead.
	/// </summary>
	[System.Runtime.InteropServices.DispId(19)]
	public Type GetWrappedType() {
		return base.GetType();
	}
	
	[System.Runtime.InteropServices.DispId(20)]
	public object Unwrap() {
		return _EntryPointNotFoundException;
	}
	[System.Runtime.InteropServices.DispId(21)]
	public IntPtr AsPointer() {
		return Common.ClrUtils.AsPointer(_EntryPointNotFoundException);
	}
	[System.Runtime.InteropServices.DispId(22)]
	public VallaRel.ClrObject AsClrObject() {
		return Common.ClrUtils.AsClrObject(_EntryPointNotFoundException);
	}
}
}
