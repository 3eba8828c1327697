/*
 * Wraps System.Data.OleDb.OleDbRowUpdatedEventArgs, the data passed after an OLE DB adapter has
 * sent a row's command, so that late-bound COM callers can read it. A wrapper is made from an
 * existing args object, built from a row, command, statement type and table mapping, or unwrapped
 * from a general RowUpdatedEventArgs wrapper. Implicit operators move between the wrapper, the
 * library type and ClrObject, mapping null to null. Errors and Status are the only settable
 * members, and they write through to the shared library object, so a handler's change is seen by
 * whoever raised the event.
 */
using System;
using VallaRel.Common;
using System.Data;

namespace VallaRel.Data.OleDb
{
    public class OleDbRowUpdatedEventArgs : IClrObject
    {
        /// <summary>
        /// Held by reference; every member reads or writes this object.
        /// </summary>
        private System.Data.OleDb.OleDbRowUpdatedEventArgs _OleDbRowUpdatedEventArgs;

        public OleDbRowUpdatedEventArgs(System.Data.OleDb.OleDbRowUpdatedEventArgs oleDbRowUpdatedEventArgs)
        {
            _OleDbRowUpdatedEventArgs = oleDbRowUpdatedEventArgs;
        }

        public OleDbRowUpdatedEventArgs(DataRow dataRow, IDbCommand command, System.Data.StatementType statementType, Common.DataTableMapping tableMapping)
        {
            // The command is unwrapped to the library's IDbCommand before the library constructor
            // runs. The VallaRel table mapping reaches the library type through an implicit
            // conversion.
            _OleDbRowUpdatedEventArgs = new System.Data.OleDb.OleDbRowUpdatedEventArgs(dataRow, ClrUtils.UnWrap<System.Data.IDbCommand>(command), statementType, tableMapping);
        }

        /// <summary>
        /// Chains after ClrUtils.UnWrap asks for the OleDb-specific args inside a general
        /// RowUpdatedEventArgs wrapper.
        /// </summary>
        public OleDbRowUpdatedEventArgs(Common.RowUpdatedEventArgs rowupdatedeventargs)
            : this(ClrUtils.UnWrap<System.Data.OleDb.OleDbRowUpdatedEventArgs>(rowupdatedeventargs))
        { }

        #region Cast to IL
        public static implicit operator VallaRel.Data.OleDb.OleDbRowUpdatedEventArgs(System.Data.OleDb.OleDbRowUpdatedEventArgs oleDbRowUpdatedEventArgs)
        {
            return oleDbRowUpdatedEventArgs == null ? null : new VallaRel.Data.OleDb.OleDbRowUpdatedEventArgs(oleDbRowUpdatedEventArgs);
        }

        public static implicit operator System.Data.OleDb.OleDbRowUpdatedEventArgs(VallaRel.Data.OleDb.OleDbRowUpdatedEventArgs oleDbRowUpdatedEventArgs)
        {
            return oleDbRowUpdatedEventArgs == null ? null : oleDbRowUpdatedEventArgs._OleDbRowUpdatedEventArgs;
        }
        #endregion Cast to IL

        #region Cast to CLR
        public static implicit operator OleDbRowUpdatedEventArgs(ClrObject rObject)
        {
            return (rObject == null) ? null : new Data.OleDb.OleDbRowUpdatedEventArgs((System.Data.OleDb.OleDbRowUpdatedEventArgs)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(Data.OleDb.OleDbRowUpdatedEventArgs oleDbRowUpdatedEventArgs)
        {
            return oleDbRowUpdatedEventArgs == null ? null : ClrUtils.AsClrObject(oleDbRowUpdatedEventArgs._OleDbRowUpdatedEventArgs);
        }
        #endregion Cast to CLR

        [System.Runtime.InteropServices.DispId(0)]
        public OleDbCommand Command
        {
            get
            {
                // Read-only here, unlike in the row-updating args. The library command becomes the
                // VallaRel OleDbCommand through an implicit conversion.
                return _OleDbRowUpdatedEventArgs.Command;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public Exception Errors
        {
            get
            {
                // The exception is passed through as it is in both directions, with no wrapping.
                return _OleDbRowUpdatedEventArgs.Errors;
            }
            set
            {
                _OleDbRowUpdatedEventArgs.Errors = value;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public int RecordsAffected
        {
            get
            {
                return _OleDbRowUpdatedEventArgs.RecordsAffected;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public DataRow Row
        {
            get
            {
                return _OleDbRowUpdatedEventArgs.Row;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public int RowCount
        {
            get
            {
                // Relates to the rows handled in one batch, which can be more than the single Row
                // above; CopyToRows below works on the same set.
                return _OleDbRowUpdatedEventArgs.RowCount;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public System.Data.StatementType StatementType
        {
            get
            {
                return _OleDbRowUpdatedEventArgs.StatementType;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public System.Data.UpdateStatus Status
        {
            get
            {
                return _OleDbRowUpdatedEventArgs.Status;
            }
            set
            {
                // Writing Status tells the adapter how to go on after this row, for example
                // UpdateStatus.SkipAllRemainingRows to stop the rest of the update.
                _OleDbRowUpdatedEventArgs.Status = value;
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public Common.DataTableMapping TableMapping
        {
            get
            {
                // The library mapping is returned as the VallaRel DataTableMapping through an
                // implicit conversion.
                return _OleDbRowUpdatedEventArgs.TableMapping;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public void CopyToRows(DataRowArray array)
        {
            // DataRowArray is handed to a library method that takes an array of rows, so an
            // implicit conversion on DataRowArray applies on the way in.
            _OleDbRowUpdatedEventArgs.CopyToRows(array);
        }
        [System.Runtime.InteropServices.DispId(9)]
        public void CopyToRows(DataRowArray array, int arrayIndex)
        {
            // arrayIndex is the position in the target where copying starts.
            _OleDbRowUpdatedEventArgs.CopyToRows(array, arrayIndex);
        }


        [System.Runtime.InteropServices.DispId(10)]
        #region override Object methods
        public override string ToString()
        {
            return _OleDbRowUpdatedEventArgs.ToString();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing with another wrapper compares the two
            // inner args objects.
            return _OleDbRowUpdatedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _OleDbRowUpdatedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _OleDbRowUpdatedEventArgs.GetHashCode();
        }
        #endregion override Object methods

        #region AsX functions
        [System.Runtime.InteropServices.DispId(14)]
        public Data.Common.RowUpdatedEventArgs AsRowUpdatedEventArgs()
        {
            // Gives a general RowUpdatedEventArgs wrapper over the same library object, the
            // reverse of the chaining constructor above.
            return VallaRel.Common.ClrUtils.Wrap<Data.Common.RowUpdatedEventArgs>(_OleDbRowUpdatedEventArgs);
        }
        #endregion AsX functions

        #region IClrObject
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetType()
        {
            // Reports the inner args object's type; GetWrappedType below reports the wrapper's own
            // type.
            return _OleDbRowUpdatedEventArgs.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
        {
            // Returns the shared library object itself, so changes to it show through this
            // wrapper.
            return _OleDbRowUpdatedEventArgs;
        }

        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_OleDbRowUpdatedEventArgs);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_OleDbRowUpdatedEventArgs);
        }
        #endregion IClrObject
    }
}
