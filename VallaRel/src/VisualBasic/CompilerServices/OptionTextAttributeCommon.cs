/*
 * Forwards the System.Attribute members of the wrapped OptionTextAttribute to late-bound callers
 * under fixed DispIds. Several members come in pairs so the caller may hold either a plain object
 * or a ClrObject. Inputs go through ClrUtils.UnwrapObject, and results meant as ClrObject go
 * through ClrUtils.AsClrObject. The other members return the library value directly.
 */
using System;
using VallaRel.Common;

using VallaRel.Runtime.InteropServices;

namespace VallaRel.VisualBasic.CompilerServices
{
	public partial class OptionTextAttribute
	{
		[System.Runtime.InteropServices.DispId(0)]
		public object TypeId {
			get {
				return _OptionTextAttribute.TypeId;
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public ClrObject TypeId_ {
			get {
				return ClrUtils.AsClrObject(_OptionTextAttribute.TypeId);
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public override bool Equals(object obj) {
			return _OptionTextAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(3)]
		public bool Equals(ClrObject obj) {
			return _OptionTextAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(4)]
		public override int GetHashCode() {
			return _OptionTextAttribute.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(5)]
		public bool Match(object obj) {
			// Attribute.Match runs against the unwrapped argument; on System.Attribute its default
			// falls back to Equals.
			return _OptionTextAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(6)]
		public bool Match(ClrObject obj) {
			return _OptionTextAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(7)]
		public bool IsDefaultAttribute() {
			// Reports whether the wrapped attribute holds its type's default value, as the library
			// type decides it.
			return _OptionTextAttribute.IsDefaultAttribute();
		}
		[System.Runtime.InteropServices.DispId(8)]
		public override string ToString() {
			return _OptionTextAttribute.ToString();
		}
		[System.Runtime.InteropServices.DispId(9)]
		public Attribute AsAttribute() {
			// ClrUtils.Wrap<Attribute> builds an Attribute view of the same library object, the
			// form the OptionTextAttribute(Attribute) constructor accepts.
			return ClrUtils.Wrap<Attribute>(_OptionTextAttribute);
		}
		[System.Runtime.InteropServices.DispId(10)]
		public _Attribute AsIAttribute() {
			return ClrUtils.Wrap<_Attribute>(_OptionTextAttribute);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public new Type GetType() {
			return (Type)_OptionTextAttribute.GetType();
		}
		[System.Runtime.InteropServices.DispId(12)]
		public Type GetWrappedType() {
			// Returns this wrapper's own type via base.GetType(), while GetType above reports the
			// wrapped attribute's type.
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(13)]
		public object Unwrap() {
			return _OptionTextAttribute;
		}
		[System.Runtime.InteropServices.DispId(14)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_OptionTextAttribute);
		}
		[System.Runtime.InteropServices.DispId(15)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_OptionTextAttribute);
		}
	}
}
