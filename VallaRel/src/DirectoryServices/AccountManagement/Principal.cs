/*
 * Wraps a System.DirectoryServices.AccountManagement.Principal behind IClrObject and numbered
 * dispatch IDs, forwarding each property and method to the one wrapped field. Strings and the
 * ContextType enum pass through unchanged, the nullable Guid is boxed into GenericNullable, and
 * other framework objects are cast to or from their VallaRel wrappers. Implicit operators convert
 * among this wrapper, the framework object and ClrObject, mapping null to null.
 */
using VallaRel.Common;
using System;
using System.DirectoryServices.AccountManagement;

namespace VallaRel.DirectoryServices.AccountManagement
{    
    public class Principal : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructor and never replaced, so all calls act on one framework
        /// object.
        /// </summary>
        System.DirectoryServices.AccountManagement.Principal _Principal;

        /// <summary>
        /// No null check; a null argument makes later member calls throw NullReferenceException.
        /// </summary>
        public Principal(System.DirectoryServices.AccountManagement.Principal principal)
        {
            _Principal = principal;
        }

        /// <summary>
        /// Null stays null instead of becoming a wrapper around null.
        /// </summary>
        public static implicit operator Principal(System.DirectoryServices.AccountManagement.Principal principal)
        {
            if (principal != null) return new Principal(principal);
            return null;
        }

        /// <summary>
        /// Returns the stored reference itself, with null mapped to null.
        /// </summary>
        public static implicit operator System.DirectoryServices.AccountManagement.Principal(Principal principal)
        {
            if (principal != null) return principal._Principal;
            return null;
        }

