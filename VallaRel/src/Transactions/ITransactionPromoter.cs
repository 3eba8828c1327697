/*
 * Wraps a System.Transactions.ITransactionPromoter so its Promote call can be made through the
 * library's ClrObject layer and dispatch ids. Every call goes to the single wrapped reference, the
 * internal AsObject property exposes that reference to other library code, and the ClrObject
 * conversions map null to null.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using _ITransactionPromoter = System.Transactions.ITransactionPromoter;

namespace VallaRel.Transactions {
    public class ITransactionPromoter : IClrObject {
        #region Fields
            /// <summary>
            /// Stored as given with no null check, and each forwarding member dereferences it.
            /// </summary>
            private _ITransactionPromoter _ITransactionPromoter;
        #endregion

        #region Constructors
            public ITransactionPromoter(_ITransactionPromoter iTransactionPromoter) {
                _ITransactionPromoter = iTransactionPromoter;
            }
        #endregion

        #region Conversion Operators
            public static implicit operator ITransactionPromoter(ClrObject rObject) {
                if (rObject != null) {
                    return new ITransactionPromoter((_ITransactionPromoter)ClrUtils.UnwrapObject(rObject));
                }
                return null;
            }
            public static implicit operator ClrObject(ITransactionPromoter iTransactionPromoter) {
                if (iTransactionPromoter != null) {
                    return ClrUtils.AsClrObject(iTransactionPromoter._ITransactionPromoter);
                }
                return null;
            }
        #endregion

        #region "Internal" Helpers
            internal _ITransactionPromoter AsObject {
                get { return _ITransactionPromoter; }
            }
        #endregion

        #region Object Implementation
            #region Methods
                /// <summary>
                /// The raw byte array from Promote is returned as ByteArray through an implicit
                /// conversion the compiler applies at the return statement.
                /// </summary>
                [System.Runtime.InteropServices.DispId(0)]
                public ByteArray Promote() {
                    return _ITransactionPromoter.Promote();
                }
                [System.Runtime.InteropServices.DispId(1)]
                public new Type GetType() {
                    return _ITransactionPromoter.GetType();
                }
                [System.Runtime.InteropServices.DispId(2)]
                public Type GetWrappedType() {
                    return base.GetType();
                }
            #endregion
        #endregion

        #region IClrObject Members

        /// <summary>
        /// Returns the raw promoter reference, the same object that AsObject exposes internally.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public object Unwrap() {
            return _ITransactionPromoter;
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_ITransactionPromoter);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_ITransactionPromoter);
        }

        #endregion
    }
}
