/*
 * Wraps a framework RequestReplyCorrelationInitializer so COM clients can create one, pass it
 * where a CorrelationInitializer is expected, and convert it back. Besides the plain and direct
 * constructors, one constructor takes the base-class wrapper and narrows it through UnWrap.
 * AsCorrelationInitializer goes the other way, wrapping the held instance as its base type. The
 * implicit conversions map null to null and otherwise move the held instance between the wrapper,
 * the framework type and a ClrObject handle. No state is kept outside the wrapped field.
 */
using System;
using System.Runtime.Remoting;
using System.ServiceModel;
using System.ServiceModel.Activities;
using System.ServiceModel.Description;
using System.Transactions;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Runtime.DurableInstancing;

namespace VallaRel.ServiceModel.Activities
{
    using clrobject = ClrObject;

    [Guid("AB4E30C8-666B-4EC6-9F42-4A7343D452EF")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof (IClrObject))]
    [global::System.Serializable]
    [ComVisible(true)]
    [ProgId("VallaRel.ServiceModel.Activities.RequestReplyCorrelationInitializer")]
    public class RequestReplyCorrelationInitializer : IClrObject
    {
        #region Declarations
        
        /// <summary>
        /// Sole state: every member below forwards to this instance.
        /// </summary>
        private global::System.ServiceModel.Activities.RequestReplyCorrelationInitializer _RequestReplyCorrelationInitializer;

        #endregion
        #region Constructors
        public RequestReplyCorrelationInitializer(global::System.ServiceModel.Activities.RequestReplyCorrelationInitializer requestReplyCorrelationInitializer)
        {
            this._RequestReplyCorrelationInitializer = requestReplyCorrelationInitializer;
        }

        public RequestReplyCorrelationInitializer()
        {
            // Builds a fresh framework initializer, so the parameterless constructor never leaves
            // the field null.
            _RequestReplyCorrelationInitializer = new global::System.ServiceModel.Activities.RequestReplyCorrelationInitializer();
        }

        /// <summary>
        /// Narrows a base CorrelationInitializer wrapper. UnWrap is asked for the derived framework
        /// type, and the result goes through the direct constructor above.
        /// </summary>
        public RequestReplyCorrelationInitializer(CorrelationInitializer correlationinitializer) : this(correlationinitializer.UnWrap<global::System.ServiceModel.Activities.RequestReplyCorrelationInitializer>())
        {
        }
        #endregion
        #region Operators

        public static implicit operator RequestReplyCorrelationInitializer(global::System.ServiceModel.Activities.RequestReplyCorrelationInitializer requestReplyCorrelationInitializer)
        {
            if(requestReplyCorrelationInitializer != null)
                return new RequestReplyCorrelationInitializer(requestReplyCorrelationInitializer);
            return null;
        }
        public static implicit operator global::System.ServiceModel.Activities.RequestReplyCorrelationInitializer(RequestReplyCorrelationInitializer requestReplyCorrelationInitializer)
        {
            if(requestReplyCorrelationInitializer != null)
                return requestReplyCorrelationInitializer._RequestReplyCorrelationInitializer;
            return null;
        }

        public static implicit operator RequestReplyCorrelationInitializer(clrobject rObject)
        {
            // A null handle gives null. A handle that unwraps to another type makes the cast throw
            // InvalidCastException.
            if(rObject != null)
                return new RequestReplyCorrelationInitializer((global::System.ServiceModel.Activities.RequestReplyCorrelationInitializer)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator clrobject(RequestReplyCorrelationInitializer requestReplyCorrelationInitializer)
        {
            if(requestReplyCorrelationInitializer != null)
                return ClrUtils.AsClrObject(requestReplyCorrelationInitializer._RequestReplyCorrelationInitializer);
            return null;
        }

        #endregion
        #region Methods
        [DispId(0)]
        public override string ToString()
        {
            return _RequestReplyCorrelationInitializer.ToString();
        }

        [DispId(1)]
        public override bool Equals(object obj)
        {
            // The argument is first passed through ClrUtils.UnwrapObject, so the comparison is
            // made against the framework object. The hash below likewise comes from the wrapped
            // instance.
            return _RequestReplyCorrelationInitializer.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _RequestReplyCorrelationInitializer.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _RequestReplyCorrelationInitializer.GetHashCode();
        }

        /// <summary>
        /// Re-wraps the held instance as its base type, so COM callers can hand it to members that
        /// take a CorrelationInitializer. The constructor that takes a CorrelationInitializer goes
        /// back the other way.
        /// </summary>
        [DispId(4)]
        public CorrelationInitializer AsCorrelationInitializer()
        {
            return _RequestReplyCorrelationInitializer.Wrap<CorrelationInitializer>();
        }
        /// <summary>
        /// Hidden with new, so the framework type is reported only when called through this class's
        /// own type. GetWrappedType gives the wrapper's runtime type via base.GetType.
        /// </summary>
        [DispId(5)]
        public new Type GetType()
        {
            return _RequestReplyCorrelationInitializer.GetType();
        }
        [DispId(6)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(7)]
        public Object Unwrap()
        {
            return _RequestReplyCorrelationInitializer;
        }

        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_RequestReplyCorrelationInitializer);
        }
        [DispId(9)]
        public clrobject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RequestReplyCorrelationInitializer);
        }
        #endregion
    }
}
