/*
 * Forwards the rule's read-only properties and object members to the held framework rule. It also
 * offers conversions back to the general AccessRule wrapper, the raw rule, a pointer or a
 * ClrObject. The DispIds here start again at zero because each class is numbered on its own.
 */
using VallaRel.Common;
using VallaRel.Security.AccessControl;
using VallaRel.Security.Principal;
using System;
using System.IO.Pipes;
using System.Runtime.InteropServices;

namespace VallaRel.IO.Pipes {
	public partial class PipeAccessRule {
		/// <summary>
		/// The rights, the allow or deny type, the identity and the inheritance settings are fixed
		/// when the framework rule is built, so every property here only reads them.
		/// </summary>
		[DispId(0)]
		public System.IO.Pipes.PipeAccessRights PipeAccessRights { get { return _PipeAccessRule.PipeAccessRights; } }
		[DispId(1)]
		public System.Security.AccessControl.AccessControlType AccessControlType { get { return _PipeAccessRule.AccessControlType; } }
		[DispId(2)]
		public IdentityReference IdentityReference { get { return (IdentityReference)_PipeAccessRule.IdentityReference; } }
		[DispId(3)]
		public bool IsInherited { get { return _PipeAccessRule.IsInherited; } }
		[DispId(4)]
		public System.Security.AccessControl.InheritanceFlags InheritanceFlags { get { return _PipeAccessRule.InheritanceFlags; } }
		[DispId(5)]
		public System.Security.AccessControl.PropagationFlags PropagationFlags { get { return _PipeAccessRule.PropagationFlags; } }
		[DispId(6)]
		public override string ToString() {
			return this._PipeAccessRule.ToString();
		}
		[DispId(7)]
		public override bool Equals(object obj) {
			// obj is unwrapped first, so the framework rule compares itself against the unwrapped
			// value rather than the wrapper.
			return this._PipeAccessRule.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(8)]
		public bool Equals(ClrObject obj) {
			return this._PipeAccessRule.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(9)]
		public override int GetHashCode() {
			return this._PipeAccessRule.GetHashCode();
		}
		[DispId(10)]
		public AccessRule AsAccessRule() {
			return ClrUtils.Wrap<AccessRule>(this._PipeAccessRule);
		}
		[DispId(11)]
		public Type GetType() {
			return (Type)this._PipeAccessRule.GetType();
		}
		[DispId(12)]
		public Type GetWrappedType() {
			// Returns this wrapper's runtime type, while GetType reports the framework rule's
			// type.
			return (Type)base.GetType();
		}
		[DispId(13)]
		public object Unwrap() {
			return this._PipeAccessRule;
		}
		[DispId(14)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(this._PipeAccessRule);
		}
		[DispId(15)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(this._PipeAccessRule);
		}
	}
}
