/*
 * Wraps four System.DirectoryServices.AccountManagement types (two attributes, a principal
 * collection and an exception) in classes that implement IClrObject, and adds a stateless helper
 * that looks up groups. Each wrapper keeps one private reference to its native instance and
 * forwards every property and method to it. Wrapped arguments pass through ClrUtils or conversion
 * casts to reach native objects, and native results are wrapped again on the way out. Implicit
 * operators convert between a wrapper, its native type and ClrObject, and each maps null to null
 * instead of building a wrapper around nothing. Every public member carries a DispId, numbered
 * from 0 within its class, which COM late binding uses to dispatch calls by number, so renumbering
 * or reordering members changes that contract.
 */
using System;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using System.DirectoryServices.AccountManagement;


namespace VallaRel.DirectoryServices.AccountManagement {

    /// <summary>
    /// Presents a native DirectoryPropertyAttribute through IClrObject; its state lives entirely in
    /// the held instance, so two wrappers built from the same native attribute see the same values.
    /// </summary>
    public class DirectoryPropertyAttribute : IClrObject {

        /// <summary>
        /// The native attribute that every member reads or writes; it is set only by the
        /// constructors and must be non-null for any member to work, because each member
        /// dereferences it.
        /// </summary>
        private System.DirectoryServices.AccountManagement.DirectoryPropertyAttribute _DirectoryPropertyAttribute;

        /// <summary>
        /// Wrapping constructor: stores the given instance as is and does no null check, so a null
        /// argument surfaces later as a NullReferenceException on first member access.
        /// </summary>
        public DirectoryPropertyAttribute ( System.DirectoryServices.AccountManagement.DirectoryPropertyAttribute directoryPropertyAttribute) {
            _DirectoryPropertyAttribute = directoryPropertyAttribute;
        }

        /// <summary>
        /// Builds a fresh native attribute that names the schema attribute; later reads of
        /// SchemaAttributeName return this string.
        /// </summary>
        public DirectoryPropertyAttribute ( System.String schemaAttributeName) {
            _DirectoryPropertyAttribute = new System.DirectoryServices.AccountManagement.DirectoryPropertyAttribute( schemaAttributeName);
        }

        /// <summary>
        /// Accepts the general Attribute wrapper, unwraps it to the native
        /// DirectoryPropertyAttribute through ClrUtils.UnWrap and then chains to the wrapping
        /// constructor.
        /// </summary>
        public DirectoryPropertyAttribute ( Attribute attribute) : this( ClrUtils.UnWrap<System.DirectoryServices.AccountManagement.DirectoryPropertyAttribute>( attribute)) {
        }

        /// <summary>
        /// Each conversion from native builds a new wrapper, so converting the same native object
        /// twice yields two distinct wrappers that still share one underlying attribute.
        /// </summary>
        public static implicit operator DirectoryPropertyAttribute ( System.DirectoryServices.AccountManagement.DirectoryPropertyAttribute directoryPropertyAttribute) {
            return directoryPropertyAttribute != null ? new DirectoryPropertyAttribute( directoryPropertyAttribute) : null;
        }

