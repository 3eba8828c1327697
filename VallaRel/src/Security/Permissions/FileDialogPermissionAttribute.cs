/*
 * Lets COM clients create, read and change a .NET FileDialogPermissionAttribute through a wrapper
 * that holds one attribute and forwards each property and method to it. A wrapper is built from an
 * existing attribute, from a SecurityAction for a new one, or by unwrapping a
 * CodeAccessSecurityAttribute wrapper, and the implicit operators convert among the wrapper, the
 * raw attribute and ClrObject. All state lives in the wrapped attribute, so the Open, Save and
 * Unrestricted values set before CreatePermission decide the permission it returns. The declared
 * COM default interface is IClrObject, and members carry fixed DispIds 0 to 20.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;
using VallaRel.Security;

namespace VallaRel.Security.Permissions {
    /// <summary>
    /// COM clients bind through the _Attribute default interface because ClassInterface is None;
    /// keep the DispIds fixed.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(true)]
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComDefaultInterface((typeof(IClrObject)))]
    public class FileDialogPermissionAttribute : IClrObject {
        /// <summary>
        /// Set only in the constructors; a null value makes every member throw
        /// NullReferenceException.
        /// </summary>
        private System.Security.Permissions.FileDialogPermissionAttribute _FileDialogPermissionAttribute;

        /// <summary>
        /// Keeps the reference itself, so property changes here show up for every other holder of
        /// the same attribute; a null argument is accepted and only fails on first use.
        /// </summary>
        public FileDialogPermissionAttribute(System.Security.Permissions.FileDialogPermissionAttribute fileDialogPermissionAttribute) { _FileDialogPermissionAttribute = fileDialogPermissionAttribute; }
        /// <summary>
        /// Only the action is chosen here; Open, Save and Unrestricted start out false.
        /// </summary>
        public FileDialogPermissionAttribute(System.Security.Permissions.SecurityAction action) { _FileDialogPermissionAttribute = new System.Security.Permissions.FileDialogPermissionAttribute(action); }
        /// <summary>
        /// Unwraps a generic CodeAccessSecurityAttribute wrapper to the underlying
        /// FileDialogPermissionAttribute.
        /// </summary>
        public FileDialogPermissionAttribute(CodeAccessSecurityAttribute codeaccesssecurityattribute) : this(ClrUtils.UnWrap<System.Security.Permissions.FileDialogPermissionAttribute>(codeaccesssecurityattribute)) { }

        /// <summary>
        /// Null is returned as null rather than wrapped.
        /// </summary>
        public static implicit operator FileDialogPermissionAttribute(System.Security.Permissions.FileDialogPermissionAttribute fileDialogPermissionAttribute) {
            // Wraps the very instance given, so converting the same attribute twice yields two
            // wrappers over one object.
            if (fileDialogPermissionAttribute != null)
                return new FileDialogPermissionAttribute(fileDialogPermissionAttribute);
            return null;
        }
        /// <summary>
        /// Returns the held attribute, not a copy, so edits through the result are seen through
        /// this wrapper.
        /// </summary>
        public static implicit operator System.Security.Permissions.FileDialogPermissionAttribute(FileDialogPermissionAttribute fileDialogPermissionAttribute) {
            if (fileDialogPermissionAttribute != null)
                return fileDialogPermissionAttribute._FileDialogPermissionAttribute;
            return null;
        }
        /// <summary>
        /// Throws InvalidCastException if the ClrObject holds another type.
        /// </summary>
        public static implicit operator FileDialogPermissionAttribute(ClrObject rObject) {
            // The null check comes before unwrapping, so a null ClrObject never reaches
            // ClrUtils.UnwrapObject.
            if( rObject != null)
                return new FileDialogPermissionAttribute((System.Security.Permissions.FileDialogPermissionAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// Same ClrUtils.AsClrObject call that AsClrObject makes, guarded for a null wrapper.
        /// </summary>
        public static implicit operator ClrObject(FileDialogPermissionAttribute fileDialogPermissionAttribute) {
            if (fileDialogPermissionAttribute != null)
                return ClrUtils.AsClrObject(fileDialogPermissionAttribute._FileDialogPermissionAttribute);
            return null;
        }
        /// <summary>
        /// Writes the Open part of the wrapped attribute's access; for example Open true and Save
        /// false makes CreatePermission yield Open access only.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(0)]
        // public bool Open { get; set; }
        public bool Open { get { return _FileDialogPermissionAttribute.Open; } set { _FileDialogPermissionAttribute.Open = value; } }
        /// <summary>
        /// Combines with Open: setting both true gives CreatePermission an access of Open and Save
        /// together.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(1)]
        // public bool Save { get; set; }
        public bool Save { get { return _FileDialogPermissionAttribute.Save; } set { _FileDialogPermissionAttribute.Save = value; } }
        /// <summary>
        /// Stored on the attribute only; CreatePermission does not read it.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(2)]
        // public System.Security.Permissions.SecurityAction Action { get; set; }
        public System.Security.Permissions.SecurityAction Action { get { return _FileDialogPermissionAttribute.Action; } set { _FileDialogPermissionAttribute.Action = value; } }
        /// <summary>
        /// When true, CreatePermission returns an unrestricted permission whatever Open and Save
        /// say.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(3)]
        // public bool Unrestricted { get; set; }
        public bool Unrestricted { get { return _FileDialogPermissionAttribute.Unrestricted; } set { _FileDialogPermissionAttribute.Unrestricted = value; } }
        /// <summary>
        /// Handed to COM as a raw object, unlike TypeId_.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(4)]
        // public object TypeId { get; }
        public object TypeId { get { return _FileDialogPermissionAttribute.TypeId; } }
        /// <summary>
        /// Same value as TypeId, passed through ClrUtils.AsClrObject for clients that work with
        /// ClrObject.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(5)]
        // public VallaRel.Common.ClrObject TypeId_ { get; }
        public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_FileDialogPermissionAttribute.TypeId); } }
        /// <summary>
        /// Builds a fresh .NET permission from the current flags on each call and wraps it, so
        /// later flag changes do not alter a permission already returned.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(6)]
        // public System.Security.IPermission CreatePermission();
        public IPermission CreatePermission() { return ClrUtils.Wrap<IPermission>(_FileDialogPermissionAttribute.CreatePermission()); }
        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject before the wrapped attribute's own
        /// Equals compares it.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(7)]
        // public override bool Equals(object obj);
        public override bool Equals(object obj) { return _FileDialogPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Same path as the object overload, with the argument typed as ClrObject.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(8)]
        // public bool Equals(VallaRel.Common.ClrObject obj);
        public bool Equals(ClrObject obj) { return _FileDialogPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Forwarded to the wrapped attribute, so the hash follows the attribute, not the wrapper
        /// instance.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(9)]
        // public override int GetHashCode();
        public override int GetHashCode() { return _FileDialogPermissionAttribute.GetHashCode(); }
        /// <summary>
        /// Like Equals, the argument is unwrapped before the attribute's own Match decides.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(10)]
        // public bool Match(object obj);
        public bool Match(object obj) { return _FileDialogPermissionAttribute.Match(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// ClrObject overload of Match with the same unwrapping.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(11)]
        // public bool Match(VallaRel.Common.ClrObject obj);
        public bool Match(ClrObject obj) { return _FileDialogPermissionAttribute.Match(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Answered by the wrapped attribute from its current property values.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(12)]
        // public bool IsDefaultAttribute();
        public bool IsDefaultAttribute() { return _FileDialogPermissionAttribute.IsDefaultAttribute(); }
        /// <summary>
        /// Returns the wrapped attribute's text, not a description of the wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(13)]
        // public override string ToString();
        public override string ToString() { return _FileDialogPermissionAttribute.ToString() ; }
        /// <summary>
        /// Views the same attribute through the base wrapper type; the constructor taking a
        /// CodeAccessSecurityAttribute turns it back.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(14)]
        // public System.Security.Permissions.CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute();
        public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute() { return ClrUtils.Wrap<CodeAccessSecurityAttribute>(_FileDialogPermissionAttribute); }
        /// <summary>
        /// Wraps the same attribute again as the _Attribute wrapper; no new attribute is made.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(15)]
        // public VallaRel.Runtime.InteropServices._Attribute AsIAttribute();
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_FileDialogPermissionAttribute); }
        /// <summary>
        /// Hides object.GetType and reports the wrapped .NET attribute's type, converted to
        /// VallaRel.Type.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(16)]
        // public new System.Type GetType();
        public new VallaRel.Type GetType() { return _FileDialogPermissionAttribute.GetType(); }
        /// <summary>
        /// base.GetType() gives the runtime type of this wrapper class, not of the wrapped
        /// attribute.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(17)]
        // public System.Type GetWrappedType();
        public System.Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Gives COM the raw attribute, the same object the implicit conversion returns.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(18)]
        // public object Unwrap();
        public object Unwrap() { return _FileDialogPermissionAttribute; }
        /// <summary>
        /// The pointer is taken from the wrapped attribute, not from this wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(19)]
        // public IntPtr AsPointer();
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_FileDialogPermissionAttribute); }
        /// <summary>
        /// Matches the implicit ClrObject conversion without its null check, since this instance is
        /// never null inside its own method.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(20)]
        // public VallaRel.Common.ClrObject AsClrObject();
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_FileDialogPermissionAttribute); }
    }
}
