/*
 * Lets COM clients attach a transaction to a message: Set casts both wrapper arguments to their
 * framework types and calls the static framework TransactionMessageProperty.Set, because COM
 * reaches only instance members.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Transactions;

namespace VallaRel.ServiceModel.Channels
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("VallaRel.ServiceModel.Channels.TransactionMessagePropertyHelper")]
    [Guid("05737F79-E290-44EA-8D94-2935959F76F9")]
    [ComVisible(true)]
    public class TransactionMessagePropertyHelper
    {
        [DispId(0)]
        public void Set(Transaction transaction, Message message)
        {
            System.ServiceModel.Channels.TransactionMessageProperty.Set((System.Transactions.Transaction) transaction,
                (System.ServiceModel.Channels.Message) message);
        }
    }
}
