/*
 * Wraps a System.EnterpriseServices.IProcessInitializer so code that works with ClrObject handles
 * can reach its Startup and Shutdown. The wrapper holds one interface reference, set at
 * construction, and forwards every call to it.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.EnterpriseServices;
using Microsoft.Win32.SafeHandles;

using VallaRel.Common;

namespace VallaRel.EnterpriseServices
{
    public class IProcessInitializer : IClrObject
    {
        /// <summary>
        /// Stored as given without a null check, and never reassigned after the constructor.
        /// </summary>
        private System.EnterpriseServices.IProcessInitializer _IProcessInitializer;
    
        public IProcessInitializer(System.EnterpriseServices.IProcessInitializer iProcessInitializer) { _IProcessInitializer = iProcessInitializer; }
        
        /// <summary>
        /// C# allows no user-defined conversion to or from an interface type, so entry from a
        /// handle goes through this ClrObject conversion or the constructor. A null handle gives
        /// null, and an unwrapped value that does not implement the interface makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator IProcessInitializer(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IProcessInitializer((System.EnterpriseServices.IProcessInitializer)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        public static implicit operator ClrObject(IProcessInitializer iProcessInitializer)
        {
            if (iProcessInitializer != null)
            {
                return iProcessInitializer._IProcessInitializer.AsClrObject();
            }
            return null;
        }
        
        /// <summary>
        /// Gives code in this assembly the raw interface, which no conversion operator may return.
        /// </summary>
        internal System.EnterpriseServices.IProcessInitializer AsObject { get { return this._IProcessInitializer; } }
            
        [DispId(0)]
        public void Startup(object punkProcessControl) { _IProcessInitializer.Startup(ClrUtils.UnwrapObject(punkProcessControl)); }

        [DispId(1)]
        public void Startup(ClrObject punkProcessControl) { _IProcessInitializer.Startup(ClrUtils.UnwrapObject(punkProcessControl)); }

        [DispId(2)]
        public void Shutdown() { _IProcessInitializer.Shutdown(); }

        [DispId(3)]
        public Type GetType() { return _IProcessInitializer.GetType(); }
        
        [DispId(4)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [DispId(5)]
        public object Unwrap()
        {
            return this._IProcessInitializer;
        }
        
        [DispId(6)]
        public IntPtr AsPointer()
        {
            return _IProcessInitializer.AsPointer();
        }
          
        [DispId(7)]
        public ClrObject AsClrObject()
        {
            return _IProcessInitializer.AsClrObject();
        }
    }
}