        /// <summary>
        /// Returns the held native instance itself rather than a copy, so changes made through it,
        /// such as setting Context, are visible through the wrapper.
        /// </summary>
        public static implicit operator  System.DirectoryServices.AccountManagement.DirectoryPropertyAttribute (DirectoryPropertyAttribute directoryPropertyAttribute) {
            return directoryPropertyAttribute != null ? directoryPropertyAttribute._DirectoryPropertyAttribute : null;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result; if the object inside is not a
        /// DirectoryPropertyAttribute the cast throws InvalidCastException instead of returning
        /// null.
        /// </summary>
        public static implicit operator DirectoryPropertyAttribute ( ClrObject rObject) {
            return rObject != null ? new DirectoryPropertyAttribute( (System.DirectoryServices.AccountManagement.DirectoryPropertyAttribute) ClrUtils.UnwrapObject( rObject)) : null;
        }

        /// <summary>
        /// Goes through ClrUtils.AsClrObject on the native attribute, not on the wrapper, so the
        /// ClrObject carries the native instance.
        /// </summary>
        public static implicit operator  ClrObject (DirectoryPropertyAttribute directoryPropertyAttribute) {
            return directoryPropertyAttribute != null ? ClrUtils.AsClrObject( directoryPropertyAttribute._DirectoryPropertyAttribute) : null;
        }

        /// <summary>
        /// Read-only here; the only way to set it is the string constructor.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 0)]
        public System.String SchemaAttributeName {
            get {
                return _DirectoryPropertyAttribute.SchemaAttributeName;
            }
        }

        /// <summary>
        /// Exposes the native nullable ContextType as a GenericNullable and lets callers set it as
        /// one.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1)]
        public GenericNullable Context {
            get {
                // The cast to object boxes the nullable, and an unset ContextType? boxes to null,
                // so ClrUtils.Wrap receives null rather than an empty value when no context is
                // set.
                return ClrUtils.Wrap<GenericNullable>( (object) _DirectoryPropertyAttribute.Context);
            }
            set {
                // Unwraps the GenericNullable back to ContextType? before storing it, so the
                // native attribute always holds its own nullable type.
                _DirectoryPropertyAttribute.Context = ClrUtils.UnWrap<System.DirectoryServices.AccountManagement.ContextType?>( value);
            }
        }

        /// <summary>
        /// For attributes TypeId is by default the attribute's own type; this form returns the raw
        /// object, while TypeId_ returns the same value packed as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 2)]
        public  System.Object TypeId {
            get {
                return _DirectoryPropertyAttribute.TypeId;
            }
        }

        /// <summary>
        /// The trailing underscore separates this ClrObject form from the raw TypeId above, since
        /// C# cannot overload a property by return type.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 3)]
        public ClrObject TypeId_ {
            get {
                return ClrUtils.AsClrObject( _DirectoryPropertyAttribute.TypeId);
            }
        }

        /// <summary>
        /// Unwraps the argument before comparing, so the native attribute's Equals, which for
        /// attributes compares type and field values, sees the native object rather than a wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 4)]
        public override System.Boolean Equals (System.Object obj) {
        	return _DirectoryPropertyAttribute.Equals( ClrUtils.UnwrapObject( obj));
        }

        [System.Runtime.InteropServices.DispId( 5)]
        public  System.Boolean Equals (ClrObject obj) {
        	return _DirectoryPropertyAttribute.Equals( ClrUtils.UnwrapObject( obj));
        }

        /// <summary>
        /// Delegates to the native hash so that it stays consistent with Equals, which also
        /// delegates.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 6)]
        public override int GetHashCode () {
        	return _DirectoryPropertyAttribute.GetHashCode();
        }

        /// <summary>
        /// Match is forwarded with the unwrapped argument just as Equals is; the two overloads
        /// differ only in the declared parameter type.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 7)]
        public  System.Boolean Match (System.Object obj) {
        	return _DirectoryPropertyAttribute.Match( ClrUtils.UnwrapObject( obj));
        }

        [System.Runtime.InteropServices.DispId( 8)]
        public System.Boolean Match (ClrObject obj) {
        	return _DirectoryPropertyAttribute.Match( ClrUtils.UnwrapObject( obj));
        }

        /// <summary>
        /// Reports whether the native attribute holds its type's default value, as decided by the
        /// native implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 9)]
        public  System.Boolean IsDefaultAttribute () {
        	return _DirectoryPropertyAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId( 10)]
        public override System.String ToString () {
        	return _DirectoryPropertyAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId( 11)]
        public Attribute AsAttribute () {
            // Returns a second wrapper over the same native instance, viewed as the general
            // Attribute type.
            return ClrUtils.Wrap<Attribute>( _DirectoryPropertyAttribute);
        }

        [System.Runtime.InteropServices.DispId( 12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute () {
            // Same native instance again, wrapped under the _Attribute interface wrapper for
            // callers that bind to that interface.
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>( _DirectoryPropertyAttribute);
        }

        /// <summary>
        /// Hides object.GetType with new: it returns the held native attribute's type, not the
        /// wrapper's.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 13)]
        public new  Type GetType () {
            return (Type) _DirectoryPropertyAttribute.GetType();
        }

        /// <summary>
        /// base.GetType() here is the wrapper class's own runtime type, the reverse of what GetType
        /// above returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 14)]
        public  Type GetWrappedType () {
            return (Type) base.GetType();
        }

        /// <summary>
        /// Hands back the native attribute itself, giving callers direct access that bypasses the
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 15)]
        public  object Unwrap () {
            return _DirectoryPropertyAttribute;
        }

        /// <summary>
        /// Delegates to ClrUtils.AsPointer on the native instance; the pointer refers to that
        /// object, not to the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 16)]
        public  VallaRel.IntPtr AsPointer () {
            return ClrUtils.AsPointer( _DirectoryPropertyAttribute);
        }

        [System.Runtime.InteropServices.DispId( 17)]
        public  ClrObject AsClrObject () {
            return ClrUtils.AsClrObject( _DirectoryPropertyAttribute);
        }
    }
    /// <summary>
    /// Same wrapping pattern as the property attribute, but for the native
    /// DirectoryRdnPrefixAttribute; here Context can only be read.
    /// </summary>
    public class DirectoryRdnPrefixAttribute : IClrObject {

