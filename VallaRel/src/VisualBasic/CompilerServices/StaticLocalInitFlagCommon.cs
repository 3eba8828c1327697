/*
 * Exposes the wrapped StaticLocalInitFlag's State and its object members to late-bound callers
 * under fixed DispIds, forwarding each call to the field set by the constructors. Unlike the
 * attribute wrappers, this one has a writable property, so its mutable state lives in the library
 * object, not in the wrapper.
 */
using System;
using VallaRel.Common;

using VallaRel.Runtime.InteropServices;

namespace VallaRel.VisualBasic.CompilerServices
{
	public partial class StaticLocalInitFlag
	{
		[System.Runtime.InteropServices.DispId(0)]
		public short State {
			get {
				return _StaticLocalInitFlag.State;
			}
			set	{
				_StaticLocalInitFlag.State = value;
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public override string ToString() {
			return _StaticLocalInitFlag.ToString();
		}
		[System.Runtime.InteropServices.DispId(2)]
		public override bool Equals(object obj) {
			// The argument goes through ClrUtils.UnwrapObject before the wrapped object's Equals
			// sees it.
			return _StaticLocalInitFlag.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(3)]
		public bool Equals(ClrObject obj) {
			return _StaticLocalInitFlag.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(4)]
		public override int GetHashCode() {
			return _StaticLocalInitFlag.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(5)]
		public new Type GetType() {
			return (Type)_StaticLocalInitFlag.GetType();
		}
		[System.Runtime.InteropServices.DispId(6)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(7)]
		public object Unwrap() {
			return _StaticLocalInitFlag;
		}
		[System.Runtime.InteropServices.DispId(8)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_StaticLocalInitFlag);
		}
		[System.Runtime.InteropServices.DispId(9)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_StaticLocalInitFlag);
		}
	}
}
