/*
 * Wraps a System.ServiceModel.Activities WorkflowContractBehaviorAttribute so that its
 * contract-behavior methods and its Attribute members can be called through the VallaRel types.
 * Every member forwards to one held instance after converting its arguments, and the As methods
 * give views of that same instance as Attribute, _Attribute or IContractBehavior. The alias
 * imports only DispIdAttribute from System.Runtime.InteropServices, so the _Attribute name used
 * here still refers only to the type from the imported VallaRel.Runtime.InteropServices namespace.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Dispatcher;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.ServiceModel.Activities.Description
{
    public class WorkflowContractBehaviorAttribute : IClrObject
    {
        /// <summary>
        /// The held attribute instance. It is the only state, and any other reference to the same
        /// instance shares it.
        /// </summary>
        private global::System.ServiceModel.Activities.Description.WorkflowContractBehaviorAttribute _WorkflowContractBehaviorAttribute;

        /// <summary>
        /// Keeps the reference as given. If it is null, forwarding members such as ToString throw
        /// NullReferenceException.
        /// </summary>
        public WorkflowContractBehaviorAttribute(global::System.ServiceModel.Activities.Description.WorkflowContractBehaviorAttribute workflowContractBehaviorAttribute)
        {
            _WorkflowContractBehaviorAttribute = workflowContractBehaviorAttribute;
        }

        /// <summary>
        /// Creates a new framework attribute and wraps it.
        /// </summary>
        public WorkflowContractBehaviorAttribute()
        {
            _WorkflowContractBehaviorAttribute = new global::System.ServiceModel.Activities.Description.WorkflowContractBehaviorAttribute();
        }

        /// <summary>
        /// Gets the framework attribute out of an Attribute wrapper with ClrUtils.UnWrap and then
        /// chains to the constructor that stores it.
        /// </summary>
        public WorkflowContractBehaviorAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<global::System.ServiceModel.Activities.Description.WorkflowContractBehaviorAttribute>(attribute))
        {
            
        }

        /// <summary>
        /// Checks for null first, so a null framework reference becomes a null wrapper.
        /// </summary>
        public static implicit operator WorkflowContractBehaviorAttribute(global::System.ServiceModel.Activities.Description.WorkflowContractBehaviorAttribute workflowContractBehaviorAttribute)
        {
            if (workflowContractBehaviorAttribute != null)
            {
                return new WorkflowContractBehaviorAttribute(workflowContractBehaviorAttribute);
            }
            return null;
        }

        /// <summary>
        /// The null-conditional access turns a null wrapper into null.
        /// </summary>
        public static implicit operator global::System.ServiceModel.Activities.Description.WorkflowContractBehaviorAttribute(WorkflowContractBehaviorAttribute workflowContractBehaviorAttribute)
        {
            return workflowContractBehaviorAttribute?._WorkflowContractBehaviorAttribute;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result. A value of any other type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator WorkflowContractBehaviorAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new WorkflowContractBehaviorAttribute((global::System.ServiceModel.Activities.Description.WorkflowContractBehaviorAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// The ClrObject carries the framework attribute, not the wrapper.
        /// </summary>
        public static implicit operator ClrObject(WorkflowContractBehaviorAttribute workflowContractBehaviorAttribute)
        {
            return workflowContractBehaviorAttribute != null ? ClrUtils.AsClrObject(workflowContractBehaviorAttribute._WorkflowContractBehaviorAttribute) : null;
        }
        
        /// <summary>
        /// Returns the held attribute's TypeId as a plain object. TypeId_ returns the same value
        /// wrapped as a ClrObject.
        /// </summary>
        [DispId(0)]
        public object TypeId
        {
            get
            {
                return _WorkflowContractBehaviorAttribute.TypeId;
            }
        }
        
        /// <summary>
        /// Gives the same TypeId as the property above, passed through ClrUtils.AsClrObject for
        /// callers that work with ClrObject.
        /// </summary>
        [DispId(1)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_WorkflowContractBehaviorAttribute.TypeId);
            }
        }
        
        /// <summary>
        /// Each wrapper argument is cast to its System.ServiceModel counterpart before the call is
        /// forwarded. The framework calls a contract behavior's Validate before
        /// AddBindingParameters and before the Apply methods.
        /// </summary>
        [DispId(2)]
        public void AddBindingParameters(ContractDescription contractDescription, ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
            _WorkflowContractBehaviorAttribute.AddBindingParameters((global::System.ServiceModel.Description.ContractDescription)contractDescription, (global::System.ServiceModel.Description.ServiceEndpoint)endpoint, (global::System.ServiceModel.Channels.BindingParameterCollection)bindingParameters);
        }        
        
        /// <summary>
        /// The ClientRuntime wrapper is cast to the framework ClientRuntime that the held attribute
        /// changes.
        /// </summary>
        [DispId(3)]
        public void ApplyClientBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            _WorkflowContractBehaviorAttribute.ApplyClientBehavior((global::System.ServiceModel.Description.ContractDescription)contractDescription, (global::System.ServiceModel.Description.ServiceEndpoint)endpoint, (global::System.ServiceModel.Dispatcher.ClientRuntime)clientRuntime);
        }        
        
        /// <summary>
        /// The DispatchRuntime wrapper is cast to the framework type, so any changes land on the
        /// runtime behind the wrapper.
        /// </summary>
        [DispId(4)]
        public void ApplyDispatchBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, DispatchRuntime dispatchRuntime)
        {
            _WorkflowContractBehaviorAttribute.ApplyDispatchBehavior((global::System.ServiceModel.Description.ContractDescription)contractDescription, (global::System.ServiceModel.Description.ServiceEndpoint)endpoint, (global::System.ServiceModel.Dispatcher.DispatchRuntime)dispatchRuntime);
        }        
        
        /// <summary>
        /// Forwards to the framework's check of the contract and endpoint, which runs before the
        /// other behavior methods during host or channel setup.
        /// </summary>
        [DispId(5)]
        public void Validate(ContractDescription contractDescription, ServiceEndpoint endpoint)
        {
            _WorkflowContractBehaviorAttribute.Validate((global::System.ServiceModel.Description.ContractDescription)contractDescription, (global::System.ServiceModel.Description.ServiceEndpoint)endpoint);
        }        
        
        /// <summary>
        /// Compares the held attribute with the unwrapped argument, so the result comes from the
        /// framework attribute's Equals and not from wrapper identity.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _WorkflowContractBehaviorAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _WorkflowContractBehaviorAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Forwarded so that it stays consistent with the forwarded Equals.
        /// </summary>
        [DispId(8)]
        public override int GetHashCode()
        {
            return _WorkflowContractBehaviorAttribute.GetHashCode();
        }
        
        /// <summary>
        /// Unwraps the argument before Attribute.Match, so a wrapper argument is matched by the
        /// framework attribute it holds.
        /// </summary>
        [DispId(9)]
        public bool Match(object obj)
        {
            return _WorkflowContractBehaviorAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Same as the object overload, for callers that hold a ClrObject.
        /// </summary>
        [DispId(10)]
        public bool Match(ClrObject obj)
        {
            return _WorkflowContractBehaviorAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Reports whether the held attribute is in its framework default state.
        /// </summary>
        [DispId(11)]
        public bool IsDefaultAttribute()
        {
            return _WorkflowContractBehaviorAttribute.IsDefaultAttribute();
        }
        
        [DispId(12)]
        public override string ToString()
        {
            return _WorkflowContractBehaviorAttribute.ToString();
        }

        /// <summary>
        /// Returns an Attribute view of the same held instance. The constructor that takes an
        /// Attribute can wrap it back into this class.
        /// </summary>
        [DispId(13)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_WorkflowContractBehaviorAttribute);
        }

        /// <summary>
        /// Returns the held instance wrapped as the _Attribute type imported from
        /// VallaRel.Runtime.InteropServices.
        /// </summary>
        [DispId(14)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_WorkflowContractBehaviorAttribute);
        }

        /// <summary>
        /// Returns an IContractBehavior view of the same held instance.
        /// </summary>
        [DispId(15)]
        public IContractBehavior AsIContractBehavior()
        {
            return ClrUtils.Wrap<IContractBehavior>(_WorkflowContractBehaviorAttribute);
        }

        /// <summary>
        /// Hides object.GetType and returns the held framework attribute's type.
        /// </summary>
        [DispId(16)]
        public Type GetType()
        {
            return _WorkflowContractBehaviorAttribute.GetType();
        }
        
        /// <summary>
        /// base.GetType() runs on the wrapper, so this returns the wrapper's own class type.
        /// </summary>
        [DispId(17)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        /// <summary>
        /// Returns the live held reference, so changes made through it show in this wrapper.
        /// </summary>
        [DispId(18)]
        public object Unwrap()
        {
            return _WorkflowContractBehaviorAttribute;
        }
        
        [DispId(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WorkflowContractBehaviorAttribute);
        }
        
        /// <summary>
        /// Wraps the held framework attribute, not this wrapper, as a ClrObject.
        /// </summary>
        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WorkflowContractBehaviorAttribute);
        }
    }
}
