/*
 * Wraps a WCF WorkflowUnhandledExceptionBehavior so that VallaRel and COM callers can choose its
 * Action and invoke its service-behavior methods. Every member forwards to the single inner
 * behavior in _WorkflowUnhandledExceptionBehavior, which holds all the state. The wrapper
 * translates only the endpoints collection passed to AddBindingParameters, unwrapping it to the
 * WCF type. Implicit conversions with the WCF type and ClrObject map null to null and otherwise
 * either build a new wrapper or return the held instance.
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
    public class WorkflowUnhandledExceptionBehavior : IClrObject
    {
        /// <summary>
        /// Written only by the constructors; a null here surfaces as NullReferenceException in
        /// whichever member runs first.
        /// </summary>
        private System.ServiceModel.Activities.Description.WorkflowUnhandledExceptionBehavior _WorkflowUnhandledExceptionBehavior;

        public WorkflowUnhandledExceptionBehavior(System.ServiceModel.Activities.Description.WorkflowUnhandledExceptionBehavior workflowUnhandledExceptionBehavior)
        {
            _WorkflowUnhandledExceptionBehavior = workflowUnhandledExceptionBehavior;
        }

        public WorkflowUnhandledExceptionBehavior()
        {
            _WorkflowUnhandledExceptionBehavior = new System.ServiceModel.Activities.Description.WorkflowUnhandledExceptionBehavior();
        }

        public static implicit operator WorkflowUnhandledExceptionBehavior(System.ServiceModel.Activities.Description.WorkflowUnhandledExceptionBehavior workflowUnhandledExceptionBehavior)
        {
            // A new wrapper each time, so reference equality between wrappers of the same instance
            // is not preserved, though Equals defers to the inner object.
            return workflowUnhandledExceptionBehavior != null ? new WorkflowUnhandledExceptionBehavior(workflowUnhandledExceptionBehavior) : null;
        }

        public static implicit operator System.ServiceModel.Activities.Description.WorkflowUnhandledExceptionBehavior(WorkflowUnhandledExceptionBehavior workflowUnhandledExceptionBehavior)
        {
            return workflowUnhandledExceptionBehavior != null ? workflowUnhandledExceptionBehavior._WorkflowUnhandledExceptionBehavior : null;
        }

        public static implicit operator WorkflowUnhandledExceptionBehavior(ClrObject rObject)
        {
            // Throws InvalidCastException when the unwrapped object is not a WCF
            // WorkflowUnhandledExceptionBehavior.
            return rObject != null ? new WorkflowUnhandledExceptionBehavior((System.ServiceModel.Activities.Description.WorkflowUnhandledExceptionBehavior)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(WorkflowUnhandledExceptionBehavior workflowUnhandledExceptionBehavior)
        {
            return workflowUnhandledExceptionBehavior != null ? VallaRel.Common.ClrUtils.AsClrObject(workflowUnhandledExceptionBehavior._WorkflowUnhandledExceptionBehavior) : null;
        }
        #region Properties

        /// <summary>
        /// Exposes the WCF enum type itself rather than a VallaRel wrapper, and passes values to
        /// and from the inner behavior unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.ServiceModel.Activities.Description.WorkflowUnhandledExceptionAction Action { get { return _WorkflowUnhandledExceptionBehavior.Action; } set { _WorkflowUnhandledExceptionBehavior.Action = value; } }

        #endregion
        #region Methods

        /// <summary>
        /// Forwards to the inner behavior; a WCF host opening a service runs Validate,
        /// AddBindingParameters and ApplyDispatchBehavior in that order, and this wrapper does not
        /// enforce it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, GenericCollection endpoints, BindingParameterCollection bindingParameters)
        {
            // The VallaRel endpoints collection is unwrapped and cast to
            // Collection<ServiceEndpoint>; a mismatched type throws InvalidCastException before
            // the inner call.
            _WorkflowUnhandledExceptionBehavior.AddBindingParameters(serviceDescription, serviceHostBase, (System.Collections.ObjectModel.Collection<System.ServiceModel.Description.ServiceEndpoint>)VallaRel.Common.ClrUtils.UnwrapObject(endpoints), bindingParameters);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            _WorkflowUnhandledExceptionBehavior.ApplyDispatchBehavior(serviceDescription, serviceHostBase);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            _WorkflowUnhandledExceptionBehavior.Validate(serviceDescription, serviceHostBase);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _WorkflowUnhandledExceptionBehavior.ToString();
        }
        #endregion

        #region Implementations

        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped by ClrUtils.UnwrapObject first, so a wrapper and its raw
            // inner instance compare by the inner behavior's Equals.
            return _WorkflowUnhandledExceptionBehavior.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _WorkflowUnhandledExceptionBehavior.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            // Uses the inner behavior's hash so it agrees with the Equals overloads above.
            return _WorkflowUnhandledExceptionBehavior.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IServiceBehavior AsIServiceBehavior()
        {
            // Returns an IServiceBehavior wrapper built by ClrUtils.Wrap around the same inner
            // instance.
            return VallaRel.Common.ClrUtils.Wrap<IServiceBehavior>(_WorkflowUnhandledExceptionBehavior);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public new Type GetType()
        {
            // Hides rather than overrides object.GetType; through an object reference this member
            // is skipped and the wrapper type comes back.
            return (Type)_WorkflowUnhandledExceptionBehavior.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            // Calls object.GetType, so the result is this wrapper class's type, not the inner
            // behavior's.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            // The held instance, not a copy; setting Action on it changes what this wrapper
            // reports.
            return _WorkflowUnhandledExceptionBehavior;
        }

        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            // Asks ClrUtils for a pointer to the inner behavior; the wrapper itself is not what it
            // points at.
            return VallaRel.Common.ClrUtils.AsPointer(_WorkflowUnhandledExceptionBehavior);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            // Same ClrUtils.AsClrObject call as the ClrObject conversion operator, minus that
            // operator's null check on the wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_WorkflowUnhandledExceptionBehavior);
        }

        #endregion
    }
}
