/*
 * Wraps System.Data.OleDb.OleDbRowUpdatingEventArgs, the data an OLE DB adapter passes before it
 * sends a row's command, for late-bound COM callers. Construction, the implicit conversions, the
 * Object overrides and the IClrObject members follow the same pattern as the row-updated wrapper.
 * Command, Errors and Status can be set. Each setter writes into the shared library object, so a
 * handler can swap the command or change how the update goes on before the row is sent.
 */
using System;
using VallaRel.Common;
using System.Data;

namespace VallaRel.Data.OleDb
{
    public class OleDbRowUpdatingEventArgs : IClrObject
    {
        /// <summary>
        /// Held by reference; all members go through this object, which is shared with the code
        /// that raised the event.
        /// </summary>
        private System.Data.OleDb.OleDbRowUpdatingEventArgs _OleDbRowUpdatingEventArgs;

        public OleDbRowUpdatingEventArgs(System.Data.OleDb.OleDbRowUpdatingEventArgs oleDbRowUpdatingEventArgs)
        {
            _OleDbRowUpdatingEventArgs = oleDbRowUpdatingEventArgs;
        }

        public OleDbRowUpdatingEventArgs(DataRow dataRow,IDbCommand command,System.Data.StatementType statementType,Common.DataTableMapping tableMapping)
        {
            // The command is unwrapped to the library's IDbCommand. The VallaRel table mapping is
            // converted implicitly to the library type.
            _OleDbRowUpdatingEventArgs = new System.Data.OleDb.OleDbRowUpdatingEventArgs(dataRow, ClrUtils.UnWrap<System.Data.IDbCommand>(command), statementType, tableMapping);
        }

        /// <summary>
        /// Chains after ClrUtils.UnWrap asks for the OleDb-specific args inside a general
        /// RowUpdatingEventArgs wrapper.
        /// </summary>
        public OleDbRowUpdatingEventArgs(Common.RowUpdatingEventArgs rowupdatingeventargs)
            : this(ClrUtils.UnWrap<System.Data.OleDb.OleDbRowUpdatingEventArgs>(rowupdatingeventargs))
        { }

        #region Cast to IL
        public static implicit operator VallaRel.Data.OleDb.OleDbRowUpdatingEventArgs(System.Data.OleDb.OleDbRowUpdatingEventArgs oleDbRowUpdatingEventArgs)
        {
            return oleDbRowUpdatingEventArgs == null ? null : new VallaRel.Data.OleDb.OleDbRowUpdatingEventArgs(oleDbRowUpdatingEventArgs);
        }

        public static implicit operator System.Data.OleDb.OleDbRowUpdatingEventArgs(VallaRel.Data.OleDb.OleDbRowUpdatingEventArgs oleDbRowUpdatingEventArgs)
        {
            return oleDbRowUpdatingEventArgs == null ? null : oleDbRowUpdatingEventArgs._OleDbRowUpdatingEventArgs;
        }
        #endregion Cast to IL

        #region Cast to CLR
        public static implicit operator OleDbRowUpdatingEventArgs(ClrObject rObject)
        {
            return (rObject == null) ? null : new Data.OleDb.OleDbRowUpdatingEventArgs((System.Data.OleDb.OleDbRowUpdatingEventArgs)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(Data.OleDb.OleDbRowUpdatingEventArgs oleDbRowUpdatingEventArgs)
        {
            return oleDbRowUpdatingEventArgs == null ? null : ClrUtils.AsClrObject(oleDbRowUpdatingEventArgs._OleDbRowUpdatingEventArgs);
        }
        #endregion Cast to CLR

        [System.Runtime.InteropServices.DispId(0)]
        public OleDbCommand Command
        {
            get
            {
                // Implicit conversions turn the library command into the VallaRel OleDbCommand
                // here and back again in the setter.
                return _OleDbRowUpdatingEventArgs.Command;
            }
            set
            {
                // Replaces the command on the shared args object, so the new command is the one
                // that object reports from then on.
                _OleDbRowUpdatingEventArgs.Command = value;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public Exception Errors
        {
            get
            {
                return _OleDbRowUpdatingEventArgs.Errors;
            }
            set
            {
                // The exception is stored as it is, with no unwrapping.
                _OleDbRowUpdatingEventArgs.Errors = value;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public DataRow Row
        {
            get
            {
                return _OleDbRowUpdatingEventArgs.Row;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public System.Data.StatementType StatementType
        {
            get
            {
                return _OleDbRowUpdatingEventArgs.StatementType;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public System.Data.UpdateStatus Status
        {
            get
            {
                return _OleDbRowUpdatingEventArgs.Status;
            }
            set
            {
                // For example, UpdateStatus.SkipCurrentRow leaves this row unsent, while
                // UpdateStatus.SkipAllRemainingRows stops the rest of the update.
                _OleDbRowUpdatingEventArgs.Status = value;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public Common.DataTableMapping TableMapping
        {
            get
            {
                // The library mapping is returned through an implicit conversion to the VallaRel
                // DataTableMapping.
                return _OleDbRowUpdatingEventArgs.TableMapping;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        #region override Object methods
        public override string ToString()
        {
            return _OleDbRowUpdatingEventArgs.ToString();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so equality is decided between the inner library
            // objects.
            return _OleDbRowUpdatingEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _OleDbRowUpdatingEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            // Taken from the inner object so that it stays consistent with Equals.
            return _OleDbRowUpdatingEventArgs.GetHashCode();
        }
        #endregion override Object methods

        #region AsX functions
        [System.Runtime.InteropServices.DispId(10)]
        public Data.Common.RowUpdatingEventArgs AsRowUpdatingEventArgs()
        {
            // Gives a general RowUpdatingEventArgs wrapper over the same library object, the
            // reverse of the chaining constructor above.
            return VallaRel.Common.ClrUtils.Wrap<Data.Common.RowUpdatingEventArgs>(_OleDbRowUpdatingEventArgs);
        }
        #endregion AsX functions

        #region IClrObject
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        {
            // Hides object.GetType and reports the inner args type; GetWrappedType below reports
            // the wrapper's own type.
            return _OleDbRowUpdatingEventArgs.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            // Returns the shared library object itself rather than a copy.
            return _OleDbRowUpdatingEventArgs;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_OleDbRowUpdatingEventArgs);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_OleDbRowUpdatingEventArgs);
        }
        #endregion IClrObject
    }
}
