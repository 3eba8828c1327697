/*
 * Wraps one System.Security.Permissions.SiteIdentityPermissionAttribute behind IClrObject,
 * forwarding each member to it. The attribute's state lives only in the wrapped object, not in the
 * wrapper. That state is the site string, the SecurityAction and the Unrestricted flag.
 * CreatePermission reads this state to build a permission, which it returns wrapped as
 * IPermission. TypeId is offered both raw and as a ClrObject. Match and Equals each have an object
 * overload and a ClrObject overload, and both overloads pass their argument through
 * ClrUtils.UnwrapObject before comparing. The _Attribute alias picks the VallaRel interface,
 * because System.Runtime.InteropServices, which is also imported, declares a type of the same
 * name.
 */
#pragma warning disable 436
#pragma warning disable 109
using System;
using System.Security.Permissions;
using VallaRel.Runtime.InteropServices;
using _Attribute = VallaRel.Runtime.InteropServices._Attribute;
using VallaRel.Common;
using System.Security;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Permissions
{
    /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute"]/*' />
    public class SiteIdentityPermissionAttribute : IClrObject
    {
        /// <summary>
        /// The one framework attribute that all members forward to. It is set only by a constructor
        /// and never reassigned. Setting Site, Action or Unrestricted therefore changes this shared
        /// instance, and any later CreatePermission call builds from the values as they stand at
        /// that moment. Conversion from a ClrObject casts the unwrapped value to this type. If that
        /// value is some other kind of object, the cast throws InvalidCastException, while a null
        /// ClrObject simply yields null. Equals and GetHashCode are forwarded here too, so results
        /// depend on the wrapped attribute rather than on wrapper identity.
        /// </summary>
        private System.Security.Permissions.SiteIdentityPermissionAttribute _Instance;
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute:Unwrap"]/*' />
        public static implicit operator SiteIdentityPermissionAttribute(System.Security.Permissions.SiteIdentityPermissionAttribute siteIdentityPermissionAttribute) { return siteIdentityPermissionAttribute == null?null:new SiteIdentityPermissionAttribute(siteIdentityPermissionAttribute); }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute:UnWrapper"]/*' />
        public static implicit operator System.Security.Permissions.SiteIdentityPermissionAttribute(SiteIdentityPermissionAttribute siteIdentityPermissionAttribute) { return siteIdentityPermissionAttribute == null?null:siteIdentityPermissionAttribute._Instance; }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute:ClrObjectOperator"]/*' />
        public static implicit operator SiteIdentityPermissionAttribute(ClrObject rObject) { return rObject == null?null:new SiteIdentityPermissionAttribute((System.Security.Permissions.SiteIdentityPermissionAttribute)ClrUtils.UnwrapObject(rObject)); }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute:ClrObjectOperator2"]/*' />
        public static implicit operator ClrObject(SiteIdentityPermissionAttribute siteIdentityPermissionAttribute) { return siteIdentityPermissionAttribute == null?null:ClrUtils.AsClrObject(siteIdentityPermissionAttribute._Instance); }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute.SiteIdentityPermissionAttribute1"]/*' />
        public SiteIdentityPermissionAttribute(System.Security.Permissions.SiteIdentityPermissionAttribute siteIdentityPermissionAttribute) { _Instance = siteIdentityPermissionAttribute; }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute.SiteIdentityPermissionAttribute2"]/*' />
        public SiteIdentityPermissionAttribute(System.Security.Permissions.SecurityAction action) { _Instance = new System.Security.Permissions.SiteIdentityPermissionAttribute(action); }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute.SiteIdentityPermissionAttribute3"]/*' />
        public SiteIdentityPermissionAttribute(CodeAccessSecurityAttribute codeAccessSecurityAttribute) : this(ClrUtils.UnWrap<System.Security.Permissions.SiteIdentityPermissionAttribute>(codeAccessSecurityAttribute)) { }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute.Site"]/*' />
        [DispId(0)]
		public string Site { get{ return _Instance.Site; } set{ _Instance.Site = value; } }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute.Action"]/*' />
        [DispId(1)]
		public System.Security.Permissions.SecurityAction Action { get{ return _Instance.Action; } set{ _Instance.Action = value; } }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute.Unrestricted"]/*' />
        [DispId(2)]
		public bool Unrestricted { get{ return _Instance.Unrestricted; } set{ _Instance.Unrestricted = value; } }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute.TypeId"]/*' />
        [DispId(3)]
		public object TypeId { get{ return _Instance.TypeId;  } }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute.TypeId2"]/*' />
        [DispId(4)]
		public ClrObject TypeId_ { get{ return ClrUtils.AsClrObject(_Instance.TypeId);  } }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute.CreatePermission"]/*' />
        [DispId(5)]
		public IPermission CreatePermission() { return ClrUtils.Wrap<IPermission>(_Instance.CreatePermission()); }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute.Equals"]/*' />
        [DispId(6)]
		public override bool Equals(object obj) { return _Instance.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute.Equals2"]/*' />
        [DispId(7)]
		public bool Equals(ClrObject obj) { return _Instance.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute.GetHashCode"]/*' />
        [DispId(8)]
		public override int GetHashCode() { return _Instance.GetHashCode(); }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute.Match"]/*' />
        [DispId(9)]
		public bool Match(object obj) { return _Instance.Match(ClrUtils.UnwrapObject(obj)); }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute.Match2"]/*' />
        [DispId(10)]
		public bool Match(ClrObject obj) { return _Instance.Match(ClrUtils.UnwrapObject(obj)); }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute.IsDefaultAttribute"]/*' />
        [DispId(11)]
		public bool IsDefaultAttribute() { return _Instance.IsDefaultAttribute(); }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute.ToString"]/*' />
        [DispId(12)]
		public override string ToString() { return _Instance.ToString(); }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute.AsCodeAccessSecurityAttribute"]/*' />
        [DispId(13)]
		public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute() { return ClrUtils.Wrap<CodeAccessSecurityAttribute>(_Instance); }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute.AsIAttribute"]/*' />
        [DispId(14)]
		public _Attribute AsIAttribute() { return ClrUtils.Wrap<_Attribute>(_Instance); }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute.GetType"]/*' />
        [DispId(15)]
		public new Type GetType() { return (Type)_Instance.GetType(); }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute.GetWrappedType"]/*' />
        [DispId(16)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute.Unwrap"]/*' />
        [DispId(17)]
		public object Unwrap() { return _Instance; }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute.AsPointer"]/*' />
        [DispId(18)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_Instance); }
        /// <include file='doc\SiteIdentityPermissionAttribute.uex' path='docs/doc[@for="SiteIdentityPermissionAttribute.AsClrObject"]/*' />
        [DispId(19)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Instance); }
    }
}
