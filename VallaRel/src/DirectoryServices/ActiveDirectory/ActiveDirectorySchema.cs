/*
 * Wraps a System.DirectoryServices.ActiveDirectory.ActiveDirectorySchema so that script or COM
 * callers can reach it through numbered dispatch members. Every member forwards to the one private
 * field set by a constructor. Results that are library objects come back as this project's wrapper
 * types through casts. Four implicit operators move a value between the wrapper, the raw library
 * type and ClrObject, and each of them turns null into null. Each conversion toward the wrapper
 * allocates a new instance, so several wrappers can hold the same schema object, and Equals and
 * GetHashCode therefore defer to that inner object rather than to the wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory {
    public class ActiveDirectorySchema : IClrObject {
        /// <summary>
        /// This field is the only state the class has. It is set once by a constructor and never
        /// reassigned. The first constructor accepts null without a check, and in that case every
        /// forwarding member throws NullReferenceException.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ActiveDirectorySchema _ActiveDirectorySchema;

        /// <summary>
        /// Initializes a new instance of type <see cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySchema" />.
        /// </summary>
        /// <param name="activeDirectorySchema">Initialized type <see cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySchema" /></param>
        public ActiveDirectorySchema( System.DirectoryServices.ActiveDirectory.ActiveDirectorySchema activeDirectorySchema ) {
            _ActiveDirectorySchema = activeDirectorySchema;
        }


        /// <summary>
        /// Initializes a new instance of type <see cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySchema" />.
        /// </summary>
        public ActiveDirectorySchema( ActiveDirectoryPartition activedirectorypartition ) : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchema>(activedirectorypartition)) {}

        /// <summary>
        /// Casts an instance of type <see cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySchema" /> to type ActiveDirectorySchema.
        /// </summary>
        /// <param name="activeDirectorySchema">An object of type <see cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySchema" />.</param>
        public static implicit operator ActiveDirectorySchema( System.DirectoryServices.ActiveDirectory.ActiveDirectorySchema activeDirectorySchema ) {
            // Null maps to null rather than to a wrapper around null, so a missing library result
            // can still be detected with a plain null check.
            if ( activeDirectorySchema != null ) {
                return new ActiveDirectorySchema( activeDirectorySchema );
            } else {
                return null;
            }
        }

        /// <summary>
        /// Casts an instance of type ActiveDirectorySchema to type <see cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySchema" />.
        /// </summary>
        /// <param name="activeDirectorySchema">An object of type ActiveDirectorySchema.</param>
        public static implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectorySchema( ActiveDirectorySchema activeDirectorySchema ) {
            // Returns the exact wrapped instance rather than a copy, so the wrapper and the raw
            // reference both point at one schema object.
            if ( activeDirectorySchema != null ) {
                return activeDirectorySchema._ActiveDirectorySchema;
            } else {
                return null;
            }
        }


        /// <summary>
        /// DLR callable cast from ClrObject to ActiveDirectorySchema
        /// </summary>
        public static implicit operator ActiveDirectorySchema( ClrObject rObject ) {
            // Whatever ClrUtils.UnwrapObject returns is cast to the library schema type, so a
            // ClrObject holding any other type makes this cast throw InvalidCastException.
            if ( rObject != null ) {
                return new ActiveDirectorySchema( (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchema)VallaRel.Common.ClrUtils.UnwrapObject( rObject ) );
            }
            return null;
        }

        /// <summary>
        /// DLR callable cast to ClrObject from ActiveDirectorySchema
        /// </summary>
        public static implicit operator ClrObject( ActiveDirectorySchema activeDirectorySchema ) {
            // Converts the inner object rather than this wrapper, so the ClrObject that results
            // refers to the library schema directly.
            if ( activeDirectorySchema != null ) {
                return VallaRel.Common.ClrUtils.AsClrObject( activeDirectorySchema._ActiveDirectorySchema );
            }
            return null;
        }

        /// <summary>
        /// DispId values run from 0 upward without gaps within the class. A dispatch caller bound
        /// by number reaches whichever member carries that number, so renumbering changes what
        /// existing callers invoke.
        /// </summary>
        [DispId( 0 )]
        public DirectoryServer SchemaRoleOwner {
            // The cast goes through DirectoryServer's implicit operator. A null role owner gives
            // null; otherwise every read builds a new DirectoryServer wrapper, so two reads are
            // not reference-equal.
            get { return (DirectoryServer)_ActiveDirectorySchema.SchemaRoleOwner; }
        }

        [DispId( 1 )]
        public string Name {
            get { return _ActiveDirectorySchema.Name; }
        }

        /// <summary>
        /// The wrapper keeps no copies of schema data, so nothing held in this class needs updating
        /// after the refresh.
        /// </summary>
        [DispId(2)]public void RefreshSchema() {
			_ActiveDirectorySchema.RefreshSchema();
		}

        /// <summary>
        /// The cast runs ActiveDirectorySchemaClass's implicit operator, which passes a null lookup
        /// result through as null and otherwise builds a new wrapper.
        /// </summary>
        [DispId(3)]public ActiveDirectorySchemaClass FindClass( string ldapDisplayName ) {
			return (ActiveDirectorySchemaClass)_ActiveDirectorySchema.FindClass( ldapDisplayName );
		}

        [DispId(4)]public ActiveDirectorySchemaClass FindDefunctClass( string commonName ) {
			return (ActiveDirectorySchemaClass)_ActiveDirectorySchema.FindDefunctClass( commonName );
		}

        /// <summary>
        /// This name has two overloads. Dispatch callers choose between them by DispId 5 or 6,
        /// while C# callers choose by argument count.
        /// </summary>
        [DispId(5)]public ReadOnlyActiveDirectorySchemaClassCollection FindAllClasses() {
			return (ReadOnlyActiveDirectorySchemaClassCollection)_ActiveDirectorySchema.FindAllClasses();
		}

        [DispId(6)]public ReadOnlyActiveDirectorySchemaClassCollection FindAllClasses( System.DirectoryServices.ActiveDirectory.SchemaClassType type ) {
			return (ReadOnlyActiveDirectorySchemaClassCollection)_ActiveDirectorySchema.FindAllClasses( type );
		}

        [DispId(7)]public ReadOnlyActiveDirectorySchemaClassCollection FindAllDefunctClasses() {
			return (ReadOnlyActiveDirectorySchemaClassCollection)_ActiveDirectorySchema.FindAllDefunctClasses();
		}

        [DispId(8)]public ActiveDirectorySchemaProperty FindProperty( string ldapDisplayName ) {
			return (ActiveDirectorySchemaProperty)_ActiveDirectorySchema.FindProperty( ldapDisplayName );
		}

        [DispId(9)]public ActiveDirectorySchemaProperty FindDefunctProperty( string commonName ) {
			return (ActiveDirectorySchemaProperty)_ActiveDirectorySchema.FindDefunctProperty( commonName );
		}

        [DispId(10)]public ReadOnlyActiveDirectorySchemaPropertyCollection FindAllProperties() {
			return (ReadOnlyActiveDirectorySchemaPropertyCollection)_ActiveDirectorySchema.FindAllProperties();
		}

        [DispId(11)]public ReadOnlyActiveDirectorySchemaPropertyCollection FindAllProperties( System.DirectoryServices.ActiveDirectory.PropertyTypes type ) {
			return (ReadOnlyActiveDirectorySchemaPropertyCollection)_ActiveDirectorySchema.FindAllProperties( type );
		}

        [DispId(12)]public ReadOnlyActiveDirectorySchemaPropertyCollection FindAllDefunctProperties() {
			return (ReadOnlyActiveDirectorySchemaPropertyCollection)_ActiveDirectorySchema.FindAllDefunctProperties();
		}

        [DispId(13)]public DirectoryEntry GetDirectoryEntry() {
			return (DirectoryEntry)_ActiveDirectorySchema.GetDirectoryEntry();
		}

        /// <summary>
        /// Disposes the shared inner object, so every other wrapper or raw reference to the same
        /// schema sees it disposed as well.
        /// </summary>
        [DispId(14)]public void Dispose() {
			_ActiveDirectorySchema.Dispose();
		}

        [DispId(15)]public override string ToString() {
			return _ActiveDirectorySchema.ToString();
		}

        /// <summary>
        /// Unwraps the argument first. Another wrapper, a ClrObject and the raw library object
        /// therefore all compare by the same inner object, and the identity of the wrapper plays no
        /// part.
        /// </summary>
        [DispId(16)]public override bool Equals( object obj ) {
			return _ActiveDirectorySchema.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
		}

        /// <summary>
        /// C# picks this overload over the object one when the argument's static type is ClrObject;
        /// the unwrapping and the comparison are the same.
        /// </summary>
        [DispId(17)]public bool Equals( ClrObject obj ) {
			return _ActiveDirectorySchema.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
		}

        /// <summary>
        /// Taken from the inner object so that it agrees with Equals: wrappers around one schema
        /// hash alike.
        /// </summary>
        [DispId(18)]public override int GetHashCode() {
			return _ActiveDirectorySchema.GetHashCode();
		}

        /// <summary>
        /// Hands the same inner schema to ClrUtils.Wrap so it can be used under its base-type
        /// wrapper, ActiveDirectoryPartition.
        /// </summary>
        [DispId(19)]public ActiveDirectoryPartition AsActiveDirectoryPartition() {
			return VallaRel.Common.ClrUtils.Wrap<ActiveDirectoryPartition>( _ActiveDirectorySchema );
		}

        [DispId(20)]public IDisposable AsIDisposable() {
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>( _ActiveDirectorySchema );
		}


        #region IClrObject Delegation Stubs

        /// <summary>
        /// Unboxes ClrObject and calls operator System.Type GetType()()
        /// </summary>
        [DispId( 21 )]
        public Type GetType() {
            // Reports the runtime type of the wrapped library object, not of this wrapper. This
            // method hides object.GetType, so a call made through a reference typed as object
            // still returns the wrapper's own type.
            return (Type)_ActiveDirectorySchema.GetType();
        }

        /// <summary>
        /// Unboxes ClrObject and calls operator System.Type GetWrappedType()()
        /// </summary>
        [DispId( 22 )]
        public Type GetWrappedType() {
            // base.GetType here is object.GetType, which gives this wrapper class's own type, the
            // reverse of GetType above.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unboxes ClrObject and calls operator System.Object Unwrap()
        /// </summary>
        [DispId( 23 )]
        public object Unwrap() {
            // The cast is to the field's own type and changes nothing; the caller receives the
            // inner instance, typed as object.
            return (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchema)_ActiveDirectorySchema;
        }

        /// <summary>
        /// Unboxes ClrObject and calls operator System.IntPtr AsPointer()
        /// </summary>
        [DispId( 24 )]
        public IntPtr AsPointer() {
            // The pointer is taken for the inner schema object, not for this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer( _ActiveDirectorySchema );
        }

        /// <summary>
        /// Unboxes ClrObject and calls operator ClrObject AsClrObject()
        /// </summary>
        [DispId( 25 )]
        public ClrObject AsClrObject() {
            // Gives the same result as the implicit ClrObject operator for a wrapper that is not
            // null.
            return VallaRel.Common.ClrUtils.AsClrObject( _ActiveDirectorySchema );
        }
        #endregion
    }
}
