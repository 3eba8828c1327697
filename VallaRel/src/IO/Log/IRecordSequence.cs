/*
 * Exposes a System.IO.Log record sequence to the host through a wrapper class in which every
 * member carries a fixed DispId. Each call converts the host-side arguments into .NET values with
 * ClrUtils.UnwrapObject or UnWrap. It then forwards the call to the single sequence held in a
 * private field and converts any result back with Wrap or AsClrObject. Asynchronous Begin methods
 * return wrapped IAsyncResult objects, and the matching End methods must receive those same
 * objects so they can unwrap them. Event subscriptions are not kept here; they are handed to the
 * shared ClrEventCallbacks registry, keyed by event name and the wrapped sequence.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.IO.Log;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using wIO = System.IO;

namespace VallaRel.IO.Log
{
    /// <summary>
    /// Keeps no state beyond the wrapped sequence. The conversion operators build a new wrapper on
    /// each call, so two wrappers around one sequence are distinct objects that behave the same.
    /// </summary>
    public class IRecordSequence : IClrObject
    {
        #region Assigned code

        /// <summary>
        /// The one .NET sequence that every member forwards to. It is assigned only in the
        /// constructor and never replaced afterwards.
        /// </summary>
        private wIO.Log.IRecordSequence _IRecordSequence;

        /// <summary>
        /// Stores the argument without a null check. A null sequence therefore goes unnoticed until
        /// a member dereferences the field and throws NullReferenceException.
        /// </summary>
        public IRecordSequence(wIO.Log.IRecordSequence iRecordSequence)
        {
            _IRecordSequence = iRecordSequence;
        }

        #endregion

        #region Conversion

        /// <summary>
        /// A null host handle gives a null wrapper. Otherwise the unwrapped object is cast to the
        /// .NET interface, which throws InvalidCastException if it does not implement it, and a new
        /// wrapper is built around it.
        /// </summary>
        public static implicit operator IRecordSequence(ClrObject rObject)
        {
            return rObject == null ? null : new IRecordSequence((wIO.Log.IRecordSequence)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// A null wrapper yields null through the null-conditional operator. Otherwise the handle
        /// is made from the underlying sequence, not from this wrapper object.
        /// </summary>
        public static implicit operator ClrObject(IRecordSequence iRecordSequence)
        {
            return iRecordSequence?.AsObject.AsClrObject();
        }

        /// <summary>
        /// Typed internal access to the same raw instance that Unwrap returns as object, for other
        /// wrapper code that needs the .NET sequence.
        /// </summary>
        internal wIO.Log.IRecordSequence AsObject => _IRecordSequence;

        #endregion

        #region Interface declarations

        #region Properties

        /// <summary>
        /// DispId values run from 0 to 55 in declaration order and are the identifiers a dispatch
        /// caller binds to. Inserting, removing or renumbering a member changes which member an
        /// existing caller reaches. The properties in this region pass straight through with no
        /// conversion.
        /// </summary>
        [DispId(0)]
        public SequenceNumber BaseSequenceNumber => _IRecordSequence.BaseSequenceNumber;

        [DispId(1)]
        public SequenceNumber LastSequenceNumber => _IRecordSequence.LastSequenceNumber;

        [DispId(2)]
        public Int64 MaximumRecordLength => _IRecordSequence.MaximumRecordLength;

        [DispId(3)]
        public Int64 ReservedBytes => _IRecordSequence.ReservedBytes;

        /// <summary>
        /// The only writable property. Both accessors forward to the underlying sequence, so the
        /// value lives there and anything else holding that sequence sees the change.
        /// </summary>
        [DispId(4)]
        public bool RetryAppend
        {
            get => _IRecordSequence.RetryAppend;
            set => _IRecordSequence.RetryAppend = value;
        }

        [DispId(5)]
        public SequenceNumber RestartSequenceNumber => _IRecordSequence.RestartSequenceNumber;

        #endregion

        #region Events

        #region TailPinned

        /// <summary>
        /// Registration passes the event name, the underlying sequence, the host object pointer and
        /// the callback pointer to the ClrEventCallbacks singleton. That singleton performs the
        /// actual subscription.
        /// </summary>
        [DispId(6)]
        public void Add_TailPinned(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TailPinned", _IRecordSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal takes only the function pointer. The registry must match the entry by event
        /// name, sequence and pointer, and the host object given at registration plays no part
        /// here.
        /// </summary>
        [DispId(7)]
        public void Remove_TailPinned(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TailPinned", _IRecordSequence, FunctionPointer);
        }

        /// <summary>
        /// Same registration for a caller that supplies a Delegate instead of a raw function
        /// pointer. The matching removal goes through the Delegate overload with that same
        /// delegate.
        /// </summary>
        [DispId(8)]
        public void Add_TailPinned(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TailPinned", _IRecordSequence, DelphiObject, ADelegate);
        }

        [DispId(9)]
        public void Remove_TailPinned(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TailPinned", _IRecordSequence, ADelegate);
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Forwarded unchanged; any check of the new base number is left to the underlying
        /// sequence.
        /// </summary>
        [DispId(10)]
        public void AdvanceBaseSequenceNumber(SequenceNumber newBaseSequenceNumber)
        {
            _IRecordSequence.AdvanceBaseSequenceNumber(newBaseSequenceNumber);
        }

        /// <summary>
        /// The data handle is unwrapped and unboxed to ArraySegment&lt;byte&gt;, so it must wrap
        /// exactly that struct. Any other type throws InvalidCastException before the sequence is
        /// touched. Sequence numbers and options are passed through as they are.
        /// </summary>
        [DispId(11)]
        public SequenceNumber Append(GenericArraySegment data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord,
                                     wIO.Log.RecordAppendOptions recordAppendOptions)
        {
            return _IRecordSequence.Append((ArraySegment<byte>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions);
        }

        /// <summary>
        /// Same as the previous overload, with the reservation collection passed through as it is.
        /// </summary>
        [DispId(12)]
        public SequenceNumber Append(GenericArraySegment data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord,
                                     wIO.Log.RecordAppendOptions recordAppendOptions, ReservationCollection reservations)
        {
            return _IRecordSequence.Append((ArraySegment<byte>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions, reservations);
        }

        /// <summary>
        /// List form of the append. The cast to IList&lt;ArraySegment&lt;byte&gt;&gt; is a
        /// reference cast, so a handle that unwraps to null reaches the sequence as null instead of
        /// failing here.
        /// </summary>
        [DispId(13)]
        public SequenceNumber Append(GenericIList data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord, wIO.Log.RecordAppendOptions recordAppendOptions)
        {
            return _IRecordSequence.Append((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions);
        }

        /// <summary>
        /// List form with reservations; it converts its arguments the same way as the overload
        /// above.
        /// </summary>
        [DispId(14)]
        public SequenceNumber Append(GenericIList data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord,
                                     wIO.Log.RecordAppendOptions recordAppendOptions, ReservationCollection reservations)
        {
            return _IRecordSequence.Append((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions, reservations);
        }

        [DispId(15)]
        public IAsyncResult BeginAppend(GenericArraySegment data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord,
                                        wIO.Log.RecordAppendOptions recordAppendOptions, AsyncCallback callback, object state)
        {
            // The host never sees the raw .NET IAsyncResult. The completion lambda wraps it before
            // calling the host callback, and the returned result is wrapped as well, so EndAppend
            // has to unwrap it again. The callback may be null; it is then skipped on
            // completion. State is unwrapped first, so the underlying operation
            // carries the plain .NET object rather than the host wrapper.
            return _IRecordSequence.BeginAppend((ArraySegment<byte>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions, ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }, ClrUtils.UnwrapObject(state)).Wrap<IAsyncResult>();
        }

        /// <summary>
        /// Identical to the object-state overload; only the declared type of state differs. Callers
        /// holding a ClrObject therefore bind to their own DispId, and both forms end up passing
        /// the unwrapped state on.
        /// </summary>
        [DispId(16)]
        public IAsyncResult BeginAppend(GenericArraySegment data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord,
                                        wIO.Log.RecordAppendOptions recordAppendOptions, AsyncCallback callback, ClrObject state)
        {
            return _IRecordSequence.BeginAppend((ArraySegment<byte>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions, ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }, ClrUtils.UnwrapObject(state)).Wrap<IAsyncResult>();
        }

        /// <summary>
        /// Adds a reservation collection before the callback. The data, callback and state go
        /// through the same wrapping as in the overloads without reservations.
        /// </summary>
        [DispId(17)]
        public IAsyncResult BeginAppend(GenericArraySegment data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord,
                                        wIO.Log.RecordAppendOptions recordAppendOptions, ReservationCollection reservations, AsyncCallback callback, object state)
        {
            return _IRecordSequence.BeginAppend((ArraySegment<byte>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions, reservations, ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }, ClrUtils.UnwrapObject(state)).Wrap<IAsyncResult>();
        }

        [DispId(18)]
        public IAsyncResult BeginAppend(GenericArraySegment data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord,
                                        wIO.Log.RecordAppendOptions recordAppendOptions, ReservationCollection reservations, AsyncCallback callback, ClrObject state)
        {
            return _IRecordSequence.BeginAppend((ArraySegment<byte>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions, reservations, ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }, ClrUtils.UnwrapObject(state)).Wrap<IAsyncResult>();
        }

        /// <summary>
        /// List-of-segments variants of the asynchronous append. They use the same callback
        /// wrapping and the same result wrapping as the single-segment variants above.
        /// </summary>
        [DispId(19)]
        public IAsyncResult BeginAppend(GenericIList data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord,
                                        wIO.Log.RecordAppendOptions recordAppendOptions, AsyncCallback callback, object state)
        {
            return _IRecordSequence.BeginAppend((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions, ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }, ClrUtils.UnwrapObject(state)).Wrap<IAsyncResult>();
        }

        [DispId(20)]
        public IAsyncResult BeginAppend(GenericIList data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord,
                                        wIO.Log.RecordAppendOptions recordAppendOptions, AsyncCallback callback, ClrObject state)
        {
            return _IRecordSequence.BeginAppend((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions, ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }, ClrUtils.UnwrapObject(state)).Wrap<IAsyncResult>();
        }

        /// <summary>
        /// The third argument is passed in the same position as previousRecord in the other
        /// overloads.
        /// </summary>
        [DispId(21)]
        public IAsyncResult BeginAppend(GenericIList data, SequenceNumber nextUndoRecord, SequenceNumber previousUndoRecord,
                                        wIO.Log.RecordAppendOptions recordAppendOptions, ReservationCollection reservations, AsyncCallback callback, object state)
        {
            return _IRecordSequence.BeginAppend((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousUndoRecord, recordAppendOptions, reservations, ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }, ClrUtils.UnwrapObject(state)).Wrap<IAsyncResult>();
        }

        [DispId(22)]
        public IAsyncResult BeginAppend(GenericIList data, SequenceNumber nextUndoRecord, SequenceNumber previousUndoRecord,
                                        wIO.Log.RecordAppendOptions recordAppendOptions, ReservationCollection reservations, AsyncCallback callback, ClrObject state)
        {
            return _IRecordSequence.BeginAppend((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousUndoRecord, recordAppendOptions, reservations, ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }, ClrUtils.UnwrapObject(state)).Wrap<IAsyncResult>();
        }

        /// <summary>
        /// Asynchronous flush up to the given sequence number. Callback and state are wrapped as in
        /// BeginAppend, and the returned result has to be completed through EndFlush on this
        /// wrapper.
        /// </summary>
        [DispId(23)]
        public IAsyncResult BeginFlush(SequenceNumber sequenceNumber, AsyncCallback callback, object state)
        {
            return _IRecordSequence.BeginFlush(sequenceNumber, ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }, ClrUtils.UnwrapObject(state)).Wrap<IAsyncResult>();
        }

        /// <summary>
        /// ClrObject-state form of the asynchronous flush; it behaves the same as the object-state
        /// form.
        /// </summary>
        [DispId(24)]
        public IAsyncResult BeginFlush(SequenceNumber sequenceNumber, AsyncCallback callback, ClrObject state)
        {
            return _IRecordSequence.BeginFlush(sequenceNumber, ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }, ClrUtils.UnwrapObject(state)).Wrap<IAsyncResult>();
        }

        /// <summary>
        /// Both the reservation collection and the array of reservation sizes pass through without
        /// conversion. The synchronous counterpart is ReserveAndAppend and the completion call is
        /// EndReserveAndAppend.
        /// </summary>
        [DispId(25)]
        public IAsyncResult BeginReserveAndAppend(GenericArraySegment data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord,
                                                  wIO.Log.RecordAppendOptions recordAppendOptions, ReservationCollection reservationCollection,
                                                  Int64Array reservations, AsyncCallback callback, object state)
        {
            return _IRecordSequence.BeginReserveAndAppend((ArraySegment<byte>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions, reservationCollection, reservations, ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }, ClrUtils.UnwrapObject(state)).Wrap<IAsyncResult>();
        }

        [DispId(26)]
        public IAsyncResult BeginReserveAndAppend(GenericArraySegment data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord,
                                                  wIO.Log.RecordAppendOptions recordAppendOptions, ReservationCollection reservationCollection,
                                                  Int64Array reservations, AsyncCallback callback, ClrObject state)
        {
            return _IRecordSequence.BeginReserveAndAppend((ArraySegment<byte>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions, reservationCollection, reservations, ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }, ClrUtils.UnwrapObject(state)).Wrap<IAsyncResult>();
        }

        /// <summary>
        /// List form of the asynchronous reserve-and-append. The data handle must unwrap to
        /// IList&lt;ArraySegment&lt;byte&gt;&gt;.
        /// </summary>
        [DispId(27)]
        public IAsyncResult BeginReserveAndAppend(GenericIList data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord,
                                                  wIO.Log.RecordAppendOptions recordAppendOptions, ReservationCollection reservationCollection,
                                                  Int64Array reservations, AsyncCallback callback, object state)
        {
            return _IRecordSequence.BeginReserveAndAppend((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions, reservationCollection, reservations, ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }, ClrUtils.UnwrapObject(state)).Wrap<IAsyncResult>();
        }

        [DispId(28)]
        public IAsyncResult BeginReserveAndAppend(GenericIList data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord,
                                                  wIO.Log.RecordAppendOptions recordAppendOptions, ReservationCollection reservationCollection,
                                                  Int64Array reservations, AsyncCallback callback, ClrObject state)
        {
            return _IRecordSequence.BeginReserveAndAppend((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions, reservationCollection, reservations, ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }, ClrUtils.UnwrapObject(state)).Wrap<IAsyncResult>();
        }

        /// <summary>
        /// Asynchronous restart-area write. The new base number and the reservation are forwarded
        /// as they are, and completion goes through EndWriteRestartArea.
        /// </summary>
        [DispId(29)]
        public IAsyncResult BeginWriteRestartArea(GenericArraySegment data, SequenceNumber newBaseSequenceNumber, ReservationCollection reservation, AsyncCallback callback, object state)
        {
            return _IRecordSequence.BeginWriteRestartArea((ArraySegment<byte>)ClrUtils.UnwrapObject(data), newBaseSequenceNumber, reservation, ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }, ClrUtils.UnwrapObject(state)).Wrap<IAsyncResult>();
        }

        [DispId(30)]
        public IAsyncResult BeginWriteRestartArea(GenericArraySegment data, SequenceNumber newBaseSequenceNumber, ReservationCollection reservation, AsyncCallback callback, ClrObject state)
        {
            return _IRecordSequence.BeginWriteRestartArea((ArraySegment<byte>)ClrUtils.UnwrapObject(data), newBaseSequenceNumber, reservation, ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }, ClrUtils.UnwrapObject(state)).Wrap<IAsyncResult>();
        }

        /// <summary>
        /// List form of the asynchronous restart-area write, with the same callback and state
        /// handling.
        /// </summary>
        [DispId(31)]
        public IAsyncResult BeginWriteRestartArea(GenericIList data, SequenceNumber newBaseSequenceNumber, ReservationCollection reservation, AsyncCallback callback, object state)
        {
            return _IRecordSequence.BeginWriteRestartArea((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), newBaseSequenceNumber, reservation, ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }, ClrUtils.UnwrapObject(state)).Wrap<IAsyncResult>();
        }

        [DispId(32)]
        public IAsyncResult BeginWriteRestartArea(GenericIList data, SequenceNumber newBaseSequenceNumber, ReservationCollection reservation, AsyncCallback callback, ClrObject state)
        {
            return _IRecordSequence.BeginWriteRestartArea((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), newBaseSequenceNumber, reservation, ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }, ClrUtils.UnwrapObject(state)).Wrap<IAsyncResult>();
        }

        /// <summary>
        /// Returns the collection from the underlying sequence directly, without wrapping it.
        /// </summary>
        [DispId(33)]
        public ReservationCollection CreateReservationCollection()
        {
            return _IRecordSequence.CreateReservationCollection();
        }

        /// <summary>
        /// UnWrap recovers the System.IAsyncResult that BeginAppend wrapped. The argument must
        /// therefore be a result returned by one of this wrapper's BeginAppend overloads.
        /// </summary>
        [DispId(34)]
        public SequenceNumber EndAppend(IAsyncResult result)
        {
            return _IRecordSequence.EndAppend(result.UnWrap<System.IAsyncResult>());
        }

        /// <summary>
        /// Needs a result returned by this wrapper's BeginFlush, which is unwrapped the same way.
        /// </summary>
        [DispId(35)]
        public SequenceNumber EndFlush(IAsyncResult result)
        {
            return _IRecordSequence.EndFlush(result.UnWrap<System.IAsyncResult>());
        }

        /// <summary>
        /// Needs a result returned by this wrapper's BeginReserveAndAppend.
        /// </summary>
        [DispId(36)]
        public SequenceNumber EndReserveAndAppend(IAsyncResult result)
        {
            return _IRecordSequence.EndReserveAndAppend(result.UnWrap<System.IAsyncResult>());
        }

        /// <summary>
        /// Needs a result returned by this wrapper's BeginWriteRestartArea.
        /// </summary>
        [DispId(37)]
        public SequenceNumber EndWriteRestartArea(IAsyncResult result)
        {
            return _IRecordSequence.EndWriteRestartArea(result.UnWrap<System.IAsyncResult>());
        }

        /// <summary>
        /// Flush with no argument; it returns the sequence number reported by the underlying
        /// sequence.
        /// </summary>
        [DispId(38)]
        public SequenceNumber Flush()
        {
            return _IRecordSequence.Flush();
        }

        /// <summary>
        /// Flush up to the given number, forwarded unchanged.
        /// </summary>
        [DispId(39)]
        public SequenceNumber Flush(SequenceNumber sequenceNumber)
        {
            return _IRecordSequence.Flush(sequenceNumber);
        }

        /// <summary>
        /// The records come back as a GenericIEnumerable wrapper around the .NET enumerable. The
        /// start number and enumerator type pass through unchanged.
        /// </summary>
        [DispId(40)]
        public GenericIEnumerable ReadLogRecords(SequenceNumber start, wIO.Log.LogRecordEnumeratorType logRecordEnum)
        {
            return _IRecordSequence.ReadLogRecords(start, logRecordEnum).Wrap<GenericIEnumerable>();
        }

        /// <summary>
        /// Restart areas are returned through the same GenericIEnumerable wrapping as the log
        /// records.
        /// </summary>
        [DispId(41)]
        public GenericIEnumerable ReadRestartAreas()
        {
            return _IRecordSequence.ReadRestartAreas().Wrap<GenericIEnumerable>();
        }

        /// <summary>
        /// Synchronous reserve-and-append. As with Append, the data handle must unwrap to
        /// ArraySegment&lt;byte&gt; or the unboxing throws.
        /// </summary>
        [DispId(42)]
        public SequenceNumber ReserveAndAppend(GenericArraySegment data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord,
                                               wIO.Log.RecordAppendOptions recordAppendOptions, ReservationCollection reservationCollection,
                                               Int64Array reservations)
        {
            return _IRecordSequence.ReserveAndAppend((ArraySegment<byte>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions, reservationCollection, reservations);
        }

        /// <summary>
        /// List form of the synchronous reserve-and-append.
        /// </summary>
        [DispId(43)]
        public SequenceNumber ReserveAndAppend(GenericIList data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord,
                                               wIO.Log.RecordAppendOptions recordAppendOptions, ReservationCollection reservationCollection,
                                               Int64Array reservations)
        {
            return _IRecordSequence.ReserveAndAppend((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions, reservationCollection, reservations);
        }

        /// <summary>
        /// The WriteRestartArea overloads add first a new base number and then a reservation. Each
        /// data shape, single segment or list, gets its own DispId at each step.
        /// </summary>
        [DispId(44)]
        public SequenceNumber WriteRestartArea(GenericArraySegment data)
        {
            return _IRecordSequence.WriteRestartArea((ArraySegment<byte>)ClrUtils.UnwrapObject(data));
        }

        [DispId(45)]
        public SequenceNumber WriteRestartArea(GenericIList data)
        {
            return _IRecordSequence.WriteRestartArea((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data));
        }

        /// <summary>
        /// Adds the new base number, forwarded without conversion.
        /// </summary>
        [DispId(46)]
        public SequenceNumber WriteRestartArea(GenericArraySegment data, SequenceNumber newBaseSequenceNumber)
        {
            return _IRecordSequence.WriteRestartArea((ArraySegment<byte>)ClrUtils.UnwrapObject(data), newBaseSequenceNumber);
        }

        [DispId(47)]
        public SequenceNumber WriteRestartArea(GenericIList data, SequenceNumber newBaseSequenceNumber)
        {
            return _IRecordSequence.WriteRestartArea((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), newBaseSequenceNumber);
        }

        /// <summary>
        /// Adds the reservation collection on top of the new base number.
        /// </summary>
        [DispId(48)]
        public SequenceNumber WriteRestartArea(GenericArraySegment data, SequenceNumber newBaseSequenceNumber, ReservationCollection reservation)
        {
            return _IRecordSequence.WriteRestartArea((ArraySegment<byte>)ClrUtils.UnwrapObject(data), newBaseSequenceNumber, reservation);
        }

        [DispId(49)]
        public SequenceNumber WriteRestartArea(GenericIList data, SequenceNumber newBaseSequenceNumber, ReservationCollection reservation)
        {
            return _IRecordSequence.WriteRestartArea((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), newBaseSequenceNumber, reservation);
        }

        #endregion

        #endregion

        #region Corporate methods

        /// <summary>
        /// Hands the host a wrapper through which it can dispose the underlying sequence. This
        /// class has no Dispose member of its own.
        /// </summary>
        [DispId(50)]
        public IDisposable AsIDisposable()
        {
            return _IRecordSequence.Wrap<IDisposable>();
        }

        /// <summary>
        /// Hides object.GetType. A caller going through this class gets the runtime type of the
        /// wrapped sequence, not the type of the wrapper.
        /// </summary>
        [DispId(51)]
        public Type GetType()
        {
            return _IRecordSequence.GetType();
        }

        /// <summary>
        /// base.GetType reaches object.GetType past the hiding method above, so this returns this
        /// wrapper's own class.
        /// </summary>
        [DispId(52)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the raw .NET sequence as object; this is the same instance that AsObject
        /// exposes.
        /// </summary>
        [DispId(53)]
        public object Unwrap()
        {
            return _IRecordSequence;
        }

        /// <summary>
        /// The pointer is taken from the underlying sequence, not from this wrapper. The host
        /// therefore receives a handle to the .NET object itself.
        /// </summary>
        [DispId(54)]
        public IntPtr AsPointer()
        {
            return _IRecordSequence.AsPointer();
        }

        /// <summary>
        /// Like AsPointer, this is built from the underlying sequence and matches what the implicit
        /// conversion to ClrObject produces for a non-null wrapper.
        /// </summary>
        [DispId(55)]
        public ClrObject AsClrObject()
        {
            return _IRecordSequence.AsClrObject();
        }

        #endregion
    }
}
