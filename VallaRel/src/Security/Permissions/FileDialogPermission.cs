/*
 * Wraps a .NET FileDialogPermission, which controls access to file open and save dialogs, for COM
 * clients and the rest of VallaRel. A single inner permission holds all state. The Access property
 * reads and sets its dialog flags, and the set operations, XML conversion and stack-walk calls are
 * forwarded to it. Permission arguments are unwrapped through ClrUtils before the library call,
 * and permission results are wrapped again as IPermission. Implicit conversions move between the
 * wrapper, the library type and ClrObject, and they map null to null.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Security;

namespace VallaRel.Security.Permissions {
    /// <summary>
    /// AutoDual ties the generated COM interface to member declaration order, so new members belong
    /// at the end with the next free DispId, which keeps the layout that existing clients expect.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class FileDialogPermission : IClrObject {
        /// <summary>
        /// The only state in the wrapper, and it is assigned only in the constructors. A wrapper
        /// built with null makes every forwarding member that calls into it throw
        /// NullReferenceException.
        /// </summary>
        private  System.Security.Permissions.FileDialogPermission _FileDialogPermission;

        public FileDialogPermission(System.Security.Permissions.FileDialogPermission fileDialogPermission) { _FileDialogPermission = fileDialogPermission; }
        /// <summary>
        /// PermissionState.Unrestricted gives both open and save access, and None gives no dialog
        /// access.
        /// </summary>
        public FileDialogPermission(System.Security.Permissions.PermissionState state) { _FileDialogPermission = new System.Security.Permissions.FileDialogPermission(state); }
        /// <summary>
        /// Access is a flags value, so Open | Save asks for both dialogs and is the same as
        /// OpenSave.
        /// </summary>
        public FileDialogPermission(System.Security.Permissions.FileDialogPermissionAccess access) { _FileDialogPermission = new System.Security.Permissions.FileDialogPermission(access); }
        /// <summary>
        /// UnWrap runs before the field is set, and its result goes through the adopting
        /// constructor above.
        /// </summary>
        public FileDialogPermission(CodeAccessPermission codeaccesspermission) : this(ClrUtils.UnWrap<System.Security.Permissions.FileDialogPermission>(codeaccesspermission)) { }

        /// <summary>
        /// Each conversion creates a new wrapper around the same library object, and null maps to
        /// null.
        /// </summary>
        public static implicit operator FileDialogPermission(System.Security.Permissions.FileDialogPermission fileDialogPermission) {
            if( fileDialogPermission != null )
                return new FileDialogPermission(fileDialogPermission);
            return null;
        }
        public static implicit operator System.Security.Permissions.FileDialogPermission(FileDialogPermission fileDialogPermission) {
            if (fileDialogPermission != null)
                return fileDialogPermission._FileDialogPermission;
            return null;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped value is a non-null object of
        /// another type.
        /// </summary>
        public static implicit operator FileDialogPermission(ClrObject rObject) {
            if( rObject != null)
                return new FileDialogPermission((System.Security.Permissions.FileDialogPermission)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(FileDialogPermission fileDialogPermission) {
            if (fileDialogPermission != null)
                return ClrUtils.AsClrObject(fileDialogPermission._FileDialogPermission);
            return null;
        }
        /// <summary>
        /// Writing Access changes the inner permission in place, so every holder of the same
        /// library object sees the change. For example, setting Save on a permission built with
        /// OpenSave removes open-dialog access.
        /// </summary>
        [ComVisible(true)]
        [DispId(0)]
        // public System.Security.Permissions.FileDialogPermissionAccess Access { get; set; }
        public System.Security.Permissions.FileDialogPermissionAccess Access { get { return _FileDialogPermission.Access; } set { _FileDialogPermission.Access = value; } }
        /// <summary>
        /// Casts the given element to the library SecurityElement and lets the library overwrite
        /// the inner permission's state from it. ToXml below casts the library result the other
        /// way.
        /// </summary>
        [ComVisible(true)]
        [DispId(1)]
        // public void FromXml(System.Security.SecurityElement esd);
        public void FromXml(SecurityElement esd) { _FileDialogPermission.FromXml((System.Security.SecurityElement)esd); }
        [ComVisible(true)]
        [DispId(2)]
        // public System.Security.IPermission Copy();
        public IPermission Copy() { return ClrUtils.Wrap<IPermission>(_FileDialogPermission.Copy()); }
        /// <summary>
        /// Unwraps the target, lets the library intersect the two permissions and wraps the library
        /// result again as IPermission. Union below follows the same pattern.
        /// </summary>
        [ComVisible(true)]
        [DispId(3)]
        // public System.Security.IPermission Intersect(System.Security.IPermission target);
        public IPermission Intersect(IPermission target) { return ClrUtils.Wrap<IPermission>(_FileDialogPermission.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target))); }
        [ComVisible(true)]
        [DispId(4)]
        // public bool IsSubsetOf(System.Security.IPermission target);
        public bool IsSubsetOf(IPermission target) { return _FileDialogPermission.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target)); }
        [ComVisible(true)]
        [DispId(5)]
        // public bool IsUnrestricted();
        public bool IsUnrestricted() { return _FileDialogPermission.IsUnrestricted(); }
        [ComVisible(true)]
        [DispId(6)]
        // public System.Security.SecurityElement ToXml();
        public SecurityElement ToXml() { return (SecurityElement)_FileDialogPermission.ToXml(); }
        [ComVisible(true)]
        [DispId(7)]
        // public System.Security.IPermission Union(System.Security.IPermission target);
        public IPermission Union(IPermission target) { return ClrUtils.Wrap<IPermission>(_FileDialogPermission.Union(ClrUtils.UnWrap<System.Security.IPermission>(target))); }
        /// <summary>
        /// Demand, Assert and PermitOnly act on the inner permission, so their outcome depends on
        /// the Access flags it holds at the time of the call.
        /// </summary>
        [ComVisible(true)]
        [DispId(8)]
        // public void Demand();
        public void Demand() { _FileDialogPermission.Demand(); }
        [ComVisible(true)]
        [DispId(9)]
        // public void Assert();
        public void Assert() { _FileDialogPermission.Assert(); }
        [ComVisible(true)]
        [DispId(10)]
        // public void PermitOnly();
        public void PermitOnly() { _FileDialogPermission.PermitOnly(); }
        [ComVisible(true)]
        [DispId(11)]
        // public override string ToString();
        public override string ToString() { return _FileDialogPermission.ToString() ; }
        /// <summary>
        /// Unwraps the argument so that comparing two wrappers compares their inner permissions.
        /// GetHashCode below delegates as well, which keeps the two consistent.
        /// </summary>
        [ComVisible(true)]
        [DispId(12)]
        // public override bool Equals(object obj);
        public override bool Equals(object obj) { return _FileDialogPermission.Equals(ClrUtils.UnwrapObject(obj)); }
        [ComVisible(true)]
        [DispId(13)]
        // public bool Equals(VallaRel.Common.ClrObject obj);
        public bool Equals(ClrObject obj) { return _FileDialogPermission.Equals(ClrUtils.UnwrapObject(obj)); }
        [ComVisible(true)]
        [DispId(14)]
        // public override int GetHashCode();
        public override int GetHashCode() { return _FileDialogPermission.GetHashCode(); }
        /// <summary>
        /// Each As method wraps the same inner permission under a base type or interface, so COM
        /// callers can reach members declared there.
        /// </summary>
        [ComVisible(true)]
        [DispId(15)]
        // public System.Security.Permissions.CodeAccessPermission AsCodeAccessPermission();
        public CodeAccessPermission AsCodeAccessPermission() { return ClrUtils.Wrap<CodeAccessPermission>(_FileDialogPermission); }
        [ComVisible(true)]
        [DispId(16)]
        // public System.Security.IPermission AsIPermission();
        public IPermission AsIPermission() { return ClrUtils.Wrap<IPermission>(_FileDialogPermission); }
        [ComVisible(true)]
        [DispId(17)]
        // public System.Security.ISecurityEncodable AsISecurityEncodable();
        public ISecurityEncodable AsISecurityEncodable() { return ClrUtils.Wrap<ISecurityEncodable>(_FileDialogPermission); }
        [ComVisible(true)]
        [DispId(18)]
        // public System.Security.IStackWalk AsIStackWalk();
        public IStackWalk AsIStackWalk() { return ClrUtils.Wrap<IStackWalk>(_FileDialogPermission); }
        [ComVisible(true)]
        [DispId(19)]
        // public System.Security.IUnrestrictedPermission AsIUnrestrictedPermission();
        public IUnrestrictedPermission AsIUnrestrictedPermission() { return ClrUtils.Wrap<IUnrestrictedPermission>(_FileDialogPermission); }
        /// <summary>
        /// Declared with new, so it applies only when called through the wrapper type. Through
        /// object, the wrapper's own runtime type comes back.
        /// </summary>
        [ComVisible(true)]
        [DispId(20)]
        // public new System.Type GetType();
        public new VallaRel.Type GetType() { return _FileDialogPermission.GetType(); }
        /// <summary>
        /// base.GetType() is Object.GetType on this wrapper, so it names the wrapper class rather
        /// than the inner FileDialogPermission type.
        /// </summary>
        [ComVisible(true)]
        [DispId(21)]
        // public System.Type GetWrappedType();
        public System.Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Returns the inner instance itself, so changes made through it, such as to Access, also
        /// show through this wrapper.
        /// </summary>
        [ComVisible(true)]
        [DispId(22)]
        // public object Unwrap();
        public object Unwrap() { return _FileDialogPermission; }
        [ComVisible(true)]
        [DispId(23)]
        // public IntPtr AsPointer();
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_FileDialogPermission); }
        [ComVisible(true)]
        [DispId(24)]
        // public VallaRel.Common.ClrObject AsClrObject();
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_FileDialogPermission); }
    }
}
