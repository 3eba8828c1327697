/*
 * Wraps a System.DirectoryServices.AccountManagement.GroupPrincipal held in a typed field and
 * calls it directly, with no reflection. A wrapper can be built from an existing library group,
 * from a context optionally paired with a SAM account name, or from a Principal. Implicit
 * operators convert in both directions between this class, the library group and ClrObject.
 * Nullable values such as IsSecurityGroup, GroupScope and Guid cross as GenericNullable, and group
 * searches come back as GenericPrincipalSearchResult. Context parameters and results use the
 * VallaRel PrincipalContext, which converts implicitly to and from the library context.
 */
using System;
using System.DirectoryServices.AccountManagement;

using VallaRel.Common;
using VallaRel.Security.Principal;


namespace VallaRel.DirectoryServices.AccountManagement
{
    /// <summary>
    /// Holds the concrete library type, unlike the generic wrappers, so each call is bound at
    /// compile time rather than looked up by name.
    /// </summary>
    public class GroupPrincipal : IClrObject
    {
        /// <summary>
        /// The wrapped group. It is set only by the constructors, and it is the one object every
        /// member below reads, writes or returns.
        /// </summary>
        private System.DirectoryServices.AccountManagement.GroupPrincipal _GroupPrincipal;

        /// <summary>
        /// Stores the given group as it is, null included. Members that read the group expect it to
        /// be non-null.
        /// </summary>
        public GroupPrincipal(System.DirectoryServices.AccountManagement.GroupPrincipal groupPrincipal)
        {
            this._GroupPrincipal = groupPrincipal;
        }

        /// <summary>
        /// Inside this namespace PrincipalContext means the VallaRel wrapper, which takes
        /// precedence over the using directive. It converts implicitly to the library context when
        /// passed here, and a null wrapper becomes null.
        /// </summary>
        public GroupPrincipal(PrincipalContext context)
        {
            this._GroupPrincipal = new System.DirectoryServices.AccountManagement.GroupPrincipal(context);
        }

        /// <summary>
        /// Creates a new, unsaved group in the context with the given SAM account name. It reaches
        /// the store only when Save is called.
        /// </summary>
        public GroupPrincipal(PrincipalContext context, string samAccountName)
        {
            this._GroupPrincipal = new System.DirectoryServices.AccountManagement.GroupPrincipal(context, samAccountName);
        }

        /// <summary>
        /// The principal is unwrapped to the library group type before the main constructor stores
        /// it.
        /// </summary>
        public GroupPrincipal(Principal principal) : this(ClrUtils.UnWrap<System.DirectoryServices.AccountManagement.GroupPrincipal>(principal)) { }

        /// <summary>
        /// Null maps to null in each direction. A missing group therefore stays null instead of
        /// becoming a wrapper that holds null.
        /// </summary>
        public static implicit operator GroupPrincipal(System.DirectoryServices.AccountManagement.GroupPrincipal groupPrincipal)
        {
            if (groupPrincipal != null)
            {
                return new GroupPrincipal(groupPrincipal);
            }
            return null;
        }

        /// <summary>
        /// Returns the stored library object itself, so a wrapper passed to library code carries
        /// the identical group.
        /// </summary>
        public static implicit operator System.DirectoryServices.AccountManagement.GroupPrincipal(GroupPrincipal groupPrincipal)
        {
            if (groupPrincipal != null)
            {
                return groupPrincipal._GroupPrincipal;
            }
            return null;
        }

