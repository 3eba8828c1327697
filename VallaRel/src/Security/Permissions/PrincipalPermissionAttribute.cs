/*
 * Wraps one System.Security.Permissions.PrincipalPermissionAttribute and forwards every
 * DispId-numbered member to it. The Name, Role, Authenticated, Action and Unrestricted properties
 * read and write the framework attribute directly. CreatePermission then builds a permission from
 * whatever values they hold at the time of the call. Conversion operators and ClrUtils calls move
 * the same underlying attribute between this class, the framework type and ClrObject, and null
 * passes through as null.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace VallaRel.Security.Permissions
{
    
    public class PrincipalPermissionAttribute : IClrObject
    {
        
        /// <summary>
        /// The sole state of this class; each member dereferences it, so a null value leads to
        /// NullReferenceException on first use.
        /// </summary>
        private System.Security.Permissions.PrincipalPermissionAttribute _PrincipalPermissionAttribute;
        
        /// <summary>
        /// Stores the caller's reference, so later property writes through this wrapper change that
        /// same framework attribute.
        /// </summary>
        public PrincipalPermissionAttribute(System.Security.Permissions.PrincipalPermissionAttribute principalPermissionAttribute)
        {
            this._PrincipalPermissionAttribute = principalPermissionAttribute;
        }
        
        /// <summary>
        /// Creates a new framework attribute for the action; the remaining properties hold
        /// framework defaults until they are assigned.
        /// </summary>
        public PrincipalPermissionAttribute(System.Security.Permissions.SecurityAction action)
        {
            this._PrincipalPermissionAttribute = new System.Security.Permissions.PrincipalPermissionAttribute(action);
        }
        
        /// <summary>
        /// ClrUtils.UnWrap&lt;T&gt; extracts the framework attribute and the first constructor
        /// stores it, so no new attribute is created.
        /// </summary>
        public PrincipalPermissionAttribute(CodeAccessSecurityAttribute codeaccesssecurityattribute) : 
                this(ClrUtils.UnWrap<System.Security.Permissions.PrincipalPermissionAttribute>(codeaccesssecurityattribute))
        {
        }
        
        /// <summary>
        /// Returns a new wrapper on every call, and == is reference equality here, so two
        /// conversions of one attribute are not == to each other.
        /// </summary>
        public static implicit operator PrincipalPermissionAttribute(System.Security.Permissions.PrincipalPermissionAttribute principalPermissionAttribute)
        {
            if ((principalPermissionAttribute != null))
            {
                return new PrincipalPermissionAttribute(principalPermissionAttribute);
            }
            return null;
        }
        
        public static implicit operator System.Security.Permissions.PrincipalPermissionAttribute(PrincipalPermissionAttribute principalPermissionAttribute)
        {
            if ((principalPermissionAttribute != null))
            {
                return principalPermissionAttribute._PrincipalPermissionAttribute;
            }
            return null;
        }
        
        public static implicit operator PrincipalPermissionAttribute(ClrObject rObject)
        {
            if ((rObject != null))
            {
                // The cast fails with InvalidCastException when the unwrapped object is not a
                // PrincipalPermissionAttribute.
                return new PrincipalPermissionAttribute(((System.Security.Permissions.PrincipalPermissionAttribute)(ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        public static implicit operator ClrObject(PrincipalPermissionAttribute principalPermissionAttribute)
        {
            if ((principalPermissionAttribute != null))
            {
                return ClrUtils.AsClrObject(principalPermissionAttribute._PrincipalPermissionAttribute);
            }
            return null;
        }

        /// <summary>
        /// Keep the DispId numbers unique, because late-bound callers reach members by number and
        /// renumbering sends their calls elsewhere.
        /// </summary>
        [DispId(0)]
        public string Name
        {
            get
            {
                return this._PrincipalPermissionAttribute.Name;
            }
            set
            {
                this._PrincipalPermissionAttribute.Name = value;
            }
        }
        
        [DispId(1)]
        public string Role
        {
            get
            {
                return this._PrincipalPermissionAttribute.Role;
            }
            set
            {
                this._PrincipalPermissionAttribute.Role = value;
            }
        }
        
        [DispId(2)]
        public bool Authenticated
        {
            get
            {
                return this._PrincipalPermissionAttribute.Authenticated;
            }
            set
            {
                this._PrincipalPermissionAttribute.Authenticated = value;
            }
        }
        
        /// <summary>
        /// Writes reach the wrapped attribute immediately; this class caches nothing, so a later
        /// read returns the framework's current value.
        /// </summary>
        [DispId(3)]
        public System.Security.Permissions.SecurityAction Action
        {
            get
            {
                return this._PrincipalPermissionAttribute.Action;
            }
            set
            {
                this._PrincipalPermissionAttribute.Action = value;
            }
        }
        
        [DispId(4)]
        public bool Unrestricted
        {
            get
            {
                return this._PrincipalPermissionAttribute.Unrestricted;
            }
            set
            {
                this._PrincipalPermissionAttribute.Unrestricted = value;
            }
        }
        
        [DispId(5)]
        public object TypeId
        {
            get
            {
                return this._PrincipalPermissionAttribute.TypeId;
            }
        }

        /// <summary>
        /// Exposes the same TypeId as the property above, but through ClrUtils.AsClrObject rather
        /// than as a plain object.
        /// </summary>
        [DispId(6)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(this._PrincipalPermissionAttribute.TypeId);
            }
        }
        
        /// <summary>
        /// Builds the permission from the attribute's current property values and passes the result
        /// to ClrUtils.Wrap as IPermission, so properties set after this call do not show up in the
        /// returned value.
        /// </summary>
        [DispId(7)]
        public IPermission CreatePermission()
        {
            return ClrUtils.Wrap<IPermission>(this._PrincipalPermissionAttribute.CreatePermission());
        }
        
        /// <summary>
        /// Unwraps the argument before comparing, and GetHashCode forwards to the same framework
        /// object, so equality and hashing agree.
        /// </summary>
        [DispId(8)]
        public  override bool Equals(object obj)
        {
            return this._PrincipalPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return this._PrincipalPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(10)]
        public  override int GetHashCode()
        {
            return this._PrincipalPermissionAttribute.GetHashCode();
        }
        
        /// <summary>
        /// Match unwraps its argument the same way before the framework method sees it; the
        /// ClrObject overload does the same.
        /// </summary>
        [DispId(11)]
        public bool Match(object obj)
        {
            return this._PrincipalPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(12)]
        public bool Match(ClrObject obj)
        {
            return this._PrincipalPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(13)]
        public bool IsDefaultAttribute()
        {
            return this._PrincipalPermissionAttribute.IsDefaultAttribute();
        }
        
        [DispId(14)]
        public  override string ToString()
        {
            return this._PrincipalPermissionAttribute.ToString();
        }
        
        /// <summary>
        /// Hands the same framework attribute to ClrUtils.Wrap under a broader type; AsIAttribute
        /// does likewise for _Attribute.
        /// </summary>
        [DispId(15)]
        public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
        {
            return ClrUtils.Wrap<CodeAccessSecurityAttribute>(this._PrincipalPermissionAttribute);
        }
        
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._PrincipalPermissionAttribute);
        }
        
        /// <summary>
        /// Hides object.GetType and returns the wrapped attribute's type; the wrapper's own type
        /// comes from GetWrappedType.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return ((Type)(this._PrincipalPermissionAttribute.GetType()));
        }
        
        [DispId(18)]
        public Type GetWrappedType()
        {
            return ((Type)(base.GetType()));
        }
        
        /// <summary>
        /// Returns the stored reference, so any mutation of the result is visible through this
        /// wrapper.
        /// </summary>
        [DispId(19)]
        public object Unwrap()
        {
            return this._PrincipalPermissionAttribute;
        }
        
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._PrincipalPermissionAttribute);
        }
        
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._PrincipalPermissionAttribute);
        }
    }
}
