/*
 * Wraps one System.Diagnostics.ProcessThread for a host that reaches members by DispId, and
 * forwards every property and method to that inner object. The implicit operators move between the
 * wrapper, the raw thread and ClrObject, and each one maps null to null. Disposed handlers pass
 * through the shared ClrEventCallbacks registry under the name "Disposed" and the inner thread. An
 * Add and its Remove should therefore use the same overload pair.
 */
using VallaRel.ComponentModel;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
namespace VallaRel.Diagnostics
{   
    /// <summary>
    /// Host-facing wrapper around one System.Diagnostics.ProcessThread. Each property reads live
    /// from the operating system through the inner object, so values can change between calls, and
    /// they throw once the thread has exited.
    /// </summary>
    public class ProcessThread : IClrObject
    {
        private System.Diagnostics.ProcessThread _ProcessThread;

        public ProcessThread(System.Diagnostics.ProcessThread processThread)
        {
            _ProcessThread = processThread;
        }
        /// <summary>
        /// Unwraps a generic component wrapper. The component must actually hold a ProcessThread.
        /// </summary>
        public ProcessThread(Component component) : this(ClrUtils.UnWrap<System.Diagnostics.ProcessThread>(component))
        {
        }
        public static implicit operator ProcessThread(System.Diagnostics.ProcessThread processThread)
        {
            // Null input gives a null wrapper rather than a wrapper around a null thread.
            if(processThread != null) return new ProcessThread(processThread);
            return null;
        }

        public static implicit operator System.Diagnostics.ProcessThread(ProcessThread processThread)
        {
            if(processThread != null) return processThread._ProcessThread;            
            return null;
        }
        
        public static implicit operator ProcessThread(ClrObject rObject)
        {
            // ClrUtils.UnwrapObject must yield a System.Diagnostics.ProcessThread, or the cast
            // throws InvalidCastException.
            if(!(rObject == null)) 
                return new ProcessThread((System.Diagnostics.ProcessThread)ClrUtils.UnwrapObject(rObject));            
            return null;
        }

        public static implicit operator ClrObject(ProcessThread processThread)
        {
            // Unlike the ProcessModuleArray conversion, this wraps the inner .NET thread, not the
            // wrapper. Converting back therefore goes through the cast at 523.
            if (processThread != null) return ClrUtils.AsClrObject(processThread._ProcessThread);
            return null;
        }