        public static implicit operator GroupPrincipal(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The handle is unwrapped and cast. An object that is not a library GroupPrincipal
                // makes the cast throw InvalidCastException, while a null unwrap result passes
                // through as a wrapper holding null.
                return new GroupPrincipal((System.DirectoryServices.AccountManagement.GroupPrincipal)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator VallaRel.ClrObject(GroupPrincipal groupPrincipal)
        {
            if (groupPrincipal != null)
            {
                // The handle is built from the group through ClrUtils.AsClrObject at the moment of
                // conversion; this class stores no handle of its own.
                return ClrUtils.AsClrObject(groupPrincipal._GroupPrincipal);
            }
            return null;
        }


        /* Method : IsSecurityGroup. Property Get for System.DirectoryServices.AccountManagement.GroupPrincipal
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(0)]
        public GenericNullable IsSecurityGroup
        {
            get
            {
                // The getter wraps the library's bool? in a GenericNullable, and the setter
                // unwraps the value back to bool?. The value assigned must therefore carry a
                // nullable bool, whose null state means the flag is unset.
                return ClrUtils.Wrap<GenericNullable>(_GroupPrincipal.IsSecurityGroup);
            }
            set
            {
                _GroupPrincipal.IsSecurityGroup = ClrUtils.UnWrap<bool?>(value);
            }
        }

        /* Method : GroupScope. Property Get for System.DirectoryServices.AccountManagement.GroupPrincipal
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(1)]
        public GenericNullable GroupScope
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_GroupPrincipal.GroupScope);
            }
            set
            {
                // The same round trip as IsSecurityGroup, but the setter unwraps to the library's
                // GroupScope? enum.
                _GroupPrincipal.GroupScope = ClrUtils.UnWrap<System.DirectoryServices.AccountManagement.GroupScope?>(value);
            }
        }

        /* Method : Members. Property Get for System.DirectoryServices.AccountManagement.GroupPrincipal
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(2)]
        public PrincipalCollection Members
        {
            get
            {
                // Returned without any wrapping call, unlike the nullable properties, so the
                // result is whatever the declared PrincipalCollection type gets from the library's
                // Members.
                return _GroupPrincipal.Members;
            }
        }

        /* Method : Context. Property Get for System.DirectoryServices.AccountManagement.GroupPrincipal
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(3)]
        public PrincipalContext Context
        {
            get
            {
                // The library context converts to the VallaRel PrincipalContext through its
                // implicit operator. Each read yields a new wrapper around the same context, and a
                // null context gives null.
                return _GroupPrincipal.Context;
            }
        }

        /* Method : ContextType. Property Get for System.DirectoryServices.AccountManagement.GroupPrincipal
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(4)]
        public System.DirectoryServices.AccountManagement.ContextType ContextType
        {
            get
            {
                return _GroupPrincipal.ContextType;
            }
        }

        /* Method : Description Property Get for System.DirectoryServices.AccountManagement.GroupPrincipal
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(5)]
        public string Description
        {
            get
            {
                return _GroupPrincipal.Description;
            }
            set
            {
                // The setter changes the library object in memory only. Nothing reaches the store
                // until Save is called.
                _GroupPrincipal.Description = value;
            }
        }

        /* Method : DisplayName Property Get for System.DirectoryServices.AccountManagement.GroupPrincipal
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(6)]
        public string DisplayName
        {
            get
            {
                return _GroupPrincipal.DisplayName;
            }
            set
            {
                _GroupPrincipal.DisplayName = value;
            }
        }

        /* Method : SamAccountName Property Get for System.DirectoryServices.AccountManagement.GroupPrincipal
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(7)]
        public string SamAccountName
        {
            get
            {
                return _GroupPrincipal.SamAccountName;
            }
            set
            {
                _GroupPrincipal.SamAccountName = value;
            }
        }

        /* Method : UserPrincipalName. Property Get for System.DirectoryServices.AccountManagement.GroupPrincipal
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(8)]
        public string UserPrincipalName
        {
            get
            {
                return _GroupPrincipal.UserPrincipalName;
            }
            set
            {
                _GroupPrincipal.UserPrincipalName = value;
            }
        }

        /* Method : Sid. Property Get for System.DirectoryServices.AccountManagement.GroupPrincipal
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(9)]
        public SecurityIdentifier Sid
        {
            get
            {
                // Cast to the VallaRel SecurityIdentifier; a null Sid goes through whatever that
                // conversion does.
                return (SecurityIdentifier)_GroupPrincipal.Sid;
            }
        }

        /* Method : Guid. Property Get for System.DirectoryServices.AccountManagement.GroupPrincipal
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(10)]
        public GenericNullable Guid
        {
            get
            {
                // The library Guid is a Guid?, so it is wrapped as GenericNullable. It is
                // read-only because the store assigns it.
                return ClrUtils.Wrap<GenericNullable>(_GroupPrincipal.Guid);
            }
        }

        /* Method : DistinguishedName. Property Get for System.DirectoryServices.AccountManagement.GroupPrincipal
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(11)]
        public string DistinguishedName
        {
            get
            {
                return _GroupPrincipal.DistinguishedName;
            }
        }

        /* Method : StructuralObjectClass. Property Get for System.DirectoryServices.AccountManagement.GroupPrincipal
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(12)]
        public string StructuralObjectClass
        {
            get
            {
                return _GroupPrincipal.StructuralObjectClass;
            }
        }

        /* Method : Name Property Get for System.DirectoryServices.AccountManagement.GroupPrincipal
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(13)]
        public string Name
        {
            get
            {
                return _GroupPrincipal.Name;
            }
            set
            {
                _GroupPrincipal.Name = value;
            }
        }


        /* Method : GetMembers. Method for System.DirectoryServices.AccountManagement.GroupPrincipal
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(14)]
        public GenericPrincipalSearchResult GetMembers()
        {
            // The library returns a PrincipalSearchResult<Principal>, which is the generic shape
            // GenericPrincipalSearchResult validates against.
            return ClrUtils.Wrap<GenericPrincipalSearchResult>(_GroupPrincipal.GetMembers());
        }

        /* Method : GetMembers. Method for System.DirectoryServices.AccountManagement.GroupPrincipal
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(15)]
        public GenericPrincipalSearchResult GetMembers(bool recursive)
        {
            // With recursive true the library also enumerates members of nested groups. With
            // false, only direct members are returned.
            return ClrUtils.Wrap<GenericPrincipalSearchResult>(_GroupPrincipal.GetMembers(recursive));
        }

        /* Method : Dispose. Method for System.DirectoryServices.AccountManagement.GroupPrincipal
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(16)]
        public void Dispose()
        {
            // Disposes the library group. Later calls through this wrapper reach a disposed
            // object.
            _GroupPrincipal.Dispose();
        }

        /* Method : ToString. Method for System.DirectoryServices.AccountManagement.GroupPrincipal
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(17)]
        public override string ToString()
        {
            return _GroupPrincipal.ToString();
        }

        /* Method : Save. Method for System.DirectoryServices.AccountManagement.GroupPrincipal
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(18)]
        public void Save()
        {
            // Persists pending changes to the context the group was created in. A group built from
            // a context is first written here.
            _GroupPrincipal.Save();
        }

        /* Method : Save. Method for System.DirectoryServices.AccountManagement.GroupPrincipal
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(19)]
        public void Save(PrincipalContext context)
        {
            // Here the VallaRel context argument converts implicitly to the library context, so
            // the group is saved into that context instead of its own.
            _GroupPrincipal.Save(context);
        }

        /* Method : Delete. Method for System.DirectoryServices.AccountManagement.GroupPrincipal
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(20)]
        public void Delete()
        {
            _GroupPrincipal.Delete();
        }

        /* Method : Equals. Method for System.DirectoryServices.AccountManagement.GroupPrincipal
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(21)]
        public override bool Equals(object o)
        {
            // o is passed through ClrUtils.UnwrapObject before the library comparison, so a
            // wrapper argument is compared by the object it wraps.
            return _GroupPrincipal.Equals(ClrUtils.UnwrapObject(o));
        }

        /* Method : Equals (Raw). Method for System.DirectoryServices.AccountManagement.GroupPrincipal
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(22)]
        public bool Equals(ClrObject o)
        {
            return _GroupPrincipal.Equals(ClrUtils.UnwrapObject(o));
        }

        /* Method : GetHashCode. Method for System.DirectoryServices.AccountManagement.GroupPrincipal
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(23)]
        public override int GetHashCode()
        {
            // The hash comes from the library object, so it agrees with the Equals overloads above
            // that compare library objects.
            return _GroupPrincipal.GetHashCode();
        }

        /* Method : GetUnderlyingObject. Method for System.DirectoryServices.AccountManagement.GroupPrincipal
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(24)]
        public object GetUnderlyingObject()
        {
            // Returns the store-specific object behind the principal untouched. The ClrObject
            // overload below wraps the same result as a handle.
            return _GroupPrincipal.GetUnderlyingObject();
        }

        /* Method : GetUnderlyingObject_ (Raw). Method for System.DirectoryServices.AccountManagement.GroupPrincipal
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(25)]
        public ClrObject GetUnderlyingObject_()
        {
            return ClrUtils.AsClrObject(_GroupPrincipal.GetUnderlyingObject());
        }

        /* Method : GetUnderlyingObjectType. Method for System.DirectoryServices.AccountManagement.GroupPrincipal
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(26)]
        public Type GetUnderlyingObjectType()
        {
            // Reports the type of that underlying store object without the caller having to fetch
            // the object itself.
            return _GroupPrincipal.GetUnderlyingObjectType();
        }

        /* Method : GetGroups. Method for System.DirectoryServices.AccountManagement.GroupPrincipal
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(27)]
        public GenericPrincipalSearchResult GetGroups()
        {
            return ClrUtils.Wrap<GenericPrincipalSearchResult>(_GroupPrincipal.GetGroups());
        }

        /* Method : GetGroups. Method for System.DirectoryServices.AccountManagement.GroupPrincipal
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(28)]
        public GenericPrincipalSearchResult GetGroups(PrincipalContext contextToQuery)
        {
            // Queries group membership in the given context instead of the group's own; the
            // VallaRel context converts implicitly.
            return ClrUtils.Wrap<GenericPrincipalSearchResult>(_GroupPrincipal.GetGroups(contextToQuery));
        }

        /* Method : IsMemberOf. Method for System.DirectoryServices.AccountManagement.GroupPrincipal
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(29)]
        public bool IsMemberOf(GroupPrincipal group)
        {
            // The argument is this wrapper type, converted to the library group by the operator
            // above. A null wrapper becomes null before the library call.
            return _GroupPrincipal.IsMemberOf(group);
        }

        /* Method : IsMemberOf. Method for System.DirectoryServices.AccountManagement.GroupPrincipal
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(30)]
        public bool IsMemberOf(PrincipalContext context, System.DirectoryServices.AccountManagement.IdentityType identityType, string identityValue)
        {
            // identityType states how identityValue is read, for example as a SAM account name or
            // SID, when the library finds the group in context.
            return _GroupPrincipal.IsMemberOf(context, identityType, identityValue);
        }

        /* Method : AsPrincipal. Method for System.DirectoryServices.AccountManagement.GroupPrincipal
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(31)]
        public Principal AsPrincipal()
        {
            // Wraps the same library object under the Principal wrapper. No copy of the group is
            // made.
            return ClrUtils.Wrap<Principal>(_GroupPrincipal);
        }

        /* Method : AsIDisposable. Method for System.DirectoryServices.AccountManagement.GroupPrincipal
         * ---------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(32)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_GroupPrincipal);
        }

        /* Method : GetType. Method for System.DirectoryServices.AccountManagement.GroupPrincipal
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(33)]
        public new Type GetType()
        {
            // The new modifier hides object.GetType to report the library group's type.
            // GetWrappedType gives this wrapper's class instead.
            return _GroupPrincipal.GetType();
        }

        [System.Runtime.InteropServices.DispId(34)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(35)]
        public object Unwrap()
        {
            // Returns the stored library group itself, not a copy.
            return _GroupPrincipal;
        }

        [System.Runtime.InteropServices.DispId(36)]
        public IntPtr AsPointer()
        {
            // The address is obtained by ClrUtils from the library group, not from this wrapper.
            return (IntPtr)ClrUtils.AsPointer(_GroupPrincipal);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_GroupPrincipal);
        }
    }
}
