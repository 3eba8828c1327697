/*
 * Wraps a System.Data.OracleClient.OracleLob, the driver's stream over a LOB value, in an
 * IClrObject class whose members forward to one held driver object. Implicit conversions pass
 * between wrapper, driver object and ClrObject, mapping null to null in each direction. The same
 * conversions carry wrapper arguments such as the source of Append and the destination of CopyTo
 * through to the driver. Members returning object come in pairs, with an underscore-suffixed twin
 * that returns the same result as a ClrObject. Begin/End async calls wrap the driver's
 * IAsyncResult and adapt callbacks so callers only see wrapped results, and EndRead and EndWrite
 * unwrap it again.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Contexts;
using VallaRel.Common;
using VallaRel.Data.SqlTypes;
using VallaRel.IO;
using VallaRel.Runtime.Remoting;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using IClrObject = VallaRel.IClrObject;
using ClrObject = VallaRel.ClrObject;

namespace VallaRel.Data.OracleClient
{
    public class OracleLob : IClrObject
    {
        /// <summary>
        /// Holds a reference to the driver object, not a copy. Position, batch state and disposal
        /// are therefore shared with every other holder of that object, including wrappers created
        /// by the conversions.
        /// </summary>
        private System.Data.OracleClient.OracleLob _OracleLob;

        public OracleLob(System.Data.OracleClient.OracleLob oracleLob)
        {
            _OracleLob = oracleLob;
        }

        /// <summary>
        /// Expects a stream that wraps a driver OracleLob, which UnWrap extracts before the main
        /// constructor stores it.
        /// </summary>
        public OracleLob(VallaRel.IO.Stream stream) : this(stream.UnWrap<System.Data.OracleClient.OracleLob>()) { }

        public static implicit operator OracleLob(System.Data.OracleClient.OracleLob oracleLob)
        {
            if (oracleLob != null)
            {
                return new OracleLob(oracleLob);
            }
            else return null;
        }

        public static implicit operator System.Data.OracleClient.OracleLob(OracleLob oracleLob)
        {
            if (oracleLob != null)
            {
                return oracleLob._OracleLob;
            }
            else return null;
        }

        public static implicit operator OracleLob(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped object is cast to the driver LOB type before a new wrapper is
                // built around it. Each conversion creates a fresh wrapper over the same driver
                // object.
                return new OracleLob((System.Data.OracleClient.OracleLob)rObject.UnwrapObject());
            }
            else return null;
        }

        public static implicit operator ClrObject(OracleLob oracleLob)
        {
            if (oracleLob != null)
            {
                return oracleLob._OracleLob.AsClrObject();
            }
            else return null;
        }

        #region Wrapped

        [DispId(0)]
        public Boolean CanRead
        {
            get { return _OracleLob.CanRead; }
        }

        [DispId(1)]
        public Boolean CanSeek
        {
            get { return _OracleLob.CanSeek; }
        }

        [DispId(2)]
        public Boolean CanWrite
        {
            get { return _OracleLob.CanWrite; }
        }

        [DispId(3)]
        public Int32 ChunkSize
        {
            get { return _OracleLob.ChunkSize; }
        }

        [DispId(4)]
        public OracleConnection Connection
        {
            // The driver's connection is turned into this namespace's OracleConnection by an
            // explicit cast.
            get { return (OracleConnection)_OracleLob.Connection; }
        }

        [DispId(5)]
        public Boolean IsBatched
        {
            get { return _OracleLob.IsBatched; }
        }

        [DispId(6)]
        public Boolean IsNull
        {
            get { return _OracleLob.IsNull; }
        }

        [DispId(7)]
        public Boolean IsTemporary
        {
            get { return _OracleLob.IsTemporary; }
        }

        [DispId(8)]
        public System.Data.OracleClient.OracleType LobType
        {
            get { return _OracleLob.LobType; }
        }

        [DispId(9)]
        public Int64 Length
        {
            get { return _OracleLob.Length; }
        }

        [DispId(10)]
        public Int64 Position
        {
            get { return _OracleLob.Position; }
            // Moves the cursor shared by Read, Write, ReadByte and WriteByte. Seek changes the
            // same value.
            set { _OracleLob.Position = value; }
        }

        [DispId(11)]
        public object Value
        {
            get { return _OracleLob.Value; }
        }

        [DispId(12)]
        public ClrObject Value_
        {
            // Same value as Value, returned as a ClrObject for callers that need the wrapped form.
            get { return _OracleLob.Value.AsClrObject(); }
        }

        [DispId(13)]
        public Boolean CanTimeout
        {
            get { return _OracleLob.CanTimeout; }
        }

        [DispId(14)]
        public Int32 ReadTimeout
        {
            get { return _OracleLob.ReadTimeout; }
            set { _OracleLob.ReadTimeout = value; }
        }

        [DispId(15)]
        public Int32 WriteTimeout
        {
            get { return _OracleLob.WriteTimeout; }
            set { _OracleLob.WriteTimeout = value; }
        }

        [DispId(16)]
        public void Append(OracleLob source)
        {
            // The source wrapper is converted implicitly to the driver type, so a null source
            // reaches the driver as null.
            _OracleLob.Append(source);
        }

        [DispId(17)]
        public void BeginBatch()
        {
            // Pairs with EndBatch. The wrapper keeps no batch state of its own, so IsBatched
            // reflects only the driver object.
            _OracleLob.BeginBatch();
        }

        [DispId(18)]
        public void BeginBatch(System.Data.OracleClient.OracleLobOpenMode mode)
        {
            _OracleLob.BeginBatch(mode);
        }

        [DispId(19)]
        public object Clone()
        {
            return _OracleLob.Clone();
        }

        [DispId(20)]
        public ClrObject Clone_()
        {
            // Wraps the driver's clone as a ClrObject. The clone is a separate driver object, not
            // another wrapper over this one.
            return _OracleLob.Clone().AsClrObject();
        }

        [DispId(21)]
        public Int64 CopyTo(OracleLob destination)
        {
            // The overloads taking an OracleLob destination return an Int64 count from the driver.
            // Those taking a VallaRel.IO.Stream use the general stream copy and return nothing, so
            // the argument's type picks the behaviour.
            return _OracleLob.CopyTo(destination);
        }

        [DispId(22)]
        public Int64 CopyTo(OracleLob destination, Int64 destinationOffset)
        {
            return _OracleLob.CopyTo(destination, destinationOffset);
        }

        [DispId(23)]
        public Int64 CopyTo(Int64 sourceOffset, OracleLob destination, Int64 destinationOffset, Int64 amount)
        {
            // Offsets and amount are passed unchanged. For example, CopyTo(10, dest, 0, 5) asks
            // the driver to copy 5 units starting at source offset 10 into the start of dest.
            return _OracleLob.CopyTo(sourceOffset, destination, destinationOffset, amount);
        }

        [DispId(24)]
        public void EndBatch()
        {
            _OracleLob.EndBatch();
        }

        [DispId(25)]
        public Int64 Erase()
        {
            return _OracleLob.Erase();
        }

        [DispId(26)]
        public Int64 Erase(Int64 offset, Int64 amount)
        {
            return _OracleLob.Erase(offset, amount);
        }

        [DispId(27)]
        public void Flush()
        {
            _OracleLob.Flush();
        }

        [DispId(28)]
        public Int32 Read(ByteArray buffer, Int32 offset, Int32 count)
        {
            // The ByteArray is cast to a byte array for the driver. The return value is the
            // driver's count of units actually read.
            return _OracleLob.Read((Byte[])buffer, offset, count);
        }

        [DispId(29)]
        public Int64 Seek(Int64 offset, System.IO.SeekOrigin origin)
        {
            return _OracleLob.Seek(offset, origin);
        }

        [DispId(30)]
        public void SetLength(Int64 value)
        {
            _OracleLob.SetLength(value);
        }

        [DispId(31)]
        public void Write(ByteArray buffer, Int32 offset, Int32 count)
        {
            _OracleLob.Write((Byte[])buffer, offset, count);
        }

        [DispId(32)]
        public void WriteByte(Byte value)
        {
            _OracleLob.WriteByte(value);
        }

        [DispId(33)]
        public Task CopyToAsync(VallaRel.IO.Stream destination)
        {
            return _OracleLob.CopyToAsync(destination);
        }

        [DispId(34)]
        public Task CopyToAsync(VallaRel.IO.Stream destination, Int32 bufferSize)
        {
            return _OracleLob.CopyToAsync(destination, bufferSize);
        }

        [DispId(35)]
        public Task CopyToAsync(VallaRel.IO.Stream destination, Int32 bufferSize, CancellationToken cancellationToken)
        {
            return _OracleLob.CopyToAsync(destination, bufferSize, cancellationToken);
        }

        [DispId(36)]
        public void CopyTo(VallaRel.IO.Stream destination)
        {
            // The destination is converted implicitly to the framework stream type the driver's
            // CopyTo accepts.
            _OracleLob.CopyTo(destination);
        }

        [DispId(37)]
        public void CopyTo(VallaRel.IO.Stream destination, Int32 bufferSize)
        {
            _OracleLob.CopyTo(destination, bufferSize);
        }

        [DispId(38)]
        public void Close()
        {
            _OracleLob.Close();
        }

        [DispId(39)]
        public void Dispose()
        {
            // Disposes the shared driver object, so any other wrapper over it sees it disposed as
            // well.
            _OracleLob.Dispose();
        }

        [DispId(40)]
        public Task FlushAsync()
        {
            return _OracleLob.FlushAsync();
        }

        [DispId(41)]
        public Task FlushAsync(CancellationToken cancellationToken)
        {
            return _OracleLob.FlushAsync(cancellationToken);
        }

        [DispId(42)]
        public IAsyncResult BeginRead(ByteArray buffer, Int32 offset, Int32 count, AsyncCallback callback, object state)
        {
            // A null callback stays null. Otherwise a lambda wraps the driver's IAsyncResult with
            // the same ClrUtils.Wrap call used for the return value, so the caller's callback and
            // the caller both receive wrapped results. The state argument is unwrapped before it
            // reaches the driver.
            return ClrUtils.Wrap<IAsyncResult>(_OracleLob.BeginRead((Byte[])buffer, offset, count, callback == null ? null : (System.AsyncCallback)(ar => { callback.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), state.UnwrapObject()));
        }

        [DispId(43)]
        public IAsyncResult BeginRead(ByteArray buffer, Int32 offset, Int32 count, AsyncCallback callback, ClrObject state)
        {
            // Same as the overload above, but for a state already held as a ClrObject.
            return ClrUtils.Wrap<IAsyncResult>(_OracleLob.BeginRead((Byte[])buffer, offset, count, callback == null ? null : (System.AsyncCallback)(ar => { callback.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), state.UnwrapObject()));
        }
        
        [DispId(44)]
        public Int32 EndRead(IAsyncResult asyncResult)
        {
            // Unwraps the wrapped IAsyncResult back to the driver's. It expects an object obtained
            // from BeginRead or passed to its callback.
            return _OracleLob.EndRead(asyncResult.UnWrap<System.IAsyncResult>());
        }

        [DispId(45)]
        public GenericTask ReadAsync(ByteArray buffer, Int32 offset, Int32 count)
        {
            // The driver's task is wrapped as a GenericTask so its result, the count read, stays
            // reachable. WriteAsync below has no result and returns the task directly.
            return ClrUtils.Wrap<GenericTask>(_OracleLob.ReadAsync((Byte[])buffer, offset, count));
        }

        [DispId(46)]
        public GenericTask ReadAsync(ByteArray buffer, Int32 offset, Int32 count, CancellationToken cancellationToken)
        {
            return ClrUtils.Wrap<GenericTask>(_OracleLob.ReadAsync((Byte[])buffer, offset, count, cancellationToken));
        }

        [DispId(47)]
        public IAsyncResult BeginWrite(ByteArray buffer, Int32 offset, Int32 count, AsyncCallback callback, object state)
        {
            // Mirrors BeginRead: the callback is adapted so it receives a wrapped IAsyncResult,
            // and the state is unwrapped.
            return ClrUtils.Wrap<IAsyncResult>(_OracleLob.BeginWrite((Byte[])buffer, offset, count, callback == null ? null : (System.AsyncCallback)(ar => { callback.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), state.UnwrapObject()));
        }

        [DispId(48)]
        public IAsyncResult BeginWrite(ByteArray buffer, Int32 offset, Int32 count, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_OracleLob.BeginWrite((Byte[])buffer, offset, count, callback == null ? null : (System.AsyncCallback)(ar => { callback.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), state.UnwrapObject()));
        }
        
        [DispId(49)]
        public void EndWrite(IAsyncResult asyncResult)
        {
            // Needs the wrapped result from BeginWrite, which is unwrapped back to the driver's
            // IAsyncResult.
            _OracleLob.EndWrite(asyncResult.UnWrap<System.IAsyncResult>());
        }

        [DispId(50)]
        public Task WriteAsync(ByteArray buffer, Int32 offset, Int32 count)
        {
            return _OracleLob.WriteAsync((Byte[])buffer, offset, count);
        }

        [DispId(51)]
        public Task WriteAsync(ByteArray buffer, Int32 offset, Int32 count, CancellationToken cancellationToken)
        {
            return _OracleLob.WriteAsync((Byte[])buffer, offset, count, cancellationToken);
        }

        [DispId(52)]
        public Int32 ReadByte()
        {
            // Follows the stream contract: the next byte as a non-negative value, or -1 at the
            // end.
            return _OracleLob.ReadByte();
        }

        [DispId(53)]
        public object GetLifetimeService()
        {
            return _OracleLob.GetLifetimeService();
        }

        [DispId(54)]
        public ClrObject GetLifetimeService_()
        {
            // Wraps the driver's lifetime service object as a ClrObject, like the other underscore
            // twins.
            return _OracleLob.GetLifetimeService().AsClrObject();
        }

        [DispId(55)]
        public object InitializeLifetimeService()
        {
            return _OracleLob.InitializeLifetimeService();
        }

        [DispId(56)]
        public ClrObject InitializeLifetimeService_()
        {
            return _OracleLob.InitializeLifetimeService().AsClrObject();
        }

        [DispId(57)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return _OracleLob.CreateObjRef(requestedType);
        }

        [DispId(58)]
        public override string ToString()
        {
            return _OracleLob.ToString();
        }

        [DispId(59)]
        public override Boolean Equals(object obj)
        {
            // Unwraps the argument first, so a wrapper or ClrObject over the same driver object is
            // compared by that object. Without this, object equality against the wrapper itself
            // would be used.
            return _OracleLob.Equals(obj.UnwrapObject());
        }

        [DispId(60)]
        public Boolean Equals(ClrObject obj)
        {
            return _OracleLob.Equals(obj.UnwrapObject());
        }

        [DispId(61)]
        public override Int32 GetHashCode()
        {
            // The hash comes from the driver object, which keeps it consistent with the delegated
            // Equals.
            return _OracleLob.GetHashCode();
        }

        [DispId(62)]
        public VallaRel.IO.Stream AsStream()
        {
            // Wraps the same driver object rather than a copy, so reads through the returned
            // stream move this wrapper's Position too.
            return ClrUtils.Wrap<VallaRel.IO.Stream>(_OracleLob);
        }

        [DispId(63)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_OracleLob);
        }

        [DispId(64)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_OracleLob);
        }

        [DispId(65)]
        public VallaRel.Data.SqlTypes.INullable AsINullable()
        {
            return ClrUtils.Wrap<VallaRel.Data.SqlTypes.INullable>(_OracleLob);
        }

        #region IClrObject

        [DispId(66)]
        public new Type GetType()
        {
            return _OracleLob.GetType();
        }

        [DispId(67)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(68)]
        public object Unwrap() { return _OracleLob; }

        [DispId(69)]
        public IntPtr AsPointer()
        {
            return _OracleLob.AsPointer();
        }

        [DispId(70)]
        public VallaRel.ClrObject AsClrObject()
        {
            return _OracleLob.AsClrObject();
        }

        #endregion

        #endregion Wrapped
    }
}
