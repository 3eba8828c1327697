/*
 * Exposes a System.Security.Permissions.RegistryPermission through a class with COM dispatch IDs,
 * so callers that use this library's wrapper types can build registry access rights from key path
 * lists, combine them and enforce them. Most members forward to one held framework instance. The
 * path list methods change that instance in place, so later IsSubsetOf, Union, Demand or ToXml
 * calls see the updated paths. Permission arguments are unwrapped to System.Security.IPermission
 * before the framework call and results are wrapped back with Wrap; the implicit conversions map
 * null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using VallaRel.Common;
using Sec = System.Security;
using Perm = System.Security.Permissions;

namespace VallaRel.Security.Permissions
{
    public class RegistryPermission : IClrObject
    {

        /// <summary>
        /// Held by reference and never replaced, though its path lists change through SetPathList
        /// and AddPathList.
        /// </summary>
        private readonly Perm.RegistryPermission _RegistryPermission;


        public RegistryPermission(Perm.RegistryPermission registryPermission)
        {
            this._RegistryPermission = registryPermission;
        }

        public RegistryPermission(Perm.PermissionState state)
        {
            this._RegistryPermission = new Perm.RegistryPermission(state);
        }

        /// <summary>
        /// pathList is one or more registry key paths separated by semicolons, granted for the
        /// given access kinds, for example Read | Write.
        /// </summary>
        public RegistryPermission(Perm.RegistryPermissionAccess access, String pathList)
        {
            this._RegistryPermission = new Perm.RegistryPermission(access, pathList);
        }

        /// <summary>
        /// control also grants access-control actions, such as viewing or changing the keys'
        /// security descriptors, on the same paths.
        /// </summary>
        public RegistryPermission(Perm.RegistryPermissionAccess access, AccessControlActions control, String pathList)
        {
            this._RegistryPermission = new Perm.RegistryPermission(access, control, pathList);
        }

        public RegistryPermission(CodeAccessPermission codeaccesspermission) : this(codeaccesspermission.UnWrap<Perm.RegistryPermission>())
        {
        }

        
        public static implicit operator RegistryPermission(Perm.RegistryPermission registryPermission)
        {
            return registryPermission != null ? new RegistryPermission(registryPermission) : null;
        }

        public static implicit operator Perm.RegistryPermission(RegistryPermission registryPermission)
        {
            return registryPermission != null ? registryPermission._RegistryPermission : null;
        }

        public static implicit operator RegistryPermission(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the unwrapped object is of
            // another type.
            return (rObject != null) ? new RegistryPermission((Perm.RegistryPermission)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(RegistryPermission registryPermission)
        {
            return registryPermission != null ? registryPermission._RegistryPermission.AsClrObject() : null;
        }


        /// <summary>
        /// The cast converts this library's SecurityElement into System.Security.SecurityElement;
        /// the framework then replaces the held permission's state with the decoded one.
        /// </summary>
        [DispId(0)]
        public void FromXml(SecurityElement esd)
        {
            _RegistryPermission.FromXml((Sec.SecurityElement) esd);
        }

        /// <summary>
        /// Replaces the paths held for the given access kinds, whereas AddPathList keeps them and
        /// appends. For example, SetPathList(Read, "HKEY_CURRENT_USER\Software\A") followed by
        /// AddPathList(Read, "HKEY_CURRENT_USER\Software\B") leaves both keys readable.
        /// </summary>
        [DispId(1)]
        public void SetPathList(Perm.RegistryPermissionAccess access, String pathList)
        {
            _RegistryPermission.SetPathList(access, pathList);
        }

        [DispId(2)]
        public void AddPathList(Perm.RegistryPermissionAccess access, String pathList)
        {
            _RegistryPermission.AddPathList(access, pathList);
        }

        [DispId(3)]
        public void AddPathList(Perm.RegistryPermissionAccess access, AccessControlActions control, String pathList)
        {
            _RegistryPermission.AddPathList(access, control, pathList);
        }

        /// <summary>
        /// Returns the paths for one access kind as a single semicolon-separated string; in the
        /// example above, GetPathList(Read) lists both keys.
        /// </summary>
        [DispId(4)]
        public String GetPathList(Perm.RegistryPermissionAccess access)
        {
            return _RegistryPermission.GetPathList(access);
        }



        [DispId(5)]
        public Boolean IsUnrestricted()
        {
            return _RegistryPermission.IsUnrestricted();
        }

        /// <summary>
        /// The target is unwrapped to System.Security.IPermission; the framework checks that every
        /// path and access in this permission is also in the target.
        /// </summary>
        [DispId(6)]
        public bool IsSubsetOf(IPermission target)
        {
            return _RegistryPermission.IsSubsetOf(target.UnWrap<Sec.IPermission>());
        }

        [DispId(7)]
        public IPermission Intersect(IPermission target)
        {
            return _RegistryPermission.Intersect(target.UnWrap<Sec.IPermission>()).Wrap<IPermission>();
        }

        /// <summary>
        /// Union merges the path lists of both permissions and returns the merged result wrapped;
        /// the framework rejects a permission of another type with ArgumentException.
        /// </summary>
        [DispId(8)]
        public IPermission Union(IPermission other)
        {
            return _RegistryPermission.Union(other.UnWrap<Sec.IPermission>()).Wrap<IPermission>();
        }

        [DispId(9)]
        public IPermission Copy()
        {
            return _RegistryPermission.Copy().Wrap<IPermission>();
        }

        [DispId(10)]
        public SecurityElement ToXml()
        {
            return (SecurityElement) _RegistryPermission.ToXml();
        }

        /// <summary>
        /// Walks the call stack through the framework and throws SecurityException when a caller
        /// lacks access to the held paths.
        /// </summary>
        [DispId(11)]
        public void Demand()
        {
            _RegistryPermission.Demand();
        }

        [DispId(12)]
        public void Assert()
        {
            _RegistryPermission.Assert();
        }

        [DispId(13)]
        public void PermitOnly()
        {
            _RegistryPermission.PermitOnly();
        }

        [DispId(14)]
        public override String ToString()
        {
            return _RegistryPermission.ToString();
        }

        [DispId(15)]
        public override bool Equals(Object obj)
        {
            return _RegistryPermission.Equals(obj.UnwrapObject());
        }

        [DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return _RegistryPermission.Equals(obj.UnwrapObject());
        }

        [DispId(17)]
        public override int GetHashCode()
        {
            return _RegistryPermission.GetHashCode();
        }

        [DispId(18)]
        public CodeAccessPermission AsCodeAccessPermission()
        {
            return _RegistryPermission.Wrap<CodeAccessPermission>();
        }

        [DispId(19)]
        public IPermission AsIPermission()
        {
            return _RegistryPermission.Wrap<IPermission>();
        }

        [DispId(20)]
        public ISecurityEncodable AsISecurityEncodable()
        {
            return _RegistryPermission.Wrap<ISecurityEncodable>();
        }

        [DispId(21)]
        public IStackWalk AsIStackWalk()
        {
            return _RegistryPermission.Wrap<IStackWalk>();
        }

        [DispId(22)]
        public IUnrestrictedPermission AsIUnrestrictedPermission()
        {
            return _RegistryPermission.Wrap<IUnrestrictedPermission>();
        }

        /// <summary>
        /// Hides object.GetType and reports the framework permission's type; GetWrappedType below
        /// returns the wrapper's own type via object.GetType.
        /// </summary>
        [DispId(23)]
        public new Type GetType()
        {
            return _RegistryPermission.GetType();
        }

        [DispId(24)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(25)]
        public object Unwrap()
        {
            return _RegistryPermission;
        }

        [DispId(26)]
        public IntPtr AsPointer()
        {
            return _RegistryPermission.AsPointer();
        }

        [DispId(27)]
        public ClrObject AsClrObject()
        {
            return _RegistryPermission.AsClrObject();
        }


    }
}
