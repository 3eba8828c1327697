/*
 * Exposes a System.Diagnostics.Process to late-bound callers by wrapping one framework instance in
 * _Process, with each member carrying a fixed DispId and nearly all of them forwarding straight to
 * that instance. Implicit conversions turn framework processes and ClrObject values into this
 * wrapper and back, mapping null to null and building a fresh wrapper on each inbound conversion.
 * Events can be hooked in three ways: managed handlers adapted and kept by ClrEventCallbacks,
 * native object and function pointer pairs, or delegates registered there, all keyed by event name
 * and the wrapped instance. A typical run builds the wrapper, sets StartInfo, adds handlers, calls
 * Start, then BeginOutputReadLine or WaitForExit, and ends with Dispose.
 */
using System;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.IO;

namespace VallaRel.Diagnostics
{
   public class Process : IClrObject
   {
      /// <summary>
      /// The framework instance every forwarding member reaches; only the constructors assign it,
      /// so wrappers built over the same instance share its state.
      /// </summary>
      private System.Diagnostics.Process _Process;

      /// <summary>
      /// Stores the given instance unchecked; a null argument is kept as is and only surfaces when
      /// a member dereferences it.
      /// </summary>
      public Process(System.Diagnostics.Process process)
      {
         _Process = process;
      }

      /// <summary>
      /// Creates an unstarted framework process with no OS process behind it; reading Id, ExitCode
      /// and similar properties throws until StartInfo is filled in and Start succeeds.
      /// </summary>
      public Process()
      {
         _Process = new System.Diagnostics.Process();
      }

      /// <summary>
      /// Gets the framework Process out of a wrapped Component through UnWrap and chains to the
      /// wrapping constructor.
      /// </summary>
      public Process(Component component) : this(component.UnWrap<System.Diagnostics.Process>())
      {
      }

      /// <summary>
      /// Null maps to null; otherwise each conversion builds a new wrapper, so two conversions of
      /// the same process give wrappers that are not reference-equal.
      /// </summary>
      public static implicit operator Process(System.Diagnostics.Process process)
      {
         if (process != null)
            return new Process(process);
         return null;
      }

      /// <summary>
      /// Hands back the stored instance itself, so changes made through the result are seen through
      /// this wrapper too.
      /// </summary>
      public static implicit operator System.Diagnostics.Process(Process process)
      {
         if (process != null)
            return process._Process;
         return null;
      }

      /// <summary>
      /// The cast after UnwrapObject throws InvalidCastException when the ClrObject holds something
      /// other than a framework Process.
      /// </summary>
      public static implicit operator Process(ClrObject rObject)
      {
         if (!(rObject == null))
            return new Process((System.Diagnostics.Process)rObject.UnwrapObject());
         return null;
      }

      /// <summary>
      /// Converts the wrapped instance, not this wrapper, so the ClrObject refers to the framework
      /// process.
      /// </summary>
      public static implicit operator ClrObject(Process process)
      {
         if (process != null)
            return process._Process.AsClrObject();
         return null;
      }

      /// <summary>
      /// DispId values are the dispatch identifiers late-bound callers bind to; they run from 0
      /// upward through the class, and changing or reusing one changes what an existing caller
      /// invokes.
      /// </summary>
      [System.Runtime.InteropServices.DispId(0)]
      public int BasePriority
      {
         get
         {
            return _Process.BasePriority;
         }
      }

      [System.Runtime.InteropServices.DispId(1)]
      public int ExitCode
      {
         get
         {
            // Forwarded unchanged, so the framework's InvalidOperationException for a process that
            // has not exited, or was never started, reaches the caller.
            return _Process.ExitCode;
         }
      }

      [System.Runtime.InteropServices.DispId(2)]
      public Boolean HasExited
      {
         get
         {
            return _Process.HasExited;
         }
      }

      [System.Runtime.InteropServices.DispId(3)]
      public System.DateTime ExitTime
      {
         get
         {
            return _Process.ExitTime;
         }
      }

      [System.Runtime.InteropServices.DispId(4)]
      public IntPtr Handle
      {
         get
         {
            return _Process.Handle;
         }
      }

      [System.Runtime.InteropServices.DispId(5)]
      public int HandleCount
      {
         get
         {
            return _Process.HandleCount;
         }
      }

      [System.Runtime.InteropServices.DispId(6)]
      public int Id
      {
         get
         {
            return _Process.Id;
         }
      }

