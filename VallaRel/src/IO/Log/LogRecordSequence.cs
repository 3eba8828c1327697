/*
 * Gives callers outside managed code one object that stands for a System.IO.Log.LogRecordSequence,
 * and passes the properties and the library's operations to the single instance held in
 * _LogRecordSequence. Values are converted as they cross over: data and state arguments are
 * unwrapped through ClrUtils before the library call, and async handles and enumerables are
 * wrapped before they are returned. Each Begin method replaces the caller's callback with a
 * closure, so completion reports a wrapped handle, which the matching End method unwraps again.
 * TailPinned subscriptions go to the shared ClrEventCallbacks instance rather than being stored
 * here. Implicit conversions let this wrapper, the library type and ClrObject stand in for one
 * another.
 */
using System;
using System.IO;
using System.IO.Log;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Security.AccessControl;

namespace VallaRel.IO.Log
{
    /// <summary>
    /// Each wrapper holds exactly one library sequence. The implicit conversions build a new
    /// wrapper on every call, so several wrappers can share one inner object. Equals and
    /// GetHashCode therefore delegate to that inner object instead of comparing wrappers by
    /// reference.
    /// </summary>
    public class LogRecordSequence : IClrObject
    {
        #region private data members
        /// <summary>
        /// The wrapped library instance. Only the constructors assign it, and every member except
        /// GetWrappedType reads it.
        /// </summary>
        private System.IO.Log.LogRecordSequence _LogRecordSequence;
        #endregion

        #region constructors
        /// <summary>
        /// Adopts an existing library instance as given, with no null check. The implicit
        /// conversion from the library type returns null for null instead of calling here. A direct
        /// call with null leaves the field empty, and members that read it then throw
        /// NullReferenceException.
        /// </summary>
        public LogRecordSequence(System.IO.Log.LogRecordSequence logRecordSequence)
        {
            _LogRecordSequence = logRecordSequence;
        }
        
        /// <summary>
        /// Opens or creates the log at path through the library's file-based constructor. The seven
        /// path and store constructors differ only in how many arguments they pass on. Exceptions
        /// from the library surface unchanged.
        /// </summary>
        public LogRecordSequence(string path, System.IO.FileMode mode)
        {
            _LogRecordSequence = new System.IO.Log.LogRecordSequence(path, mode);
        }

        public LogRecordSequence(string path, System.IO.FileMode mode, System.IO.FileAccess access)
        {
            _LogRecordSequence = new System.IO.Log.LogRecordSequence(path, mode, access);
        }

        public LogRecordSequence(string path, System.IO.FileMode mode, System.IO.FileAccess access, System.IO.FileShare share)
        {
            _LogRecordSequence = new System.IO.Log.LogRecordSequence(path, mode, access, share);
        }

        /// <summary>
        /// Adds bufferSize and bufferCount to the share-mode form. Both ints go to the library
        /// unchecked, so any range checking happens there.
        /// </summary>
        public LogRecordSequence(string path, System.IO.FileMode mode, System.IO.FileAccess access, System.IO.FileShare share, int bufferSize, int bufferCount)
        {
            _LogRecordSequence = new System.IO.Log.LogRecordSequence(path, mode, access, share, bufferSize, bufferCount);
        }

        public LogRecordSequence(string path, System.IO.FileMode mode, System.IO.FileAccess access, System.IO.FileShare share, int bufferSize, int bufferCount,  FileSecurity fileSecurity)
        {
            _LogRecordSequence = new System.IO.Log.LogRecordSequence(path, mode, access, share, bufferSize, bufferCount, fileSecurity);
        }

        /// <summary>
        /// Builds the sequence on an already opened LogStore rather than a path. The three-argument
        /// store constructor adds the same bufferSize and bufferCount pair as the six-argument path
        /// constructor.
        /// </summary>
        public LogRecordSequence(LogStore logStore)
        {
            _LogRecordSequence = new System.IO.Log.LogRecordSequence(logStore);
        }

        public LogRecordSequence(LogStore logStore, int bufferSize, int bufferCount)
        {
            _LogRecordSequence = new System.IO.Log.LogRecordSequence(logStore, bufferSize, bufferCount);
        }
        #endregion

