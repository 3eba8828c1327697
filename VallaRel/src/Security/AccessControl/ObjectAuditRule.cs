using System;
using System.Linq;

using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Security.Principal;
#line default

namespace VallaRel.Security.AccessControl
{
	/// <summary>
	/// Wraps a framework ObjectAuditRule for COM clients; read-only, built only by wrapping an
	/// existing rule.
	/// </summary>
	public class ObjectAuditRule : IClrObject
	{
		private global::System.Security.AccessControl.ObjectAuditRule _ObjectAuditRule;

		/// <constructors>
		/// <constructor id="ObjectAuditRule:Wrap">
		/// </constructor>
		/// </constructors>
		public ObjectAuditRule(global::System.Security.AccessControl.ObjectAuditRule objectAuditRule)
		{
			// Stored as given; null makes members throw.
			_ObjectAuditRule = objectAuditRule;
		}
		/// <summary>
		/// The audit rule must hold an ObjectAuditRule underneath, or the unwrap fails.
		/// </summary>
		public ObjectAuditRule(VallaRel.Security.AccessControl.AuditRule auditrule)
			: this(ClrUtils.UnWrap<global::System.Security.AccessControl.ObjectAuditRule>(auditrule))
		{
		}

		/// <summary>
		/// Null maps to null in both directions.
		/// </summary>
		public static implicit operator ObjectAuditRule(global::System.Security.AccessControl.ObjectAuditRule objectAuditRule)
		{
			if (objectAuditRule != null)
				return new ObjectAuditRule(objectAuditRule);
			else
				return null;
		}

		/// <summary>
		/// Shared instance, not a copy.
		/// </summary>
		public static implicit operator global::System.Security.AccessControl.ObjectAuditRule(ObjectAuditRule objectAuditRule)
		{
			if (objectAuditRule != null)
				return objectAuditRule._ObjectAuditRule;
			else
				return null;
		}