      [System.Runtime.InteropServices.DispId(7)]
      public String MachineName
      {
         get
         {
            return _Process.MachineName;
         }
      }

      [System.Runtime.InteropServices.DispId(8)]
      public IntPtr MainWindowHandle
      {
         get
         {
            return _Process.MainWindowHandle;
         }
      }

      [System.Runtime.InteropServices.DispId(9)]
      public String MainWindowTitle
      {
         get
         {
            return _Process.MainWindowTitle;
         }
      }

      [System.Runtime.InteropServices.DispId(10)]
      public ProcessModule MainModule
      {
         get
         {
            // The value goes through the implicit operator on VallaRel.Diagnostics.ProcessModule,
            // which builds a new wrapper on every read and yields null for null.
            return _Process.MainModule;
         }
      }

      [System.Runtime.InteropServices.DispId(11)]
      public IntPtr MaxWorkingSet
      {
         get
         {
            return _Process.MaxWorkingSet;
         }
         set
         {
            // The framework applies the limit to the running process and rejects a maximum below
            // the current MinWorkingSet.
            _Process.MaxWorkingSet = value;
         }
      }

      [System.Runtime.InteropServices.DispId(12)]
      public IntPtr MinWorkingSet
      {
         get
         {
            return _Process.MinWorkingSet;
         }
         set
         {
            _Process.MinWorkingSet = value;
         }
      }

      [System.Runtime.InteropServices.DispId(13)]
      public ProcessModuleCollection Modules
      {
         get
         {
            return _Process.Modules;
         }
      }

      [System.Runtime.InteropServices.DispId(14)]
      public long NonpagedSystemMemorySize64
      {
         get
         {
            // The framework caches these counters when first read; they stay the same until
            // Refresh is called.
            return _Process.NonpagedSystemMemorySize64;
         }
      }

      [System.Runtime.InteropServices.DispId(15)]
      public long PagedMemorySize64
      {
         get
         {
            return _Process.PagedMemorySize64;
         }
      }

      [System.Runtime.InteropServices.DispId(16)]
      public long PagedSystemMemorySize64
      {
         get
         {
            return _Process.PagedSystemMemorySize64;
         }
      }

      [System.Runtime.InteropServices.DispId(17)]
      public long PeakPagedMemorySize64
      {
         get
         {
            return _Process.PeakPagedMemorySize64;
         }
      }

      [System.Runtime.InteropServices.DispId(18)]
      public long PeakWorkingSet64
      {
         get
         {
            return _Process.PeakWorkingSet64;
         }
      }

      [System.Runtime.InteropServices.DispId(19)]
      public long PeakVirtualMemorySize64
      {
         get
         {
            return _Process.PeakVirtualMemorySize64;
         }
      }

      [System.Runtime.InteropServices.DispId(20)]
      public Boolean PriorityBoostEnabled
      {
         get
         {
            return _Process.PriorityBoostEnabled;
         }
         set
         {
            _Process.PriorityBoostEnabled = value;
         }
      }

      [System.Runtime.InteropServices.DispId(21)]
      public System.Diagnostics.ProcessPriorityClass PriorityClass
      {
         get
         {
            return _Process.PriorityClass;
         }
         set
         {
            _Process.PriorityClass = value;
         }
      }

      [System.Runtime.InteropServices.DispId(22)]
      public long PrivateMemorySize64
      {
         get
         {
            return _Process.PrivateMemorySize64;
         }
      }

      [System.Runtime.InteropServices.DispId(23)]
      public TimeSpan PrivilegedProcessorTime
      {
         get
         {
            return _Process.PrivilegedProcessorTime;
         }
      }

      [System.Runtime.InteropServices.DispId(24)]
      public String ProcessName
      {
         get
         {
            return _Process.ProcessName;
         }
      }

      [System.Runtime.InteropServices.DispId(25)]
      public IntPtr ProcessorAffinity
      {
         get
         {
            // A bitmask in an IntPtr where bit n allows processor n, so a value of 5 (binary 101)
            // permits processors 0 and 2.
            return _Process.ProcessorAffinity;
         }
         set
         {
            _Process.ProcessorAffinity = value;
         }
      }

      [System.Runtime.InteropServices.DispId(26)]
      public Boolean Responding
      {
         get
         {
            return _Process.Responding;
         }
      }

