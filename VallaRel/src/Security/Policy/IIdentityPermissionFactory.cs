/*
 * Wraps any .NET IIdentityPermissionFactory, such as a GacInstalled object obtained through its
 * AsIIdentityPermissionFactory, and forwards permission creation to it. Only ClrObject conversions
 * are declared because C# forbids user-defined conversions to or from interface types. The raw
 * interface therefore enters through the constructor and leaves through AsObject or Unwrap.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Policy;
using VallaRel.Common;
using RObject = VallaRel.ClrObject;

namespace VallaRel.Security.Policy
{
    public class IIdentityPermissionFactory : IClrObject
    {
        private System.Security.Policy.IIdentityPermissionFactory _IIdentityPermissionFactory;
        public IIdentityPermissionFactory(System.Security.Policy.IIdentityPermissionFactory iIdentityPermissionFactory) { this._IIdentityPermissionFactory = iIdentityPermissionFactory; }
        public static implicit operator IIdentityPermissionFactory(RObject rObject)
        {
            return (!(rObject == null))
                      ? new IIdentityPermissionFactory((System.Security.Policy.IIdentityPermissionFactory)ClrUtils.UnwrapObject(rObject))
                      : null;
        }
        public static implicit operator RObject(IIdentityPermissionFactory iIdentityPermissionFactory)
        {
            return ((iIdentityPermissionFactory != null) 
                      ? ClrUtils.AsClrObject(iIdentityPermissionFactory._IIdentityPermissionFactory) 
                      : null);
        }
        /// <summary>
        /// Gives other code in this assembly the typed raw interface, since no implicit conversion
        /// back to it can be declared.
        /// </summary>
        internal System.Security.Policy.IIdentityPermissionFactory AsObject { get { return _IIdentityPermissionFactory; } }
        /// <summary>
        /// Wraps through ClrUtils whatever permission the factory creates for the evidence.
        /// </summary>
        [DispId(0)]
        public IPermission CreateIdentityPermission(Evidence evidence)
        {
            return ClrUtils.Wrap<IPermission>(_IIdentityPermissionFactory.CreateIdentityPermission((System.Security.Policy.Evidence)evidence));
        }
        [DispId(1)]
        public Type GetType()
        {
            return _IIdentityPermissionFactory.GetType();
        }
        /// <summary>
        /// Returns the wrapper's own runtime type, unlike GetType, which reports the implementing
        /// object's type.
        /// </summary>
        [DispId(2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(3)]
        public object Unwrap()
        {
            return _IIdentityPermissionFactory;
        }
        [DispId(4)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IIdentityPermissionFactory);
        }
        [DispId(5)]
        public RObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IIdentityPermissionFactory);
        }
    }
}
