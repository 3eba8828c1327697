using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Data
{ 
    /// <summary>
    /// Represents the generic method execution class for all <see cref="System.Data.DataRowComparer{TRow}"/> type
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class GenericDataRowComparer: IClrObject
    {
        /// <summary>
        /// All calls go through this ClrObject by reflection, because the closed generic type is
        /// only known at run time.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// The row type argument of the comparer; it picks the method overloads for the reflected
        /// calls.
        /// </summary>
        private System.Type _t;

        /// <summary>
        /// Rejects null, non-generic objects and generics other than DataRowComparer&lt;&gt;, so _t
        /// is always the first type argument of a real comparer.
        /// </summary>
        internal GenericDataRowComparer(object genericObject, string paramName)
        {
            if (genericObject == null)
                throw new ArgumentNullException(paramName);

            var objtype = genericObject.GetType();

            if (!objtype.IsGenericType)
                throw new ApplicationException(paramName + " is not a generic type");

            if (!VallaRel.Common.ClrUtils.ValidateGenericType(objtype,typeof(System.Data.DataRowComparer<>)))
                throw new ApplicationException($"{paramName} object is not of generic type 'System.Data.DataRowComparer<>'");

            this._instance = VallaRel.Common.ClrUtils.AsClrObject(genericObject);
            this._t = objtype.GetGenericArguments()[0];
        }

        #region Constructors

        /// <summary>
        /// Overloaded constructor
        /// <para/> Can be used for unwrapping COM variants as well as any general object to ensure it is a 
        /// <see cref="System.Data.DataRowComparer{TRow}"/>
        /// </summary>
        public GenericDataRowComparer(object genericObject)
            : this(VallaRel.Common.ClrUtils.UnwrapObject(genericObject), "genericObject")
        {

        }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        public GenericDataRowComparer(GenericIEqualityComparer equalitycomparer)
            : this(VallaRel.Common.ClrUtils.UnwrapObject(equalitycomparer), "equalitycomparer")
        {

        }
        #endregion
        /// <summary>
        /// The "CorObject" text only names the argument in the exceptions thrown by the validating
        /// constructor.
        /// </summary>
        public static implicit operator GenericDataRowComparer(ClrObject rObject)
        {
            return rObject == null
               ? null
               : new GenericDataRowComparer(VallaRel.Common.ClrUtils.UnwrapObject(rObject),"CorObject");
        }

        public static implicit operator ClrObject(GenericDataRowComparer genericObj)
        {
            return genericObj == null
                ? null
                : genericObj._instance;
        }

        /// <summary>
        /// Returns the type as a <see cref="System.Type"/> object. This type is used to properly type the underlying generic object <see cref="System.Data.DataRowComparer{TRow}"/>
        /// </summary>
        [DispId(0)]
       public Type T { get { return this._t; } }

        #region IGenericDataRowComparer Members

        /// <summary>
        /// Calls Equals(T, T) of the comparer, not object.Equals; both arguments are given as the
        /// row type _t so that overload is chosen.
        /// </summary>
        [DispId(1)]
        public bool Equals(object leftRow, object rightRow)
        {
            return this._instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(this._t, this._t), new object[] { leftRow, rightRow });
        }

        [DispId(2)]
        public bool Equals(ClrObject leftRow, ClrObject rightRow)
        {
            return this._instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(this._t, this._t), new object[] { leftRow, rightRow });
        }

        /// <summary>
        /// GetHashCode(T) with a single row argument typed _t selects the comparer's row hash, not
        /// the hash of the comparer itself.
        /// </summary>
        [DispId(3)]
        public int GetHashCode(object row)
        {
            return this._instance.InvokeMethod<int>("GetHashCode", VallaRel.Common.ClrUtils.CreateTypeArray(this._t), new object[] { row });
        }

        [DispId(4)]
        public int GetHashCode(ClrObject row)
        {
            return this._instance.InvokeMethod<int>("GetHashCode", VallaRel.Common.ClrUtils.CreateTypeArray(this._t), new object[] { row });
        }

        [DispId(5)]
        public override string ToString()
        {
            return this._instance.InvokeMethod<string>("ToString");
        }

        /// <summary>
        /// Passing typeof(object) picks the one-argument object.Equals of the underlying comparer
        /// rather than the row comparison.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return this._instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return this._instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return this._instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(9)]
        public Type GetType()
        {
            // Returns the type of the ClrObject holder, not of the comparer; Unwrap().GetType()
            // gives the comparer type.
            return this._instance.GetType();
        }

        [DispId(10)]
        /// <summary>
        /// Returns the <see cref="System.Data.DataRowComparer{TRow}"/> as a <see cref="GenericIEqualityComparer"/> object
        /// </summary>
        public GenericIEqualityComparer AsGenericIEqualityComparer()
        {
            // Rewraps the same comparer as a general equality comparer wrapper; the wrapped object
            // is unchanged.
            return VallaRel.Common.ClrUtils.Wrap<GenericIEqualityComparer>(this.Unwrap());
        }

        /// <summary>
        /// Gets the c# wrapped GenericDataRowComparer <see cref="System.Type"/> 
        /// </summary>
        /// <returns>c# wrapper type</returns>
        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }


        /// <summary>
        /// Gets the c# GenericDataRowComparer object
        /// </summary>
        [DispId(12)]
        public object Unwrap()
        {
            return this._instance.Unwrap();
        }

        /// <summary>
        /// Gets the pointer to the underlying C# GenericDataRowComparer object. Pointer can be passed to other COM objects.
        /// </summary>
        /// <returns>Pointer to underlying DataRowComparer object</returns>
        [DispId(13)]
        public VallaRel.IntPtr AsPointer()
        {
            return this._instance.AsPointer();
        }

        /// <summary>
        /// Returns a ClrObject defined from the GenericDataRowComparer object which can be used to make an object call to the GenericDataRowComparer object.
        /// </summary>
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return this._instance.AsClrObject();
        }
        #endregion
    }
}
