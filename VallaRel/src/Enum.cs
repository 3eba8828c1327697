/*
 * Wraps a boxed System.Enum value for the VallaRel.IClrObject surface, forwarding comparison,
 * formatting and flag tests to it. Implicit operators convert the wrapper to and from System.Enum
 * and VallaRel.ClrObject. Unlike the exception wrappers, it has only the adopting constructor, and
 * it caches a ClrObject form of the value for internal callers.
 */
using System;
using VallaRel.Common;

namespace VallaRel {
public class Enum : VallaRel.IClrObject
{
	private System.Enum _Enum;
	
	/// <summary>
	/// Backing cache for _instance, null until the first read.
	/// </summary>
	private VallaRel.ClrObject _Instance;

	public Enum(System.Enum e)
	{
		_Enum = e;
	}





	public static implicit operator VallaRel.Enum(System.Enum e) {
		if(e != null) {
			return new VallaRel.Enum(e);
		}
		return null;
	}
	public static implicit operator System.Enum(VallaRel.Enum e) {
		if(e != null) {
			return e._Enum;
		}
		return null;
	}
	
		public static implicit operator VallaRel.Enum(VallaRel.ClrObject rObject) {
			if (rObject != null) {
				return new VallaRel.Enum((System.Enum)Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator VallaRel.ClrObject(Enum e) {
			if (e != null) {
				return Common.ClrUtils.AsClrObject(e._Enum);
			}
			return null;
		}



	/// <summary>
	/// Builds the ClrObject on first use and returns the same one afterwards. Nothing resets the
	/// cache, which stays correct because _Enum is assigned only in the constructor.
	/// </summary>
	internal VallaRel.ClrObject _instance {
		get {
			if(_Instance == null) {
				_Instance = AsClrObject();
			}
			return _Instance;
		}
	}

	[System.Runtime.InteropServices.DispId(0)]
	public override bool Equals(object obj) {
		return _Enum.Equals(ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispId(1)]
	public bool Equals(VallaRel.ClrObject obj) {
		return _Enum.Equals(ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispId(2)]
	public override int GetHashCode() {
		return _Enum.GetHashCode();
	}

	[System.Runtime.InteropServices.DispId(3)]
	public override string ToString() {
		return _Enum.ToString();
	}

	[System.Runtime.InteropServices.DispId(4)]
	public int CompareTo(object target) {
		return _Enum.CompareTo(ClrUtils.UnwrapObject(target));
	}

	[System.Runtime.InteropServices.DispId(5)]
	public int CompareTo(VallaRel.ClrObject target) {
		return _Enum.CompareTo(ClrUtils.UnwrapObject(target));
	}

	[System.Runtime.InteropServices.DispId(6)]
	public string ToString(string format) {
		return _Enum.ToString(format);
	}

	[System.Runtime.InteropServices.DispId(7)]
	public bool HasFlag(VallaRel.Enum flag) {
		return _Enum.HasFlag(((System.Enum)(flag)));
	}

	[System.Runtime.InteropServices.DispId(8)]
	public System.TypeCode GetTypeCode() {
		return _Enum.GetTypeCode();
	}
	
	[System.Runtime.InteropServices.DispId(9)]
	public ValueType AsValueType() {
		return ClrUtils.Wrap<ValueType>(_Enum);
	}
	
	[System.Runtime.InteropServices.DispId(10)]
	public IComparable AsIComparable() {
		return ClrUtils.Wrap<IComparable>(_Enum);
	}
	
	[System.Runtime.InteropServices.DispId(11)]
	public IFormattable AsIFormattable() {
		return ClrUtils.Wrap<IFormattable>(_Enum);
	}
	
	[System.Runtime.InteropServices.DispId(12)]
	public IConvertible AsIConvertible() {
		return ClrUtils.Wrap<IConvertible>(_Enum);
	}
	
	[System.Runtime.InteropServices.DispId(13)]
	public new Type GetType() {
		return _Enum.GetType();
	}
	
	[System.Runtime.InteropServices.DispId(14)]
	public Type GetWrappedType() {
		return base.GetType();
	}
	
	[System.Runtime.InteropServices.DispId(15)]
	public object Unwrap() {
		return _Enum;
	}
	[System.Runtime.InteropServices.DispId(16)]
	public IntPtr AsPointer() {
		return Common.ClrUtils.AsPointer(_Enum);
	}
	[System.Runtime.InteropServices.DispId(17)]
	public VallaRel.ClrObject AsClrObject() {
		return Common.ClrUtils.AsClrObject(_Enum);
	}
}
}
