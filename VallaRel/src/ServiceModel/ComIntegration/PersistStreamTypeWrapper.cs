/*
 * Wraps System.ServiceModel.ComIntegration.PersistStreamTypeWrapper, with implicit conversions
 * between the wrapper, the framework class and ClrObject handles. ExtensionData and the object
 * members forward directly to the instance. The generic SetObject and GetObject are instead
 * invoked by name through a ClrObject handle of the instance, created on first use and cached in
 * _Instance. GetObject passes its ref argument in a one-element array and reads the result back
 * from that array after the call. AsIExtensibleDataObject exposes the same instance through the
 * IExtensibleDataObject wrapper in this document.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ServiceModel.ComIntegration;
using Microsoft.Win32.SafeHandles;
using VallaRel.Runtime.Serialization;

using VallaRel.Common;

namespace VallaRel.ServiceModel.ComIntegration
{
    public class PersistStreamTypeWrapper : IClrObject
    {
        /// <summary>
        /// The framework instance; it is the target of the direct calls and the source of the
        /// cached handle.
        /// </summary>
        private System.ServiceModel.ComIntegration.PersistStreamTypeWrapper _PersistStreamTypeWrapper;
        /// <summary>
        /// Backing field for _instance; stays null until the first SetObject or GetObject call.
        /// </summary>
        private ClrObject _Instance;
    
        public PersistStreamTypeWrapper
        (
            System.ServiceModel.ComIntegration.PersistStreamTypeWrapper persistStreamTypeWrapper
        ) 
        { 
            _PersistStreamTypeWrapper = persistStreamTypeWrapper;
        }
    
        public PersistStreamTypeWrapper
        () 
        { 
            // Creates a new framework instance; the handle cache is still empty at this point.
            _PersistStreamTypeWrapper = new System.ServiceModel.ComIntegration.PersistStreamTypeWrapper();
        }
    
        /// <summary>
        /// Each conversion makes a new wrapper with its own empty handle cache.
        /// </summary>
        public static implicit operator PersistStreamTypeWrapper(System.ServiceModel.ComIntegration.PersistStreamTypeWrapper persistStreamTypeWrapper)
        {
            if (persistStreamTypeWrapper != null)
            {
                var newPersistStreamTypeWrapper =
                new PersistStreamTypeWrapper(persistStreamTypeWrapper);
                return newPersistStreamTypeWrapper;
            }
            return null;
        }
    
        public static implicit operator System.ServiceModel.ComIntegration.PersistStreamTypeWrapper(PersistStreamTypeWrapper persistStreamTypeWrapper)
        {
            if (persistStreamTypeWrapper != null)
            {
                return persistStreamTypeWrapper._PersistStreamTypeWrapper;
            }
            return null;
        }
        
        public static implicit operator PersistStreamTypeWrapper(ClrObject rObject)
        {
            if (rObject != null)
            {
                // A null handle gives null. An unwrapped value of another type makes the cast
                // throw InvalidCastException.
                return new PersistStreamTypeWrapper((System.ServiceModel.ComIntegration.PersistStreamTypeWrapper)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        public static implicit operator ClrObject(PersistStreamTypeWrapper persistStreamTypeWrapper)
        {
            if (persistStreamTypeWrapper != null)
            {
                return persistStreamTypeWrapper._PersistStreamTypeWrapper.AsClrObject();
            }
            return null;
        }
        
        /// <summary>
        /// Builds the handle with AsClrObject on first read and returns the cached handle
        /// afterwards. If AsClrObject returned null, the next read would try again.
        /// </summary>
        internal ClrObject _instance
        { 
            get
            {
                if (this._Instance == null)
                {
                    this._Instance = AsClrObject();
                }
                return this._Instance;
            }
        }
            
        [DispId(0)]
        public ExtensionDataObject ExtensionData { get { return _PersistStreamTypeWrapper.ExtensionData; } set { _PersistStreamTypeWrapper.ExtensionData = value; } }
    
        [DispId(1)]
        public void SetObject(Type T, object obj)
        {
            // Invokes the generic SetObject by name, with T given both as the type argument list
            // and as the parameter type list. obj is unwrapped first and the call's result is
            // discarded.
            _instance.InvokeGenericMethod<object>(
                "SetObject",
                ClrUtils.CreateTypeArray(T),
                ClrUtils.CreateTypeArray(T),
                new[]{ClrUtils.UnwrapObject(obj)});
            return;
        }

        [DispId(2)]
        public void SetObject(Type T, ClrObject obj)
        {
            // Same path as the object overload; only the static type of obj differs.
            _instance.InvokeGenericMethod<object>(
                "SetObject",
                ClrUtils.CreateTypeArray(T),
                ClrUtils.CreateTypeArray(T),
                new[]{ClrUtils.UnwrapObject(obj)});
            return;
        }

        [DispId(3)]
        public void GetObject(Type T, ref object obj)
        {
            // The current value of obj is unwrapped into a one-element array that serves as the
            // argument list.
            var __obj = new[]{ClrUtils.UnwrapObject(obj)};
            // The parameter type list uses T.MakeByRefType(), which for typeof(int) is Int32&.
            // This matches GetObject's by-reference parameter rather than a by-value one.
            _instance.InvokeGenericMethod<object>(
                "GetObject",
                ClrUtils.CreateTypeArray(T),
                ClrUtils.CreateTypeArray(T.MakeByRefType()),
                __obj);
            
            // Reads slot 0 back after the call, replacing whatever obj held before. Wrap<object>
            // converts the result for the caller.
            obj = __obj[0].Wrap<object>();
            return;
        }

        [DispId(4)]
        public void GetObject(Type T, ref ClrObject obj)
        {
            // Same array setup as the object overload, starting from the ClrObject passed in.
            var __obj = new[]{ClrUtils.UnwrapObject(obj)};
            _instance.InvokeGenericMethod<object>(
                "GetObject",
                ClrUtils.CreateTypeArray(T),
                ClrUtils.CreateTypeArray(T.MakeByRefType()),
                __obj);
            
            // The result comes back as a ClrObject handle through AsClrObject instead of
            // Wrap<object>.
            obj = __obj[0].AsClrObject();
            return;
        }

        [DispId(5)]
        public override string ToString
        () 
        { 
            return _PersistStreamTypeWrapper.ToString();
        }

        [DispId(6)]
        public override bool Equals
        (
            object obj
        ) 
        { 
            // Equality is decided by the wrapped instance after the argument is unwrapped.
            // GetHashCode follows the same instance.
            return _PersistStreamTypeWrapper.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(7)]
        public bool Equals
        (
            ClrObject obj
        ) 
        { 
            return _PersistStreamTypeWrapper.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode
        () 
        { 
            return _PersistStreamTypeWrapper.GetHashCode();
        }

        [DispId(9)]
        public IExtensibleDataObject AsIExtensibleDataObject
        () 
        { 
            // Returns the IExtensibleDataObject wrapper from this document, built from the wrapped
            // instance by Wrap.
            return _PersistStreamTypeWrapper.Wrap<IExtensibleDataObject>();
        }

        [DispId(10)]
        public Type GetType
        () 
        { 
            // Hides object.GetType and reports the wrapped instance's type only through a variable
            // typed as this wrapper.
            return _PersistStreamTypeWrapper.GetType();
        }
        
        [DispId(11)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own type, the reverse of GetType above.
            return base.GetType();
        }
        
        [DispId(12)]
        public object Unwrap()
        {
            return this._PersistStreamTypeWrapper;
        }
        
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return _PersistStreamTypeWrapper.AsPointer();
        }
          
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return _PersistStreamTypeWrapper.AsClrObject();
        }
    }
}