        /// <summary>
        /// The wrapped native attribute; all members read from it, and it must be non-null for them
        /// to work.
        /// </summary>
        private System.DirectoryServices.AccountManagement.DirectoryRdnPrefixAttribute _DirectoryRdnPrefixAttribute;

        public DirectoryRdnPrefixAttribute ( System.DirectoryServices.AccountManagement.DirectoryRdnPrefixAttribute directoryRdnPrefixAttribute) {
            _DirectoryRdnPrefixAttribute = directoryRdnPrefixAttribute;
        }

        /// <summary>
        /// Creates a new native attribute holding the given prefix, which RdnPrefix later returns
        /// unchanged.
        /// </summary>
        public DirectoryRdnPrefixAttribute ( System.String rdnPrefix) {
            _DirectoryRdnPrefixAttribute = new System.DirectoryServices.AccountManagement.DirectoryRdnPrefixAttribute( rdnPrefix);
        }

        public DirectoryRdnPrefixAttribute ( Attribute attribute) : this( ClrUtils.UnWrap<System.DirectoryServices.AccountManagement.DirectoryRdnPrefixAttribute>( attribute)) {
        }

        public static implicit operator DirectoryRdnPrefixAttribute ( System.DirectoryServices.AccountManagement.DirectoryRdnPrefixAttribute directoryRdnPrefixAttribute) {
            return directoryRdnPrefixAttribute != null ? new DirectoryRdnPrefixAttribute( directoryRdnPrefixAttribute) : null;
        }

        public static implicit operator  System.DirectoryServices.AccountManagement.DirectoryRdnPrefixAttribute (DirectoryRdnPrefixAttribute directoryRdnPrefixAttribute) {
            return directoryRdnPrefixAttribute != null ? directoryRdnPrefixAttribute._DirectoryRdnPrefixAttribute : null;
        }

        public static implicit operator DirectoryRdnPrefixAttribute ( ClrObject rObject) {
            return rObject != null ? new DirectoryRdnPrefixAttribute( (System.DirectoryServices.AccountManagement.DirectoryRdnPrefixAttribute) ClrUtils.UnwrapObject( rObject)) : null;
        }

        public static implicit operator  ClrObject (DirectoryRdnPrefixAttribute directoryRdnPrefixAttribute) {
            return directoryRdnPrefixAttribute != null ? ClrUtils.AsClrObject( directoryRdnPrefixAttribute._DirectoryRdnPrefixAttribute) : null;
        }

        [System.Runtime.InteropServices.DispId( 0)]
        public System.String RdnPrefix {
            get {
                return _DirectoryRdnPrefixAttribute.RdnPrefix;
            }
        }

        /// <summary>
        /// Unlike DirectoryPropertyAttribute.Context there is no setter, so this context can only
        /// be read through the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1)]
        public GenericNullable Context {
            get {
                // Boxing an unset ContextType? gives null, so Wrap gets null instead of a boxed
                // empty nullable.
                return ClrUtils.Wrap<GenericNullable>( (object) _DirectoryRdnPrefixAttribute.Context);
            }
        }

        [System.Runtime.InteropServices.DispId( 2)]
        public  System.Object TypeId {
            get {
                return _DirectoryRdnPrefixAttribute.TypeId;
            }
        }

