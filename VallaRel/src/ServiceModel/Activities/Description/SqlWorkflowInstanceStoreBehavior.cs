/*
 * Wraps a System.ServiceModel.Activities SqlWorkflowInstanceStoreBehavior and forwards its store
 * settings, its promotion call and its service-behavior methods to the single instance it holds.
 * The constructors either adopt an existing instance or build a new one, optionally from a
 * connection string. Property reads and writes go straight through, so any value checks are done
 * by the framework object. The implicit operators convert between the wrapper, the framework type
 * and ClrObject, and null maps to null in each direction. Promote and the settings change the held
 * instance, so they take effect only where that same instance is later applied to a host.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;

namespace VallaRel.ServiceModel.Activities.Description
{
    public class SqlWorkflowInstanceStoreBehavior : IClrObject
    {
        /// <summary>
        /// Holds the framework behavior that every member works on. It is assigned only in the
        /// constructors.
        /// </summary>
        private global::System.ServiceModel.Activities.Description.SqlWorkflowInstanceStoreBehavior _SqlWorkflowInstanceStoreBehavior;
        
        /// <summary>
        /// Adopts the instance without copying it. A null argument is kept, and forwarding members
        /// such as ToString then throw NullReferenceException.
        /// </summary>
        public SqlWorkflowInstanceStoreBehavior(global::System.ServiceModel.Activities.Description.SqlWorkflowInstanceStoreBehavior sqlWorkflowInstanceStoreBehavior)
        {
            _SqlWorkflowInstanceStoreBehavior = sqlWorkflowInstanceStoreBehavior;
        }

        /// <summary>
        /// Builds a framework behavior with default settings. ConnectionString can be set
        /// afterwards.
        /// </summary>
        public SqlWorkflowInstanceStoreBehavior()
        {
            _SqlWorkflowInstanceStoreBehavior = new global::System.ServiceModel.Activities.Description.SqlWorkflowInstanceStoreBehavior();
        }

        /// <summary>
        /// Passes the string unchanged to the framework constructor, so it is validated there and
        /// not here.
        /// </summary>
        public SqlWorkflowInstanceStoreBehavior(string connectionString)
        {
            _SqlWorkflowInstanceStoreBehavior = new global::System.ServiceModel.Activities.Description.SqlWorkflowInstanceStoreBehavior(connectionString);
        }

        /// <summary>
        /// The null check keeps a null framework reference from becoming a wrapper that holds null.
        /// </summary>
        public static implicit operator SqlWorkflowInstanceStoreBehavior(global::System.ServiceModel.Activities.Description.SqlWorkflowInstanceStoreBehavior sqlWorkflowInstanceStoreBehavior)
        {
            if (sqlWorkflowInstanceStoreBehavior != null)
            {
                return new SqlWorkflowInstanceStoreBehavior(sqlWorkflowInstanceStoreBehavior);
            }
            return null;
        }

        /// <summary>
        /// The null-conditional access turns a null wrapper into null instead of throwing.
        /// </summary>
        public static implicit operator global::System.ServiceModel.Activities.Description.SqlWorkflowInstanceStoreBehavior(SqlWorkflowInstanceStoreBehavior sqlWorkflowInstanceStoreBehavior)
        {
            return sqlWorkflowInstanceStoreBehavior?._SqlWorkflowInstanceStoreBehavior;
        }

        /// <summary>
        /// The unwrapped value is cast to the framework type. A value of a different type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator SqlWorkflowInstanceStoreBehavior(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SqlWorkflowInstanceStoreBehavior((global::System.ServiceModel.Activities.Description.SqlWorkflowInstanceStoreBehavior)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Hands over the held framework object, not the wrapper, inside the ClrObject.
        /// </summary>
        public static implicit operator ClrObject(SqlWorkflowInstanceStoreBehavior sqlWorkflowInstanceStoreBehavior)
        {
            return sqlWorkflowInstanceStoreBehavior != null ? ClrUtils.AsClrObject(sqlWorkflowInstanceStoreBehavior._SqlWorkflowInstanceStoreBehavior) : null;
        }
        
        /// <summary>
        /// Works directly on the held behavior's ConnectionString, with no checks added here.
        /// </summary>
        [DispId(0)]
        public string ConnectionString
        {
            get
            {
                return _SqlWorkflowInstanceStoreBehavior.ConnectionString;
            }

            set
            {
                _SqlWorkflowInstanceStoreBehavior.ConnectionString = value;
            }
        }

        /// <summary>
        /// The casts connect the TimeSpan type that this namespace sees with System.TimeSpan, which
        /// the held behavior uses, in both directions.
        /// </summary>
        [DispId(1)]
        public TimeSpan HostLockRenewalPeriod
        {
            get
            {
                return (TimeSpan)_SqlWorkflowInstanceStoreBehavior.HostLockRenewalPeriod;
            }

            set
            {
                _SqlWorkflowInstanceStoreBehavior.HostLockRenewalPeriod = (global::System.TimeSpan)value;
            }
        }

        /// <summary>
        /// Converted the same way as HostLockRenewalPeriod, with the value passed straight to the
        /// held behavior.
        /// </summary>
        [DispId(2)]
        public TimeSpan RunnableInstancesDetectionPeriod
        {
            get
            {
                return (TimeSpan)_SqlWorkflowInstanceStoreBehavior.RunnableInstancesDetectionPeriod;
            }

            set
            {
                _SqlWorkflowInstanceStoreBehavior.RunnableInstancesDetectionPeriod = (global::System.TimeSpan)value;
            }
        }

        /// <summary>
        /// Stored on the held behavior, which decides whether a given count is accepted.
        /// </summary>
        [DispId(3)]
        public int MaxConnectionRetries
        {
            get
            {
                return _SqlWorkflowInstanceStoreBehavior.MaxConnectionRetries;
            }

            set
            {
                _SqlWorkflowInstanceStoreBehavior.MaxConnectionRetries = value;
            }
        }
        
        /// <summary>
        /// The two name lists are unwrapped and cast to IEnumerable&lt;XName&gt;. An object that
        /// does not implement that interface makes the cast throw InvalidCastException. The name
        /// string is passed through unchanged.
        /// </summary>
        [DispId(4)]
        public void Promote(string name, GenericIEnumerable promoteAsSqlVariant, GenericIEnumerable promoteAsBinary)
        {
            _SqlWorkflowInstanceStoreBehavior.Promote(name, (global::System.Collections.Generic.IEnumerable<global::System.Xml.Linq.XName>)ClrUtils.UnwrapObject(promoteAsSqlVariant), (global::System.Collections.Generic.IEnumerable<global::System.Xml.Linq.XName>)ClrUtils.UnwrapObject(promoteAsBinary));
        }
        
        /// <summary>
        /// The endpoints object must unwrap to exactly Collection&lt;ServiceEndpoint&gt;. The other
        /// arguments are cast to their System.ServiceModel types.
        /// </summary>
        [DispId(5)]
        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, GenericCollection endpoints, BindingParameterCollection bindingParameters)
        {
            _SqlWorkflowInstanceStoreBehavior.AddBindingParameters((global::System.ServiceModel.Description.ServiceDescription)serviceDescription, (global::System.ServiceModel.ServiceHostBase)serviceHostBase, (global::System.Collections.ObjectModel.Collection<global::System.ServiceModel.Description.ServiceEndpoint>)ClrUtils.UnwrapObject(endpoints), (global::System.ServiceModel.Channels.BindingParameterCollection)bindingParameters);
        }        
        
        /// <summary>
        /// A WCF host calls this after Validate and AddBindingParameters.
        /// </summary>
        [DispId(6)]
        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            _SqlWorkflowInstanceStoreBehavior.ApplyDispatchBehavior((global::System.ServiceModel.Description.ServiceDescription)serviceDescription, (global::System.ServiceModel.ServiceHostBase)serviceHostBase);
        }        
        
        [DispId(7)]
        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            _SqlWorkflowInstanceStoreBehavior.Validate((global::System.ServiceModel.Description.ServiceDescription)serviceDescription, (global::System.ServiceModel.ServiceHostBase)serviceHostBase);
        }        
        
        [DispId(8)]
        public override string ToString()
        {
            return _SqlWorkflowInstanceStoreBehavior.ToString();
        }
        
        /// <summary>
        /// Unwraps the argument before comparing, so the held object's Equals sees the framework
        /// value behind a wrapper or ClrObject.
        /// </summary>
        [DispId(9)]
        public override bool Equals(object obj)
        {
            return _SqlWorkflowInstanceStoreBehavior.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _SqlWorkflowInstanceStoreBehavior.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Forwards to the held object so the hash stays consistent with the forwarded Equals.
        /// </summary>
        [DispId(11)]
        public override int GetHashCode()
        {
            return _SqlWorkflowInstanceStoreBehavior.GetHashCode();
        }
        
        /// <summary>
        /// Returns the same held instance as an IServiceBehavior view, built by ClrUtils.Wrap.
        /// </summary>
        [DispId(12)]
        public IServiceBehavior AsIServiceBehavior()
        {
            return ClrUtils.Wrap<IServiceBehavior>(_SqlWorkflowInstanceStoreBehavior);
        }
        
        /// <summary>
        /// Hides object.GetType and returns the held framework object's type.
        /// </summary>
        [DispId(13)]
        public Type GetType()
        {
            return _SqlWorkflowInstanceStoreBehavior.GetType();
        }
        
        /// <summary>
        /// Because base.GetType() runs on the wrapper, this returns the wrapper's own class type.
        /// </summary>
        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        /// <summary>
        /// Returns the live held reference, so changes made through it show in this wrapper.
        /// </summary>
        [DispId(15)]
        public object Unwrap()
        {
            return _SqlWorkflowInstanceStoreBehavior;
        }
        
        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SqlWorkflowInstanceStoreBehavior);
        }
        
        /// <summary>
        /// Wraps the held framework object, not this wrapper.
        /// </summary>
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SqlWorkflowInstanceStoreBehavior);
        }
    }
}
