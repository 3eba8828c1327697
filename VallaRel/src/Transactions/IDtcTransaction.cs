/*
 * Wraps a System.Transactions.IDtcTransaction, the COM interface for a DTC transaction, so the
 * library's ClrObject layer and dispatch-based callers can reach its Commit, Abort and
 * GetTransactionInfo calls. Each call forwards to the single wrapped interface reference. The
 * internal AsObject property lets other library code reach that reference without going through
 * the public Unwrap. Conversions exist only to and from ClrObject, and each maps null to null.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using _IDtcTransaction = System.Transactions.IDtcTransaction;

namespace VallaRel.Transactions {
    public class IDtcTransaction : IClrObject {
        #region Fields
            /// <summary>
            /// Set once in the constructor and never checked for null, so a wrapper over null
            /// throws NullReferenceException on every forwarding call.
            /// </summary>
            private _IDtcTransaction _IDtcTransaction;
        #endregion

        #region Constructors
            public IDtcTransaction(_IDtcTransaction iDtcTransaction) {
                _IDtcTransaction = iDtcTransaction;
            }
        #endregion

        #region Conversion Operators
            public static implicit operator IDtcTransaction(ClrObject rObject) {
                if (rObject != null) {
                    // The explicit cast throws InvalidCastException if the unwrapped object does
                    // not implement the System interface.
                    return new IDtcTransaction((_IDtcTransaction)ClrUtils.UnwrapObject(rObject));
                }
                return null;
            }
            public static implicit operator ClrObject(IDtcTransaction iDtcTransaction) {
                if (iDtcTransaction != null) {
                    return ClrUtils.AsClrObject(iDtcTransaction._IDtcTransaction);
                }
                return null;
            }
        #endregion

        #region "Internal" Helpers
            internal _IDtcTransaction AsObject {
                get { return _IDtcTransaction; }
            }
        #endregion

        #region Object Implementation
            #region Methods
                /// <summary>
                /// The arguments pass through unchanged. Their meaning and valid values belong to
                /// the DTC interface, and this wrapper adds no checks of its own.
                /// </summary>
                [System.Runtime.InteropServices.DispId(0)]
                public void Commit(
                        Int32 retaining,
                        Int32 commitType,
                        Int32 reserved
                    ) {
                    _IDtcTransaction.Commit(
                            retaining,
                            commitType,
                            reserved
                        );
                }
                /// <summary>
                /// The reason parameter is the library's IntPtr type and is converted explicitly to
                /// System.IntPtr, the type the wrapped interface expects. The two integer flags
                /// pass through as given.
                /// </summary>
                [System.Runtime.InteropServices.DispId(1)]
                public void Abort(
                        IntPtr reason,
                        Int32 retaining,
                        Int32 async
                    ) {
                    _IDtcTransaction.Abort(
                            (System.IntPtr)reason,
                            retaining,
                            async
                        );
                }
                /// <summary>
                /// The pointer is likewise converted to System.IntPtr. The callee fills the
                /// structure it points to, so the caller owns that memory and must keep it valid
                /// for the duration of the call.
                /// </summary>
                [System.Runtime.InteropServices.DispId(2)]
                public void GetTransactionInfo(
                        IntPtr transactionInformation
                    ) {
                    _IDtcTransaction.GetTransactionInfo(
                            (System.IntPtr)transactionInformation
                        );
                }
                /// <summary>
                /// Returns the type of the wrapped COM object, while GetWrappedType returns the
                /// wrapper class's own type.
                /// </summary>
                [System.Runtime.InteropServices.DispId(3)]
                public new Type GetType() {
                    return _IDtcTransaction.GetType();
                }
                [System.Runtime.InteropServices.DispId(4)]
                public Type GetWrappedType() {
                    return base.GetType();
                }
            #endregion
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(5)]
        public object Unwrap() {
            return _IDtcTransaction;
        }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_IDtcTransaction);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_IDtcTransaction);
        }

        #endregion
    }
}