      [System.Runtime.InteropServices.DispId(27)]
      public int SessionId
      {
         get
         {
            return _Process.SessionId;
         }
      }

      [System.Runtime.InteropServices.DispId(28)]
      public ProcessStartInfo StartInfo
      {
         get
         {
            // Must be set before Start; both accessors rely on implicit conversions between the
            // framework ProcessStartInfo and the type named here.
            return _Process.StartInfo;
         }
         set
         {
            _Process.StartInfo = value;
         }
      }

      [System.Runtime.InteropServices.DispId(29)]
      public System.DateTime StartTime
      {
         get
         {
            return _Process.StartTime;
         }
      }

      [System.Runtime.InteropServices.DispId(30)]
      public ISynchronizeInvoke SynchronizingObject
      {
         get
         {
            // Goes through the Wrap and UnWrap helpers instead of an implicit operator, producing
            // an interface wrapper on each get.
            return _Process.SynchronizingObject.Wrap<ISynchronizeInvoke>();
         }
         set
         {
            _Process.SynchronizingObject = value.UnWrap<System.ComponentModel.ISynchronizeInvoke>();
         }
      }

      [System.Runtime.InteropServices.DispId(31)]
      public ProcessThreadCollection Threads
      {
         get
         {
            return _Process.Threads;
         }
      }

      [System.Runtime.InteropServices.DispId(32)]
      public TimeSpan TotalProcessorTime
      {
         get
         {
            return _Process.TotalProcessorTime;
         }
      }

      [System.Runtime.InteropServices.DispId(33)]
      public TimeSpan UserProcessorTime
      {
         get
         {
            return _Process.UserProcessorTime;
         }
      }

      [System.Runtime.InteropServices.DispId(34)]
      public long VirtualMemorySize64
      {
         get
         {
            return _Process.VirtualMemorySize64;
         }
      }

      [System.Runtime.InteropServices.DispId(35)]
      public Boolean EnableRaisingEvents
      {
         get
         {
            // Must be true for the framework to raise Exited; handlers added through Add_Exited
            // are otherwise not called when the process ends.
            return _Process.EnableRaisingEvents;
         }
         set
         {
            _Process.EnableRaisingEvents = value;
         }
      }

      [System.Runtime.InteropServices.DispId(36)]
      public StreamWriter StandardInput
      {
         get
         {
            // Only available when StartInfo asked for the stream to be redirected before Start;
            // otherwise the framework throws.
            return _Process.StandardInput;
         }
      }

      [System.Runtime.InteropServices.DispId(37)]
      public StreamReader StandardOutput
      {
         get
         {
            return _Process.StandardOutput;
         }
      }

      [System.Runtime.InteropServices.DispId(38)]
      public StreamReader StandardError
      {
         get
         {
            return _Process.StandardError;
         }
      }

      [System.Runtime.InteropServices.DispId(39)]
      public long WorkingSet64
      {
         get
         {
            return _Process.WorkingSet64;
         }
      }

      [System.Runtime.InteropServices.DispId(40)]
      public ISite Site
      {
         get
         {
            // Wrapped on each get and unwrapped on set through the same helpers as
            // SynchronizingObject.
            return _Process.Site.Wrap<ISite>();
         }
         set
         {
            _Process.Site = value.UnWrap<System.ComponentModel.ISite>();
         }
      }

      [System.Runtime.InteropServices.DispId(41)]
      public IContainer Container
      {
         get
         {
            return _Process.Container.Wrap<IContainer>();
         }
      }

      [System.Runtime.InteropServices.DispId(42)]
      public void Add_OutputDataReceived(DataReceivedEventHandler Event)
      {
         // The lambda re-invokes Event with the arguments cast to DataReceivedEventArgs as named
         // here; KeepHandler returns the delegate that is actually subscribed and keeps it under
         // the event name, _Process and Event so the matching Remove call can get it back. A null
         // Event adds nothing.
         if (Event != null)
            _Process.OutputDataReceived += ClrEventCallbacks.Instance.KeepHandler<System.Diagnostics.DataReceivedEventHandler>("OutputDataReceived", _Process, Event, (sender, e) => Event(sender, (DataReceivedEventArgs)e));
      }

