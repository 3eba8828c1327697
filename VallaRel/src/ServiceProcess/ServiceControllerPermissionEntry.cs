/*
 * Wraps a System.ServiceProcess.ServiceControllerPermissionEntry, which pairs an access level with
 * a machine name and a service name, and forwards reads and calls to that held instance. The three
 * values can only be chosen through the constructors and are exposed read-only here, so changing
 * one means building a new entry. Implicit conversions move between the wrapper, the framework
 * entry and ClrObject and turn null into null. Equals unwraps its argument with
 * ClrUtils.UnwrapObject before comparing.
 */
using System;

using VallaRel.Common;

using System.Runtime.InteropServices;
using cS = System;

#pragma warning disable 1591
#pragma warning disable 1573 //disables warnings about missing documentation on parameters

namespace VallaRel.ServiceProcess
{
    
    public class ServiceControllerPermissionEntry : IClrObject
    {

        #region Fields
        
        /// <summary>
        /// The only state the wrapper holds. Members dereference it without a null check.
        /// </summary>
        private cS.ServiceProcess.ServiceControllerPermissionEntry _ServiceControllerPermissionEntry;
        #endregion Fields

        #region Constructors
        
        /// <summary>
        /// Stores the given instance unchanged. Passing null directly leaves every later member
        /// call throwing NullReferenceException, whereas the implicit conversions return null
        /// instead.
        /// </summary>
        public  ServiceControllerPermissionEntry(cS.ServiceProcess.ServiceControllerPermissionEntry serviceControllerPermissionEntry)
        {
        
            _ServiceControllerPermissionEntry = serviceControllerPermissionEntry;
        }
        
        public  ServiceControllerPermissionEntry()
        {

            // The framework supplies the access level, machine name and service name here. The
            // wrapper has no setters, so those values stay as the framework chose them.
            _ServiceControllerPermissionEntry = new cS.ServiceProcess.ServiceControllerPermissionEntry();
        }
        
        public  ServiceControllerPermissionEntry(cS.ServiceProcess.ServiceControllerPermissionAccess permissionAccess, String machineName, String serviceName)
        {

            // The arguments go unchanged to the framework constructor. This is the only path
            // through the wrapper for picking the three values.
            _ServiceControllerPermissionEntry = new cS.ServiceProcess.ServiceControllerPermissionEntry(permissionAccess, machineName, serviceName);
        }
        #endregion Constructors

        #region Implicit Operators

        /// <summary>
        /// Each conversion allocates a new wrapper over the same framework entry, so wrapper
        /// references differ even when the entries are one object.
        /// </summary>
        public static implicit operator ServiceControllerPermissionEntry( cS.ServiceProcess.ServiceControllerPermissionEntry serviceControllerPermissionEntry)
        {
            if (serviceControllerPermissionEntry != null)
                return new ServiceControllerPermissionEntry(serviceControllerPermissionEntry);

            return null;
        }

        public static implicit operator cS.ServiceProcess.ServiceControllerPermissionEntry(ServiceControllerPermissionEntry serviceControllerPermissionEntry)
        {
            if (serviceControllerPermissionEntry != null)
                return serviceControllerPermissionEntry._ServiceControllerPermissionEntry;

            return null;
        }

        public static implicit operator ServiceControllerPermissionEntry(ClrObject rObject)
        {
            if (rObject != null)
                return new ServiceControllerPermissionEntry((cS.ServiceProcess.ServiceControllerPermissionEntry)VallaRel.Common.ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject( ServiceControllerPermissionEntry serviceControllerPermissionEntry)
        {
            if (serviceControllerPermissionEntry != null)
                return VallaRel.Common.ClrUtils.AsClrObject(serviceControllerPermissionEntry._ServiceControllerPermissionEntry);

            return null;
        }
        #endregion Implicit Operators

        
        /// <summary>
        /// DispIds run from 0 to 11 in member order. Renumbering them changes what late-bound
        /// callers bind to.
        /// </summary>
        [DispId(0)]
        public String MachineName 
        {
            get
            {
                return _ServiceControllerPermissionEntry.MachineName;
            }
        }
        
        [DispId(1)]
        public cS.ServiceProcess.ServiceControllerPermissionAccess PermissionAccess 
        {
            get
            {
                return _ServiceControllerPermissionEntry.PermissionAccess;
            }
        }
        
        [DispId(2)]
        public String ServiceName 
        {
            get
            {
                return _ServiceControllerPermissionEntry.ServiceName;
            }
        }
        
        [DispId(3)]
        public override String ToString()
        {
            return _ServiceControllerPermissionEntry.ToString();
        }
        
        [DispId(4)]
        public override Boolean Equals(Object obj)
        {
            // The argument passes through ClrUtils.UnwrapObject, and the framework entry's Equals
            // compares against the result. GetHashCode forwards to the same instance.
            return _ServiceControllerPermissionEntry.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(5)]
        public Boolean Equals(ClrObject obj)
        {
            return _ServiceControllerPermissionEntry.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(6)]
        public override Int32 GetHashCode()
        {
            return _ServiceControllerPermissionEntry.GetHashCode();
        }
        
        [DispId(7)]
        public  new Type GetType()
        {
            // Hides object.GetType to report the held framework entry's type; GetWrappedType
            // reports this wrapper's own type.
            return _ServiceControllerPermissionEntry.GetType();
        }
        
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [DispId(9)]
        public Object Unwrap()
        {
            // Returns the live held entry, not a copy.
            return _ServiceControllerPermissionEntry;
        }
        
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ServiceControllerPermissionEntry);
        }
        
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ServiceControllerPermissionEntry);
        }
    }
}

#pragma warning restore 1573 //restores warnings about missing documentation on parameters
#pragma warning restore 1591
