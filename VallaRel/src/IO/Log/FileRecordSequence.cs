/*
 * Wraps one System.IO.Log.FileRecordSequence and re-exposes its log operations under numbered
 * DispId members, so a caller that works through ClrObject handles and IntPtr callbacks can drive
 * the file-based log. Every member forwards to the single wrapped instance held in
 * _FileRecordSequence. Arguments arrive as project wrapper types (SequenceNumber,
 * ReservationCollection, GenericArraySegment, GenericIList, Int64Array) and are converted to
 * framework types by casts or ClrUtils.UnwrapObject. Results are turned back into wrappers the
 * same way. Async Begin methods hand back wrapped IAsyncResult objects, which the matching End
 * methods unwrap again. TailPinned handlers are kept by the shared ClrEventCallbacks.Instance
 * registry rather than by this class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using System.IO.Log;
using System.Runtime.InteropServices;
using System.Security.Permissions;
namespace VallaRel.IO.Log
{
  /// <summary>
  /// Implementing IClrObject lets generic bridge code ask any wrapper for its inner object, pointer
  /// or ClrObject form (see Unwrap, AsPointer and AsClrObject near the end) without knowing the
  /// concrete log type.
  /// </summary>
  public class  FileRecordSequence : IClrObject
  {
    /// <summary>
    /// The only state in the class. Each constructor assigns it once and nothing reassigns it, so
    /// every DispId member acts on the same log instance. If the first constructor is given null,
    /// the wrapper is still built, and any later member call throws NullReferenceException when it
    /// dereferences this field.
    /// </summary>
    private System.IO.Log.FileRecordSequence _FileRecordSequence;
    /// <summary>
    /// Adopts an existing framework log without opening anything new. The implicit conversions
    /// below use this constructor, so each conversion yields a fresh wrapper around the same shared
    /// instance.
    /// </summary>
    public  FileRecordSequence(System.IO.Log.FileRecordSequence fileRecordSequence)
    {
      _FileRecordSequence = fileRecordSequence;
    }
    /// <summary>
    /// Opens or creates the log at path through the framework constructor, using that constructor's
    /// default access and size.
    /// </summary>
    public FileRecordSequence(string path )
    {
       _FileRecordSequence = new System.IO.Log.FileRecordSequence( path );
    }
    /// <summary>
    /// Same as the path-only constructor, but the requested FileAccess is passed straight through,
    /// so read-only or write access is decided by the framework log itself.
    /// </summary>
    public FileRecordSequence(string path , System.IO.FileAccess access )
    {
       _FileRecordSequence = new System.IO.Log.FileRecordSequence( path , access );
    }
    /// <summary>
    /// Passes path, access and size unchanged to the three-argument framework constructor. This
    /// wrapper does no validation of size, so range errors surface from the framework call.
    /// </summary>
    public FileRecordSequence(string path , System.IO.FileAccess access , int size )
    {
       _FileRecordSequence = new System.IO.Log.FileRecordSequence( path , access , size );
    }
    /// <summary>
    /// A null framework reference maps to a null wrapper instead of a wrapper around null. Because
    /// each conversion allocates a new wrapper, converting the same log twice gives two distinct
    /// wrapper objects.
    /// </summary>
    public static implicit operator FileRecordSequence( System.IO.Log.FileRecordSequence fileRecordSequence)
    {
      if ( fileRecordSequence != null )
        return new FileRecordSequence(fileRecordSequence);
      return null;
    }    
    
    /// <summary>
    /// Hands out the inner instance itself, not a copy, so disposing or mutating the result affects
    /// this wrapper too. A null wrapper yields null.
    /// </summary>
    public static implicit operator System.IO.Log.FileRecordSequence(FileRecordSequence fileRecordSequence)
    {
      if ( fileRecordSequence != null )
        return fileRecordSequence._FileRecordSequence;
      return null;
    }
    /// <summary>
    /// ClrUtils.UnwrapObject extracts the payload of the handle, and a direct cast then requires it
    /// to be a System.IO.Log.FileRecordSequence. Any other payload type raises InvalidCastException
    /// during the conversion.
    /// </summary>
    public static implicit operator FileRecordSequence(ClrObject rObject)
    {
      if ( rObject != null )
        return new  FileRecordSequence((System.IO.Log.FileRecordSequence) ClrUtils.UnwrapObject(rObject) );
      return null;
    }
    /// <summary>
    /// Builds a ClrObject from the inner framework log rather than from this wrapper, so bridge
    /// code sees the underlying object.
    /// </summary>
    public static implicit operator ClrObject(FileRecordSequence fileRecordSequence)
    {
      if ( fileRecordSequence != null )
        return ClrUtils.AsClrObject(fileRecordSequence._FileRecordSequence);
      return null;
    }
    /// <summary>
    /// The framework SequenceNumber is converted to the project SequenceNumber type through an
    /// explicit cast. The same pattern is used by every member that returns a SequenceNumber.
    /// </summary>
    [DispId( 0 )]
    public SequenceNumber BaseSequenceNumber
    {
        get
        {
          return (SequenceNumber)_FileRecordSequence.BaseSequenceNumber;
        }
    }
    [DispId( 1 )]
    public SequenceNumber LastSequenceNumber
    {
        get
        {
          return (SequenceNumber)_FileRecordSequence.LastSequenceNumber;
        }
    }
    /// <summary>
    /// Plain pass-through of the framework value. No wrapper conversion is needed for a long.
    /// </summary>
    [DispId( 2 )]
    public long MaximumRecordLength
    {
        get
        {
          return _FileRecordSequence.MaximumRecordLength;
        }
    }
    [DispId( 3 )]
    public long ReservedBytes
    {
        get
        {
          return _FileRecordSequence.ReservedBytes;
        }
    }
    /// <summary>
    /// The only read-write property. The setter writes directly to the wrapped log, so the change
    /// applies to every wrapper that shares that instance.
    /// </summary>
    [DispId( 4 )]
    public bool RetryAppend
    {
        get
        {
          return _FileRecordSequence.RetryAppend;
        }
        set
        {
          _FileRecordSequence.RetryAppend = value;
        }
    }
    [DispId( 5 )]
    public SequenceNumber RestartSequenceNumber
    {
        get
        {
          return (SequenceNumber)_FileRecordSequence.RestartSequenceNumber;
        }
    }
    /// <summary>
    /// Registers a native-style callback for the framework TailPinned event. The registry is keyed
    /// by the event name and the wrapped framework log, not by this wrapper, and gets both the
    /// target object pointer and the function pointer.
    /// </summary>
    [DispId( 6 )]
    public void Add_TailPinned(IntPtr DelphiObject , IntPtr FunctionPointer )
    { 
       ClrEventCallbacks.Instance.RegisterEventCallBack( "TailPinned" , _FileRecordSequence ,   DelphiObject , FunctionPointer );
    }
    /// <summary>
    /// Removal passes only the event name, the wrapped log and the function pointer. Unlike
    /// Add_TailPinned, it does not take the DelphiObject argument.
    /// </summary>
    [DispId( 7 )]
    public void Remove_TailPinned(IntPtr FunctionPointer )
    { 
       ClrEventCallbacks.Instance.UnRegisterEventCallBack( "TailPinned" , _FileRecordSequence , FunctionPointer );
    }
    /// <summary>
    /// Delegate-based counterpart of the pointer registration. It uses the same event name and key
    /// object, so both styles share one registry entry space for this log.
    /// </summary>
    [DispId( 8 )]
    public void Add_TailPinned(IntPtr DelphiObject , Delegate ADelegate )
    { 
       ClrEventCallbacks.Instance.RegisterEventCallBack( "TailPinned" , _FileRecordSequence ,   DelphiObject , ADelegate );
    }
    [DispId( 9 )]
    public void Remove_TailPinned(Delegate ADelegate )
    { 
       ClrEventCallbacks.Instance.UnRegisterEventCallBack( "TailPinned" , _FileRecordSequence , ADelegate );
    }
    /// <summary>
    /// Converts the wrapper SequenceNumber with an explicit cast before calling the framework. Any
    /// rejection of the new base value comes from the framework method.
    /// </summary>
    [DispId( 10 )]
    public void AdvanceBaseSequenceNumber(SequenceNumber newBaseSequenceNumber)
    {
       _FileRecordSequence.AdvanceBaseSequenceNumber((System.IO.Log.SequenceNumber) newBaseSequenceNumber);
    }
    /// <summary>
    /// Casting the unwrapped object to ArraySegment&lt;byte&gt; is an unboxing conversion. If
    /// UnwrapObject yields null, the cast throws NullReferenceException before the log is touched.
    /// If it yields a different type, the cast throws InvalidCastException.
    /// </summary>
    [DispId( 11 )]
    public SequenceNumber 
           Append(GenericArraySegment data , SequenceNumber nextUndoRecord , SequenceNumber previousRecord , System.IO.Log.RecordAppendOptions recordAppendOptions)
    {
      return (SequenceNumber)_FileRecordSequence.Append( (System.ArraySegment<System.Byte>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) nextUndoRecord , (System.IO.Log.SequenceNumber) previousRecord , recordAppendOptions);
    }
    /// <summary>
    /// Identical to the previous Append except that the reservation collection is cast to the
    /// framework ReservationCollection and passed on.
    /// </summary>
    [DispId( 12 )]
    public SequenceNumber 
           Append(GenericArraySegment data , SequenceNumber nextUndoRecord , SequenceNumber previousRecord , System.IO.Log.RecordAppendOptions recordAppendOptions , ReservationCollection reservations)
    {
      return (SequenceNumber)_FileRecordSequence.Append( (System.ArraySegment<System.Byte>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) nextUndoRecord , (System.IO.Log.SequenceNumber) previousRecord , recordAppendOptions , (System.IO.Log.ReservationCollection) reservations);
    }
    /// <summary>
    /// The IList form hands the framework several ArraySegment&lt;byte&gt; pieces as one record.
    /// Because IList is a reference type, a null unwrap passes null through to the framework
    /// instead of failing in the cast.
    /// </summary>
    [DispId( 13 )]
    public SequenceNumber 
           Append(GenericIList data , SequenceNumber nextUndoRecord , SequenceNumber previousRecord , System.IO.Log.RecordAppendOptions recordAppendOptions)
    {
      return (SequenceNumber)_FileRecordSequence.Append( (System.Collections.Generic.IList<System.ArraySegment<System.Byte>>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) nextUndoRecord , (System.IO.Log.SequenceNumber) previousRecord , recordAppendOptions);
    }
    [DispId( 14 )]
    public SequenceNumber 
           Append(GenericIList data , SequenceNumber nextUndoRecord , SequenceNumber previousRecord , System.IO.Log.RecordAppendOptions recordAppendOptions , ReservationCollection reservations)
    {
      return (SequenceNumber)_FileRecordSequence.Append( (System.Collections.Generic.IList<System.ArraySegment<System.Byte>>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) nextUndoRecord , (System.IO.Log.SequenceNumber) previousRecord , recordAppendOptions , (System.IO.Log.ReservationCollection) reservations);
    }
    /// <summary>
    /// The framework never receives the caller's AsyncCallback directly. It gets a lambda that
    /// rewraps the framework IAsyncResult before invoking the callback, and the ?. means a null
    /// callback is tolerated. The state is unwrapped, so the framework's AsyncState holds the raw
    /// object.
    /// </summary>
    [DispId( 15 )]
    public IAsyncResult 
           BeginAppend(GenericArraySegment data , SequenceNumber nextUndoRecord , SequenceNumber previousRecord , System.IO.Log.RecordAppendOptions recordAppendOptions , AsyncCallback callback , Object state)
    {
      return ClrUtils.Wrap<IAsyncResult>( _FileRecordSequence.BeginAppend( (System.ArraySegment<System.Byte>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) nextUndoRecord , (System.IO.Log.SequenceNumber) previousRecord , recordAppendOptions ,
      (System.IAsyncResult ar) => {callback?.Invoke( ClrUtils.Wrap<IAsyncResult>(ar) ); } , ClrUtils.UnwrapObject(state) ));
    }
    /// <summary>
    /// The code is identical to the Object-state overload. The separate ClrObject signature exists
    /// only so that DispId callers can bind to it.
    /// </summary>
    [DispId( 16 )]
    public IAsyncResult 
           BeginAppend(GenericArraySegment data , SequenceNumber nextUndoRecord , SequenceNumber previousRecord , System.IO.Log.RecordAppendOptions recordAppendOptions , AsyncCallback callback , ClrObject state)
    {
      return ClrUtils.Wrap<IAsyncResult>( _FileRecordSequence.BeginAppend( (System.ArraySegment<System.Byte>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) nextUndoRecord , (System.IO.Log.SequenceNumber) previousRecord , recordAppendOptions ,
      (System.IAsyncResult ar) => {callback?.Invoke( ClrUtils.Wrap<IAsyncResult>(ar) ); } , ClrUtils.UnwrapObject(state) ));
    }
    /// <summary>
    /// Adds the reservations argument, cast to the framework type, ahead of the callback. The
    /// callback and state handling match the simpler BeginAppend overloads.
    /// </summary>
    [DispId( 17 )]
    public IAsyncResult 
           BeginAppend(GenericArraySegment data , SequenceNumber nextUndoRecord , SequenceNumber previousRecord , System.IO.Log.RecordAppendOptions recordAppendOptions , ReservationCollection reservations , AsyncCallback callback , Object state)
    {
      return ClrUtils.Wrap<IAsyncResult>( _FileRecordSequence.BeginAppend( (System.ArraySegment<System.Byte>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) nextUndoRecord , (System.IO.Log.SequenceNumber) previousRecord , recordAppendOptions , (System.IO.Log.ReservationCollection) reservations ,
      (System.IAsyncResult ar) => {callback?.Invoke( ClrUtils.Wrap<IAsyncResult>(ar) ); } , ClrUtils.UnwrapObject(state) ));
    }
    [DispId( 18 )]
    public IAsyncResult 
           BeginAppend(GenericArraySegment data , SequenceNumber nextUndoRecord , SequenceNumber previousRecord , System.IO.Log.RecordAppendOptions recordAppendOptions , ReservationCollection reservations , AsyncCallback callback , ClrObject state)
    {
      return ClrUtils.Wrap<IAsyncResult>( _FileRecordSequence.BeginAppend( (System.ArraySegment<System.Byte>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) nextUndoRecord , (System.IO.Log.SequenceNumber) previousRecord , recordAppendOptions , (System.IO.Log.ReservationCollection) reservations ,
      (System.IAsyncResult ar) => {callback?.Invoke( ClrUtils.Wrap<IAsyncResult>(ar) ); } , ClrUtils.UnwrapObject(state) ));
    }
    /// <summary>
    /// Multi-segment async append. The same null-tolerant IList cast applies as in the synchronous
    /// IList Append.
    /// </summary>
    [DispId( 19 )]
    public IAsyncResult 
           BeginAppend(GenericIList data , SequenceNumber nextUndoRecord , SequenceNumber previousRecord , System.IO.Log.RecordAppendOptions recordAppendOptions , AsyncCallback callback , Object state)
    {
      return ClrUtils.Wrap<IAsyncResult>( _FileRecordSequence.BeginAppend( (System.Collections.Generic.IList<System.ArraySegment<System.Byte>>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) nextUndoRecord , (System.IO.Log.SequenceNumber) previousRecord , recordAppendOptions ,
      (System.IAsyncResult ar) => {callback?.Invoke( ClrUtils.Wrap<IAsyncResult>(ar) ); } , ClrUtils.UnwrapObject(state) ));
    }
    [DispId( 20 )]
    public IAsyncResult 
           BeginAppend(GenericIList data , SequenceNumber nextUndoRecord , SequenceNumber previousRecord , System.IO.Log.RecordAppendOptions recordAppendOptions , AsyncCallback callback , ClrObject state)
    {
      return ClrUtils.Wrap<IAsyncResult>( _FileRecordSequence.BeginAppend( (System.Collections.Generic.IList<System.ArraySegment<System.Byte>>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) nextUndoRecord , (System.IO.Log.SequenceNumber) previousRecord , recordAppendOptions ,
      (System.IAsyncResult ar) => {callback?.Invoke( ClrUtils.Wrap<IAsyncResult>(ar) ); } , ClrUtils.UnwrapObject(state) ));
    }
    [DispId( 21 )]
    public IAsyncResult 
           BeginAppend(GenericIList data , SequenceNumber nextUndoRecord , SequenceNumber previousRecord , System.IO.Log.RecordAppendOptions recordAppendOptions , ReservationCollection reservations , AsyncCallback callback , Object state)
    {
      return ClrUtils.Wrap<IAsyncResult>( _FileRecordSequence.BeginAppend( (System.Collections.Generic.IList<System.ArraySegment<System.Byte>>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) nextUndoRecord , (System.IO.Log.SequenceNumber) previousRecord , recordAppendOptions , (System.IO.Log.ReservationCollection) reservations ,
      (System.IAsyncResult ar) => {callback?.Invoke( ClrUtils.Wrap<IAsyncResult>(ar) ); } , ClrUtils.UnwrapObject(state) ));
    }
    [DispId( 22 )]
    public IAsyncResult 
           BeginAppend(GenericIList data , SequenceNumber nextUndoRecord , SequenceNumber previousRecord , System.IO.Log.RecordAppendOptions recordAppendOptions , ReservationCollection reservations , AsyncCallback callback , ClrObject state)
    {
      return ClrUtils.Wrap<IAsyncResult>( _FileRecordSequence.BeginAppend( (System.Collections.Generic.IList<System.ArraySegment<System.Byte>>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) nextUndoRecord , (System.IO.Log.SequenceNumber) previousRecord , recordAppendOptions , (System.IO.Log.ReservationCollection) reservations ,
      (System.IAsyncResult ar) => {callback?.Invoke( ClrUtils.Wrap<IAsyncResult>(ar) ); } , ClrUtils.UnwrapObject(state) ));
    }
    /// <summary>
    /// The sequence number is converted with an explicit cast. The returned wrapped IAsyncResult
    /// must later be passed to EndFlush, which unwraps it again.
    /// </summary>
    [DispId( 23 )]
    public IAsyncResult 
           BeginFlush(SequenceNumber sequenceNumber , AsyncCallback callback , Object state)
    {
      return ClrUtils.Wrap<IAsyncResult>( _FileRecordSequence.BeginFlush( (System.IO.Log.SequenceNumber) sequenceNumber ,
      (System.IAsyncResult ar) => {callback?.Invoke( ClrUtils.Wrap<IAsyncResult>(ar) ); } , ClrUtils.UnwrapObject(state) ));
    }
    [DispId( 24 )]
    public IAsyncResult 
           BeginFlush(SequenceNumber sequenceNumber , AsyncCallback callback , ClrObject state)
    {
      return ClrUtils.Wrap<IAsyncResult>( _FileRecordSequence.BeginFlush( (System.IO.Log.SequenceNumber) sequenceNumber ,
      (System.IAsyncResult ar) => {callback?.Invoke( ClrUtils.Wrap<IAsyncResult>(ar) ); } , ClrUtils.UnwrapObject(state) ));
    }
    /// <summary>
    /// The Int64Array wrapper is converted with an explicit cast to long[] and passed after the
    /// reservation collection, so its per-reservation sizes reach the framework directly.
    /// </summary>
    [DispId( 25 )]
    public IAsyncResult 
           BeginReserveAndAppend(GenericArraySegment data , SequenceNumber nextUndoRecord , SequenceNumber previousRecord , System.IO.Log.RecordAppendOptions recordAppendOptions , ReservationCollection reservationCollection , Int64Array reservations , AsyncCallback callback , Object state)
    {
      return ClrUtils.Wrap<IAsyncResult>( _FileRecordSequence.BeginReserveAndAppend( (System.ArraySegment<System.Byte>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) nextUndoRecord , (System.IO.Log.SequenceNumber) previousRecord , recordAppendOptions , (System.IO.Log.ReservationCollection) reservationCollection , (System.Int64[]) reservations ,
      (System.IAsyncResult ar) => {callback?.Invoke( ClrUtils.Wrap<IAsyncResult>(ar) ); } , ClrUtils.UnwrapObject(state) ));
    }
    [DispId( 26 )]
    public IAsyncResult 
           BeginReserveAndAppend(GenericArraySegment data , SequenceNumber nextUndoRecord , SequenceNumber previousRecord , System.IO.Log.RecordAppendOptions recordAppendOptions , ReservationCollection reservationCollection , Int64Array reservations , AsyncCallback callback , ClrObject state)
    {
      return ClrUtils.Wrap<IAsyncResult>( _FileRecordSequence.BeginReserveAndAppend( (System.ArraySegment<System.Byte>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) nextUndoRecord , (System.IO.Log.SequenceNumber) previousRecord , recordAppendOptions , (System.IO.Log.ReservationCollection) reservationCollection , (System.Int64[]) reservations ,
      (System.IAsyncResult ar) => {callback?.Invoke( ClrUtils.Wrap<IAsyncResult>(ar) ); } , ClrUtils.UnwrapObject(state) ));
    }
    [DispId( 27 )]
    public IAsyncResult 
           BeginReserveAndAppend(GenericIList data , SequenceNumber nextUndoRecord , SequenceNumber previousRecord , System.IO.Log.RecordAppendOptions recordAppendOptions , ReservationCollection reservationCollection , Int64Array reservations , AsyncCallback callback , Object state)
    {
      return ClrUtils.Wrap<IAsyncResult>( _FileRecordSequence.BeginReserveAndAppend( (System.Collections.Generic.IList<System.ArraySegment<System.Byte>>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) nextUndoRecord , (System.IO.Log.SequenceNumber) previousRecord , recordAppendOptions , (System.IO.Log.ReservationCollection) reservationCollection , (System.Int64[]) reservations ,
      (System.IAsyncResult ar) => {callback?.Invoke( ClrUtils.Wrap<IAsyncResult>(ar) ); } , ClrUtils.UnwrapObject(state) ));
    }
    [DispId( 28 )]
    public IAsyncResult 
           BeginReserveAndAppend(GenericIList data , SequenceNumber nextUndoRecord , SequenceNumber previousRecord , System.IO.Log.RecordAppendOptions recordAppendOptions , ReservationCollection reservationCollection , Int64Array reservations , AsyncCallback callback , ClrObject state)
    {
      return ClrUtils.Wrap<IAsyncResult>( _FileRecordSequence.BeginReserveAndAppend( (System.Collections.Generic.IList<System.ArraySegment<System.Byte>>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) nextUndoRecord , (System.IO.Log.SequenceNumber) previousRecord , recordAppendOptions , (System.IO.Log.ReservationCollection) reservationCollection , (System.Int64[]) reservations ,
      (System.IAsyncResult ar) => {callback?.Invoke( ClrUtils.Wrap<IAsyncResult>(ar) ); } , ClrUtils.UnwrapObject(state) ));
    }
    /// <summary>
    /// Async form of WriteRestartArea. data is unboxed to ArraySegment&lt;byte&gt;, so a null
    /// payload throws at the cast as in Append.
    /// </summary>
    [DispId( 29 )]
    public IAsyncResult 
           BeginWriteRestartArea(GenericArraySegment data , SequenceNumber newBaseSeqNum , ReservationCollection reservation , AsyncCallback callback , Object state)
    {
      return ClrUtils.Wrap<IAsyncResult>( _FileRecordSequence.BeginWriteRestartArea( (System.ArraySegment<System.Byte>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) newBaseSeqNum , (System.IO.Log.ReservationCollection) reservation ,
      (System.IAsyncResult ar) => {callback?.Invoke( ClrUtils.Wrap<IAsyncResult>(ar) ); } , ClrUtils.UnwrapObject(state) ));
    }
    [DispId( 30 )]
    public IAsyncResult 
           BeginWriteRestartArea(GenericArraySegment data , SequenceNumber newBaseSeqNum , ReservationCollection reservation , AsyncCallback callback , ClrObject state)
    {
      return ClrUtils.Wrap<IAsyncResult>( _FileRecordSequence.BeginWriteRestartArea( (System.ArraySegment<System.Byte>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) newBaseSeqNum , (System.IO.Log.ReservationCollection) reservation ,
      (System.IAsyncResult ar) => {callback?.Invoke( ClrUtils.Wrap<IAsyncResult>(ar) ); } , ClrUtils.UnwrapObject(state) ));
    }
    /// <summary>
    /// IList variant of the async restart-area write, with the same callback rewrapping and state
    /// unwrapping as the other Begin methods.
    /// </summary>
    [DispId( 31 )]
    public IAsyncResult 
           BeginWriteRestartArea(GenericIList data , SequenceNumber newBaseSeqNum , ReservationCollection reservation , AsyncCallback callback , Object state)
    {
      return ClrUtils.Wrap<IAsyncResult>( _FileRecordSequence.BeginWriteRestartArea( (System.Collections.Generic.IList<System.ArraySegment<System.Byte>>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) newBaseSeqNum , (System.IO.Log.ReservationCollection) reservation ,
      (System.IAsyncResult ar) => {callback?.Invoke( ClrUtils.Wrap<IAsyncResult>(ar) ); } , ClrUtils.UnwrapObject(state) ));
    }
    [DispId( 32 )]
    public IAsyncResult 
           BeginWriteRestartArea(GenericIList data , SequenceNumber newBaseSeqNum , ReservationCollection reservation , AsyncCallback callback , ClrObject state)
    {
      return ClrUtils.Wrap<IAsyncResult>( _FileRecordSequence.BeginWriteRestartArea( (System.Collections.Generic.IList<System.ArraySegment<System.Byte>>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) newBaseSeqNum , (System.IO.Log.ReservationCollection) reservation ,
      (System.IAsyncResult ar) => {callback?.Invoke( ClrUtils.Wrap<IAsyncResult>(ar) ); } , ClrUtils.UnwrapObject(state) ));
    }
    /// <summary>
    /// The framework collection is returned through an explicit cast to the project
    /// ReservationCollection. That object can then be passed back into the Append, ReserveAndAppend
    /// and WriteRestartArea overloads.
    /// </summary>
    [DispId( 33 )]
    public ReservationCollection CreateReservationCollection()
    {
      return (ReservationCollection)_FileRecordSequence.CreateReservationCollection();
    }
    /// <summary>
    /// Disposes the shared inner log. Wrappers and framework references obtained from the implicit
    /// conversions point at the same instance, so they are affected as well.
    /// </summary>
    [DispId( 34 )]
    public void Dispose()
    {
       _FileRecordSequence.Dispose();
    }
    /// <summary>
    /// ClrUtils.UnWrap recovers the framework IAsyncResult from the wrapped one handed out by
    /// BeginAppend. The framework call then completes the append and yields its SequenceNumber.
    /// </summary>
    [DispId( 35 )]
    public SequenceNumber EndAppend(IAsyncResult result)
    {
      return (SequenceNumber)_FileRecordSequence.EndAppend( ClrUtils.UnWrap<System.IAsyncResult>( result) );
    }
    [DispId( 36 )]
    public SequenceNumber EndFlush(IAsyncResult result)
    {
      return (SequenceNumber)_FileRecordSequence.EndFlush( ClrUtils.UnWrap<System.IAsyncResult>( result) );
    }
    /// <summary>
    /// Pairs only with BeginReserveAndAppend. The unwrap and cast steps match EndAppend.
    /// </summary>
    [DispId( 37 )]
    public SequenceNumber EndReserveAndAppend(IAsyncResult result)
    {
      return (SequenceNumber)_FileRecordSequence.EndReserveAndAppend( ClrUtils.UnWrap<System.IAsyncResult>( result) );
    }
    [DispId( 38 )]
    public SequenceNumber EndWriteRestartArea(IAsyncResult result)
    {
      return (SequenceNumber)_FileRecordSequence.EndWriteRestartArea( ClrUtils.UnWrap<System.IAsyncResult>( result) );
    }
    /// <summary>
    /// The parameterless overload flushes without naming a target, whereas the next overload names
    /// the sequence number to flush up to.
    /// </summary>
    [DispId( 39 )]
    public SequenceNumber Flush()
    {
      return (SequenceNumber)_FileRecordSequence.Flush();
    }
    [DispId( 40 )]
    public SequenceNumber Flush(SequenceNumber sequenceNumber)
    {
      return (SequenceNumber)_FileRecordSequence.Flush((System.IO.Log.SequenceNumber) sequenceNumber);
    }
    /// <summary>
    /// The framework enumerable is wrapped as a GenericIEnumerable. The start position and
    /// enumerator type are passed through unchanged.
    /// </summary>
    [DispId( 41 )]
    public GenericIEnumerable ReadLogRecords(SequenceNumber start , System.IO.Log.LogRecordEnumeratorType logRecordEnum)
    {
      return ClrUtils.Wrap<GenericIEnumerable>( _FileRecordSequence.ReadLogRecords( (System.IO.Log.SequenceNumber) start , logRecordEnum));
    }
    /// <summary>
    /// Takes no arguments and wraps whatever restart-area enumerable the framework returns.
    /// </summary>
    [DispId( 42 )]
    public GenericIEnumerable ReadRestartAreas()
    {
      return ClrUtils.Wrap<GenericIEnumerable>( _FileRecordSequence.ReadRestartAreas());
    }
    /// <summary>
    /// Synchronous counterpart of BeginReserveAndAppend. It uses the same argument conversions,
    /// including the unboxing of data, and returns the framework SequenceNumber converted to the
    /// wrapper type.
    /// </summary>
    [DispId( 43 )]
    public SequenceNumber
           ReserveAndAppend(GenericArraySegment data , SequenceNumber nextUndoRecord , SequenceNumber previousRecord , System.IO.Log.RecordAppendOptions recordAppendOptions , ReservationCollection reservationCollection , Int64Array reservations)
    {
      return (SequenceNumber)_FileRecordSequence.ReserveAndAppend( (System.ArraySegment<System.Byte>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) nextUndoRecord , (System.IO.Log.SequenceNumber) previousRecord , recordAppendOptions , (System.IO.Log.ReservationCollection) reservationCollection , (System.Int64[]) reservations);
    }
    [DispId( 44 )]
    public SequenceNumber
           ReserveAndAppend(GenericIList data , SequenceNumber nextUndoRecord , SequenceNumber previousRecord , System.IO.Log.RecordAppendOptions recordAppendOptions , ReservationCollection reservationCollection , Int64Array reservations)
    {
      return (SequenceNumber)_FileRecordSequence.ReserveAndAppend( (System.Collections.Generic.IList<System.ArraySegment<System.Byte>>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) nextUndoRecord , (System.IO.Log.SequenceNumber) previousRecord , recordAppendOptions , (System.IO.Log.ReservationCollection) reservationCollection , (System.Int64[]) reservations);
    }
    /// <summary>
    /// The shortest restart-area overload forwards only the data. The following overloads add the
    /// new base sequence number and then the reservations, in the same order as the framework
    /// parameters.
    /// </summary>
    [DispId( 45 )]
    public SequenceNumber WriteRestartArea(GenericArraySegment data)
    {
      return (SequenceNumber)_FileRecordSequence.WriteRestartArea( (System.ArraySegment<System.Byte>) ClrUtils.UnwrapObject(data));
    }
    [DispId( 46 )]
    public SequenceNumber WriteRestartArea(GenericArraySegment data , SequenceNumber newBaseSeqNum)
    {
      return (SequenceNumber)_FileRecordSequence.WriteRestartArea( (System.ArraySegment<System.Byte>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) newBaseSeqNum);
    }
    [DispId( 47 )]
    public SequenceNumber WriteRestartArea(GenericArraySegment data , SequenceNumber newBaseSeqNum , ReservationCollection reservations)
    {
      return (SequenceNumber)_FileRecordSequence.WriteRestartArea( (System.ArraySegment<System.Byte>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) newBaseSeqNum , (System.IO.Log.ReservationCollection) reservations);
    }
    /// <summary>
    /// Multi-segment restart-area write. A null unwrapped list reaches the framework as null rather
    /// than failing in the cast.
    /// </summary>
    [DispId( 48 )]
    public SequenceNumber WriteRestartArea(GenericIList data)
    {
      return (SequenceNumber)_FileRecordSequence.WriteRestartArea( (System.Collections.Generic.IList<System.ArraySegment<System.Byte>>) ClrUtils.UnwrapObject(data));
    }
    [DispId( 49 )]
    public SequenceNumber WriteRestartArea(GenericIList data , SequenceNumber newBaseSeqNum)
    {
      return (SequenceNumber)_FileRecordSequence.WriteRestartArea( (System.Collections.Generic.IList<System.ArraySegment<System.Byte>>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) newBaseSeqNum);
    }
    [DispId( 50 )]
    public SequenceNumber WriteRestartArea(GenericIList data , SequenceNumber newBaseSeqNum , ReservationCollection reservations)
    {
      return (SequenceNumber)_FileRecordSequence.WriteRestartArea( (System.Collections.Generic.IList<System.ArraySegment<System.Byte>>) ClrUtils.UnwrapObject(data) , (System.IO.Log.SequenceNumber) newBaseSeqNum , (System.IO.Log.ReservationCollection) reservations);
    }
    /// <summary>
    /// The text comes from the wrapped log, so the wrapper adds nothing to the framework's own
    /// string form.
    /// </summary>
    [DispId( 51 )]
    public override string ToString()
    {
      return _FileRecordSequence.ToString();
    }
    /// <summary>
    /// The argument is unwrapped first, so passing a wrapper or a ClrObject compares its payload
    /// with the inner log. The result is decided by the framework object's Equals, not by wrapper
    /// identity.
    /// </summary>
    [DispId( 52 )]
    public override bool Equals(object obj)
    {
      return _FileRecordSequence.Equals(ClrUtils.UnwrapObject(obj));
    }
    /// <summary>
    /// Same comparison as Equals(object), offered with a ClrObject signature so DispId callers can
    /// bind to it.
    /// </summary>
    [DispId( 53 )]
    public bool Equals(ClrObject obj)
    {
      return _FileRecordSequence.Equals(ClrUtils.UnwrapObject(obj));
    }
    /// <summary>
    /// Delegating the hash keeps it consistent with Equals, which also compares the inner instance.
    /// </summary>
    [DispId( 54 )]
    public override int GetHashCode()
    {
      return _FileRecordSequence.GetHashCode();
    }
    /// <summary>
    /// Returns an interface-typed wrapper over the same framework object, not a new log.
    /// </summary>
    [DispId( 55 )]
    public IRecordSequence AsIRecordSequence()
    {
      return ClrUtils.Wrap<IRecordSequence>( _FileRecordSequence);
    }
    /// <summary>
    /// Same pattern as AsIRecordSequence. Disposing through this view disposes the shared inner
    /// log.
    /// </summary>
    [DispId( 56 )]
    public IDisposable AsIDisposable()
    {
      return ClrUtils.Wrap<IDisposable>( _FileRecordSequence);
    }
    /// <summary>
    /// The new modifier hides object.GetType. Callers of this member get the runtime type of the
    /// wrapped framework log as a VallaRel.Type.
    /// </summary>
    [DispId( 57 )]
    public new VallaRel.Type GetType()
    {
      return (Type)_FileRecordSequence.GetType();
    }
    /// <summary>
    /// Reports the wrapper class's own runtime type via base.GetType(), in contrast to GetType
    /// above, which reports the wrapped type.
    /// </summary>
    [DispId( 58 )]
    public System.Type GetWrappedType()
    {
      return (Type)base.GetType();
    }
    /// <summary>
    /// Returns the inner instance itself, the same object the implicit conversion to
    /// System.IO.Log.FileRecordSequence returns.
    /// </summary>
    [DispId( 59 )]
    public System.Object Unwrap()
    {
      return _FileRecordSequence;
    }
    /// <summary>
    /// The pointer is produced by ClrUtils from the inner framework log, not from this wrapper.
    /// </summary>
    [DispId( 60 )]
    public VallaRel.IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_FileRecordSequence);
    }
    /// <summary>
    /// Produces the same value as the implicit conversion to ClrObject, minus that operator's null
    /// check, since here this is never null.
    /// </summary>
    [DispId( 61 )]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_FileRecordSequence);
    }
  } 
} 