      [System.Runtime.InteropServices.DispId(43)]
      public void Remove_OutputDataReceived(DataReceivedEventHandler Event)
      {
         // ClrEventCallbacks hands back the delegate that Add_OutputDataReceived subscribed for
         // this handler, so this detaches it.
         if (Event != null)
            _Process.OutputDataReceived -= ClrEventCallbacks.Instance.TakeHandler<System.Diagnostics.DataReceivedEventHandler>("OutputDataReceived", _Process, Event, (sender, e) => Event(sender, (DataReceivedEventArgs)e));
      }

      [System.Runtime.InteropServices.DispId(44)]
      public void Add_OutputDataReceived(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         // Registers a native callback as an object pointer and function pointer pair under the
         // event name and wrapped instance; this method does not subscribe to _Process itself.
         ClrEventCallbacks.Instance.RegisterEventCallBack("OutputDataReceived", _Process, DelphiObject, FunctionPointer);
      }

      [System.Runtime.InteropServices.DispId(45)]
      public void Remove_OutputDataReceived(IntPtr FunctionPointer)
      {
         // Removal takes only the function pointer, with the same event name and instance as the
         // matching Add call.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("OutputDataReceived", _Process, FunctionPointer);
      }

      [System.Runtime.InteropServices.DispId(46)]
      public void Add_OutputDataReceived(IntPtr DelphiObject, Delegate ADelegate)
      {
         // Same registration as the pointer overload but with a delegate as the callback, removed
         // later by passing that delegate.
         ClrEventCallbacks.Instance.RegisterEventCallBack("OutputDataReceived", _Process, DelphiObject, ADelegate);
      }

      [System.Runtime.InteropServices.DispId(47)]
      public void Remove_OutputDataReceived(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("OutputDataReceived", _Process, ADelegate);
      }

      [System.Runtime.InteropServices.DispId(48)]
      public void Add_ErrorDataReceived(DataReceivedEventHandler Event)
      {
         // Same scheme as the output handlers; lines arrive only after BeginErrorReadLine, with
         // standard error redirected.
         if (Event != null)
            _Process.ErrorDataReceived += ClrEventCallbacks.Instance.KeepHandler<System.Diagnostics.DataReceivedEventHandler>("ErrorDataReceived", _Process, Event, (sender, e) => Event(sender, (DataReceivedEventArgs)e));
      }

      [System.Runtime.InteropServices.DispId(49)]
      public void Remove_ErrorDataReceived(DataReceivedEventHandler Event)
      {
         // ClrEventCallbacks hands back the delegate that Add_ErrorDataReceived subscribed for this
         // handler, so this detaches it.
         if (Event != null)
            _Process.ErrorDataReceived -= ClrEventCallbacks.Instance.TakeHandler<System.Diagnostics.DataReceivedEventHandler>("ErrorDataReceived", _Process, Event, (sender, e) => Event(sender, (DataReceivedEventArgs)e));
      }

      [System.Runtime.InteropServices.DispId(50)]
      public void Add_ErrorDataReceived(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("ErrorDataReceived", _Process, DelphiObject, FunctionPointer);
      }

      [System.Runtime.InteropServices.DispId(51)]
      public void Remove_ErrorDataReceived(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("ErrorDataReceived", _Process, FunctionPointer);
      }

      [System.Runtime.InteropServices.DispId(52)]
      public void Add_ErrorDataReceived(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("ErrorDataReceived", _Process, DelphiObject, ADelegate);
      }

      [System.Runtime.InteropServices.DispId(53)]
      public void Remove_ErrorDataReceived(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("ErrorDataReceived", _Process, ADelegate);
      }

      [System.Runtime.InteropServices.DispId(54)]
      public void Add_Exited(EventHandler Event)
      {
         // Fires only when EnableRaisingEvents is true; without a SynchronizingObject the
         // framework may run the handler on a thread-pool thread.
         if (Event != null)
            _Process.Exited += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Exited", _Process, Event, (sender, e) => Event(sender, (EventArgs)e));
      }

      [System.Runtime.InteropServices.DispId(55)]
      public void Remove_Exited(EventHandler Event)
      {
         // ClrEventCallbacks hands back the delegate that Add_Exited subscribed for this handler,
         // so this detaches it.
         if (Event != null)
            _Process.Exited -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Exited", _Process, Event, (sender, e) => Event(sender, (EventArgs)e));
      }

      [System.Runtime.InteropServices.DispId(56)]
      public void Add_Exited(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("Exited", _Process, DelphiObject, FunctionPointer);
      }

