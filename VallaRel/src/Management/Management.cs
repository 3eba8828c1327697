using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Reflection;

namespace VallaRel
{
    namespace Management
    {
	using Management = System.Management;

	/// <summary>
	/// A collection of management object instances retrieved through WMI. Through this collection you can
	/// retrieve individual ManagementObjects from the WMI store, DELETE the object from the WMI store, and
	/// execute queries against the store.
	/// </summary>
	public class ManagementObjectCollection : IClrObject
	{
	    private Management.ManagementObjectCollection _ManagementObjectCollection;
	    public ManagementObjectCollection(Management.ManagementObjectCollection managementObjectCollection)
	    {
		_ManagementObjectCollection = managementObjectCollection;
	    }
	    public static implicit operator ManagementObjectCollection(Management.ManagementObjectCollection managementObjectCollection)
	    {
		// Null maps to null in every conversion so a missing result passes through to the host
		// unchanged instead of being wrapped.
		return managementObjectCollection == null ? null : new ManagementObjectCollection(managementObjectCollection);
	    }
	    public static implicit operator Management.ManagementObjectCollection(ManagementObjectCollection managementObjectCollection)
	    {
		// Returns the wrapped instance itself, so changes made through either side are seen by
		// both.
		return managementObjectCollection?._ManagementObjectCollection;
	    }
	    public static implicit operator ManagementObjectCollection(ClrObject rObject)
	    {
		// The cast throws if the ClrObject holds something other than a
		// System.Management.ManagementObjectCollection.
		return rObject == null ? null : new ManagementObjectCollection((Management.ManagementObjectCollection)ClrUtils.UnwrapObject(rObject));
	    }
	    public static implicit operator ClrObject(ManagementObjectCollection managementObjectCollection)
	    {
		// Hands the host a ClrObject around the underlying collection, not around this wrapper.
		return managementObjectCollection == null ? null : ClrUtils.AsClrObject(managementObjectCollection._ManagementObjectCollection);
	    }
	    /// <summary>
	    /// the number of objects contained in the collection.
	    /// </summary>
	    [DispId(0)]
	    public int Count
	    {
		get { return _ManagementObjectCollection.Count; }
	    }

	    /// <summary>
	    /// Retrieves a value indicating ManagementObjectCollection is guaranteed to be synchronized across threads.
	    /// In this case , it is not.
	    /// </summary>
	    [DispId(1)]
	    public bool IsSynchronized
	    {
		get { return _ManagementObjectCollection.IsSynchronized; }
	    }

	    /// <summary>
	    /// Retrieves the object that can be used to synchronize access to this instance.
	    /// </summary>
	    [DispId(2)]
	    public object SyncRoot
	    {
		get { return _ManagementObjectCollection.SyncRoot; }
	    }
	    /// <summary>
	    /// Retrieves the object that can be used to synchronize access to this instance.
	    /// </summary>
	    [DispId(3)]
	    public ClrObject SyncRoot_
	    {
		// Same object as SyncRoot, wrapped as a ClrObject for hosts that cannot take a plain
		// object.
		get { return ClrUtils.AsClrObject(_ManagementObjectCollection.SyncRoot); }
	    }

	    /// <summary>
	    /// Frees all resources associated with this object.
	    /// </summary>
	    [DispId(4)]
	    public void Dispose()
	    {
		// Releases the underlying collection; later calls through this wrapper act on a disposed
		// object.
		_ManagementObjectCollection.Dispose();
	    }
	    /// <summary>
	    /// Copies the ManagementBaseObject instances from the collection to a System.Array instance.
	    /// </summary>
	    [DispId(5)]
	    public void CopyTo(Array array, int index)
	    {
		_ManagementObjectCollection.CopyTo(array, index);
	    }
	    /// <summary>
	    /// Copies the ManagementBaseObjects from the collection to a ManagementBaseObjectArray.
	    /// </summary>
	    [DispId(6)]
	    public void CopyTo(ManagementBaseObjectArray objectCollection, int index)
	    {
		_ManagementObjectCollection.CopyTo(objectCollection, index);
	    }
	    /// <summary>
	    /// Gets an enumerator for enumerating through the collection.
	    /// </summary>
	    [DispId(7)]
	    public ManagementObjectCollection_ManagementObjectEnumerator GetEnumerator()
	    {
		// The enumerator returned by System.Management is converted to the host-facing enumerator
		// type through an explicit cast.
		return (ManagementObjectCollection_ManagementObjectEnumerator) _ManagementObjectCollection.GetEnumerator();
	    }

