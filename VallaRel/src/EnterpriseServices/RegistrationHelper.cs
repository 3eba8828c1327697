/*
 * Wraps a System.EnterpriseServices.RegistrationHelper so it can be handled as a VallaRel
 * IClrObject, and forwards each exposed call to that one wrapped instance. Values move in and out
 * through implicit conversions. Framework and ClrObject values become wrappers, and wrappers turn
 * back into the wrapped instance, with null mapped to null each way. Arguments are passed through
 * ClrUtils.UnwrapObject before forwarding, and members ending in an underscore return their
 * results as ClrObject. The DispId attributes give each member a fixed dispatch number.
 */
using System;
using System.EnterpriseServices;
using System.Runtime.InteropServices;
using VallaRel.Common;

using _VallaRel = VallaRel;
using _System = System;
using _System_EnterpriseServices = System.EnterpriseServices;

namespace VallaRel.EnterpriseServices
{
    public class RegistrationHelper : _VallaRel.IClrObject
    {
        /// <summary>
        /// The single wrapped instance; members read it and none reassigns it after construction.
        /// </summary>
        private _System_EnterpriseServices.RegistrationHelper _RegistrationHelper;

        /// <summary>
        /// Stores the given instance as is and does not reject null; only the implicit conversions
        /// below filter null out, and member calls on a wrapper built around null throw
        /// NullReferenceException.
        /// </summary>
        public RegistrationHelper(_System_EnterpriseServices.RegistrationHelper registrationHelper)
        {
            _RegistrationHelper =  (_System_EnterpriseServices.RegistrationHelper)registrationHelper;

        }

        /// <summary>
        /// Creates a fresh framework RegistrationHelper to wrap, for callers that have no instance
        /// yet.
        /// </summary>
        public RegistrationHelper()
        {
            _RegistrationHelper = new _System_EnterpriseServices.RegistrationHelper();

        }



        /// <summary>
        /// Each conversion of a non-null instance allocates a new wrapper, so converting the same
        /// instance twice gives two distinct wrappers around one object.
        /// </summary>
        public static implicit operator RegistrationHelper(_System_EnterpriseServices.RegistrationHelper registrationHelper)
        {
            return registrationHelper != null ? new RegistrationHelper(registrationHelper) : null;
        }

        /// <summary>
        /// Hands back the wrapped instance itself, not a copy.
        /// </summary>
        public static implicit operator _System_EnterpriseServices.RegistrationHelper(RegistrationHelper registrationHelper)
        {
            return registrationHelper != null ? registrationHelper._RegistrationHelper : null;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts it to the framework type; if it holds an object of
        /// another type, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator RegistrationHelper(ClrObject rObject)
        {
            return rObject != null ? new RegistrationHelper((_System_EnterpriseServices.RegistrationHelper)ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Null stays null; otherwise it is the wrapped instance, not this wrapper, that is turned
        /// into a ClrObject.
        /// </summary>
        public static implicit operator ClrObject(RegistrationHelper registrationHelper)
        {
            return registrationHelper != null ? ClrUtils.AsClrObject(registrationHelper._RegistrationHelper) : null;
        }

        [DispId(0)]
        public void InstallAssembly(string assembly, ref string application, ref string tlb, _System_EnterpriseServices.InstallationFlags installFlags)
        {
            // application and tlb are passed by ref, so values the framework writes into them
            // reach the caller.
            _RegistrationHelper.InstallAssembly(assembly, ref application, ref tlb, installFlags);
        }

        [DispId(1)]
        public void InstallAssembly(string assembly, ref string application, string partition, ref string tlb, _System_EnterpriseServices.InstallationFlags installFlags)
        {
            _RegistrationHelper.InstallAssembly(assembly, ref application, partition, ref tlb, installFlags);
        }

        [DispId(2)]
        public void InstallAssemblyFromConfig(ref RegistrationConfig regConfig)
        {
            // The ref parameter is bridged through a local of the framework type: the wrapper is
            // converted in here, the local is passed by ref, and whatever the call leaves in it is
            // converted back into regConfig. A replaced or nulled reference therefore still
            // reaches the caller.
            _System_EnterpriseServices.RegistrationConfig _regConfig = regConfig;
            _RegistrationHelper.InstallAssemblyFromConfig(ref _regConfig);
            regConfig = _regConfig;
        }

        [DispId(3)]
        public void UninstallAssembly(string assembly, string application)
        {
            _RegistrationHelper.UninstallAssembly(assembly, application);
        }

        [DispId(4)]
        public void UninstallAssembly(string assembly, string application, string partition)
        {
            _RegistrationHelper.UninstallAssembly(assembly, application, partition);
        }

        [DispId(5)]
        public void UninstallAssemblyFromConfig(ref RegistrationConfig regConfig)
        {
            // Uses the same copy-in, copy-out bridging of the ref parameter as
            // InstallAssemblyFromConfig.
            _System_EnterpriseServices.RegistrationConfig _regConfig = regConfig;
            _RegistrationHelper.UninstallAssemblyFromConfig(ref _regConfig);
            regConfig = _regConfig;
        }

        [DispId(6)]
        public object GetLifetimeService()
        {
            return _RegistrationHelper.GetLifetimeService();
        }

        [DispId(7)]
        public ClrObject GetLifetimeService_()
        {
            // Returns the same lifetime object as GetLifetimeService, but wrapped as a ClrObject.
            return ClrUtils.AsClrObject(_RegistrationHelper.GetLifetimeService());
        }

        [DispId(8)]
        public object InitializeLifetimeService()
        {
            return _RegistrationHelper.InitializeLifetimeService();
        }

        [DispId(9)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_RegistrationHelper.InitializeLifetimeService());
        }

        [DispId(10)]
        public _VallaRel.Runtime.Remoting.ObjRef CreateObjRef(_VallaRel.Type requestedType)
        {
            // requestedType is cast to System.Type before the call, and the framework ObjRef that
            // comes back is converted to the VallaRel ObjRef.
            return _RegistrationHelper.CreateObjRef((_System.Type)requestedType);
        }

        [DispId(11)]
        public override string ToString()
        {
            return _RegistrationHelper.ToString();
        }

        [DispId(12)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, and the result is whatever
            // the wrapped instance's Equals returns for that value.
            return _RegistrationHelper.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _RegistrationHelper.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            // Forwards to the wrapped instance, so hashing follows the same object that Equals
            // compares against.
            return _RegistrationHelper.GetHashCode();
        }

        [DispId(15)]
        public _VallaRel.MarshalByRefObject AsMarshalByRefObject()
        {
            return ClrUtils.Wrap<_VallaRel.MarshalByRefObject>(_RegistrationHelper);
        }

        [DispId(16)]
        public _VallaRel.EnterpriseServices.IRegistrationHelper AsIRegistrationHelper()
        {
            return ClrUtils.Wrap<_VallaRel.EnterpriseServices.IRegistrationHelper>(_RegistrationHelper);
        }

        [DispId(17)]
        public _VallaRel.Type GetType()
        {
            // Reports the wrapped instance's runtime type, converted to the VallaRel Type; it
            // hides object.GetType for callers typed as this class.
            return _RegistrationHelper.GetType();
        }

        [DispId(18)]
        public _VallaRel.Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this wrapper, so it returns the wrapper class's
            // own type, unlike GetType above.
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            // Returns the field itself, so work done through the result acts on the same instance
            // this wrapper forwards to.
            return _RegistrationHelper;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_RegistrationHelper);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RegistrationHelper);
        }

    }

}  // namespace VallaRel.EnterpriseServices
