/*
 * Wraps a System.AppDomainManager so that each property and method forwards to one inner instance
 * held in a single field. Arguments are converted from the library's wrapper types to System types
 * on the way in, and results are converted back on the way out. The four implicit operators let
 * callers pass the wrapper, the raw System object or a ClrObject interchangeably, and each maps
 * null to null. Each property and method carries a DispId numbered from 0 in declaration order,
 * which fixes its COM dispatch identifier. The final members expose the inner object, its type and
 * its pointer for code that needs the unwrapped form.
 */
using System;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Runtime.Hosting;
using VallaRel.Runtime.Remoting;
using VallaRel.Reflection;
using VallaRel.Security;
using VallaRel.Security.Policy;
using VallaRel.Threading;

namespace VallaRel
{
    public class AppDomainManager : IClrObject
    {
        /// <summary>
        /// The single inner instance that all members forward to. Only the constructors assign it,
        /// so two wrappers built from the same System object share its state.
        /// </summary>
        private System.AppDomainManager _AppDomainManager;
        
        public AppDomainManager(System.AppDomainManager appDomainManager) { _AppDomainManager = appDomainManager; }
        /// <summary>
        /// Builds its own inner manager instead of wrapping one supplied by the caller.
        /// </summary>
        public AppDomainManager() { _AppDomainManager = new System.AppDomainManager(); }
        
        /// <summary>
        /// Each conversion from the System type allocates a new wrapper, so two wrappers of one
        /// manager are different references. Compare them with Equals, which defers to the inner
        /// object.
        /// </summary>
        public static implicit operator AppDomainManager(System.AppDomainManager appDomainManager) { return appDomainManager != null ? new AppDomainManager(appDomainManager) : null; }
        public static implicit operator System.AppDomainManager(AppDomainManager appDomainManager) { return appDomainManager != null ? appDomainManager._AppDomainManager : null; }
        /// <summary>
        /// The unwrapped value is cast explicitly to System.AppDomainManager, so a ClrObject
        /// holding another type throws InvalidCastException here.
        /// </summary>
        public static implicit operator AppDomainManager(ClrObject rObject) { return rObject != null ? new AppDomainManager((System.AppDomainManager)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(AppDomainManager appDomainManager) { return appDomainManager != null ? ClrUtils.AsClrObject(appDomainManager._AppDomainManager) : null; }
        
        [System.Runtime.InteropServices.DispId(0)]
        public System.AppDomainManagerInitializationOptions InitializationFlags
        {
            get
            {
                return _AppDomainManager.InitializationFlags;
            }
            set
            {
                _AppDomainManager.InitializationFlags = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public ApplicationActivator ApplicationActivator
        {
            get
            {
                return (ApplicationActivator)(_AppDomainManager.ApplicationActivator);
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public HostSecurityManager HostSecurityManager
        {
            get
            {
                return (HostSecurityManager)(_AppDomainManager.HostSecurityManager);
            }
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public HostExecutionContextManager HostExecutionContextManager
        {
            get
            {
                return (HostExecutionContextManager)(_AppDomainManager.HostExecutionContextManager);
            }
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public Assembly EntryAssembly
        {
            get
            {
                return (Assembly)(_AppDomainManager.EntryAssembly);
            }
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public AppDomain CreateDomain(string friendlyName, Evidence securityInfo, AppDomainSetup appDomainInfo)
        {
            return (AppDomain)_AppDomainManager.CreateDomain(friendlyName, (System.Security.Policy.Evidence)securityInfo, (System.AppDomainSetup)appDomainInfo);
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public void InitializeNewDomain(AppDomainSetup appDomainInfo)
        {
            _AppDomainManager.InitializeNewDomain((System.AppDomainSetup)appDomainInfo);
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public bool CheckSecuritySettings(SecurityState state)
        {
            return _AppDomainManager.CheckSecuritySettings((System.Security.SecurityState)state);
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public object GetLifetimeService()
        {
            // Returns the raw lifetime object. GetLifetimeService_ below makes its own call to the
            // inner object and returns that result converted to ClrObject, for callers that need
            // the wrapped form.
            return (object)_AppDomainManager.GetLifetimeService();
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject GetLifetimeService_()
        {
            return (ClrObject)ClrUtils.AsClrObject(_AppDomainManager.GetLifetimeService());
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public object InitializeLifetimeService()
        {
            // Uses the same raw and ClrObject pairing as the lifetime-service getters above. Each
            // of the two methods reaches the inner object with a separate call.
            return (object)_AppDomainManager.InitializeLifetimeService();
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject InitializeLifetimeService_()
        {
            return (ClrObject)ClrUtils.AsClrObject(_AppDomainManager.InitializeLifetimeService());
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return (ObjRef)_AppDomainManager.CreateObjRef((System.Type)requestedType);
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString()
        {
            return _AppDomainManager.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public override bool Equals(object obj)
        {
            // Equality is decided entirely by the inner object's Equals, applied to the argument
            // after ClrUtils.UnwrapObject. The wrapper's own identity plays no part.
            return _AppDomainManager.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _AppDomainManager.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public override int GetHashCode()
        {
            // The hash comes from the inner object, so it stays consistent with the Equals
            // overloads above.
            return _AppDomainManager.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            return ClrUtils.Wrap<MarshalByRefObject>(_AppDomainManager);
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public new Type GetType() { return (Type)_AppDomainManager.GetType(); }
        
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        
        /// <summary>
        /// Returns the inner instance itself, not a copy, so changes made through it are visible
        /// through this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public new object Unwrap() { return _AppDomainManager; }
        
        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_AppDomainManager); }
        
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_AppDomainManager); }
    }
}
