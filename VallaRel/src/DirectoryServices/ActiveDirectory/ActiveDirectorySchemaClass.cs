/*
 * Wraps a library ActiveDirectorySchemaClass so that a schema class definition can be read and
 * edited through numbered dispatch members. An instance either wraps an existing library object or
 * is built from a DirectoryContext and an LDAP display name, which creates a new library object.
 * Property setters write straight through to that inner object, and getters return related
 * classes, properties and collections as wrappers converted on each read. Save and Dispose act on
 * the inner object, which every other wrapper around it shares. Implicit operators convert to and
 * from the raw type and ClrObject, and each of them passes null through as null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory {
    public class ActiveDirectorySchemaClass : IClrObject {
        /// <summary>
        /// This field is the only state. It is set by a constructor and never replaced; every
        /// member reads through it, and the first constructor may store null.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass _ActiveDirectorySchemaClass;

        /// <summary>
        /// Initializes a new instance of type <see cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass" />.
        /// </summary>
        /// <param name="activeDirectorySchemaClass">Initialized type <see cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass" /></param>
        public ActiveDirectorySchemaClass( System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass activeDirectorySchemaClass ) {
            _ActiveDirectorySchemaClass = activeDirectorySchemaClass;
        }


        /// <summary>
        /// Initializes a new instance of type <see cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass" />.
        /// </summary>
        public ActiveDirectorySchemaClass( DirectoryContext context, string ldapDisplayName ) {
            // The context wrapper is cast to the library DirectoryContext before the library
            // constructor runs. In the library, this builds a new class definition that is written
            // to the directory only when Save is called.
            _ActiveDirectorySchemaClass = new System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass( (System.DirectoryServices.ActiveDirectory.DirectoryContext)context, ldapDisplayName );
        }

        /// <summary>
        /// Casts an instance of type <see cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass" /> to type ActiveDirectorySchemaClass.
        /// </summary>
        /// <param name="activeDirectorySchemaClass">An object of type <see cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass" />.</param>
        public static implicit operator ActiveDirectorySchemaClass( System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass activeDirectorySchemaClass ) {
            // Null stays null, so callers such as SubClassOf can tell that no class is set.
            if ( activeDirectorySchemaClass != null ) {
                return new ActiveDirectorySchemaClass( activeDirectorySchemaClass );
            } else {
                return null;
            }
        }

        /// <summary>
        /// Casts an instance of type ActiveDirectorySchemaClass to type <see cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass" />.
        /// </summary>
        /// <param name="activeDirectorySchemaClass">An object of type ActiveDirectorySchemaClass.</param>
        public static implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass( ActiveDirectorySchemaClass activeDirectorySchemaClass ) {
            // Returns the wrapped object itself, which is what SubClassOf's setter relies on to
            // hand the library the real instance.
            if ( activeDirectorySchemaClass != null ) {
                return activeDirectorySchemaClass._ActiveDirectorySchemaClass;
            } else {
                return null;
            }
        }


        /// <summary>
        /// DLR callable cast from ClrObject to ActiveDirectorySchemaClass
        /// </summary>
        public static implicit operator ActiveDirectorySchemaClass( ClrObject rObject ) {
            if ( rObject != null ) {
                // Casts the unwrapped object to the library schema class type; a ClrObject that
                // holds something else makes the cast throw InvalidCastException.
                return new ActiveDirectorySchemaClass( (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)VallaRel.Common.ClrUtils.UnwrapObject( rObject ) );
            }
            return null;
        }

        /// <summary>
        /// DLR callable cast to ClrObject from ActiveDirectorySchemaClass
        /// </summary>
        public static implicit operator ClrObject( ActiveDirectorySchemaClass activeDirectorySchemaClass ) {
            if ( activeDirectorySchemaClass != null ) {
                return VallaRel.Common.ClrUtils.AsClrObject( activeDirectorySchemaClass._ActiveDirectorySchemaClass );
            }
            return null;
        }

        /// <summary>
        /// Read-only here: the name is fixed when the object is built, either by the wrapped
        /// library object or by the ldapDisplayName constructor argument.
        /// </summary>
        [DispId( 0 )]
        public string Name {
            get { return _ActiveDirectorySchemaClass.Name; }
        }

        [DispId( 1 )]
        public string CommonName {
            get { return _ActiveDirectorySchemaClass.CommonName; }
            // Like the other setters, this changes only the inner object; nothing reaches the
            // directory until Save runs.
            set { _ActiveDirectorySchemaClass.CommonName = value; }
        }

        [DispId( 2 )]
        public string Oid {
            get { return _ActiveDirectorySchemaClass.Oid; }
            set { _ActiveDirectorySchemaClass.Oid = value; }
        }

        [DispId( 3 )]
        public string Description {
            get { return _ActiveDirectorySchemaClass.Description; }
            set { _ActiveDirectorySchemaClass.Description = value; }
        }

        [DispId( 4 )]
        public bool IsDefunct {
            get { return _ActiveDirectorySchemaClass.IsDefunct; }
            // Sets the flag on the inner object in the same write-through way; persisting it still
            // needs Save.
            set { _ActiveDirectorySchemaClass.IsDefunct = value; }
        }

        [DispId( 5 )]
        public ActiveDirectorySchemaClassCollection PossibleSuperiors {
            // Each read converts the library collection into a new wrapper through a cast, so
            // repeated reads allocate repeatedly.
            get { return (ActiveDirectorySchemaClassCollection)_ActiveDirectorySchemaClass.PossibleSuperiors; }
        }

        [DispId( 6 )]
        public ReadOnlyActiveDirectorySchemaClassCollection PossibleInferiors {
            // Typed as read-only, unlike PossibleSuperiors, so the wrapper offers no route to
            // change inferiors from here.
            get { return (ReadOnlyActiveDirectorySchemaClassCollection)_ActiveDirectorySchemaClass.PossibleInferiors; }
        }

        [DispId( 7 )]
        public ActiveDirectorySchemaPropertyCollection MandatoryProperties {
            // Mandatory and optional properties come back as modifiable collection wrappers,
            // unlike GetAllProperties.
            get { return (ActiveDirectorySchemaPropertyCollection)_ActiveDirectorySchemaClass.MandatoryProperties; }
        }

        [DispId( 8 )]
        public ActiveDirectorySchemaPropertyCollection OptionalProperties {
            get { return (ActiveDirectorySchemaPropertyCollection)_ActiveDirectorySchemaClass.OptionalProperties; }
        }

        [DispId( 9 )]
        public ActiveDirectorySchemaClassCollection AuxiliaryClasses {
            get { return (ActiveDirectorySchemaClassCollection)_ActiveDirectorySchemaClass.AuxiliaryClasses; }
        }

        [DispId( 10 )]
        public ActiveDirectorySchemaClass SubClassOf {
            // A null base class gives null through the implicit operator; otherwise each read
            // returns a new wrapper.
            get { return (ActiveDirectorySchemaClass)_ActiveDirectorySchemaClass.SubClassOf; }
            // Assigning null sends null on to the library, because the implicit operator maps null
            // to null; otherwise the wrapped library instance itself is assigned.
            set { _ActiveDirectorySchemaClass.SubClassOf = (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)value; }
        }

        [DispId( 11 )]
        public System.DirectoryServices.ActiveDirectory.SchemaClassType Type {
            get { return _ActiveDirectorySchemaClass.Type; }
            // Takes and returns the library enum directly, with no conversion.
            set { _ActiveDirectorySchemaClass.Type = value; }
        }

        [DispId( 12 )]
        public Guid SchemaGuid {
            // With the using directive, Guid already means System.Guid, so both casts are identity
            // conversions.
            get { return (System.Guid)_ActiveDirectorySchemaClass.SchemaGuid; }
            set { _ActiveDirectorySchemaClass.SchemaGuid = (System.Guid)value; }
        }

        [DispId( 13 )]
        public ActiveDirectorySecurity DefaultObjectSecurityDescriptor {
            get { return (ActiveDirectorySecurity)_ActiveDirectorySchemaClass.DefaultObjectSecurityDescriptor; }
            // The value is cast from this project's security wrapper to the library
            // ActiveDirectorySecurity before it is stored.
            set { _ActiveDirectorySchemaClass.DefaultObjectSecurityDescriptor = (System.DirectoryServices.ActiveDirectorySecurity)value; }
        }

        [DispId( 14 )]
        public void Dispose() {
            // Disposes the shared inner object, so later calls through this or any other wrapper
            // of it act on a disposed instance.
            _ActiveDirectorySchemaClass.Dispose();
        }

        [DispId( 15 )]
        public ReadOnlyActiveDirectorySchemaPropertyCollection GetAllProperties() {
            // Returns a read-only view and, unlike MandatoryProperties and OptionalProperties, no
            // editable collection.
            return (ReadOnlyActiveDirectorySchemaPropertyCollection)_ActiveDirectorySchemaClass.GetAllProperties();
        }

        [DispId( 16 )]
        public void Save() {
            // The only member that sends the setters' pending changes to the directory; until it
            // runs, edits exist only in the inner object.
            _ActiveDirectorySchemaClass.Save();
        }

        [DispId( 17 )]
        public override string ToString() {
            return _ActiveDirectorySchemaClass.ToString();
        }

        [DispId( 18 )]
        public DirectoryEntry GetDirectoryEntry() {
            return (DirectoryEntry)_ActiveDirectorySchemaClass.GetDirectoryEntry();
        }

        [DispId( 19 )]
        public override bool Equals( object obj ) {
            // The argument is unwrapped first, so a wrapper, a ClrObject or the raw library object
            // are all compared by the inner instance.
            return _ActiveDirectorySchemaClass.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
        }

        [DispId( 20 )]
        public bool Equals( ClrObject obj ) {
            // Chosen when the argument's static type is ClrObject; it unwraps and compares in the
            // same way.
            return _ActiveDirectorySchemaClass.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
        }

        [DispId( 21 )]
        public override int GetHashCode() {
            // Delegated so that it stays consistent with Equals for wrappers of one inner object.
            return _ActiveDirectorySchemaClass.GetHashCode();
        }

        [DispId( 22 )]
        public IDisposable AsIDisposable() {
            // Passes the inner object, not the wrapper, to ClrUtils.Wrap for IDisposable.
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>( _ActiveDirectorySchemaClass );
        }

        #region IClrObject Delegation Stubs

        /// <summary>
        /// Unboxes ClrObject and calls operator System.Type GetType()()
        /// </summary>
        [DispId( 23 )]
        public Type GetType() {
            // Returns the inner object's runtime type. It hides object.GetType, so a call through
            // an object-typed reference returns the wrapper's type instead.
            return (Type)_ActiveDirectorySchemaClass.GetType();
        }

        /// <summary>
        /// Unboxes ClrObject and calls operator System.Type GetWrappedType()()
        /// </summary>
        [DispId( 24 )]
        public Type GetWrappedType() {
            // object.GetType on this instance gives the wrapper class, the opposite of GetType
            // above.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unboxes ClrObject and calls operator System.Object Unwrap()
        /// </summary>
        [DispId( 25 )]
        public object Unwrap() {
            // The cast to the field's own type is a no-op; the inner instance is returned as
            // object.
            return (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)_ActiveDirectorySchemaClass;
        }

        /// <summary>
        /// Unboxes ClrObject and calls operator System.IntPtr AsPointer()
        /// </summary>
        [DispId( 26 )]
        public IntPtr AsPointer() {
            // Acts on the inner object rather than on this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer( _ActiveDirectorySchemaClass );
        }

        /// <summary>
        /// Unboxes ClrObject and calls operator ClrObject AsClrObject()
        /// </summary>
        [DispId( 27 )]
        public ClrObject AsClrObject() {
            // Matches the implicit ClrObject operator for a wrapper that is not null.
            return VallaRel.Common.ClrUtils.AsClrObject( _ActiveDirectorySchemaClass );
        }
        #endregion
    }
}
