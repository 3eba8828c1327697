/*
 * Wraps a framework ServiceControllerPermission so that late-bound callers can build, combine,
 * serialize and demand service-control permissions through numbered dispatch members. Every member
 * forwards to the one inner permission, unwrapping VallaRel arguments with ClrUtils and wrapping
 * framework results back. IPermission values therefore cross in and out as VallaRel types.
 * Conversions to and from the framework type share the inner object, while the ClrObject
 * conversions go through ClrUtils on the inner permission rather than on this wrapper.
 */
using System;
using VallaRel.Common;
using VallaRel.Security;
using VallaRel.Security.Permissions;

namespace VallaRel.ServiceProcess
{
    public class ServiceControllerPermission : IClrObject
    {
        /// <summary>
        /// All members act on this one framework permission; only the constructors set it, and
        /// callers that convert this wrapper back to the framework type get this same object.
        /// </summary>
        System.ServiceProcess.ServiceControllerPermission _ServiceControllerPermission;

        #region Constructors

        public ServiceControllerPermission(System.ServiceProcess.ServiceControllerPermission serviceControllerPermission) { _ServiceControllerPermission = serviceControllerPermission; }
        public ServiceControllerPermission() { _ServiceControllerPermission = new System.ServiceProcess.ServiceControllerPermission(); }
        /// <summary>
        /// PermissionState.Unrestricted grants control of all services, while None starts with no
        /// access.
        /// </summary>
        public ServiceControllerPermission(System.Security.Permissions.PermissionState state) { _ServiceControllerPermission = new System.ServiceProcess.ServiceControllerPermission(state); }
        /// <summary>
        /// Creates a permission holding a single entry for the given access, machine and service.
        /// </summary>
        public ServiceControllerPermission(System.ServiceProcess.ServiceControllerPermissionAccess permissionAccess, string machineName, string serviceName) { _ServiceControllerPermission = new System.ServiceProcess.ServiceControllerPermission(permissionAccess, machineName, serviceName); }
        public ServiceControllerPermission(ServiceControllerPermissionEntryArray permissionAccessEntries) { _ServiceControllerPermission = new System.ServiceProcess.ServiceControllerPermission((System.ServiceProcess.ServiceControllerPermissionEntry[])permissionAccessEntries); }
        /// <summary>
        /// ClrUtils.UnWrap pulls out the framework object, which must be a
        /// ServiceControllerPermission, and the call then chains to the first constructor to hold
        /// it.
        /// </summary>
        public ServiceControllerPermission(VallaRel.Security.Permissions.ResourcePermissionBase resourcepermissionbase) : this(ClrUtils.UnWrap<System.ServiceProcess.ServiceControllerPermission>(resourcepermissionbase)) { }
        #endregion

        #region Operators
        public static implicit operator ServiceControllerPermission(System.ServiceProcess.ServiceControllerPermission serviceControllerPermission)
        {
            if (serviceControllerPermission == null) { return null; }
            return new ServiceControllerPermission(serviceControllerPermission);
        }

        public static implicit operator System.ServiceProcess.ServiceControllerPermission(ServiceControllerPermission serviceControllerPermission)
        {
            if (serviceControllerPermission == null) { return null; }
            return serviceControllerPermission._ServiceControllerPermission;
        }

