/*
 * Exposes the framework's static SendReply.FromOperationDescription as an instance method on a
 * COM-visible helper. It converts the operation wrapper on the way in, and the reply and fault
 * replies on the way out.
 */
using System;
using System.Runtime.Remoting;
using System.ServiceModel;
using System.ServiceModel.Activities;
using System.ServiceModel.Description;
using System.Transactions;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.ServiceModel.Description;
using System.Runtime.DurableInstancing;

namespace VallaRel.ServiceModel.Activities
{
    using generic_ienumerable = GenericIEnumerable;
    using operationdescription = global::VallaRel.ServiceModel.Description.OperationDescription;
    using sendreply = SendReply;

    [Guid("103B29E1-24F5-4FE6-AD8F-0ED67E240C75")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof (BaseSendReplyHelper))]
    [global::System.Serializable]
    [ComVisible(true)]
    [ProgId("VallaRel.ServiceModel.Activities.SendReplyHelper")]
    public class SendReplyHelper : BaseSendReplyHelper
    {
        #region Methods

        [DispId(0)]
        public SendReply FromOperationDescription(operationdescription operation, out generic_ienumerable faultReplies)
        {
            // The out parameter and the local both get defaults first. The framework call then
            // fills the local, which is wrapped as a generic enumerable for COM and replaces the
            // default.
            faultReplies = ClrUtils.GetDefault<generic_ienumerable>();
            IEnumerable<global::System.ServiceModel.Activities.SendReply> faultreplies = ClrUtils.GetDefault<IEnumerable<global::System.ServiceModel.Activities.SendReply>>();
            // The operation wrapper is cast to the framework OperationDescription. The framework
            // SendReply result converts implicitly to the SendReply wrapper, with null staying
            // null.
            sendreply returnVal = global::System.ServiceModel.Activities.SendReply.FromOperationDescription((global::System.ServiceModel.Description.OperationDescription)operation, out faultreplies);
            faultReplies = faultreplies.Wrap<generic_ienumerable>();
            return returnVal;
        }
        #endregion
    }
}
