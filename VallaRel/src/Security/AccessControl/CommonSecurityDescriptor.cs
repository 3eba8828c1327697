 using VallaRel.Common;
using System;
using System.Security.AccessControl;
using System.Security.Principal;
using ClrObject = VallaRel.ClrObject;
using ByteArray = VallaRel.ByteArray;
using AccessControlSections = System.Security.AccessControl.AccessControlSections;
using AccessControlType = System.Security.AccessControl.AccessControlType;
using AccessControlModification = System.Security.AccessControl.AccessControlModification;
using RawAcl = System.Security.AccessControl.RawAcl;
using InheritanceFlags = System.Security.AccessControl.InheritanceFlags;
using AuditFlags = System.Security.AccessControl.AuditFlags;
using PropagationFlags = System.Security.AccessControl.PropagationFlags;
using IdentityReference = VallaRel.Security.Principal.IdentityReference;
using SecurityIdentifier = VallaRel.Security.Principal.SecurityIdentifier;
using Int32Array = VallaRel.Int32Array;
using VallaRel.Security.Principal;
using System.Runtime.InteropServices;
using VallaRel.Reflection;
using VallaRel.Resources;
using VallaRel.Runtime.Serialization;
namespace VallaRel.Security.AccessControl { 
		/// <summary>
		/// Represents a security descriptor of a generic type.
		/// </summary>
		[ComVisible(true)]
		public  class CommonSecurityDescriptor : IClrObject   {
			/// <summary>
			/// Stores the descriptor by reference without copying it. A null argument leaves every
			/// member throwing NullReferenceException.
			/// </summary>
			public CommonSecurityDescriptor(System.Security.AccessControl.CommonSecurityDescriptor commonSecurityDescriptor)
			{
				_CommonSecurityDescriptor = commonSecurityDescriptor;
			}
			System.Security.AccessControl.CommonSecurityDescriptor _CommonSecurityDescriptor;
			/// <summary>
			/// Initializes a new instance of the CommonSecurityDescriptor class with the specified type, control flags, owner, group, SACL, and DACL.
			/// Specifies whether the new instance represents an object that is a container object.
			/// Specifies whether the new instance represents a directory service object. You can use this flag only if the operating system is capable of supporting directory service objects.
			/// Specifies the initial control for the new instance.
			/// An IdentityReference that represents the owner of the new instance.
			/// An IdentityReference that represents the group associated with the new instance.
			/// A SystemAcl associated with the new instance.
			/// A DiscretionaryAcl associated with the new instance.
			/// </summary>
			public CommonSecurityDescriptor(bool isContainer, bool isDS, ControlFlags flags, SecurityIdentifier owner, SecurityIdentifier group, SystemAcl systemAcl, DiscretionaryAcl discretionaryAcl)
			{
				// The owner and group arrive as VallaRel SecurityIdentifier values and are
				// converted to framework identifiers on the way in. The framework constructor then
				// checks these arguments against isContainer and isDS.
				_CommonSecurityDescriptor = new System.Security.AccessControl.CommonSecurityDescriptor(isContainer, isDS, flags, owner, group, systemAcl, discretionaryAcl);
			}
			/// <summary>
			/// Initializes a new instance of the CommonSecurityDescriptor class with the specified type, and a RawSecurityDescriptor the new instance is derived from.
			/// Specifies whether the new instance represents an object that is a container object.
			/// Specifies whether the new instance represents a directory service object. You can use this flag only if the operating system is capable of supporting directory service objects.
			/// An instance of the RawSecurityDescriptor class the new instance is derived from.
			/// </summary>
			public CommonSecurityDescriptor(bool isContainer, bool isDS, RawSecurityDescriptor rawSecurityDescriptor)
			{
				// The raw descriptor is parsed into the common form. Its ACLs must match the given
				// container and directory-service kind, or the framework constructor throws.
				_CommonSecurityDescriptor = new System.Security.AccessControl.CommonSecurityDescriptor(isContainer, isDS, rawSecurityDescriptor);
			}
			/// <summary>
			/// 
			/// Initializes a new instance of the CommonSecurityDescriptor class from the specified Security Descriptor Definition Language (SDDL) string.
			/// Specifies whether the new instance represents an object that is a container object.
			/// Specifies whether the new instance represents a directory service object. You can use this flag only if the operating system is capable of supporting directory service objects.
			/// </summary>
			/// <remarks>
			/// This constructor can throw an ArgumentException if the sddlFormparameter is constructed in such a way that it would result in an invalid constructor. An example of this would be if the parameter value results in a null DACL and a null SACL.An ArgumentNullException is thrown if the sddlFormparameter is a null reference.
			/// </remarks>
			public CommonSecurityDescriptor(bool isContainer, bool isDS, string sddlForm)
			{
				// A null sddlForm throws ArgumentNullException. A string that parses but gives an
				// unusable descriptor throws ArgumentException.
				_CommonSecurityDescriptor = new System.Security.AccessControl.CommonSecurityDescriptor(isContainer, isDS, sddlForm);
			}
			/// <summary>
			/// Initializes a new instance of the <see cref="CommonSecurityDescriptor"/> class from a binary representation of a security descriptor.
			/// Specifies whether the new instance represents an object that is a container object.
			/// Specifies whether the new instance represents a directory service object. You can use this flag only if the operating system is capable of supporting directory service objects.
			/// A byte array that contains the binary representation of the new instance.
			/// The offset in binaryForm to start unmarshaling the binary form.
			/// </summary>
			public CommonSecurityDescriptor(bool isContainer, bool isDS, ByteArray binaryForm, int offset)
			{
				// Parsing starts at offset within binaryForm. The bytes before offset are skipped,
				// and the descriptor must fit between offset and the end of the array.
				_CommonSecurityDescriptor = new System.Security.AccessControl.CommonSecurityDescriptor(isContainer, isDS, binaryForm, offset);
			}
			/// <summary>
			/// Gets the framework CommonSecurityDescriptor out of the GenericSecurityDescriptor
			/// wrapper. Both wrappers then share one descriptor.
			/// </summary>
			public CommonSecurityDescriptor(GenericSecurityDescriptor genericsecuritydescriptor)
			: this(Common.ClrUtils.UnWrap<System.Security.AccessControl.CommonSecurityDescriptor>(genericsecuritydescriptor))
			{
			}
			/// <summary>
			/// Null maps to null, so a null framework value is not wrapped.
			/// </summary>
			public static implicit operator CommonSecurityDescriptor(System.Security.AccessControl.CommonSecurityDescriptor commonSecurityDescriptor)
			{
				if (commonSecurityDescriptor != null) return new CommonSecurityDescriptor(commonSecurityDescriptor);
				return null;
			}
			/// <summary>
			/// Returns the stored descriptor itself. Null maps to null.
			/// </summary>
			public static implicit operator System.Security.AccessControl.CommonSecurityDescriptor(CommonSecurityDescriptor commonSecurityDescriptor)
			{
				if (commonSecurityDescriptor != null) return commonSecurityDescriptor._CommonSecurityDescriptor;
				return null;
			}
			/// <summary>
			/// Casts the ClrObject's content to CommonSecurityDescriptor. Content of any other type
			/// throws InvalidCastException.
			/// </summary>
			public static implicit operator CommonSecurityDescriptor(ClrObject rObject)
			{
				if (rObject != null) return new CommonSecurityDescriptor((System.Security.AccessControl.CommonSecurityDescriptor)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
				return null;
			}
			/// <summary>
			/// Null maps to null; otherwise the stored descriptor is wrapped, not this wrapper.
			/// </summary>
			public static implicit operator ClrObject(CommonSecurityDescriptor commonSecurityDescriptor)
			{
				if (commonSecurityDescriptor != null) return VallaRel.Common.ClrUtils.AsClrObject(commonSecurityDescriptor._CommonSecurityDescriptor);
				return null;
			}
			/// <summary>
			/// Gets a Boolean value that indicates whether the object is a container object.
			/// </summary>
			/// <value>
			/// true if the object is a container object; otherwise, false.
			/// </value>
			[DispId(0)]
			public bool IsContainer
			{
				get {return _CommonSecurityDescriptor.IsContainer;}
			}
			/// <summary>
			/// Gets a Boolean value that indicates whether the object is part of a directory service.
			/// </summary>
			/// <value>
			/// true if the object is part of a directory service; otherwise, false.
			/// </value>
			[DispId(1)]
			public bool IsDS
			{
				get {return _CommonSecurityDescriptor.IsDS;}
			}
			/// <summary>
			/// Gets the control for the generic object.
			/// </summary>
			/// <value>
			/// A read-only ControlFlags bitwise combination of zero or more ControlFlags.
			/// </value>
			[DispId(2)]
			public ControlFlags ControlFlags
			{
				// The value is read-only here. Change it through the protection methods, which set
				// and clear the related flag bits.
				get {return _CommonSecurityDescriptor.ControlFlags;}
			}
			/// <summary>
			/// Gets or sets the owner of a generic object.
			/// </summary>
			/// <value>
			/// An IdentityReference that identifies the owner of the object represented by the instance of the CommonSecurityDescriptor class.
			/// </value>
			[DispId(3)]
			public SecurityIdentifier Owner
			{
				get {return _CommonSecurityDescriptor.Owner;}
				// The explicit cast picks the conversion from the VallaRel SecurityIdentifier to
				// the framework type that the property expects. A null value passes through to the
				// framework setter.
				set {_CommonSecurityDescriptor.Owner = (SecurityIdentifier)value;}
			}
			/// <summary>
			/// Gets or sets the group associated with a generic object.
			/// </summary>
			/// <value>
			/// An IdentityReference that identifies the group associated with the object represented by the instance of the CommonSecurityDescriptor class.
			/// </value>
			[DispId(4)]
			public SecurityIdentifier Group
			{
				get {return _CommonSecurityDescriptor.Group;}
				set {_CommonSecurityDescriptor.Group = (SecurityIdentifier)value;}
			}
			/// <summary>
			/// Gets or sets the system access control list (SACL) for a generic object.
			/// </summary>
			/// <value>
			/// The SACL associated with the system object represented by the instance of the class.
			/// </value>
			[DispId(5)]
			public SystemAcl SystemAcl
			{
				get {return _CommonSecurityDescriptor.SystemAcl;}
				// Assigns the given ACL object itself to the descriptor. Later changes to that ACL
				// therefore show up in this descriptor.
				set {_CommonSecurityDescriptor.SystemAcl = value;}
			}
			/// <summary>
			/// Gets or sets the discretionary access control list (DACL) for a generic object.
			/// </summary>
			/// <value>
			/// The DACL associated with the system object represented by the instance of the class.
			/// </value>
			[DispId(6)]
			public DiscretionaryAcl DiscretionaryAcl
			{
				get {return _CommonSecurityDescriptor.DiscretionaryAcl;}
				// Like SystemAcl, the assigned DACL is held by reference, so later edits to it
				// change this descriptor.
				set {_CommonSecurityDescriptor.DiscretionaryAcl = value;}
			}
			/// <summary>
			/// Gets a Boolean value that indicates whether the <see cref="VallaRel.Security.AccessControl.SystemAcl"/> (SACL) for the generic object is in canonical order.
			/// </summary>
			/// <value>
			/// true if the system ACL is in canonical order; otherwise, false.
			/// </value>
			[DispId(7)]
			public bool IsSystemAclCanonical
			{
				get {return _CommonSecurityDescriptor.IsSystemAclCanonical;}
			}
			/// <summary>
			/// Gets a Boolean value that indicates whether the <see cref="DiscretionaryAcl"/> (DACL) for the generic object is in canonical order.
			/// </summary>
			/// <value>
			/// true if the discretionary ACL is in canonical order; otherwise, false.
			/// </value>
			[DispId(8)]
			public bool IsDiscretionaryAclCanonical
			{
				get {return _CommonSecurityDescriptor.IsDiscretionaryAclCanonical;}
			}
			/// <summary>
			/// Gets the length, in bytes, of the security descriptor.
			/// </summary>
			/// <value>
			/// The length of the security descriptor.
			/// </value>
			[DispId(9)]
			public int BinaryLength
			{
				// Use this length to size the array given to GetBinaryForm. Room is needed from
				// the offset plus this many bytes.
				get {return _CommonSecurityDescriptor.BinaryLength;}
			}
			/// <summary>
			/// Marks this system ACL as protected or unprotected.
			/// </summary>
			/// <remarks>
			/// Use this method to protect and unprotect a system ACL that has been inherited from an object's parent container. For inheritance to work properly, the specified values for the preserveInheritance parameter determine the value of the ControlFlags bitwise flag after the method executes.
			///If you specify true for the isProtected parameter and false for the preserveInheritance parameter, the ControlFlags bitwise flag is set to SystemAclAutoInheritRequestand SystemAclProtected.
			///If you specify true for the isProtected parameter and true for the preserveInheritance parameter, the ControlFlags bitwise flag is set to SystemAclProtected.
			///If you specify false for the isProtected parameter and true for the preserveInheritance parameter, the ControlFlags bitwise flag is set to SystemAclAutoInheritRequest.
			///If you specify false for the isProtected parameter and false for the preserveInheritance parameter, only the ControlFlags bitwise flag is cleared.
			/// </remarks>
			[DispId(10)]
			public void SetSystemAclProtection(bool isProtected, bool preserveInheritance)
			{
				_CommonSecurityDescriptor.SetSystemAclProtection(isProtected, preserveInheritance);
			}
			/// <summary>
			/// Marks this DiscretionaryAcl (DACL) as protected or unprotected.
			/// </summary>
			[DispId(11)]
			public void SetDiscretionaryAclProtection(bool isProtected, bool preserveInheritance)
			{
				// preserveInheritance matters only when isProtected is true. It then keeps
				// inherited entries as explicit entries instead of removing them.
				_CommonSecurityDescriptor.SetDiscretionaryAclProtection(isProtected, preserveInheritance);
			}
			/// <summary>
			/// Removes all the access control entries in the discretionary access control list (DACL) that are associated with the specified security identifier.
			/// The SecurityIdentifier whose associated access control entries (ACEs) will be removed from the discretionary ACL (DACL).
			/// </summary>
			[DispId(12)]
			public void PurgeAccessControl(SecurityIdentifier sid)
			{
				// Removes only explicit entries for sid; inherited entries stay in the DACL.
				_CommonSecurityDescriptor.PurgeAccessControl(sid);
			}
			/// <summary>
			/// Removes all the access control entries in the SystemAcl (SACL) that are associated with the specified security identifier.
			/// The SecurityIdentifier whose associated access control entries (ACEs) will be removed from the system ACL (SACL).
			/// </summary>
			[DispId(13)]
			public void PurgeAudit(SecurityIdentifier sid)
			{
				_CommonSecurityDescriptor.PurgeAudit(sid);
			}
			/// <summary>
			/// Gets the binary representation of the security descriptor into a byte array.
			/// </summary>
			/// <remarks>
			/// Use this method to store the generic security descriptor in a byte array or to marshal the security descriptor into any unmanaged buffer as defined in the C++ functions MakeAbsolute and MakeSelfRelative in the Microsoft Windows SDK.
			/// </remarks>
			[DispId(14)]
			public void GetBinaryForm(ByteArray binaryForm, int offset)
			{
				_CommonSecurityDescriptor.GetBinaryForm(binaryForm, offset);
			}
			/// <summary>
			/// Generates the Security Descriptor Definition Language (SDDL) form of the security attributes with values per the SDDL specification for SDDL strings.
			/// A bitwise combination of the AccessControlSections values that specifies which sections of the security descriptor are included in the SDDL string.
			/// Returns a string representing the security information in SDDL format.
			/// </summary>
			[DispId(15)]
			public string GetSddlForm(AccessControlSections includeSections)
			{
				// Only the sections flagged in includeSections are written into the string.
				return _CommonSecurityDescriptor.GetSddlForm(includeSections);
			}
			/// <summary>
			/// Returns a String that represents the name of the <see cref="CommonSecurityDescriptor"/> class.
			/// </summary>
			/// <returns>
			/// Returns a String that represents the name of the CommonSecurityDescriptor class.
			/// </returns>
			[DispId(16)]
			public override string ToString()
			{
				return _CommonSecurityDescriptor.ToString();
			}
			/// <summary>
			/// Determines whether the specified Object is equal to the current Object.
			/// The Object to compare with the current Object.
			/// </summary>
			/// <returns>
			/// true if the specified Object is equal to the current Object; otherwise, false.
			/// </returns>
			[DispId(17)]
			public override bool Equals(object obj)
			{
				return _CommonSecurityDescriptor.Equals(Common.ClrUtils.UnwrapObject(obj));
			}
			/// <summary>
			/// Determines whether the specified ClrObject is equal to the current Object.
			/// The ClrObject to compare with the current Object.
			/// </summary>
			/// <returns>
			/// true if the specified ClrObject is equal to the current Object; otherwise, false.
			/// </returns>
			[DispId(18)]
			public bool Equals(ClrObject obj)
			{
				return _CommonSecurityDescriptor.Equals(Common.ClrUtils.UnwrapObject(obj));
			}
			/// <summary>
			/// Serves as a hash function for a particular type.
			/// </summary>
			/// <returns>
			/// A hash code for the current Object.
			/// </returns>
			[DispId(19)]
			public override int GetHashCode()
			{
				return _CommonSecurityDescriptor.GetHashCode();
			}
			/// <summary>
			/// Casts the object on the GenericSecurityDescriptor type.
			/// </summary>
			/// <returns>
			/// Returns the object as GenericSecurityDescriptor.
			/// </returns>
			[DispId(20)]
			public GenericSecurityDescriptor AsGenericSecurityDescriptor()
			{
				return Common.ClrUtils.Wrap<GenericSecurityDescriptor>(_CommonSecurityDescriptor);
			}
			/// <summary>
			/// Gets the CLR object type.
			/// </summary>
			/// <returns>
			/// Returns the CLR object type.
			/// </returns>
			[DispId(21)]
			public Type GetType()
			{
				return _CommonSecurityDescriptor.GetType();
			}
			/// <summary>
			/// Gets the wrapped CLR type.
			/// </summary>
			/// <returns>
			/// Returns the wrapped CLR type.
			/// </returns>
			[DispId(22)]
			public Type GetWrappedType()
			{
				return base.GetType();
			}
			/// <summary>
			/// Casts the object to its base underlying type.
			/// </summary>
			/// <returns>
			/// Returns the object in its base underlying type.
			/// </returns>
			[DispId(23)]
			public object Unwrap()
			{
				return _CommonSecurityDescriptor;
			}
			/// <summary>
			/// Gets the pointer to the underlying CLR object.
			/// </summary>
			/// <returns>
			/// Returns the pointer to the underlying CLR object.
			/// </returns>
			[DispId(24)]
			public IntPtr AsPointer()
			{
				return Common.ClrUtils.AsPointer(_CommonSecurityDescriptor);
			}
			/// <summary>
			/// Casts the CommonSecurityDescriptor object to ClrObject.
			/// </summary>
			/// <returns>
			/// Returns the CommonSecurityDescriptor object as ClrObject.
			/// </returns>
			[DispId(25)]
			public ClrObject AsClrObject()
			{
				return Common.ClrUtils.AsClrObject(_CommonSecurityDescriptor);
			}
		}
}