        public static implicit operator ServiceControllerPermission(ClrObject rObject)
        {
            if (rObject == null) { return null; }
            // The unwrapped object is cast directly, so a ClrObject holding anything other than a
            // framework ServiceControllerPermission throws InvalidCastException instead of giving
            // null.
            return new ServiceControllerPermission((System.ServiceProcess.ServiceControllerPermission)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ServiceControllerPermission serviceControllerPermission)
        {
            if (serviceControllerPermission == null) { return null; }
            // Unlike ServiceControllerArray, the ClrObject built here comes from the inner
            // framework permission, not from this wrapper.
            return ClrUtils.AsClrObject(serviceControllerPermission._ServiceControllerPermission);
        }
        #endregion

        #region Properties

        [System.Runtime.InteropServices.DispId(0)]
        public ServiceControllerPermissionEntryCollection PermissionEntries { get { return (ServiceControllerPermissionEntryCollection)_ServiceControllerPermission.PermissionEntries; } }
        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(1)]
        public void FromXml(SecurityElement securityElement) { _ServiceControllerPermission.FromXml((System.Security.SecurityElement)securityElement); }
        /// <summary>
        /// Copy produces a separate framework permission, so changes to the result leave this one
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public IPermission Copy() { return ClrUtils.Wrap<IPermission>(_ServiceControllerPermission.Copy()); }
        /// <summary>
        /// target is unwrapped to the framework IPermission first; the framework returns null when
        /// the two permissions share no access.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public IPermission Intersect(IPermission target) { return ClrUtils.Wrap<IPermission>(_ServiceControllerPermission.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target))); }
        /// <summary>
        /// Gives true when everything this permission allows is also allowed by target.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsSubsetOf(IPermission target) { return _ServiceControllerPermission.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target)); }
        [System.Runtime.InteropServices.DispId(5)]
        public bool IsUnrestricted() { return _ServiceControllerPermission.IsUnrestricted(); }
        [System.Runtime.InteropServices.DispId(6)]
        public SecurityElement ToXml() { return (SecurityElement)_ServiceControllerPermission.ToXml(); }
        [System.Runtime.InteropServices.DispId(7)]
        public IPermission Union(IPermission target) { return ClrUtils.Wrap<IPermission>(_ServiceControllerPermission.Union(ClrUtils.UnWrap<System.Security.IPermission>(target))); }
        /// <summary>
        /// Throws SecurityException if a caller higher on the stack lacks this permission.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void Demand() { _ServiceControllerPermission.Demand(); }
        [System.Runtime.InteropServices.DispId(9)]
        public void Assert() { _ServiceControllerPermission.Assert(); }
        [System.Runtime.InteropServices.DispId(10)]
        public void PermitOnly() { _ServiceControllerPermission.PermitOnly(); }
        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString() { return _ServiceControllerPermission.ToString(); }
        /// <summary>
        /// Unwraps obj first, so comparing against a wrapper compares against its inner object;
        /// GetHashCode also forwards to the inner permission, which keeps the two consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object obj) { return _ServiceControllerPermission.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj) { return _ServiceControllerPermission.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode() { return _ServiceControllerPermission.GetHashCode(); }

        #endregion

        #region IWrapper Members

        /// <summary>
        /// Each As method hands the same inner permission to ClrUtils.Wrap under a different
        /// VallaRel interface type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public ResourcePermissionBase AsResourcePermissionBase() { return ClrUtils.Wrap<ResourcePermissionBase>(this._ServiceControllerPermission); }
        [System.Runtime.InteropServices.DispId(16)]
        public IPermission AsIPermission() { return ClrUtils.Wrap<IPermission>(this._ServiceControllerPermission); }
        [System.Runtime.InteropServices.DispId(17)]
        public ISecurityEncodable AsISecurityEncodable() { return ClrUtils.Wrap<ISecurityEncodable>(this._ServiceControllerPermission); }
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Security.IStackWalk AsIStackWalk() { return ClrUtils.Wrap<VallaRel.Security.IStackWalk>(this._ServiceControllerPermission); }
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Security.Permissions.IUnrestrictedPermission AsIUnrestrictedPermission() { return ClrUtils.Wrap<VallaRel.Security.Permissions.IUnrestrictedPermission>(this._ServiceControllerPermission); }
        /// <summary>
        /// Hides object.GetType and reports the inner permission's type; GetWrappedType reports
        /// this wrapper's own runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public Type GetType() { return this._ServiceControllerPermission.GetType(); }
        [System.Runtime.InteropServices.DispId(21)]
        public Type GetWrappedType() { return base.GetType(); }
        [System.Runtime.InteropServices.DispId(22)]
        public object Unwrap() { return this._ServiceControllerPermission; }
        [System.Runtime.InteropServices.DispId(23)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_ServiceControllerPermission); }
        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ServiceControllerPermission); }
        #endregion
    }
}