      [System.Runtime.InteropServices.DispId(57)]
      public void Remove_Exited(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("Exited", _Process, FunctionPointer);
      }

      [System.Runtime.InteropServices.DispId(58)]
      public void Add_Exited(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("Exited", _Process, DelphiObject, ADelegate);
      }

      [System.Runtime.InteropServices.DispId(59)]
      public void Remove_Exited(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("Exited", _Process, ADelegate);
      }

      [System.Runtime.InteropServices.DispId(60)]
      public void Add_Disposed(EventHandler Event)
      {
         // The framework raises Disposed when the wrapped instance is disposed, which Dispose
         // below triggers.
         if (Event != null)
            _Process.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _Process, Event, (sender, e) => Event(sender, (EventArgs)e));
      }

      [System.Runtime.InteropServices.DispId(61)]
      public void Remove_Disposed(EventHandler Event)
      {
         // ClrEventCallbacks hands back the delegate that Add_Disposed subscribed for this handler,
         // so this detaches it.
         if (Event != null)
            _Process.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _Process, Event, (sender, e) => Event(sender, (EventArgs)e));
      }

      [System.Runtime.InteropServices.DispId(62)]
      public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Process, DelphiObject, FunctionPointer);
      }

      [System.Runtime.InteropServices.DispId(63)]
      public void Remove_Disposed(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Process, FunctionPointer);
      }

      [System.Runtime.InteropServices.DispId(64)]
      public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Process, DelphiObject, ADelegate);
      }

      [System.Runtime.InteropServices.DispId(65)]
      public void Remove_Disposed(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Process, ADelegate);
      }

      [System.Runtime.InteropServices.DispId(66)]
      public Boolean CloseMainWindow()
      {
         {
            // Asks the main window to close instead of ending the process; false means there is no
            // main window or it could not take the request, and the process may keep running.
            return _Process.CloseMainWindow();
         }
      }

      [System.Runtime.InteropServices.DispId(67)]
      public void Close()
      {
         {
            // Frees the framework's resources for the associated process without ending it;
            // process properties cannot be read afterwards.
            _Process.Close();
         }
      }

      [System.Runtime.InteropServices.DispId(68)]
      public void Refresh()
      {
         {
            // Discards the values the framework cached, so the memory counters, Responding and
            // similar reads query the process again.
            _Process.Refresh();
         }
      }

      [System.Runtime.InteropServices.DispId(69)]
      public Boolean Start()
      {
         {
            // Starts a process from StartInfo and binds it to this instance; false means no new
            // process was started, for example when an existing one was reused.
            return _Process.Start();
         }
      }

      [System.Runtime.InteropServices.DispId(70)]
      public void Kill()
      {
         {
            // Ends the process at once, without the close request that CloseMainWindow sends.
            _Process.Kill();
         }
      }

      [System.Runtime.InteropServices.DispId(71)]
      public override string ToString()
      {
         {
            return _Process.ToString();
         }
      }

      [System.Runtime.InteropServices.DispId(72)]
      public Boolean WaitForExit(int milliseconds)
      {
         {
            // Returns false if the given milliseconds pass first; -1 waits without limit.
            return _Process.WaitForExit(milliseconds);
         }
      }

      [System.Runtime.InteropServices.DispId(73)]
      public void WaitForExit()
      {
         {
            // Blocks until exit; with output read asynchronously it also waits for those reads to
            // finish.
            _Process.WaitForExit();
         }
      }

      [System.Runtime.InteropServices.DispId(74)]
      public Boolean WaitForInputIdle(int milliseconds)
      {
         {
            // Only meaningful for a process with a message loop; the framework throws for one
            // without a graphical interface.
            return _Process.WaitForInputIdle(milliseconds);
         }
      }

      [System.Runtime.InteropServices.DispId(75)]
      public Boolean WaitForInputIdle()
      {
         {
            return _Process.WaitForInputIdle();
         }
      }

      [System.Runtime.InteropServices.DispId(76)]
      public void BeginOutputReadLine()
      {
         {
            // Needs standard output redirected and Start done first; each line then goes to the
            // OutputDataReceived handlers, so adding them before this call avoids missing early
            // lines.
            _Process.BeginOutputReadLine();
         }
      }

      [System.Runtime.InteropServices.DispId(77)]
      public void BeginErrorReadLine()
      {
         {
            _Process.BeginErrorReadLine();
         }
      }

      [System.Runtime.InteropServices.DispId(78)]
      public void CancelOutputRead()
      {
         {
            // Stops the asynchronous reads that BeginOutputReadLine started.
            _Process.CancelOutputRead();
         }
      }

      [System.Runtime.InteropServices.DispId(79)]
      public void CancelErrorRead()
      {
         {
            _Process.CancelErrorRead();
         }
      }

      [System.Runtime.InteropServices.DispId(80)]
      public void Dispose()
      {
         {
            // Disposes the wrapped instance, raising Disposed to handlers added above; _Process
            // still refers to it afterwards.
            _Process.Dispose();
         }
      }

      [System.Runtime.InteropServices.DispId(81)]
      public object GetLifetimeService()
      {
         {
            return _Process.GetLifetimeService();
         }
      }

      [System.Runtime.InteropServices.DispId(82)]
      public ClrObject GetLifetimeService_()
      {
         {
            // Same as GetLifetimeService but returned as a ClrObject for callers that work through
            // that type.
            return _Process.GetLifetimeService().AsClrObject();
         }
      }

      [System.Runtime.InteropServices.DispId(83)]
      public object InitializeLifetimeService()
      {
         {
            return _Process.InitializeLifetimeService();
         }
      }

      [System.Runtime.InteropServices.DispId(84)]
      public ClrObject InitializeLifetimeService_()
      {
         {
            return _Process.InitializeLifetimeService().AsClrObject();
         }
      }

      [System.Runtime.InteropServices.DispId(85)]
      public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
      {
         {
            // The framework ObjRef reaches the VallaRel type through an implicit conversion.
            return _Process.CreateObjRef(requestedType);
         }
      }

      [System.Runtime.InteropServices.DispId(86)]
      public override Boolean Equals(object obj)
      {
         {
            // Compares the wrapped instance with obj after UnwrapObject, so equality rests on the
            // framework object; GetHashCode below uses the same instance to stay consistent with
            // it.
            return _Process.Equals(obj.UnwrapObject());
         }
      }

      [System.Runtime.InteropServices.DispId(87)]
      public Boolean Equals(ClrObject obj)
      {
         {
            return _Process.Equals(obj.UnwrapObject());
         }
      }

      [System.Runtime.InteropServices.DispId(88)]
      public override int GetHashCode()
      {
         {
            return _Process.GetHashCode();
         }
      }

      [System.Runtime.InteropServices.DispId(89)]
      public Component AsComponent()
      {
         {
            // Wraps the same framework instance as a different wrapper type through Wrap; no new
            // process is created.
            return _Process.Wrap<Component>();
         }
      }

      [System.Runtime.InteropServices.DispId(90)]
      public VallaRel.ComponentModel.IComponent AsIComponent()
      {
         {
            return _Process.Wrap<VallaRel.ComponentModel.IComponent>();
         }
      }

      [System.Runtime.InteropServices.DispId(91)]
      public IDisposable AsIDisposable()
      {
         {
            return _Process.Wrap<IDisposable>();
         }
      }

      [System.Runtime.InteropServices.DispId(92)]
      public Type GetType()
      {
         {
            // Reports the wrapped framework type, System.Diagnostics.Process, not this wrapper's
            // type.
            return _Process.GetType();
         }
      }

      [System.Runtime.InteropServices.DispId(93)]
      public new Type GetWrappedType()
      {
         {
            // base.GetType() reaches object.GetType, not the GetType declared above, so this
            // returns the wrapper's own type, VallaRel.Diagnostics.Process.
            return base.GetType();
         }
      }

      [System.Runtime.InteropServices.DispId(94)]
      public Object Unwrap()
      {
         {
            // Returns the stored instance itself, the same reference the implicit conversion to
            // System.Diagnostics.Process yields.
            return _Process;
         }
      }

      [System.Runtime.InteropServices.DispId(95)]
      public new IntPtr AsPointer()
      {
         {
            return _Process.AsPointer();
         }
      }

      [System.Runtime.InteropServices.DispId(96)]
      public new ClrObject AsClrObject()
      {
         {
            // Converts the wrapped instance, not this wrapper, matching the implicit conversion to
            // ClrObject.
            return _Process.AsClrObject();
         }
      }

   }
}
