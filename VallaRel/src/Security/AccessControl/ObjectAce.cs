using System;
using System.Linq;

using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Security.Principal;
#line default

namespace VallaRel.Security.AccessControl
{
	/// <summary>
	/// Wraps a framework ObjectAce for COM clients. Unlike the rule wrappers, several properties
	/// have setters that change the wrapped ACE in place, and everyone holding the same framework
	/// instance sees the change.
	/// </summary>
	public class ObjectAce : IClrObject
	{
		private global::System.Security.AccessControl.ObjectAce _ObjectAce;

		/// <constructors>
		/// <constructor id="ObjectAce:Wrap">
		/// </constructor>
		/// </constructors>
		public ObjectAce(global::System.Security.AccessControl.ObjectAce objectAce)
		{
			// Stored as given; null is accepted and members then throw.
			_ObjectAce = objectAce;
		}

		/// <constructor id="ObjectAce:AceFlags/AceQualifier/Int32/SecurityIdentifier/ObjectAceFlags/Guid/Guid/Boolean/ByteArray">
		/// <parameter name="aceFlags">Type: System.Security.AccessControl.AceFlags<para>Control flags for the ACE.</para></parameter>
		/// <parameter name="qualifier">Type: System.Security.AccessControl.AceQualifier<para>Specifies how the ACE is to be interpreted.</para></parameter>
		/// <parameter name="accessMask">Type: System.Int32<para>The access mask for the ACE.</para></parameter>
		/// <parameter name="sid">Type: System.Security.Principal.SecurityIdentifier<para>The SecurityIdentifier object that represents a trustee for the ACE.</para></parameter>
		/// <parameter name="flags">Type: System.Security.AccessControl.ObjectAceFlags<para>One of the ObjectAceFlags values that indicates whether or not one of the object GUIDs is present.</para></parameter>
		/// <parameter name="type">Type: System.Guid<para>The type GUID for this object ACE. Typically, this parameter is a property set GUID, a property GUID, a control access right GUID, a validated right GUID, or an extended right GUID. If type is specified, the ACE controls access only to objects with this type of object GUID, or when object access is being audited, type sets the type of the object GUID for which accesses are audited.</para></parameter>
		/// <parameter name="inheritedType">Type: System.Guid<para>The inherited type GUID for this object ACE. This is typically the class GUID of the types of child objects that can inherit this ACE.</para></parameter>
		/// <parameter name="isCallback">Type: System.Boolean<para>True if this is a callback ACE.</para></parameter>
		/// <parameter name="opaque">Type: System.Byte[]<para>A byte array that contains application data associated with this ACE.</para></parameter>
		/// <summary>
		/// Initializes a new instance of the System.Security.AccessControl.ObjectAce class.
		/// </summary>
		/// </constructor>
		public ObjectAce(System.Security.AccessControl.AceFlags aceFlags, System.Security.AccessControl.AceQualifier qualifier, System.Int32 accessMask, VallaRel.Security.Principal.SecurityIdentifier sid, System.Security.AccessControl.ObjectAceFlags flags, Guid type, Guid inheritedType, System.Boolean isCallback, VallaRel.ByteArray opaque)
		{
			// Each wrapper argument is cast to its framework type before the call. The framework
			// validates the opaque length against MaxOpaqueLength for the given isCallback flag
			// and throws if it is too long.
			_ObjectAce = new global::System.Security.AccessControl.ObjectAce(aceFlags, qualifier, accessMask, (global::System.Security.Principal.SecurityIdentifier)sid, flags, (global::System.Guid)type, (global::System.Guid)inheritedType, isCallback, (byte[])opaque);
		}
		/// <summary>
		/// The qualified ACE must hold an ObjectAce underneath, or the unwrap fails.
		/// </summary>
		public ObjectAce(VallaRel.Security.AccessControl.QualifiedAce qualifiedace)
			: this(ClrUtils.UnWrap<global::System.Security.AccessControl.ObjectAce>(qualifiedace))
		{
		}

		/// <summary>
		/// Null maps to null in both directions.
		/// </summary>
		public static implicit operator ObjectAce(global::System.Security.AccessControl.ObjectAce objectAce)
		{
			if (objectAce != null)
				return new ObjectAce(objectAce);
			else
				return null;
		}

		/// <summary>
		/// Returns the shared instance, so later setter calls through this wrapper also change what
		/// the caller holds.
		/// </summary>
		public static implicit operator global::System.Security.AccessControl.ObjectAce(ObjectAce objectAce)
		{
			if (objectAce != null)
				return objectAce._ObjectAce;
			else
				return null;
		}

