/*
 * Wraps a workflow service host factory so COM clients can create service hosts through it. Calls
 * go from the wrapper's dispatch members to the single framework factory in the private field.
 * CreateServiceHost converts the UriArray of base addresses to a plain Uri array on the way in and
 * casts the resulting host on the way out. Implicit conversions to and from the framework type and
 * ClrObject map null to null.
 */
using System;
using VallaRel.ServiceModel.Activation;
using System.Runtime.InteropServices;
using System.ServiceModel;
using VallaRel.Common;
using System.ServiceModel.Activities;
using System.ServiceModel.Activities.Activation;

namespace VallaRel.ServiceModel.Activities.Activation
{
    public class WorkflowServiceHostFactory: IClrObject
    {
        /// <summary>
        /// Shared with every other wrapper and conversion result built over the same factory.
        /// Members use it without a null check.
        /// </summary>
        private System.ServiceModel.Activities.Activation.WorkflowServiceHostFactory _WorkflowServiceHostFactory;
        public WorkflowServiceHostFactory(
          System.ServiceModel.Activities.Activation.WorkflowServiceHostFactory workflowServiceHostFactory)
        {
            _WorkflowServiceHostFactory = workflowServiceHostFactory;
        }

        /// <summary>
        /// Creates a new framework factory for this wrapper to hold.
        /// </summary>
        public WorkflowServiceHostFactory()
        {
            _WorkflowServiceHostFactory = new System.ServiceModel.Activities.Activation.WorkflowServiceHostFactory();
        }

        /// <summary>
        /// Accepts the factory in its base-type form; ClrUtils.UnWrap produces the typed factory
        /// that the main constructor stores.
        /// </summary>
        public WorkflowServiceHostFactory(
          ServiceHostFactoryBase servicehostfactorybase)
           :this(
            ClrUtils.UnWrap<System.ServiceModel.Activities.Activation.WorkflowServiceHostFactory>(servicehostfactorybase)
            )
        {

        }

        public static implicit operator WorkflowServiceHostFactory(System.ServiceModel.Activities.Activation.WorkflowServiceHostFactory workflowServiceHostFactory)
        {
            if (workflowServiceHostFactory!=null)
              return new WorkflowServiceHostFactory(workflowServiceHostFactory);
            else
               return null;
        }

        public static implicit operator System.ServiceModel.Activities.Activation.WorkflowServiceHostFactory(WorkflowServiceHostFactory workflowServiceHostFactory)
        {
            if (workflowServiceHostFactory!=null)
                return workflowServiceHostFactory._WorkflowServiceHostFactory;
            else
                return null;
        }

        /// <summary>
        /// Throws InvalidCastException if the object returned by ClrUtils.UnwrapObject is not a
        /// workflow service host factory.
        /// </summary>
        public static implicit operator WorkflowServiceHostFactory(ClrObject rObject)
        {
            if (rObject!=null)
                return new WorkflowServiceHostFactory((System.ServiceModel.Activities.Activation.WorkflowServiceHostFactory)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(WorkflowServiceHostFactory workflowServiceHostFactory)
        {
            if (workflowServiceHostFactory!=null)
                return ClrUtils.AsClrObject(workflowServiceHostFactory._WorkflowServiceHostFactory);
            else
                return null;
        }



        /// <summary>
        /// constructorString is passed through as given. baseAddresses goes through the
        /// UriArray-to-Uri[] cast before reaching the framework call, and the returned host is cast
        /// to ServiceHostBase.
        /// </summary>
        [DispId(0x00000000)] public ServiceHostBase CreateServiceHost(System.String constructorString, UriArray baseAddresses) => (ServiceHostBase)_WorkflowServiceHostFactory.CreateServiceHost(constructorString, (System.Uri[])baseAddresses);

        [DispId(0x00000001)] public override string ToString() => _WorkflowServiceHostFactory.ToString();

        [DispId(0x00000002)] public override System.Boolean Equals(System.Object obj) => _WorkflowServiceHostFactory.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(0x00000003)] public System.Boolean Equals(ClrObject obj) => _WorkflowServiceHostFactory.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(0x00000004)] public override int GetHashCode() => _WorkflowServiceHostFactory.GetHashCode();

        /// <summary>
        /// Wraps the same inner factory as a ServiceHostFactoryBase view. Nothing is copied, so
        /// both wrappers act on one object.
        /// </summary>
        [DispId(0x00000005)] public VallaRel.ServiceModel.Activation.ServiceHostFactoryBase AsServiceHostFactoryBase() => ClrUtils.Wrap<VallaRel.ServiceModel.Activation.ServiceHostFactoryBase>(_WorkflowServiceHostFactory);

        [DispId(0x00000006)] public VallaRel.Type GetType() => (Type)_WorkflowServiceHostFactory.GetType();

        [DispId(0x00000007)] public System.Type GetWrappedType() => (Type)base.GetType();

        [DispId(0x00000008)] public object Unwrap() => _WorkflowServiceHostFactory;

        [DispId(0x00000009)] public IntPtr AsPointer() => ClrUtils.AsPointer(_WorkflowServiceHostFactory);

        [DispId(0x0000000A)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_WorkflowServiceHostFactory);
    }
}
