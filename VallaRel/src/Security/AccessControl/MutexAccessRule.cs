using System;
using System.Linq;

using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Security.Principal;
#line default

namespace VallaRel.Security.AccessControl
{
	/// <summary>
	/// Wraps one framework MutexAccessRule so COM clients can read it; every member forwards to the
	/// wrapped rule, and the rule has no setters, so a change means building a new rule.
	/// </summary>
	public class MutexAccessRule : IClrObject
	{
		private global::System.Security.AccessControl.MutexAccessRule _MutexAccessRule;

		/// <constructors>
		/// <constructor id="MutexAccessRule:Wrap">
		/// </constructor>
		/// </constructors>
		public MutexAccessRule(global::System.Security.AccessControl.MutexAccessRule mutexAccessRule)
		{
			// The reference is stored as given, not copied; a null here is kept and every member
			// then throws on first use.
			_MutexAccessRule = mutexAccessRule;
		}

		/// <constructor id="MutexAccessRule:IdentityReference/MutexRights/AccessControlType">
		/// <parameter name="identity">Type: System.Security.Principal.IdentityReference<para>The identity to which the access rule applies. It must be an object that can be cast as a SecurityIdentifier.</para></parameter>
		/// <parameter name="eventRights">Type: System.Security.AccessControl.MutexRights<para>A bitwise combination of the enumeration values that specifies the rights allowed.</para></parameter>
		/// <parameter name="type">Type: System.Security.AccessControl.AccessControlType<para>One of the enumeration values that specifies whether the specified rights are allowed or denied.</para></parameter>
		/// <summary>
		/// Initializes an instance of the System.Security.AccessControl.MutexAccessRule class using the specified values.
		/// </summary>
		/// </constructor>
		public MutexAccessRule(VallaRel.Security.Principal.IdentityReference identity, global::System.Security.AccessControl.MutexRights eventRights, global::System.Security.AccessControl.AccessControlType type)
		{
			// The identity wrapper is cast to the framework type first; the framework rule then
			// requires an identity it can translate to a SecurityIdentifier, or the constructor
			// throws.
			_MutexAccessRule = new global::System.Security.AccessControl.MutexAccessRule((global::System.Security.Principal.IdentityReference)identity, eventRights, type);
		}

		/// <constructor id="MutexAccessRule:Identity/MutexRights/AccessControlType">
		/// <parameter name="identity">Type: System.String<para>The name of the user or group to which the access rule applies.</para></parameter>
		/// <parameter name="eventRights">Type: System.Security.AccessControl.MutexRights<para>A bitwise combination of the enumeration values that specifies the rights allowed.</para></parameter>
		/// <parameter name="type">Type: System.Security.AccessControl.AccessControlType<para>One of the enumeration values that specifies whether the specified rights are allowed or denied.</para></parameter>
		/// <summary>
		/// Initializes an instance of the System.Security.AccessControl.MutexAccessRule class using the specified values.
		/// </summary>
		/// </constructor>
		public MutexAccessRule(string identity, global::System.Security.AccessControl.MutexRights eventRights, global::System.Security.AccessControl.AccessControlType type)
		{
			// The name is resolved by the framework when the rule is built, so an unknown account
			// name fails here rather than when the rule is applied.
			_MutexAccessRule = new global::System.Security.AccessControl.MutexAccessRule(identity, eventRights, type);
		}
		/// <summary>
		/// Unwraps a general access rule that must already hold a MutexAccessRule; a rule of
		/// another kind fails inside the unwrap rather than producing a wrapper.
		/// </summary>
		public MutexAccessRule(VallaRel.Security.AccessControl.AccessRule accessrule)
			: this(ClrUtils.UnWrap<global::System.Security.AccessControl.MutexAccessRule>(accessrule))
		{
		}

		/// <summary>
		/// Null maps to null in both directions so optional rules pass through COM without a
		/// wrapper around nothing.
		/// </summary>
		public static implicit operator MutexAccessRule(global::System.Security.AccessControl.MutexAccessRule mutexAccessRule)
		{
			if (mutexAccessRule != null)
				return new MutexAccessRule(mutexAccessRule);
			else
				return null;
		}