		/// <summary>
		/// Throws InvalidCastException when the COM object holds another ACE type.
		/// </summary>
		public static implicit operator ObjectAce(ClrObject rObject)
		{
			if (rObject != null)
				return new ObjectAce((global::System.Security.AccessControl.ObjectAce)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		public static implicit operator ClrObject(ObjectAce objectAce)
		{
			if (objectAce != null)
				return ClrUtils.AsClrObject(objectAce._ObjectAce);
			else
				return null;
		}

		/// <summary>
		/// Gets or sets the flags that specify whether the object GUIDs specified by ObjectAceType and InheritedObjectAceType identify an object class or property.
		/// </summary>
		/// <value>Type: System.Security.AccessControl.ObjectAceFlags
		/// A bitwise combination of the ObjectAceFlags values.
		/// </value>
		[DispId(0)]
		public System.Security.AccessControl.ObjectAceFlags ObjectAceFlags
		{
			get
			{
				return _ObjectAce.ObjectAceFlags;
			}
			set
			{
				// Controls whether ObjectAceType and InheritedObjectAceType are present; changing
				// it alters BinaryLength.
				_ObjectAce.ObjectAceFlags = value;
			}
		}

		/// <summary>
		/// Gets or sets a GUID that identifies the type of object for the ACE.
		/// </summary>
		/// <value>Type: System.Guid
		/// A GUID that identifies the type of object for the ACE. This GUID can be one of the following predefined GUIDs, or any custom GUID: Property set GUID Property GUID Control access right GUID Validated right GUID Extended right GUID.
		/// </value>
		[DispId(1)]
		public Guid ObjectAceType
		{
			get
			{
				return (Guid)_ObjectAce.ObjectAceType;
			}
			set
			{
				// Written unconditionally; the ACE uses it only if ObjectAceFlags marks the object
				// type as present.
				_ObjectAce.ObjectAceType = (global::System.Guid)value;
			}
		}

		/// <summary>
		/// Gets or sets a GUID that identifies the type of object that can inherit this object ACE.
		/// </summary>
		/// <value>Type: System.Guid
		/// A GUID that identifies the object type that can inherit this object ACE.
		/// </value>
		[DispId(2)]
		public Guid InheritedObjectAceType
		{
			get
			{
				return (Guid)_ObjectAce.InheritedObjectAceType;
			}
			set
			{
				// Used only when ObjectAceFlags marks the inherited object type as present.
				_ObjectAce.InheritedObjectAceType = (global::System.Guid)value;
			}
		}

		/// <summary>
		/// Gets the length, in bytes, of the binary representation of the current GenericAce object.
		/// </summary>
		/// <value>Type: System.Int32
		/// The length, in bytes, of the binary representation of the current GenericAce object.
		/// </value>
		[DispId(3)]
		public System.Int32 BinaryLength
		{
			get
			{
				// Recomputed from the current flags and opaque data, so read it after any setter
				// or SetOpaque call, before sizing a buffer for GetBinaryForm.
				return _ObjectAce.BinaryLength;
			}
		}

		/// <summary>
		/// Gets a value that specifies how the ACE is to be interpreted.
		/// </summary>
		/// <value>Type: System.Security.AccessControl.AceQualifier
		/// A value of the AceQualifier enumerated type that specifies the interpretation of the ACE.
		/// </value>
		[DispId(4)]
		public System.Security.AccessControl.AceQualifier AceQualifier
		{
			get
			{
				return _ObjectAce.AceQualifier;
			}
		}

		/// <summary>
		/// Gets a value that specifies whether or not the ACE is a callback form ACE.
		/// </summary>
		/// <value>Type: System.Boolean
		/// True if the ACE is a callback form that includes application data, false if not.
		/// </value>
		[DispId(5)]
		public System.Boolean IsCallback
		{
			get
			{
				return _ObjectAce.IsCallback;
			}
		}

		/// <summary>
		/// Gets the length, in bytes, of the application data associated with the ACE.
		/// </summary>
		/// <value>Type: System.Int32
		/// The length, in bytes, of the application data associated with the ACE.
		/// </value>
		[DispId(6)]
		public System.Int32 OpaqueLength
		{
			get
			{
				return _ObjectAce.OpaqueLength;
			}
		}

		/// <summary>
		/// Gets or sets the access rights to be controlled.
		/// </summary>
		/// <value>Type: System.Int32
		/// A 32-bit structure that contains bit flags defining various access rights. The bits in the mask correspond to specific and standard access rights. The interpretation of these bits is in the context of a given SecurityIdentifier value and an AceQualifier value.
		/// </value>
		[DispId(7)]
		public System.Int32 AccessMask
		{
			get
			{
				return _ObjectAce.AccessMask;
			}
			set
			{
				_ObjectAce.AccessMask = value;
			}
		}

		/// <summary>
		/// Gets or sets the SID of a trustee to which this ACE applies.
		/// </summary>
		/// <value>Type: System.Security.Principal.SecurityIdentifier
		/// The SecurityIdentifier object that represents a user or a user group to which this ACE applies. This can be any SID type, such as a domain SID, alias SID, or any well-known SID.
		/// </value>
		[DispId(8)]
		public VallaRel.Security.Principal.SecurityIdentifier SecurityIdentifier
		{
			get
			{
				return (VallaRel.Security.Principal.SecurityIdentifier)_ObjectAce.SecurityIdentifier;
			}
			set
			{
				// The wrapper is cast to the framework SID; the framework rejects null.
				_ObjectAce.SecurityIdentifier = (global::System.Security.Principal.SecurityIdentifier)value;
			}
		}

		/// <summary>
		/// Gets a value that specifies the ACE type.
		/// </summary>
		/// <value>Type: System.Security.AccessControl.AceType
		/// An AceType enumerated value that specifies the ACE type.
		/// </value>
		[DispId(9)]
		public System.Security.AccessControl.AceType AceType
		{
			get
			{
				return _ObjectAce.AceType;
			}
		}

		/// <summary>
		/// Gets or sets the ACE flags.
		/// </summary>
		/// <value>Type: System.Security.AccessControl.AceFlags
		/// A bitwise combination of the AceFlags values.
		/// </value>
		[DispId(10)]
		public System.Security.AccessControl.AceFlags AceFlags
		{
			get
			{
				return _ObjectAce.AceFlags;
			}
			set
			{
				// Changing these flags also changes what IsInherited, InheritanceFlags,
				// PropagationFlags and AuditFlags report, because all four are derived from them.
				_ObjectAce.AceFlags = value;
			}
		}

		/// <summary>
		/// Gets a value that indicates whether the ACE is explicitly set on this object or inherited from a parent object.
		/// </summary>
		/// <value>Type: System.Boolean
		/// True if the ACE is inherited from a parent object, otherwise false.
		/// </value>
		[DispId(11)]
		public System.Boolean IsInherited
		{
			get
			{
				return _ObjectAce.IsInherited;
			}
		}

		/// <summary>
		/// Gets the inheritance flags for an ACE.
		/// </summary>
		/// <value>Type: System.Security.AccessControl.InheritanceFlags
		/// A bitwise combination of the InheritanceFlags values.
		/// </value>
		[DispId(12)]
		public System.Security.AccessControl.InheritanceFlags InheritanceFlags
		{
			get
			{
				return _ObjectAce.InheritanceFlags;
			}
		}

		/// <summary>
		/// Gets the propagation flags.
		/// </summary>
		/// <value>Type: System.Security.AccessControl.PropagationFlags
		/// A bitwise combination of the PropagationFlags values.
		/// </value>
		[DispId(13)]
		public System.Security.AccessControl.PropagationFlags PropagationFlags
		{
			get
			{
				return _ObjectAce.PropagationFlags;
			}
		}

		/// <summary>
		/// Gets the audit flags.
		/// </summary>
		/// <value>Type: System.Security.AccessControl.AuditFlags
		/// A bitwise combination of the AuditFlags values.
		/// </value>
		[DispId(14)]
		public System.Security.AccessControl.AuditFlags AuditFlags
		{
			get
			{
				return _ObjectAce.AuditFlags;
			}
		}

		/// <summary>
		/// Copies the binary representation of the current GenericAce object to the given byte array, starting at the given offset.
		/// </summary>
		/// <param name="binaryForm">Type: System.Byte[]
		/// The array of bytes to which to copy the binary representation of the ACE.
		/// </param>
		/// <param name="offset">Type: System.Int32
		/// The offset from which to start to copy.
		/// </param>
		[DispId(15)]
		public void GetBinaryForm(VallaRel.ByteArray binaryForm, System.Int32 offset)
		{
            // The array must hold at least offset plus BinaryLength bytes; the framework throws
            // otherwise. The cast lets the framework write into the caller's buffer, subject to
            // how ByteArray converts.
            _ObjectAce.GetBinaryForm((byte[])binaryForm, offset);
		}

		/// <summary>
		/// Returns an array of bytes that contains the application data associated with this ACE.
		/// </summary>
		/// <returns>Type: System.Byte[]
		/// A byte array that contains application data associated with this ACE.
		/// </returns>
		[DispId(16)]
		public VallaRel.ByteArray GetOpaque()
		{
			// Returns null when the ACE carries no application data.
			return (VallaRel.ByteArray)_ObjectAce.GetOpaque();
		}

		/// <summary>
		/// Sets the application data in the AceContainer array.
		/// </summary>
		/// <param name="opaque">Type: System.Byte[]
		/// The array of bytes to be copied to the AceContainer array.
		/// </param>
		[DispId(17)]
		public void SetOpaque(VallaRel.ByteArray opaque)
		{
            // Length is checked against MaxOpaqueLength for this ACE's callback form; too long a
            // buffer throws and leaves the ACE unchanged.
            _ObjectAce.SetOpaque((byte[])opaque);
		}

		/// <summary>
		/// Returns a copy of the current GenericAce object.
		/// </summary>
		/// <returns>Type: System.Security.AccessControl.GenericAce
		/// A copy of the current object.
		/// </returns>
		[DispId(18)]
		public VallaRel.Security.AccessControl.GenericAce Copy()
		{
            // Returns a separate copy, so changes to it do not affect this ACE.
            return (VallaRel.Security.AccessControl.GenericAce)_ObjectAce.Copy();
		}

		/// <summary>
		/// Determines whether the given object is equal to this current GenericAce object.
		/// </summary>
		/// <param name="o">Type: System.Object
		/// The object to be compared with this current GenericAce object.
		/// </param>
		/// <returns>Type: System.Boolean
		/// True if the objects are equal; otherwise, false.
		/// </returns>
		[DispId(19)]
		public override System.Boolean Equals(object o)
		{
			// Unwraps the argument so a wrapper equals its own framework ACE.
			return _ObjectAce.Equals(ClrUtils.UnwrapObject(o));
		}

		/// <summary>
		/// Determines whether the given object is equal to this current GenericAce object.
		/// </summary>
		/// <param name="o">Type: System.Object
		/// The object to be compared with this current GenericAce object.
		/// </param>
		/// <returns>Type: System.Boolean
		/// True if the objects are equal; otherwise, false.
		/// </returns>
		[DispId(20)]
		public System.Boolean Equals(ClrObject o)
		{
			return _ObjectAce.Equals(ClrUtils.UnwrapObject(o));
		}

		/// <summary>
		/// Returns the hash value associated with this object.
		/// </summary>
		/// <returns>Type: System.Int32
		/// A hash code for the current GenericAce object.
		/// </returns>
		[DispId(21)]
		public override System.Int32 GetHashCode()
		{
			// Consistent with Equals; a setter call changes the hash, so do not mutate an ACE
			// while it is a key in a hashed collection.
			return _ObjectAce.GetHashCode();
		}

		/// <summary>
		/// Returns a text representation of this GenericAce object.
		/// </summary>
		/// <returns>Type: System.String
		/// A text representation of this GenericAce object.
		/// </returns>
		[DispId(22)]
		public override System.String ToString()
		{
            return _ObjectAce.ToString();
		}

		[DispId(23)]
		public VallaRel.Security.AccessControl.QualifiedAce AsQualifiedAce()
		{
			// Same instance under the QualifiedAce wrapper, so changes through either are shared.
			return ClrUtils.Wrap<global::VallaRel.Security.AccessControl.QualifiedAce>(_ObjectAce);
		}


		/// <summary>
		/// Gets the Type of the current instance.
		/// </summary>
		/// <returns>Type: System.Type
		/// The exact runtime type of the current instance.
		/// </returns>
		[DispId(24)]
		public new Type GetType()
		{
			return (Type)_ObjectAce.GetType();
		}

		/// <summary>
		/// Gets the Type of this wrapped object.
		/// </summary>
		/// <returns>Type: System.Type
		/// The actual runtime type of this wrapped object.
		/// </returns>
		[DispId(25)]
		public Type GetWrappedType()
		{
			// Returns the wrapper's type; GetType returns the wrapped one.
			return (Type)base.GetType();
		}

		[DispId(26)]
		public object Unwrap()
		{
			// The live instance, which this wrapper's setters also change.
			return _ObjectAce;
		}

		[DispId(27)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ObjectAce);
		}

		[DispId(28)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ObjectAce);
		}
	}
}
