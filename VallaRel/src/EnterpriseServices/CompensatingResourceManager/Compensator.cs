/*
 * Wraps a System.EnterpriseServices CompensatingResourceManager Compensator for COM callers and
 * forwards each call to the held instance. The transaction outcome drives the forwarded calls in
 * phases: BeginPrepare, then PrepareRecord for each log record, then EndPrepare; or BeginCommit,
 * CommitRecord and EndCommit; or BeginAbort, AbortRecord and EndAbort. LogRecord wrappers passed
 * in are converted implicitly to the library type before forwarding. The As methods re-wrap the
 * same object under its base class and interface wrappers.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Security.Principal;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;

namespace VallaRel.EnterpriseServices.CompensatingResourceManager
{
    /// <summary>
    /// The Guid and the DispId values are what COM clients compile against, so they must stay
    /// fixed.
    /// </summary>
    [Guid("E274A08E-EB98-4c27-BE7D-D8AEA633F403"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(ICompensator))]
    [ComVisible(true)] 
    public class Compensator : IClrObject
    {
        /// <summary>
        /// Every member reads this field, and only the constructors write it.
        /// </summary>
        private System.EnterpriseServices.CompensatingResourceManager.Compensator _Compensator;

        [DispId(0)]
        public Clerk Clerk { get { return _Compensator.Clerk; } }

        public Compensator(System.EnterpriseServices.CompensatingResourceManager.Compensator compensator)
        {
            _Compensator = compensator;
        }

        /// <summary>
        /// Creates a fresh library compensator for COM callers that construct the wrapper with no
        /// argument.
        /// </summary>
        public Compensator() { _Compensator = new System.EnterpriseServices.CompensatingResourceManager.Compensator(); }

        /// <summary>
        /// Recovers the compensator from a ServicedComponent wrapper, the reverse of
        /// AsServicedComponent.
        /// </summary>
        public Compensator(ServicedComponent servicedcomponent) : this(ClrUtils.UnWrap<System.EnterpriseServices.CompensatingResourceManager.Compensator>(servicedcomponent)) {}

        public static implicit operator Compensator (System.EnterpriseServices.CompensatingResourceManager.Compensator compensator) { return compensator != null ? new Compensator (compensator) : null; }

        public static implicit operator System.EnterpriseServices.CompensatingResourceManager.Compensator (Compensator compensator) { return compensator != null ? compensator._Compensator : null; }

        public static implicit operator Compensator(ClrObject rObject) { return rObject != null ? new Compensator((System.EnterpriseServices.CompensatingResourceManager.Compensator) ClrUtils.UnwrapObject(rObject)) : null; }

        public static implicit operator ClrObject (Compensator compensator) { return compensator != null ? ClrUtils.AsClrObject(compensator._Compensator) : null; }

        /// <summary>
        /// Opens the prepare phase; the PrepareRecord calls for the log records follow, and
        /// EndPrepare closes it.
        /// </summary>
        [DispId(1)] 
        public void BeginPrepare() { _Compensator.BeginPrepare(); }

        /// <summary>
        /// rec is converted to the library LogRecord through its implicit operator, and a null
        /// wrapper arrives as null; the library result tells the manager whether to forget the
        /// record.
        /// </summary>
        [DispId(2)]
        public bool PrepareRecord(LogRecord rec) { return _Compensator.PrepareRecord(rec); }

        /// <summary>
        /// The library result reports whether the prepare phase succeeded, which decides whether
        /// the transaction can commit.
        /// </summary>
        [DispId(3)]
        public bool EndPrepare() { return _Compensator.EndPrepare(); }

        /// <summary>
        /// fRecovery is true when the call is made during recovery rather than during normal
        /// completion.
        /// </summary>
        [DispId(4)]
        public void BeginCommit(bool fRecovery)  { _Compensator.BeginCommit(fRecovery); }

        /// <summary>
        /// As with PrepareRecord, a true result lets the manager forget the record.
        /// </summary>
        [DispId(5)]
        public bool CommitRecord(LogRecord rec) { return _Compensator.CommitRecord(rec); }

        [DispId(6)]
        public void EndCommit() { _Compensator.EndCommit(); }

        /// <summary>
        /// Opens the abort phase; AbortRecord then runs for each record, and EndAbort ends it.
        /// </summary>
        [DispId(7)]
        public void BeginAbort(bool fRecovery) { _Compensator.BeginAbort(fRecovery); }

        [DispId(8)]
        public bool AbortRecord(LogRecord rec) { return _Compensator.AbortRecord(rec); }

        [DispId(9)]
        public void EndAbort() { _Compensator.EndAbort(); }

        [DispId(10)]
        public void Dispose() { _Compensator.Dispose(); }

        //MarshalByRefObject
        [DispId(11)]
        public  object GetLifetimeService() { return _Compensator.GetLifetimeService(); }

        /// <summary>
        /// The underscore variants return the lifetime service wrapped as a ClrObject, whereas the
        /// plain versions hand back the raw object.
        /// </summary>
        [DispId(12)] 
        public  ClrObject GetLifetimeService_() { return ClrUtils.AsClrObject(_Compensator.GetLifetimeService());  }

        [DispId(13)]
        public object InitializeLifetimeService() { return _Compensator.InitializeLifetimeService();  }

        [DispId(14)]
        public ClrObject InitializeLifetimeService_() { return ClrUtils.AsClrObject(_Compensator.InitializeLifetimeService());  }

        [DispId(15)]
        public ObjRef CreateObjRef(Type requestedType) { return  _Compensator.CreateObjRef(requestedType);  }

        // EXPLICIT OVERRIDES
        // Object

        [DispId(16)]
        public override string ToString() { return _Compensator.ToString();  }

        [DispId(17)]
        public override bool Equals(object obj) { return _Compensator.Equals(ClrUtils.UnwrapObject(obj));  }

        [DispId(18)]
        public bool Equals(ClrObject obj) { return _Compensator.Equals(ClrUtils.UnwrapObject(obj));  }

        [DispId(19)]
        public override int GetHashCode() { return _Compensator.GetHashCode();  }

        /// <summary>
        /// Compensator derives from ServicedComponent, so this wrapper and the interface wrappers
        /// below all view the same object under another type.
        /// </summary>
        [DispId(20)]
        public ServicedComponent AsServicedComponent() { return ClrUtils.Wrap<ServicedComponent>(_Compensator); }
         
        [DispId(21)]
        public IRemoteDispatch AsIRemoteDispatch() { return ClrUtils.Wrap<IRemoteDispatch>(_Compensator); }

        [DispId(22)]
        public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_Compensator); }

        [DispId(23)]
        public IServicedComponentInfo AsIServicedComponentInfo() { return ClrUtils.Wrap<IServicedComponentInfo>(_Compensator); }

        [DispId(24)]
        public Type GetType() { return _Compensator.GetType(); }
         
        /// <summary>
        /// base.GetType() is object.GetType, so this returns the wrapper class, whereas GetType
        /// above reports the wrapped compensator's type.
        /// </summary>
        [DispId(25)]
        public Type GetWrappedType() { return base.GetType();  }

        [DispId(26)]
        public object Unwrap() { return _Compensator;  }

        [DispId(27)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_Compensator); }

        [DispId(28)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Compensator); }
    }

    /// <summary>
    /// The COM interface that ComSourceInterfaces names on the class above.
    /// </summary>
    [ComVisible(true)]
    public interface ICompensator
    {
    }
}