        [System.Runtime.InteropServices.DispId( 3)]
        public ClrObject TypeId_ {
            get {
                return ClrUtils.AsClrObject( _DirectoryRdnPrefixAttribute.TypeId);
            }
        }

        [System.Runtime.InteropServices.DispId( 4)]
        public override System.Boolean Equals (System.Object obj) {
        	return _DirectoryRdnPrefixAttribute.Equals( ClrUtils.UnwrapObject( obj));
        }

        [System.Runtime.InteropServices.DispId( 5)]
        public  System.Boolean Equals (ClrObject obj) {
        	return _DirectoryRdnPrefixAttribute.Equals( ClrUtils.UnwrapObject( obj));
        }

        [System.Runtime.InteropServices.DispId( 6)]
        public override int GetHashCode () {
        	return _DirectoryRdnPrefixAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId( 7)]
        public  System.Boolean Match (System.Object obj) {
        	return _DirectoryRdnPrefixAttribute.Match( ClrUtils.UnwrapObject( obj));
        }

        [System.Runtime.InteropServices.DispId( 8)]
        public System.Boolean Match (ClrObject obj) {
        	return _DirectoryRdnPrefixAttribute.Match( ClrUtils.UnwrapObject( obj));
        }

        [System.Runtime.InteropServices.DispId( 9)]
        public  System.Boolean IsDefaultAttribute () {
        	return _DirectoryRdnPrefixAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId( 10)]
        public override System.String ToString () {
        	return _DirectoryRdnPrefixAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId( 11)]
        public Attribute AsAttribute () {
            return ClrUtils.Wrap<Attribute>( _DirectoryRdnPrefixAttribute);
        }