	    /// <returns>A System.String that represents this instance.</returns>
	    [DispId(8)]
	    public override string ToString()
	    {
		return _ManagementObjectCollection.ToString();
	    }
	    ///<param name="obj">The object to compare with this instance.</param>
	    /// <returns>true if value equals obj; otherwise, false.</returns>
	    /// <filterpriority>2</filterpriority>
	    [DispId(9)]
	    public override bool Equals(object obj)
	    {
		// The argument is unwrapped first so a wrapper or ClrObject around the same collection
		// compares by the inner object.
		return _ManagementObjectCollection.Equals(ClrUtils.UnwrapObject(obj));
	    }
	    /// <summary>
	    /// Siehe <see cref="ManagementObjectCollection.Equals(system.Object)" />.
	    /// </summary>
	    /// <param name="obj">Das Argument <paramref name="obj" /> ist vom Typ <see cref="ClrObject" />.</param>
	    [DispId(10)]
	    public bool Equals(ClrObject obj)
	    {
		// Same unwrapping as the object overload, exposed under its own dispatch id for host
		// callers holding a ClrObject.
		return _ManagementObjectCollection.Equals(ClrUtils.UnwrapObject(obj));
	    }
	    /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
	    [DispId(11)]
	    public override int GetHashCode()
	    {
		// Hash comes from the inner object so it agrees with Equals, which also compares inner
		// objects.
		return _ManagementObjectCollection.GetHashCode();
	    }
	    [DispId(12)]
	    public ICollection AsICollection()
	    {
		// Exposes the same underlying collection through the host's interface wrapper; no copy is
		// made.
		return ClrUtils.Wrap<ICollection>(_ManagementObjectCollection);
	    }
	    [DispId(13)]
	    public VallaRel.Collections.IEnumerable AsIEnumerable()
	    {
		return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ManagementObjectCollection);
	    }
	    [DispId(14)]
	    public IDisposable AsIDisposable()
	    {
		return ClrUtils.Wrap<IDisposable>(_ManagementObjectCollection);
	    }
	    ///<returns>A System.Type object.</returns>
	    /// <filterpriority>1</filterpriority>
	    [DispId(15)]
	    public new Type GetType()
	    {
		// Hides object.GetType so the host sees the wrapped System.Management type; GetWrappedType
		// returns this wrapper's own type.
		return _ManagementObjectCollection.GetType();
	    }
	    /// <summary>
	    /// Relikt
	    /// </summary>
	    [DispId(16)]
	    public Type GetWrappedType()
	    {
		// base.GetType is used because GetType is hidden above and would return the inner type.
		return base.GetType();
	    }
	    [DispId(17)]
	    public object Unwrap()
	    {
		return _ManagementObjectCollection;
	    }
	    [DispId(18)]
	    public IntPtr AsPointer()
	    {
		return ClrUtils.AsPointer(_ManagementObjectCollection);
	    }
	    [DispId(19)]
	    public ClrObject AsClrObject()
	    {
		return ClrUtils.AsClrObject(_ManagementObjectCollection);
	    }
	}
	/// <summary>
	/// Enables an application to monitor the progress of management operations being performed asynchronously.
	/// Asynchronous operations include requesting and updating management objects
	/// in the management object store.
	/// </summary>
	public class ManagementOperationObserver : IClrObject
	{
	    private Management.ManagementOperationObserver _ManagementOperationObserver;
	    /// <summary>
	    /// Maps each host delegate passed to an Add_ method to the System.Management delegate that
	    /// was actually subscribed, so the matching Remove_ can detach the same instance. Keys from
	    /// all four events share this one dictionary.
	    /// </summary>
	    private readonly System.Collections.Generic.Dictionary<object, object> _EventHandlers = new System.Collections.Generic.Dictionary<object, object>();
	    public ManagementOperationObserver(Management.ManagementOperationObserver managementOperationObserver)
	    {
		_ManagementOperationObserver = managementOperationObserver;
	    }
	    public ManagementOperationObserver()
	    {
		// The parameterless constructor creates a fresh observer that the host can attach handlers
		// to before passing it to an asynchronous call.
		_ManagementOperationObserver = new Management.ManagementOperationObserver();
	    }
	    public static implicit operator ManagementOperationObserver(Management.ManagementOperationObserver managementOperationObserver)
	    {
		// Each conversion builds a new wrapper with an empty _EventHandlers, so handlers added
		// through one wrapper cannot be removed through another wrapping the same observer.
		return managementOperationObserver == null ? null : new ManagementOperationObserver(managementOperationObserver);
	    }
	    public static implicit operator Management.ManagementOperationObserver(ManagementOperationObserver managementOperationObserver)
	    {
		return managementOperationObserver?._ManagementOperationObserver;
	    }
	    public static implicit operator ManagementOperationObserver(ClrObject rObject)
	    {
		// The cast throws if the ClrObject holds something other than a
		// System.Management.ManagementOperationObserver.
		return rObject == null ? null : new ManagementOperationObserver((Management.ManagementOperationObserver)ClrUtils.UnwrapObject(rObject));
	    }
	    public static implicit operator ClrObject(ManagementOperationObserver managementOperationObserver)
	    {
		return managementOperationObserver == null ? null : ClrUtils.AsClrObject(managementOperationObserver._ManagementOperationObserver);
	    }