        public static implicit operator Principal(ClrObject rObject)
        {
            // The cast after ClrUtils.UnwrapObject throws InvalidCastException when the unwrapped
            // value is a non-null object that is not a Principal.
            if (rObject != null) return new Principal((System.DirectoryServices.AccountManagement.Principal)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(Principal principal)
        {
            if (principal != null) return ClrUtils.AsClrObject(principal._Principal);
            return null;
        }

        /// <summary>
        /// Dispatch IDs run 0 to 31 in declaration order; late-bound callers that bind by number
        /// depend on this numbering staying fixed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(000)]
        public PrincipalContext Context
        {
            // Cast into the VallaRel PrincipalContext wrapper through its conversion operator.
            get { return (PrincipalContext)_Principal.Context; }
        }

        [System.Runtime.InteropServices.DispId(001)]
        public System.DirectoryServices.AccountManagement.ContextType ContextType
        {
            get { return _Principal.ContextType; }
        }

        [System.Runtime.InteropServices.DispId(002)]
        public string Description
        {
            get { return _Principal.Description; }
            set { _Principal.Description = value; }
        }

        [System.Runtime.InteropServices.DispId(003)]
        public string DisplayName
        {
            get { return _Principal.DisplayName; }
            set { _Principal.DisplayName = value; }
        }

        [System.Runtime.InteropServices.DispId(004)]
        public string SamAccountName
        {
            get { return _Principal.SamAccountName; }
            set { _Principal.SamAccountName = value; }
        }

        [System.Runtime.InteropServices.DispId(005)]
        public string UserPrincipalName
        {
            get { return _Principal.UserPrincipalName; }
            set { _Principal.UserPrincipalName = value; }
        }

        [System.Runtime.InteropServices.DispId(006)]
        public VallaRel.Security.Principal.SecurityIdentifier Sid 
        {
            // Cast through a conversion operator on the VallaRel SecurityIdentifier wrapper;
            // read-only.
            get { return (VallaRel.Security.Principal.SecurityIdentifier)_Principal.Sid; }
        }

        [System.Runtime.InteropServices.DispId(007)]
        public GenericNullable Guid
        {
            // Boxing the nullable Guid gives null when it has no value and a boxed Guid otherwise,
            // and Wrap receives that.
            get { return ClrUtils.Wrap<GenericNullable>((object)_Principal.Guid); }
        }

        [System.Runtime.InteropServices.DispId(008)]
        public string DistinguishedName
        {
            get { return _Principal.DistinguishedName; }
        }

        [System.Runtime.InteropServices.DispId(009)]
        public string StructuralObjectClass
        {
            get { return _Principal.StructuralObjectClass; }
        }

        [System.Runtime.InteropServices.DispId(010)]
        public string Name
        {
            get { return _Principal.Name; }
            set { _Principal.Name = value; }
        }

        [System.Runtime.InteropServices.DispId(011)]
        public override string ToString()
        {
            return _Principal.ToString();
        }

        [System.Runtime.InteropServices.DispId(012)]
        public void Save()
        {
            // Forwarded with no catch, so framework exceptions from Save, Delete and the
            // membership calls reach the caller unchanged.
            _Principal.Save();
        }

        [System.Runtime.InteropServices.DispId(013)]
        public void Save(PrincipalContext context)
        {
            // Casts the wrapper back to the framework PrincipalContext before saving.
            _Principal.Save((System.DirectoryServices.AccountManagement.PrincipalContext)context);
        }

        [System.Runtime.InteropServices.DispId(014)]
        public void Delete()
        {
            _Principal.Delete();
        }

        [System.Runtime.InteropServices.DispId(015)]
        public override bool Equals(object o)
        {
            // The argument is passed through ClrUtils.UnwrapObject first, so the wrapped object's
            // Equals decides the result.
            return _Principal.Equals(ClrUtils.UnwrapObject(o));
        }

        [System.Runtime.InteropServices.DispId(016)]
        public bool Equals(ClrObject o)
        {
            return _Principal.Equals(ClrUtils.UnwrapObject(o));
        }

        [System.Runtime.InteropServices.DispId(017)]
        public override int GetHashCode()
        {
            // Delegates to the wrapped object, in step with Equals.
            return _Principal.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(018)]
        public object GetUnderlyingObject()
        {
            return _Principal.GetUnderlyingObject();
        }

        [System.Runtime.InteropServices.DispId(019)]
        public ClrObject GetUnderlyingObject_()
        {
            // Same object as GetUnderlyingObject, returned as ClrObject instead of raw.
            return ClrUtils.AsClrObject(_Principal.GetUnderlyingObject());
        }

        [System.Runtime.InteropServices.DispId(020)]
        public Type GetUnderlyingObjectType()
        {
            return _Principal.GetUnderlyingObjectType();
        }

        [System.Runtime.InteropServices.DispId(021)]
        public GenericPrincipalSearchResult GetGroups()
        {
            // Wraps the framework search result as GenericPrincipalSearchResult.
            return ClrUtils.Wrap<GenericPrincipalSearchResult>(_Principal.GetGroups());
        }

        [System.Runtime.InteropServices.DispId(022)]
        public GenericPrincipalSearchResult GetGroups(PrincipalContext contextToQuery)
        {
            return ClrUtils.Wrap<GenericPrincipalSearchResult>(_Principal.GetGroups((System.DirectoryServices.AccountManagement.PrincipalContext)contextToQuery));
        }

        [System.Runtime.InteropServices.DispId(023)]
        public bool IsMemberOf(GroupPrincipal group)
        {
            return _Principal.IsMemberOf((System.DirectoryServices.AccountManagement.GroupPrincipal)group);
        }

        [System.Runtime.InteropServices.DispId(024)]
        public bool IsMemberOf(PrincipalContext context, System.DirectoryServices.AccountManagement.IdentityType identityType, string identityValue)
        {
            return _Principal.IsMemberOf((System.DirectoryServices.AccountManagement.PrincipalContext)context, identityType, identityValue);
        }

        [System.Runtime.InteropServices.DispId(025)]
        public void Dispose()
        {
            // The class does not declare IDisposable itself; AsIDisposable gives callers that view
            // of the wrapped object.
            _Principal.Dispose();
        }

        [System.Runtime.InteropServices.DispId(026)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_Principal);
        }

        [System.Runtime.InteropServices.DispId(027)]
        public new Type GetType()
        {
            // Hides object.GetType so callers see the wrapped framework type.
            return _Principal.GetType();
        }

        [System.Runtime.InteropServices.DispId(028)]
        public Type GetWrappedType()
        {
            // base.GetType skips the hiding member, returning this wrapper's own class.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(029)]
        public object Unwrap()
        {
            // Hands out the live framework object rather than a wrapper.
            return _Principal;
        }

        [System.Runtime.InteropServices.DispId(030)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Principal);
        }

        [System.Runtime.InteropServices.DispId(031)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Principal);
        }
    }
}
