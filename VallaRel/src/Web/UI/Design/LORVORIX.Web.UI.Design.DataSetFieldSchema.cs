/*
 * Wraps a framework System.Web.UI.Design.DataSetFieldSchema and exposes its column facts, such as
 * type, name, length, precision and key flags, through read-only pass-through properties. An
 * instance comes from an existing framework schema, from a VallaRel DataColumn, or from the
 * implicit conversions, which map null to null. The remaining members forward equality, hashing
 * and text to the inner object. They also hand the inner object out raw, as a pointer, as a
 * ClrObject or as a VallaRel IDataSourceFieldSchema.
 */
using System;
using VallaRel.Common;
using Utility = VallaRel.Common.ClrUtils;
using VallaRel.Data;

namespace VallaRel.Web.UI.Design
{
    public class DataSetFieldSchema : IClrObject
    {
        /// <summary>
        /// Set once by a constructor. If it is null, every property and forwarding method throws
        /// NullReferenceException.
        /// </summary>
        System.Web.UI.Design.DataSetFieldSchema _DataSetFieldSchema;

        public DataSetFieldSchema(System.Web.UI.Design.DataSetFieldSchema dataSetFieldSchema)
        {
            _DataSetFieldSchema = dataSetFieldSchema;
        }

		/// <summary>
		/// Casts the VallaRel DataColumn to System.Data.DataColumn and lets the framework build the
		/// schema from that column.
		/// </summary>
		public DataSetFieldSchema(VallaRel.Data.DataColumn column)
		{
			_DataSetFieldSchema = new System.Web.UI.Design.DataSetFieldSchema((System.Data.DataColumn)column);
		}

        public static implicit operator DataSetFieldSchema(System.Web.UI.Design.DataSetFieldSchema dataSetFieldSchema)
        {
            if(dataSetFieldSchema is null) {
                return null;
            }

            return new DataSetFieldSchema(dataSetFieldSchema);
        }

        public static implicit operator System.Web.UI.Design.DataSetFieldSchema(DataSetFieldSchema dataSetFieldSchema)
        {
            if(dataSetFieldSchema is null) {
                return null;
            }

            return dataSetFieldSchema._DataSetFieldSchema;
        }

		/// <summary>
		/// A handle that unwraps to anything other than a framework DataSetFieldSchema makes the
		/// cast throw InvalidCastException.
		/// </summary>
		public static implicit operator DataSetFieldSchema(ClrObject rObject)
		{
			if(rObject == ((ClrObject)null)) {
				return null;
			}

			return new DataSetFieldSchema((System.Web.UI.Design.DataSetFieldSchema)Utility.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(DataSetFieldSchema dataSetFieldSchema)
		{
			if(dataSetFieldSchema is null) {
				return null;
			}

			return Utility.AsClrObject(dataSetFieldSchema._DataSetFieldSchema);
		}

        #region Methods

		[System.Runtime.InteropServices.DispId(10)]
		public override string ToString(){
			return _DataSetFieldSchema.ToString();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj){
			// Equality is decided by the inner schema against the unwrapped argument, and
			// GetHashCode comes from that same inner object.
			return _DataSetFieldSchema.Equals((object)Utility.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj){
			return _DataSetFieldSchema.Equals((object)Utility.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode(){
			return _DataSetFieldSchema.GetHashCode();
		}
		#endregion

		#region Properties
		/// <summary>
		/// Each property reads the inner schema on every access, so the wrapper caches nothing. The
		/// properties take DispIds 0 to 9, ahead of the methods at 10 to 13.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public Type DataType
		{
			get
			{
				return (Type)_DataSetFieldSchema.DataType;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool Identity
		{
			get
			{
				return _DataSetFieldSchema.Identity;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsReadOnly
		{
			get
			{
				return _DataSetFieldSchema.IsReadOnly;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public bool IsUnique
		{
			get
			{
				return _DataSetFieldSchema.IsUnique;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public int Length
		{
			get
			{
				return _DataSetFieldSchema.Length;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public string Name
		{
			get
			{
				return _DataSetFieldSchema.Name;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public bool Nullable
		{
			get
			{
				return _DataSetFieldSchema.Nullable;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public int Precision
		{
			get
			{
				return _DataSetFieldSchema.Precision;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool PrimaryKey
		{
			get
			{
				return _DataSetFieldSchema.PrimaryKey;
			}
		}

		[System.Runtime.InteropServices.DispId(9)]
		public int Scale
		{
			get
			{
				return _DataSetFieldSchema.Scale;
			}
		}
        #endregion


        /// <summary>
        /// Offers the same inner schema through the VallaRel IDataSourceFieldSchema interface via
        /// Utility.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public IDataSourceFieldSchema AsIDataSourceFieldSchema()
		{
			return Utility.Wrap<IDataSourceFieldSchema>(_DataSetFieldSchema);
		}

        /// <summary>
        /// Hides object.GetType for callers that hold the wrapper type and reports the inner
        /// schema's type, while GetWrappedType below returns the wrapper's own runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetType()
        {
            return _DataSetFieldSchema.GetType();
        }

		[System.Runtime.InteropServices.DispId(16)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public object Unwrap()
		{
			return _DataSetFieldSchema;
		}

        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer()
        {
            return Utility.AsPointer(_DataSetFieldSchema);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
		{
			return Utility.AsClrObject(_DataSetFieldSchema);
		}
    }
}