        [System.Runtime.InteropServices.DispId( 12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute () {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>( _DirectoryRdnPrefixAttribute);
        }

        [System.Runtime.InteropServices.DispId( 13)]
        public new  Type GetType () {
            return (Type) _DirectoryRdnPrefixAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId( 14)]
        public  Type GetWrappedType () {
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId( 15)]
        public  object Unwrap () {
            return _DirectoryRdnPrefixAttribute;
        }

        [System.Runtime.InteropServices.DispId( 16)]
        public  VallaRel.IntPtr AsPointer () {
            return ClrUtils.AsPointer( _DirectoryRdnPrefixAttribute);
        }

        [System.Runtime.InteropServices.DispId( 17)]
        public  ClrObject AsClrObject () {
            return ClrUtils.AsClrObject( _DirectoryRdnPrefixAttribute);
        }
    }
/// <summary>
/// Forwards membership operations on a native PrincipalCollection; adds, removes and clears change
/// the native collection in place, since the wrapper holds no list of its own.
/// </summary>
public class PrincipalCollection
    : IClrObject {
    /// <summary>
    ///  Declare the Wrapped Class.
    /// </summary>
    private System.DirectoryServices.AccountManagement.PrincipalCollection _PrincipalCollection;
    /// <summary>
    ///  Wrapping Constructor
    /// </summary>
    public PrincipalCollection(System.DirectoryServices.AccountManagement.PrincipalCollection principalCollection) {
        _PrincipalCollection = principalCollection;
    }

    /// <summary>
    ///  Type casting from Native implementation to Wrapper
    /// </summary>
    public static implicit operator PrincipalCollection(System.DirectoryServices.AccountManagement.PrincipalCollection principalCollection) {
        if (principalCollection != null) {
            return new PrincipalCollection(principalCollection);
        }
        return null;
    }
    
    /// <summary>
    ///  Type casting from Wrapper to Native Implementation
    /// </summary>
    public static implicit operator System.DirectoryServices.AccountManagement.PrincipalCollection(PrincipalCollection principalCollection) {
        if (principalCollection != null) {
            return principalCollection._PrincipalCollection;
        }
        return null;
    }
    
    /// <summary>
    ///  Type casting from ClrObject to Wrapper
    /// </summary>
    public static implicit operator PrincipalCollection(ClrObject rObject) {
        if (rObject != null) {
            return new PrincipalCollection((System.DirectoryServices.AccountManagement.PrincipalCollection)ClrUtils.UnwrapObject(rObject));
        }
        return null;
    }
    
    /// <summary>
    ///  Type casting from Wrapper to ClrObject
    /// </summary>
    public static implicit operator ClrObject(PrincipalCollection principalCollection) {
        if (principalCollection != null) {
            return ClrUtils.AsClrObject(principalCollection._PrincipalCollection);
        }
        return null;
    }
    
    #region Methods/Constructors/Destructors

    /// <summary>
    /// Forwarded straight from the native collection; the wrapper adds no locking of its own.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool IsSynchronized {
        get {
            return _PrincipalCollection.IsSynchronized;
        }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public  System.Object SyncRoot {
        get {
            return _PrincipalCollection.SyncRoot;
        }
    }

    /// <summary>
    /// ClrObject form of SyncRoot for callers that cannot take a raw object; both return the same
    /// lock object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public ClrObject SyncRoot_ {
        get {
            return ClrUtils.AsClrObject(_PrincipalCollection.SyncRoot);
        }
    }

    [System.Runtime.InteropServices.DispId(3)]
    public bool IsReadOnly {
        get {
            return _PrincipalCollection.IsReadOnly;
        }
    }

    [System.Runtime.InteropServices.DispId(4)]
    public int Count {
        get {
            return _PrincipalCollection.Count;
        }
    }

    [System.Runtime.InteropServices.DispId(5)]
    public void CopyTo(PrincipalArray array,  System.Int32 index) {
        // The PrincipalArray is cast to a native Principal[] before copying, so index counts from
        // the start of that native array.
        _PrincipalCollection.CopyTo((System.DirectoryServices.AccountManagement.Principal[])array, index);
    }

    [System.Runtime.InteropServices.DispId(6)]
    public GenericIEnumerator GetEnumerator() {
        // Wraps the native enumerator, so enumeration walks the live native collection rather than
        // a snapshot.
        return ClrUtils.Wrap<GenericIEnumerator>(_PrincipalCollection.GetEnumerator());
    }

    [System.Runtime.InteropServices.DispId(7)]
    public void Add(UserPrincipal user) {
        _PrincipalCollection.Add((System.DirectoryServices.AccountManagement.UserPrincipal)user);
    }

    [System.Runtime.InteropServices.DispId(8)]
    public void Add(GroupPrincipal group) {
        _PrincipalCollection.Add((System.DirectoryServices.AccountManagement.GroupPrincipal)group);
    }

    [System.Runtime.InteropServices.DispId(9)]
    public void Add(ComputerPrincipal computer) {
        _PrincipalCollection.Add((System.DirectoryServices.AccountManagement.ComputerPrincipal)computer);
    }

    [System.Runtime.InteropServices.DispId(10)]
    public void Add(Principal principal) {
        // The four wrapper overloads differ only in which native principal type the argument is
        // cast to before the native Add runs.
        _PrincipalCollection.Add((System.DirectoryServices.AccountManagement.Principal)principal);
    }

    [System.Runtime.InteropServices.DispId(11)]
    public void Add(PrincipalContext context, System.DirectoryServices.AccountManagement.IdentityType identityType,  System.String identityValue) {
        // Here no principal object is passed: the native collection resolves the identity value of
        // the given type within the context and adds whatever it finds.
        _PrincipalCollection.Add((System.DirectoryServices.AccountManagement.PrincipalContext)context,
            identityType, identityValue);
    }

    [System.Runtime.InteropServices.DispId(12)]
    public void Clear() {
        _PrincipalCollection.Clear();
    }

    [System.Runtime.InteropServices.DispId(13)]
    public  System.Boolean Remove(UserPrincipal user) {
        // Returns the native result, where false means the principal was not in the collection.
        return _PrincipalCollection.Remove((System.DirectoryServices.AccountManagement.UserPrincipal)user);
    }

    [System.Runtime.InteropServices.DispId(14)]
    public  System.Boolean Remove(GroupPrincipal group) {
        return _PrincipalCollection.Remove((System.DirectoryServices.AccountManagement.GroupPrincipal)group);
    }

    [System.Runtime.InteropServices.DispId(15)]
    public  System.Boolean Remove(ComputerPrincipal computer) {
        return _PrincipalCollection.Remove((System.DirectoryServices.AccountManagement.ComputerPrincipal)computer);
    }

    [System.Runtime.InteropServices.DispId(16)]
    public  System.Boolean Remove(Principal principal) {
        return _PrincipalCollection.Remove((System.DirectoryServices.AccountManagement.Principal)principal);
    }

    [System.Runtime.InteropServices.DispId(17)]
    public  System.Boolean Remove(PrincipalContext context, System.DirectoryServices.AccountManagement.IdentityType identityType,  System.String identityValue) {
        // Like the matching Add overload, this finds the principal by identity within the context
        // before removing it.
        return _PrincipalCollection.Remove((System.DirectoryServices.AccountManagement.PrincipalContext)context,
    		identityType, identityValue);
    }

    [System.Runtime.InteropServices.DispId(18)]
    public  System.Boolean Contains(UserPrincipal user) {
        return _PrincipalCollection.Contains((System.DirectoryServices.AccountManagement.UserPrincipal)user);
    }

    [System.Runtime.InteropServices.DispId(19)]
    public  System.Boolean Contains(GroupPrincipal group) {
        return _PrincipalCollection.Contains((System.DirectoryServices.AccountManagement.GroupPrincipal)group);
    }

    [System.Runtime.InteropServices.DispId(20)]
    public  System.Boolean Contains(ComputerPrincipal computer) {
        return _PrincipalCollection.Contains((System.DirectoryServices.AccountManagement.ComputerPrincipal)computer);
    }

    [System.Runtime.InteropServices.DispId(21)]
    public  System.Boolean Contains(Principal principal) {
        return _PrincipalCollection.Contains((System.DirectoryServices.AccountManagement.Principal)principal);
    }

    [System.Runtime.InteropServices.DispId(22)]
    public  System.Boolean Contains(PrincipalContext context, System.DirectoryServices.AccountManagement.IdentityType identityType,  System.String identityValue) {
        // Checks membership by identity lookup in the given context rather than by an object the
        // caller already holds.
        return _PrincipalCollection.Contains((System.DirectoryServices.AccountManagement.PrincipalContext)context,
    		identityType, identityValue);
    }

    [System.Runtime.InteropServices.DispId(23)]
    public override  System.String ToString() {
        return _PrincipalCollection.ToString();
    }

    [System.Runtime.InteropServices.DispId(24)]
    public override  System.Boolean Equals(object obj) {
        return _PrincipalCollection.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(25)]
    public  System.Boolean Equals(ClrObject obj) {
        return _PrincipalCollection.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(26)]
    public override  System.Int32 GetHashCode() {
        return _PrincipalCollection.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId(27)]
    public VallaRel.Collections.IEnumerable AsIEnumerable() {
        // Wraps the same native collection under the IEnumerable wrapper, a second view of one
        // instance and not a copy.
        return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_PrincipalCollection);
    }

