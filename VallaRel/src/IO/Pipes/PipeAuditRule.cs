/*
 * Wraps a .NET pipe audit rule, which says which pipe access rights used by which identity are
 * logged on success or failure. A rule can be built from a raw rule, from an identity wrapper or
 * account name plus rights and audit flags, or by unwrapping a generic audit-rule wrapper. Its
 * read-only properties forward to the held rule, casting the identity to its wrapper type and
 * passing enums through as they are. Implicit conversions map between the wrapper, the raw rule
 * and ClrObject, keeping null as null.
 */
using VallaRel.Common;
using VallaRel.IO.Pipes;
using VallaRel.Win32.SafeHandles;
using VallaRel.Security.Principal;
using VallaRel.Security.AccessControl;
using System;
using System.ComponentModel.Design;
using System.Windows.Input;
using CnICommand=VallaRel.Windows.Input.ICommand;
using System.Reflection.Emit;
using System.Windows.Forms;
using System.Windows.Controls;
using CnMessageBox=VallaRel.Windows.Forms.MessageBox;
using System.Resources;
using System.Resources.Tools;
using CnStronglyTypedResourceBuilder=VallaRel.Resources.Tools.StronglyTypedResourceBuilder;
using System.Collections.Concurrent;

namespace VallaRel.IO.Pipes {
	public class PipeAuditRule : IClrObject {
		private System.IO.Pipes.PipeAuditRule _PipeAuditRule;

		public PipeAuditRule(System.IO.Pipes.PipeAuditRule pipeAuditRule) { this._PipeAuditRule = pipeAuditRule; }

		/// <summary>
		/// Casts the identity wrapper back to the framework IdentityReference before the framework
		/// constructor sees it. Rights and flags are framework enums and pass through unchanged.
		/// </summary>
		public PipeAuditRule(VallaRel.Security.Principal.IdentityReference identity, System.IO.Pipes.PipeAccessRights rights, System.Security.AccessControl.AuditFlags flags) { this._PipeAuditRule = new System.IO.Pipes.PipeAuditRule((System.Security.Principal.IdentityReference)identity, rights, flags); }

		/// <summary>
		/// The framework turns the account name into an NTAccount identity. For example, a name
		/// with PipeAccessRights.Read and AuditFlags.Failure audits that account's failed read
		/// attempts.
		/// </summary>
		public PipeAuditRule(String identity, System.IO.Pipes.PipeAccessRights rights, System.Security.AccessControl.AuditFlags flags) { this._PipeAuditRule = new System.IO.Pipes.PipeAuditRule(identity, rights, flags); }

		/// <summary>
		/// Unwraps the base audit-rule wrapper as a pipe audit rule and chains to the raw-rule
		/// constructor, which stores whatever UnWrap returns without checking it.
		/// </summary>
		public PipeAuditRule(VallaRel.Security.AccessControl.AuditRule auditrule) : this(VallaRel.Common.ClrUtils.UnWrap<System.IO.Pipes.PipeAuditRule>(auditrule)) {}

		public static implicit operator PipeAuditRule(System.IO.Pipes.PipeAuditRule pipeAuditRule) { return pipeAuditRule != null ? new PipeAuditRule(pipeAuditRule) : null; }
		public static implicit operator System.IO.Pipes.PipeAuditRule(PipeAuditRule pipeAuditRule) { return pipeAuditRule != null ? pipeAuditRule._PipeAuditRule : null; }
		public static implicit operator PipeAuditRule(ClrObject rObject) { return rObject != (ClrObject)null ? new PipeAuditRule((System.IO.Pipes.PipeAuditRule)ClrUtils.UnwrapObject(rObject)) : null; }
		public static implicit operator ClrObject(PipeAuditRule pipeAuditRule) { return pipeAuditRule != null ? ClrUtils.AsClrObject(pipeAuditRule._PipeAuditRule) : null; }

		[System.Runtime.InteropServices.DispId(0)]
		public System.IO.Pipes.PipeAccessRights PipeAccessRights { get { return this._PipeAuditRule.PipeAccessRights; } }
		
		[System.Runtime.InteropServices.DispId(1)]
		public System.Security.AccessControl.AuditFlags AuditFlags { get { return this._PipeAuditRule.AuditFlags; } }
		
		/// <summary>
		/// Cast to the identity wrapper, so callers never receive the raw framework identity.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Security.Principal.IdentityReference IdentityReference { get { return (VallaRel.Security.Principal.IdentityReference)this._PipeAuditRule.IdentityReference; } }
		
		[System.Runtime.InteropServices.DispId(3)]
		public Boolean IsInherited { get { return this._PipeAuditRule.IsInherited; } }
		
		[System.Runtime.InteropServices.DispId(4)]
		public System.Security.AccessControl.InheritanceFlags InheritanceFlags { get { return this._PipeAuditRule.InheritanceFlags; } }
		
		[System.Runtime.InteropServices.DispId(5)]
		public System.Security.AccessControl.PropagationFlags PropagationFlags { get { return this._PipeAuditRule.PropagationFlags; } }

		[System.Runtime.InteropServices.DispId(6)]
		public override String ToString() { return this._PipeAuditRule.ToString(); }
		
		[System.Runtime.InteropServices.DispId(7)]
		public override Boolean Equals(Object obj) { return this._PipeAuditRule.Equals(ClrUtils.UnwrapObject(obj)); }
		[System.Runtime.InteropServices.DispId(8)]
		public Boolean Equals(ClrObject obj) { return this._PipeAuditRule.Equals(ClrUtils.UnwrapObject(obj)); }
		[System.Runtime.InteropServices.DispId(9)]
		public override Int32 GetHashCode() { return this._PipeAuditRule.GetHashCode(); }
		
		/// <summary>
		/// Exposes the same held rule through the base audit-rule wrapper type, the reverse of the
		/// constructor that unwraps one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Security.AccessControl.AuditRule AsAuditRule() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.AccessControl.AuditRule>(this._PipeAuditRule); }

		[System.Runtime.InteropServices.DispId(11)]
		public Type GetType() { return (Type)this._PipeAuditRule.GetType(); }
		/// <summary>
		/// Reports the wrapper's own runtime type, not the rule's, which GetType above reports.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
		[System.Runtime.InteropServices.DispId(13)]
		public Object Unwrap() { return _PipeAuditRule; }
		[System.Runtime.InteropServices.DispId(14)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(this._PipeAuditRule); }
		[System.Runtime.InteropServices.DispId(15)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(this._PipeAuditRule); }
	}
}
