/*
 * Wraps a .NET EnvironmentPermissionAttribute so that COM code and the rest of VallaRel can set
 * its Read, Write, All, Action and Unrestricted values and turn them into a permission. The
 * wrapper holds one inner attribute, and its properties read and write straight through to it.
 * CreatePermission builds a permission from whatever has been set so far and returns it as an
 * IPermission wrapper. Implicit conversions move between the wrapper, the library attribute and
 * ClrObject, with null passing through as null. Arguments of type object or ClrObject are
 * unwrapped before they reach the library.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;
using VallaRel.Security;

namespace VallaRel.Security.Permissions {
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, and ComDefaultInterface makes
    /// IClrObject the interface that COM clients get by default. This differs from the AutoDual
    /// setting used on the permission wrappers.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(true)]
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComDefaultInterface((typeof(IClrObject)))]
    public class EnvironmentPermissionAttribute : IClrObject {
        /// <summary>
        /// The only state in the wrapper, and it is assigned only in the constructors. Every member
        /// except GetWrappedType goes through it, so a wrapper built with null throws
        /// NullReferenceException from its property accessors.
        /// </summary>
        private System.Security.Permissions.EnvironmentPermissionAttribute _EnvironmentPermissionAttribute;

        public EnvironmentPermissionAttribute(System.Security.Permissions.EnvironmentPermissionAttribute environmentPermissionAttribute) { _EnvironmentPermissionAttribute = environmentPermissionAttribute; }
        /// <summary>
        /// Only the security action is fixed here. Read, Write, All and Unrestricted start at the
        /// library defaults and are set afterwards through the properties below.
        /// </summary>
        public EnvironmentPermissionAttribute(System.Security.Permissions.SecurityAction action) { _EnvironmentPermissionAttribute = new System.Security.Permissions.EnvironmentPermissionAttribute(action); }
        /// <summary>
        /// UnWrap runs before the field is assigned, and its result passes through the adopting
        /// constructor above unchanged.
        /// </summary>
        public EnvironmentPermissionAttribute(CodeAccessSecurityAttribute codeaccesssecurityattribute) : this(ClrUtils.UnWrap<System.Security.Permissions.EnvironmentPermissionAttribute>(codeaccesssecurityattribute)) { }

        /// <summary>
        /// Each conversion allocates a new wrapper around the same attribute. A null attribute
        /// gives a null wrapper rather than one that holds null.
        /// </summary>
        public static implicit operator EnvironmentPermissionAttribute(System.Security.Permissions.EnvironmentPermissionAttribute environmentPermissionAttribute) {
            if (environmentPermissionAttribute != null)
                return new EnvironmentPermissionAttribute(environmentPermissionAttribute);
            return null;
        }
        public static implicit operator System.Security.Permissions.EnvironmentPermissionAttribute(EnvironmentPermissionAttribute environmentPermissionAttribute) {
            if (environmentPermissionAttribute != null)
                return environmentPermissionAttribute._EnvironmentPermissionAttribute;
            return null;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped value is a non-null object of
        /// another type.
        /// </summary>
        public static implicit operator EnvironmentPermissionAttribute(ClrObject rObject) {
            if( rObject != null)
                return new EnvironmentPermissionAttribute((System.Security.Permissions.EnvironmentPermissionAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(EnvironmentPermissionAttribute environmentPermissionAttribute) {
            if (environmentPermissionAttribute != null)
                return ClrUtils.AsClrObject(environmentPermissionAttribute._EnvironmentPermissionAttribute);
            return null;
        }
        /// <summary>
        /// Read, Write and All hold lists of environment variable names as strings, such as
        /// "PATH;TEMP", which CreatePermission turns into path lists. Because strings are
        /// immutable, setting one of them after CreatePermission has run leaves an already returned
        /// permission unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(0)]
        // public string Read { get; set; }
        public string Read { get { return _EnvironmentPermissionAttribute.Read; } set { _EnvironmentPermissionAttribute.Read = value; } }
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(1)]
        // public string Write { get; set; }
        public string Write { get { return _EnvironmentPermissionAttribute.Write; } set { _EnvironmentPermissionAttribute.Write = value; } }
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(2)]
        // public string All { get; set; }
        public string All { get { return _EnvironmentPermissionAttribute.All; } set { _EnvironmentPermissionAttribute.All = value; } }
        /// <summary>
        /// Stores the SecurityAction first given to the constructor, and writes go straight to the
        /// inner attribute.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(3)]
        // public System.Security.Permissions.SecurityAction Action { get; set; }
        public System.Security.Permissions.SecurityAction Action { get { return _EnvironmentPermissionAttribute.Action; } set { _EnvironmentPermissionAttribute.Action = value; } }
        /// <summary>
        /// When true, CreatePermission yields an unrestricted permission and does not use the Read,
        /// Write and All lists.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(4)]
        // public bool Unrestricted { get; set; }
        public bool Unrestricted { get { return _EnvironmentPermissionAttribute.Unrestricted; } set { _EnvironmentPermissionAttribute.Unrestricted = value; } }
        /// <summary>
        /// Returns TypeId as a plain object, while TypeId_ below returns the same value wrapped as
        /// ClrObject. C# cannot declare two properties with one name and different types, hence the
        /// trailing underscore.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(5)]
        // public object TypeId { get; }
        public object TypeId { get { return _EnvironmentPermissionAttribute.TypeId; } }
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(6)]
        // public VallaRel.Common.ClrObject TypeId_ { get; }
        public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_EnvironmentPermissionAttribute.TypeId); } }
        /// <summary>
        /// Builds a fresh library permission from the current property values and wraps it as
        /// IPermission. Set Read, Write, All or Unrestricted before calling, because each call
        /// produces a separate permission.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(7)]
        // public System.Security.IPermission CreatePermission();
        public IPermission CreatePermission() { return ClrUtils.Wrap<IPermission>(_EnvironmentPermissionAttribute.CreatePermission()); }
        /// <summary>
        /// The argument is unwrapped so that comparing two wrappers compares their inner
        /// attributes. Equals(ClrObject) below does the same for ClrObject arguments, and
        /// GetHashCode delegates to the same inner object.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(8)]
        // public override bool Equals(object obj);
        public override bool Equals(object obj) { return _EnvironmentPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(9)]
        // public bool Equals(VallaRel.Common.ClrObject obj);
        public bool Equals(ClrObject obj) { return _EnvironmentPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(10)]
        // public override int GetHashCode();
        public override int GetHashCode() { return _EnvironmentPermissionAttribute.GetHashCode(); }
        /// <summary>
        /// Match uses the same unwrap-then-delegate pattern as Equals, with one overload for plain
        /// objects and one for ClrObject.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(11)]
        // public bool Match(object obj);
        public bool Match(object obj) { return _EnvironmentPermissionAttribute.Match(ClrUtils.UnwrapObject(obj)); }
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(12)]
        // public bool Match(VallaRel.Common.ClrObject obj);
        public bool Match(ClrObject obj) { return _EnvironmentPermissionAttribute.Match(ClrUtils.UnwrapObject(obj)); }
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(13)]
        // public bool IsDefaultAttribute();
        public bool IsDefaultAttribute() { return _EnvironmentPermissionAttribute.IsDefaultAttribute(); }
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(14)]
        // public override string ToString();
        public override string ToString() { return _EnvironmentPermissionAttribute.ToString() ; }
        /// <summary>
        /// Both As methods wrap the inner attribute, one under its base attribute type and one
        /// under the _Attribute interface, so COM callers can use members declared there.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(15)]
        // public System.Security.Permissions.CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute();
        public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute() { return ClrUtils.Wrap<CodeAccessSecurityAttribute>(_EnvironmentPermissionAttribute); }
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(16)]
        // public VallaRel.Runtime.InteropServices._Attribute AsIAttribute();
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_EnvironmentPermissionAttribute); }
        /// <summary>
        /// Declared with new, so it hides Object.GetType only when called through the wrapper type.
        /// A caller that holds the wrapper as object gets the wrapper's own type instead.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(17)]
        // public new System.Type GetType();
        public new VallaRel.Type GetType() { return _EnvironmentPermissionAttribute.GetType(); }
        /// <summary>
        /// base.GetType() resolves to Object.GetType on this wrapper, so it reports the wrapper
        /// class rather than the inner attribute's type.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(18)]
        // public System.Type GetWrappedType();
        public System.Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Returns the inner attribute itself, so changes made through it show up in this wrapper's
        /// properties.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(19)]
        // public object Unwrap();
        public object Unwrap() { return _EnvironmentPermissionAttribute; }
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(20)]
        // public IntPtr AsPointer();
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_EnvironmentPermissionAttribute); }
        [global::System.Runtime.InteropServices.ComVisible(true)]
        [DispId(21)]
        // public VallaRel.Common.ClrObject AsClrObject();
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_EnvironmentPermissionAttribute); }
    }
}
