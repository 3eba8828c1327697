/*
 * Wraps a System.DirectoryServices.DirectoryServicesPermission behind IClrObject so code access
 * permissions for directory paths can move through the library's type system. Constructors either
 * adopt an existing framework permission or build one from a permission state, an access-and-path
 * pair or an entries array, and after that the single private field is the only state. Copy,
 * Intersect, Union and IsSubsetOf unwrap an IPermission argument to the framework interface and
 * call the wrapped permission, and the ones that return a permission wrap the result again.
 * Stack-walk and XML members forward directly, and implicit conversions map null to null between
 * the wrapper, the framework type and ClrObject.
 */
using System;
using VallaRel.Common;
using VallaRel.Security;
using VallaRel.Security.Permissions;

namespace VallaRel.DirectoryServices
{
    public class DirectoryServicesPermission : IClrObject
    {
        /// <summary>
        /// Every member uses this field. The adopting constructor does not check for null, so a
        /// wrapper around null throws NullReferenceException from each forwarding member.
        /// </summary>
        private System.DirectoryServices.DirectoryServicesPermission _DirectoryServicesPermission;

        public DirectoryServicesPermission(System.DirectoryServices.DirectoryServicesPermission directoryServicesPermission)
        {
            _DirectoryServicesPermission = directoryServicesPermission;
        }

        public DirectoryServicesPermission()
        {
            _DirectoryServicesPermission = new System.DirectoryServices.DirectoryServicesPermission();
        }

        /// <summary>
        /// PermissionState.Unrestricted grants all access and PermissionState.None grants none; the
        /// framework constructor interprets the value.
        /// </summary>
        public DirectoryServicesPermission(System.Security.Permissions.PermissionState state)
        {
            _DirectoryServicesPermission = new System.DirectoryServices.DirectoryServicesPermission(state);
        }

        /// <summary>
        /// Builds a permission that carries one entry for the given access level and directory
        /// path.
        /// </summary>
        public DirectoryServicesPermission(System.DirectoryServices.DirectoryServicesPermissionAccess permissionAccess, string path)
        {
            _DirectoryServicesPermission = new System.DirectoryServices.DirectoryServicesPermission(permissionAccess, path);
        }

        /// <summary>
        /// The DirectoryServicesPermissionEntryArray reaches the framework constructor by implicit
        /// conversion, and its entries make up the new permission.
        /// </summary>
        public DirectoryServicesPermission(DirectoryServicesPermissionEntryArray permissionAccessEntries)
        {
            _DirectoryServicesPermission = new System.DirectoryServices.DirectoryServicesPermission(permissionAccessEntries);
        }

        /// <summary>
        /// Takes the library's ResourcePermissionBase view and chains to the adopting constructor
        /// with the framework permission obtained from ClrUtils.UnWrap for that type.
        /// </summary>
        public DirectoryServicesPermission(ResourcePermissionBase resourcepermissionbase):
            
        this(ClrUtils.UnWrap<System.DirectoryServices.DirectoryServicesPermission>(resourcepermissionbase))
        {
        }

        public static implicit operator DirectoryServicesPermission(System.DirectoryServices.DirectoryServicesPermission directoryServicesPermission)
        {
            if (directoryServicesPermission != null)
            {
                return new DirectoryServicesPermission(directoryServicesPermission);
            }
            return null;
        }

        public static implicit operator System.DirectoryServices.DirectoryServicesPermission(DirectoryServicesPermission directoryServicesPermission)
        {
            if (directoryServicesPermission != null)
            {
                return directoryServicesPermission._DirectoryServicesPermission;
            }
            return null;
        }

