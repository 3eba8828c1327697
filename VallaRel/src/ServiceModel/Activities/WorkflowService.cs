using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Xml;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Activities
{
//Wrapper - WorkflowService
    [ClassInterface(ClassInterfaceType.None)]
    public class WorkflowService
    : IClrObject
    {
        /// <summary>
        /// The wrapped workflow service; all members forward to it.
        /// </summary>
        private System.ServiceModel.Activities.WorkflowService _WorkflowService;

        public WorkflowService(System.ServiceModel.Activities.WorkflowService workflowService)
        {
            // Kept by reference as given, so a null makes every member throw.
            _WorkflowService = workflowService;
        }

        public WorkflowService()
        {
            _WorkflowService = new System.ServiceModel.Activities.WorkflowService();
        }

        public static implicit operator WorkflowService(System.ServiceModel.Activities.WorkflowService workflowService)
        {
            if (workflowService != null)
            {
                // A null service becomes a null wrapper.
                return new WorkflowService(workflowService);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Activities.WorkflowService(WorkflowService workflowService)
        {
            if (workflowService != null)
            {
                return workflowService._WorkflowService;
            }
            return null;
        }

        public static implicit operator WorkflowService(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws if the unwrapped object is not a workflow service.
                return new WorkflowService((System.ServiceModel.Activities.WorkflowService)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(WorkflowService workflowService)
        {
            if (workflowService != null)
            {
                return ClrUtils.AsClrObject(workflowService._WorkflowService);
            }
            return null;
        }

    #region Properties

        //Wrapper - originaltype
        //System.Xml.Linq.XName
        [DispId(0)]
        public VallaRel.Xml.Linq.XName Name
        {
            get
            {
                // The framework name is converted to the wrapper name type, and back in the
                // setter.
                return (VallaRel.Xml.Linq.XName)_WorkflowService.Name;                    
            }
            set
            {
                _WorkflowService.Name = (System.Xml.Linq.XName)value;
            }
        }
        //Wrapper - originaltype
        //System.String
        [DispId(1)]
        public string ConfigurationName
        {
            get
            {
                return (string)_WorkflowService.ConfigurationName;                    
            }
            set
            {
                _WorkflowService.ConfigurationName = (string)value;
            }
        }
        //Wrapper - originaltype
        //System.Boolean
        [DispId(2)]
        public bool AllowBufferedReceive
        {
            get
            {
                return (bool)_WorkflowService.AllowBufferedReceive;                    
            }
            set
            {
                _WorkflowService.AllowBufferedReceive = (bool)value;
            }
        }
        //Wrapper - originaltype
        //System.Collections.ObjectModel.Collection`1[[System.ServiceModel.Activities.WorkflowHostingEndpoint, System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]
        [DispId(3)]
        public VallaRel.Collections.ObjectModel.GenericCollection Endpoints
        {
            get
            {
                // Wraps the live endpoint collection, so added endpoints reach the service.
                return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_WorkflowService.Endpoints);                    
            }
        }
        //Wrapper - originaltype
        //System.Collections.ObjectModel.KeyedCollection`2[[System.String, MsCorLib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089],[System.ServiceModel.Description.ContractDescription, System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]
        [DispId(4)]
        public VallaRel.Collections.ObjectModel.GenericCollection ImplementedContracts
        {
            get
            {
                // The keyed contract collection is exposed through the plain collection wrapper,
                // so key lookup is not offered here.
                return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_WorkflowService.ImplementedContracts);                    
            }
        }
        //Wrapper - originaltype
        //System.Collections.Generic.IDictionary`2[[System.ServiceModel.Channels.ContractMethodPair, System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089],[System.ServiceModel.Activities.UpdateMap, System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]
        [DispId(5)]
        public VallaRel.Collections.Generic.GenericIDictionary UpdateMaps
        {
            get
            {
                // Wraps the live update map dictionary, not a copy.
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(_WorkflowService.UpdateMaps);                    
            }
        }
    #endregion

    #region Methods

        //Wrapper - originaltype
        //System.Collections.Generic.IDictionary`2[[System.String, MsCorLib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089],[System.ServiceModel.Description.ContractDescription, System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]] GetContractDescriptions()
        [DispId(6)]
        public VallaRel.Collections.Generic.GenericIDictionary GetContractDescriptions()
        {
            // Wraps whatever dictionary the framework call returns.
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(_WorkflowService.GetContractDescriptions());
        }
        //Wrapper - originaltype
        //System.String ToString()
        [DispId(7)]
        public override string ToString()
        {
            return _WorkflowService.ToString();
        }
        //Wrapper - originaltype
        //System.Boolean Equals(System.Object obj)
        [DispId(8)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument so a wrapper equals its inner service.
            return (bool)_WorkflowService.Equals(ClrUtils.UnwrapObject(obj));
        }
        //Wrapper - originaltype
        //System.Boolean Equals(System.Object obj)
        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return (bool)_WorkflowService.Equals(ClrUtils.UnwrapObject(obj));
        }
        //Wrapper - originaltype
        //System.Int32 GetHashCode()
        [DispId(10)]
        public override int GetHashCode()
        {
            return (int)_WorkflowService.GetHashCode();
        }
        //Wrapper - Provides the type of the WRAPPED object (ie. what the unwrapped object reports as it's "own" type)
        //System.Type GetType()
        [DispId(11)]
        public Type GetType()
        {
			// Hides object.GetType to report the wrapped service type.
			return (Type)_WorkflowService.GetType();
        }
        //Wrapper - Provides the type of the OBJECT (ie. what the object reports as it's "own" type)
        //System.Type GetWrappedType()
        [DispId(12)]
        public Type GetWrappedType()
        {
			return (Type)base.GetType();
        }
        //Wrapper - returns the wrapped object for manual unwrapping when required
        //the wrapped object
        [DispId(13)]
        public object Unwrap()
        {
            return (object)_WorkflowService;
        }
        //Wrapper - returns the wrapped object for manual unwrapping when required
        //the wrapped object as a System.IntPtr pointer (for SWIG/MC++ cast operations)
        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WorkflowService);
        }
        //Wrapper - OBSOLETE - casts the inner object to a ClrObject (wrapped in a ClrObject of course), OBSOLETE - use inline cast instead
        //returns the inner object cast to a ClrObject
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WorkflowService);
        }
    #endregion
    }
}
