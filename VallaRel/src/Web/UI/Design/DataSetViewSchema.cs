/*
 * Wraps a framework System.Web.UI.Design.DataSetViewSchema and exposes its members under numbered
 * dispatch IDs, forwarding each call to the single inner instance held in _DataSetViewSchema. A
 * wrapper is made by either constructor or by the implicit conversions, which go between the
 * wrapper, the raw framework schema and ClrObject, and every conversion maps null to null. Array
 * results from the inner schema come back through the IDataSourceViewSchemaArray and
 * IDataSourceFieldSchemaArray wrappers, and AsIDataSourceViewSchema hands the same inner object to
 * Wrap under the interface wrapper type.
 */
using System;

using VallaRel.Common;
using VallaRel.Data;

namespace VallaRel.Web.UI.Design
{

    public class DataSetViewSchema : IClrObject
    {
        /// <summary>
        /// The only state of the wrapper; only the two constructors assign it, and every member
        /// reads it.
        /// </summary>
        System.Web.UI.Design.DataSetViewSchema _DataSetViewSchema;

        public DataSetViewSchema(System.Web.UI.Design.DataSetViewSchema dataSetViewSchema)
        {
            this._DataSetViewSchema = dataSetViewSchema;
        }

        public DataSetViewSchema(DataTable dataTable)
        {
            // The VallaRel DataTable is cast to System.Data.DataTable before the framework
            // constructor runs, so each call builds a new inner schema even for the same table.
            this._DataSetViewSchema = new System.Web.UI.Design.DataSetViewSchema((System.Data.DataTable)dataTable);
        }

        public static implicit operator DataSetViewSchema(System.Web.UI.Design.DataSetViewSchema dataSetViewSchema)
        {
            if (dataSetViewSchema == null)
                return null;

            DataSetViewSchema mClass = new DataSetViewSchema(dataSetViewSchema);
            return mClass;
        }

        public static implicit operator System.Web.UI.Design.DataSetViewSchema(DataSetViewSchema dataSetViewSchema)
        {
            if (dataSetViewSchema == null)
                return null;

            // Returns the held framework instance itself rather than building a new schema.
            System.Web.UI.Design.DataSetViewSchema mClass = dataSetViewSchema._DataSetViewSchema;
            return mClass;
        }

        public static implicit operator DataSetViewSchema(ClrObject rObject)
        {
            if (rObject == null)
                return null;

            // Throws InvalidCastException when the unwrapped value is not a framework
            // DataSetViewSchema.
            System.Web.UI.Design.DataSetViewSchema mClass = (System.Web.UI.Design.DataSetViewSchema)ClrUtils.UnwrapObject(rObject);
            return new DataSetViewSchema(mClass);
        }

        public static implicit operator ClrObject(DataSetViewSchema dataSetViewSchema)
        {
            if (dataSetViewSchema == null)
                return null;

            // Gives the ClrObject form of the inner schema, not of this wrapper, unlike the
            // conversion on IDataSourceViewSchemaArray.
            ClrObject rObject = dataSetViewSchema._DataSetViewSchema.AsClrObject();
            return rObject;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get
            {
                return this._DataSetViewSchema.Name;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public IDataSourceViewSchemaArray GetChildren()
        {
            // The raw view schema array goes through IDataSourceViewSchemaArray's implicit
            // conversion, which keeps the array reference and turns null into null.
            return (IDataSourceViewSchemaArray)this._DataSetViewSchema.GetChildren();
        }

        [System.Runtime.InteropServices.DispId(2)]
        public IDataSourceFieldSchemaArray GetFields()
        {
            // The raw field schema array is turned into its wrapper type by the cast, so the
            // wrapper's conversion decides what null becomes.
            return (IDataSourceFieldSchemaArray)this._DataSetViewSchema.GetFields();
        }



        /// <summary>
        /// 返回表示当前Object的字符串。
        /// </summary>
        /// <returns>表示当前DataSetViewSchema对象的字符串。</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return this._DataSetViewSchema.ToString();
        }


        /// <summary>
        /// 确定指定的对象是否等于当前DataSetViewSchema对象。
        /// </summary>
        /// <param name="obj">要与当前DataSetViewSchema对象比较的对象。</param>
        /// <returns>如果指定的对象等于当前对象，则为true；否则为false</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // Equality is the inner object's: the argument is first passed through
            // ClrUtils.UnwrapObject, and that result goes to the inner Equals.
            return this._DataSetViewSchema.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// 确定指定的对象是否等于当前DataSetViewSchema对象。
        /// </summary>
        /// <param name="obj">要与当前DataSetViewSchema对象比较的对象。</param>
        /// <returns>如果指定的对象等于当前对象，则为true；否则为false</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison as Equals(object), picked when the argument is statically a
            // ClrObject.
            return this._DataSetViewSchema.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// 获取当前DataSetViewSchema对象的哈希代码。
        /// </summary>
        /// <returns>当前DataSetViewSchema对象的哈希代码。</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            // Taken from the inner object so that it agrees with Equals, which also compares the
            // inner object.
            return this._DataSetViewSchema.GetHashCode();
        }


        /// <summary>
        /// 返回当前对象包装成的IDataSourceViewSchema接口形式。
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public IDataSourceViewSchema AsIDataSourceViewSchema()
        {
            return this._DataSetViewSchema.Wrap<IDataSourceViewSchema>();
        }

        /// <summary>
        /// 获取当前实例的System.Type。
        /// </summary>
        /// <returns>当前实例的System.Type。</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public new Type GetType()
        {
            // Hides object.GetType only when called through this class, reporting the framework
            // type; through an object reference the wrapper type is still returned.
            return this._DataSetViewSchema.GetType();
        }

        /// <summary>
        /// 获取当前包装对象的类型。
        /// </summary>
        /// <returns>当前包装对象的类型。</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, which the hiding GetType bypasses, so this reports
            // the wrapper class.
            return base.GetType();
        }

        /// <summary>
        /// 返回对象的Mscorlib形式。
        /// </summary>
        /// <returns>返回对象的Mscorlib形式。</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return this._DataSetViewSchema;
        }

        /// <summary>
        /// 返回对象的指针对象的。
        /// </summary>
        /// <returns>返回对象指针。</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return this._DataSetViewSchema.AsPointer();
        }

        /// <summary>
        /// 返回对象的ClrObject形式。
        /// </summary>
        /// <returns>返回对象的ClrObject形式。</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return this._DataSetViewSchema.AsClrObject();
        }
    }
}