        /// <summary>
        /// A null ClrObject returns null without unwrapping; an unwrapped value that is not a
        /// DirectoryServicesPermission makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator DirectoryServicesPermission(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DirectoryServicesPermission((System.DirectoryServices.DirectoryServicesPermission)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(DirectoryServicesPermission directoryServicesPermission)
        {
            if (directoryServicesPermission != null)
            {
                return ClrUtils.AsClrObject(directoryServicesPermission._DirectoryServicesPermission);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public DirectoryServicesPermissionEntryCollection PermissionEntries
        {
            get
            {
                return _DirectoryServicesPermission.PermissionEntries;
            }
        }

        /// <summary>
        /// Replaces the wrapped permission's state in place with what the SecurityElement
        /// describes; ToXml produces the element form that this method reads back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public void FromXml(SecurityElement securityElement)
        {
            _DirectoryServicesPermission.FromXml(securityElement);
        }

        /// <summary>
        /// Copy returns an independent framework permission wrapped as the library's IPermission,
        /// so changes to the copy do not reach this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public IPermission Copy()
        {
            return ClrUtils.Wrap<IPermission>(_DirectoryServicesPermission.Copy());
        }

        /// <summary>
        /// Intersect, IsSubsetOf and Union first turn the library IPermission argument into
        /// System.Security.IPermission through ClrUtils.UnWrap, so the framework works with real
        /// permission objects; Intersect and Union then pass whatever the framework returns to
        /// ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public IPermission Intersect(IPermission target)
        {
            return ClrUtils.Wrap<IPermission>(_DirectoryServicesPermission.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target)));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool IsSubsetOf(IPermission target)
        {
            return _DirectoryServicesPermission.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool IsUnrestricted()
        {
            return _DirectoryServicesPermission.IsUnrestricted();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public SecurityElement ToXml()
        {
            return _DirectoryServicesPermission.ToXml();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public IPermission Union(IPermission target)
        {
            return ClrUtils.Wrap<IPermission>(_DirectoryServicesPermission.Union(ClrUtils.UnWrap<System.Security.IPermission>(target)));
        }

        /// <summary>
        /// Demand, Assert and PermitOnly forward to the framework's stack-walk operations without
        /// catching anything, so a failed check reaches the caller as the framework's exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void Demand()
        {
            _DirectoryServicesPermission.Demand();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void Assert()
        {
            _DirectoryServicesPermission.Assert();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void PermitOnly()
        {
            _DirectoryServicesPermission.PermitOnly();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString()
        {
            return _DirectoryServicesPermission.ToString();
        }

        /// <summary>
        /// Equality and hashing both defer to the wrapped permission, and the argument is first
        /// passed through ClrUtils.UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(Object obj)
        {
            return _DirectoryServicesPermission.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _DirectoryServicesPermission.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
            return _DirectoryServicesPermission.GetHashCode();
        }

        /// <summary>
        /// Each As... method passes the same wrapped permission to ClrUtils.Wrap, typed as its base
        /// class or one of its interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public ResourcePermissionBase AsResourcePermissionBase()
        {
            return ClrUtils.Wrap<ResourcePermissionBase>(_DirectoryServicesPermission);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IPermission AsIPermission()
        {
            return ClrUtils.Wrap<IPermission>(_DirectoryServicesPermission);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ISecurityEncodable AsISecurityEncodable()
        {
            return ClrUtils.Wrap<ISecurityEncodable>(_DirectoryServicesPermission);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public IStackWalk AsIStackWalk()
        {
            return ClrUtils.Wrap<IStackWalk>(_DirectoryServicesPermission);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public IUnrestrictedPermission AsIUnrestrictedPermission()
        {
            return ClrUtils.Wrap<IUnrestrictedPermission>(_DirectoryServicesPermission);
        }

        /// <summary>
        /// Reports the framework permission's type; GetWrappedType returns the wrapper's own type
        /// instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public new Type GetType()
        {
            return _DirectoryServicesPermission.GetType();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(22)]
        public new Object Unwrap()
        {
            return (Object)_DirectoryServicesPermission;
        }

        /// <summary>
        /// For both the pointer and the ClrObject form, ClrUtils receives the framework permission
        /// rather than the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DirectoryServicesPermission);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DirectoryServicesPermission);
        }
    }
}
