using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Activities
{
//Wrapper - WorkflowCreationContext
    [ClassInterface(ClassInterfaceType.None)]
    public class WorkflowCreationContext
    : IClrObject
    {
        /// <summary>
        /// The wrapped creation context; all members forward to it.
        /// </summary>
        private System.ServiceModel.Activities.WorkflowCreationContext _WorkflowCreationContext;

        public WorkflowCreationContext(System.ServiceModel.Activities.WorkflowCreationContext workflowCreationContext)
        {
            // Keeps the reference as given; a null makes every member throw.
            _WorkflowCreationContext = workflowCreationContext;
        }

        public WorkflowCreationContext()
        {
            _WorkflowCreationContext = new System.ServiceModel.Activities.WorkflowCreationContext();
        }

        public static implicit operator WorkflowCreationContext(System.ServiceModel.Activities.WorkflowCreationContext workflowCreationContext)
        {
            if (workflowCreationContext != null)
            {
                // Null in gives null out, so no wrapper ever holds null through this conversion.
                return new WorkflowCreationContext(workflowCreationContext);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Activities.WorkflowCreationContext(WorkflowCreationContext workflowCreationContext)
        {
            if (workflowCreationContext != null)
            {
                return workflowCreationContext._WorkflowCreationContext;
            }
            return null;
        }

        public static implicit operator WorkflowCreationContext(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws if the unwrapped object is not a creation context.
                return new WorkflowCreationContext((System.ServiceModel.Activities.WorkflowCreationContext)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(WorkflowCreationContext workflowCreationContext)
        {
            if (workflowCreationContext != null)
            {
                return ClrUtils.AsClrObject(workflowCreationContext._WorkflowCreationContext);
            }
            return null;
        }

    #region Properties

        //Wrapper - originaltype
        //System.Collections.Generic.IDictionary`2[[System.String, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089],[System.Object, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]
        [DispId(0)]
        public VallaRel.Collections.Generic.GenericIDictionary WorkflowArguments
        {
            get
            {
                // Wraps the live argument dictionary, so entries added here reach the framework
                // context.
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(_WorkflowCreationContext.WorkflowArguments);                    
            }
        }
        //Wrapper - originaltype
        //System.Boolean
        [DispId(1)]
        public bool CreateOnly
        {
            get
            {
                return (bool)_WorkflowCreationContext.CreateOnly;                    
            }
            set
            {
                _WorkflowCreationContext.CreateOnly = (bool)value;
            }
        }
        //Wrapper - originaltype
        //System.Boolean
        [DispId(2)]
        public bool IsCompletionTransactionRequired
        {
            get
            {
                return (bool)_WorkflowCreationContext.IsCompletionTransactionRequired;                    
            }
            set
            {
                _WorkflowCreationContext.IsCompletionTransactionRequired = (bool)value;
            }
        }
    #endregion

    #region Methods

        //Wrapper - originaltype
        //System.String ToString()
        [DispId(3)]
        public override string ToString()
        {
            return _WorkflowCreationContext.ToString();
        }
        //Wrapper - originaltype
        //System.Boolean Equals(System.Object obj)
        [DispId(4)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument so a wrapper and its inner context compare as the same object.
            return (bool)_WorkflowCreationContext.Equals(ClrUtils.UnwrapObject(obj));
        }
        //Wrapper - originaltype
        //System.Boolean Equals(System.Object obj)
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return (bool)_WorkflowCreationContext.Equals(ClrUtils.UnwrapObject(obj));
        }
        //Wrapper - originaltype
        //System.Int32 GetHashCode()
        [DispId(6)]
        public override int GetHashCode()
        {
            return (int)_WorkflowCreationContext.GetHashCode();
        }
        //Wrapper - Provides the type of the WRAPPED object (ie. what the unwrapped object reports as it's "own" type)
        //System.Type GetType()
        [DispId(7)]
        public Type GetType()
        {
			// Reports the wrapped context's type, not this wrapper's.
			return (Type)_WorkflowCreationContext.GetType();
        }
        //Wrapper - Provides the type of the OBJECT (ie. what the object reports as it's "own" type)
        //System.Type GetWrappedType()
        [DispId(8)]
        public Type GetWrappedType()
        {
			return (Type)base.GetType();
        }
        //Wrapper - returns the wrapped object for manual unwrapping when required
        //the wrapped object
        [DispId(9)]
        public object Unwrap()
        {
            return (object)_WorkflowCreationContext;
        }
        //Wrapper - returns the wrapped object for manual unwrapping when required
        //the wrapped object as a System.IntPtr pointer (for SWIG/MC++ cast operations)
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WorkflowCreationContext);
        }
        //Wrapper - OBSOLETE - casts the inner object to a ClrObject (wrapped in a ClrObject of course), OBSOLETE - use inline cast instead
        //returns the inner object cast to a ClrObject
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WorkflowCreationContext);
        }
    #endregion
    }
}