    [System.Runtime.InteropServices.DispId(28)]
    public VallaRel.Collections.ICollection AsICollection() {
        return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_PrincipalCollection);
    }

    /// <summary>
    /// Returns the native PrincipalCollection's type; use GetWrappedType for the wrapper's type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(29)]
    public new Type GetType() {
        return (Type)_PrincipalCollection.GetType();
    }

    /// <summary>
    /// base.GetType() gives this wrapper class's own runtime type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(30)]
    public Type GetWrappedType() {
        return (Type)base.GetType();
    }

    [System.Runtime.InteropServices.DispId(31)]
    public object Unwrap() {
        return _PrincipalCollection;
    }

    [System.Runtime.InteropServices.DispId(32)]
    public  VallaRel.IntPtr AsPointer() {
        return ClrUtils.AsPointer(_PrincipalCollection);
    }

    [System.Runtime.InteropServices.DispId(33)]
    public ClrObject AsClrObject() {
        return ClrUtils.AsClrObject(_PrincipalCollection);
    }

    #endregion
    }
/// <summary>
/// Exposes the static GroupPrincipal.FindByIdentity as instance methods, so callers need an
/// instance; the class holds no fields, so any instance works the same.
/// </summary>
public class GroupPrincipalHelper {

	[System.Runtime.InteropServices.DispId( 0)]
	public GroupPrincipal FindByIdentity (PrincipalContext context, System.String identityValue) {
		// Casts the context wrapper to its native type, calls the native lookup and converts the
		// result to the GroupPrincipal wrapper; the native call throws MultipleMatchesException
		// when more than one group matches.
		return (GroupPrincipal) (System.DirectoryServices.AccountManagement.GroupPrincipal.FindByIdentity((System.DirectoryServices.AccountManagement.PrincipalContext)context, identityValue));
	}

