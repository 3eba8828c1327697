using System;
using System.Linq;

using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Security.Principal;
#line default

namespace VallaRel.Security.AccessControl
{
	/// <summary>
	/// Wraps one framework MutexAuditRule for COM clients; every member forwards to the wrapped
	/// rule, which is read-only after construction.
	/// </summary>
	public class MutexAuditRule : IClrObject
	{
		private global::System.Security.AccessControl.MutexAuditRule _MutexAuditRule;

		/// <constructors>
		/// <constructor id="MutexAuditRule:Wrap">
		/// </constructor>
		/// </constructors>
		public MutexAuditRule(global::System.Security.AccessControl.MutexAuditRule mutexAuditRule)
		{
			// Stores the reference as given; a null is accepted here and members then throw on
			// first use.
			_MutexAuditRule = mutexAuditRule;
		}

		/// <constructor id="MutexAuditRule:IdentityReference/MutexRights/AuditFlags">
		/// <parameter name="identity">Type: System.Security.Principal.IdentityReference<para>The identity to which the audit rule applies.</para></parameter>
		/// <parameter name="eventRights">Type: System.Security.AccessControl.MutexRights<para>A bitwise combination of the enumeration values that specify the rights audited.</para></parameter>
		/// <parameter name="flags">Type: System.Security.AccessControl.AuditFlags<para>One of the enumeration values that specifies the type of auditing performed.</para></parameter>
		/// <summary>
		/// Initializes a new instance of the System.Security.AccessControl.MutexAuditRule class using the specified values.
		/// </summary>
		/// </constructor>
		public MutexAuditRule(VallaRel.Security.Principal.IdentityReference identity, global::System.Security.AccessControl.MutexRights eventRights, global::System.Security.AccessControl.AuditFlags flags)
		{
			// The identity wrapper is cast to the framework IdentityReference before the framework
			// constructor validates it.
			_MutexAuditRule = new global::System.Security.AccessControl.MutexAuditRule((global::System.Security.Principal.IdentityReference)identity, eventRights, flags);
		}
		/// <summary>
		/// The audit rule passed in must already hold a MutexAuditRule, or the unwrap fails.
		/// </summary>
		public MutexAuditRule(VallaRel.Security.AccessControl.AuditRule auditrule)
			: this(ClrUtils.UnWrap<global::System.Security.AccessControl.MutexAuditRule>(auditrule))
		{
		}

		/// <summary>
		/// Null maps to null so optional rules cross COM unchanged.
		/// </summary>
		public static implicit operator MutexAuditRule(global::System.Security.AccessControl.MutexAuditRule mutexAuditRule)
		{
			if (mutexAuditRule != null)
				return new MutexAuditRule(mutexAuditRule);
			else
				return null;
		}

		/// <summary>
		/// Returns the shared framework instance, not a copy.
		/// </summary>
		public static implicit operator global::System.Security.AccessControl.MutexAuditRule(MutexAuditRule mutexAuditRule)
		{
			if (mutexAuditRule != null)
				return mutexAuditRule._MutexAuditRule;
			else
				return null;
		}

