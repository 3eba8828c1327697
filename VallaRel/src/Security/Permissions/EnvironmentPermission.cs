/*
 * Exposes a .NET EnvironmentPermission to COM and to the rest of VallaRel by holding one inner
 * library permission and forwarding its members to it. A wrapper can be built in several ways: it
 * can adopt an existing permission, build one from a permission state, build one from an access
 * flag and a path list, or unwrap one from a CodeAccessPermission wrapper. Implicit conversions
 * move between the wrapper, the library type and ClrObject, and null always maps to null.
 * Permission arguments arrive as VallaRel wrappers and are unwrapped through ClrUtils before the
 * inner call. Permission results are wrapped again on the way out, so callers never handle the
 * library type directly.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Security;

namespace VallaRel.Security.Permissions {
    /// <summary>
    /// AutoDual generates a class interface whose layout follows member declaration order, so
    /// adding, removing or reordering members changes what early-bound COM clients compiled
    /// against. The DispId on each member fixes the dispatch number that late-bound clients call,
    /// so a new member needs the next free DispId.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class EnvironmentPermission : IClrObject {
        /// <summary>
        /// The only state in the wrapper, and it is assigned only in the constructors. A wrapper
        /// built with null keeps null here, and any member that calls a method on it then throws
        /// NullReferenceException.
        /// </summary>
        private  System.Security.Permissions.EnvironmentPermission _EnvironmentPermission;

        /// <summary>
        /// Stores the given instance rather than a copy. Changes made through SetPathList or
        /// AddPathList are therefore seen by every other holder of the same library object, and the
        /// reverse also holds.
        /// </summary>
        public EnvironmentPermission(System.Security.Permissions.EnvironmentPermission environmentPermission) { _EnvironmentPermission = environmentPermission; }
        public EnvironmentPermission(System.Security.Permissions.PermissionState state) { _EnvironmentPermission = new System.Security.Permissions.EnvironmentPermission(state); }
        /// <summary>
        /// The flag chooses which access the list grants, and pathList goes to the library
        /// constructor unchanged as a list of environment variable names, for example Read with
        /// "PATH;TEMP".
        /// </summary>
        public EnvironmentPermission(System.Security.Permissions.EnvironmentPermissionAccess flag, string pathList) { _EnvironmentPermission = new System.Security.Permissions.EnvironmentPermission(flag,pathList); }
        /// <summary>
        /// UnWrap runs before any field is set, and its result passes through the adopting
        /// constructor above without further checks.
        /// </summary>
        public EnvironmentPermission(CodeAccessPermission codeaccesspermission) : this(ClrUtils.UnWrap<System.Security.Permissions.EnvironmentPermission>(codeaccesspermission)) { }

        /// <summary>
        /// Each conversion allocates a new wrapper, so converting the same library permission twice
        /// gives two distinct wrappers around one inner object. A null permission gives a null
        /// wrapper rather than a wrapper that holds null.
        /// </summary>
        public static implicit operator EnvironmentPermission(System.Security.Permissions.EnvironmentPermission environmentPermission) {
            if( environmentPermission != null )
                return new EnvironmentPermission(environmentPermission);
            return null;
        }
        /// <summary>
        /// Returns the held inner object itself, so later changes made through either reference are
        /// visible through the other.
        /// </summary>
        public static implicit operator System.Security.Permissions.EnvironmentPermission(EnvironmentPermission environmentPermission) {
            if (environmentPermission != null)
                return environmentPermission._EnvironmentPermission;
            return null;
        }
        /// <summary>
        /// The direct cast throws InvalidCastException when the unwrapped value is a non-null
        /// object of another type, so only a ClrObject that holds an EnvironmentPermission
        /// converts.
        /// </summary>
        public static implicit operator EnvironmentPermission(ClrObject rObject) {
            if( rObject != null)
                return new EnvironmentPermission((System.Security.Permissions.EnvironmentPermission)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(EnvironmentPermission environmentPermission) {
            if (environmentPermission != null)
                return ClrUtils.AsClrObject(environmentPermission._EnvironmentPermission);
            return null;
        }
        /// <summary>
        /// Replaces the list for the given access, while AddPathList below extends it. For example,
        /// SetPathList(Read, "PATH") followed by AddPathList(Read, "TEMP") leaves both names in
        /// GetPathList(Read).
        /// </summary>
        [ComVisible(true)]
        [DispId(0)]
        // public void SetPathList(System.Security.Permissions.EnvironmentPermissionAccess flag, string pathList);
        public void SetPathList(System.Security.Permissions.EnvironmentPermissionAccess flag, string pathList) { _EnvironmentPermission.SetPathList(flag,pathList); }
        [ComVisible(true)]
        [DispId(1)]
        // public void AddPathList(System.Security.Permissions.EnvironmentPermissionAccess flag, string pathList);
        public void AddPathList(System.Security.Permissions.EnvironmentPermissionAccess flag, string pathList) { _EnvironmentPermission.AddPathList(flag,pathList); }
        [ComVisible(true)]
        [DispId(2)]
        // public string GetPathList(System.Security.Permissions.EnvironmentPermissionAccess flag);
        public string GetPathList(System.Security.Permissions.EnvironmentPermissionAccess flag) { return _EnvironmentPermission.GetPathList(flag); }
        [ComVisible(true)]
        [DispId(3)]
        // public bool IsUnrestricted();
        public bool IsUnrestricted() { return _EnvironmentPermission.IsUnrestricted(); }
        /// <summary>
        /// The target wrapper is unwrapped so the library compares two library permissions.
        /// Intersect and Union below follow the same unwrap, call, wrap pattern.
        /// </summary>
        [ComVisible(true)]
        [DispId(4)]
        // public bool IsSubsetOf(System.Security.IPermission target);
        public bool IsSubsetOf(IPermission target) { return _EnvironmentPermission.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target)); }
        /// <summary>
        /// The library result is wrapped again as IPermission, so the caller gets a new wrapper
        /// rather than this object. The same holds for Union and Copy.
        /// </summary>
        [ComVisible(true)]
        [DispId(5)]
        // public System.Security.IPermission Intersect(System.Security.IPermission target);
        public IPermission Intersect(IPermission target) { return ClrUtils.Wrap<IPermission>(_EnvironmentPermission.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target))); }
        [ComVisible(true)]
        [DispId(6)]
        // public System.Security.IPermission Union(System.Security.IPermission other);
        public IPermission Union(IPermission other) { return ClrUtils.Wrap<IPermission>(_EnvironmentPermission.Union(ClrUtils.UnWrap<System.Security.IPermission>(other))); }
        [ComVisible(true)]
        [DispId(7)]
        // public System.Security.IPermission Copy();
        public IPermission Copy() { return ClrUtils.Wrap<IPermission>(_EnvironmentPermission.Copy()); }
        /// <summary>
        /// The cast turns the library SecurityElement into the VallaRel SecurityElement named in
        /// the return type. FromXml below casts the other way before the library parses it.
        /// </summary>
        [ComVisible(true)]
        [DispId(8)]
        // public System.Security.SecurityElement ToXml();
        public SecurityElement ToXml() { return (SecurityElement)_EnvironmentPermission.ToXml(); }
        [ComVisible(true)]
        [DispId(9)]
        // public void FromXml(System.Security.SecurityElement esd);
        public void FromXml(SecurityElement esd) { _EnvironmentPermission.FromXml((System.Security.SecurityElement)esd); }
        /// <summary>
        /// Demand, Assert and PermitOnly run on the inner library permission, so what they check or
        /// grant depends on the path lists it holds at the moment of the call.
        /// </summary>
        [ComVisible(true)]
        [DispId(10)]
        // public void Demand();
        public void Demand() { _EnvironmentPermission.Demand(); }
        [ComVisible(true)]
        [DispId(11)]
        // public void Assert();
        public void Assert() { _EnvironmentPermission.Assert(); }
        [ComVisible(true)]
        [DispId(12)]
        // public void PermitOnly();
        public void PermitOnly() { _EnvironmentPermission.PermitOnly(); }
        [ComVisible(true)]
        [DispId(13)]
        // public override string ToString();
        public override string ToString() { return _EnvironmentPermission.ToString() ; }
        /// <summary>
        /// The argument is unwrapped so that comparing two wrappers compares their inner
        /// permissions. GetHashCode below also delegates, which keeps hashing and equality tied to
        /// the same inner object.
        /// </summary>
        [ComVisible(true)]
        [DispId(14)]
        // public override bool Equals(object obj);
        public override bool Equals(object obj) { return _EnvironmentPermission.Equals(ClrUtils.UnwrapObject(obj)); }
        [ComVisible(true)]
        [DispId(15)]
        // public bool Equals(VallaRel.Common.ClrObject obj);
        public bool Equals(ClrObject obj) { return _EnvironmentPermission.Equals(ClrUtils.UnwrapObject(obj)); }
        [ComVisible(true)]
        [DispId(16)]
        // public override int GetHashCode();
        public override int GetHashCode() { return _EnvironmentPermission.GetHashCode(); }
        /// <summary>
        /// The As methods wrap the same inner permission under a base type or interface, so a COM
        /// caller can reach members declared there.
        /// </summary>
        [ComVisible(true)]
        [DispId(17)]
        // public System.Security.Permissions.CodeAccessPermission AsCodeAccessPermission();
        public CodeAccessPermission AsCodeAccessPermission() { return ClrUtils.Wrap<CodeAccessPermission>(_EnvironmentPermission); }
        [ComVisible(true)]
        [DispId(18)]
        // public System.Security.IPermission AsIPermission();
        public IPermission AsIPermission() { return ClrUtils.Wrap<IPermission>(_EnvironmentPermission); }
        [ComVisible(true)]
        [DispId(19)]
        // public System.Security.ISecurityEncodable AsISecurityEncodable();
        public ISecurityEncodable AsISecurityEncodable() { return ClrUtils.Wrap<ISecurityEncodable>(_EnvironmentPermission); }
        [ComVisible(true)]
        [DispId(20)]
        // public System.Security.IStackWalk AsIStackWalk();
        public IStackWalk AsIStackWalk() { return ClrUtils.Wrap<IStackWalk>(_EnvironmentPermission); }
        [ComVisible(true)]
        [DispId(21)]
        // public System.Security.IUnrestrictedPermission AsIUnrestrictedPermission();
        public IUnrestrictedPermission AsIUnrestrictedPermission() { return ClrUtils.Wrap<IUnrestrictedPermission>(_EnvironmentPermission); }
        /// <summary>
        /// Declared with new, so it hides Object.GetType only when called through the wrapper type.
        /// A caller that holds the wrapper as object gets the wrapper's own runtime type instead of
        /// the inner permission's.
        /// </summary>
        [ComVisible(true)]
        [DispId(22)]
        // public new System.Type GetType();
        public new VallaRel.Type GetType() { return _EnvironmentPermission.GetType(); }
        /// <summary>
        /// base.GetType() resolves to Object.GetType on this wrapper, so it reports the wrapper
        /// class, the reverse of GetType above.
        /// </summary>
        [ComVisible(true)]
        [DispId(23)]
        // public System.Type GetWrappedType();
        public System.Type GetWrappedType() { return base.GetType(); }
        [ComVisible(true)]
        [DispId(24)]
        // public object Unwrap();
        public object Unwrap() { return _EnvironmentPermission; }
        [ComVisible(true)]
        [DispId(25)]
        // public IntPtr AsPointer();
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_EnvironmentPermission); }
        [ComVisible(true)]
        [DispId(26)]
        // public VallaRel.Common.ClrObject AsClrObject();
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_EnvironmentPermission); }
    }
}