	[System.Runtime.InteropServices.DispId( 1)]
	public GroupPrincipal FindByIdentity (PrincipalContext context, System.DirectoryServices.AccountManagement.IdentityType identityType, System.String identityValue) {
		// Same lookup as the overload above but with the identity type given, so the value is
		// matched only against that kind of identifier.
		return (GroupPrincipal) (System.DirectoryServices.AccountManagement.GroupPrincipal.FindByIdentity((System.DirectoryServices.AccountManagement.PrincipalContext)context, identityType, identityValue));
	}
}
	/// <summary>
	/// Wraps a native MultipleMatchesException; it does not derive from System.Exception, so C#
	/// cannot throw it directly, and code that needs to throw must use the native instance from
	/// Unwrap.
	/// </summary>
	public class MultipleMatchesException : IClrObject {

    /// <summary>
    /// The wrapped native exception that every property, including the writable HelpLink and
    /// Source, reads from or writes to.
    /// </summary>
    private System.DirectoryServices.AccountManagement.MultipleMatchesException _MultipleMatchesException;

    public MultipleMatchesException(System.DirectoryServices.AccountManagement.MultipleMatchesException multipleMatchesException) {
        _MultipleMatchesException = multipleMatchesException;
    }

    /// <summary>
    /// Each of these three constructors builds a new native exception with the same arguments
    /// instead of wrapping an existing one.
    /// </summary>
    public MultipleMatchesException() {
    	_MultipleMatchesException = new System.DirectoryServices.AccountManagement.MultipleMatchesException();
    }

    public MultipleMatchesException(System.String message) {
    	_MultipleMatchesException = new System.DirectoryServices.AccountManagement.MultipleMatchesException( message);
    }

    public MultipleMatchesException(System.String message, Exception innerException) {
    	// The inner exception wrapper is cast to System.Exception so the native exception stores a
    	// native inner exception.
    	_MultipleMatchesException = new System.DirectoryServices.AccountManagement.MultipleMatchesException( message, (System.Exception) innerException);
    }

    /// <summary>
    /// Unwraps a PrincipalException wrapper with ClrUtils.UnWrap to the native
    /// MultipleMatchesException and chains to the wrapping constructor.
    /// </summary>
    public MultipleMatchesException(PrincipalException principalexception) : this( ClrUtils.UnWrap<System.DirectoryServices.AccountManagement.MultipleMatchesException>( principalexception)) {
    }

    public static implicit operator MultipleMatchesException(System.DirectoryServices.AccountManagement.MultipleMatchesException multipleMatchesException) {
        return multipleMatchesException != null ? new MultipleMatchesException( multipleMatchesException) : null;
    }

    public static implicit operator  System.DirectoryServices.AccountManagement.MultipleMatchesException (MultipleMatchesException multipleMatchesException) {
        return multipleMatchesException != null ? multipleMatchesException._MultipleMatchesException : null;
    }

    public static implicit operator MultipleMatchesException(ClrObject rObject) {
        return rObject != null ? new MultipleMatchesException((System.DirectoryServices.AccountManagement.MultipleMatchesException)ClrUtils.UnwrapObject( rObject)) : null;
    }

    public static implicit operator ClrObject(MultipleMatchesException multipleMatchesException) {
        return multipleMatchesException != null ? ClrUtils.AsClrObject( multipleMatchesException._MultipleMatchesException) : null;
    }

    [System.Runtime.InteropServices.DispId( 0)]
    public System.String Message {
    	get {
    		return _MultipleMatchesException.Message;
    	}
    }

    [System.Runtime.InteropServices.DispId( 1)]
    public IDictionary Data {
    	get {
    		// Wraps the native Data dictionary, so entries added through the wrapper go into the
    		// native exception's dictionary.
    		return ClrUtils.Wrap<IDictionary>( _MultipleMatchesException.Data);
    	}
    }

    [System.Runtime.InteropServices.DispId( 2)]
    public Exception InnerException {
    	get {
    		// The native inner exception is cast to the Exception wrapper, so callers see wrappers
    		// at every level of the chain.
    		return (Exception) _MultipleMatchesException.InnerException;
    	}
    }