        #region Conversions

        /// <summary>
        /// Null maps to null, so converting a missing sequence never yields a wrapper with an empty
        /// field. Every non-null call allocates a fresh wrapper, so converting the same instance
        /// twice gives two distinct wrappers.
        /// </summary>
        public static implicit operator LogRecordSequence(System.IO.Log.LogRecordSequence logRecordSequence)
        {
            if (logRecordSequence == null)
                return null;

            return new LogRecordSequence(logRecordSequence);
        }

        /// <summary>
        /// Returns the held instance itself, so code that converts back works on the same library
        /// object this wrapper drives. A null wrapper converts to null instead of throwing.
        /// </summary>
        public static implicit operator System.IO.Log.LogRecordSequence(LogRecordSequence logRecordSequence)
        {
            if (logRecordSequence == null)
                return null;
            return logRecordSequence._LogRecordSequence;
        }

        /// <summary>
        /// A null rObject returns null before any unwrapping. Otherwise the result of
        /// ClrUtils.UnwrapObject is cast to the library type, and an object of another type throws
        /// InvalidCastException. If the unwrap yields null, the cast lets it through and the result
        /// is a wrapper with no inner object.
        /// </summary>
        public static implicit operator LogRecordSequence(ClrObject rObject)
        {
            if (rObject == null)
                return null;
            return new LogRecordSequence((System.IO.Log.LogRecordSequence)ClrUtils.UnwrapObject(rObject));
        }
        /// <summary>
        /// Uses the same ClrUtils.AsClrObject call as AsClrObject, so both routes give the
        /// ClrObject form of the library object, not of this wrapper.
        /// </summary>
        public static implicit operator ClrObject(LogRecordSequence logRecordSequence)
        {
            if (logRecordSequence == null)
                return null;
            return ClrUtils.AsClrObject(logRecordSequence._LogRecordSequence);
        }

        #endregion
        #region Properties

        /// <summary>
        /// The DispId values run from 0 to 63 in declaration order across properties and methods.
        /// Callers that dispatch by id depend on these numbers, so a new member should take a new
        /// id rather than shift the existing ones.
        /// </summary>
        [DispId(0)]
        public SequenceNumber BaseSequenceNumber
        {
            // Every SequenceNumber result in this class, including those of the End methods, Flush
            // and WriteRestartArea, goes through this same explicit cast of the library's return
            // value.
            get { return (SequenceNumber)_LogRecordSequence.BaseSequenceNumber; }
        }

        [DispId(1)]
        public SequenceNumber LastSequenceNumber
        {
            get { return (SequenceNumber)_LogRecordSequence.LastSequenceNumber; }
        }

        [DispId(2)]
        public LogStore LogStore
        {
            // LogStore is cast the same way instead of being wrapped through ClrUtils.Wrap. Each
            // read goes back to the library property.
            get { return (LogStore)_LogRecordSequence.LogStore; }
        }

        [DispId(3)]
        public Int64 MaximumRecordLength
        {
            get { return _LogRecordSequence.MaximumRecordLength; }
        }

        [DispId(4)]
        public Int64 ReservedBytes
        {
            // Read live from the library on every access; the wrapper caches none of its property
            // values.
            get { return _LogRecordSequence.ReservedBytes; }
        }

        [DispId(5)]
        public bool RetryAppend
        {
            get { return _LogRecordSequence.RetryAppend; }
            // Writes straight through to the library. The wrapper keeps no copy, so a later get
            // returns whatever the library now holds.
            set { _LogRecordSequence.RetryAppend = value; }
        }

