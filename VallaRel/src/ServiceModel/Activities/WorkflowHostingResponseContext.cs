using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Activities
{
//Wrapper - WorkflowHostingResponseContext
    [ClassInterface(ClassInterfaceType.None)]
    public class WorkflowHostingResponseContext
    : IClrObject
    {
        /// <summary>
        /// The wrapped response context; every member forwards to it.
        /// </summary>
        private System.ServiceModel.Activities.WorkflowHostingResponseContext _WorkflowHostingResponseContext;

        public WorkflowHostingResponseContext(System.ServiceModel.Activities.WorkflowHostingResponseContext workflowHostingResponseContext)
        {
            // Stored as given; there is no other constructor, so a wrapper exists only for a
            // context handed in from outside.
            _WorkflowHostingResponseContext = workflowHostingResponseContext;
        }

        public static implicit operator WorkflowHostingResponseContext(System.ServiceModel.Activities.WorkflowHostingResponseContext workflowHostingResponseContext)
        {
            if (workflowHostingResponseContext != null)
            {
                // Null maps to null rather than to a wrapper around null.
                return new WorkflowHostingResponseContext(workflowHostingResponseContext);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Activities.WorkflowHostingResponseContext(WorkflowHostingResponseContext workflowHostingResponseContext)
        {
            if (workflowHostingResponseContext != null)
            {
                return workflowHostingResponseContext._WorkflowHostingResponseContext;
            }
            return null;
        }

        public static implicit operator WorkflowHostingResponseContext(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws if the unwrapped object is not a response context.
                return new WorkflowHostingResponseContext((System.ServiceModel.Activities.WorkflowHostingResponseContext)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(WorkflowHostingResponseContext workflowHostingResponseContext)
        {
            if (workflowHostingResponseContext != null)
            {
                return ClrUtils.AsClrObject(workflowHostingResponseContext._WorkflowHostingResponseContext);
            }
            return null;
        }

    #region Methods

        //Wrapper - Wrapped object has no return value
        //System.Void SendResponse(System.Object returnValue, System.Object[] outputs)
        [DispId(0)]
        public void SendResponse(object returnValue, ObjectArray outputs)
        {
            // The return value is unwrapped before sending, so a wrapper reaches the framework as
            // its inner object.
            _WorkflowHostingResponseContext.SendResponse(ClrUtils.UnwrapObject(returnValue), (object[])outputs);
        }
        //Wrapper - Wrapped object has no return value
        //System.Void SendResponse(System.Object returnValue, System.Object[] outputs)
        [DispId(1)]
        public void SendResponse(ClrObject returnValue, ObjectArray outputs)
        {
            // Same as the object overload; this one lets COM clients pass a ClrObject directly.
            _WorkflowHostingResponseContext.SendResponse(ClrUtils.UnwrapObject(returnValue), (object[])outputs);
        }
        //Wrapper - originaltype
        //System.String ToString()
        [DispId(2)]
        public override string ToString()
        {
            return _WorkflowHostingResponseContext.ToString();
        }
        //Wrapper - originaltype
        //System.Boolean Equals(System.Object obj)
        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Equality is checked against the unwrapped argument.
            return (bool)_WorkflowHostingResponseContext.Equals(ClrUtils.UnwrapObject(obj));
        }
        //Wrapper - originaltype
        //System.Boolean Equals(System.Object obj)
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return (bool)_WorkflowHostingResponseContext.Equals(ClrUtils.UnwrapObject(obj));
        }
        //Wrapper - originaltype
        //System.Int32 GetHashCode()
        [DispId(5)]
        public override int GetHashCode()
        {
            return (int)_WorkflowHostingResponseContext.GetHashCode();
        }
        //Wrapper - Provides the type of the WRAPPED object (ie. what the unwrapped object reports as it's "own" type)
        //System.Type GetType()
        [DispId(6)]
        public Type GetType()
        {
			// Reports the wrapped context's type rather than this wrapper's.
			return (Type)_WorkflowHostingResponseContext.GetType();
        }
        //Wrapper - Provides the type of the OBJECT (ie. what the object reports as it's "own" type)
        //System.Type GetWrappedType()
        [DispId(7)]
        public Type GetWrappedType()
        {
			return (Type)base.GetType();
        }
        //Wrapper - returns the wrapped object for manual unwrapping when required
        //the wrapped object
        [DispId(8)]
        public object Unwrap()
        {
            return (object)_WorkflowHostingResponseContext;
        }
        //Wrapper - returns the wrapped object for manual unwrapping when required
        //the wrapped object as a System.IntPtr pointer (for SWIG/MC++ cast operations)
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WorkflowHostingResponseContext);
        }
        //Wrapper - OBSOLETE - casts the inner object to a ClrObject (wrapped in a ClrObject of course), OBSOLETE - use inline cast instead
        //returns the inner object cast to a ClrObject
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WorkflowHostingResponseContext);
        }
    #endregion
    }
}
