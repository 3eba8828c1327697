using System;
using System.Linq;

using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Security.Principal;
#line default

namespace VallaRel.Security.AccessControl
{
	/// <summary>
	/// Wraps a framework ObjectAccessRule for COM clients. There is no value constructor here, so
	/// rules come only from wrapping an existing framework rule or a general AccessRule.
	/// </summary>
	public class ObjectAccessRule : IClrObject
	{
		private global::System.Security.AccessControl.ObjectAccessRule _ObjectAccessRule;

		/// <constructors>
		/// <constructor id="ObjectAccessRule:Wrap">
		/// </constructor>
		/// </constructors>
		public ObjectAccessRule(global::System.Security.AccessControl.ObjectAccessRule objectAccessRule)
		{
			// Stored as given; a null makes every member throw.
			_ObjectAccessRule = objectAccessRule;
		}
		/// <summary>
		/// The general rule must hold an ObjectAccessRule underneath, or the unwrap fails.
		/// </summary>
		public ObjectAccessRule(VallaRel.Security.AccessControl.AccessRule accessrule)
			: this(ClrUtils.UnWrap<global::System.Security.AccessControl.ObjectAccessRule>(accessrule))
		{
		}

		/// <summary>
		/// Null maps to null in both directions.
		/// </summary>
		public static implicit operator ObjectAccessRule(global::System.Security.AccessControl.ObjectAccessRule objectAccessRule)
		{
			if (objectAccessRule != null)
				return new ObjectAccessRule(objectAccessRule);
			else
				return null;
		}

		/// <summary>
		/// Returns the shared instance, not a copy.
		/// </summary>
		public static implicit operator global::System.Security.AccessControl.ObjectAccessRule(ObjectAccessRule objectAccessRule)
		{
			if (objectAccessRule != null)
				return objectAccessRule._ObjectAccessRule;
			else
				return null;
		}

		/// <summary>
		/// Throws InvalidCastException when the COM object holds another type.
		/// </summary>
		public static implicit operator ObjectAccessRule(ClrObject rObject)
		{
			if (rObject != null)
				return new ObjectAccessRule((global::System.Security.AccessControl.ObjectAccessRule)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		public static implicit operator ClrObject(ObjectAccessRule objectAccessRule)
		{
			if (objectAccessRule != null)
				return ClrUtils.AsClrObject(objectAccessRule._ObjectAccessRule);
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
				// The Guid value is returned as is; check ObjectFlags to tell whether it is
				// actually present in the rule.
				return (Guid)_ObjectAccessRule.ObjectType;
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
				// Meaningful only when ObjectFlags marks the inherited object type as present.
				return (Guid)_ObjectAccessRule.InheritedObjectType;
			}
		}

		/// <summary>
		/// Gets a value that specifies whether the object access is allowed or denied.
		/// </summary>
		/// <value>Type: System.Security.AccessControl.ObjectAceFlags
		/// A bitwise combination of the ObjectAceFlags values.
		/// </value>
		[DispId(2)]
		public System.Security.AccessControl.ObjectAceFlags ObjectFlags
		{
			get
			{
				return _ObjectAccessRule.ObjectFlags;
			}
		}

		/// <summary>
		/// Gets a value that specifies whether the associated permission set is allowed or denied.
		/// </summary>
		/// <value>Type: System.Security.AccessControl.AccessControlType
		/// One of the AccessControlType values that specifies whether this access rule allows or denies access. Allow is the default value.
		/// </value>
		[DispId(3)]
		public System.Security.AccessControl.AccessControlType AccessControlType
		{
			get
			{
				return _ObjectAccessRule.AccessControlType;
			}
		}

		/// <summary>
		/// Gets an object that can be cast as a System.Security.Principal.SecurityIdentifier identifying the user or a group of users to which this access rule applies.
		/// </summary>
		/// <value>Type: System.Security.Principal.IdentityReference
		/// A IdentityReference object that can be cast as an object that identifies the user or a group of users to which this access rule applies.
		/// </value>
		[DispId(4)]
		public VallaRel.Security.Principal.IdentityReference IdentityReference
		{
			get
			{
				return (VallaRel.Security.Principal.IdentityReference)_ObjectAccessRule.IdentityReference;
			}
		}

		/// <summary>
		/// Gets a value that identifies whether this access rule is inherited from a parent container.
		/// </summary>
		/// <value>Type: System.Boolean
		/// True if the access rule was inherited from a parent container; false if the access rule does not originate from a parent container.
		/// </value>
		[DispId(5)]
		public bool IsInherited
		{
			get
			{
				return _ObjectAccessRule.IsInherited;
			}
		}

		/// <summary>
		/// Gets the inheritance flags that specify the propagation of the ACE that represents this AccessRule object.
		/// </summary>
		/// <value>Type: System.Security.AccessControl.InheritanceFlags
		/// A bitwise combination of the System.Security.AccessControl.InheritanceFlags values that specifies whether or how this access rule is inherited by child objects. The default is None.
		/// </value>
		[DispId(6)]
		public System.Security.AccessControl.InheritanceFlags InheritanceFlags
		{
			get
			{
				return _ObjectAccessRule.InheritanceFlags;
			}
		}

		/// <summary>
		/// Gets the propagation flags that specify the inheritance behavior of the ACE that represents this AccessRule object.
		/// </summary>
		/// <value>Type: System.Security.AccessControl.PropagationFlags
		/// A bitwise combination of the PropagationFlags values. The default is PropagationFlags.PropagationFlags.
		/// </value>
		[DispId(7)]
		public System.Security.AccessControl.PropagationFlags PropagationFlags
		{
			get
			{
				return _ObjectAccessRule.PropagationFlags;
			}
		}

		/// <summary>
		/// Returns a string representation of this access rule.
		/// </summary>
		/// <returns>Type: System.String
		/// A string that represents this access rule.
		/// </returns>
		[DispId(8)]
		public override string ToString()
		{
            return _ObjectAccessRule.ToString();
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
		[DispId(9)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument so a wrapper compares equal to its own framework rule.
			return _ObjectAccessRule.Equals(ClrUtils.UnwrapObject(obj));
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
		[DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _ObjectAccessRule.Equals(ClrUtils.UnwrapObject(obj));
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
			// Kept consistent with Equals by hashing the wrapped rule.
			return _ObjectAccessRule.GetHashCode();
		}

		[DispId(12)]
		public VallaRel.Security.AccessControl.AccessRule AsAccessRule()
		{
			// Same instance under the general AccessRule wrapper.
			return ClrUtils.Wrap<global::VallaRel.Security.AccessControl.AccessRule>(_ObjectAccessRule);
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
			return (Type)_ObjectAccessRule.GetType();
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
			// The live framework instance, shared with this wrapper.
			return _ObjectAccessRule;
		}

		[DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ObjectAccessRule);
		}

		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ObjectAccessRule);
		}
	}
}
