/*
 * Wraps one System.Security.Permissions.StorePermissionAttribute behind IClrObject, forwarding
 * each member to it. Access can be set as a whole through Flags or one right at a time through the
 * boolean properties, CreateStore through EnumerateCertificates. The wrapper forwards each of
 * these separately and keeps no copy of its own, so how they combine is decided by the wrapped
 * attribute. Action and Unrestricted are forwarded in the same way. CreatePermission builds a
 * permission from the current state and returns it wrapped as IPermission. The _Attribute alias
 * picks the VallaRel interface over the type of the same name in System.Runtime.InteropServices.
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
    /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute"]/*' />
    public class StorePermissionAttribute : IClrObject
    {
        /// <summary>
        /// The framework attribute behind every member. It is set only by a constructor and never
        /// replaced, so all property setters write into this one shared object. For example,
        /// setting OpenStore and then calling CreatePermission builds from whatever state the
        /// wrapped attribute holds at that point. Conversion from a ClrObject casts the unwrapped
        /// value to this type, so an unwrapped object of another kind throws InvalidCastException,
        /// while a null ClrObject gives null. Members do not check the field for null, so a wrapper
        /// built directly from a null attribute throws on first use.
        /// </summary>
        private System.Security.Permissions.StorePermissionAttribute _Instance;
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute:Unwrap"]/*' />
        public static implicit operator StorePermissionAttribute(System.Security.Permissions.StorePermissionAttribute storePermissionAttribute) { return storePermissionAttribute == null?null:new StorePermissionAttribute(storePermissionAttribute); }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute:UnWrapper"]/*' />
        public static implicit operator System.Security.Permissions.StorePermissionAttribute(StorePermissionAttribute storePermissionAttribute) { return storePermissionAttribute == null?null:storePermissionAttribute._Instance; }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute:ClrObjectOperator"]/*' />
        public static implicit operator StorePermissionAttribute(ClrObject rObject) { return rObject == null?null:new StorePermissionAttribute((System.Security.Permissions.StorePermissionAttribute)ClrUtils.UnwrapObject(rObject)); }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute:ClrObjectOperator2"]/*' />
        public static implicit operator ClrObject(StorePermissionAttribute storePermissionAttribute) { return storePermissionAttribute == null?null:ClrUtils.AsClrObject(storePermissionAttribute._Instance); }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.StorePermissionAttribute1"]/*' />
        public StorePermissionAttribute(System.Security.Permissions.StorePermissionAttribute storePermissionAttribute) { _Instance = storePermissionAttribute; }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.StorePermissionAttribute2"]/*' />
        public StorePermissionAttribute(System.Security.Permissions.SecurityAction action) { _Instance = new System.Security.Permissions.StorePermissionAttribute(action); }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.StorePermissionAttribute3"]/*' />
        public StorePermissionAttribute(CodeAccessSecurityAttribute codeAccessSecurityAttribute) : this(ClrUtils.UnWrap<System.Security.Permissions.StorePermissionAttribute>(codeAccessSecurityAttribute)) { }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.Flags"]/*' />
        [DispId(0)]
		public System.Security.Permissions.StorePermissionFlags Flags { get{ return _Instance.Flags; } set{ _Instance.Flags = value; } }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.CreateStore"]/*' />
        [DispId(1)]
		public bool CreateStore { get{ return _Instance.CreateStore; } set{ _Instance.CreateStore = value; } }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.DeleteStore"]/*' />
        [DispId(2)]
		public bool DeleteStore { get{ return _Instance.DeleteStore; } set{ _Instance.DeleteStore = value; } }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.EnumerateStores"]/*' />
        [DispId(3)]
		public bool EnumerateStores { get{ return _Instance.EnumerateStores; } set{ _Instance.EnumerateStores = value; } }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.OpenStore"]/*' />
        [DispId(4)]
		public bool OpenStore { get{ return _Instance.OpenStore; } set{ _Instance.OpenStore = value; } }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.AddToStore"]/*' />
        [DispId(5)]
		public bool AddToStore { get{ return _Instance.AddToStore; } set{ _Instance.AddToStore = value; } }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.RemoveFromStore"]/*' />
        [DispId(6)]
		public bool RemoveFromStore { get{ return _Instance.RemoveFromStore; } set{ _Instance.RemoveFromStore = value; } }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.EnumerateCertificates"]/*' />
        [DispId(7)]
		public bool EnumerateCertificates { get{ return _Instance.EnumerateCertificates; } set{ _Instance.EnumerateCertificates = value; } }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.Action"]/*' />
        [DispId(8)]
		public System.Security.Permissions.SecurityAction Action { get{ return _Instance.Action; } set{ _Instance.Action = value; } }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.Unrestricted"]/*' />
        [DispId(9)]
		public bool Unrestricted { get{ return _Instance.Unrestricted; } set{ _Instance.Unrestricted = value; } }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.TypeId"]/*' />
        [DispId(10)]
		public object TypeId { get{ return _Instance.TypeId;  } }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.TypeId2"]/*' />
        [DispId(11)]
		public ClrObject TypeId_ { get{ return ClrUtils.AsClrObject(_Instance.TypeId);  } }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.CreatePermission"]/*' />
        [DispId(12)]
		public IPermission CreatePermission() { return ClrUtils.Wrap<IPermission>(_Instance.CreatePermission()); }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.Equals"]/*' />
        [DispId(13)]
		public override bool Equals(object obj) { return _Instance.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.Equals2"]/*' />
        [DispId(14)]
		public bool Equals(ClrObject obj) { return _Instance.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.GetHashCode"]/*' />
        [DispId(15)]
		public override int GetHashCode() { return _Instance.GetHashCode(); }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.Match"]/*' />
        [DispId(16)]
		public bool Match(object obj) { return _Instance.Match(ClrUtils.UnwrapObject(obj)); }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.Match2"]/*' />
        [DispId(17)]
		public bool Match(ClrObject obj) { return _Instance.Match(ClrUtils.UnwrapObject(obj)); }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.IsDefaultAttribute"]/*' />
        [DispId(18)]
		public bool IsDefaultAttribute() { return _Instance.IsDefaultAttribute(); }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.ToString"]/*' />
        [DispId(19)]
		public override string ToString() { return _Instance.ToString(); }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.AsCodeAccessSecurityAttribute"]/*' />
        [DispId(20)]
		public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute() { return ClrUtils.Wrap<CodeAccessSecurityAttribute>(_Instance); }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.AsIAttribute"]/*' />
        [DispId(21)]
		public _Attribute AsIAttribute() { return ClrUtils.Wrap<_Attribute>(_Instance); }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.GetType"]/*' />
        [DispId(22)]
		public new Type GetType() { return (Type)_Instance.GetType(); }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.GetWrappedType"]/*' />
        [DispId(23)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.Unwrap"]/*' />
        [DispId(24)]
		public object Unwrap() { return _Instance; }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.AsPointer"]/*' />
        [DispId(25)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_Instance); }
        /// <include file='doc\StorePermissionAttribute.uex' path='docs/doc[@for="StorePermissionAttribute.AsClrObject"]/*' />
        [DispId(26)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Instance); }
    }
}
