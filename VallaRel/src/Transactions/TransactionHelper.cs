/*
 * Exposes the ambient System.Transactions transaction as a VallaRel transaction, converting
 * between the two types on read and write.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VallaRel.Transactions
{
    public class TransactionHelper
    {

        [DispId(0)]
        public VallaRel.Transactions.Transaction Current
        {
            get
            {
                return System.Transactions.Transaction.Current;
            }
            set
            {
                // Assigning replaces the ambient transaction for the calling context.
                System.Transactions.Transaction.Current = (System.Transactions.Transaction)value;
            }
        }
    }
}