	    /// <summary>
	    /// Occurs when an object is received.
	    /// </summary>
	    [DispId(0)]
	    public void Add_ObjectReady(ObjectReadyEventHandler Event)
	    {
		// A null delegate is ignored: nothing is stored and nothing is subscribed.
		if (Event != null)
		{
		    // The host's handler type differs from System.Management's, so it cannot be added to
		    // the event directly; this lambda forwards sender and arguments unchanged.
		    Management.ObjectReadyEventHandler handler = (sender, e) => Event.Invoke(sender, e);
		    // The wrapper lambda is stored under the host's delegate as key, because
		    // Remove_ObjectReady receives only that delegate and must find this exact wrapper to
		    // detach it; a new lambda would not match and would stay subscribed.
		    object existing;
		    _EventHandlers[Event] = _EventHandlers.TryGetValue(Event, out existing) ? (Management.ObjectReadyEventHandler)existing + handler : handler;
		    _ManagementOperationObserver.ObjectReady += handler;
		}
	    }
	    /// <summary>
	    /// Occurs when an object is received.
	    /// </summary>
	    [DispId(1)]
	    public void Remove_ObjectReady(ObjectReadyEventHandler Event)
	    {
		object handler;
		// A null delegate or one never added is ignored rather than raising an error, so Remove_
		// is safe to call more than once.
		if (Event != null && _EventHandlers.TryGetValue(Event, out handler))
		{
		    System.Delegate[] list = ((System.Delegate)handler).GetInvocationList();
		    Management.ObjectReadyEventHandler last = (Management.ObjectReadyEventHandler)list[list.Length - 1];
		    _ManagementOperationObserver.ObjectReady -= last;
		    // The entry is dropped only after its last wrapper is unsubscribed, so a later Remove_
		    // with the same delegate finds nothing and does nothing.
		    if (list.Length > 1) _EventHandlers[Event] = (Management.ObjectReadyEventHandler)handler - last; else _EventHandlers.Remove(Event);
		}
	    }
	    /// <summary>
	    /// Occurs when an object is received.
	    /// </summary>
	    [DispId(2)]
	    public void Add_ObjectReady(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		// Native host callback: the event is named by string, and the host object and function
		// pointer are handed to the shared callback registry, not to _EventHandlers.
		ClrEventCallbacks.Instance.RegisterEventCallBack(@"ObjectReady", _ManagementOperationObserver, DelphiObject, FunctionPointer);
	    }
	    /// <summary>
	    /// Occurs when an object is received.
	    /// </summary>
	    [DispId(3)]
	    public void Remove_ObjectReady(IntPtr FunctionPointer)
	    {
		// Removal by function pointer alone; the event name string must match the one used when
		// registering.
		ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"ObjectReady", _ManagementOperationObserver, FunctionPointer);
	    }
	    /// <summary>
	    /// Occurs when an object is received.
	    /// </summary>
	    [DispId(4)]
	    public void Add_ObjectReady(IntPtr DelphiObject, Delegate ADelegate)
	    {
		// Same registry as the pointer overload, but the callback arrives as a managed delegate.
		ClrEventCallbacks.Instance.RegisterEventCallBack(@"ObjectReady", _ManagementOperationObserver, DelphiObject, ADelegate);
	    }
	    /// <summary>
	    /// Occurs when an object is received.
	    /// </summary>
	    [DispId(5)]
	    public void Remove_ObjectReady(Delegate ADelegate)
	    {
		ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"ObjectReady", _ManagementOperationObserver, ADelegate);
	    }

	    /// <summary>
	    /// Occurs when an asynchronous operation has completed.
	    /// This occurs when all objects being returned from the asynchronous operation
	    /// have been returned or an error has occurred to terminate the operation.
	    /// </summary>
	    [DispId(6)]
	    public void Add_Completed(CompletedEventHandler Event)
	    {
		if (Event != null)
		{
		    Management.CompletedEventHandler handler = (sender, e) => Event.Invoke(sender, e);
		    // Same pairing as for ObjectReady: the stored wrapper is the only handle
		    // Remove_Completed can use to detach it.
		    object existing;
		    _EventHandlers[Event] = _EventHandlers.TryGetValue(Event, out existing) ? (Management.CompletedEventHandler)existing + handler : handler;
		    _ManagementOperationObserver.Completed += handler;
		}
	    }
	    /// <summary>
	    /// Occurs when an asynchronous operation has completed.
	    /// This occurs when all objects being returned from the asynchronous operation
	    /// have been returned or an error has occurred to terminate the operation.
	    /// </summary>
	    [DispId(7)]
	    public void Remove_Completed(CompletedEventHandler Event)
	    {
		object handler;
		if (Event != null && _EventHandlers.TryGetValue(Event, out handler))
		{
		    System.Delegate[] list = ((System.Delegate)handler).GetInvocationList();
		    Management.CompletedEventHandler last = (Management.CompletedEventHandler)list[list.Length - 1];
		    _ManagementOperationObserver.Completed -= last;
		    if (list.Length > 1) _EventHandlers[Event] = (Management.CompletedEventHandler)handler - last; else _EventHandlers.Remove(Event);
		}
	    }
	    /// <summary>
	    /// Occurs when an asynchronous operation has completed.
	    /// This occurs when all objects being returned from the asynchronous operation
	    /// have been returned or an error has occurred to terminate the operation.
	    /// </summary>
	    [DispId(8)]
	    public void Add_Completed(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		ClrEventCallbacks.Instance.RegisterEventCallBack(@"Completed", _ManagementOperationObserver, DelphiObject, FunctionPointer);
	    }
	    /// <summary>
	    /// Occurs when an asynchronous operation has completed.
	    /// This occurs when all objects being returned from the asynchronous operation
	    /// have been returned or an error has occurred to terminate the operation.
	    /// </summary>
	    [DispId(9)]
	    public void Remove_Completed(IntPtr FunctionPointer)
	    {
		ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"Completed", _ManagementOperationObserver, FunctionPointer);
	    }
	    /// <summary>
	    /// Occurs when an asynchronous operation has completed.
	    /// This occurs when all objects being returned from the asynchronous operation
	    /// have been returned or an error has occurred to terminate the operation.
	    /// </summary>
	    [DispId(10)]
	    public void Add_Completed(IntPtr DelphiObject, Delegate ADelegate)
	    {
		ClrEventCallbacks.Instance.RegisterEventCallBack(@"Completed", _ManagementOperationObserver, DelphiObject, ADelegate);
	    }
	    /// <summary>
	    /// Occurs when an asynchronous operation has completed.
	    /// This occurs when all objects being returned from the asynchronous operation
	    /// have been returned or an error has occurred to terminate the operation.
	    /// </summary>
	    [DispId(11)]
	    public void Remove_Completed(Delegate ADelegate)
	    {
		ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"Completed", _ManagementOperationObserver, ADelegate);
	    }

	    /// <summary>
	    /// Occurs when the progress of an asynchronous operation changes.
	    /// The event is only fired when provided by the called operation.
	    /// </summary>
	    [DispId(12)]
	    public void Add_Progress(ProgressEventHandler Event)
	    {
		if (Event != null)
		{
		    Management.ProgressEventHandler handler = (sender, e) => Event.Invoke(sender, e);
		    // Same pairing as for ObjectReady: the stored wrapper is the only handle
		    // Remove_Progress can use to detach it.
		    object existing;
		    _EventHandlers[Event] = _EventHandlers.TryGetValue(Event, out existing) ? (Management.ProgressEventHandler)existing + handler : handler;
		    _ManagementOperationObserver.Progress += handler;
		}
	    }
	    /// <summary>
	    /// Occurs when the progress of an asynchronous operation changes.
	    /// The event is only fired when provided by the called operation.
	    /// </summary>
	    [DispId(13)]
	    public void Remove_Progress(ProgressEventHandler Event)
	    {
		object handler;
		if (Event != null && _EventHandlers.TryGetValue(Event, out handler))
		{
		    System.Delegate[] list = ((System.Delegate)handler).GetInvocationList();
		    Management.ProgressEventHandler last = (Management.ProgressEventHandler)list[list.Length - 1];
		    _ManagementOperationObserver.Progress -= last;
		    if (list.Length > 1) _EventHandlers[Event] = (Management.ProgressEventHandler)handler - last; else _EventHandlers.Remove(Event);
		}
	    }
	    /// <summary>
	    /// Occurs when the progress of an asynchronous operation changes.
	    /// The event is only fired when provided by the called operation.
	    /// </summary>
	    [DispId(14)]
	    public void Add_Progress(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		ClrEventCallbacks.Instance.RegisterEventCallBack(@"Progress", _ManagementOperationObserver, DelphiObject, FunctionPointer);
	    }
	    /// <summary>
	    /// Occurs when the progress of an asynchronous operation changes.
	    /// The event is only fired when provided by the called operation.
	    /// </summary>
	    [DispId(15)]
	    public void Remove_Progress(IntPtr FunctionPointer)
	    {
		ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"Progress", _ManagementOperationObserver, FunctionPointer);
	    }
	    /// <summary>
	    /// Occurs when the progress of an asynchronous operation changes.
	    /// The event is only fired when provided by the called operation.
	    /// </summary>
	    [DispId(16)]
	    public void Add_Progress(IntPtr DelphiObject, Delegate ADelegate)
	    {
		ClrEventCallbacks.Instance.RegisterEventCallBack(@"Progress", _ManagementOperationObserver, DelphiObject, ADelegate);
	    }
	    /// <summary>
	    /// Occurs when the progress of an asynchronous operation changes.
	    /// The event is only fired when provided by the called operation.
	    /// </summary>
	    [DispId(17)]
	    public void Remove_Progress(Delegate ADelegate)
	    {
		ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"Progress", _ManagementOperationObserver, ADelegate);
	    }

	    /// <summary>
	    /// Occurs when an object is successfully committed to the management object store.
	    /// </summary>
	    [DispId(18)]
	    public void Add_ObjectPut(ObjectPutEventHandler Event)
	    {
		if (Event != null)
		{
		    Management.ObjectPutEventHandler handler = (sender, e) => Event.Invoke(sender, e);
		    // Same pairing as for ObjectPut's removal: the stored wrapper is the only handle
		    // Remove_ObjectPut can use to detach it.
		    object existing;
		    _EventHandlers[Event] = _EventHandlers.TryGetValue(Event, out existing) ? (Management.ObjectPutEventHandler)existing + handler : handler;
		    _ManagementOperationObserver.ObjectPut += handler;
		}
	    }
	    /// <summary>
	    /// Occurs when an object is successfully committed to the management object store.
	    /// </summary>
	    [DispId(19)]
	    public void Remove_ObjectPut(ObjectPutEventHandler Event)
	    {
		object handler;
		if (Event != null && _EventHandlers.TryGetValue(Event, out handler))
		{
		    System.Delegate[] list = ((System.Delegate)handler).GetInvocationList();
		    Management.ObjectPutEventHandler last = (Management.ObjectPutEventHandler)list[list.Length - 1];
		    _ManagementOperationObserver.ObjectPut -= last;
		    if (list.Length > 1) _EventHandlers[Event] = (Management.ObjectPutEventHandler)handler - last; else _EventHandlers.Remove(Event);
		}
	    }
	    /// <summary>
	    /// Occurs when an object is successfully committed to the management object store.
	    /// </summary>
	    [DispId(20)]
	    public void Add_ObjectPut(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
		ClrEventCallbacks.Instance.RegisterEventCallBack(@"ObjectPut", _ManagementOperationObserver, DelphiObject, FunctionPointer);
	    }
	    /// <summary>
	    /// Occurs when an object is successfully committed to the management object store.
	    /// </summary>
	    [DispId(21)]
	    public void Remove_ObjectPut(IntPtr FunctionPointer)
	    {
		ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"ObjectPut", _ManagementOperationObserver, FunctionPointer);
	    }
	    /// <summary>
	    /// Occurs when an object is successfully committed to the management object store.
	    /// </summary>
	    [DispId(22)]
	    public void Add_ObjectPut(IntPtr DelphiObject, Delegate ADelegate)
	    {
		ClrEventCallbacks.Instance.RegisterEventCallBack(@"ObjectPut", _ManagementOperationObserver, DelphiObject, ADelegate);
	    }
	    /// <summary>
	    /// Occurs when an object is successfully committed to the management object store.
	    /// </summary>
	    [DispId(23)]
	    public void Remove_ObjectPut(Delegate ADelegate)
	    {
		ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"ObjectPut", _ManagementOperationObserver, ADelegate);
	    }

	    /// <summary>
	    /// Cancels all outstanding operations.
	    /// </summary>
	    [DispId(24)]
	    public void Cancel()
	    {
		// Stops the outstanding operations started with this observer.
		_ManagementOperationObserver.Cancel();
	    }
	    /// <returns>A System.String that represents this instance.</returns>
	    [DispId(25)]
	    public override string ToString()
	    {
		return _ManagementOperationObserver.ToString();
	    }
	    ///<param name="obj">The object to compare with this instance.</param>
	    /// <returns>true if value equals obj; otherwise, false.</returns>
	    /// <filterpriority>2</filterpriority>
	    [DispId(26)]
	    public override bool Equals(object obj)
	    {
		// The argument is unwrapped first so wrappers around the same observer compare as equal.
		return _ManagementOperationObserver.Equals(ClrUtils.UnwrapObject(obj));
	    }
	    /// <summary>
	    /// Siehe <see cref="ManagementOperationObserver.Equals(system.Object)" />.
	    /// </summary>
	    /// <param name="obj">Das Argument <paramref name="obj" /> ist vom Typ <see cref="ClrObject" />.</param>
	    [DispId(27)]
	    public bool Equals(ClrObject obj)
	    {
		return _ManagementOperationObserver.Equals(ClrUtils.UnwrapObject(obj));
	    }
	    /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
	    [DispId(28)]
	    public override int GetHashCode()
	    {
		return _ManagementOperationObserver.GetHashCode();
	    }
	    ///<returns>A System.Type object.</returns>
	    /// <filterpriority>1</filterpriority>
	    [DispId(29)]
	    public new Type GetType()
	    {
		return _ManagementOperationObserver.GetType();
	    }
	    /// <summary>
	    /// Relikt
	    /// </summary>
	    [DispId(30)]
	    public Type GetWrappedType()
	    {
		// base.GetType is used because GetType is hidden above and would return the inner type.
		return base.GetType();
	    }
	    [DispId(31)]
	    public object Unwrap()
	    {
		return _ManagementOperationObserver;
	    }
	    [DispId(32)]
	    public IntPtr AsPointer()
	    {
		return ClrUtils.AsPointer(_ManagementOperationObserver);
	    }
	    [DispId(33)]
	    public ClrObject AsClrObject()
	    {
		return ClrUtils.AsClrObject(_ManagementOperationObserver);
	    }
	}
	/// <summary>
	/// Specifies various parameters used for saving an object to a specified management scope.
	/// </summary>
	public class PutOptions : IClrObject
	{
	    private Management.PutOptions _PutOptions;
	    public PutOptions(Management.PutOptions putOptions)
	    {
		_PutOptions = putOptions;
	    }
	    public PutOptions()
	    {
		// Default options come from System.Management.PutOptions.
		_PutOptions = new Management.PutOptions();
	    }
	    public PutOptions(ManagementNamedValueCollection context)
	    {
		_PutOptions = new Management.PutOptions(context);
	    }
	    /// <summary>
	    /// Timeout, amended-qualifier use and put type are passed straight to
	    /// System.Management.PutOptions, which applies its own rules to them.
	    /// </summary>
	    public PutOptions(ManagementNamedValueCollection context, TimeSpan timeout, bool useAmendedQualifiers, Management.PutType putType)
	    {
		_PutOptions = new Management.PutOptions(context, timeout, useAmendedQualifiers, putType);
	    }
	    /// <summary>
	    /// Unwraps the host's ManagementOptions wrapper to the underlying
	    /// System.Management.PutOptions and reuses the wrapping constructor; the unwrapped object
	    /// is shared, not copied.
	    /// </summary>
	    public PutOptions(ManagementOptions managementoptions) : this(ClrUtils.UnWrap<Management.PutOptions>(managementoptions)) { }
	    public static implicit operator PutOptions(Management.PutOptions putOptions)
	    {
		return putOptions == null ? null : new PutOptions(putOptions);
	    }
	    public static implicit operator Management.PutOptions(PutOptions putOptions)
	    {
		return putOptions?._PutOptions;
	    }
	    public static implicit operator PutOptions(ClrObject rObject)
	    {
		// The cast throws if the ClrObject holds something other than a
		// System.Management.PutOptions.
		return rObject == null ? null : new PutOptions((Management.PutOptions)ClrUtils.UnwrapObject(rObject));
	    }
	    public static implicit operator ClrObject(PutOptions putOptions)
	    {
		return putOptions == null ? null : ClrUtils.AsClrObject(putOptions._PutOptions);
	    }

	    /// <summary>
	    /// Gets or sets a value specifying whether qualifiers are added to a
	    /// an object's amended qualifiers as it is saved.
	    /// </summary>
	    [DispId(0)]
	    public bool UseAmendedQualifiers
	    {
		get { return _PutOptions.UseAmendedQualifiers; }
		set { _PutOptions.UseAmendedQualifiers = value; }
	    }
	    /// <summary>
	    /// Gets or sets a value specifying the type of put to perform.
	    /// </summary>
	    [DispId(1)]
	    public Management.PutType Type
	    {
		get { return _PutOptions.Type; }
		set { _PutOptions.Type = value; }
	    }
	    /// <summary>
	    /// Gets or sets any additional information to be passed to the operation.
	    /// </summary>
	    [DispId(2)]
	    public ManagementNamedValueCollection Context
	    {
		get { return _PutOptions.Context; }
		// The host's collection type converts implicitly to the System.Management type on set and
		// back on get.
		set { _PutOptions.Context = value; }
	    }
	    /// <summary>
	    /// Gets or sets the maximum amount of time an operation will execute before timing out.
	    /// </summary>
	    [DispId(3)]
	    public TimeSpan Timeout
	    {
		get { return _PutOptions.Timeout; }
		set { _PutOptions.Timeout = value; }
	    }
	    /// <summary>
	    /// Creates a copy of this object.
	    /// </summary>
	    [DispId(4)]
	    public object Clone()
	    {
		// The clone is the raw System.Management object, not a wrapper; Clone_ wraps it as a
		// ClrObject for the host.
		return _PutOptions.Clone();
	    }
	    /// <summary>
	    /// Siehe <see cref="Clone()"/>.
	    /// </summary>
	    [DispId(5)]
	    public ClrObject Clone_()
	    {
		return ClrUtils.AsClrObject(_PutOptions.Clone());
	    }
	    /// <returns>A System.String that represents this instance.</returns>
	    [DispId(6)]
	    public override string ToString()
	    {
		return _PutOptions.ToString();
	    }
	    ///<param name="obj">The object to compare with this instance.</param>
	    /// <returns>true if value equals obj; otherwise, false.</returns>
	    /// <filterpriority>2</filterpriority>
	    [DispId(7)]
	    public override bool Equals(object obj)
	    {
		// The argument is unwrapped first so wrappers around the same options compare as equal.
		return _PutOptions.Equals(ClrUtils.UnwrapObject(obj));
	    }
	    /// <summary>
	    /// Siehe <see cref="PutOptions.Equals(system.Object)" />.
	    /// </summary>
	    /// <param name="obj">Das Argument <paramref name="obj" /> ist vom Typ <see cref="ClrObject" />.</param>
	    [DispId(8)]
	    public bool Equals(ClrObject obj)
	    {
		return _PutOptions.Equals(ClrUtils.UnwrapObject(obj));
	    }
	    /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
	    [DispId(9)]
	    public override int GetHashCode()
	    {
		return _PutOptions.GetHashCode();
	    }
	    [DispId(10)]
	    public ManagementOptions AsManagementOptions()
	    {
		// Same underlying options object seen through the ManagementOptions wrapper; no copy is
		// made.
		return ClrUtils.Wrap<ManagementOptions>(_PutOptions);
	    }
	    [DispId(11)]
	    public ICloneable AsICloneable()
	    {
		return ClrUtils.Wrap<ICloneable>(_PutOptions);
	    }
	    ///<returns>A System.Type object.</returns>
	    /// <filterpriority>1</filterpriority>
	    [DispId(12)]
	    public new Type GetType()
	    {
		return _PutOptions.GetType();
	    }
	    /// <summary>
	    /// Relikt
	    /// </summary>
	    [DispId(13)]
	    public Type GetWrappedType()
	    {
		// base.GetType is used because GetType is hidden above and would return the inner type.
		return base.GetType();
	    }
	    [DispId(14)]
	    public object Unwrap()
	    {
		return _PutOptions;
	    }
	    [DispId(15)]
	    public IntPtr AsPointer()
	    {
		return ClrUtils.AsPointer(_PutOptions);
	    }
	    [DispId(16)]
	    public ClrObject AsClrObject()
	    {
		return ClrUtils.AsClrObject(_PutOptions);
	    }
	}
	/// <summary>
	///  Provides methods to convert between DateTime or TimeSpan instances and strings formatted as
	///   absolute ("yyyymmddHHMMSS.mmmmmmsUUU") or interval ("dddddddHHMMSS.mmmmmmsUUU") datetime format.
	/// </summary>
	public class ManagementDateTimeConverter
	{
	    /// <summary>
	    /// Instance methods that forward to the static System.Management converter, so a host that
	    /// can only call instance members can reach it.
	    /// </summary>
	    [DispId(0)]
	    public System.DateTime ToDateTime(string dmtfDate)
	    {
		// Parses a DMTF absolute datetime string, for example "20200101120000.000000+060", where
		// the last part is the offset from UTC in minutes.
		return Management.ManagementDateTimeConverter.ToDateTime(dmtfDate);
	    }
	    [DispId(1)]
	    public string ToDmtfDateTime(System.DateTime date)
	    {
		// Produces the DMTF absolute format, including the local UTC offset in minutes.
		return Management.ManagementDateTimeConverter.ToDmtfDateTime(date);
	    }
	    [DispId(2)]
	    public TimeSpan ToTimeSpan(string dmtfTimespan)
	    {
		// Parses a DMTF interval string of days, hours, minutes, seconds and microseconds, for
		// example "00000001020304.000000:000" for 1 day 2 h 3 min 4 s.
		return Management.ManagementDateTimeConverter.ToTimeSpan(dmtfTimespan);
	    }
	    [DispId(3)]
	    public string ToDmtfTimeInterval(TimeSpan timespan)
	    {
		// Produces the DMTF interval format; the day count is limited to the digits the format
		// allows.
		return Management.ManagementDateTimeConverter.ToDmtfTimeInterval(timespan);
	    }
	}
    }
}
