/*
 * Wraps a System.Timers.Timer so callers working with the library's own types can drive it. Every
 * property and method forwards to the held _Timer, passing arguments and results through ClrUtils
 * or casts. Managed handlers given to Add_Elapsed and Add_Disposed are wrapped in adapter
 * delegates, and each caller-delegate/adapter pair is kept in _EventWrappers so the matching
 * Remove_ call can detach that exact adapter. The IntPtr and Delegate overloads go to
 * ClrEventCallbacks.Instance instead, keyed by the event name and the timer. Each implicit
 * conversion builds a fresh wrapper around the same timer, and each wrapper has its own
 * _EventWrappers list.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.ComponentModel;

namespace VallaRel.Timers
{
    public class Timer : IClrObject
    { 
        /// <summary>
        /// The timer that all members act on; no constructor checks it for null, so a null here
        /// makes every later member throw NullReferenceException.
        /// </summary>
        private System.Timers.Timer _Timer;

        /// <summary>
        /// Pairs of (delegate supplied by the caller, adapter actually subscribed on _Timer),
        /// appended in subscription order. Duplicates are allowed: adding the same handler twice
        /// stores two pairs and subscribes two adapters. Elapsed and Disposed share this list.
        /// </summary>
        private readonly System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<System.Delegate, System.Delegate>> _EventWrappers =
            new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<System.Delegate, System.Delegate>>();

        #region properties
    
        [System.Runtime.InteropServices.DispId(0)]
 	        public bool AutoReset
   	        {

                get
                {
                    return _Timer.AutoReset;
                }
                            
                set
                {
            
                    _Timer.AutoReset = value;
                    
                }
            
            }  
    
    
    
        [System.Runtime.InteropServices.DispId(1)]
 	        public bool Enabled
   	        {

                get
                {
                    return _Timer.Enabled;
                }
                            
                set
                {
            
                    // Setting true starts the underlying timer and false stops it, just as Start
                    // and Stop do.
                    _Timer.Enabled = value;
                    
                }
            
            }  
    
    
    
        [System.Runtime.InteropServices.DispId(2)] 
        public double Interval
	        {

			    get
			    {
				    return _Timer.Interval;
			    }
                        
			    // The underlying timer rejects values of zero or less by throwing, so the wrapper
			    // passes that exception straight through.
			    set
            	{
         
           				_Timer.Interval = value;
    				
                }
    
            }     
    
    
    
        [System.Runtime.InteropServices.DispId(3)]
 	        public ISite Site
   	        {

                get
                {
                    // The site is wrapped on every read, so repeated reads return different
                    // wrapper objects around the same site.
                    return ClrUtils.Wrap<ISite>(_Timer.Site);
                }
                            
                set
                {
            
                    _Timer.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
                    
                }
            
            }  
    
    
    
        [System.Runtime.InteropServices.DispId(4)]
 	        public ISynchronizeInvoke SynchronizingObject
   	        {

                get
                {
                    // When this is null, the underlying timer raises Elapsed on a thread-pool
                    // thread, so handlers added through Add_Elapsed run off the caller's thread.
                    return ClrUtils.Wrap<ISynchronizeInvoke>(_Timer.SynchronizingObject);
                }
                            
                set
                {
            
                    _Timer.SynchronizingObject = ClrUtils.UnWrap<System.ComponentModel.ISynchronizeInvoke>(value);
                    
                }
            
            }  
    
    
    
        [System.Runtime.InteropServices.DispId(5)]
 	        public IContainer Container
   	        {

                get
                {
                    // Read-only because the container is assigned by the owning container, not
                    // through the timer.
                    return ClrUtils.Wrap<IContainer>(_Timer.Container);
                }
                        
            }  
    
    

        #endregion properties


        #region events

        /// <summary>
        /// Finds the adapter that was subscribed for Event, removes its pair from _EventWrappers
        /// and returns it, or returns null if Event was never added here. Matching uses
        /// Delegate.Equals, so a different delegate instance with the same target and method also
        /// matches.
        /// </summary>
        private System.Delegate TakeEventWrapper(System.Delegate Event)
        {
            // Scanning backwards means the newest matching pair is taken first, and RemoveAt
            // cannot shift entries that are still to be visited. For example, if h was added
            // twice, at indices 0 and 2, the first removal takes index 2 and leaves index 0
            // subscribed.
            for (int i = _EventWrappers.Count - 1; i >= 0; i--)
            {
                if (_EventWrappers[i].Key.Equals(Event))
                {
                    System.Delegate wrapper = _EventWrappers[i].Value;
                    _EventWrappers.RemoveAt(i);
                    return wrapper;
                }
            }

            return null;
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void Add_Elapsed(ElapsedEventHandler Event)
        {
            if (Event != null)
            {
                // The adapter captures Event and converts the System.Timers event args to the
                // library's ElapsedEventArgs before calling it.
                System.Timers.ElapsedEventHandler handler = (object sender, System.Timers.ElapsedEventArgs e) => Event((object)sender,
                                                                        (ElapsedEventArgs)e);
                // The pair is recorded before subscribing, so Remove_Elapsed can find this adapter
                // by the caller's delegate.
                _EventWrappers.Add(new System.Collections.Generic.KeyValuePair<System.Delegate, System.Delegate>(Event, handler));
                _Timer.Elapsed += handler;
            }

        }

        [System.Runtime.InteropServices.DispId(7)]
        public void Remove_Elapsed(ElapsedEventHandler Event)
        {
            if (Event != null)
            {
                // The as-cast yields null when no pair matched, and then nothing is detached. A
                // handler added through another wrapper of the same timer is not in this list, so
                // it stays subscribed.
                System.Timers.ElapsedEventHandler handler = TakeEventWrapper(Event) as System.Timers.ElapsedEventHandler;
                if (handler != null)
                    _Timer.Elapsed -= handler;
            }

        }
        

        [System.Runtime.InteropServices.DispId(8)]
        public void Add_Elapsed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {

            // Registrations made here are not tracked in _EventWrappers; they are undone only
            // through Remove_Elapsed(IntPtr) with the same FunctionPointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Elapsed", _Timer, DelphiObject, FunctionPointer);

        }

        [System.Runtime.InteropServices.DispId(9)]
        public void Remove_Elapsed(IntPtr FunctionPointer)
        {

            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Elapsed", _Timer, FunctionPointer);

        }
        

        [System.Runtime.InteropServices.DispId(10)]
        public void Add_Elapsed(IntPtr DelphiObject, Delegate ADelegate)
        {

            // Undo this only through Remove_Elapsed(Delegate) with the same ADelegate;
            // Remove_Elapsed(ElapsedEventHandler) does not see it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Elapsed", _Timer, DelphiObject, ADelegate);

        }
 
        [System.Runtime.InteropServices.DispId(11)]
        public void Remove_Elapsed(Delegate ADelegate)
        {

            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Elapsed", _Timer, ADelegate);
            
        }
        
 
        [System.Runtime.InteropServices.DispId(12)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                // Same adapter scheme as Add_Elapsed, but it converts System.EventArgs to the
                // library's EventArgs.
                System.EventHandler handler = (object sender, System.EventArgs e) => Event((object)sender,
                                                                        (EventArgs)e);
                _EventWrappers.Add(new System.Collections.Generic.KeyValuePair<System.Delegate, System.Delegate>(Event, handler));
                _Timer.Disposed += handler;
            }

        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                // Because Elapsed and Disposed share _EventWrappers, the lookup may find a pair
                // added by the other event; the as-cast then yields null and nothing is detached.
                System.EventHandler handler = TakeEventWrapper(Event) as System.EventHandler;
                if (handler != null)
                    _Timer.Disposed -= handler;
            }

        }
        

        [System.Runtime.InteropServices.DispId(14)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {

            // Tracked by ClrEventCallbacks rather than _EventWrappers, like the other IntPtr and
            // Delegate overloads.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Timer, DelphiObject, FunctionPointer);

        }

        [System.Runtime.InteropServices.DispId(15)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {

            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Timer, FunctionPointer);

        }
        

        [System.Runtime.InteropServices.DispId(16)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {

            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Timer, DelphiObject, ADelegate);

        }
 
        [System.Runtime.InteropServices.DispId(17)]
        public void Remove_Disposed(Delegate ADelegate)
        {

            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Timer, ADelegate);
            
        }
        
 
        #endregion events
        
        #region methods

        /// <summary>
        /// Call this before EndInit; between the two calls the underlying timer defers acting on
        /// Enabled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
		public void BeginInit()
        {
            _Timer.BeginInit();
        }

        /// <summary>
        /// Close and Dispose act only on the underlying timer; _EventWrappers keeps its pairs
        /// afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
		public void Close()
        {
            _Timer.Close();
        }

        [System.Runtime.InteropServices.DispId(20)]
		public void EndInit()
        {
            _Timer.EndInit();
        }

        [System.Runtime.InteropServices.DispId(21)]
		public void Start()
        {
            _Timer.Start();
        }

        [System.Runtime.InteropServices.DispId(22)]
		public void Stop()
        {
            _Timer.Stop();
        }

        [System.Runtime.InteropServices.DispId(23)]
		public void Dispose()
        {
            _Timer.Dispose();
        }

        [System.Runtime.InteropServices.DispId(24)]
		public override string ToString()
        {
            return _Timer.ToString();
        }

        [System.Runtime.InteropServices.DispId(25)]
		public Object GetLifetimeService()
        {
            return _Timer.GetLifetimeService();
        }

        /// <summary>
        /// The underscore variants return the same objects as GetLifetimeService and
        /// InitializeLifetimeService, but passed through ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
		public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_Timer.GetLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(27)]
		public Object InitializeLifetimeService()
        {
            return _Timer.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(28)]
		public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_Timer.InitializeLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(29)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // requestedType is cast to System.Type on the way in, and the result is cast to the
            // library's ObjRef on the way out.
            return (VallaRel.Runtime.Remoting.ObjRef)_Timer.CreateObjRef((System.Type)requestedType);
        }

        [System.Runtime.InteropServices.DispId(30)]
		public override bool Equals(Object obj)
        {
            // obj is passed through ClrUtils.UnwrapObject before the underlying timer compares it.
            return _Timer.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(31)]
		public bool Equals(ClrObject obj)
        {
            return _Timer.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(32)]
		public override int GetHashCode()
        {
            // The hash comes from the held timer, not from this wrapper object.
            return _Timer.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(33)]
		public VallaRel.ComponentModel.Component AsComponent()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Component>(_Timer);
        }

        [System.Runtime.InteropServices.DispId(34)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_Timer);
        }

        [System.Runtime.InteropServices.DispId(35)]
		public System.IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<System.IDisposable>(_Timer);
        }

        [System.Runtime.InteropServices.DispId(36)]
		public VallaRel.ComponentModel.ISupportInitialize AsISupportInitialize()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.ISupportInitialize>(_Timer);
        }

        /// <summary>
        /// Returns the type of the held timer; GetWrappedType returns the type of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
		public Type GetType()
        {
            return (Type)_Timer.GetType();
        }

        [System.Runtime.InteropServices.DispId(38)]
		public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(39)]
		public object Unwrap()
        {
            // Returns the held timer reference itself, so changes made through it are seen by this
            // wrapper.
            return _Timer;
        }

        [System.Runtime.InteropServices.DispId(40)]
		public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Timer);
        }

        [System.Runtime.InteropServices.DispId(41)]
		public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Timer);
        }


        #endregion methods




            public Timer(System.Timers.Timer timer)
        {
            _Timer = timer;
        }

        public Timer()
        {
            _Timer = new System.Timers.Timer();
        }

        public Timer(double interval)
        {
            _Timer = new System.Timers.Timer(interval);
        }

        /// <summary>
        /// The component is unwrapped to a System.Timers.Timer and passed to the first constructor.
        /// </summary>
        public Timer(Component component) : this(ClrUtils.UnWrap<System.Timers.Timer>(component))
        {
        }
    
    
        /// <summary>
        /// Null maps to null; otherwise each conversion creates a new wrapper, so two conversions
        /// of one timer give two wrappers with separate handler lists.
        /// </summary>
        public static implicit operator Timer(System.Timers.Timer timer)
        {

            if (timer != null)
                return new Timer((System.Timers.Timer)timer);

            return null;

        }


        public static implicit operator System.Timers.Timer(Timer timer)
        {

            if (timer != null)
                return (System.Timers.Timer)timer._Timer;

            return null;

        }
        
        public static implicit operator Timer(VallaRel.ClrObject rObject)
        {

            // The cast throws InvalidCastException if the unwrapped object is not a
            // System.Timers.Timer.
            if (rObject != null)
                return new Timer((System.Timers.Timer)ClrUtils.UnwrapObject(rObject));

            return null;

        }


        public static implicit operator VallaRel.ClrObject(Timer timer)
        {

            // Null maps to null; otherwise this passes the held timer through
            // ClrUtils.AsClrObject, not this wrapper.
            if (timer != null)
                return ClrUtils.AsClrObject(timer._Timer);

            return null;

        }

        
    }

}
