/*
 * Wraps three System.EnterpriseServices types, Activity, ServiceConfig and IServiceCall, so COM
 * clients can reach their members through numbered dispatch ids. Each wrapper keeps one library
 * instance in a private field and forwards every call to it. Implicit operators convert each
 * wrapper to and from ClrObject, and to and from its library type where such an operator is
 * declared, and they map null to null. The wrappers meet through these conversions: the Activity
 * constructor that takes a ServiceConfig gives the library the inner config through the
 * ServiceConfig operator, and the call methods pass the IServiceCall they get back from
 * ClrUtils.UnWrap. Equality and hashing go to the inner instance after the argument is unwrapped
 * with ClrUtils.UnwrapObject.
 */
using System;
using System.EnterpriseServices;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Transactions;

namespace VallaRel.EnterpriseServices
{
    /// <summary>
    /// The DispId values are the dispatch ids that late-bound COM clients call by, numbered from 0
    /// within each class, so renumbering or reordering them changes which member a stored id
    /// reaches.
    /// </summary>
    public class Activity : IClrObject
    {
        /// <summary>
        /// The wrapped library activity, which only the constructors assign; every member below
        /// forwards to it.
        /// </summary>
        private System.EnterpriseServices.Activity _Activity;

        public Activity(System.EnterpriseServices.Activity activity)
        {
            _Activity = activity;
        }

        /// <summary>
        /// cfg is a wrapper, so passing it to the library constructor goes through the implicit
        /// operator to System.EnterpriseServices.ServiceConfig, which yields the inner config, or
        /// null when cfg is null.
        /// </summary>
        public Activity(ServiceConfig cfg)
        {
            _Activity = new System.EnterpriseServices.Activity(cfg);
        }

        #region Boiler-plate

        /// <summary>
        /// The cast to object makes the test a plain reference check, so no equality operator on
        /// the library type takes part; a null library activity gives a null wrapper, not a wrapper
        /// around null.
        /// </summary>
        public static implicit operator Activity(System.EnterpriseServices.Activity activity)
        {
            if ((object)activity != null)
            {
                return new Activity(activity);
            }
            return null;
        }

        /// <summary>
        /// Returns the inner instance itself, so library code receives the same object this wrapper
        /// forwards to.
        /// </summary>
        public static implicit operator System.EnterpriseServices.Activity(Activity activity)
        {
            if (activity != null)
            {
                return activity._Activity;
            }
            return null;
        }

        #endregion Boiler-plate

