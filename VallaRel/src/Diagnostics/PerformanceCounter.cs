/*
 * Wraps a System.Diagnostics.PerformanceCounter for callers across the ClrObject bridge,
 * forwarding each property and method to one private native counter. A constructor either adopts
 * an existing native counter or creates one from category, counter, instance and machine names,
 * with or without a readOnly flag. Handlers for the Disposed event can be added in three ways: as
 * a managed EventHandler, as an object and function pointer pair, or as an object and a Delegate.
 * Each way is recorded in the shared ClrEventCallbacks.Instance registry, keyed by the event name
 * and the native counter. Conversions to and from the native type and ClrObject map null to null.
 */
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Remoting;
using VallaRel.Security.Permissions;
using System;
using System.Diagnostics;
using _Attribute = VallaRel.Runtime.InteropServices._Attribute;

namespace VallaRel.Diagnostics
{
    public class PerformanceCounter : IClrObject
    {
        /// <summary>
        /// The single native counter that every member acts on, and the key under which Disposed
        /// handlers are registered with ClrEventCallbacks; no constructor checks it for null.
        /// </summary>
        private System.Diagnostics.PerformanceCounter _PerformanceCounter;

        public PerformanceCounter(System.Diagnostics.PerformanceCounter performanceCounter)
        {
            _PerformanceCounter = performanceCounter;
        }

        /// <summary>
        /// Creates an unbound counter, so CategoryName and CounterName must be set before any value
        /// is read or written.
        /// </summary>
        public PerformanceCounter()
        {
            _PerformanceCounter = new System.Diagnostics.PerformanceCounter();
        }

        /// <summary>
        /// The overloads without a readOnly argument open the native counter read-only, so
        /// Increment, Decrement, IncrementBy, RawValue writes and RemoveInstance fail until
        /// ReadOnly is set to false.
        /// </summary>
        public PerformanceCounter(string categoryName, string counterName, string instanceName, string machineName)
        {
            _PerformanceCounter = new System.Diagnostics.PerformanceCounter(categoryName, counterName, instanceName, machineName);
        }

        public PerformanceCounter(string categoryName, string counterName, string instanceName)
        {
            _PerformanceCounter = new System.Diagnostics.PerformanceCounter(categoryName, counterName, instanceName);
        }

        public PerformanceCounter(string categoryName, string counterName, string instanceName, bool readOnly)
        {
            _PerformanceCounter = new System.Diagnostics.PerformanceCounter(categoryName, counterName, instanceName, readOnly);
        }

        public PerformanceCounter(string categoryName, string counterName)
        {
            _PerformanceCounter = new System.Diagnostics.PerformanceCounter(categoryName, counterName);
        }

        public PerformanceCounter(string categoryName, string counterName, bool readOnly)
        {
            _PerformanceCounter = new System.Diagnostics.PerformanceCounter(categoryName, counterName, readOnly);
        }

        /// <summary>
        /// Unwraps the Component wrapper to its native PerformanceCounter and chains to the
        /// adopting constructor, so no new native counter is created.
        /// </summary>
        public PerformanceCounter(Component component)
            : this(ClrUtils.UnWrap<System.Diagnostics.PerformanceCounter>(component))
        {
        }

        public static implicit operator VallaRel.Diagnostics.PerformanceCounter(System.Diagnostics.PerformanceCounter performanceCounter)
        {
            if (performanceCounter != null)
            {
                return new PerformanceCounter(performanceCounter);
            }
            return null;
        }

        public static implicit operator System.Diagnostics.PerformanceCounter(VallaRel.Diagnostics.PerformanceCounter performanceCounter)
        {
            if (performanceCounter != null)
            {
                return performanceCounter._PerformanceCounter;
            }
            return null;
        }

