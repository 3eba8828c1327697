/*
 * Wraps a framework BufferManager, the pool that hands out and takes back byte arrays, behind
 * members with fixed DispId numbers. Implicit conversions move between the wrapper, the framework
 * type and ClrObject, and each maps null to null. Every member forwards to the single inner
 * manager.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Channels
{
    public class BufferManager : IClrObject
    {
        /// <summary>
        /// Set only by the constructor; the members use it without a null check, so it must not be
        /// null.
        /// </summary>
        private System.ServiceModel.Channels.BufferManager _BufferManager;

        public BufferManager(System.ServiceModel.Channels.BufferManager bufferManager)
        {
            _BufferManager = bufferManager;
        }

        public static implicit operator BufferManager(System.ServiceModel.Channels.BufferManager bufferManager)
        {
            if (bufferManager != null)
                return new BufferManager(bufferManager);

            return null;
        }

        public static implicit operator System.ServiceModel.Channels.BufferManager(BufferManager bufferManager)
        {
            if (bufferManager != null)
                return bufferManager._BufferManager;

            return null;
        }

        /// <summary>
        /// The unwrapped value must be a framework BufferManager, otherwise the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator BufferManager(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new BufferManager((System.ServiceModel.Channels.BufferManager)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        /// <summary>
        /// This wraps the inner manager, not the wrapper, unlike the ClrObject conversion of
        /// BindingElementArray.
        /// </summary>
        public static implicit operator ClrObject(BufferManager bufferManager)
        {
            if (bufferManager != null)
                return ClrUtils.AsClrObject(bufferManager._BufferManager);

            return null;
        }

        #region Wrapper Methoden

        /// <summary>
        /// The framework gives a byte array of at least bufferSize bytes, which may be longer, and
        /// it is converted to ByteArray.
        /// </summary>
        [DispId(0)]
        public ByteArray
        TakeBuffer(int bufferSize)
        {
            return _BufferManager.TakeBuffer(bufferSize);
        }

        /// <summary>
        /// The buffer is converted back to a byte array and should be one taken from this same
        /// manager.
        /// </summary>
        [DispId(1)]
        public void
        ReturnBuffer(ByteArray buffer)
        {
            _BufferManager.ReturnBuffer(buffer);
        }

        [DispId(2)]
        public void Clear()
        {
            _BufferManager.Clear();
        }

        [DispId(3)]
        public override String ToString()
        {
            return _BufferManager.ToString();
        }

        /// <summary>
        /// obj goes through ClrUtils.UnwrapObject first, so the inner manager's Equals decides;
        /// GetHashCode likewise comes from the inner manager.
        /// </summary>
        [DispId(4)]
        public override System.Boolean Equals(System.Object obj)
        {
            return _BufferManager.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _BufferManager.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override System.Int32 GetHashCode()
        {
            return _BufferManager.GetHashCode();
        }

        /// <summary>
        /// Reports the inner manager's type, while GetWrappedType reports the wrapper's type.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return (Type)_BufferManager.GetType();
        }
	
	[DispId(8)]
        public Type GetWrappedType()
        {
	    return base.GetType();
	}

        #endregion

        #region IClrObject

        [DispId(9)]
        public object Unwrap()
        {
            return _BufferManager;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BufferManager);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BufferManager);
        }

        #endregion
    }
}
