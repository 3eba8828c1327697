/*
 * Exposes the static BYOT creation methods as instance members, so COM clients, which call through
 * an object, can create a component of type t inside a given transaction or one named by a URL.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices
{
    public class BYOT
    {
        [DispId(0)]
        public Object CreateWithTransaction(Object transaction, Type t)
        {
            return System.EnterpriseServices.BYOT.CreateWithTransaction(transaction.UnwrapObject(), t);
        }

        [DispId(1)]
        public ClrObject CreateWithTransaction(ClrObject transaction, Type t)
        {
            return System.EnterpriseServices.BYOT.CreateWithTransaction(transaction.UnwrapObject(), t).AsClrObject ();
        }

        [DispId(2)]
        public Object CreateWithTipTransaction(String url, Type t)
        {
            return System.EnterpriseServices.BYOT.CreateWithTipTransaction(url, t);
        }

        /// <summary>
        /// Needs the underscore because a method with the same parameters cannot differ from
        /// CreateWithTipTransaction only by its return type.
        /// </summary>
        [DispId(3)]
        public ClrObject CreateWithTipTransaction_(String url, Type t)
        {
            return System.EnterpriseServices.BYOT.CreateWithTipTransaction(url, t).AsClrObject();
        }

    }
}
