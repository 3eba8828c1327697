/*
 * Wraps a System.Data.IDataReader for COM callers and forwards the reader's cursor members to it.
 * Column values are read through the IDataRecord view from AsIDataRecord. Only ClrObject
 * conversions are defined, so a managed reader is wrapped with the constructor.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data
{
    [Guid("811BE558-902B-4C44-98FA-7B447081BE90")]
    [ProgId("VallaRel.Data.IDataReader")]
    [ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class IDataReader: IClrObject
    {
        private System.Data.IDataReader _IDataReader;

        public IDataReader(System.Data.IDataReader iDataReader)
        {
            _IDataReader = iDataReader;
        }

        public static implicit operator IDataReader(ClrObject rObject)
        {
            return rObject == null ? null : new IDataReader((System.Data.IDataReader)rObject.UnwrapObject());
        }
        public static implicit operator ClrObject(IDataReader iDataReader)
        {
            return iDataReader == null ? null : iDataReader._IDataReader.AsClrObject();
        }

        /// <summary>
        /// Hands the inner reader, already typed as IDataReader, to code in the same assembly,
        /// unlike Unwrap which returns object.
        /// </summary>
        internal System.Data.IDataReader AsObject{ 
            get{
                return _IDataReader;
            } 
        }

        [DispId(0)]
        public int Depth
        {
            get
            {
                return _IDataReader.Depth;
            }
        }
        [DispId(1)]
        public bool IsClosed
        {
            get
            {
                return _IDataReader.IsClosed;
            }
        }        
        /// <summary>
        /// For SELECT statements this is -1.
        /// </summary>
        [DispId(2)]
        public int RecordsAffected
        {
            get
            {
                return _IDataReader.RecordsAffected;
            }
        }
        [DispId(3)]
        public void Close()
        {
            _IDataReader.Close();
        }

        /// <summary>
        /// Moves to the next row and returns false once rows run out; a new reader sits before the
        /// first row, so Read must be called before any value is read.
        /// </summary>
        [DispId(4)]
        public bool Read()
        {
            return _IDataReader.Read();
        }

        [DispId(5)]
        public DataTable GetSchemaTable()
        {
            return _IDataReader.GetSchemaTable();
        }
        /// <summary>
        /// Moves to the next result set when a command returned several; Read then starts on that
        /// set's rows.
        /// </summary>
        [DispId(6)]
        public bool NextResult()
        {
            return _IDataReader.NextResult();
        }
        [DispId(7)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_IDataReader);
        }

        [DispId(8)]
        public IDataRecord AsIDataRecord()
        {
            return ClrUtils.Wrap<IDataRecord>(_IDataReader);
        }

        [DispId(9)]
        public Type GetType()
        {
            return _IDataReader.GetType();
        }
        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(11)]
        public object Unwrap()
        {
            return _IDataReader;
        }
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return _IDataReader.AsPointer();
        }
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return _IDataReader.AsClrObject();
        }
    }
}
