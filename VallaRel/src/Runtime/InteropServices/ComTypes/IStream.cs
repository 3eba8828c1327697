/*
 * Wraps a COM IStream so it can travel as the library's ClrObject type and be called through the
 * wrapper's members. Implicit operators unwrap a ClrObject into the COM interface and turn the
 * held interface back into a ClrObject, mapping null to null. The stream methods forward to the
 * held interface with the arguments in the same order. On the way they convert ByteArray buffers
 * to byte[] and unwrap or wrap IStream and STATSTG values at the boundary. The native pointers for
 * byte counts and new positions are handed through untouched.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
    [global::System.CLSCompliant(false)]
    public class IStream : IClrObject
    {
        /// <summary>
        /// The wrapped COM stream; it is assigned only in the constructor and read by every
        /// forwarding method.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IStream _IStream;

        /// <summary>
        /// Initializes an IStream object
        /// </summary>
        /// <param name="iStream">An IStream object to wrap</param>
        public IStream(System.Runtime.InteropServices.ComTypes.IStream iStream)
        {
            _IStream = iStream;
        }


        public static implicit operator IStream(ClrObject rObject) {
            if (rObject != (ClrObject)null) {
                // Throws InvalidCastException when the unwrapped object does not implement the COM
                // IStream interface.
                return new IStream((System.Runtime.InteropServices.ComTypes.IStream)Common.ClrUtils.UnwrapObject(rObject));
            } else {
                return null;
            }
        }


        public static implicit operator ClrObject(IStream iStream) {
            if (iStream != null) {
                return Common.ClrUtils.AsClrObject(iStream._IStream);
            } else {
                return null;
            }
        }

        internal System.Runtime.InteropServices.ComTypes.IStream AsObject
        {
            get
            {
                return this._IStream;
            }
        }

        /// <summary>
        /// Representation of Read
        /// </summary>
        [DispId(0)]
        public void Read(ByteArray pv, int cb, IntPtr pcbRead)
        {
            // pv is converted to byte[], cb is the number of bytes to read, and pcbRead is passed
            // to the COM call as given so it can report how many bytes were read.
            _IStream.Read((byte[])pv, cb, (IntPtr)pcbRead);
        }

        /// <summary>
        /// Representation of Write
        /// </summary>
        [DispId(1)]
        public void Write(ByteArray pv, int cb, IntPtr pcbWritten)
        {
            _IStream.Write((byte[])pv, cb, (IntPtr)pcbWritten);
        }

        /// <summary>
        /// Representation of Seek
        /// </summary>
        [DispId(2)]
        public void Seek(long dlibMove, int dwOrigin, IntPtr plibNewPosition)
        {
            // dlibMove is a signed offset applied from the origin chosen by dwOrigin, and
            // plibNewPosition is forwarded unchanged to receive the new position.
            _IStream.Seek(dlibMove, dwOrigin, (IntPtr)plibNewPosition);
        }

        /// <summary>
        /// Representation of SetSize
        /// </summary>
        [DispId(3)]
        public void SetSize(long libNewSize)
        {
            _IStream.SetSize(libNewSize);
        }

        /// <summary>
        /// Representation of CopyTo
        /// </summary>
        [DispId(4)]
        public void CopyTo(IStream pstm, long cb, IntPtr pcbRead, IntPtr pcbWritten)
        {
            // The destination wrapper is unwrapped to its native COM IStream first, since the COM
            // CopyTo takes the native interface rather than this wrapper.
            _IStream.CopyTo(Common.ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IStream>(pstm), cb, (IntPtr)pcbRead, (IntPtr)pcbWritten);
        }

        /// <summary>
        /// Representation of Commit
        /// </summary>
        [DispId(5)]
        public void Commit(int grfCommitFlags)
        {
            _IStream.Commit(grfCommitFlags);
        }

        /// <summary>
        /// Representation of Revert
        /// </summary>
        [DispId(6)]
        public void Revert()
        {
            _IStream.Revert();
        }

        /// <summary>
        /// Representation of LockRegion
        /// </summary>
        [DispId(7)]
        public void LockRegion(long libOffset, long cb, int dwLockType)
        {
            _IStream.LockRegion(libOffset, cb, dwLockType);
        }

        /// <summary>
        /// Representation of UnlockRegion
        /// </summary>
        [DispId(8)]
        public void UnlockRegion(long libOffset, long cb, int dwLockType)
        {
            _IStream.UnlockRegion(libOffset, cb, dwLockType);
        }

        /// <summary>
        /// Representation of Stat
        /// </summary>
        [DispId(9)]
        public void Stat(out STATSTG pstatstg, int grfStatFlag)
        {
            // The out parameter gets a default up front and is overwritten with the converted
            // result once the native Stat call returns.
            pstatstg = Common.ClrUtils.GetDefault<STATSTG>();
            System.Runtime.InteropServices.ComTypes.STATSTG pstatstg_ = Common.ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.STATSTG>();
            _IStream.Stat(out pstatstg_, grfStatFlag);
            // The native STATSTG filled in by the COM call is cast to the wrapper STATSTG type
            // handed back to the caller.
            pstatstg = (STATSTG)pstatstg_;
        }

        /// <summary>
        /// Representation of Clone
        /// </summary>
        [DispId(10)]
        public void Clone(out IStream ppstm)
        {
            ppstm = Common.ClrUtils.GetDefault<IStream>();
            System.Runtime.InteropServices.ComTypes.IStream ppstm_ = Common.ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.IStream>();
            _IStream.Clone(out ppstm_);
            // The cloned native stream is wrapped in a new IStream wrapper before it is handed
            // back through ppstm.
            ppstm = Common.ClrUtils.Wrap<IStream>(ppstm_);
        }

        /// <summary>
        /// Representation of GetType
        /// </summary>
        [DispId(11)]
        public new Type GetType()
        {
            return _IStream.GetType();
        }

        /// <summary>
        /// Representation of GetWrappedType
        /// </summary>
        [DispId(12)]
        public new Type GetWrappedType()
        {
            // base.GetType reports the wrapper's own type, whereas GetType above reports the
            // wrapped stream's runtime type.
            return base.GetType();
        }

        /// <summary>
        /// Represents the native object
        /// </summary>
        [DispId(13)]
        public object Unwrap()
        {
            return _IStream;
        }

        /// <summary>
        /// Representation of AsPointer
        /// </summary>
        [DispId(14)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_IStream);
        }

        /// <summary>
        /// Representation of AsClrObject
        /// </summary>
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_IStream);
        }

    }
}
