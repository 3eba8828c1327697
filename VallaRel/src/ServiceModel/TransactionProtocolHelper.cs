/*
 * Exposes the four framework TransactionProtocol static values as instance properties with fixed
 * DispIds 0 to 3. Each value is converted implicitly to the VallaRel TransactionProtocol return
 * type on every read.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.ServiceModel
{
    public class TransactionProtocolHelper
    {
        [DispId(0)]
        public TransactionProtocol Default { get { return global::System.ServiceModel.TransactionProtocol.Default; } }
        [DispId(1)]
        public TransactionProtocol OleTransactions { get { return global::System.ServiceModel.TransactionProtocol.OleTransactions; } }
        [DispId(2)]
        public TransactionProtocol WSAtomicTransactionOctober2004 { get { return global::System.ServiceModel.TransactionProtocol.WSAtomicTransactionOctober2004; } }
        [DispId(3)]
        public TransactionProtocol WSAtomicTransaction11 { get { return global::System.ServiceModel.TransactionProtocol.WSAtomicTransaction11; } }
    }
}
