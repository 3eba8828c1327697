/*
 * Wraps a WCF WorkflowIdleBehavior so that VallaRel and COM callers can set its persist and unload
 * delays and drive its service-behavior methods. The wrapper owns no state beyond the inner
 * behavior in _WorkflowIdleBehavior. Properties and methods forward straight to that behavior,
 * turning VallaRel collection wrappers back into WCF types where a method needs them. Implicit
 * conversions to and from the inner type and ClrObject map null to null; otherwise they create a
 * new wrapper or return the held instance.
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
    public class WorkflowIdleBehavior : IClrObject
    {

        /// <summary>
        /// Set only by the constructors; every member dereferences it, so wrapping null defers the
        /// failure to the first member call.
        /// </summary>
        private System.ServiceModel.Activities.Description.WorkflowIdleBehavior _WorkflowIdleBehavior;

        public WorkflowIdleBehavior(System.ServiceModel.Activities.Description.WorkflowIdleBehavior workflowIdleBehavior)
        {
            _WorkflowIdleBehavior = workflowIdleBehavior;
        }

        public WorkflowIdleBehavior()
        {
            _WorkflowIdleBehavior = new System.ServiceModel.Activities.Description.WorkflowIdleBehavior();
        }

        public static implicit operator WorkflowIdleBehavior(System.ServiceModel.Activities.Description.WorkflowIdleBehavior workflowIdleBehavior)
        {
            return workflowIdleBehavior != null ? new WorkflowIdleBehavior(workflowIdleBehavior) : null;
        }

        public static implicit operator System.ServiceModel.Activities.Description.WorkflowIdleBehavior(WorkflowIdleBehavior workflowIdleBehavior)
        {
            return workflowIdleBehavior != null ? workflowIdleBehavior._WorkflowIdleBehavior : null;
        }

        public static implicit operator WorkflowIdleBehavior(ClrObject rObject)
        {
            // Throws InvalidCastException when the ClrObject unwraps to anything other than a WCF
            // WorkflowIdleBehavior.
            return rObject != null ? new WorkflowIdleBehavior((System.ServiceModel.Activities.Description.WorkflowIdleBehavior)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(WorkflowIdleBehavior workflowIdleBehavior)
        {
            return workflowIdleBehavior != null ? VallaRel.Common.ClrUtils.AsClrObject(workflowIdleBehavior._WorkflowIdleBehavior) : null;
        }
        #region Properties

        /// <summary>
        /// Both TimeSpan values go to the inner behavior unchanged; any range checking is done by
        /// the inner behavior's own setters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public TimeSpan TimeToPersist { get { return _WorkflowIdleBehavior.TimeToPersist; } set { _WorkflowIdleBehavior.TimeToPersist = value; } }

        [System.Runtime.InteropServices.DispId(1)]
        public TimeSpan TimeToUnload { get { return _WorkflowIdleBehavior.TimeToUnload; } set { _WorkflowIdleBehavior.TimeToUnload = value; } }

        #endregion
        #region Methods

        /// <summary>
        /// When a WCF host opens, it calls a service behavior's Validate, then
        /// AddBindingParameters, then ApplyDispatchBehavior; these three methods forward to the
        /// inner behavior and add no ordering checks of their own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, GenericCollection endpoints, BindingParameterCollection bindingParameters)
        {
            // The endpoints wrapper is unwrapped by ClrUtils.UnwrapObject and cast to WCF's
            // Collection<ServiceEndpoint>; any other content throws InvalidCastException before
            // the inner method runs.
            _WorkflowIdleBehavior.AddBindingParameters(serviceDescription, serviceHostBase, (System.Collections.ObjectModel.Collection<System.ServiceModel.Description.ServiceEndpoint>)VallaRel.Common.ClrUtils.UnwrapObject(endpoints), bindingParameters);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            _WorkflowIdleBehavior.ApplyDispatchBehavior(serviceDescription, serviceHostBase);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            _WorkflowIdleBehavior.Validate(serviceDescription, serviceHostBase);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return _WorkflowIdleBehavior.ToString();
        }
        #endregion

        #region Implementations

        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            // Equality and the hash code below both come from the inner behavior, with the
            // argument unwrapped first, so wrappers and raw instances are compared by the inner
            // behavior's rules.
            return _WorkflowIdleBehavior.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _WorkflowIdleBehavior.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            return _WorkflowIdleBehavior.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public IServiceBehavior AsIServiceBehavior()
        {
            // The same inner instance, viewed as the IServiceBehavior wrapper type through
            // ClrUtils.Wrap.
            return VallaRel.Common.ClrUtils.Wrap<IServiceBehavior>(_WorkflowIdleBehavior);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public new Type GetType()
        {
            // Hides object.GetType, so only a call through a WorkflowIdleBehavior-typed reference
            // gets the inner type; GetWrappedType below returns the wrapper class's own type.
            return (Type)_WorkflowIdleBehavior.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            // Returns the held instance rather than a copy, so TimeToPersist or TimeToUnload set
            // on it is visible through this wrapper.
            return _WorkflowIdleBehavior;
        }

        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_WorkflowIdleBehavior);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_WorkflowIdleBehavior);
        }

        #endregion
    }

}
