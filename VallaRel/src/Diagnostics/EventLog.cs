/*
 * Exposes a System.Diagnostics.EventLog to callers outside the CLR by holding one framework log
 * and forwarding properties, methods and events to it. The implicit operators move between this
 * wrapper, the framework type and ClrObject, and each one maps null to null. Each wrap step builds
 * a new wrapper around the same inner log. Handlers for EntryWritten and Disposed can be attached
 * as a managed handler, as an object plus function pointer, or as an object plus delegate, and all
 * three go through ClrEventCallbacks keyed by the event name and the inner log. The DispId values
 * number the members from 0 upward for late-bound dispatch.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Diagnostics
{
    public class EventLog:IClrObject
    {
        /// <summary>
        /// The framework log that the members act on. It is assigned only in the constructors, so
        /// every wrapper built around the same instance sees the same state.
        /// </summary>
        private System.Diagnostics.EventLog _EventLog;

        /// <summary>
        /// Stores the given log without a check. If it is null, the first member that forwards to
        /// it throws NullReferenceException.
        /// </summary>
        public EventLog(System.Diagnostics.EventLog eventLog)
        {
            _EventLog = eventLog;
        }

        /// <summary>
        /// Creates a log with no log name and no source, so Source has to be set before entries can
        /// be written.
        /// </summary>
        public EventLog()
        {
            _EventLog = new System.Diagnostics.EventLog();
        }

        public EventLog(String logName)
        {
            _EventLog = new System.Diagnostics.EventLog(logName);
        }

        public EventLog(String logName, String machineName)
        {
            _EventLog = new System.Diagnostics.EventLog(logName, machineName);
        }

        public EventLog(String logName, String machineName, String source)
        {
            _EventLog = new System.Diagnostics.EventLog(logName, machineName, source);
        }

        /// <summary>
        /// Asks ClrUtils.UnWrap for the framework EventLog inside a wrapped component, then stores
        /// it through the first constructor.
        /// </summary>
        public EventLog(ComponentModel.Component component)
            :this(ClrUtils.UnWrap<System.Diagnostics.EventLog>(component))
        {

        }
        /// <summary>
        /// Builds a fresh wrapper on each conversion, so two conversions of one log are different
        /// objects that still compare equal through Equals.
        /// </summary>
        public static implicit operator VallaRel.Diagnostics.EventLog(System.Diagnostics.EventLog eventLog)
        {
            if (eventLog != null)
            {
                return new VallaRel.Diagnostics.EventLog(eventLog);
            }
            return null;
        }
        public static implicit operator System.Diagnostics.EventLog(VallaRel.Diagnostics.EventLog eventLog)
        {
            if (eventLog != null)
            {
                return eventLog._EventLog;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject holding a non-null object of
        /// another type throws InvalidCastException here.
        /// </summary>
        public static implicit operator EventLog(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new EventLog((System.Diagnostics.EventLog)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(EventLog eventLog)
        {
            if (eventLog != null)
            {
                return ClrUtils.AsClrObject(eventLog._EventLog);
            }
            return null;
        }

        /// <summary>
        /// Late-bound callers use these dispatch identifiers, so renumbering them would send
        /// existing calls to a different member.
        /// </summary>
        [DispId(0)]
        public EventLogEntryCollection Entries
        {
            get
            {
                return _EventLog.Entries;
            }
        }

        [DispId(1)]
        public String LogDisplayName
        {
            get
            {
                return _EventLog.LogDisplayName;
            }
        }

        [DispId(2)]
        public String Log
        {
            get
            {
                return _EventLog.Log;
            }
            set
            {
                _EventLog.Log = value;
            }
        }

        [DispId(3)]
        public String MachineName
        {
            get
            {
                return _EventLog.MachineName;
            }
            set
            {
                _EventLog.MachineName = value;
            }
        }

        [DispId(4)]
        public Int64 MaximumKilobytes
        {
            get
            {
                return _EventLog.MaximumKilobytes;
            }
            set
            {
                _EventLog.MaximumKilobytes = value;
            }
        }

        /// <summary>
        /// This is read-only here, as it is in the framework. It changes only together with
        /// MinimumRetentionDays through ModifyOverflowPolicy.
        /// </summary>
        [DispId(5)]
        public System.Diagnostics.OverflowAction OverflowAction
        {
            get
            {
                return _EventLog.OverflowAction;
            }
        }

        [DispId(6)]
        public int MinimumRetentionDays
        {
            get
            {
                return _EventLog.MinimumRetentionDays;
            }
        }

        [DispId(7)]
        public Boolean EnableRaisingEvents
        {
            get
            {
                return _EventLog.EnableRaisingEvents;
            }
            set
            {
                _EventLog.EnableRaisingEvents = value;
            }
        }

        /// <summary>
        /// Converted in both directions through ClrUtils: Wrap on read and UnWrap on write, so
        /// outside callers never handle the raw framework interface.
        /// </summary>
        [DispId(8)]
        public VallaRel.ComponentModel.ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_EventLog.SynchronizingObject);
            }
            set
            {
                _EventLog.SynchronizingObject = ClrUtils.UnWrap<System.ComponentModel.ISynchronizeInvoke>(value);
            }
        }

        [DispId(9)]
        public String Source
        {
            get
            {
                return _EventLog.Source;
            }
            set
            {
                _EventLog.Source = value;
            }
        }

        [DispId(10)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_EventLog.Site);
            }
            set
            {
                _EventLog.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }

        [DispId(11)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_EventLog.Container);
            }
        }

        /// <summary>
        /// Null handlers are skipped. The lambda adapts the caller's handler to the framework
        /// delegate type. The delegate that is attached is the one KeepHandler returns for this
        /// event name, log and handler, which is what Remove_EntryWritten gets back later.
        /// </summary>
        [DispId(12)]
        public void Add_EntryWritten(EntryWrittenEventHandler Event)
        {
            if (Event != null)
            {
                _EventLog.EntryWritten += ClrEventCallbacks.Instance.KeepHandler<System.Diagnostics.EntryWrittenEventHandler>("EntryWritten", _EventLog, Event, (sender,e)=>Event.Invoke(sender, e));
            }
        }

        [DispId(13)]
        public void Remove_EntryWritten(EntryWrittenEventHandler Event)
        {
            if (Event != null)
            {
                // ClrEventCallbacks hands back the delegate that Add_EntryWritten subscribed for
                // this handler, so this detaches it.
                _EventLog.EntryWritten -= ClrEventCallbacks.Instance.TakeHandler<System.Diagnostics.EntryWrittenEventHandler>("EntryWritten", _EventLog, Event, (sender,e)=>Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Registers an object and function pointer with ClrEventCallbacks under "EntryWritten" and
        /// the inner log, with no null check. Remove_EntryWritten(IntPtr) undoes it when given the
        /// same pointer.
        /// </summary>
        [DispId(14)]
        public void Add_EntryWritten(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EntryWritten", _EventLog, DelphiObject, FunctionPointer);
        }

        [DispId(15)]
        public void Remove_EntryWritten(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EntryWritten", _EventLog, FunctionPointer);
        }

        /// <summary>
        /// Same registration, keyed by a delegate instead of a pointer. Remove it through the
        /// Delegate overload with that same delegate.
        /// </summary>
        [DispId(16)]
        public void Add_EntryWritten(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EntryWritten", _EventLog, DelphiObject, ADelegate);
        }

        [DispId(17)]
        public void Remove_EntryWritten(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EntryWritten", _EventLog, ADelegate);
        }

        /// <summary>
        /// Disposed follows the EntryWritten pattern: null is skipped, and the attached delegate
        /// comes from KeepHandler so Remove_Disposed can detach it.
        /// </summary>
        [DispId(18)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _EventLog.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _EventLog, Event, (sender,e)=>Event.Invoke(sender, e));
            }
        }

        [DispId(19)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                // ClrEventCallbacks hands back the delegate that Add_Disposed subscribed for this
                // handler, so this detaches it.
                _EventLog.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _EventLog, Event, (sender,e)=>Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Pointer registration for Disposed. Pair it with Remove_Disposed(IntPtr) using the same
        /// function pointer.
        /// </summary>
        [DispId(20)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _EventLog, DelphiObject, FunctionPointer);
        }

        [DispId(21)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _EventLog, FunctionPointer);
        }

        [DispId(22)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _EventLog, DelphiObject, ADelegate);
        }

        [DispId(23)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _EventLog, ADelegate);
        }

        /// <summary>
        /// BeginInit and EndInit are the framework's ISupportInitialize pair and are called in that
        /// order around property setup.
        /// </summary>
        [DispId(24)]
        public void BeginInit()
        {
            _EventLog.BeginInit();
        }

        [DispId(25)]
        public void Clear()
        {
            _EventLog.Clear();
        }

        [DispId(26)]
        public void Close()
        {
            _EventLog.Close();
        }

        [DispId(27)]
        public void EndInit()
        {
            _EventLog.EndInit();
        }

        [DispId(28)]
        public void ModifyOverflowPolicy(System.Diagnostics.OverflowAction action, int retentionDays)
        {
            _EventLog.ModifyOverflowPolicy(action, retentionDays);
        }

        [DispId(29)]
        public void RegisterDisplayName(String resourceFile, Int64 resourceId)
        {
            _EventLog.RegisterDisplayName(resourceFile, resourceId);
        }

        [DispId(30)]
        public void WriteEntry(String message)
        {
            _EventLog.WriteEntry(message);
        }

        [DispId(31)]
        public void WriteEntry(String message, System.Diagnostics.EventLogEntryType type)
        {
            _EventLog.WriteEntry(message, type);
        }

        [DispId(32)]
        public void WriteEntry(String message, System.Diagnostics.EventLogEntryType type, int eventID)
        {
            _EventLog.WriteEntry(message, type, eventID);
        }

        [DispId(33)]
        public void WriteEntry(String message, System.Diagnostics.EventLogEntryType type, int eventID, Int16 category)
        {
            _EventLog.WriteEntry(message, type, eventID, category);
        }

        /// <summary>
        /// rawData becomes a Byte[] through the ByteArray type's own conversion before the call.
        /// </summary>
        [DispId(34)]
        public void WriteEntry(String message, System.Diagnostics.EventLogEntryType type, int eventID, Int16 category, ByteArray rawData)
        {
            _EventLog.WriteEntry(message, type, eventID, category, (Byte[])rawData);
        }

        /// <summary>
        /// EventInstance and ObjectArray reach the framework as EventInstance and Object[] through
        /// their own conversions. The call is otherwise passed through unchanged.
        /// </summary>
        [DispId(35)]
        public void WriteEvent(EventInstance instance, ObjectArray values)
        {
            _EventLog.WriteEvent((System.Diagnostics.EventInstance)instance, (Object[])values);
        }

        [DispId(36)]
        public void WriteEvent(EventInstance instance, ByteArray data, ObjectArray values)
        {
            _EventLog.WriteEvent((System.Diagnostics.EventInstance)instance, (Byte[])data, (Object[])values);
        }

        [DispId(37)]
        public void Dispose()
        {
            _EventLog.Dispose();
        }

        [DispId(38)]
        public override String ToString()
        {
            return _EventLog.ToString();
        }

        [DispId(39)]
        public Object GetLifetimeService()
        {
            return _EventLog.GetLifetimeService();
        }

        /// <summary>
        /// C# cannot overload on return type alone, hence the trailing underscore. This variant
        /// returns the lease as a ClrObject instead of a plain Object.
        /// </summary>
        [DispId(40)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_EventLog.GetLifetimeService());
        }

        [DispId(41)]
        public Object InitializeLifetimeService()
        {
            return _EventLog.InitializeLifetimeService();
        }

        [DispId(42)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_EventLog.InitializeLifetimeService());
        }

        /// <summary>
        /// The framework ObjRef reaches the caller through a conversion to
        /// VallaRel.Runtime.Remoting.ObjRef.
        /// </summary>
        [DispId(43)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return _EventLog.CreateObjRef(requestedType);
        }

        /// <summary>
        /// The argument is unwrapped first, so another wrapper or the raw log around the same
        /// instance is compared using the framework object's Equals. GetHashCode forwards to the
        /// same inner log so the two stay consistent.
        /// </summary>
        [DispId(44)]
        public override Boolean Equals(Object obj)
        {
            return _EventLog.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(45)]
        public Boolean Equals(ClrObject obj)
        {
            return _EventLog.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(46)]
        public override int GetHashCode()
        {
            return _EventLog.GetHashCode();
        }

        /// <summary>
        /// The As methods pass the inner log to ClrUtils.Wrap so it can be seen through another
        /// wrapper type.
        /// </summary>
        [DispId(47)]
        public VallaRel.ComponentModel.Component AsComponent()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Component>(_EventLog);
        }

        [DispId(48)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_EventLog);
        }

        [DispId(49)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_EventLog);
        }

        [DispId(50)]
        public VallaRel.ComponentModel.ISupportInitialize AsISupportInitialize()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.ISupportInitialize>(_EventLog);
        }

        /// <summary>
        /// Hides object.GetType to report the inner log's runtime type, which can be a class
        /// derived from System.Diagnostics.EventLog. GetWrappedType returns this wrapper's own type
        /// instead.
        /// </summary>
        [DispId(51)]
        public new Type GetType()
        {
            return _EventLog.GetType();
        }

        [DispId(52)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(53)]
        public new Object Unwrap()
        {
            return _EventLog;
        }

        [DispId(54)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_EventLog);
        }

        [DispId(55)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EventLog);
        }
    }
}
