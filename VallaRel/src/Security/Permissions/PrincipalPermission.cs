/*
 * Wraps one System.Security.Permissions.PrincipalPermission and forwards each numbered member to
 * the private field that a constructor or a conversion operator sets. Before Intersect, Union or
 * IsSubsetOf runs, the permission argument is unwrapped with
 * ClrUtils.UnWrap<System.Security.IPermission>. Results that come back as permissions are wrapped
 * again with ClrUtils.Wrap<IPermission>. The implicit operators convert to and from the framework
 * type and ClrObject, and return null for null.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace VallaRel.Security.Permissions
{
    
    public class PrincipalPermission : IClrObject
    {
        
        /// <summary>
        /// Every member dereferences this field, so a null stored here makes each call throw
        /// NullReferenceException.
        /// </summary>
        private System.Security.Permissions.PrincipalPermission _PrincipalPermission;
        
        /// <summary>
        /// Keeps the given reference without copying it, so the wrapper and the caller share one
        /// permission object.
        /// </summary>
        public PrincipalPermission(System.Security.Permissions.PrincipalPermission principalPermission)
        {
            this._PrincipalPermission = principalPermission;
        }
        
        public PrincipalPermission(System.Security.Permissions.PermissionState state)
        {
            this._PrincipalPermission = new System.Security.Permissions.PrincipalPermission(state);
        }
        
        /// <summary>
        /// The framework's two-argument constructor requires an authenticated principal, the same
        /// as passing true to the three-argument overload below.
        /// </summary>
        public PrincipalPermission(string name, string role)
        {
            this._PrincipalPermission = new System.Security.Permissions.PrincipalPermission(name, role);
        }
        
        public PrincipalPermission(string name, string role, bool isAuthenticated)
        {
            this._PrincipalPermission = new System.Security.Permissions.PrincipalPermission(name, role, isAuthenticated);
        }

        /// <summary>
        /// Each conversion creates a new wrapper, so == between two conversions of the same
        /// permission is false; use Equals to compare them.
        /// </summary>
        public static implicit operator PrincipalPermission(System.Security.Permissions.PrincipalPermission principalPermission)
        {
            if ((principalPermission != null))
            {
                return new PrincipalPermission(principalPermission);
            }
            return null;
        }
        
        public static implicit operator System.Security.Permissions.PrincipalPermission(PrincipalPermission principalPermission)
        {
            if ((principalPermission != null))
            {
                return principalPermission._PrincipalPermission;
            }
            return null;
        }
        
        public static implicit operator PrincipalPermission(ClrObject rObject)
        {
            if ((rObject != null))
            {
                // The cast throws InvalidCastException if ClrUtils.UnwrapObject returns something
                // other than a PrincipalPermission.
                return new PrincipalPermission(((System.Security.Permissions.PrincipalPermission)(ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        public static implicit operator ClrObject(PrincipalPermission principalPermission)
        {
            if ((principalPermission != null))
            {
                return ClrUtils.AsClrObject(principalPermission._PrincipalPermission);
            }
            return null;
        }
        
        [DispId(0)]
        public bool IsUnrestricted()
        {
            return this._PrincipalPermission.IsUnrestricted();
        }
        
        /// <summary>
        /// The target is unwrapped first, so the framework method compares against the underlying
        /// permission and not against a wrapper type it does not know.
        /// </summary>
        [DispId(1)]
        public bool IsSubsetOf(IPermission target)
        {
            return this._PrincipalPermission.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target));
        }
        
        [DispId(2)]
        public IPermission Intersect(IPermission target)
        {
            // The framework computes the result and ClrUtils.Wrap converts it back; Union below
            // takes the same route.
            return ClrUtils.Wrap<IPermission>(this._PrincipalPermission.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target)));
        }
        
        [DispId(3)]
        public IPermission Union(IPermission other)
        {
            return ClrUtils.Wrap<IPermission>(this._PrincipalPermission.Union(ClrUtils.UnWrap<System.Security.IPermission>(other)));
        }
        
        /// <summary>
        /// Equality and GetHashCode both forward to the framework object, so the two stay
        /// consistent for hashed collections.
        /// </summary>
        [DispId(4)]
        public  override bool Equals(object obj)
        {
            return this._PrincipalPermission.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return this._PrincipalPermission.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(6)]
        public  override int GetHashCode()
        {
            return this._PrincipalPermission.GetHashCode();
        }
        
        [DispId(7)]
        public IPermission Copy()
        {
            return ClrUtils.Wrap<IPermission>(this._PrincipalPermission.Copy());
        }
        
        /// <summary>
        /// Checks the current thread's principal against the stored name, role and authentication
        /// flag, and throws SecurityException when it does not match.
        /// </summary>
        [DispId(8)]
        public void Demand()
        {
            this._PrincipalPermission.Demand();
        }
        
        [DispId(9)]
        public SecurityElement ToXml()
        {
            return ((SecurityElement)(this._PrincipalPermission.ToXml()));
        }
        
        /// <summary>
        /// Casts the argument to the framework SecurityElement and rebuilds the wrapped permission
        /// from it, which changes what later Demand and set operations see.
        /// </summary>
        [DispId(10)]
        public void FromXml(SecurityElement elem)
        {
            this._PrincipalPermission.FromXml(((System.Security.SecurityElement)(elem)));
        }
        
        [DispId(11)]
        public  override string ToString()
        {
            return this._PrincipalPermission.ToString();
        }
        
        [DispId(12)]
        public IPermission AsIPermission()
        {
            return ClrUtils.Wrap<IPermission>(this._PrincipalPermission);
        }
        
        [DispId(13)]
        public ISecurityEncodable AsISecurityEncodable()
        {
            return ClrUtils.Wrap<ISecurityEncodable>(this._PrincipalPermission);
        }
        
        [DispId(14)]
        public IUnrestrictedPermission AsIUnrestrictedPermission()
        {
            return ClrUtils.Wrap<IUnrestrictedPermission>(this._PrincipalPermission);
        }
        
        /// <summary>
        /// Hides object.GetType and returns the wrapped permission's runtime type; GetWrappedType
        /// reports this wrapper's own type.
        /// </summary>
        [DispId(15)]
        public new Type GetType()
        {
            return ((Type)(this._PrincipalPermission.GetType()));
        }
        
        [DispId(16)]
        public Type GetWrappedType()
        {
            return ((Type)(base.GetType()));
        }
        
        /// <summary>
        /// Returns the shared field, not a copy.
        /// </summary>
        [DispId(17)]
        public object Unwrap()
        {
            return this._PrincipalPermission;
        }
        
        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._PrincipalPermission);
        }
        
        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._PrincipalPermission);
        }
    }
}
