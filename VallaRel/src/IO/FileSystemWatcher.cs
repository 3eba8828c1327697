/*
 * Wraps a System.IO.FileSystemWatcher so that code outside the CLR can configure it, subscribe to
 * its events and wait for changes through IDispatch. All state lives in the one wrapped watcher.
 * Properties forward to it, converting ComponentModel values with ClrUtils.Wrap on read and
 * ClrUtils.UnWrap on write. Each watcher event has three Add/Remove pairs: a handler passed
 * through ClrEventCallbacks KeepHandler and TakeHandler, a DelphiObject plus a function pointer,
 * and a DelphiObject plus a Delegate, all keyed by the event's name string. The As* methods rewrap
 * the same watcher as other wrapper types, and the implicit operators map null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IO
{
	public class FileSystemWatcher: IClrObject
	{
		/// <summary>
		/// The only state. Every member dereferences it, so each constructor must leave it
		/// non-null; the constructor that takes a raw watcher stores that reference as given.
		/// </summary>
		private global::System.IO.FileSystemWatcher _FileSystemWatcher;
		/// <summary>
		/// DispIds run in sequence through the class and are what late-bound callers bind to, so
		/// changing one changes the contract for existing callers.
		/// </summary>
		[DispId(0)]
		public global::System.IO.NotifyFilters NotifyFilter
		{
			get
			{
				return _FileSystemWatcher.NotifyFilter;
			}
			set
			{
				_FileSystemWatcher.NotifyFilter = value;
			}
		}
		
		/// <summary>
		/// Setting this to true makes the library start watching, which needs Path to name an
		/// existing directory; between BeginInit and EndInit the start is deferred until EndInit.
		/// </summary>
		[DispId(1)]
		public global::System.Boolean EnableRaisingEvents
		{
			get
			{
				return _FileSystemWatcher.EnableRaisingEvents;
			}
			set
			{
				_FileSystemWatcher.EnableRaisingEvents = value;
			}
		}
		
		[DispId(2)]
		public global::System.String Filter
		{
			get
			{
				return _FileSystemWatcher.Filter;
			}
			set
			{
				_FileSystemWatcher.Filter = value;
			}
		}
		
		[DispId(3)]
		public global::System.Boolean IncludeSubdirectories
		{
			get
			{
				return _FileSystemWatcher.IncludeSubdirectories;
			}
			set
			{
				_FileSystemWatcher.IncludeSubdirectories = value;
			}
		}
		
		[DispId(4)]
		public global::System.Int32 InternalBufferSize
		{
			get
			{
				return _FileSystemWatcher.InternalBufferSize;
			}
			set
			{
				_FileSystemWatcher.InternalBufferSize = value;
			}
		}
		
		/// <summary>
		/// The library setter rejects a directory that does not exist, so set Path before turning
		/// EnableRaisingEvents on.
		/// </summary>
		[DispId(5)]
		public global::System.String Path
		{
			get
			{
				return _FileSystemWatcher.Path;
			}
			set
			{
				_FileSystemWatcher.Path = value;
			}
		}
		
		[DispId(6)]
		public global::VallaRel.ComponentModel.ISite Site
		{
			get
			{
				return ClrUtils.Wrap<global::VallaRel.ComponentModel.ISite>(_FileSystemWatcher.Site);
			}
			// Unwraps the caller's VallaRel ISite to the library interface, and the getter does
			// the reverse wrap, so callers get a VallaRel wrapper rather than the raw library
			// object.
			set
			{
				_FileSystemWatcher.Site = ClrUtils.UnWrap<global::System.ComponentModel.ISite>(value);
			}
		}
		
		/// <summary>
		/// When this is set, the library marshals event handler calls through this object's Invoke.
		/// The same wrap and unwrap as Site apply.
		/// </summary>
		[DispId(7)]
		public global::VallaRel.ComponentModel.ISynchronizeInvoke SynchronizingObject
		{
			get
			{
				return ClrUtils.Wrap<global::VallaRel.ComponentModel.ISynchronizeInvoke>(_FileSystemWatcher.SynchronizingObject);
			}
			set
			{
				_FileSystemWatcher.SynchronizingObject = ClrUtils.UnWrap<global::System.ComponentModel.ISynchronizeInvoke>(value);
			}
		}
		
		[DispId(8)]
		public global::VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				return ClrUtils.Wrap<global::VallaRel.ComponentModel.IContainer>(_FileSystemWatcher.Container);
			}
		}
		
		/// <summary>
		/// A null Event is ignored. KeepHandler receives the event name, the watcher, the caller's
		/// Event and a lambda that forwards sender and e to Event. The delegate it returns is what
		/// gets subscribed, not Event itself.
		/// </summary>
		[DispId(9)]
		public void Add_Changed(FileSystemEventHandler Event)
		{
			if (Event != null)
			{
				_FileSystemWatcher.Changed += ClrEventCallbacks.Instance.KeepHandler<System.IO.FileSystemEventHandler>("Changed", _FileSystemWatcher, Event, (global::System.IO.FileSystemEventHandler)( (global::System.Object sender, global::System.IO.FileSystemEventArgs e) => { Event.Invoke(sender, e); }));
			}
		}
		
		/// <summary>
		/// The lambda built here is a new delegate that never equals the one subscribed in
		/// Add_Changed. Removal therefore depends on TakeHandler returning the subscribed delegate
		/// for this name, watcher and Event. Subtracting null or a delegate that is not subscribed
		/// leaves the event unchanged.
		/// </summary>
		[DispId(10)]
		public void Remove_Changed(FileSystemEventHandler Event)
		{
			if (Event != null)
			{
				_FileSystemWatcher.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.IO.FileSystemEventHandler>("Changed", _FileSystemWatcher, Event, (global::System.IO.FileSystemEventHandler)( (global::System.Object sender, global::System.IO.FileSystemEventArgs e) => { Event.Invoke(sender, e); }));
			}
		}
		
		/// <summary>
		/// Registers a raw function pointer, paired with DelphiObject, under the name Changed for
		/// this watcher; this method does not touch the Changed event itself.
		/// </summary>
		[DispId(11)]
		public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _FileSystemWatcher, DelphiObject, FunctionPointer);
		}
		
		/// <summary>
		/// Removal is keyed only by the event name, the watcher and the pointer. DelphiObject is
		/// not passed, so those three values alone have to identify the registration.
		/// </summary>
		[DispId(12)]
		public void Remove_Changed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _FileSystemWatcher, FunctionPointer);
		}
		
		/// <summary>
		/// Works like the pointer overload but takes a managed Delegate as the callback, paired
		/// with DelphiObject.
		/// </summary>
		[DispId(13)]
		public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _FileSystemWatcher, DelphiObject, ADelegate);
		}
		
		/// <summary>
		/// Keyed by the delegate together with the event name and the watcher, mirroring the
		/// pointer removal.
		/// </summary>
		[DispId(14)]
		public void Remove_Changed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _FileSystemWatcher, ADelegate);
		}
		
		/// <summary>
		/// Created uses the same three registration pairs as Changed. Add and Remove pass the same
		/// name string, so both calls address the same registration.
		/// </summary>
		[DispId(15)]
		public void Add_Created(FileSystemEventHandler Event)
		{
			if (Event != null)
			{
				_FileSystemWatcher.Created += ClrEventCallbacks.Instance.KeepHandler<System.IO.FileSystemEventHandler>("Created", _FileSystemWatcher, Event, (global::System.IO.FileSystemEventHandler)( (global::System.Object sender, global::System.IO.FileSystemEventArgs e) => { Event.Invoke(sender, e); }));
			}
		}
		
		[DispId(16)]
		public void Remove_Created(FileSystemEventHandler Event)
		{
			if (Event != null)
			{
				_FileSystemWatcher.Created -= ClrEventCallbacks.Instance.TakeHandler<System.IO.FileSystemEventHandler>("Created", _FileSystemWatcher, Event, (global::System.IO.FileSystemEventHandler)( (global::System.Object sender, global::System.IO.FileSystemEventArgs e) => { Event.Invoke(sender, e); }));
			}
		}
		
		[DispId(17)]
		public void Add_Created(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Created", _FileSystemWatcher, DelphiObject, FunctionPointer);
		}
		
		[DispId(18)]
		public void Remove_Created(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Created", _FileSystemWatcher, FunctionPointer);
		}
		
		[DispId(19)]
		public void Add_Created(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Created", _FileSystemWatcher, DelphiObject, ADelegate);
		}
		
		[DispId(20)]
		public void Remove_Created(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Created", _FileSystemWatcher, ADelegate);
		}
		
		/// <summary>
		/// Deleted follows the same pattern, and each name string matches the library event that +=
		/// and -= act on.
		/// </summary>
		[DispId(21)]
		public void Add_Deleted(FileSystemEventHandler Event)
		{
			if (Event != null)
			{
				_FileSystemWatcher.Deleted += ClrEventCallbacks.Instance.KeepHandler<System.IO.FileSystemEventHandler>("Deleted", _FileSystemWatcher, Event, (global::System.IO.FileSystemEventHandler)( (global::System.Object sender, global::System.IO.FileSystemEventArgs e) => { Event.Invoke(sender, e); }));
			}
		}
		
		[DispId(22)]
		public void Remove_Deleted(FileSystemEventHandler Event)
		{
			if (Event != null)
			{
				_FileSystemWatcher.Deleted -= ClrEventCallbacks.Instance.TakeHandler<System.IO.FileSystemEventHandler>("Deleted", _FileSystemWatcher, Event, (global::System.IO.FileSystemEventHandler)( (global::System.Object sender, global::System.IO.FileSystemEventArgs e) => { Event.Invoke(sender, e); }));
			}
		}
		
		[DispId(23)]
		public void Add_Deleted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Deleted", _FileSystemWatcher, DelphiObject, FunctionPointer);
		}
		
		[DispId(24)]
		public void Remove_Deleted(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Deleted", _FileSystemWatcher, FunctionPointer);
		}
		
		[DispId(25)]
		public void Add_Deleted(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Deleted", _FileSystemWatcher, DelphiObject, ADelegate);
		}
		
		[DispId(26)]
		public void Remove_Deleted(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Deleted", _FileSystemWatcher, ADelegate);
		}
		
		/// <summary>
		/// Error uses ErrorEventHandler, so the forwarded e is an ErrorEventArgs and not a
		/// FileSystemEventArgs. The library raises it when the watcher cannot continue or its
		/// internal buffer overflows.
		/// </summary>
		[DispId(27)]
		public void Add_Error(ErrorEventHandler Event)
		{
			if (Event != null)
			{
				_FileSystemWatcher.Error += ClrEventCallbacks.Instance.KeepHandler<System.IO.ErrorEventHandler>("Error", _FileSystemWatcher, Event, (global::System.IO.ErrorEventHandler)( (global::System.Object sender, global::System.IO.ErrorEventArgs e) => { Event.Invoke(sender, e); }));
			}
		}
		
		[DispId(28)]
		public void Remove_Error(ErrorEventHandler Event)
		{
			if (Event != null)
			{
				_FileSystemWatcher.Error -= ClrEventCallbacks.Instance.TakeHandler<System.IO.ErrorEventHandler>("Error", _FileSystemWatcher, Event, (global::System.IO.ErrorEventHandler)( (global::System.Object sender, global::System.IO.ErrorEventArgs e) => { Event.Invoke(sender, e); }));
			}
		}
		
		[DispId(29)]
		public void Add_Error(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Error", _FileSystemWatcher, DelphiObject, FunctionPointer);
		}
		
		[DispId(30)]
		public void Remove_Error(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Error", _FileSystemWatcher, FunctionPointer);
		}
		
		[DispId(31)]
		public void Add_Error(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Error", _FileSystemWatcher, DelphiObject, ADelegate);
		}
		
		[DispId(32)]
		public void Remove_Error(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Error", _FileSystemWatcher, ADelegate);
		}
		
		/// <summary>
		/// Renamed uses RenamedEventHandler, so the forwarded e is a RenamedEventArgs that carries
		/// both the old and the new path.
		/// </summary>
		[DispId(33)]
		public void Add_Renamed(RenamedEventHandler Event)
		{
			if (Event != null)
			{
				_FileSystemWatcher.Renamed += ClrEventCallbacks.Instance.KeepHandler<System.IO.RenamedEventHandler>("Renamed", _FileSystemWatcher, Event, (global::System.IO.RenamedEventHandler)( (global::System.Object sender, global::System.IO.RenamedEventArgs e) => { Event.Invoke(sender, e); }));
			}
		}
		
		[DispId(34)]
		public void Remove_Renamed(RenamedEventHandler Event)
		{
			if (Event != null)
			{
				_FileSystemWatcher.Renamed -= ClrEventCallbacks.Instance.TakeHandler<System.IO.RenamedEventHandler>("Renamed", _FileSystemWatcher, Event, (global::System.IO.RenamedEventHandler)( (global::System.Object sender, global::System.IO.RenamedEventArgs e) => { Event.Invoke(sender, e); }));
			}
		}
		
		[DispId(35)]
		public void Add_Renamed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Renamed", _FileSystemWatcher, DelphiObject, FunctionPointer);
		}
		
		[DispId(36)]
		public void Remove_Renamed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Renamed", _FileSystemWatcher, FunctionPointer);
		}
		
		[DispId(37)]
		public void Add_Renamed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Renamed", _FileSystemWatcher, DelphiObject, ADelegate);
		}
		
		[DispId(38)]
		public void Remove_Renamed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Renamed", _FileSystemWatcher, ADelegate);
		}
		
		/// <summary>
		/// Disposed comes from the watcher's component base and not from file-system activity; the
		/// library raises it when Dispose runs.
		/// </summary>
		[DispId(39)]
		public void Add_Disposed(EventHandler Event)
		{
			if (Event != null)
			{
				_FileSystemWatcher.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _FileSystemWatcher, Event, (global::System.EventHandler)( (global::System.Object sender, global::System.EventArgs e) => { Event.Invoke(sender, e); }));
			}
		}
		
		[DispId(40)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
			{
				_FileSystemWatcher.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _FileSystemWatcher, Event, (global::System.EventHandler)( (global::System.Object sender, global::System.EventArgs e) => { Event.Invoke(sender, e); }));
			}
		}
		
		[DispId(41)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _FileSystemWatcher, DelphiObject, FunctionPointer);
		}
		
		[DispId(42)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _FileSystemWatcher, FunctionPointer);
		}
		
		[DispId(43)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _FileSystemWatcher, DelphiObject, ADelegate);
		}
		
		[DispId(44)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _FileSystemWatcher, ADelegate);
		}
		
		/// <summary>
		/// BeginInit and EndInit bracket bulk configuration; the library defers the start requested
		/// through EnableRaisingEvents until EndInit.
		/// </summary>
		[DispId(45)]
		public void BeginInit()
		{
			_FileSystemWatcher.BeginInit();
		}
		
		[DispId(46)]
		public void EndInit()
		{
			_FileSystemWatcher.EndInit();
		}
		
		/// <summary>
		/// Blocks the calling thread until a change matching changeType occurs. The library's
		/// result is then converted to the VallaRel type by a cast.
		/// </summary>
		[DispId(47)]
		public global::VallaRel.IO.WaitForChangedResult WaitForChanged(global::System.IO.WatcherChangeTypes changeType)
		{
			return (global::VallaRel.IO.WaitForChangedResult)_FileSystemWatcher.WaitForChanged(changeType);
		}
		
		/// <summary>
		/// timeout is in milliseconds, and -1 means wait forever. If the timeout elapses first, the
		/// result reports a time-out instead of a change.
		/// </summary>
		[DispId(48)]
		public global::VallaRel.IO.WaitForChangedResult WaitForChanged(global::System.IO.WatcherChangeTypes changeType, global::System.Int32 timeout)
		{
			return (global::VallaRel.IO.WaitForChangedResult)_FileSystemWatcher.WaitForChanged(changeType, timeout);
		}
		
		/// <summary>
		/// Disposes the wrapped watcher, which stops watching and raises Disposed. The wrapper
		/// keeps its reference, so later calls reach a disposed object.
		/// </summary>
		[DispId(49)]
		public void Dispose()
		{
			_FileSystemWatcher.Dispose();
		}
		
		/// <summary>
		/// Shares the given watcher instead of creating one, so configuration and subscriptions
		/// made through this wrapper affect every holder of that watcher.
		/// </summary>
		public FileSystemWatcher(global::System.IO.FileSystemWatcher fileSystemWatcher)
		{
			_FileSystemWatcher = fileSystemWatcher;
		}
		
		public FileSystemWatcher()
		{
			_FileSystemWatcher = new global::System.IO.FileSystemWatcher();
		}
		
		/// <summary>
		/// The library throws if path is null or does not name an existing directory.
		/// </summary>
		public FileSystemWatcher(global::System.String path)
		{
			_FileSystemWatcher = new global::System.IO.FileSystemWatcher(path);
		}
		
		public FileSystemWatcher(global::System.String path, global::System.String filter)
		{
			_FileSystemWatcher = new global::System.IO.FileSystemWatcher(path, filter);
		}
		
		/// <summary>
		/// Unwraps the Component wrapper with ClrUtils.UnWrap and passes the result to the storing
		/// constructor.
		/// </summary>
		public FileSystemWatcher(global::VallaRel.ComponentModel.Component component) : this(ClrUtils.UnWrap<global::System.IO.FileSystemWatcher>(component))
		{
		}
		
		public static implicit operator FileSystemWatcher(global::System.IO.FileSystemWatcher fileSystemWatcher)
		{
			if (fileSystemWatcher != null)
			{
				return new FileSystemWatcher(fileSystemWatcher);
			}
			else
			{
				return null;
			}
		}
		
		public static implicit operator System.IO.FileSystemWatcher(FileSystemWatcher fileSystemWatcher)
		{
			if (fileSystemWatcher != null)
			{
				return fileSystemWatcher._FileSystemWatcher;
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// This is a direct cast, so an unwrapped object that is not a FileSystemWatcher throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator FileSystemWatcher(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new FileSystemWatcher((global::System.IO.FileSystemWatcher)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}
		
		public static implicit operator ClrObject(FileSystemWatcher fileSystemWatcher)
		{
			if (fileSystemWatcher != null)
			{
				return ClrUtils.AsClrObject(fileSystemWatcher._FileSystemWatcher);
			}
			else
			{
				return null;
			}
		}
		
		[DispId(50)]
		public override global::System.String ToString()
		{
			return _FileSystemWatcher.ToString();
		}
		
		/// <summary>
		/// Each lifetime-service call comes in two forms: this one returns the raw object, and the
		/// form with the trailing underscore wraps it with ClrUtils.AsClrObject for callers that
		/// need a ClrObject.
		/// </summary>
		[DispId(51)]
		public object GetLifetimeService()
		{
			return _FileSystemWatcher.GetLifetimeService();
		}
		
		[DispId(52)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_FileSystemWatcher.GetLifetimeService());
		}
		
		[DispId(53)]
		public object InitializeLifetimeService()
		{
			return _FileSystemWatcher.InitializeLifetimeService();
		}
		
		[DispId(54)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_FileSystemWatcher.InitializeLifetimeService());
		}
		
		/// <summary>
		/// requestedType is cast to System.Type before the library call, and the returned remoting
		/// reference is cast back to the VallaRel ObjRef type.
		/// </summary>
		[DispId(55)]
		public global::VallaRel.Runtime.Remoting.ObjRef CreateObjRef(global::VallaRel.Type requestedType)
		{
			return (global::VallaRel.Runtime.Remoting.ObjRef)_FileSystemWatcher.CreateObjRef((global::System.Type)requestedType);
		}
		
		/// <summary>
		/// Both Equals overloads pass the argument through ClrUtils.UnwrapObject and then compare
		/// with the watcher's Equals. GetHashCode also comes from the watcher, so the two stay
		/// consistent.
		/// </summary>
		[DispId(56)]
		public override bool Equals(object obj)
		{
			return _FileSystemWatcher.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(57)]
		public bool Equals(ClrObject obj)
		{
			return _FileSystemWatcher.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(58)]
		public override int GetHashCode()
		{
			return _FileSystemWatcher.GetHashCode();
		}
		
		/// <summary>
		/// Each As* method wraps the same watcher under another wrapper type through ClrUtils.Wrap,
		/// which gives access to members declared on that base type or interface.
		/// </summary>
		[DispId(59)]
		public global::VallaRel.ComponentModel.Component AsComponent()
		{
			return ClrUtils.Wrap<global::VallaRel.ComponentModel.Component>(_FileSystemWatcher);
		}
		
		[DispId(60)]
		public global::VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return ClrUtils.Wrap<global::VallaRel.ComponentModel.IComponent>(_FileSystemWatcher);
		}
		
		[DispId(61)]
		public global::System.IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<global::System.IDisposable>(_FileSystemWatcher);
		}
		
		[DispId(62)]
		public global::VallaRel.ComponentModel.ISupportInitialize AsISupportInitialize()
		{
			return ClrUtils.Wrap<global::VallaRel.ComponentModel.ISupportInitialize>(_FileSystemWatcher);
		}
		
		/// <summary>
		/// Hides object.GetType and reports the wrapped watcher's type; GetWrappedType below
		/// returns this wrapper's own type through base.GetType().
		/// </summary>
		[DispId(63)]
		public global::VallaRel.Type GetType()
		{
			return (global::VallaRel.Type)_FileSystemWatcher.GetType();
		}
		
		[DispId(64)]
		public global::VallaRel.Type GetWrappedType()
		{
			return (global::VallaRel.Type)base.GetType();
		}
		
		[DispId(65)]
		public object Unwrap()
		{
			return _FileSystemWatcher;
		}
		
		[DispId(66)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_FileSystemWatcher);
		}
		
		[DispId(67)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_FileSystemWatcher);
		}
	}
}
