using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Activities
{
//Wrapper - WorkflowHostingEndpoint
    [ClassInterface(ClassInterfaceType.None)]
    public class WorkflowHostingEndpoint
    : IClrObject
    {
        /// <summary>
        /// The wrapped hosting endpoint; all members forward to it.
        /// </summary>
        private System.ServiceModel.Activities.WorkflowHostingEndpoint _WorkflowHostingEndpoint;

        public WorkflowHostingEndpoint(System.ServiceModel.Activities.WorkflowHostingEndpoint workflowHostingEndpoint)
        {
            // Stored as given, with no null check, so members throw on a null endpoint.
            _WorkflowHostingEndpoint = workflowHostingEndpoint;
        }

        /// <summary>
        /// Only works when the service endpoint wrapper holds a hosting endpoint; with no
        /// parameterless constructor, this and the first constructor are the only ways to build
        /// one.
        /// </summary>
        public WorkflowHostingEndpoint(VallaRel.ServiceModel.Description.ServiceEndpoint serviceendpoint)
        : this(ClrUtils.UnWrap<System.ServiceModel.Activities.WorkflowHostingEndpoint>(serviceendpoint))
        {
        }

        public static implicit operator WorkflowHostingEndpoint(System.ServiceModel.Activities.WorkflowHostingEndpoint workflowHostingEndpoint)
        {
            if (workflowHostingEndpoint != null)
            {
                // A null endpoint becomes a null wrapper.
                return new WorkflowHostingEndpoint(workflowHostingEndpoint);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Activities.WorkflowHostingEndpoint(WorkflowHostingEndpoint workflowHostingEndpoint)
        {
            if (workflowHostingEndpoint != null)
            {
                // Returns the inner instance itself, keeping identity across round trips.
                return workflowHostingEndpoint._WorkflowHostingEndpoint;
            }
            return null;
        }

        public static implicit operator WorkflowHostingEndpoint(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws if the unwrapped object is not a hosting endpoint.
                return new WorkflowHostingEndpoint((System.ServiceModel.Activities.WorkflowHostingEndpoint)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(WorkflowHostingEndpoint workflowHostingEndpoint)
        {
            if (workflowHostingEndpoint != null)
            {
                return ClrUtils.AsClrObject(workflowHostingEndpoint._WorkflowHostingEndpoint);
            }
            return null;
        }

    #region Properties

        //Wrapper - originaltype
        //System.Collections.ObjectModel.Collection`1[[System.ServiceModel.Activities.CorrelationQuery, System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]
        [DispId(0)]
        public VallaRel.Collections.ObjectModel.GenericCollection CorrelationQueries
        {
            get
            {
                // Wraps the live query collection, so changes apply to the endpoint itself.
                return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_WorkflowHostingEndpoint.CorrelationQueries);                    
            }
        }
        //Wrapper - originaltype
        //System.ServiceModel.EndpointAddress
        [DispId(1)]
        public System.ServiceModel.EndpointAddress Address
        {
            get
            {
                return (System.ServiceModel.EndpointAddress)_WorkflowHostingEndpoint.Address;                    
            }
            set
            {
                _WorkflowHostingEndpoint.Address = (System.ServiceModel.EndpointAddress)value;
            }
        }
        //Wrapper - originaltype
        //System.Collections.ObjectModel.KeyedCollection`2[[System.ServiceModel.Description.IEndpointBehavior, System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089],[System.ServiceModel.Description.IEndpointBehavior, System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]
        //Getter-only: Gets the collection of endpoint behaviors that are associated with this endpoint.
        [DispId(2)]
        public VallaRel.Collections.ObjectModel.GenericKeyedCollection EndpointBehaviors
        {
            get
            {
                // Wraps the live behavior collection, not a snapshot.
                return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericKeyedCollection>(_WorkflowHostingEndpoint.EndpointBehaviors);                    
            }
        }
        //Wrapper - originaltype
        //System.Collections.Generic.KeyedByTypeCollection`1[[System.ServiceModel.Description.IEndpointBehavior, System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]
        //Getter-only: Gets the collection of endpoint behaviors that are associated with this endpoint.
        [DispId(3)]
        public VallaRel.Collections.Generic.GenericKeyedByTypeCollection Behaviors
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericKeyedByTypeCollection>(_WorkflowHostingEndpoint.Behaviors);                    
            }
        }
        //Wrapper - originaltype
        //System.ServiceModel.Channels.Binding
        [DispId(4)]
        public VallaRel.ServiceModel.Channels.Binding Binding
        {
            get
            {
                // Framework binding to wrapper on get, and back on set.
                return (VallaRel.ServiceModel.Channels.Binding)_WorkflowHostingEndpoint.Binding;                    
            }
            set
            {
                _WorkflowHostingEndpoint.Binding = (System.ServiceModel.Channels.Binding)value;
            }
        }
        //Wrapper - originaltype
        //System.ServiceModel.Description.ContractDescription
        [DispId(5)]
        public VallaRel.ServiceModel.Description.ContractDescription Contract
        {
            get
            {
                return (VallaRel.ServiceModel.Description.ContractDescription)_WorkflowHostingEndpoint.Contract;                    
            }
            set
            {
                _WorkflowHostingEndpoint.Contract = (System.ServiceModel.Description.ContractDescription)value;
            }
        }
        //Wrapper - originaltype
        //System.Boolean
        [DispId(6)]
        public bool IsSystemEndpoint
        {
            get
            {
                return (bool)_WorkflowHostingEndpoint.IsSystemEndpoint;                    
            }
            set
            {
                _WorkflowHostingEndpoint.IsSystemEndpoint = (bool)value;
            }
        }
        //Wrapper - originaltype
        //System.String
        [DispId(7)]
        public string Name
        {
            get
            {
                return (string)_WorkflowHostingEndpoint.Name;                    
            }
            set
            {
                _WorkflowHostingEndpoint.Name = (string)value;
            }
        }
        //Wrapper - originaltype
        //System.Uri
        [DispId(8)]
        public System.Uri ListenUri
        {
            get
            {
                return (System.Uri)_WorkflowHostingEndpoint.ListenUri;                    
            }
            set
            {
                _WorkflowHostingEndpoint.ListenUri = (System.Uri)value;
            }
        }
        //Wrapper - originaltype
        //System.ServiceModel.Description.ListenUriMode
        [DispId(9)]
        public System.ServiceModel.Description.ListenUriMode ListenUriMode
        {
            get
            {
                return (System.ServiceModel.Description.ListenUriMode)_WorkflowHostingEndpoint.ListenUriMode;                    
            }
            set
            {
                _WorkflowHostingEndpoint.ListenUriMode = (System.ServiceModel.Description.ListenUriMode)value;
            }
        }
    #endregion

    #region Methods

        //Wrapper - originaltype
        //System.String ToString()
        [DispId(10)]
        public override string ToString()
        {
            return _WorkflowHostingEndpoint.ToString();
        }
        //Wrapper - originaltype
        //System.Boolean Equals(System.Object obj)
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so equality is decided by the inner endpoint.
            return (bool)_WorkflowHostingEndpoint.Equals(ClrUtils.UnwrapObject(obj));
        }
        //Wrapper - originaltype
        //System.Boolean Equals(System.Object obj)
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return (bool)_WorkflowHostingEndpoint.Equals(ClrUtils.UnwrapObject(obj));
        }
        //Wrapper - originaltype
        //System.Int32 GetHashCode()
        [DispId(13)]
        public override int GetHashCode()
        {
            return (int)_WorkflowHostingEndpoint.GetHashCode();
        }
        //Wrapper - originaltype
        //System.ServiceModel.Description.ServiceEndpoint AsServiceEndpoint()
        [DispId(14)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint AsServiceEndpoint()
        {
            // The returned wrapper shares this same endpoint instance.
            return ClrUtils.Wrap<VallaRel.ServiceModel.Description.ServiceEndpoint>(_WorkflowHostingEndpoint);
        }
        //Wrapper - Provides the type of the WRAPPED object (ie. what the unwrapped object reports as it's "own" type)
        //System.Type GetType()
        [DispId(15)]
        public Type GetType()
        {
			// Hides object.GetType to report the wrapped type.
			return (Type)_WorkflowHostingEndpoint.GetType();
        }
        //Wrapper - Provides the type of the OBJECT (ie. what the object reports as it's "own" type)
        //System.Type GetWrappedType()
        [DispId(16)]
        public Type GetWrappedType()
        {
			return (Type)base.GetType();
        }
        //Wrapper - returns the wrapped object for manual unwrapping when required
        //the wrapped object
        [DispId(17)]
        public object Unwrap()
        {
            return (object)_WorkflowHostingEndpoint;
        }
        //Wrapper - returns the wrapped object for manual unwrapping when required
        //the wrapped object as a System.IntPtr pointer (for SWIG/MC++ cast operations)
        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WorkflowHostingEndpoint);
        }
        //Wrapper - OBSOLETE - casts the inner object to a ClrObject (wrapped in a ClrObject of course), OBSOLETE - use inline cast instead
        //returns the inner object cast to a ClrObject
        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WorkflowHostingEndpoint);
        }
    #endregion
    }
}