        [DispId(0)]
        public int BasePriority{get{return _ProcessThread.BasePriority;}}
		[DispId(1)]
        public int CurrentPriority{get{return _ProcessThread.CurrentPriority;}}
		/// <summary>
		/// This is the operating system's thread identifier, not a managed thread id.
		/// </summary>
		[DispId(2)]
        public int Id{get{return _ProcessThread.Id;}}
		/// <summary>
		/// Write-only, as in ProcessThread. Must be a valid processor number for the machine.
		/// </summary>
		[DispId(3)]
        public int IdealProcessor{set{_ProcessThread.IdealProcessor = value;}}
		[DispId(4)]
		public bool PriorityBoostEnabled{get{return _ProcessThread.PriorityBoostEnabled;}set{_ProcessThread.PriorityBoostEnabled = value;}}
		[DispId(5)]
		public System.Diagnostics.ThreadPriorityLevel PriorityLevel{get{return _ProcessThread.PriorityLevel;}set{_ProcessThread.PriorityLevel = value;}}
		[DispId(6)]
		public TimeSpan PrivilegedProcessorTime{get{return (TimeSpan)_ProcessThread.PrivilegedProcessorTime;}}
		[DispId(7)]
		public IntPtr StartAddress{get{return (IntPtr)_ProcessThread.StartAddress;}}
		[DispId(8)]
        public System.DateTime StartTime{get{return _ProcessThread.StartTime;}}
        [DispId(9)]
		public System.Diagnostics.ThreadState ThreadState{get{return _ProcessThread.ThreadState;}}
		[DispId(10)]
		public TimeSpan TotalProcessorTime{get{return (TimeSpan)_ProcessThread.TotalProcessorTime;}}
		[DispId(11)]
		public TimeSpan UserProcessorTime{get{return (TimeSpan)_ProcessThread.UserProcessorTime;}}
		[DispId(12)]
		public System.Diagnostics.ThreadWaitReason WaitReason{get{return _ProcessThread.WaitReason;}}
		/// <summary>
		/// Write-only bit mask in which each set bit permits one processor. For example, a value of
		/// 3 (binary 11) limits the thread to processors 0 and 1.
		/// </summary>
		[DispId(13)]
        public IntPtr ProcessorAffinity{set{_ProcessThread.ProcessorAffinity = (System.IntPtr)value;}}
        /// <summary>
        /// The getter wraps the inner Site for the host, and the setter unwraps the host ISite back
        /// to System.ComponentModel.ISite before assigning it.
        /// </summary>
        [DispId(14)]
		public ISite Site{get{return ClrUtils.Wrap<ISite>(_ProcessThread.Site);}set{_ProcessThread.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);}}                
        [DispId(15)]
		public IContainer Container{get{return ClrUtils.Wrap<IContainer>(_ProcessThread.Container);}}
		[DispId(16)]
		public void Add_Disposed(VallaRel.EventHandler Event)
		{
			// Each call adds a new lambda. Adding the same host handler twice makes it fire twice.
			if(Event != null) _ProcessThread.Disposed +=
		    	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ProcessThread, Event, new System.EventHandler((sender,e)=>Event.Invoke(sender,(VallaRel.EventArgs)e)));			
		}
		/// <summary>
		/// The lambda built here is a new delegate and never equals the one that was added. Removal
		/// therefore depends on what TakeHandler returns for the same event name, thread and host
		/// handler that KeepHandler received.
		/// </summary>
		[DispId(17)]
		public void Remove_Disposed(VallaRel.EventHandler Event)
		{
		    if(Event != null) _ProcessThread.Disposed -= 
		    	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ProcessThread, Event, new System.EventHandler((sender,e)=>Event.Invoke(sender,(VallaRel.EventArgs)e)));
		}
		[DispId(18)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native-callback variant: the event is routed through the shared ClrEventCallbacks
			// registry, keyed by the event name "Disposed" and the inner thread object.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed",_ProcessThread,
				DelphiObject,FunctionPointer);
		}
		/// <summary>
		/// The pointer must be the one passed to the matching Add_Disposed, since the registry
		/// looks the callback up by "Disposed", the inner thread and this pointer.
		/// </summary>
		[DispId(19)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed",_ProcessThread,
				FunctionPointer);
		}
		[DispId(20)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Same registry as 580, but with a managed delegate instead of a raw function pointer.
			// Remove it with the delegate overload.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed",_ProcessThread,
				DelphiObject,ADelegate);
		}
		[DispId(21)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed",_ProcessThread,
				ADelegate);
		}
		/// <summary>
		/// Undoes a value set through IdealProcessor, so the system again picks the thread's
		/// preferred processor.
		/// </summary>
		[DispId(22)]
        public void ResetIdealProcessor()
        	{_ProcessThread.ResetIdealProcessor();}			
        /// <summary>
        /// Disposes the shared inner thread object. Any other wrapper or ClrObject around the same
        /// thread sees it disposed too.
        /// </summary>
        [DispId(23)]
        public void Dispose()
        	{_ProcessThread.Dispose();}	
		[DispId(24)]
		public override string ToString()
			{return _ProcessThread.ToString();}
		[DispId(25)]
		public object GetLifetimeService()
			{return _ProcessThread.GetLifetimeService();}
		[DispId(26)]
		public ClrObject GetLifetimeService_()
			{return ClrUtils.AsClrObject(_ProcessThread.GetLifetimeService());}
		[DispId(27)]
		public object InitializeLifetimeService()
			{return _ProcessThread.InitializeLifetimeService();}
		[DispId(28)]
		public ClrObject InitializeLifetimeService_()
			{return ClrUtils.AsClrObject(_ProcessThread.InitializeLifetimeService());}
		[DispId(29)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(VallaRel.Type requestedType)
			{return (VallaRel.Runtime.Remoting.ObjRef)_ProcessThread.CreateObjRef((System.Type)requestedType);}
		/// <summary>
		/// The argument is unwrapped first, so the result follows the inner thread's Equals against
		/// the unwrapped value. GetHashCode below also forwards to the inner thread, which keeps
		/// the two consistent.
		/// </summary>
		[DispId(30)]
		public override bool Equals(object obj)
			{return _ProcessThread.Equals(ClrUtils.UnwrapObject(obj));}		
        [DispId(31)]
        public bool Equals(ClrObject obj)
            { return _ProcessThread.Equals(ClrUtils.UnwrapObject(obj)); }		
        [DispId(32)]
		public override int GetHashCode()
			{return _ProcessThread.GetHashCode();}		
		/// <summary>
		/// Each As* method passes the same inner thread to ClrUtils.Wrap rather than a copy, so
		/// every view acts on one object.
		/// </summary>
		[DispId(33)]
		public Component AsComponent()
			{return ClrUtils.Wrap<VallaRel.ComponentModel.Component>(_ProcessThread);}
		[DispId(34)]
		public IComponent AsIComponent()
			{return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ProcessThread);}
		[DispId(35)]
		public IDisposable AsIDisposable()
			{return ClrUtils.Wrap<IDisposable>(_ProcessThread);}		
        /// <summary>
        /// Hides object.GetType and reports the inner thread's type. GetWrappedType reports the
        /// wrapper's own type through base.GetType.
        /// </summary>
        [DispId(36)]
        public VallaRel.Type GetType()
		    {return (VallaRel.Type)_ProcessThread.GetType();}						
		[DispId(37)]
        public  VallaRel.Type GetWrappedType()
           {return (VallaRel.Type)base.GetType();}		
        [DispId(38)]
        public object Unwrap()
        	{return _ProcessThread;}		
        [DispId(39)]
        public IntPtr AsPointer()
        	{return ClrUtils.AsPointer(_ProcessThread);}		
        [DispId(40)]
        public ClrObject AsClrObject()
        	{return ClrUtils.AsClrObject(_ProcessThread);}			
	}
}