		/// <summary>
		/// Returns the same framework instance, not a copy, so the wrapper and the caller share one
		/// rule.
		/// </summary>
		public static implicit operator global::System.Security.AccessControl.MutexAccessRule(MutexAccessRule mutexAccessRule)
		{
			if (mutexAccessRule != null)
				return mutexAccessRule._MutexAccessRule;
			else
				return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the COM object holds anything other than a
		/// MutexAccessRule.
		/// </summary>
		public static implicit operator MutexAccessRule(ClrObject rObject)
		{
			if (rObject != null)
				return new MutexAccessRule((global::System.Security.AccessControl.MutexAccessRule)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		/// <summary>
		/// Null stays null so COM callers see an empty reference rather than a wrapper around null.
		/// </summary>
		public static implicit operator ClrObject(MutexAccessRule mutexAccessRule)
		{
			if (mutexAccessRule != null)
				return ClrUtils.AsClrObject(mutexAccessRule._MutexAccessRule);
			else
				return null;
		}

		/// <summary>
		/// Gets the rights allowed or denied by the access rule.
		/// </summary>
		/// <value>Type: System.Security.AccessControl.MutexRights
		/// A bitwise combination of the MutexRights values.
		/// </value>
		[DispId(0)]
		public System.Security.AccessControl.MutexRights MutexRights
		{
			get
			{
				return _MutexAccessRule.MutexRights;
			}
		}

		/// <summary>
		/// Gets a value that specifies whether the associated permission set is allowed or denied.
		/// </summary>
		/// <value>Type: System.Security.AccessControl.AccessControlType
		/// One of the AccessControlType values that specifies whether this access rule allows or denies access. Allow is the default value.
		/// </value>
		[DispId(1)]
		public System.Security.AccessControl.AccessControlType AccessControlType
		{
			get
			{
				return _MutexAccessRule.AccessControlType;
			}
		}

		/// <summary>
		/// Gets an object that can be cast as a System.Security.Principal.SecurityIdentifier identifying the user or a group of users to which this access rule applies.
		/// </summary>
		/// <value>Type: System.Security.Principal.IdentityReference
		/// A IdentityReference object that can be cast as an object that identifies the user or a group of users to which this access rule applies.
		/// </value>
		[DispId(2)]
		public VallaRel.Security.Principal.IdentityReference IdentityReference
		{
			get
			{
				// Wraps the framework identity on each read, so two reads give two wrappers for
				// the same identity.
				return (VallaRel.Security.Principal.IdentityReference)_MutexAccessRule.IdentityReference;
			}
		}

		/// <summary>
		/// Gets a value that identifies whether this access rule is inherited from a parent container.
		/// </summary>
		/// <value>Type: System.Boolean
		/// True if the access rule was inherited from a parent container; false if the access rule does not originate from a parent container.
		/// </value>
		[DispId(3)]
		public bool IsInherited
		{
			get
			{
				return _MutexAccessRule.IsInherited;
			}
		}

		/// <summary>
		/// Gets the inheritance flags that specify the propagation of the ACE that represents this AccessRule object.
		/// </summary>
		/// <value>Type: System.Security.AccessControl.InheritanceFlags
		/// A bitwise combination of the System.Security.AccessControl.InheritanceFlags values that specifies whether or how this access rule is inherited by child objects. The default is None.
		/// </value>
		[DispId(4)]
		public System.Security.AccessControl.InheritanceFlags InheritanceFlags
		{
			get
			{
				return _MutexAccessRule.InheritanceFlags;
			}
		}

		/// <summary>
		/// Gets the propagation flags that specify the inheritance behavior of the ACE that represents this AccessRule object.
		/// </summary>
		/// <value>Type: System.Security.AccessControl.PropagationFlags
		/// A bitwise combination of the PropagationFlags values. The default is PropagationFlags.PropagationFlags.
		/// </value>
		[DispId(5)]
		public System.Security.AccessControl.PropagationFlags PropagationFlags
		{
			get
			{
				return _MutexAccessRule.PropagationFlags;
			}
		}

		/// <summary>
		/// Returns a string representation of this access rule.
		/// </summary>
		/// <returns>Type: System.String
		/// A string that represents this access rule.
		/// </returns>
		[DispId(6)]
		public override string ToString()
		{
            return _MutexAccessRule.ToString();
		}

		/// <summary>
		/// Returns a value that indicates whether this access rule is equal to the specified object.
		/// </summary>
		/// <param name="obj">Type: System.Object
		/// The object to compare with this access rule.
		/// </param>
		/// <returns>Type: System.Boolean
		/// Returns True if the specified object is equal to this access rule.
		/// </returns>
		[DispId(7)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first so a wrapper and the framework rule it holds compare
			// as equal; comparing the wrapper itself would always fail.
			return _MutexAccessRule.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Returns a value that indicates whether this access rule is equal to the specified object.
		/// </summary>
		/// <param name="obj">Type: System.Object
		/// The object to compare with this access rule.
		/// </param>
		/// <returns>Type: System.Boolean
		/// Returns True if the specified object is equal to this access rule.
		/// </returns>
		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return _MutexAccessRule.Equals(ClrUtils.UnwrapObject(obj));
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
			// Hashes the wrapped rule so the hash stays consistent with Equals, which also
			// compares the wrapped rule.
			return _MutexAccessRule.GetHashCode();
		}

		[DispId(10)]
		public VallaRel.Security.AccessControl.AccessRule AsAccessRule()
		{
			// Re-wraps the same framework instance under the general AccessRule wrapper; no new
			// rule is created.
			return ClrUtils.Wrap<global::VallaRel.Security.AccessControl.AccessRule>(_MutexAccessRule);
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
			// Hides object.GetType so COM callers get the framework rule's type, not this
			// wrapper's.
			return (Type)_MutexAccessRule.GetType();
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
			// base.GetType returns this wrapper's type; the names of this method and GetType are
			// the reverse of what they return, and callers depend on that as it stands.
			return (Type)base.GetType();
		}

		[DispId(13)]
		public object Unwrap()
		{
			// Hands out the live framework instance, not a copy.
			return _MutexAccessRule;
		}

		[DispId(14)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_MutexAccessRule);
		}

		[DispId(15)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_MutexAccessRule);
		}
	}
}