        [DispId(6)]
        public SequenceNumber RestartSequenceNumber
        {
            get { return (SequenceNumber)_LogRecordSequence.RestartSequenceNumber; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Registers the pointer pair with the process-wide ClrEventCallbacks.Instance, handing
        /// over the inner library object rather than this wrapper. A wrapper made later around the
        /// same sequence by an implicit conversion therefore passes the same object when it removes
        /// the callback.
        /// </summary>
        [DispId(7)]
        public void Add_TailPinned(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name is a string literal, and all four add and remove methods use it.
            // Changing it in one place but not the others would make removal name a different
            // event than registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TailPinned", _LogRecordSequence, DelphiObject, FunctionPointer);
        }

        [DispId(8)]
        public void Remove_TailPinned(IntPtr FunctionPointer)
        {
            // Removal passes only FunctionPointer, not the first pointer given to Add_TailPinned.
            // The pointer overloads therefore pair up by event name, inner object and function
            // pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TailPinned", _LogRecordSequence, FunctionPointer);
        }

        [DispId(9)]
        public void Add_TailPinned(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate form of the registration, for callers that already hold a managed delegate.
            // Remove_TailPinned(Delegate) passes the delegate alone, in the same way the pointer
            // form passes only the function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TailPinned", _LogRecordSequence, DelphiObject, ADelegate);
        }

        [DispId(10)]
        public void Remove_TailPinned(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TailPinned", _LogRecordSequence, ADelegate);
        }

        [DispId(11)]
        public void AdvanceBaseSequenceNumber(SequenceNumber newBaseSequenceNumber)
        {
            // The argument reaches the library as given. The same holds for the SequenceNumber
            // arguments of the Append, Flush, ReserveAndAppend and WriteRestartArea overloads.
            _LogRecordSequence.AdvanceBaseSequenceNumber(newBaseSequenceNumber);
        }

        [DispId(12)]
        public SequenceNumber Append(GenericArraySegment data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord, RecordAppendOptions recordAppendOptions)
        {
            // data is unwrapped and then cast to ArraySegment<byte>, which is a struct. An
            // unwrapped null therefore throws NullReferenceException at the cast, and an object of
            // another type throws InvalidCastException, both before the library is called.
            return (SequenceNumber)_LogRecordSequence.Append((ArraySegment<byte>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions);                
        }

        [DispId(13)]
        public SequenceNumber Append(GenericArraySegment data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord, RecordAppendOptions recordAppendOptions, ReservationCollection reservations)
        {
            // Same path as the previous overload, plus reservations, which go to the library
            // unconverted.
            return (SequenceNumber)_LogRecordSequence.Append((ArraySegment<byte>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions, reservations);
        }


        [DispId(14)]
        public SequenceNumber Append(GenericIList data, SequenceNumber userRecord, SequenceNumber previousRecord, RecordAppendOptions recordAppendOptions)
        {
            // The list form casts the unwrapped data to IList<ArraySegment<byte>>. Here a null
            // passes the cast and reaches the library as null, while an object of another type
            // throws InvalidCastException. userRecord fills the same argument position as
            // nextUndoRecord in the segment overloads.
            return (SequenceNumber)_LogRecordSequence.Append((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), userRecord, previousRecord, recordAppendOptions);
        }

        [DispId(15)]
        public SequenceNumber Append(GenericIList data, SequenceNumber userRecord, SequenceNumber previousRecord, RecordAppendOptions recordAppendOptions, ReservationCollection reservations)
        {
            return (SequenceNumber)_LogRecordSequence.Append((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), userRecord, previousRecord, recordAppendOptions,reservations);
        }

        /// <summary>
        /// The library's completion delegate is replaced by a closure that wraps the
        /// System.IAsyncResult before calling the caller's callback. That way the callback sees the
        /// same wrapper type that EndAppend expects. The callback may be null; it is then skipped
        /// on completion. State is unwrapped first so the library stores the underlying
        /// object.
        /// </summary>
        [DispId(16)]
        public IAsyncResult BeginAppend(GenericArraySegment data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord, RecordAppendOptions recordAppendOptions, AsyncCallback callback, object state)
        {
            // The wrapper the callback receives and the wrapper returned here come from separate
            // ClrUtils.Wrap calls around the same System.IAsyncResult, so they need not be the
            // same object. The null test on callback runs inside the closure when the operation
            // completes, not when BeginAppend is called.
            return ClrUtils.Wrap<IAsyncResult>(_LogRecordSequence.BeginAppend((ArraySegment<byte>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions, delegate(System.IAsyncResult ar) { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(17)]
        public IAsyncResult BeginAppend(GenericArraySegment data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord, RecordAppendOptions recordAppendOptions, AsyncCallback callback, ClrObject state)
        {
            // Body identical to the object-state overload. Only the declared type of state
            // differs, and both pass it through ClrUtils.UnwrapObject; each later object/ClrObject
            // pair follows the same pattern.
            return ClrUtils.Wrap<IAsyncResult>(_LogRecordSequence.BeginAppend((ArraySegment<byte>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions, delegate(System.IAsyncResult ar) { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(18)]
        public IAsyncResult BeginAppend(GenericArraySegment data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord, RecordAppendOptions recordAppendOptions, ReservationCollection reservations, AsyncCallback callback, object state)
        {
            // Same completion closure and state handling as the overloads above. reservations sits
            // before the callback in the library call and is passed unconverted.
            return ClrUtils.Wrap<IAsyncResult>(_LogRecordSequence.BeginAppend((ArraySegment<byte>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions, reservations, delegate(System.IAsyncResult ar) { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(19)]
        public IAsyncResult BeginAppend(GenericArraySegment data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord, RecordAppendOptions recordAppendOptions, ReservationCollection reservations, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_LogRecordSequence.BeginAppend((ArraySegment<byte>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions, reservations, delegate(System.IAsyncResult ar) { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(20)]
        public IAsyncResult BeginAppend(GenericIList data, SequenceNumber userRecord, SequenceNumber previousRecord, RecordAppendOptions recordAppendOptions, AsyncCallback callback, object state)
        {
            // List form of BeginAppend. data follows the same cast rules as the synchronous list
            // Append, and completion goes through the same closure.
            return ClrUtils.Wrap<IAsyncResult>(_LogRecordSequence.BeginAppend((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), userRecord, previousRecord, recordAppendOptions, delegate(System.IAsyncResult ar) { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(21)]
        public IAsyncResult BeginAppend(GenericIList data, SequenceNumber userRecord, SequenceNumber previousRecord, RecordAppendOptions recordAppendOptions, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_LogRecordSequence.BeginAppend((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), userRecord, previousRecord, recordAppendOptions, delegate(System.IAsyncResult ar) { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(22)]
        public IAsyncResult BeginAppend(GenericIList data, SequenceNumber userRecord, SequenceNumber previousRecord, RecordAppendOptions recordAppendOptions, ReservationCollection reservations, AsyncCallback callback, object state)
        {
            // List form with reservations. The handle returned here is finished with EndAppend,
            // just like the segment forms.
            return ClrUtils.Wrap<IAsyncResult>(_LogRecordSequence.BeginAppend((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), userRecord, previousRecord, recordAppendOptions, reservations, delegate(System.IAsyncResult ar) { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(23)]
        public IAsyncResult BeginAppend(GenericIList data, SequenceNumber userRecord, SequenceNumber previousRecord, RecordAppendOptions recordAppendOptions, ReservationCollection reservations, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_LogRecordSequence.BeginAppend((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), userRecord, previousRecord, recordAppendOptions, reservations, delegate(System.IAsyncResult ar) { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(24)]
        public IAsyncResult BeginFlush(SequenceNumber sequenceNumber, AsyncCallback callback, object state)
        {
            // Starts an asynchronous flush using the same callback closure and state unwrapping as
            // BeginAppend. The handle is finished with EndFlush.
            return ClrUtils.Wrap<IAsyncResult>(_LogRecordSequence.BeginFlush(sequenceNumber, delegate(System.IAsyncResult ar) { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(25)]
        public IAsyncResult BeginFlush(SequenceNumber sequenceNumber, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_LogRecordSequence.BeginFlush(sequenceNumber, delegate(System.IAsyncResult ar) { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(26)]
        public IAsyncResult BeginReserveAndAppend(GenericArraySegment data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord, RecordAppendOptions recordAppendOptions, ReservationCollection reservationCollection,  Int64Array reservations, AsyncCallback callback, object state)
        {
            // Finished by EndReserveAndAppend. reservationCollection and the Int64Array
            // reservations both go to the library with no ClrUtils step, unlike data and state.
            return ClrUtils.Wrap<IAsyncResult>(_LogRecordSequence.BeginReserveAndAppend((ArraySegment<byte>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions, reservationCollection, reservations, delegate(System.IAsyncResult ar) { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(27)]
        public IAsyncResult BeginReserveAndAppend(GenericArraySegment data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord, RecordAppendOptions recordAppendOptions, ReservationCollection reservationCollection, Int64Array reservations, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_LogRecordSequence.BeginReserveAndAppend((ArraySegment<byte>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions, reservationCollection, reservations, delegate(System.IAsyncResult ar) { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(28)]
        public IAsyncResult BeginReserveAndAppend(GenericIList data, SequenceNumber userRecord, SequenceNumber previousRecord, RecordAppendOptions recordAppendOptions, ReservationCollection reservationCollection, Int64Array reservations, AsyncCallback callback, object state)
        {
            // List form of BeginReserveAndAppend. data is cast to IList<ArraySegment<byte>>, so a
            // null reaches the library instead of failing at the cast.
            return ClrUtils.Wrap<IAsyncResult>(_LogRecordSequence.BeginReserveAndAppend((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), userRecord, previousRecord, recordAppendOptions, reservationCollection, reservations, delegate(System.IAsyncResult ar) { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(29)]
        public IAsyncResult BeginReserveAndAppend(GenericIList data, SequenceNumber userRecord, SequenceNumber previousRecord, RecordAppendOptions recordAppendOptions, ReservationCollection reservationCollection, Int64Array reservations, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_LogRecordSequence.BeginReserveAndAppend((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), userRecord, previousRecord, recordAppendOptions, reservationCollection, reservations, delegate(System.IAsyncResult ar) { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(30)]
        public IAsyncResult BeginWriteRestartArea(GenericArraySegment data, SequenceNumber newBaseSeqNum, ReservationCollection reservation, AsyncCallback callback, object state)
        {
            // Finished by EndWriteRestartArea. newBaseSeqNum and reservation are passed as given,
            // and the restart data follows the segment cast rules of Append.
            return ClrUtils.Wrap<IAsyncResult>(_LogRecordSequence.BeginWriteRestartArea((ArraySegment<byte>)ClrUtils.UnwrapObject(data), newBaseSeqNum, reservation, delegate(System.IAsyncResult ar) { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(31)]
        public IAsyncResult BeginWriteRestartArea(GenericArraySegment data, SequenceNumber newBaseSeqNum, ReservationCollection reservation, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_LogRecordSequence.BeginWriteRestartArea((ArraySegment<byte>)ClrUtils.UnwrapObject(data), newBaseSeqNum, reservation, delegate(System.IAsyncResult ar) { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(32)]
        public IAsyncResult BeginWriteRestartArea(GenericIList data, SequenceNumber newBaseSeqNum, ReservationCollection reservationCollection, AsyncCallback callback, object state)
        {
            // List form of BeginWriteRestartArea, with the same closure and state handling.
            return ClrUtils.Wrap<IAsyncResult>(_LogRecordSequence.BeginWriteRestartArea((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), newBaseSeqNum, reservationCollection, delegate(System.IAsyncResult ar) { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(33)]
        public IAsyncResult BeginWriteRestartArea(GenericIList data, SequenceNumber newBaseSeqNum, ReservationCollection reservationCollection, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_LogRecordSequence.BeginWriteRestartArea((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), newBaseSeqNum, reservationCollection, delegate(System.IAsyncResult ar) { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(34)]
        public ReservationCollection CreateReservationCollection()
        {
           // The library's collection is returned without a ClrUtils.Wrap call, unlike
           // ReadLogRecords and the Begin methods.
           return _LogRecordSequence.CreateReservationCollection();
        }

        [DispId(35)]
        public void Dispose()
        {
            // Disposes the inner sequence only. The field still refers to it afterwards, so later
            // calls through this wrapper reach a disposed library object. The class does not list
            // IDisposable among its bases; AsIDisposable supplies that view.
            _LogRecordSequence.Dispose();
        }

        [DispId(36)]
        public SequenceNumber EndAppend(IAsyncResult result)
        {
            // Expects a handle from one of the BeginAppend overloads or their callbacks. It
            // recovers the library's System.IAsyncResult with the typed ClrUtils.UnWrap rather
            // than UnwrapObject, and the result is cast like the other SequenceNumber returns.
            return (SequenceNumber)_LogRecordSequence.EndAppend(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [DispId(37)]
        public SequenceNumber EndFlush(IAsyncResult result)
        {
            // Counterpart of BeginFlush; it unwraps the handle the same way as EndAppend.
            return (SequenceNumber)_LogRecordSequence.EndFlush(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [DispId(38)]
        public SequenceNumber EndReserveAndAppend(IAsyncResult result)
        {
            // Counterpart of BeginReserveAndAppend; a handle from a different Begin method is
            // passed to the library unchanged for it to handle.
            return (SequenceNumber)_LogRecordSequence.EndReserveAndAppend(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [DispId(39)]
        public SequenceNumber EndWriteRestartArea(IAsyncResult result)
        {
            // Counterpart of BeginWriteRestartArea, with the same unwrap and cast as the other End
            // methods.
            return (SequenceNumber)_LogRecordSequence.EndWriteRestartArea(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [DispId(40)]
        public SequenceNumber Flush()
        {
            // The overload without an argument calls the library's Flush() rather than passing a
            // default sequence number.
            return (SequenceNumber)_LogRecordSequence.Flush();
        }

        [DispId(41)]
        public SequenceNumber Flush(SequenceNumber sequenceNumber)
        {
            return (SequenceNumber)_LogRecordSequence.Flush(sequenceNumber);
        }

        [DispId(42)]
        public GenericIEnumerable ReadLogRecords(SequenceNumber start, LogRecordEnumeratorType logRecordEnum)
        {
            // The library's enumerable is wrapped as GenericIEnumerable; start and logRecordEnum
            // pass through unchanged.
            return ClrUtils.Wrap<GenericIEnumerable>(_LogRecordSequence.ReadLogRecords(start, logRecordEnum));
        }

        [DispId(43)]
        public GenericIEnumerable ReadRestartAreas()
        {
            // Restart areas are returned through the same GenericIEnumerable wrapping as
            // ReadLogRecords.
            return ClrUtils.Wrap<GenericIEnumerable>(_LogRecordSequence.ReadRestartAreas());
        }

        [DispId(44)]
        public SequenceNumber ReserveAndAppend(GenericArraySegment data, SequenceNumber nextUndoRecord, SequenceNumber previousRecord, RecordAppendOptions recordAppendOptions, ReservationCollection reservationCollection, Int64Array reservations)
        {
            // Synchronous ReserveAndAppend. data follows the segment cast rules of Append, and the
            // Int64Array goes through unconverted.
            return (SequenceNumber)_LogRecordSequence.ReserveAndAppend((ArraySegment<byte>)ClrUtils.UnwrapObject(data), nextUndoRecord, previousRecord, recordAppendOptions, reservationCollection, reservations);
        }

        [DispId(45)]
        public SequenceNumber ReserveAndAppend(GenericIList data, SequenceNumber userRecord, SequenceNumber previousRecord, RecordAppendOptions recordAppendOptions, ReservationCollection reservationCollection,Int64Array reservations)
        {
            // List form; userRecord again takes the place of nextUndoRecord.
            return (SequenceNumber)_LogRecordSequence.ReserveAndAppend((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), userRecord, previousRecord, recordAppendOptions, reservationCollection, reservations);
        }

        [DispId(46)]
        public void SetLastRecord(SequenceNumber sequenceNumber)
        {
            // Forwards the sequence number to the library unchanged.
            _LogRecordSequence.SetLastRecord(sequenceNumber);
        }

        [DispId(47)]
        public SequenceNumber WriteRestartArea(GenericArraySegment data)
        {
            // The six WriteRestartArea overloads cover segment and list data, each either alone,
            // with a new base sequence number, or with that number and a reservation collection.
            // All apply the data casts used by Append.
            return (SequenceNumber)_LogRecordSequence.WriteRestartArea((ArraySegment<byte>)ClrUtils.UnwrapObject(data));
        }

        [DispId(48)]
        public SequenceNumber WriteRestartArea(GenericIList data)
        {
            return (SequenceNumber)_LogRecordSequence.WriteRestartArea((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data));
        }

        [DispId(49)]
        public SequenceNumber WriteRestartArea(GenericArraySegment data, SequenceNumber newBaseSeqNum)
        {
            // newBaseSeqNum is passed as given; the returned number is cast like the others.
            return (SequenceNumber)_LogRecordSequence.WriteRestartArea((ArraySegment<byte>)ClrUtils.UnwrapObject(data), newBaseSeqNum);
        }

        [DispId(50)]
        public SequenceNumber WriteRestartArea(GenericIList data, SequenceNumber newBaseSeqNum)
        {
            return (SequenceNumber)_LogRecordSequence.WriteRestartArea((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), newBaseSeqNum);
        }

        [DispId(51)]
        public SequenceNumber WriteRestartArea(GenericArraySegment data, SequenceNumber newBaseSeqNum, ReservationCollection reservations)
        {
            // Adds reservations to the previous form and passes them through unconverted.
            return (SequenceNumber)_LogRecordSequence.WriteRestartArea((ArraySegment<byte>)ClrUtils.UnwrapObject(data), newBaseSeqNum, reservations);
        }

        [DispId(52)]
        public SequenceNumber WriteRestartArea(GenericIList data, SequenceNumber newBaseSeqNum, ReservationCollection reservationCollection)
        {
            return (SequenceNumber)_LogRecordSequence.WriteRestartArea((IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(data), newBaseSeqNum, reservationCollection);
        }

        [DispId(53)]
        public override string ToString()
        {
            // Reports the inner object's text, not a description of the wrapper.
            return _LogRecordSequence.ToString();
        }

        [DispId(54)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, and the library object's own Equals compares against the
            // result. GetHashCode delegates to the same inner object, so hash codes stay
            // consistent with this equality.
            return _LogRecordSequence.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(55)]
        public bool Equals(ClrObject obj)
        {
            // Same unwrap-and-compare as Equals(object), declared for a ClrObject argument.
            return _LogRecordSequence.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(56)]
        public override int GetHashCode()
        {
            return _LogRecordSequence.GetHashCode();
        }

        [DispId(57)]
        public IRecordSequence AsIRecordSequence()
        {
            // Returns an interface view over the same inner object through ClrUtils.Wrap. The
            // library sequence itself is not copied.
            return ClrUtils.Wrap<IRecordSequence>(_LogRecordSequence);
        }

        [DispId(58)]
        public IDisposable AsIDisposable()
        {
            // Same wrapping for the IDisposable view. Disposing through it reaches the inner
            // object, as Dispose does.
            return ClrUtils.Wrap<IDisposable>(_LogRecordSequence);
        }

        [DispId(59)]
        public new Type GetType()
        {
            // This method hides object.GetType and returns the inner library object's runtime
            // type. GetWrappedType instead returns this class's own type via base.GetType(). A
            // call made through an object-typed reference still reaches object.GetType.
            return (Type)_LogRecordSequence.GetType();
        }

        [DispId(60)]
        public Type GetWrappedType()
        {
            // base.GetType() runs on this wrapper, so the result is the wrapper class, not the
            // library type.
            return (Type)base.GetType();
        }
        [DispId(61)]
        public Object Unwrap()
        {
            // Returns the field itself; an instance call here always has a non-null wrapper,
            // unlike the implicit conversion.
            return _LogRecordSequence;
        }

        [DispId(62)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the inner library object, not to this wrapper.
            return ClrUtils.AsPointer(_LogRecordSequence);
        }

        [DispId(63)]
        public ClrObject AsClrObject()
        {
            // Same call as the implicit conversion to ClrObject, on the same inner instance.
            return ClrUtils.AsClrObject(_LogRecordSequence);
        }
        #endregion
    }
}
