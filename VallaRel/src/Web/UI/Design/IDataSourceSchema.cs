/*
 * Wraps a framework System.Web.UI.Design.IDataSourceSchema so its views can be read as an
 * IDataSourceViewSchemaArray through GetViews, while the other members report types or hand the
 * inner object back in raw, pointer or ClrObject form. Conversions to and from ClrObject map null
 * to null, and the one from ClrObject unwraps the value and casts it to the framework interface.
 */
using System;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Web.UI.Design;

namespace VallaRel.Web.UI.Design
{
    public class IDataSourceSchema : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructor; AsObject exposes it to the rest of the assembly.
        /// </summary>
        System.Web.UI.Design.IDataSourceSchema _IDataSourceSchema;
        public IDataSourceSchema(System.Web.UI.Design.IDataSourceSchema iDataSourceSchema)
        {
            _IDataSourceSchema = iDataSourceSchema;
        }



        public static implicit operator IDataSourceSchema(ClrObject rObject)
        {
            if (rObject == null)
                return null;

            // Throws InvalidCastException when the unwrapped value does not implement the
            // framework interface.
            return new IDataSourceSchema((System.Web.UI.Design.IDataSourceSchema)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(IDataSourceSchema iDataSourceSchema)
        {
            if (iDataSourceSchema == null)
                return null;

            return iDataSourceSchema._IDataSourceSchema.AsClrObject();
        }

        internal System.Web.UI.Design.IDataSourceSchema AsObject
        {
            get
            {
                return (System.Web.UI.Design.IDataSourceSchema)_IDataSourceSchema;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public IDataSourceViewSchemaArray GetViews()
        {
            // The raw view array goes through IDataSourceViewSchemaArray's implicit conversion, so
            // a null result stays null and a non-null one is kept by reference.
            return (IDataSourceViewSchemaArray)this._IDataSourceSchema.GetViews();
        }

        [System.Runtime.InteropServices.DispId(1)]
        public new Type GetType()
        {
            // Hides object.GetType when called through this class and reports the framework
            // object's type; GetWrappedType reports the wrapper class.
            return this._IDataSourceSchema.GetType();
        }

        /// <summary>
        /// 获取当前包装对象的类型。
        /// </summary>
        /// <returns>当前包装对象的类型。</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// 返回对象的Mscorlib形式。
        /// </summary>
        /// <returns>返回对象的Mscorlib形式。</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public object Unwrap()
        {
            return this._IDataSourceSchema;
        }

        /// <summary>
        /// 返回对象的指针对象的。
        /// </summary>
        /// <returns>返回对象指针。</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public IntPtr AsPointer()
        {
            return _IDataSourceSchema.AsPointer();
        }

        /// <summary>
        /// 返回对象的ClrObject形式。
        /// </summary>
        /// <returns>返回对象的ClrObject形式。</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject AsClrObject()
        {
            return _IDataSourceSchema.AsClrObject();
        }
    }
}