		/// <summary>
		/// Throws InvalidCastException when the COM object holds some other type.
		/// </summary>
		public static implicit operator MutexAuditRule(ClrObject rObject)
		{
			if (rObject != null)
				return new MutexAuditRule((global::System.Security.AccessControl.MutexAuditRule)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		/// <summary>
		/// Null stays null for COM callers.
		/// </summary>
		public static implicit operator ClrObject(MutexAuditRule mutexAuditRule)
		{
			if (mutexAuditRule != null)
				return ClrUtils.AsClrObject(mutexAuditRule._MutexAuditRule);
			else
				return null;
		}

		/// <summary>
		/// Gets the rights audited by the audit rule.
		/// </summary>
		/// <value>Type: System.Security.AccessControl.MutexRights
		/// A bitwise combination of the MutexRights values.
		/// </value>
		[DispId(0)]
		public System.Security.AccessControl.MutexRights MutexRights
		{
			get
			{
				return _MutexAuditRule.MutexRights;
			}
		}

		/// <summary>
		/// Gets a value that specifies the conditions for auditing.
		/// </summary>
		/// <value>Type: System.Security.AccessControl.AuditFlags
		/// One of the AuditFlags values that specifies whether this audit rule is used when the user successfully accesses the object, fails to access the object, or both.
		/// </value>
		[DispId(1)]
		public System.Security.AccessControl.AuditFlags AuditFlags
		{
			get
			{
				return _MutexAuditRule.AuditFlags;
			}
		}

		/// <summary>
		/// Gets the identity of the user or user group to which this audit rule applies.
		/// </summary>
		/// <value>Type: System.Security.Principal.IdentityReference
		/// A IdentityReference object that identifies the user or user group to which this audit rule applies.
		/// </value>
		[DispId(2)]
		public VallaRel.Security.Principal.IdentityReference IdentityReference
		{
			get
			{
				return (VallaRel.Security.Principal.IdentityReference)_MutexAuditRule.IdentityReference;
			}
		}

		/// <summary>
		/// Gets a value that identifies whether this audit rule is inherited from a parent container.
		/// </summary>
		/// <value>Type: System.Boolean
		/// True if the audit rule was inherited from a parent container; false if the audit rule does not originate from a parent container.
		/// </value>
		[DispId(3)]
		public bool IsInherited
		{
			get
			{
				return _MutexAuditRule.IsInherited;
			}
		}

		/// <summary>
		/// Gets the inheritance flags that specify the propagation of the ACE that represents this AuditRule object.
		/// </summary>
		/// <value>Type: System.Security.AccessControl.InheritanceFlags
		/// A bitwise combination of the System.Security.AccessControl.InheritanceFlags values that specifies whether or how this audit rule is inherited by child objects. The default is None.
		/// </value>
		[DispId(4)]
		public System.Security.AccessControl.InheritanceFlags InheritanceFlags
		{
			get
			{
				return _MutexAuditRule.InheritanceFlags;
			}
		}

		/// <summary>
		/// Gets the propagation flags that specify the inheritance behavior of the ACE that represents this AuditRule object.
		/// </summary>
		/// <value>Type: System.Security.AccessControl.PropagationFlags
		/// A bitwise combination of the PropagationFlags values. The default is PropagationFlags.PropagationFlags.
		/// </value>
		[DispId(5)]
		public System.Security.AccessControl.PropagationFlags PropagationFlags
		{
			get
			{
				return _MutexAuditRule.PropagationFlags;
			}
		}

		/// <summary>
		/// Returns a string representation of this audit rule.
		/// </summary>
		/// <returns>Type: System.String
		/// A string that represents this audit rule.
		/// </returns>
		[DispId(6)]
		public override string ToString()
		{
            return _MutexAuditRule.ToString();
		}

		/// <summary>
		/// Returns a value that indicates whether this audit rule is equal to a specified object.
		/// </summary>
		/// <param name="obj">Type: System.Object
		/// The object to compare with this audit rule.
		/// </param>
		/// <returns>Type: System.Boolean
		/// True if the specified object is equal to this audit rule; otherwise, false.
		/// </returns>
		[DispId(7)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument so a wrapper equals the framework rule it holds.
			return _MutexAuditRule.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Returns a value that indicates whether this audit rule is equal to a specified object.
		/// </summary>
		/// <param name="obj">Type: System.Object
		/// The object to compare with this audit rule.
		/// </param>
		/// <returns>Type: System.Boolean
		/// True if the specified object is equal to this audit rule; otherwise, false.
		/// </returns>
		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return _MutexAuditRule.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Returns the hash code of this object.
		/// </summary>
		/// <returns>Type: System.Int32
		/// A 32-bit signed hash code calculated from the value of the appropriate fields.
		/// </returns>
		[DispId(9)]
		public override int GetHashCode()
		{
			// Matches Equals by hashing the wrapped rule.
			return _MutexAuditRule.GetHashCode();
		}

		[DispId(10)]
		public VallaRel.Security.AccessControl.AuditRule AsAuditRule()
		{
			// Same instance seen through the general AuditRule wrapper.
			return ClrUtils.Wrap<global::VallaRel.Security.AccessControl.AuditRule>(_MutexAuditRule);
		}


		/// <summary>
		/// Gets the Type of the current instance.
		/// </summary>
		/// <returns>Type: System.Type
		/// The exact runtime type of the current instance.
		/// </returns>
		[DispId(11)]
		public new Type GetType()
		{
			// Reports the wrapped framework type, hiding object.GetType.
			return (Type)_MutexAuditRule.GetType();
		}

		/// <summary>
		/// Gets the Type of this wrapped object.
		/// </summary>
		/// <returns>Type: System.Type
		/// The actual runtime type of this wrapped object.
		/// </returns>
		[DispId(12)]
		public Type GetWrappedType()
		{
			// Returns this wrapper's own type despite the method's name.
			return (Type)base.GetType();
		}

		[DispId(13)]
		public object Unwrap()
		{
			// The live framework instance is returned, so changes through it are seen by this
			// wrapper.
			return _MutexAuditRule;
		}

		[DispId(14)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_MutexAuditRule);
		}

		[DispId(15)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_MutexAuditRule);
		}
	}
}
