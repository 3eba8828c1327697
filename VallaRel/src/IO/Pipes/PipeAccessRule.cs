/*
 * Wraps a framework PipeAccessRule, an allow or deny entry that grants pipe rights to one
 * identity, in a VallaRel object with one private field. The constructors adopt an existing rule
 * or build one from an account name or an IdentityReference. The implicit operators convert
 * between the framework rule, this wrapper and ClrObject, and keep null as null.
 */
using VallaRel.Common;
using VallaRel.Security.AccessControl;
using VallaRel.Security.Principal;
using System.IO.Pipes;

namespace VallaRel.IO.Pipes {
	public partial class PipeAccessRule : IClrObject {
		private System.IO.Pipes.PipeAccessRule _PipeAccessRule;

		public PipeAccessRule(System.IO.Pipes.PipeAccessRule pipeAccessRule) {
			this._PipeAccessRule = pipeAccessRule;
		}

		public PipeAccessRule(string identity, System.IO.Pipes.PipeAccessRights rights, System.Security.AccessControl.AccessControlType type) {
			// The framework turns the string into an NTAccount, while the next constructor takes
			// an identity cast from the VallaRel IdentityReference.
			this._PipeAccessRule = new System.IO.Pipes.PipeAccessRule(identity, rights, type);
		}

		public PipeAccessRule(IdentityReference identity, System.IO.Pipes.PipeAccessRights rights, System.Security.AccessControl.AccessControlType type) {
			this._PipeAccessRule = new System.IO.Pipes.PipeAccessRule((System.Security.Principal.IdentityReference)identity, rights, type);
		}

		/// <summary>
		/// Asks ClrUtils.UnWrap for a framework PipeAccessRule inside the general AccessRule
		/// wrapper, which reverses AsAccessRule.
		/// </summary>
		public PipeAccessRule(AccessRule accessrule) : this(ClrUtils.UnWrap<System.IO.Pipes.PipeAccessRule>(accessrule)) {

		}

		public static implicit operator PipeAccessRule(System.IO.Pipes.PipeAccessRule pipeAccessRule) {
			if (pipeAccessRule != null) {
				return new PipeAccessRule(pipeAccessRule);
			}
			return null;
		}

		public static implicit operator System.IO.Pipes.PipeAccessRule(PipeAccessRule pipeAccessRule) {
			if (pipeAccessRule != null) {
				return pipeAccessRule._PipeAccessRule;
			}
			return null;
		}

		public static implicit operator PipeAccessRule(ClrObject rObject) {

			if (rObject != null) {
				// Throws InvalidCastException when the unwrapped object is not a framework
				// PipeAccessRule.
				return new PipeAccessRule((System.IO.Pipes.PipeAccessRule)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(PipeAccessRule pipeAccessRule) {
			if (pipeAccessRule != null) {
				return ClrUtils.AsClrObject(pipeAccessRule._PipeAccessRule);
			}
			return null;
		}
	}
}
