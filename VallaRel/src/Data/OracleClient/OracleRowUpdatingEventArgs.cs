/*
 * Wraps the ADO.NET event arguments that an Oracle data adapter raises before it runs the command
 * for a row, so late-bound and COM callers can inspect or change that command first. Members
 * forward to one private library object fixed at construction. ClrUtils unwraps the command on the
 * way in and wraps the base-class view on the way out. Implicit conversions to and from the
 * library type and ClrObject map null to null. Unlike the row-updated arguments, Command is
 * writable here, alongside Status and Errors.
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
    public class OracleRowUpdatingEventArgs : IClrObject
    {
        /// <summary>
        /// The library event arguments all members act on. The adapter reads Command and Status
        /// from this same object after handlers run.
        /// </summary>
        private System.Data.OracleClient.OracleRowUpdatingEventArgs _OracleRowUpdatingEventArgs;

        /// <summary>
        /// Stores the argument by reference with no null check, so it must be non-null before any
        /// member is used.
        /// </summary>
        public OracleRowUpdatingEventArgs(System.Data.OracleClient.OracleRowUpdatingEventArgs oracleRowUpdatingEventArgs)
        {
            _OracleRowUpdatingEventArgs = oracleRowUpdatingEventArgs;
        }

        /// <summary>
        /// Builds fresh library arguments. The command is unwrapped to System.Data.IDbCommand, and
        /// tableMapping is converted implicitly to the library mapping type.
        /// </summary>
        public OracleRowUpdatingEventArgs(
            DataRow row, IDbCommand command, System.Data.StatementType statementType,
            VallaRel.Data.Common.DataTableMapping tableMapping)
        {
            _OracleRowUpdatingEventArgs =
                new System.Data.OracleClient.OracleRowUpdatingEventArgs(row,
                    ClrUtils.UnWrap<System.Data.IDbCommand>(command), statementType, tableMapping);
        }

        /// <summary>
        /// Chains to the storing constructor with what ClrUtils.UnWrap yields for the base-class
        /// wrapper, typed as the Oracle library arguments.
        /// </summary>
        public OracleRowUpdatingEventArgs(
            VallaRel.Data.Common.RowUpdatingEventArgs rowupdatingeventargs
        )
            : this(ClrUtils.UnWrap<System.Data.OracleClient.OracleRowUpdatingEventArgs>
                      (rowupdatingeventargs))
        {
        }

        public static implicit operator OracleRowUpdatingEventArgs(
            System.Data.OracleClient.OracleRowUpdatingEventArgs oracleRowUpdatingEventArgs
        )
        {
            return oracleRowUpdatingEventArgs == null ? null :
                new OracleRowUpdatingEventArgs(oracleRowUpdatingEventArgs);
        }

        public static implicit operator System.Data.OracleClient.OracleRowUpdatingEventArgs(
            OracleRowUpdatingEventArgs oracleRowUpdatingEventArgs
        )
        {
            return oracleRowUpdatingEventArgs == null ? null :
                oracleRowUpdatingEventArgs._OracleRowUpdatingEventArgs;
        }

        /// <summary>
        /// The direct cast throws InvalidCastException when the unwrapped object is not Oracle
        /// row-updating arguments.
        /// </summary>
        public static implicit operator OracleRowUpdatingEventArgs
        (ClrObject rObject)
        {
            return rObject == null ? null :
                        new OracleRowUpdatingEventArgs
                            ((System.Data.OracleClient.OracleRowUpdatingEventArgs)
                                    ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject
        (OracleRowUpdatingEventArgs oracleRowUpdatingEventArgs
        )
        {
            return oracleRowUpdatingEventArgs == null ? null :
                ClrUtils.AsClrObject(oracleRowUpdatingEventArgs._OracleRowUpdatingEventArgs);
        }

        /// <summary>
        /// Because this is settable, a handler can swap in a different command before the adapter
        /// executes anything for the row.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public OracleCommand Command
        {
            get
            {
                return
                    _OracleRowUpdatingEventArgs.Command;
            }
            set
            {
                _OracleRowUpdatingEventArgs.Command = value;
            }
        }

        /// <summary>
        /// An exception set here, together with Status, decides whether the adapter reports an
        /// error for this row.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Exception Errors
        {
            get
            {
                return
                    _OracleRowUpdatingEventArgs.Errors;
            }
            set
            {
                _OracleRowUpdatingEventArgs.Errors = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public DataRow Row
        {
            get
            {
                return
                    _OracleRowUpdatingEventArgs.Row;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Data.StatementType StatementType
        {
            get
            {
                return
                    _OracleRowUpdatingEventArgs.StatementType;
            }
        }

        /// <summary>
        /// Setting SkipCurrentRow leaves this row unsent, and SkipAllRemainingRows also stops the
        /// rows after it. ErrorsOccurred makes the adapter treat Errors as the row's failure.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public System.Data.UpdateStatus Status
        {
            get
            {
                return
                    _OracleRowUpdatingEventArgs.Status;
            }
            set
            {
                _OracleRowUpdatingEventArgs.Status = value;
            }
        }

        /// <summary>
        /// Converted implicitly from the library mapping to the VallaRel type on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Data.Common.DataTableMapping TableMapping
        {
            get
            {
                return
                    _OracleRowUpdatingEventArgs.TableMapping;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _OracleRowUpdatingEventArgs.ToString();
        }

        /// <summary>
        /// Equality and the hash code follow the library object, with obj first passed through
        /// ClrUtils.UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            return _OracleRowUpdatingEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _OracleRowUpdatingEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            return _OracleRowUpdatingEventArgs.GetHashCode();
        }

        /// <summary>
        /// Exposes the held library object through the VallaRel base-class wrapper, for code
        /// written against any provider.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Data.Common.RowUpdatingEventArgs AsRowUpdatingEventArgs()
        {
            return ClrUtils.Wrap<
                VallaRel.Data.Common.RowUpdatingEventArgs>(
                    _OracleRowUpdatingEventArgs);
        }

        /// <summary>
        /// Hidden with new, so it reports the library type only through this wrapper's static type.
        /// Through object, it reports the wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public new Type GetType()
        {
            return (_OracleRowUpdatingEventArgs as object).GetType();
        }

        /// <summary>
        /// Returns this wrapper's own runtime type, the reverse of GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return _OracleRowUpdatingEventArgs;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OracleRowUpdatingEventArgs);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OracleRowUpdatingEventArgs);
        }
    }
}
