/*
 * Wraps System.ServiceModel.ComIntegration.DllHostInitializer, which is either created new by the
 * parameterless constructor or adopted from an existing instance. Implicit operators convert
 * between the wrapper, the framework class and ClrObject handles, and each maps null to null.
 * Startup and Shutdown forward straight to the instance. AsIProcessInitializer exposes the same
 * object through the IProcessInitializer wrapper in this document, whose Startup and Shutdown
 * reach the matching framework methods. Text, equality and hashing follow the wrapped instance.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using VallaRel.EnterpriseServices;
using System.ServiceModel.ComIntegration;
using Microsoft.Win32.SafeHandles;

using VallaRel.Common;

namespace VallaRel.ServiceModel.ComIntegration
{
    public class DllHostInitializer : IClrObject
    {
        /// <summary>
        /// The only state in the class; each member reads it and nothing reassigns it after
        /// construction.
        /// </summary>
        private System.ServiceModel.ComIntegration.DllHostInitializer _DllHostInitializer;
    
        public DllHostInitializer
        (
            System.ServiceModel.ComIntegration.DllHostInitializer dllHostInitializer
        ) 
        { 
            // Adopts the given instance as is, including null.
            _DllHostInitializer = dllHostInitializer;
        }
    
        public DllHostInitializer
        () 
        { 
            // Creates a fresh framework initializer; nothing runs until Startup is called.
            _DllHostInitializer = new System.ServiceModel.ComIntegration.DllHostInitializer();
        }
    
        /// <summary>
        /// Each conversion allocates a new wrapper, so two conversions of one instance give
        /// wrappers that are not reference-equal.
        /// </summary>
        public static implicit operator DllHostInitializer(System.ServiceModel.ComIntegration.DllHostInitializer dllHostInitializer)
        {
            if (dllHostInitializer != null)
            {
                var newDllHostInitializer =
                new DllHostInitializer(dllHostInitializer);
                return newDllHostInitializer;
            }
            return null;
        }
    
        public static implicit operator System.ServiceModel.ComIntegration.DllHostInitializer(DllHostInitializer dllHostInitializer)
        {
            if (dllHostInitializer != null)
            {
                // Returns the stored instance itself rather than a copy.
                return dllHostInitializer._DllHostInitializer;
            }
            return null;
        }
        
        public static implicit operator DllHostInitializer(ClrObject rObject)
        {
            if (rObject != null)
            {
                // A null handle gives null. An unwrapped value of another type makes the cast
                // throw InvalidCastException.
                return new DllHostInitializer((System.ServiceModel.ComIntegration.DllHostInitializer)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        public static implicit operator ClrObject(DllHostInitializer dllHostInitializer)
        {
            if (dllHostInitializer != null)
            {
                return dllHostInitializer._DllHostInitializer.AsClrObject();
            }
            return null;
        }
            
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before reaching the framework Startup.
        /// C# picks this overload for any argument not statically typed as ClrObject.
        /// </summary>
        [DispId(0)]
        public void Startup
        (
            object punkProcessControl
        ) 
        { 
            _DllHostInitializer.Startup(ClrUtils.UnwrapObject(punkProcessControl));
        }

        /// <summary>
        /// Same path as the object overload; only the static parameter type differs.
        /// </summary>
        [DispId(1)]
        public void Startup
        (
            ClrObject punkProcessControl
        ) 
        { 
            _DllHostInitializer.Startup(ClrUtils.UnwrapObject(punkProcessControl));
        }

        /// <summary>
        /// Forwards without checking that Startup ran first, so any ordering rule is the framework
        /// class's own.
        /// </summary>
        [DispId(2)]
        public void Shutdown
        () 
        { 
            _DllHostInitializer.Shutdown();
        }

        [DispId(3)]
        public override string ToString
        () 
        { 
            return _DllHostInitializer.ToString();
        }

        [DispId(4)]
        public override bool Equals
        (
            object obj
        ) 
        { 
            // Equality is decided by the wrapped instance after the argument is unwrapped.
            // GetHashCode follows the same instance.
            return _DllHostInitializer.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(5)]
        public bool Equals
        (
            ClrObject obj
        ) 
        { 
            return _DllHostInitializer.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode
        () 
        { 
            return _DllHostInitializer.GetHashCode();
        }

        [DispId(7)]
        public IProcessInitializer AsIProcessInitializer
        () 
        { 
            // With only VallaRel.EnterpriseServices imported, IProcessInitializer here names the
            // wrapper from this document, not the System.EnterpriseServices interface. Wrap builds
            // it from the wrapped instance.
            return _DllHostInitializer.Wrap<IProcessInitializer>();
        }

        [DispId(8)]
        public Type GetType
        () 
        { 
            // Hides object.GetType and reports the wrapped instance's type only through a variable
            // typed as this wrapper.
            return _DllHostInitializer.GetType();
        }
        
        [DispId(9)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own type, the reverse of GetType above.
            return base.GetType();
        }
        
        [DispId(10)]
        public object Unwrap()
        {
            return this._DllHostInitializer;
        }
        
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return _DllHostInitializer.AsPointer();
        }
          
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return _DllHostInitializer.AsClrObject();
        }
    }
}
