/*
 * Wraps a System.IAsyncResult behind IClrObject and exposes its completion state, wait handle and
 * state object to callers. The only public conversions are to and from ClrObject, and null maps to
 * null both ways. The internal AsObject property gives other library code the raw interface.
 */
using VallaRel.Common;
using VallaRel.Threading;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
    // System.IAsyncResult
    public class IAsyncResult : IClrObject
    {
        private System.IAsyncResult _IAsyncResult;
        /// <summary>
        /// A null argument is stored as-is, and each forwarding member would then throw a
        /// NullReferenceException.
        /// </summary>
        public IAsyncResult(System.IAsyncResult iAsyncResult)
        {
            _IAsyncResult = iAsyncResult;
        }
        public static implicit operator IAsyncResult(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException if the unwrapped object does not implement
                // System.IAsyncResult.
                return new IAsyncResult((System.IAsyncResult)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(IAsyncResult iAsyncResult)
        {
            if (iAsyncResult != null)
            {
                return ClrUtils.AsClrObject(iAsyncResult._IAsyncResult);
            }
            return null;
        }
        internal System.IAsyncResult AsObject
        {
            get
            {
                return _IAsyncResult;
            }
        }
        [DispId(0)]
        public bool IsCompleted 
        {
            get
            {
                return _IAsyncResult.IsCompleted;
            } 
        }
        [DispId(1)]
        public WaitHandle AsyncWaitHandle 
        {
            get
            {
                // The System.Threading.WaitHandle is returned through an implicit conversion to
                // the WaitHandle return type.
                return _IAsyncResult.AsyncWaitHandle;
            } 
        }
        
        
        [DispId(2)]
        public object AsyncState 
        {
            get
            {
                return _IAsyncResult.AsyncState;
            } 
        }
        
        
        [DispId(3)]
        public ClrObject AsyncState_ 
        {
            get
            {
                // Same state object as AsyncState, passed through ClrUtils.AsClrObject for callers
                // that work only with ClrObject.
                return ClrUtils.AsClrObject(_IAsyncResult.AsyncState);
            } 
        }
        
        
        [DispId(4)]
        public bool CompletedSynchronously 
        {
            get
            {
                return _IAsyncResult.CompletedSynchronously;
            } 
        }
        [DispId(5)]
        public Type GetType()
        {
            // Reports the type of the object behind the interface, not the interface type and not
            // the wrapper.
            return _IAsyncResult.GetType();
        }
        [DispId(6)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(7)]
        public object Unwrap()
        {
			return _IAsyncResult;
        }
        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IAsyncResult);
        }
        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IAsyncResult);
        }
    }
}
