/*
 * Wraps the ASP.NET Unit value type as an IClrObject and exposes its read-only IsEmpty, Type and
 * Value, along with its formatting and equality methods. Because the native Unit is a struct, the
 * private field holds a copy, and only the constructors ever assign it. The constructors build the
 * native value from an integer, a double, a double with a unit type, or a string that is parsed
 * with or without a culture.
 */
using System;
using System.Globalization;
using System.Resources;

using VallaRel.Reflection;
using VallaRel.Security;

namespace VallaRel.Web.UI.WebControls {
	public class Unit: IClrObject {
		private System.Web.UI.WebControls.Unit _Unit;

		public Unit(System.Web.UI.WebControls.Unit unit) {
			_Unit = unit;
		}

		public Unit(int value) {
			_Unit = new System.Web.UI.WebControls.Unit(value);
		}

		public Unit(double value) {
			_Unit = new System.Web.UI.WebControls.Unit(value);
		}

		public Unit(double value, System.Web.UI.WebControls.UnitType type) {
			_Unit = new System.Web.UI.WebControls.Unit(value, type);
		}

		public Unit(string value) {
			_Unit = new System.Web.UI.WebControls.Unit(value);
		}

		public Unit(string value, VallaRel.Globalization.CultureInfo culture) {
			_Unit = new System.Web.UI.WebControls.Unit(value, (System.Globalization.CultureInfo) culture);
		}

		/// <summary>
		/// The source is a struct and cannot be null, so this always returns a new wrapper that
		/// holds a copy of it.
		/// </summary>
		public static implicit operator Unit(System.Web.UI.WebControls.Unit unit) {
			return new Unit(unit);
		}

		/// <summary>
		/// A null wrapper yields default(Unit), the empty unit whose IsEmpty is true, instead of
		/// throwing.
		/// </summary>
		public static implicit operator System.Web.UI.WebControls.Unit(Unit unit) {
			if (unit != null) {
				return ( (Unit) unit)._Unit;
			}
			return default(System.Web.UI.WebControls.Unit);
		}

		public static implicit operator Unit(ClrObject rObject) {
			if (rObject != (ClrObject) null) {
				// This is an unboxing cast. It throws InvalidCastException unless the unwrapped
				// object is a boxed Unit, and NullReferenceException if that object is null.
				return new Unit((System.Web.UI.WebControls.Unit) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(Unit unit) {
			if (unit != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(unit._Unit);
			}
			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public bool IsEmpty {
			get {
				return _Unit.IsEmpty;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public System.Web.UI.WebControls.UnitType Type {
			get {
				return _Unit.Type;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public double Value {
			get {
				return _Unit.Value;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public override int GetHashCode() {
			return _Unit.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public override bool Equals(object obj) {
			return _Unit.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals(ClrObject obj) {
			return _Unit.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(6)]
		public override string ToString() {
			return _Unit.ToString();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public string ToString(VallaRel.Globalization.CultureInfo culture) {
			return _Unit.ToString((System.Globalization.CultureInfo) culture);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public string ToString(IFormatProvider formatProvider) {
			// The format provider is unwrapped to the native IFormatProvider before it is passed
			// to the native ToString.
			return _Unit.ToString(VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(formatProvider));
		}

		[System.Runtime.InteropServices.DispId(9)]
		public ValueType AsValueType() {
			return VallaRel.Common.ClrUtils.Wrap<ValueType>(_Unit);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public Type GetType() {
			return (Type) _Unit.GetType();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public Type GetWrappedType() {
			return (Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public object Unwrap() {
			return _Unit;
		}

		[System.Runtime.InteropServices.DispId(13)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_Unit);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_Unit);
		}
	}
}
