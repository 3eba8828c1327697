/*
 * Wraps a framework SendContent, the base type of the message and parameters content classes, so
 * COM callers can hold and convert it. It has only the direct constructor and the conversions,
 * which map null to null and otherwise wrap, unwrap or pass the instance through ClrUtils as a
 * ClrObject. Its methods only expose the wrapped object.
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

    [Guid("2E215981-792D-40F4-BC82-F21D972BE331")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof (IClrObject))]
    [global::System.Serializable]
    [ComVisible(true)]
    [ProgId("VallaRel.ServiceModel.Activities.SendContent")]
    public class SendContent : IClrObject
    {
        #region Declarations
        
        /// <summary>
        /// Set only by the constructor; no member replaces it.
        /// </summary>
        private global::System.ServiceModel.Activities.SendContent _SendContent;

        #endregion
        #region Constructors
        /// <summary>
        /// The only constructor takes an existing framework object. A null argument is stored, and
        /// GetType then throws NullReferenceException.
        /// </summary>
        public SendContent(global::System.ServiceModel.Activities.SendContent sendContent)
        {
            this._SendContent = sendContent;
        }

        #endregion
        #region Operators

        public static implicit operator SendContent(global::System.ServiceModel.Activities.SendContent sendContent)
        {
            if(sendContent != null)
                return new SendContent(sendContent);
            return null;
        }
        public static implicit operator global::System.ServiceModel.Activities.SendContent(SendContent sendContent)
        {
            if(sendContent != null)
                return sendContent._SendContent;
            return null;
        }

        /// <summary>
        /// SendMessageContent and SendParametersContent narrow an instance of this wrapper through
        /// UnWrap in their constructors.
        /// </summary>
        public static implicit operator SendContent(clrobject rObject)
        {
            if(rObject != null)
                return new SendContent((global::System.ServiceModel.Activities.SendContent)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator clrobject(SendContent sendContent)
        {
            if(sendContent != null)
                return ClrUtils.AsClrObject(sendContent._SendContent);
            return null;
        }

        #endregion
        #region Methods

        [DispId(0)]
        public clrobject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SendContent);
        }

        [DispId(1)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SendContent);
        }
        [DispId(2)]
        public Object Unwrap()
        {
            return _SendContent;
        }
        /// <summary>
        /// Hides object.GetType. Called through a SendContent reference it returns the runtime
        /// framework type of the held content, which may be a derived type, not this wrapper.
        /// </summary>
        [DispId(3)]
        public new Type GetType()
        {
            return _SendContent.GetType();
        }
        #endregion
    }
}
