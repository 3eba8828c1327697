/*
 * Wraps a WCF WorkflowInstanceManagementBehavior so that VallaRel and COM callers can set its
 * WindowsGroup and invoke its service-behavior methods. All state lives in the inner behavior held
 * in _WorkflowInstanceManagementBehavior, and each member forwards to it. The only translation
 * happens in AddBindingParameters, which turns the VallaRel endpoints collection back into the WCF
 * collection. Implicit conversions to and from the WCF type and ClrObject map null to null, and
 * the Unwrap and As… members expose the same inner instance.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Activities.Description;
using VallaRel.Collections.ObjectModel;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Activities.Description
{
    public class WorkflowInstanceManagementBehavior : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors; with a null value here, every member throws
        /// NullReferenceException when first used.
        /// </summary>
        private System.ServiceModel.Activities.Description.WorkflowInstanceManagementBehavior _WorkflowInstanceManagementBehavior;

        public WorkflowInstanceManagementBehavior(System.ServiceModel.Activities.Description.WorkflowInstanceManagementBehavior workflowInstanceManagementBehavior)
        {
            _WorkflowInstanceManagementBehavior = workflowInstanceManagementBehavior;
        }

        public WorkflowInstanceManagementBehavior()
        {
            _WorkflowInstanceManagementBehavior = new System.ServiceModel.Activities.Description.WorkflowInstanceManagementBehavior();
        }

        public static implicit operator WorkflowInstanceManagementBehavior(System.ServiceModel.Activities.Description.WorkflowInstanceManagementBehavior workflowInstanceManagementBehavior)
        {
            // Makes a fresh wrapper per conversion; two wrappers of one instance share all state
            // through the inner behavior.
            return workflowInstanceManagementBehavior != null ? new WorkflowInstanceManagementBehavior(workflowInstanceManagementBehavior) : null;
        }

        public static implicit operator System.ServiceModel.Activities.Description.WorkflowInstanceManagementBehavior(WorkflowInstanceManagementBehavior workflowInstanceManagementBehavior)
        {
            return workflowInstanceManagementBehavior != null ? workflowInstanceManagementBehavior._WorkflowInstanceManagementBehavior : null;
        }

        public static implicit operator WorkflowInstanceManagementBehavior(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the ClrObject does not hold a WCF
            // WorkflowInstanceManagementBehavior.
            return rObject != null ? new WorkflowInstanceManagementBehavior((System.ServiceModel.Activities.Description.WorkflowInstanceManagementBehavior)(ClrUtils.UnwrapObject(rObject))) : null;
        }

        public static implicit operator ClrObject(WorkflowInstanceManagementBehavior workflowInstanceManagementBehavior)
        {
            return workflowInstanceManagementBehavior != null ? ClrUtils.AsClrObject(workflowInstanceManagementBehavior._WorkflowInstanceManagementBehavior) : null;
        }
        #region Properties

        /// <summary>
        /// The string goes to the inner behavior exactly as given, including null or empty, and is
        /// read back from it; nothing is stored in the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string WindowsGroup { get { return _WorkflowInstanceManagementBehavior.WindowsGroup; } set { _WorkflowInstanceManagementBehavior.WindowsGroup = value; } }

        #endregion
        #region Methods

        /// <summary>
        /// The three IServiceBehavior methods pass straight through to the inner behavior; a WCF
        /// host calls them in the order Validate, AddBindingParameters, ApplyDispatchBehavior while
        /// opening.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, GenericCollection endpoints, BindingParameterCollection bindingParameters)
        {
            // ClrUtils.UnwrapObject extracts the endpoints collection, and the cast to
            // Collection<ServiceEndpoint> throws InvalidCastException for any other type.
            _WorkflowInstanceManagementBehavior.AddBindingParameters(serviceDescription, serviceHostBase, (System.Collections.ObjectModel.Collection<System.ServiceModel.Description.ServiceEndpoint>)ClrUtils.UnwrapObject(endpoints), bindingParameters);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            _WorkflowInstanceManagementBehavior.ApplyDispatchBehavior(serviceDescription, serviceHostBase);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            _WorkflowInstanceManagementBehavior.Validate(serviceDescription, serviceHostBase);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _WorkflowInstanceManagementBehavior.ToString();
        }
        #endregion

        #region Implementations

        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            // Both Equals overloads unwrap the argument and defer to the inner behavior's Equals,
            // and GetHashCode uses the same inner object, so the two stay consistent.
            return _WorkflowInstanceManagementBehavior.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _WorkflowInstanceManagementBehavior.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _WorkflowInstanceManagementBehavior.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IServiceBehavior AsIServiceBehavior()
        {
            // Produces an IServiceBehavior wrapper over the same inner instance through
            // ClrUtils.Wrap; no new behavior is created.
            return ClrUtils.Wrap<IServiceBehavior>(_WorkflowInstanceManagementBehavior);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public new Type GetType()
        {
            // `new` hides object.GetType, so the inner type is returned only through a
            // WorkflowInstanceManagementBehavior-typed reference.
            return (Type)_WorkflowInstanceManagementBehavior.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class's own type via object.GetType, the counterpart of GetType
            // above.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            // Gives back the held instance itself, so settings made on it affect this wrapper.
            return _WorkflowInstanceManagementBehavior;
        }

        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            // The pointer comes from ClrUtils for the inner behavior, not for this wrapper object.
            return VallaRel.Common.ClrUtils.AsPointer(_WorkflowInstanceManagementBehavior);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WorkflowInstanceManagementBehavior);
        }

        #endregion
    }
}
