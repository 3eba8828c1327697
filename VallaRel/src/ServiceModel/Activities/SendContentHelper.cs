/*
 * Exposes the framework's static SendContent.Create factory as an instance method on a COM-visible
 * class implementing BaseSendContentHelper.
 */
using System;
using System.Runtime.Remoting;
using System.ServiceModel;
using System.ServiceModel.Activities;
using System.ServiceModel.Description;
using System.Transactions;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using System.Runtime.DurableInstancing;

namespace VallaRel.ServiceModel.Activities
{
    using generic_idictionary = GenericIDictionary;

    [Guid("1B668B07-E36D-4283-AFDD-5B881EAD2E41")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof (BaseSendContentHelper))]
    [global::System.Serializable]
    [ComVisible(true)]
    [ProgId("VallaRel.ServiceModel.Activities.SendContentHelper")]
    public class SendContentHelper : BaseSendContentHelper
    {
        #region Methods

        /// <summary>
        /// Unwraps the dictionary handle and casts it to a string-to-InArgument dictionary, which
        /// throws InvalidCastException if it holds another type. The framework result converts
        /// implicitly to the SendParametersContent wrapper, with null staying null.
        /// </summary>
        [DispId(0)]
        public SendParametersContent Create(generic_idictionary parameters)
        {
            return global::System.ServiceModel.Activities.SendContent.Create((global::System.Collections.Generic.IDictionary<global::System.String,global::System.Activities.InArgument>)ClrUtils.UnwrapObject(parameters));
        }
        #endregion
    }
}
