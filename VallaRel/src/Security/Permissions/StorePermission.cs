/*
 * Wraps one System.Security.Permissions.StorePermission behind IClrObject, forwarding each member
 * to the wrapped instance. A new instance can be built from a PermissionState or from a
 * StorePermissionFlags value. It can also be built from a CodeAccessPermission wrapper, which
 * ClrUtils.UnWrap turns back into the framework object before the first constructor stores it.
 * Copy, Union and Intersect unwrap their IPermission argument, call the framework method, and wrap
 * the framework result as IPermission again. The As methods each return the same wrapped instance,
 * re-wrapped under a different interface. AsIUnrestrictedPermission exposes the IsUnrestricted
 * check through IUnrestrictedPermission.
 */
#pragma warning disable 436
#pragma warning disable 109
using System;
using System.Security.Permissions;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;
using System.Security;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Permissions
{
    /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission"]/*' />
    public class StorePermission : IClrObject
    {
        /// <summary>
        /// The single framework permission that this wrapper reads and changes. Only the
        /// constructors assign it, so the Flags setter changes this instance in place rather than
        /// creating a new one. Because the conversion to the framework type hands out this same
        /// reference, every holder of it sees the change. No member guards against null. A wrapper
        /// made directly from a null framework object, or from a CodeAccessPermission whose
        /// unwrapped value is null, throws NullReferenceException on its first member call.
        /// </summary>
        private System.Security.Permissions.StorePermission _Instance;
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission:Unwrap"]/*' />
        public static implicit operator StorePermission(System.Security.Permissions.StorePermission storePermission) { return storePermission == null?null:new StorePermission(storePermission); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission:UnWrapper"]/*' />
        public static implicit operator System.Security.Permissions.StorePermission(StorePermission storePermission) { return storePermission == null?null:storePermission._Instance; }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission:ClrObjectOperator"]/*' />
        public static implicit operator StorePermission(ClrObject rObject) { return rObject == null?null:new StorePermission((System.Security.Permissions.StorePermission)ClrUtils.UnwrapObject(rObject)); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission:ClrObjectOperator2"]/*' />
        public static implicit operator ClrObject(StorePermission storePermission) { return storePermission == null?null:ClrUtils.AsClrObject(storePermission._Instance); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.StorePermission1"]/*' />
        public StorePermission(System.Security.Permissions.StorePermission storePermission) { _Instance = storePermission; }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.StorePermission5"]/*' />
        public StorePermission(System.Security.Permissions.PermissionState state) { _Instance = new System.Security.Permissions.StorePermission(state); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.StorePermission3"]/*' />
        public StorePermission(System.Security.Permissions.StorePermissionFlags flag) { _Instance = new System.Security.Permissions.StorePermission(flag); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.StorePermission4"]/*' />
        public StorePermission(CodeAccessPermission codeAccessPermission) : this(ClrUtils.UnWrap<System.Security.Permissions.StorePermission>(codeAccessPermission)) { }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.Flags"]/*' />
        [DispId(0)]
		public System.Security.Permissions.StorePermissionFlags Flags { get{ return _Instance.Flags; } set{ _Instance.Flags = value; } }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.IsUnrestricted"]/*' />
        [DispId(1)]
		public bool IsUnrestricted() { return _Instance.IsUnrestricted(); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.Union"]/*' />
        [DispId(2)]
		public IPermission Union(IPermission target) { return ClrUtils.Wrap<IPermission>(_Instance.Union(ClrUtils.UnWrap<System.Security.IPermission>(target))); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.IsSubsetOf"]/*' />
        [DispId(3)]
		public bool IsSubsetOf(IPermission target) { return _Instance.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target)); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.Intersect"]/*' />
        [DispId(4)]
		public IPermission Intersect(IPermission target) { return ClrUtils.Wrap<IPermission>(_Instance.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target))); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.Copy"]/*' />
        [DispId(5)]
		public IPermission Copy() { return ClrUtils.Wrap<IPermission>(_Instance.Copy()); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.ToXml"]/*' />
        [DispId(6)]
		public SecurityElement ToXml() { return (SecurityElement)_Instance.ToXml(); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.FromXml"]/*' />
        [DispId(7)]
		public void FromXml(SecurityElement securityElement) { _Instance.FromXml((System.Security.SecurityElement)securityElement); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.Demand"]/*' />
        [DispId(8)]
		public void Demand() { _Instance.Demand(); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.Assert"]/*' />
        [DispId(9)]
		public void Assert() { _Instance.Assert(); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.PermitOnly"]/*' />
        [DispId(10)]
		public void PermitOnly() { _Instance.PermitOnly(); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.ToString"]/*' />
        [DispId(11)]
		public override string ToString() { return _Instance.ToString(); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.Equals"]/*' />
        [DispId(12)]
		public override bool Equals(object obj) { return _Instance.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.Equals2"]/*' />
        [DispId(13)]
		public bool Equals(ClrObject obj) { return _Instance.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.GetHashCode"]/*' />
        [DispId(14)]
		public override int GetHashCode() { return _Instance.GetHashCode(); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.AsCodeAccessPermission"]/*' />
        [DispId(15)]
		public CodeAccessPermission AsCodeAccessPermission() { return ClrUtils.Wrap<CodeAccessPermission>(_Instance); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.AsIPermission"]/*' />
        [DispId(16)]
		public IPermission AsIPermission() { return ClrUtils.Wrap<IPermission>(_Instance); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.AsISecurityEncodable"]/*' />
        [DispId(17)]
		public ISecurityEncodable AsISecurityEncodable() { return ClrUtils.Wrap<ISecurityEncodable>(_Instance); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.AsIStackWalk"]/*' />
        [DispId(18)]
		public IStackWalk AsIStackWalk() { return ClrUtils.Wrap<IStackWalk>(_Instance); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.AsIUnrestrictedPermission"]/*' />
        [DispId(19)]
		public IUnrestrictedPermission AsIUnrestrictedPermission() { return ClrUtils.Wrap<IUnrestrictedPermission>(_Instance); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.GetType"]/*' />
        [DispId(20)]
		public new Type GetType() { return (Type)_Instance.GetType(); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.GetWrappedType"]/*' />
        [DispId(21)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.Unwrap"]/*' />
        [DispId(22)]
		public object Unwrap() { return _Instance; }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.AsPointer"]/*' />
        [DispId(23)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_Instance); }
        /// <include file='doc\StorePermission.uex' path='docs/doc[@for="StorePermission.AsClrObject"]/*' />
        [DispId(24)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Instance); }
    }
}