        public static implicit operator VallaRel.Diagnostics.PerformanceCounter(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped object is cast, so a ClrObject that holds anything other than a
                // PerformanceCounter throws InvalidCastException here.
                return new PerformanceCounter((System.Diagnostics.PerformanceCounter)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(VallaRel.Diagnostics.PerformanceCounter performanceCounter)
        {
            if (performanceCounter != null)
            {
                return ClrUtils.AsClrObject(performanceCounter._PerformanceCounter);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string CategoryName
        {
            get
            {
                return _PerformanceCounter.CategoryName;
            }
            set
            {
                _PerformanceCounter.CategoryName = value;
            }
        }


        [System.Runtime.InteropServices.DispId(1)]
        public string CounterHelp
        {
            get
            {
                return _PerformanceCounter.CounterHelp;
            }
        }


        [System.Runtime.InteropServices.DispId(2)]
        public string CounterName
        {
            get
            {
                return _PerformanceCounter.CounterName;
            }
            set
            {
                _PerformanceCounter.CounterName = value;
            }
        }


        [System.Runtime.InteropServices.DispId(3)]
        public System.Diagnostics.PerformanceCounterType CounterType
        {
            get
            {
                return _PerformanceCounter.CounterType;
            }
        }


        [System.Runtime.InteropServices.DispId(4)]
        public System.Diagnostics.PerformanceCounterInstanceLifetime InstanceLifetime
        {
            get
            {
                return _PerformanceCounter.InstanceLifetime;
            }
            set
            {
                _PerformanceCounter.InstanceLifetime = value;
            }
        }


        [System.Runtime.InteropServices.DispId(5)]
        public string InstanceName
        {
            get
            {
                return _PerformanceCounter.InstanceName;
            }
            set
            {
                _PerformanceCounter.InstanceName = value;
            }
        }


        [System.Runtime.InteropServices.DispId(6)]
        public bool ReadOnly
        {
            get
            {
                return _PerformanceCounter.ReadOnly;
            }
            set
            {
                _PerformanceCounter.ReadOnly = value;
            }
        }


        [System.Runtime.InteropServices.DispId(7)]
        public string MachineName
        {
            get
            {
                return _PerformanceCounter.MachineName;
            }
            set
            {
                _PerformanceCounter.MachineName = value;
            }
        }


        /// <summary>
        /// Writing sets the raw value directly, whereas Increment and IncrementBy adjust it; like
        /// the other writes, it needs ReadOnly to be false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public long RawValue
        {
            get
            {
                return _PerformanceCounter.RawValue;
            }
            set
            {
                _PerformanceCounter.RawValue = value;
            }
        }


        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_PerformanceCounter.Site);
            }
            set
            {
                // The incoming wrapper is unwrapped to a System.ComponentModel.ISite before it is
                // assigned, mirroring the Wrap done by the getter.
                _PerformanceCounter.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }


        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_PerformanceCounter.Container);
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void Add_Disposed(EventHandler Event)
        {
            // A null handler is ignored. KeepHandler receives the event name, the native counter,
            // the caller's handler and an adapter closure, and its return value is what gets
            // subscribed to the native event.
            if (Event != null)
            {
                _PerformanceCounter.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _PerformanceCounter, Event, new System.EventHandler(
                    delegate(object sender, System.EventArgs e)
                    {
                        // The adapter passes the native sender through unchanged and casts the
                        // native args to the EventArgs type that the caller's handler takes.
                        Event(sender, (EventArgs)e);
                    }));
            }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                // This fresh adapter is a new closure instance and would not equal the one that
                // was added, so removal depends on TakeHandler returning the delegate that was
                // subscribed for this name, counter and handler.
                _PerformanceCounter.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _PerformanceCounter, Event, new System.EventHandler(
                    delegate(object sender, System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    }));
            }
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a raw callback: DelphiObject and FunctionPointer go to the registry
            // together with the event name and the native counter, and this method subscribes
            // nothing to the native event itself.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _PerformanceCounter, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            // Removal passes only the function pointer, so the registry can match only on the
            // event name, the counter and FunctionPointer, and not on the DelphiObject used when
            // adding.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _PerformanceCounter, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Works like the pointer overload but takes a Delegate target;
            // Remove_Disposed(Delegate) undoes it when given the same delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _PerformanceCounter, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _PerformanceCounter, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public long Decrement()
        {
            // Decrement, Increment and IncrementBy each return the counter's new raw value.
            return _PerformanceCounter.Decrement();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public long Increment()
        {
            return _PerformanceCounter.Increment();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void BeginInit()
        {
            // Must be paired with a later EndInit call, following the ISupportInitialize protocol
            // that AsISupportInitialize also exposes.
            _PerformanceCounter.BeginInit();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void Close()
        {
            _PerformanceCounter.Close();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void EndInit()
        {
            _PerformanceCounter.EndInit();
        }

        [System.Runtime.InteropServices.DispId(22)]
        public long IncrementBy(long value)
        {
            // A negative value lowers the counter; for example, IncrementBy(-5) on a raw value of
            // 12 returns 7.
            return _PerformanceCounter.IncrementBy(value);
        }

        /// <summary>
        /// The native sample is converted to the VallaRel CounterSample type through an explicit
        /// cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.Diagnostics.CounterSample NextSample()
        {
            return (VallaRel.Diagnostics.CounterSample)_PerformanceCounter.NextSample();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public float NextValue()
        {
            // A calculated counter needs two samples, so the first call on one usually returns 0,
            // and later calls compute from the previous and current samples.
            return _PerformanceCounter.NextValue();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public void RemoveInstance()
        {
            // Deletes the instance named by InstanceName from the category and, like other writes,
            // needs a writable counter.
            _PerformanceCounter.RemoveInstance();
        }

        [System.Runtime.InteropServices.DispId(26)]
        public void Dispose()
        {
            // Disposing the native counter raises its Disposed event, which reaches the handlers
            // registered above; the wrapper still holds the reference afterwards.
            _PerformanceCounter.Dispose();
        }

        [System.Runtime.InteropServices.DispId(27)]
        public override string ToString()
        {
            return _PerformanceCounter.ToString();
        }

        [System.Runtime.InteropServices.DispId(28)]
        public object GetLifetimeService()
        {
            // The lifetime-service members come from MarshalByRefObject and serve .NET Remoting;
            // each variant ending in an underscore returns the same result converted to a
            // ClrObject.
            return _PerformanceCounter.GetLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(29)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_PerformanceCounter.GetLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(30)]
        public object InitializeLifetimeService()
        {
            return _PerformanceCounter.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(31)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_PerformanceCounter.InitializeLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(32)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            // requestedType is cast to System.Type for the native call, and the native result is
            // then cast to the ObjRef type imported from VallaRel.Runtime.Remoting.
            return (ObjRef)_PerformanceCounter.CreateObjRef((System.Type)requestedType);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so the comparison is the
            // native counter's own Equals applied to the unwrapped value.
            return _PerformanceCounter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(34)]
        public bool Equals(ClrObject obj)
        {
            return _PerformanceCounter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(35)]
        public override int GetHashCode()
        {
            // Forwarding the hash keeps hashing consistent with the forwarded Equals overloads.
            return _PerformanceCounter.GetHashCode();
        }


        [System.Runtime.InteropServices.DispId(36)]
        public Component AsComponent()
        {
            // Each As method passes the same native counter to ClrUtils.Wrap under a different
            // target type, so no new native counter is created.
            return ClrUtils.Wrap<Component>(_PerformanceCounter);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_PerformanceCounter);
        }

        [System.Runtime.InteropServices.DispId(38)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_PerformanceCounter);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public ISupportInitialize AsISupportInitialize()
        {
            return ClrUtils.Wrap<ISupportInitialize>(_PerformanceCounter);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public Type GetType()
        {
            // Hides the non-virtual object.GetType and reports the native counter's type, whereas
            // GetWrappedType reports the wrapper class's own type through base.GetType.
            return (Type)_PerformanceCounter.GetType();
        }

        [System.Runtime.InteropServices.DispId(41)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(42)]
        public object Unwrap()
        {
            // Returns the stored native reference, the same value that the implicit conversion to
            // System.Diagnostics.PerformanceCounter yields.
            return _PerformanceCounter;
        }

        [System.Runtime.InteropServices.DispId(43)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PerformanceCounter);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PerformanceCounter);
        }
    }
}
