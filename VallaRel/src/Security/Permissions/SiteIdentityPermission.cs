/*
 * Wraps one System.Security.Permissions.SiteIdentityPermission so it can be handled through the
 * IClrObject contract. Each member forwards to the wrapped object. Arguments typed as the wrapper
 * interfaces are first turned back into framework objects with ClrUtils.UnWrap, and framework
 * results are wrapped again with ClrUtils.Wrap. The implicit operators convert between the
 * wrapper, the framework type and ClrObject, and map null to null instead of building a wrapper
 * around nothing. DispId values number the members in declaration order starting at zero. GetType
 * is hidden with new so that it reports the wrapped object's type, while GetWrappedType calls
 * base.GetType and so reports the wrapper's own type.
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
    /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission"]/*' />
    public class SiteIdentityPermission : IClrObject
    {
        /// <summary>
        /// The one framework permission that every member reads or changes. It is assigned only in
        /// the constructors and never replaced, so a wrapper stays bound to a single instance for
        /// its whole life. The conversion to the framework type and Unwrap both return this same
        /// reference rather than a copy, so setting Site through any wrapper is visible through
        /// every other holder of that instance. No member checks it for null. A wrapper built
        /// directly from a null framework object therefore throws NullReferenceException on its
        /// first member call, although the implicit operators never produce such a wrapper.
        /// </summary>
        private System.Security.Permissions.SiteIdentityPermission _Instance;
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission:Unwrap"]/*' />
        public static implicit operator SiteIdentityPermission(System.Security.Permissions.SiteIdentityPermission siteIdentityPermission) { return siteIdentityPermission == null?null:new SiteIdentityPermission(siteIdentityPermission); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission:UnWrapper"]/*' />
        public static implicit operator System.Security.Permissions.SiteIdentityPermission(SiteIdentityPermission siteIdentityPermission) { return siteIdentityPermission == null?null:siteIdentityPermission._Instance; }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission:ClrObjectOperator"]/*' />
        public static implicit operator SiteIdentityPermission(ClrObject rObject) { return rObject == null?null:new SiteIdentityPermission((System.Security.Permissions.SiteIdentityPermission)ClrUtils.UnwrapObject(rObject)); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission:ClrObjectOperator2"]/*' />
        public static implicit operator ClrObject(SiteIdentityPermission siteIdentityPermission) { return siteIdentityPermission == null?null:ClrUtils.AsClrObject(siteIdentityPermission._Instance); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.SiteIdentityPermission1"]/*' />
        public SiteIdentityPermission(System.Security.Permissions.SiteIdentityPermission siteIdentityPermission) { _Instance = siteIdentityPermission; }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.SiteIdentityPermission5"]/*' />
        public SiteIdentityPermission(System.Security.Permissions.PermissionState state) { _Instance = new System.Security.Permissions.SiteIdentityPermission(state); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.SiteIdentityPermission3"]/*' />
        public SiteIdentityPermission(string site) { _Instance = new System.Security.Permissions.SiteIdentityPermission(site);  }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.SiteIdentityPermission4"]/*' />
        public SiteIdentityPermission(CodeAccessPermission codeAccessPermission) : this(ClrUtils.UnWrap<System.Security.Permissions.SiteIdentityPermission>(codeAccessPermission)) { }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.Site"]/*' />
        [DispId(0)]
		public string Site { get{ return _Instance.Site; } set{ _Instance.Site = value; } }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.Copy"]/*' />
        [DispId(1)]
		public IPermission Copy() { return ClrUtils.Wrap<IPermission>(_Instance.Copy()); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.IsSubsetOf"]/*' />
        [DispId(2)]
		public bool IsSubsetOf(IPermission target) { return _Instance.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target)); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.Intersect"]/*' />
        [DispId(3)]
		public IPermission Intersect(IPermission target) { return ClrUtils.Wrap<IPermission>(_Instance.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target))); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.Union"]/*' />
        [DispId(4)]
		public IPermission Union(IPermission target) { return ClrUtils.Wrap<IPermission>(_Instance.Union(ClrUtils.UnWrap<System.Security.IPermission>(target))); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.FromXml"]/*' />
        [DispId(5)]
		public void FromXml(SecurityElement esd) { _Instance.FromXml((System.Security.SecurityElement)esd); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.ToXml"]/*' />
        [DispId(6)]
		public SecurityElement ToXml() { return (SecurityElement)_Instance.ToXml(); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.Demand"]/*' />
        [DispId(7)]
		public void Demand() { _Instance.Demand(); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.Assert"]/*' />
        [DispId(8)]
		public void Assert() { _Instance.Assert(); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.PermitOnly"]/*' />
        [DispId(9)]
		public void PermitOnly() { _Instance.PermitOnly(); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.ToString"]/*' />
        [DispId(10)]
		public override string ToString() { return _Instance.ToString(); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.Equals"]/*' />
        [DispId(11)]
		public override bool Equals(object obj) { return _Instance.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.Equals2"]/*' />
        [DispId(12)]
		public bool Equals(ClrObject obj) { return _Instance.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.GetHashCode"]/*' />
        [DispId(13)]
		public override int GetHashCode() { return _Instance.GetHashCode(); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.AsCodeAccessPermission"]/*' />
        [DispId(14)]
		public CodeAccessPermission AsCodeAccessPermission() { return ClrUtils.Wrap<CodeAccessPermission>(_Instance); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.AsIPermission"]/*' />
        [DispId(15)]
		public IPermission AsIPermission() { return ClrUtils.Wrap<IPermission>(_Instance); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.AsISecurityEncodable"]/*' />
        [DispId(16)]
		public ISecurityEncodable AsISecurityEncodable() { return ClrUtils.Wrap<ISecurityEncodable>(_Instance); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.AsIStackWalk"]/*' />
        [DispId(17)]
		public IStackWalk AsIStackWalk() { return ClrUtils.Wrap<IStackWalk>(_Instance); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.GetType"]/*' />
        [DispId(18)]
		public new Type GetType() { return (Type)_Instance.GetType(); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.GetWrappedType"]/*' />
        [DispId(19)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.Unwrap"]/*' />
        [DispId(20)]
		public object Unwrap() { return _Instance; }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.AsPointer"]/*' />
        [DispId(21)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_Instance); }
        /// <include file='doc\SiteIdentityPermission.uex' path='docs/doc[@for="SiteIdentityPermission.AsClrObject"]/*' />
        [DispId(22)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Instance); }
    }
}