    [System.Runtime.InteropServices.DispId( 3)]
    public MethodBase TargetSite {
    	get {
    		// Cast to the MethodBase wrapper; TargetSite is set by the runtime when the exception
    		// is thrown.
    		return (MethodBase) _MultipleMatchesException.TargetSite;
    	}
    }

    [System.Runtime.InteropServices.DispId( 4)]
    public System.String StackTrace {
    	get {
    		return _MultipleMatchesException.StackTrace;
    	}
    }

    [System.Runtime.InteropServices.DispId( 5)]
    public System.String HelpLink {
    	get {
    		return _MultipleMatchesException.HelpLink;
    	}
    	// Writes through to the native exception, so the value is also seen by code that catches
    	// the native instance.
    	set {
    		_MultipleMatchesException.HelpLink = value;
    	}
    }

    [System.Runtime.InteropServices.DispId( 6)]
    public System.String Source {
    	get {
    		return _MultipleMatchesException.Source;
    	}
    	// Like HelpLink, this setter changes the native exception directly.
    	set {
    		_MultipleMatchesException.Source = value;
    	}
    }

    /// <summary>
    /// Read-only here; the native HResult is set by the exception's own type.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 7)]
    public System.Int32 HResult {
    	get {
    		return _MultipleMatchesException.HResult;
    	}
    }

    [System.Runtime.InteropServices.DispId( 8)]
    public Exception GetBaseException () {
    	return (Exception) _MultipleMatchesException.GetBaseException();
    }

    [System.Runtime.InteropServices.DispId( 9)]
    public override System.String ToString () {
    	return _MultipleMatchesException.ToString();
    }

    /// <summary>
    /// Converts both serialization wrappers to their System.Runtime.Serialization types before
    /// delegating, so the data is written into the native SerializationInfo.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 10)]
    public void GetObjectData (VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
    	// The StreamingContext cast follows the same pattern as the SerializationInfo cast beside
    	// it.
    	_MultipleMatchesException.GetObjectData( (System.Runtime.Serialization.SerializationInfo) info, (System.Runtime.Serialization.StreamingContext) context);
    }

    [System.Runtime.InteropServices.DispId( 11)]
    public override System.Boolean Equals (System.Object obj) {
    	return _MultipleMatchesException.Equals( ClrUtils.UnwrapObject( obj));
    }

    [System.Runtime.InteropServices.DispId( 12)]
    public System.Boolean Equals (ClrObject obj) {
    	return _MultipleMatchesException.Equals( ClrUtils.UnwrapObject( obj));
    }

    [System.Runtime.InteropServices.DispId( 13)]
    public override int GetHashCode () {
    	return _MultipleMatchesException.GetHashCode();
    }

    /// <summary>
    /// Returns another wrapper over the same native instance, seen as its PrincipalException base.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 14)]
    public PrincipalException AsPrincipalException () {
        return ClrUtils.Wrap<PrincipalException>( _MultipleMatchesException);
    }

    [System.Runtime.InteropServices.DispId( 15)]
    public VallaRel.Runtime.Serialization.ISerializable AsISerializable () {
        return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>( _MultipleMatchesException);
    }

    [System.Runtime.InteropServices.DispId( 16)]
    public VallaRel.Runtime.InteropServices._Exception AsIException () {
        return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>( _MultipleMatchesException);
    }

    /// <summary>
    /// Returns the native exception's type rather than the wrapper class.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 17)]
    public new  Type GetType () {
        return (Type) _MultipleMatchesException.GetType();
    }

    /// <summary>
    /// base.GetType() is this wrapper's own type, the reverse of GetType above.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 18)]
    public  Type GetWrappedType () {
        return (Type) base.GetType();
    }

    [System.Runtime.InteropServices.DispId( 19)]
    public  object Unwrap () {
        return _MultipleMatchesException;
    }

    /// <summary>
    /// Points at the native exception object, not at this wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 20)]
    public  VallaRel.IntPtr AsPointer () {
        return ClrUtils.AsPointer( _MultipleMatchesException);
    }

    [System.Runtime.InteropServices.DispId( 21)]
    public  ClrObject AsClrObject () {
        return ClrUtils.AsClrObject( _MultipleMatchesException);
    }
}
}
