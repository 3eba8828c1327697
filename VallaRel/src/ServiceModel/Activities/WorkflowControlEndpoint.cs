using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Activities
{
//Wrapper - WorkflowControlEndpoint
    [ClassInterface(ClassInterfaceType.None)]
    public class WorkflowControlEndpoint
    : IClrObject
    {
        /// <summary>
        /// The wrapped framework endpoint; every property and method forwards to it, so a null here
        /// makes each member throw.
        /// </summary>
        private System.ServiceModel.Activities.WorkflowControlEndpoint _WorkflowControlEndpoint;

        public WorkflowControlEndpoint(System.ServiceModel.Activities.WorkflowControlEndpoint workflowControlEndpoint)
        {
            // Stores the reference as given, so changes through this wrapper are seen by every
            // other holder of the same endpoint.
            _WorkflowControlEndpoint = workflowControlEndpoint;
        }

        public WorkflowControlEndpoint()
        {
            _WorkflowControlEndpoint = new System.ServiceModel.Activities.WorkflowControlEndpoint();
        }

        public WorkflowControlEndpoint(VallaRel.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress address)
        {
            // The wrapper binding is passed straight in, relying on a conversion from it to the
            // framework binding type.
            _WorkflowControlEndpoint = new System.ServiceModel.Activities.WorkflowControlEndpoint(binding, address);
        }

        /// <summary>
        /// Unwraps the service endpoint wrapper to the control endpoint type, so it only fits a
        /// wrapper around a control endpoint.
        /// </summary>
        public WorkflowControlEndpoint(VallaRel.ServiceModel.Description.ServiceEndpoint serviceendpoint)
        : this(ClrUtils.UnWrap<System.ServiceModel.Activities.WorkflowControlEndpoint>(serviceendpoint))
        {
        }

        public static implicit operator WorkflowControlEndpoint(System.ServiceModel.Activities.WorkflowControlEndpoint workflowControlEndpoint)
        {
            // A null endpoint maps to a null wrapper instead of a wrapper around null.
            if (workflowControlEndpoint != null)
            {
                return new WorkflowControlEndpoint(workflowControlEndpoint);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Activities.WorkflowControlEndpoint(WorkflowControlEndpoint workflowControlEndpoint)
        {
            if (workflowControlEndpoint != null)
            {
                // Hands back the inner instance itself, not a copy, so round-tripping keeps
                // identity.
                return workflowControlEndpoint._WorkflowControlEndpoint;
            }
            return null;
        }

        public static implicit operator WorkflowControlEndpoint(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws if the unwrapped object is not a control endpoint.
                return new WorkflowControlEndpoint((System.ServiceModel.Activities.WorkflowControlEndpoint)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(WorkflowControlEndpoint workflowControlEndpoint)
        {
            if (workflowControlEndpoint != null)
            {
                return ClrUtils.AsClrObject(workflowControlEndpoint._WorkflowControlEndpoint);
            }
            return null;
        }

    #region Properties

        //Wrapper - originaltype
        //System.ServiceModel.EndpointAddress
        [DispId(0)]
        public System.ServiceModel.EndpointAddress Address
        {
            get
            {
                return (System.ServiceModel.EndpointAddress)_WorkflowControlEndpoint.Address;                    
            }
            set
            {
                _WorkflowControlEndpoint.Address = (System.ServiceModel.EndpointAddress)value;
            }
        }
        //Wrapper - originaltype
        //System.Collections.ObjectModel.KeyedCollection`2[[System.ServiceModel.Description.IEndpointBehavior, System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089],[System.ServiceModel.Description.IEndpointBehavior, System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]
        //Getter-only: Gets the collection of endpoint behaviors that are associated with this endpoint.
        [DispId(1)]
        public VallaRel.Collections.ObjectModel.GenericKeyedCollection EndpointBehaviors
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericKeyedCollection>(_WorkflowControlEndpoint.EndpointBehaviors);                    
            }
        }
        //Wrapper - originaltype
        //System.Collections.Generic.KeyedByTypeCollection`1[[System.ServiceModel.Description.IEndpointBehavior, System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]
        //Getter-only: Gets the collection of endpoint behaviors that are associated with this endpoint.
        [DispId(2)]
        public VallaRel.Collections.Generic.GenericKeyedByTypeCollection Behaviors
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericKeyedByTypeCollection>(_WorkflowControlEndpoint.Behaviors);                    
            }
        }
        //Wrapper - originaltype
        //System.ServiceModel.Channels.Binding
        [DispId(3)]
        public VallaRel.ServiceModel.Channels.Binding Binding
        {
            get
            {
                // The framework binding is converted to its wrapper type here, and back again in
                // the setter.
                return (VallaRel.ServiceModel.Channels.Binding)_WorkflowControlEndpoint.Binding;                    
            }
            set
            {
                _WorkflowControlEndpoint.Binding = (System.ServiceModel.Channels.Binding)value;
            }
        }
        //Wrapper - originaltype
        //System.ServiceModel.Description.ContractDescription
        [DispId(4)]
        public VallaRel.ServiceModel.Description.ContractDescription Contract
        {
            get
            {
                return (VallaRel.ServiceModel.Description.ContractDescription)_WorkflowControlEndpoint.Contract;                    
            }
            set
            {
                _WorkflowControlEndpoint.Contract = (System.ServiceModel.Description.ContractDescription)value;
            }
        }
        //Wrapper - originaltype
        //System.Boolean
        [DispId(5)]
        public bool IsSystemEndpoint
        {
            get
            {
                return (bool)_WorkflowControlEndpoint.IsSystemEndpoint;                    
            }
            set
            {
                _WorkflowControlEndpoint.IsSystemEndpoint = (bool)value;
            }
        }
        //Wrapper - originaltype
        //System.String
        [DispId(6)]
        public string Name
        {
            get
            {
                return (string)_WorkflowControlEndpoint.Name;                    
            }
            set
            {
                _WorkflowControlEndpoint.Name = (string)value;
            }
        }
        //Wrapper - originaltype
        //System.Uri
        [DispId(7)]
        public System.Uri ListenUri
        {
            get
            {
                return (System.Uri)_WorkflowControlEndpoint.ListenUri;                    
            }
            set
            {
                _WorkflowControlEndpoint.ListenUri = (System.Uri)value;
            }
        }
        //Wrapper - originaltype
        //System.ServiceModel.Description.ListenUriMode
        [DispId(8)]
        public System.ServiceModel.Description.ListenUriMode ListenUriMode
        {
            get
            {
                return (System.ServiceModel.Description.ListenUriMode)_WorkflowControlEndpoint.ListenUriMode;                    
            }
            set
            {
                _WorkflowControlEndpoint.ListenUriMode = (System.ServiceModel.Description.ListenUriMode)value;
            }
        }
    #endregion

    #region Methods

        //Wrapper - originaltype
        //System.String ToString()
        [DispId(9)]
        public override string ToString()
        {
            return _WorkflowControlEndpoint.ToString();
        }
        //Wrapper - originaltype
        //System.Boolean Equals(System.Object obj)
        [DispId(10)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so a wrapper compares equal to the object it wraps.
            return (bool)_WorkflowControlEndpoint.Equals(ClrUtils.UnwrapObject(obj));
        }
        //Wrapper - originaltype
        //System.Boolean Equals(System.Object obj)
        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return (bool)_WorkflowControlEndpoint.Equals(ClrUtils.UnwrapObject(obj));
        }
        //Wrapper - originaltype
        //System.Int32 GetHashCode()
        [DispId(12)]
        public override int GetHashCode()
        {
            return (int)_WorkflowControlEndpoint.GetHashCode();
        }
        //Wrapper - originaltype
        //System.ServiceModel.Description.ServiceEndpoint AsServiceEndpoint()
        [DispId(13)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint AsServiceEndpoint()
        {
            // Wraps the same instance as a plain service endpoint, so both wrappers share one
            // object.
            return ClrUtils.Wrap<VallaRel.ServiceModel.Description.ServiceEndpoint>(_WorkflowControlEndpoint);
        }
        //Wrapper - Provides the type of the WRAPPED object (ie. what the unwrapped object reports as it's "own" type)
        //System.Type GetType()
        [DispId(14)]
        public Type GetType()
        {
			// This hides object.GetType and reports the wrapped type; GetWrappedType gives the
			// wrapper's own type.
			return (Type)_WorkflowControlEndpoint.GetType();
        }
        //Wrapper - Provides the type of the OBJECT (ie. what the object reports as it's "own" type)
        //System.Type GetWrappedType()
        [DispId(15)]
        public Type GetWrappedType()
        {
			// base.GetType is this wrapper's own runtime type, not the wrapped one.
			return (Type)base.GetType();
        }
        //Wrapper - returns the wrapped object for manual unwrapping when required
        //the wrapped object
        [DispId(16)]
        public object Unwrap()
        {
            return (object)_WorkflowControlEndpoint;
        }
        //Wrapper - returns the wrapped object for manual unwrapping when required
        //the wrapped object as a System.IntPtr pointer (for SWIG/MC++ cast operations)
        [DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WorkflowControlEndpoint);
        }
        //Wrapper - OBSOLETE - casts the inner object to a ClrObject (wrapped in a ClrObject of course), OBSOLETE - use inline cast instead
        //returns the inner object cast to a ClrObject
        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WorkflowControlEndpoint);
        }
    #endregion
    }
}