        /// <summary>
        /// The explicit cast throws InvalidCastException when the object unwrapped from the
        /// ClrObject is not a library Activity.
        /// </summary>
        public static implicit operator Activity(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new Activity((System.EnterpriseServices.Activity)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// The ClrObject is built from the inner activity, not from the wrapper.
        /// </summary>
        public static implicit operator ClrObject(Activity activity)
        {
            if (activity != null)
            {
                return ClrUtils.AsClrObject(activity._Activity);
            }
            return null;
        }

        /// <summary>
        /// The wrapper argument is turned back into the library IServiceCall before the activity
        /// runs it; SynchronousCall returns after the work has run, while AsynchronousCall below
        /// returns without waiting for it.
        /// </summary>
        [DispId(0)]
        public void SynchronousCall(IServiceCall serviceCall)
        {
            _Activity.SynchronousCall(ClrUtils.UnWrap<System.EnterpriseServices.IServiceCall>(serviceCall));
        }

        [DispId(1)]
        public void AsynchronousCall(IServiceCall serviceCall)
        {
            _Activity.AsynchronousCall(ClrUtils.UnWrap<System.EnterpriseServices.IServiceCall>(serviceCall));
        }

        [DispId(2)]
        public void BindToCurrentThread()
        {
            _Activity.BindToCurrentThread();
        }

        [DispId(3)]
        public void UnbindFromThread()
        {
            _Activity.UnbindFromThread();
        }

        [DispId(4)]
        public override string ToString()
        {
            return _Activity.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before the comparison, so another wrapper or a ClrObject is
        /// compared by its inner object; GetHashCode below also forwards, which keeps hashing in
        /// line with this test.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _Activity.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// This overload is chosen at compile time when the argument is typed as ClrObject, and it
        /// compares the same way as the object overload.
        /// </summary>
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _Activity.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _Activity.GetHashCode();
        }

        #region IClrObject Members

        /// <summary>
        /// Declared without override, this hides object.GetType and reports the inner activity's
        /// type; a call through a reference typed as object still reaches object.GetType and
        /// reports the wrapper type.
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            return _Activity.GetType();
        }

        /// <summary>
        /// base.GetType() skips the hiding method above and returns the wrapper's own runtime type,
        /// which is the reverse of what GetType returns.
        /// </summary>
        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner reference the wrapper holds, so changes made through it are seen
        /// through the wrapper as well.
        /// </summary>
        [DispId(10)]
        public object Unwrap()
        {
            return _Activity;
        }

        /// <summary>
        /// The pointer comes from the inner activity, not from this wrapper.
        /// </summary>
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Activity);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Activity);
        }

        #endregion
    }

    /// <summary>
    /// COM-facing wrapper around one System.EnterpriseServices.ServiceConfig; each property reads
    /// and writes the inner config directly, with no state kept in the wrapper.
    /// </summary>
    public class ServiceConfig : IClrObject
    {
        private System.EnterpriseServices.ServiceConfig _ServiceConfig;

        public ServiceConfig(System.EnterpriseServices.ServiceConfig serviceConfig)
        {
            _ServiceConfig = serviceConfig;
        }

        public ServiceConfig()
        {
            _ServiceConfig = new System.EnterpriseServices.ServiceConfig();
        }

        #region Boiler-plate

        public static implicit operator ServiceConfig(System.EnterpriseServices.ServiceConfig serviceConfig)
        {
            if ((object)serviceConfig != null)
            {
                return new ServiceConfig(serviceConfig);
            }
            return null;
        }

        public static implicit operator System.EnterpriseServices.ServiceConfig(ServiceConfig serviceConfig)
        {
            if (serviceConfig != null)
            {
                return serviceConfig._ServiceConfig;
            }
            return null;
        }

        #endregion Boiler-plate

        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is not a library
        /// ServiceConfig.
        /// </summary>
        public static implicit operator ServiceConfig(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ServiceConfig((System.EnterpriseServices.ServiceConfig)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ServiceConfig serviceConfig)
        {
            if (serviceConfig != null)
            {
                return ClrUtils.AsClrObject(serviceConfig._ServiceConfig);
            }
            return null;
        }

        [DispId(0)]
        public System.EnterpriseServices.ThreadPoolOption ThreadPool
        {
            get { return _ServiceConfig.ThreadPool; }
            set { _ServiceConfig.ThreadPool = value; }
        }

        [DispId(1)]
        public System.EnterpriseServices.InheritanceOption Inheritance
        {
            get { return _ServiceConfig.Inheritance; }
            set { _ServiceConfig.Inheritance = value; }
        }

        [DispId(2)]
        public System.EnterpriseServices.BindingOption Binding
        {
            get { return _ServiceConfig.Binding; }
            set { _ServiceConfig.Binding = value; }
        }

        [DispId(3)]
        public System.EnterpriseServices.TransactionOption Transaction
        {
            get { return _ServiceConfig.Transaction; }
            set { _ServiceConfig.Transaction = value; }
        }

        [DispId(4)]
        public System.EnterpriseServices.TransactionIsolationLevel IsolationLevel
        {
            get { return _ServiceConfig.IsolationLevel; }
            set { _ServiceConfig.IsolationLevel = value; }
        }

        [DispId(5)]
        public int TransactionTimeout
        {
            get { return _ServiceConfig.TransactionTimeout; }
            set { _ServiceConfig.TransactionTimeout = value; }
        }

        [DispId(6)]
        public string TipUrl
        {
            get { return _ServiceConfig.TipUrl; }
            set { _ServiceConfig.TipUrl = value; }
        }

        [DispId(7)]
        public string TransactionDescription
        {
            get { return _ServiceConfig.TransactionDescription; }
            set { _ServiceConfig.TransactionDescription = value; }
        }

        /// <summary>
        /// The getter wraps the library transaction with ClrUtils.Wrap and the setter unwraps the
        /// wrapper with ClrUtils.UnWrap, so callers of this property see the
        /// VallaRel.EnterpriseServices.ITransaction wrapper type and never the library interface.
        /// </summary>
        [DispId(8)]
        public VallaRel.EnterpriseServices.ITransaction BringYourOwnTransaction
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.EnterpriseServices.ITransaction>(_ServiceConfig.BringYourOwnTransaction);
            }
            set
            {
                _ServiceConfig.BringYourOwnTransaction = ClrUtils.UnWrap<System.EnterpriseServices.ITransaction>(value);
            }
        }

        [DispId(9)]
        public VallaRel.Transactions.Transaction BringYourOwnSystemTransaction
        {
            get
            {
                // The conversion relies on implicit operators in VallaRel.Transactions.Transaction
                // between the wrapper and System.Transactions.Transaction.
                return _ServiceConfig.BringYourOwnSystemTransaction;
            }
            set
            {
                _ServiceConfig.BringYourOwnSystemTransaction = value;
            }
        }

        [DispId(10)]
        public System.EnterpriseServices.SynchronizationOption Synchronization
        {
            get { return _ServiceConfig.Synchronization; }
            set { _ServiceConfig.Synchronization = value; }
        }

        [DispId(11)]
        public bool IISIntrinsicsEnabled
        {
            get { return _ServiceConfig.IISIntrinsicsEnabled; }
            set { _ServiceConfig.IISIntrinsicsEnabled = value; }
        }

        [DispId(12)]
        public bool COMTIIntrinsicsEnabled
        {
            get { return _ServiceConfig.COMTIIntrinsicsEnabled; }
            set { _ServiceConfig.COMTIIntrinsicsEnabled = value; }
        }

        [DispId(13)]
        public bool TrackingEnabled
        {
            get { return _ServiceConfig.TrackingEnabled; }
            set { _ServiceConfig.TrackingEnabled = value; }
        }

        [DispId(14)]
        public string TrackingAppName
        {
            get { return _ServiceConfig.TrackingAppName; }
            set { _ServiceConfig.TrackingAppName = value; }
        }

        [DispId(15)]
        public string TrackingComponentName
        {
            get { return _ServiceConfig.TrackingComponentName; }
            set { _ServiceConfig.TrackingComponentName = value; }
        }

        [DispId(16)]
        public System.EnterpriseServices.SxsOption SxsOption
        {
            get { return _ServiceConfig.SxsOption; }
            set { _ServiceConfig.SxsOption = value; }
        }

        [DispId(17)]
        public string SxsDirectory
        {
            get { return _ServiceConfig.SxsDirectory; }
            set { _ServiceConfig.SxsDirectory = value; }
        }

        [DispId(18)]
        public string SxsName
        {
            get { return _ServiceConfig.SxsName; }
            set { _ServiceConfig.SxsName = value; }
        }

        [DispId(19)]
        public System.EnterpriseServices.PartitionOption PartitionOption
        {
            get { return _ServiceConfig.PartitionOption; }
            set { _ServiceConfig.PartitionOption = value; }
        }

        [DispId(20)]
        public Guid PartitionId
        {
            get { return _ServiceConfig.PartitionId; }
            set { _ServiceConfig.PartitionId = value; }
        }

        [DispId(21)]
        public override string ToString()
        {
            return _ServiceConfig.ToString();
        }

        /// <summary>
        /// As in Activity, the argument is unwrapped first, so wrappers and ClrObjects are compared
        /// by their inner config.
        /// </summary>
        [DispId(22)]
        public override bool Equals(object obj)
        {
            return _ServiceConfig.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(23)]
        public bool Equals(ClrObject obj)
        {
            return _ServiceConfig.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(24)]
        public override int GetHashCode()
        {
            return _ServiceConfig.GetHashCode();
        }

        #region IClrObject Members

        /// <summary>
        /// Hides object.GetType and reports the inner config's type, while GetWrappedType below
        /// reports the wrapper's type.
        /// </summary>
        [DispId(25)]
        public Type GetType()
        {
            return _ServiceConfig.GetType();
        }

        [DispId(26)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(27)]
        public object Unwrap()
        {
            return _ServiceConfig;
        }

        [DispId(28)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ServiceConfig);
        }

        [DispId(29)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ServiceConfig);
        }

        #endregion
    }

    /// <summary>
    /// Unlike the other two wrappers, this one has no parameterless constructor and no operators to
    /// or from the library interface, so it is built only by its constructor or from a ClrObject.
    /// </summary>
    public class IServiceCall : IClrObject
    {
        private System.EnterpriseServices.IServiceCall _IServiceCall;

        public IServiceCall(System.EnterpriseServices.IServiceCall iServiceCall)
        {
            _IServiceCall = iServiceCall;
        }

        #region Boiler-plate

        public static implicit operator IServiceCall(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IServiceCall((System.EnterpriseServices.IServiceCall)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(IServiceCall iServiceCall)
        {
            if (iServiceCall != null)
            {
                return ClrUtils.AsClrObject(iServiceCall._IServiceCall);
            }
            return null;
        }

        #endregion Boiler-plate

        /// <summary>
        /// Gives code in this assembly the inner call; the Activity call methods above use
        /// ClrUtils.UnWrap instead.
        /// </summary>
        internal System.EnterpriseServices.IServiceCall AsObject
        {
            get { return _IServiceCall; }
        }

        /// <summary>
        /// Forwards to the wrapped call's OnCall, which is the work an Activity runs when this call
        /// is submitted to it.
        /// </summary>
        [DispId(0)]
        public void OnCall()
        {
            _IServiceCall.OnCall();
        }

        #region IClrObject Members

        [DispId(1)]
        public Type GetType()
        {
            return _IServiceCall.GetType();
        }

        [DispId(2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(3)]
        public object Unwrap()
        {
            return _IServiceCall;
        }

        [DispId(4)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IServiceCall);
        }

        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IServiceCall);
        }

        #endregion
    }
}
