/*
 * Lets a late-bound caller drive a System.ComponentModel.BackgroundWorker: set the progress and
 * cancellation flags, subscribe to its four events, start work with RunWorkerAsync, then report
 * progress or cancel while it runs. Each event has three Add/Remove pairs: one takes a typed
 * handler, and two take an object pointer with either a function pointer or a Delegate. All of
 * them go through ClrEventCallbacks.Instance with the event name string and the inner worker.
 * Arguments and user state pass through ClrUtils.UnwrapObject before reaching the worker, and
 * Site, Container and the As... views are wrapped on the way out.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{	
	public class BackgroundWorker : IClrObject
	{
		/// <summary>
		/// Also passed with every ClrEventCallbacks call alongside the event name, so registrations
		/// are tied to this inner worker rather than to the wrapper object.
		/// </summary>
		private System.ComponentModel.BackgroundWorker _BackgroundWorker;
				
		
		public BackgroundWorker(System.ComponentModel.BackgroundWorker backgroundWorker) 
		{
			_BackgroundWorker = backgroundWorker;
		}
		
        
		public BackgroundWorker() 
		{
			_BackgroundWorker =  new System.ComponentModel.BackgroundWorker();
		}
		
		
		/// <summary>
		/// Views a Component wrapper again as a BackgroundWorker, the reverse of AsComponent. Its
		/// inner object has to be a BackgroundWorker.
		/// </summary>
		public BackgroundWorker(Component component)
			:
			this(ClrUtils.UnWrap<System.ComponentModel.BackgroundWorker>(component))
		{
		}
		
		
		public static implicit operator BackgroundWorker(System.ComponentModel.BackgroundWorker backgroundWorker)
		{
			return backgroundWorker == null ? null : new BackgroundWorker(backgroundWorker);			
		}
		
		public static implicit operator System.ComponentModel.BackgroundWorker(BackgroundWorker backgroundWorker)
		{
			 return backgroundWorker == null ? null : backgroundWorker._BackgroundWorker;			 
		}
		
		public static implicit operator BackgroundWorker(ClrObject rObject)
		{
			return rObject == null ? null : new BackgroundWorker((System.ComponentModel.BackgroundWorker)ClrUtils.UnwrapObject(rObject));	
		}
		
		public static implicit operator ClrObject(BackgroundWorker backgroundWorker)
		{
			return backgroundWorker == null ? null : ClrUtils.AsClrObject(backgroundWorker._BackgroundWorker);	
		}
		
		[DispId(0)]
		public bool            CancellationPending 
		{ 
			get { return _BackgroundWorker.CancellationPending; }    
		}
		[DispId(1)]
		public bool            IsBusy 
		{ 
			get { return _BackgroundWorker.IsBusy; }    
		}  
		/// <summary>
		/// Must be true before ReportProgress is called, or the framework worker throws
		/// InvalidOperationException.
		/// </summary>
		[DispId(2)]
		public bool            WorkerReportsProgress 
		{ 
			get { return _BackgroundWorker.WorkerReportsProgress; }
            set { _BackgroundWorker.WorkerReportsProgress = value; }      
		}  
		/// <summary>
		/// Must be true before CancelAsync is called, or the framework worker throws
		/// InvalidOperationException.
		/// </summary>
		[DispId(3)]
		public bool            WorkerSupportsCancellation 
		{ 
			get { return _BackgroundWorker.WorkerSupportsCancellation; }
            set { _BackgroundWorker.WorkerSupportsCancellation = value; }      
		} 
		/// <summary>
		/// The setter unwraps the incoming site wrapper and the getter wraps the framework site, so
		/// the worker holds the framework site rather than the wrapper.
		/// </summary>
		[DispId(4)]
		public new ISite Site 
		{ 
			get { return ClrUtils.Wrap<ISite>(_BackgroundWorker.Site); }
            set { _BackgroundWorker.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }      
		}
		[DispId(5)]
		public IContainer Container 
		{ 
			get { return ClrUtils.Wrap<IContainer>(_BackgroundWorker.Container); }    
		}    
		/// <summary>
		/// Wraps the caller's handler in a framework-typed lambda that converts the args through
		/// DoWorkEventArgs' implicit operator. The handler therefore gets a fresh wrapper over the
		/// worker's own args, and setting Result or Cancel on it reaches the worker. The lambda is
		/// recorded with KeepHandler because delegate removal needs that same instance. A null
		/// handler is ignored.
		/// </summary>
		[DispId(6)]
		public void Add_DoWork(DoWorkEventHandler Event) 
		{
			if(Event != null)
			{
				System.ComponentModel.DoWorkEventHandler handler = (sender,e) => Event((object) sender, (DoWorkEventArgs)e);
				_BackgroundWorker.DoWork += handler;
				ClrEventCallbacks.Instance.KeepHandler("DoWork", _BackgroundWorker, Event, handler);
			}
		}
		[DispId(7)]
		public void Remove_DoWork(DoWorkEventHandler Event) 
		{
			// TakeHandler is asked for the lambda kept under this event name, worker and caller
			// handler. Only that exact instance detaches, because a newly built lambda would not
			// match the subscription.
			if(Event != null)
			_BackgroundWorker.DoWork -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.DoWorkEventHandler>("DoWork", _BackgroundWorker, Event, null);
		}
		
		/// <summary>
		/// Pointer form: the object pointer and function pointer are handed to ClrEventCallbacks
		/// for this event name and worker. Removal later passes the same name and worker plus only
		/// the function pointer.
		/// </summary>
		[DispId(8)]
		public void Add_DoWork(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoWork", _BackgroundWorker, DelphiObject, FunctionPointer);
		}
		
		[DispId(9)]
		public void Remove_DoWork(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoWork", _BackgroundWorker, FunctionPointer);
		}

		/// <summary>
		/// Same as the pointer form but with a Delegate as the callback; undo it with
		/// Remove_DoWork(Delegate) and the same delegate.
		/// </summary>
		[DispId(10)]
		public void Add_DoWork(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoWork", _BackgroundWorker, DelphiObject, ADelegate);
		}
		
		[DispId(11)]
		public void Remove_DoWork(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoWork", _BackgroundWorker, ADelegate);
		}
		/// <summary>
		/// Same adapter scheme as Add_DoWork, keyed under the name ProgressChanged. The name string
		/// here and in the matching Remove methods must stay identical.
		/// </summary>
		[DispId(12)]
		public void Add_ProgressChanged(ProgressChangedEventHandler Event) 
		{
			if(Event != null)
			{
				System.ComponentModel.ProgressChangedEventHandler handler = (sender,e) => Event((object) sender, (ProgressChangedEventArgs)e);
				_BackgroundWorker.ProgressChanged += handler;
				ClrEventCallbacks.Instance.KeepHandler("ProgressChanged", _BackgroundWorker, Event, handler);
			}
		}
		[DispId(13)]
		public void Remove_ProgressChanged(ProgressChangedEventHandler Event) 
		{
			if(Event != null)
			_BackgroundWorker.ProgressChanged -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.ProgressChangedEventHandler>("ProgressChanged", _BackgroundWorker, Event, null);
		}
		
		[DispId(14)]
		public void Add_ProgressChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ProgressChanged", _BackgroundWorker, DelphiObject, FunctionPointer);
		}
		
		[DispId(15)]
		public void Remove_ProgressChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ProgressChanged", _BackgroundWorker, FunctionPointer);
		}

		[DispId(16)]
		public void Add_ProgressChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ProgressChanged", _BackgroundWorker, DelphiObject, ADelegate);
		}
		
		[DispId(17)]
		public void Remove_ProgressChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ProgressChanged", _BackgroundWorker, ADelegate);
		}
		[DispId(18)]
		public void Add_RunWorkerCompleted(RunWorkerCompletedEventHandler Event) 
		{
			if(Event != null)
			{
				System.ComponentModel.RunWorkerCompletedEventHandler handler = (sender,e) => Event((object) sender, (RunWorkerCompletedEventArgs)e);
				_BackgroundWorker.RunWorkerCompleted += handler;
				ClrEventCallbacks.Instance.KeepHandler("RunWorkerCompleted", _BackgroundWorker, Event, handler);
			}
		}
		[DispId(19)]
		public void Remove_RunWorkerCompleted(RunWorkerCompletedEventHandler Event) 
		{
			if(Event != null)
			_BackgroundWorker.RunWorkerCompleted -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.RunWorkerCompletedEventHandler>("RunWorkerCompleted", _BackgroundWorker, Event, null);
		}
		
		[DispId(20)]
		public void Add_RunWorkerCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RunWorkerCompleted", _BackgroundWorker, DelphiObject, FunctionPointer);
		}
		
		[DispId(21)]
		public void Remove_RunWorkerCompleted(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RunWorkerCompleted", _BackgroundWorker, FunctionPointer);
		}

		[DispId(22)]
		public void Add_RunWorkerCompleted(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RunWorkerCompleted", _BackgroundWorker, DelphiObject, ADelegate);
		}
		
		[DispId(23)]
		public void Remove_RunWorkerCompleted(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RunWorkerCompleted", _BackgroundWorker, ADelegate);
		}
		/// <summary>
		/// Disposed comes from the Component base, and its adapter follows the same keep-and-take
		/// scheme as the worker events.
		/// </summary>
		[DispId(24)]
		public void Add_Disposed(EventHandler Event) 
		{
			if(Event != null)
			{
				System.EventHandler handler = (sender,e) => Event((object) sender, (EventArgs)e);
				_BackgroundWorker.Disposed += handler;
				ClrEventCallbacks.Instance.KeepHandler("Disposed", _BackgroundWorker, Event, handler);
			}
		}
		[DispId(25)]
		public void Remove_Disposed(EventHandler Event) 
		{
			if(Event != null)
			_BackgroundWorker.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _BackgroundWorker, Event, null);
		}
		
		[DispId(26)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _BackgroundWorker, DelphiObject, FunctionPointer);
		}
		
		[DispId(27)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _BackgroundWorker, FunctionPointer);
		}

		[DispId(28)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _BackgroundWorker, DelphiObject, ADelegate);
		}
		
		[DispId(29)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _BackgroundWorker, ADelegate);
		}
		/// <summary>
		/// Only sets CancellationPending. The DoWork handler has to poll it and set Cancel on its
		/// args for the run to end as cancelled.
		/// </summary>
		[DispId(30)]
		public  void CancelAsync()
		{
			_BackgroundWorker.CancelAsync();
		}
		[DispId(31)]
		public  void ReportProgress(int percentProgress)
		{
			_BackgroundWorker.ReportProgress(percentProgress);
		}
		/// <summary>
		/// userState goes through ClrUtils.UnwrapObject first, the same treatment given to
		/// RunWorkerAsync's argument.
		/// </summary>
		[DispId(32)]
		public  void ReportProgress(int percentProgress, object userState)
		{
			_BackgroundWorker.ReportProgress(percentProgress, ClrUtils.UnwrapObject(userState));
		}
		[DispId(33)]
		public void ReportProgress(int percentProgress, ClrObject userState)
		{
			_BackgroundWorker.ReportProgress(percentProgress, ClrUtils.UnwrapObject(userState));	
		}
		[DispId(34)]
		public  void RunWorkerAsync()
		{
			_BackgroundWorker.RunWorkerAsync();
		}
		/// <summary>
		/// The unwrapped argument becomes DoWorkEventArgs.Argument in the DoWork handler. Calling
		/// this while IsBusy is true throws InvalidOperationException.
		/// </summary>
		[DispId(35)]
		public  void RunWorkerAsync(object argument)
		{
			_BackgroundWorker.RunWorkerAsync(ClrUtils.UnwrapObject(argument));
		}
		[DispId(36)]
		public void RunWorkerAsync(ClrObject argument)
		{
			_BackgroundWorker.RunWorkerAsync(ClrUtils.UnwrapObject(argument));	
		}
		/// <summary>
		/// Disposes the inner worker, which raises Disposed to any handlers added above.
		/// </summary>
		[DispId(37)]
		public  void Dispose()
		{
			_BackgroundWorker.Dispose();
		}
		[DispId(38)]
		public override string ToString()
		{
			return _BackgroundWorker.ToString();
		}
		/// <summary>
		/// Remoting lifetime members pass straight through, and the underscore variants return the
		/// same values wrapped as ClrObject.
		/// </summary>
		[DispId(39)]
		public object GetLifetimeService()
		{
			return _BackgroundWorker.GetLifetimeService();
		}
		[DispId(40)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_BackgroundWorker.GetLifetimeService());
		}
		[DispId(41)]
		public object InitializeLifetimeService()
		{
			return _BackgroundWorker.InitializeLifetimeService();
		}
		[DispId(42)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_BackgroundWorker.InitializeLifetimeService());
		}
		[DispId(43)]
		public Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return _BackgroundWorker.CreateObjRef(requestedType);
		}
		[DispId(44)]
		public override bool Equals(object obj)
		{
			return _BackgroundWorker.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(45)]
		public bool Equals(ClrObject obj)
		{
			return _BackgroundWorker.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(46)]
		public override int GetHashCode()
		{
			return _BackgroundWorker.GetHashCode();
		}
		/// <summary>
		/// The three As... methods wrap the same inner worker under its base class and its
		/// interfaces; nothing is copied.
		/// </summary>
		[DispId(47)]
		public Component AsComponent()
		{
			return ClrUtils.Wrap<Component>(_BackgroundWorker);
		}
		[DispId(48)]
		public IComponent AsIComponent()
		{
			return ClrUtils.Wrap<IComponent>(_BackgroundWorker);
		}
		[DispId(49)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_BackgroundWorker);
		}
		/// <summary>
		/// Hides object.GetType to report the inner framework type, while GetWrappedType reports
		/// this wrapper's class.
		/// </summary>
		[DispId(50)]
		public new Type GetType()
		{
			return _BackgroundWorker.GetType();
		}
		[DispId(51)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(52)]
		public object Unwrap()
		{
			return _BackgroundWorker;
		}
		[DispId(53)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_BackgroundWorker);
		}
		[DispId(54)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_BackgroundWorker);
		}
	}
}
