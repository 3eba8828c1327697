/*
 * Exposes framework SemaphoreAccessRule and SemaphoreAuditRule objects to COM through two parallel
 * wrappers. Each wrapper holds one framework rule and forwards its properties and methods to it. A
 * rule is built from a framework rule, from an identity plus rights and a control type or audit
 * flags, or from a base-rule wrapper via ClrUtils.UnWrap. Implicit operators move between each
 * wrapper, its framework type and ClrObject, mapping null to null, and identities cross as
 * VallaRel IdentityReference values cast to and from the framework type. Both classes share one
 * DispId layout, which differs only at DispId 1 and at the base-rule accessor, DispId 10.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security.AccessControl;

using VallaRel.Common;
using VallaRel.Media;
using VallaRel.IO;
using VallaRel.Management;
using VallaRel.Security.AccessControl;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security.Cryptography;

namespace VallaRel
{
	namespace Security
	{
		namespace AccessControl
		{
			/// <summary>
			/// The Guid is the COM class identity. With no generated class interface, late-bound
			/// callers address members by the DispIds below, so renumbering them changes what
			/// existing callers reach.
			/// </summary>
			[global::System.Runtime.InteropServices.ComVisible(true)]
			[global::System.Runtime.InteropServices.Guid("C82F433E-7F5F-4E28-82B1-E8FEC57C2233")]
			[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
			public class SemaphoreAccessRule : IClrObject
			{
				/// <summary>
				/// The framework rule every member forwards to, assigned only in constructors.
				/// Framework authorization rules expose no setters, so a wrapper's values are fixed
				/// once it is built.
				/// </summary>
				private System.Security.AccessControl.SemaphoreAccessRule _SemaphoreAccessRule;
				
				/// <summary>
				/// Stores the reference without a null check. A null here surfaces as a
				/// NullReferenceException at the first forwarding member.
				/// </summary>
				public SemaphoreAccessRule(System.Security.AccessControl.SemaphoreAccessRule semaphoreAccessRule)
				{
					this._SemaphoreAccessRule = semaphoreAccessRule;
				}
				
				/// <summary>
				/// The wrapper identity is cast to the framework IdentityReference before
				/// construction. Any exception from that conversion or from the framework
				/// constructor's argument checks comes out of this constructor.
				/// </summary>
				public SemaphoreAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.SemaphoreRights eventRights, System.Security.AccessControl.AccessControlType type)
				{
					this._SemaphoreAccessRule = new System.Security.AccessControl.SemaphoreAccessRule((System.Security.Principal.IdentityReference)identity, eventRights, type);
				}
				
				/// <summary>
				/// The framework constructor builds the identity from the name string itself, so no
				/// VallaRel identity wrapper is involved on this path.
				/// </summary>
				public SemaphoreAccessRule(string identity, System.Security.AccessControl.SemaphoreRights eventRights, System.Security.AccessControl.AccessControlType type)
				{
					this._SemaphoreAccessRule = new System.Security.AccessControl.SemaphoreAccessRule(identity, eventRights, type);
				}
				
				/// <summary>
				/// Chains to the storing constructor with what ClrUtils.UnWrap extracts from the
				/// AccessRule wrapper. No new framework rule is made, and a null result is stored
				/// unchecked.
				/// </summary>
				public SemaphoreAccessRule(AccessRule accessrule)
					: this(ClrUtils.UnWrap<System.Security.AccessControl.SemaphoreAccessRule>(accessrule))
				{
				}
				
				[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(VallaRel.Security.AccessControl.SemaphoreAccessRule), MarshalCookie = "SemaphoreAccessRule")]
				public static implicit operator SemaphoreAccessRule(System.Security.AccessControl.SemaphoreAccessRule semaphoreAccessRule)
				{
					// Null maps to null. Otherwise each call builds a fresh wrapper around the
					// same framework rule, so converting one rule twice gives two wrappers that
					// are not reference-equal.
					if (semaphoreAccessRule != null)
						return new SemaphoreAccessRule(semaphoreAccessRule);
					return null;
				}
				
				[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Security.AccessControl.SemaphoreAccessRule), MarshalCookie = "System.Security.AccessControl.SemaphoreAccessRule")]
				public static implicit operator System.Security.AccessControl.SemaphoreAccessRule(SemaphoreAccessRule semaphoreAccessRule)
				{
					// Returns the stored framework rule itself, the same reference Unwrap returns.
					if (semaphoreAccessRule != null)
						return semaphoreAccessRule._SemaphoreAccessRule;
					return null;
				}
				
				[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(VallaRel.Security.AccessControl.SemaphoreAccessRule), MarshalCookie = "SemaphoreAccessRule")]
				public static implicit operator SemaphoreAccessRule(ClrObject rObject)
				{
					// Only rObject is null-checked. The unwrapped value is cast, so a different
					// framework type throws InvalidCastException, and a null result gives a
					// wrapper around null.
					if (rObject != null)
						return new SemaphoreAccessRule((System.Security.AccessControl.SemaphoreAccessRule)ClrUtils.UnwrapObject(rObject));
					return null;
				}
				
				[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ClrObject), MarshalCookie = "System.Object")]
				public static implicit operator ClrObject(SemaphoreAccessRule semaphoreAccessRule)
				{
					if (semaphoreAccessRule != null)
						return ClrUtils.AsClrObject(semaphoreAccessRule._SemaphoreAccessRule);
					return null;
				}
				
				[DispId(0)]
				public System.Security.AccessControl.SemaphoreRights SemaphoreRights
				{
					get { return this._SemaphoreAccessRule.SemaphoreRights; }
				}
				
				[DispId(1)]
				public System.Security.AccessControl.AccessControlType AccessControlType
				{
					get { return this._SemaphoreAccessRule.AccessControlType; }
				}
				
				[DispId(2)]
				[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(VallaRel.Security.Principal.IdentityReference), MarshalCookie = "IdentityReference")]
				public VallaRel.Security.Principal.IdentityReference IdentityReference
				{
					// Each read casts the framework identity to the VallaRel wrapper type, so the
					// conversion runs again on every access instead of being cached.
					get { return (VallaRel.Security.Principal.IdentityReference)this._SemaphoreAccessRule.IdentityReference; }
				}
				
				[DispId(3)]
				public bool IsInherited
				{
					get { return this._SemaphoreAccessRule.IsInherited; }
				}
				
				[DispId(4)]
				public System.Security.AccessControl.InheritanceFlags InheritanceFlags
				{
					get { return this._SemaphoreAccessRule.InheritanceFlags; }
				}
				
				[DispId(5)]
				public System.Security.AccessControl.PropagationFlags PropagationFlags
				{
					get { return this._SemaphoreAccessRule.PropagationFlags; }
				}
				
				[DispId(6)]
				public override string ToString()
				{
					return this._SemaphoreAccessRule.ToString();
				}
				
				/// <summary>
				/// The argument goes through ClrUtils.UnwrapObject before the framework Equals, so
				/// the comparison uses whatever that yields. GetHashCode forwards as well, keeping
				/// hashing in step with this Equals.
				/// </summary>
				[DispId(7)]
				public override bool Equals([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Object), MarshalCookie = "System.Object")] object obj)
				{
					return this._SemaphoreAccessRule.Equals(ClrUtils.UnwrapObject(obj));
				}
				
				/// <summary>
				/// C# picks this overload when the argument's static type is ClrObject. It has its
				/// own DispId for COM callers.
				/// </summary>
				[DispId(8)]
				public bool Equals(ClrObject obj)
				{
					return this._SemaphoreAccessRule.Equals(ClrUtils.UnwrapObject(obj));
				}
				
				[DispId(9)]
				public override int GetHashCode()
				{
					return this._SemaphoreAccessRule.GetHashCode();
				}
				
				/// <summary>
				/// ClrUtils.Wrap is handed the framework rule, not this wrapper, to produce the
				/// AccessRule view.
				/// </summary>
				[DispId(10)]
				[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(AccessRule), MarshalCookie = "System.Security.AccessControl.AccessRule")]
				public AccessRule AsAccessRule()
				{
					return ClrUtils.Wrap<AccessRule>(this._SemaphoreAccessRule);
				}
				
				/// <summary>
				/// Hides object.GetType and returns the framework rule's runtime type.
				/// GetWrappedType, through base.GetType(), returns this wrapper's type instead.
				/// </summary>
				[DispId(11)]
				[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Type), MarshalCookie = "System.Type")]
				public Type GetType()
				{
					return this._SemaphoreAccessRule.GetType();
				}
				
				[DispId(12)]
				[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Type), MarshalCookie = "System.Type")]
				public Type GetWrappedType()
				{
					return base.GetType();
				}
				
				[DispId(13)]
				public object Unwrap()
				{
					return this._SemaphoreAccessRule;
				}
				
				/// <summary>
				/// AsPointer and AsClrObject both receive the inner framework rule, not the
				/// wrapper.
				/// </summary>
				[DispId(14)]
				public IntPtr AsPointer()
				{
					return ClrUtils.AsPointer(this._SemaphoreAccessRule);
				}
				
				[DispId(15)]
				[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ClrObject), MarshalCookie = "System.Object")]
				public ClrObject AsClrObject()
				{
					return ClrUtils.AsClrObject(this._SemaphoreAccessRule);
				}
			}
			
			/// <summary>
			/// Uses the same storage, conversion and forwarding scheme as the access-rule class,
			/// with AuditFlags in place of an allow-or-deny type and its own COM Guid.
			/// </summary>
			[global::System.Runtime.InteropServices.ComVisible(true)]
			[global::System.Runtime.InteropServices.Guid("9C89DCF6-F8EC-4AA9-A1AF-2C1ED8F52888")]
			[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
			public class SemaphoreAuditRule : IClrObject
			{
				private System.Security.AccessControl.SemaphoreAuditRule _SemaphoreAuditRule;
				
				public SemaphoreAuditRule(System.Security.AccessControl.SemaphoreAuditRule semaphoreAuditRule)
				{
					this._SemaphoreAuditRule = semaphoreAuditRule;
				}
				
				/// <summary>
				/// Casts the wrapper identity to the framework type first. The AuditFlags value
				/// chooses whether successful access, failed access, or both are audited.
				/// </summary>
				public SemaphoreAuditRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.SemaphoreRights eventRights, System.Security.AccessControl.AuditFlags flags)
				{
					this._SemaphoreAuditRule = new System.Security.AccessControl.SemaphoreAuditRule((System.Security.Principal.IdentityReference)identity, eventRights, flags);
				}
				
				/// <summary>
				/// Chains to the storing constructor with what ClrUtils.UnWrap pulls out of the
				/// AuditRule wrapper. A null result is stored unchecked.
				/// </summary>
				public SemaphoreAuditRule(AuditRule auditrule)
					: this(ClrUtils.UnWrap<System.Security.AccessControl.SemaphoreAuditRule>(auditrule))
				{
				}
				
				[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(VallaRel.Security.AccessControl.SemaphoreAuditRule), MarshalCookie = "SemaphoreAuditRule")]
				public static implicit operator SemaphoreAuditRule(System.Security.AccessControl.SemaphoreAuditRule semaphoreAuditRule)
				{
					if (semaphoreAuditRule != null)
						return new SemaphoreAuditRule(semaphoreAuditRule);
					return null;
				}
				
				[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Security.AccessControl.SemaphoreAuditRule), MarshalCookie = "System.Security.AccessControl.SemaphoreAuditRule")]
				public static implicit operator System.Security.AccessControl.SemaphoreAuditRule(SemaphoreAuditRule semaphoreAuditRule)
				{
					if (semaphoreAuditRule != null)
						return semaphoreAuditRule._SemaphoreAuditRule;
					return null;
				}
				
				[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(VallaRel.Security.AccessControl.SemaphoreAuditRule), MarshalCookie = "SemaphoreAuditRule")]
				public static implicit operator SemaphoreAuditRule(ClrObject rObject)
				{
					// Follows the same null rule and cast as the access-rule conversion, so a
					// mismatched unwrapped type throws InvalidCastException.
					if (rObject != null)
						return new SemaphoreAuditRule((System.Security.AccessControl.SemaphoreAuditRule)ClrUtils.UnwrapObject(rObject));
					return null;
				}
				
				[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ClrObject), MarshalCookie = "System.Object")]
				public static implicit operator ClrObject(SemaphoreAuditRule semaphoreAuditRule)
				{
					if (semaphoreAuditRule != null)
						return ClrUtils.AsClrObject(semaphoreAuditRule._SemaphoreAuditRule);
					return null;
				}
				
				[DispId(0)]
				public System.Security.AccessControl.SemaphoreRights SemaphoreRights
				{
					get { return this._SemaphoreAuditRule.SemaphoreRights; }
				}
				
				/// <summary>
				/// DispId 1 is AuditFlags here but AccessControlType on the access-rule class. A
				/// late-bound caller using numeric ids must know which class it holds.
				/// </summary>
				[DispId(1)]
				public System.Security.AccessControl.AuditFlags AuditFlags
				{
					get { return this._SemaphoreAuditRule.AuditFlags; }
				}
				
				[DispId(2)]
				[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(VallaRel.Security.Principal.IdentityReference), MarshalCookie = "IdentityReference")]
				public VallaRel.Security.Principal.IdentityReference IdentityReference
				{
					get { return (VallaRel.Security.Principal.IdentityReference)this._SemaphoreAuditRule.IdentityReference; }
				}
				
				[DispId(3)]
				public bool IsInherited
				{
					get { return this._SemaphoreAuditRule.IsInherited; }
				}
				
				[DispId(4)]
				public System.Security.AccessControl.InheritanceFlags InheritanceFlags
				{
					get { return this._SemaphoreAuditRule.InheritanceFlags; }
				}
				
				[DispId(5)]
				public System.Security.AccessControl.PropagationFlags PropagationFlags
				{
					get { return this._SemaphoreAuditRule.PropagationFlags; }
				}
				
				[DispId(6)]
				public override string ToString()
				{
					return this._SemaphoreAuditRule.ToString();
				}
				
				[DispId(7)]
				public override bool Equals([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Object), MarshalCookie = "System.Object")] object obj)
				{
					return this._SemaphoreAuditRule.Equals(ClrUtils.UnwrapObject(obj));
				}
				
				[DispId(8)]
				public bool Equals(ClrObject obj)
				{
					return this._SemaphoreAuditRule.Equals(ClrUtils.UnwrapObject(obj));
				}
				
				[DispId(9)]
				public override int GetHashCode()
				{
					return this._SemaphoreAuditRule.GetHashCode();
				}
				
				/// <summary>
				/// ClrUtils.Wrap is handed the framework rule to produce the AuditRule view, in the
				/// position AsAccessRule holds on the access-rule class.
				/// </summary>
				[DispId(10)]
				[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(AuditRule), MarshalCookie = "System.Security.AccessControl.AuditRule")]
				public AuditRule AsAuditRule()
				{
					return ClrUtils.Wrap<AuditRule>(this._SemaphoreAuditRule);
				}
				
				[DispId(11)]
				[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Type), MarshalCookie = "System.Type")]
				public Type GetType()
				{
					return this._SemaphoreAuditRule.GetType();
				}
				
				/// <summary>
				/// base.GetType() gives this wrapper's own type, unlike GetType, which reports the
				/// framework rule's type.
				/// </summary>
				[DispId(12)]
				[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Type), MarshalCookie = "System.Type")]
				public Type GetWrappedType()
				{
					return base.GetType();
				}
				
				[DispId(13)]
				public object Unwrap()
				{
					return this._SemaphoreAuditRule;
				}
				
				[DispId(14)]
				public IntPtr AsPointer()
				{
					return ClrUtils.AsPointer(this._SemaphoreAuditRule);
				}
				
				/// <summary>
				/// Converts the inner audit rule, not this wrapper, through ClrUtils.AsClrObject,
				/// as the implicit ClrObject operator does after its null check.
				/// </summary>
				[DispId(15)]
				[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ClrObject), MarshalCookie = "System.Object")]
				public ClrObject AsClrObject()
				{
					return ClrUtils.AsClrObject(this._SemaphoreAuditRule);
				}
			}
		}
	}
}