		/// <summary>
		/// Throws InvalidCastException when the COM object holds another type.
		/// </summary>
		public static implicit operator ObjectAuditRule(ClrObject rObject)
		{
			if (rObject != null)
				return new ObjectAuditRule((global::System.Security.AccessControl.ObjectAuditRule)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		public static implicit operator ClrObject(ObjectAuditRule objectAuditRule)
		{
			if (objectAuditRule != null)
				return ClrUtils.AsClrObject(objectAuditRule._ObjectAuditRule);
			else
				return null;
		}

		/// <summary>
		/// Gets the object type that controls access.
		/// </summary>
		/// <value>Type: System.Guid
		/// The object type that controls access.
		/// </value>
		[DispId(0)]
		public Guid ObjectType
		{
			get
			{
				// Check ObjectFlags to know whether this Guid is present in the rule.
				return (Guid)_ObjectAuditRule.ObjectType;
			}
		}

		/// <summary>
		/// Gets the inherited object type that controls access.
		/// </summary>
		/// <value>Type: System.Guid
		/// The inherited object type that controls access.
		/// </value>
		[DispId(1)]
		public Guid InheritedObjectType
		{
			get
			{
				// Present only when ObjectFlags marks the inherited object type.
				return (Guid)_ObjectAuditRule.InheritedObjectType;
			}
		}

		/// <summary>
		/// Gets a value that specifies whether auditing the object access is successful, if it fails, or both.
		/// </summary>
		/// <value>Type: System.Security.AccessControl.ObjectAceFlags
		/// A bitwise combination of the ObjectAceFlags values.
		/// </value>
		[DispId(2)]
		public System.Security.AccessControl.ObjectAceFlags ObjectFlags
		{
			get
			{
				return _ObjectAuditRule.ObjectFlags;
			}
		}

		/// <summary>
		/// Gets a value that specifies the conditions for auditing.
		/// </summary>
		/// <value>Type: System.Security.AccessControl.AuditFlags
		/// One of the AuditFlags values that specifies whether this audit rule is used when the user successfully accesses the object, fails to access the object, or both.
		/// </value>
		[DispId(3)]
		public System.Security.AccessControl.AuditFlags AuditFlags
		{
			get
			{
				return _ObjectAuditRule.AuditFlags;
			}
		}

		/// <summary>
		/// Gets the identity of the user or user group to which this audit rule applies.
		/// </summary>
		/// <value>Type: System.Security.Principal.IdentityReference
		/// A IdentityReference object that identifies the user or user group to which this audit rule applies.
		/// </value>
		[DispId(4)]
		public VallaRel.Security.Principal.IdentityReference IdentityReference
		{
			get
			{
				return (VallaRel.Security.Principal.IdentityReference)_ObjectAuditRule.IdentityReference;
			}
		}

		/// <summary>
		/// Gets a value that identifies whether this audit rule is inherited from a parent container.
		/// </summary>
		/// <value>Type: System.Boolean
		/// True if the audit rule was inherited from a parent container; false if the audit rule does not originate from a parent container.
		/// </value>
		[DispId(5)]
		public bool IsInherited
		{
			get
			{
				return _ObjectAuditRule.IsInherited;
			}
		}

		/// <summary>
		/// Gets the inheritance flags that specify the propagation of the ACE that represents this AuditRule object.
		/// </summary>
		/// <value>Type: System.Security.AccessControl.InheritanceFlags
		/// A bitwise combination of the System.Security.AccessControl.InheritanceFlags values that specifies whether or how this audit rule is inherited by child objects. The default is None.
		/// </value>
		[DispId(6)]
		public System.Security.AccessControl.InheritanceFlags InheritanceFlags
		{
			get
			{
				return _ObjectAuditRule.InheritanceFlags;
			}
		}

		/// <summary>
		/// Gets the propagation flags that specify the inheritance behavior of the ACE that represents this AuditRule object.
		/// </summary>
		/// <value>Type: System.Security.AccessControl.PropagationFlags
		/// A bitwise combination of the PropagationFlags values. The default is PropagationFlags.PropagationFlags.
		/// </value>
		[DispId(7)]
		public System.Security.AccessControl.PropagationFlags PropagationFlags
		{
			get
			{
				return _ObjectAuditRule.PropagationFlags;
			}
		}

		/// <summary>
		/// Returns a string representation of this audit rule.
		/// </summary>
		/// <returns>Type: System.String
		/// A string that represents this audit rule.
		/// </returns>
		[DispId(8)]
		public override string ToString()
		{
            return _ObjectAuditRule.ToString();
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
		[DispId(9)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument so a wrapper equals its own framework rule.
			return _ObjectAuditRule.Equals(ClrUtils.UnwrapObject(obj));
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
		[DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _ObjectAuditRule.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Returns the hash code of this object.
		/// </summary>
		/// <returns>Type: System.Int32
		/// A 32-bit signed hash code calculated from the value of the appropriate fields.
		/// </returns>
		[DispId(11)]
		public override int GetHashCode()
		{
			// Matches Equals by hashing the wrapped rule.
			return _ObjectAuditRule.GetHashCode();
		}

		[DispId(12)]
		public VallaRel.Security.AccessControl.AuditRule AsAuditRule()
		{
			// Same instance under the general AuditRule wrapper.
			return ClrUtils.Wrap<global::VallaRel.Security.AccessControl.AuditRule>(_ObjectAuditRule);
		}


		/// <summary>
		/// Gets the Type of the current instance.
		/// </summary>
		/// <returns>Type: System.Type
		/// The exact runtime type of the current instance.
		/// </returns>
		[DispId(13)]
		public new Type GetType()
		{
			return (Type)_ObjectAuditRule.GetType();
		}

		/// <summary>
		/// Gets the Type of this wrapped object.
		/// </summary>
		/// <returns>Type: System.Type
		/// The actual runtime type of this wrapped object.
		/// </returns>
		[DispId(14)]
		public Type GetWrappedType()
		{
			// Returns the wrapper's type; GetType returns the wrapped one.
			return (Type)base.GetType();
		}

		[DispId(15)]
		public object Unwrap()
		{
			return _ObjectAuditRule;
		}

		[DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ObjectAuditRule);
		}

		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ObjectAuditRule);
		}
	}
}
