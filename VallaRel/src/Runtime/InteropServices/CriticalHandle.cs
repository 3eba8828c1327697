/*
 * Wraps one framework CriticalHandle and exposes its handle state and release operations to
 * late-bound callers under fixed dispatch identifiers. The framework type is abstract, so no
 * constructor here creates a handle. A wrapper only adopts an existing one, either directly or by
 * narrowing a CriticalFinalizerObject through ClrUtils.UnWrap. Close, Dispose and
 * SetHandleAsInvalid act on the held handle, so every wrapper around that handle sees the change
 * through IsClosed. Implicit operators convert among this wrapper, the framework handle and
 * ClrObject, with null converting to null.
 */
using VallaRel;
using System;
using System.Data.Linq;
using System.Runtime;
using System.Runtime.InteropServices;
using VallaRel.Common;
using CriticalFinalizerObject = VallaRel.Runtime.ConstrainedExecution.CriticalFinalizerObject;

namespace VallaRel.Runtime.InteropServices
{
    public class CriticalHandle : IClrObject
    {
    
        #region conversions
        private System.Runtime.InteropServices.CriticalHandle _CriticalHandle;
    
        public CriticalHandle(System.Runtime.InteropServices.CriticalHandle criticalHandle)
        {
            _CriticalHandle = criticalHandle;
        }
    
        /// <summary>
        /// ClrUtils.UnWrap narrows the given finalizer object to the framework CriticalHandle, and
        /// the adopting constructor then stores it.
        /// </summary>
        public CriticalHandle(CriticalFinalizerObject criticalfinalizerobject)
            : this(ClrUtils.UnWrap<System.Runtime.InteropServices.CriticalHandle>(criticalfinalizerobject))
        {
        }
    
        public static implicit operator CriticalHandle(System.Runtime.InteropServices.CriticalHandle criticalHandle)
        {
            if(criticalHandle != null)
            {
                return new CriticalHandle(criticalHandle);
            }
    
            return null;
        }
    
        public static implicit operator System.Runtime.InteropServices.CriticalHandle(CriticalHandle criticalHandle)
        {
            if(criticalHandle != null)
            {
                return criticalHandle._CriticalHandle;
            }
    
            return null;
        }
    
        public static implicit operator CriticalHandle(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new CriticalHandle(
                    (System.Runtime.InteropServices.CriticalHandle)ClrUtils.UnwrapObject(rObject)
                );
            }
    
            return null;
        }
    
        public static implicit operator ClrObject(CriticalHandle criticalHandle)
        {
            if(criticalHandle != null)
            {
                return ClrUtils.AsClrObject(criticalHandle._CriticalHandle);
            }
    
            return null;
        }
        #endregion
    
        
        [DispId(0)]
        public bool IsClosed
        {
            get { return _CriticalHandle.IsClosed; }
        }
        
        [DispId(1)]
        public bool IsInvalid
        {
            get { return _CriticalHandle.IsInvalid; }
        }
        
        /// <summary>
        /// Releases the underlying handle through the framework, after which IsClosed reads true.
        /// Dispose below reaches the same release.
        /// </summary>
        [DispId(2)]
        public void Close()
        {
            _CriticalHandle.Close();
        }
    
        
        [DispId(3)]
        public void Dispose()
        {
            _CriticalHandle.Dispose();
        }
        
        /// <summary>
        /// Marks the handle closed without running the framework's release logic, so IsClosed
        /// becomes true while the native resource is left alone.
        /// </summary>
        [DispId(4)]
        public void SetHandleAsInvalid()
        {
            _CriticalHandle.SetHandleAsInvalid();
        }
    
        
        [DispId(5)]
        public override string ToString()
        {
            return _CriticalHandle.ToString();
        }
        
        
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _CriticalHandle.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _CriticalHandle.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(8)]
        public override int GetHashCode()
        {
            return _CriticalHandle.GetHashCode();
        }
    
        
        /// <summary>
        /// CriticalFinalizerObject here is the VallaRel type named by the alias at the top of the
        /// file, not the framework class. ClrUtils.Wrap builds it around the held handle.
        /// </summary>
        [DispId(9)]
        public CriticalFinalizerObject AsCriticalFinalizerObject()
        {
            return ClrUtils.Wrap<CriticalFinalizerObject>(_CriticalHandle);
        }
        
        /// <summary>
        /// Wraps the same held handle as an IDisposable, so disposing through the result closes the
        /// handle this wrapper holds.
        /// </summary>
        [DispId(10)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_CriticalHandle);
        }
        
        [DispId(11)]
        public new Type GetType()
        {
            return _CriticalHandle.GetType();
        }
        
        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        #region common
        [DispId(13)]
        public object Unwrap()
        {
            return _CriticalHandle;
        }
        
        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CriticalHandle);
        }
        
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CriticalHandle);
        }
        #endregion
    }
}
