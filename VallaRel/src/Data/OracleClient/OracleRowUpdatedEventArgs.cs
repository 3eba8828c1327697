/*
 * Wraps the ADO.NET event arguments that an Oracle data adapter raises after it runs the command
 * for a row, so late-bound and COM callers can inspect the outcome and steer the rest of the
 * update. Members forward to one private library object fixed at construction. ClrUtils unwraps
 * the command on the way in and wraps the base-class view on the way out. Implicit conversions to
 * and from the library type and ClrObject each map null to null. Status and Errors are the
 * writable members a handler uses to change what the adapter does next.
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Collections;
using System.Data.Common;
using System.Data;
using VallaRel.Common;
using VallaRel.Data.Common;
using ICollection = VallaRel.Collections.ICollection;
using IDictionary = VallaRel.Collections.IDictionary;
using IEnumerable = VallaRel.Collections.IEnumerable;

namespace VallaRel.Data.OracleClient
{
    public class OracleRowUpdatedEventArgs : IClrObject
    {
        /// <summary>
        /// The library event arguments that all members act on. Writes through Status and Errors
        /// land directly on this object.
        /// </summary>
        private System.Data.OracleClient.OracleRowUpdatedEventArgs _OracleRowUpdatedEventArgs;

        /// <summary>
        /// Stores the argument by reference with no null check. Members dereference it, so it must
        /// be non-null.
        /// </summary>
        public OracleRowUpdatedEventArgs(System.Data.OracleClient.OracleRowUpdatedEventArgs oracleRowUpdatedEventArgs)
        {
            _OracleRowUpdatedEventArgs = oracleRowUpdatedEventArgs;
        }

        /// <summary>
        /// Builds fresh library arguments. The command is unwrapped to System.Data.IDbCommand, and
        /// tableMapping is converted implicitly from the VallaRel mapping type to the library
        /// mapping the constructor takes.
        /// </summary>
        public OracleRowUpdatedEventArgs(
            DataRow row, IDbCommand command, System.Data.StatementType statementType,
            VallaRel.Data.Common.DataTableMapping tableMapping)
        {
            _OracleRowUpdatedEventArgs = 
                new System.Data.OracleClient.OracleRowUpdatedEventArgs(row, 
                    ClrUtils.UnWrap<System.Data.IDbCommand>(command), statementType, tableMapping);
        }

        /// <summary>
        /// Chains to the storing constructor with what ClrUtils.UnWrap yields for the base-class
        /// wrapper, typed as the Oracle library arguments.
        /// </summary>
        public OracleRowUpdatedEventArgs(
            VallaRel.Data.Common.RowUpdatedEventArgs rowupdatedeventargs
        )
            : this(ClrUtils.UnWrap<System.Data.OracleClient.OracleRowUpdatedEventArgs>
                      (rowupdatedeventargs))
        {
        }

        public static implicit operator OracleRowUpdatedEventArgs(
            System.Data.OracleClient.OracleRowUpdatedEventArgs oracleRowUpdatedEventArgs
        )
        {
            return oracleRowUpdatedEventArgs == null ? null :
                new OracleRowUpdatedEventArgs(oracleRowUpdatedEventArgs);
        }

        public static implicit operator System.Data.OracleClient.OracleRowUpdatedEventArgs(
            OracleRowUpdatedEventArgs oracleRowUpdatedEventArgs
        )
        {
            return oracleRowUpdatedEventArgs == null ? null :
                oracleRowUpdatedEventArgs._OracleRowUpdatedEventArgs;
        }

        /// <summary>
        /// Unwraps and casts directly, so a ClrObject holding any other type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator OracleRowUpdatedEventArgs
        (ClrObject rObject)
        {
            return rObject == null ? null :
                        new OracleRowUpdatedEventArgs
                            ((System.Data.OracleClient.OracleRowUpdatedEventArgs)
                                    ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject
        (OracleRowUpdatedEventArgs oracleRowUpdatedEventArgs
        )
        {
            return oracleRowUpdatedEventArgs == null ? null :
                ClrUtils.AsClrObject(oracleRowUpdatedEventArgs._OracleRowUpdatedEventArgs);
        }


        [System.Runtime.InteropServices.DispId(0)]
        public OracleCommand Command
        {
            get
            {
                return
                    _OracleRowUpdatedEventArgs.Command;
            }
        }

        /// <summary>
        /// The exception recorded for this row. Together with Status, it decides whether the
        /// adapter raises an error once the handler returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Exception Errors
        {
            get
            {
                return
                    _OracleRowUpdatedEventArgs.Errors;
            }
            set
            {
                _OracleRowUpdatedEventArgs.Errors = value;
            }
        }

        /// <summary>
        /// Comes from the library: the number of rows the executed statement changed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public int RecordsAffected
        {
            get
            {
                return
                    _OracleRowUpdatedEventArgs.RecordsAffected;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public DataRow Row
        {
            get
            {
                return
                    _OracleRowUpdatedEventArgs.Row;
            }
        }

        /// <summary>
        /// The number of rows processed in this batch, which can be more than one when updates are
        /// batched. It sizes the arrays given to CopyToRows.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public int RowCount
        {
            get
            {
                return
                    _OracleRowUpdatedEventArgs.RowCount;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public System.Data.StatementType StatementType
        {
            get
            {
                return
                    _OracleRowUpdatedEventArgs.StatementType;
            }
        }

        /// <summary>
        /// A handler sets this to Continue, ErrorsOccurred, SkipCurrentRow or SkipAllRemainingRows
        /// to tell the adapter how to go on. The write goes to the shared library object the
        /// adapter reads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public System.Data.UpdateStatus Status
        {
            get
            {
                return
                    _OracleRowUpdatedEventArgs.Status;
            }
            set
            {
                _OracleRowUpdatedEventArgs.Status = value;
            }
        }

        /// <summary>
        /// The library mapping is converted implicitly to the VallaRel mapping type on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Data.Common.DataTableMapping TableMapping
        {
            get
            {
                return
                    _OracleRowUpdatedEventArgs.TableMapping;
            }
        }

        /// <summary>
        /// Copies the rows of this batch into array, starting at index zero, so the array needs
        /// room for at least RowCount rows.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void CopyToRows(DataRowArray array)
        {
            _OracleRowUpdatedEventArgs.CopyToRows(array);
        }

        /// <summary>
        /// arrayIndex moves the start. For example, with RowCount 3 and arrayIndex 2, positions 2
        /// to 4 are filled, so the array needs at least 5 elements.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void CopyToRows(DataRowArray array, int arrayIndex)
        {
            _OracleRowUpdatedEventArgs.CopyToRows(array, arrayIndex);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _OracleRowUpdatedEventArgs.ToString();
        }

        /// <summary>
        /// Equality and the hash code below both follow the library object, with obj first passed
        /// through ClrUtils.UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            return _OracleRowUpdatedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _OracleRowUpdatedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _OracleRowUpdatedEventArgs.GetHashCode();
        }

        /// <summary>
        /// Hands the held library object to ClrUtils.Wrap under the VallaRel base-class type, for
        /// callers that handle any provider's arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Data.Common.RowUpdatedEventArgs AsRowUpdatedEventArgs()
        {
            return ClrUtils.Wrap<
                VallaRel.Data.Common.RowUpdatedEventArgs>(
                    _OracleRowUpdatedEventArgs);
        }

        /// <summary>
        /// Hidden with new, so it returns the library object's type only through this wrapper's
        /// static type. A call through object returns the wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public new Type GetType()
        {
            return (_OracleRowUpdatedEventArgs as object).GetType();
        }

        /// <summary>
        /// Returns this wrapper's own runtime type, the reverse of GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
        {
            return _OracleRowUpdatedEventArgs;
        }

        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OracleRowUpdatedEventArgs);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OracleRowUpdatedEventArgs);
        }
    }
}
