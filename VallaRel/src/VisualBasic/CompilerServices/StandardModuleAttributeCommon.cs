/*
 * Publishes the System.Attribute surface of the wrapped StandardModuleAttribute to late-bound
 * callers. Each member sits under a fixed DispId and forwards to the field set by the
 * constructors. Arguments typed as object or ClrObject pass through ClrUtils.UnwrapObject, and
 * ClrObject results pass through ClrUtils.AsClrObject. AsAttribute and AsIAttribute rewrap the
 * same library object through ClrUtils.Wrap.
 */
using System;
using VallaRel.Common;

using VallaRel.Runtime.InteropServices;

namespace VallaRel.VisualBasic.CompilerServices
{
	public partial class StandardModuleAttribute
	{
		[System.Runtime.InteropServices.DispId(0)]
		public object TypeId {
			get {
				// TypeId identifies the attribute's type in attribute comparisons; this returns
				// the library value as a plain object.
				return _StandardModuleAttribute.TypeId;
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public ClrObject TypeId_ {
			get {
				return ClrUtils.AsClrObject(_StandardModuleAttribute.TypeId);
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public override bool Equals(object obj) {
			// Both Equals overloads unwrap the argument before comparing; C# picks the ClrObject
			// overload for an argument statically typed as ClrObject.
			return _StandardModuleAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(3)]
		public bool Equals(ClrObject obj) {
			return _StandardModuleAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(4)]
		public override int GetHashCode() {
			// Forwards to the wrapped object, so the hash follows the library object rather than
			// this wrapper instance.
			return _StandardModuleAttribute.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(5)]
		public bool Match(object obj) {
			return _StandardModuleAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(6)]
		public bool Match(ClrObject obj) {
			return _StandardModuleAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(7)]
		public bool IsDefaultAttribute() {
			return _StandardModuleAttribute.IsDefaultAttribute();
		}
		[System.Runtime.InteropServices.DispId(8)]
		public override string ToString() {
			return _StandardModuleAttribute.ToString();
		}
		[System.Runtime.InteropServices.DispId(9)]
		public Attribute AsAttribute() {
			return ClrUtils.Wrap<Attribute>(_StandardModuleAttribute);
		}
		[System.Runtime.InteropServices.DispId(10)]
		public _Attribute AsIAttribute() {
			// Wraps the same object as the _Attribute interface view instead of the Attribute
			// class view returned just above.
			return ClrUtils.Wrap<_Attribute>(_StandardModuleAttribute);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public new Type GetType() {
			return (Type)_StandardModuleAttribute.GetType();
		}
		[System.Runtime.InteropServices.DispId(12)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(13)]
		public object Unwrap() {
			// Returns the live library object, so anything done to it is seen through this
			// wrapper.
			return _StandardModuleAttribute;
		}
		[System.Runtime.InteropServices.DispId(14)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_StandardModuleAttribute);
		}
		[System.Runtime.InteropServices.DispId(15)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_StandardModuleAttribute);
		}
	}
}
