/*
 * Lets COM clients call the generic System.Data.DataRowExtensions Field and SetField methods,
 * which a late-bound client cannot instantiate itself because it cannot supply a generic type
 * argument. Each method instead takes the type argument as a Type value T and asks one shared
 * ClrObject, built around the static class, to invoke the method by name. The first type array
 * supplies T and the second lists the parameter types that pick the overload. Field returns
 * object, Field_ returns a ClrObject, and SetField passes its value through ClrUtils.UnwrapObject
 * before the call.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Data
{
    /// <summary>
    /// Provides a COM visisble static class to access the static class method of <see cref="System.Data.DataRowExtensions"/>
    /// </summary>
    public class DataRowExtensions 
    {

        /// <summary>
        /// Backing store for the shared invoker; it stays null until _instance is first read.
        /// </summary>
        private static ClrObject _Instance;
        /// <summary>
        /// Builds the ClrObject around typeof(System.Data.DataRowExtensions) on first read and
        /// returns that same object to every later call from every instance of this class.
        /// </summary>
        internal static ClrObject _instance
        {
            get
            {
                if (_Instance == null) 
                    _Instance =  new ClrObject(typeof(System.Data.DataRowExtensions));

                return _Instance;
            }
        }
        
        /// <summary>
        /// Example: Field(typeof(string), row, "Name") invokes Field&lt;string&gt;(DataRow, string)
        /// and returns the column value. For a DBNull value, System.Data gives null for a reference
        /// or nullable T and throws InvalidCastException for a non-nullable value type.
        /// </summary>
        [DispId(0)]
        public object Field(Type T, VallaRel.Data.DataRow row, string columnName)
        {
            return _instance.InvokeGenericMethod<object>("Field", VallaRel.Common.ClrUtils.CreateTypeArray(T),
                VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Data.DataRow),typeof(string)),new object[] { row, columnName});
        }

        /// <summary>
        /// The same call as Field above, except InvokeGenericMethod is asked for a ClrObject
        /// result, so callers can go on making object calls on the value.
        /// </summary>
        [DispId(1)]
        public ClrObject Field_(Type T, VallaRel.Data.DataRow row, string columnName)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Field", VallaRel.Common.ClrUtils.CreateTypeArray(T),
              VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Data.DataRow), typeof(string)), new object[] { row, columnName });
        }

        /// <summary>
        /// The parameter type array names System.Data.DataColumn, so this overload resolves to
        /// Field&lt;T&gt;(DataRow, DataColumn) rather than the name or index forms.
        /// </summary>
        [DispId(2)]
        public object Field(Type T, VallaRel.Data.DataRow row, VallaRel.Data.DataColumn column)
        {
            return _instance.InvokeGenericMethod<object>("Field", VallaRel.Common.ClrUtils.CreateTypeArray(T),
              VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Data.DataRow), typeof(System.Data.DataColumn)), new object[] { row, column });
        }

        [DispId(3)]
        public ClrObject Field_(Type T, VallaRel.Data.DataRow row, VallaRel.Data.DataColumn column)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Field", VallaRel.Common.ClrUtils.CreateTypeArray(T),
              VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Data.DataRow), typeof(System.Data.DataColumn)), new object[] { row, column });
        }

        /// <summary>
        /// columnIndex is zero-based; an index outside the table's columns makes the System.Data
        /// call throw.
        /// </summary>
        [DispId(4)]
        public object Field(Type T, VallaRel.Data.DataRow row, int columnIndex)
        {
            return _instance.InvokeGenericMethod<object>("Field", VallaRel.Common.ClrUtils.CreateTypeArray(T),
              VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Data.DataRow), typeof(int)), new object[] { row, columnIndex });
        }

        [DispId(5)]
        public ClrObject Field_(Type T, DataRow row, int columnIndex)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Field", VallaRel.Common.ClrUtils.CreateTypeArray(T),
              VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Data.DataRow), typeof(int)), new object[] { row, columnIndex });
        }

        /// <summary>
        /// The version overloads read a specific row version, such as Original or Proposed, and
        /// throw in System.Data when the row has no such version.
        /// </summary>
        [DispId(6)]
        public object Field(Type T, DataRow row, int columnIndex, System.Data.DataRowVersion version)
        {
            return _instance.InvokeGenericMethod<object>("Field", VallaRel.Common.ClrUtils.CreateTypeArray(T),
              VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Data.DataRow), typeof(int), typeof(System.Data.DataRowVersion)), new object[] { row, columnIndex, version });
        }

        [DispId(7)]
        public ClrObject Field_(Type T, DataRow row, int columnIndex, System.Data.DataRowVersion version)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Field", VallaRel.Common.ClrUtils.CreateTypeArray(T),
              VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Data.DataRow), typeof(int), typeof(System.Data.DataRowVersion)), new object[] { row, columnIndex, version });
        }

        [DispId(8)]
        public object Field(Type T, DataRow row, string columnName, System.Data.DataRowVersion version)
        {
            return _instance.InvokeGenericMethod<object>("Field", VallaRel.Common.ClrUtils.CreateTypeArray(T),
              VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Data.DataRow), typeof(string), typeof(System.Data.DataRowVersion)), new object[] { row, columnName, version });
        }

        [DispId(9)]
        public ClrObject Field_(Type T, DataRow row, string columnName, System.Data.DataRowVersion version)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Field", VallaRel.Common.ClrUtils.CreateTypeArray(T),
              VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Data.DataRow), typeof(string), typeof(System.Data.DataRowVersion)), new object[] { row, columnName, version });
        }

        [DispId(10)]
        public object Field(Type T, DataRow row, DataColumn column, System.Data.DataRowVersion version)
        {
            return _instance.InvokeGenericMethod<object>("Field", VallaRel.Common.ClrUtils.CreateTypeArray(T),
              VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Data.DataRow), typeof(System.Data.DataColumn), typeof(System.Data.DataRowVersion)), 
              new object[] { row, column, version });
        }

        [DispId(11)]
        public ClrObject Field_(Type T, DataRow row, DataColumn column, System.Data.DataRowVersion version)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Field", VallaRel.Common.ClrUtils.CreateTypeArray(T),
              VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Data.DataRow), typeof(System.Data.DataColumn), typeof(System.Data.DataRowVersion)),
              new object[] { row, column, version });
        }

        /// <summary>
        /// SetField is void, so the object result of InvokeGenericMethod is ignored. T is also the
        /// third parameter type, which matches SetField&lt;T&gt;(DataRow, int, T). Example:
        /// SetField(typeof(int), row, 2, 5) invokes SetField&lt;int&gt;(row, 2, 5), and System.Data
        /// stores a null value as DBNull.
        /// </summary>
        [DispId(12)]
        public void SetField(Type T, DataRow row, int columnIndex, object value)
        {

            _instance.InvokeGenericMethod<object>("SetField", VallaRel.Common.ClrUtils.CreateTypeArray(T),
              VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Data.DataRow), typeof(int), T),
              new object[] { row, columnIndex, VallaRel.Common.ClrUtils.UnwrapObject(value) });
        }

        /// <summary>
        /// Identical to the object overload except for the parameter type; both pass the value
        /// through ClrUtils.UnwrapObject, so the invoked method receives whatever that returns for
        /// a ClrObject.
        /// </summary>
        [DispId(13)]
        public void SetField(Type T, DataRow row, int columnIndex, ClrObject value)
        {

            _instance.InvokeGenericMethod<object>("SetField", VallaRel.Common.ClrUtils.CreateTypeArray(T),
              VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Data.DataRow), typeof(int), T),
              new object[] { row, columnIndex, VallaRel.Common.ClrUtils.UnwrapObject(value) });
        }

        /// <summary>
        /// Selects SetField&lt;T&gt;(DataRow, string, T); an unknown column name makes System.Data
        /// throw.
        /// </summary>
        [DispId(14)]
        public void SetField(Type T, DataRow row, string columnName, object value)
        {

            _instance.InvokeGenericMethod<object>("SetField", VallaRel.Common.ClrUtils.CreateTypeArray(T),
              VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Data.DataRow), typeof(string), T),
              new object[] { row, columnName, VallaRel.Common.ClrUtils.UnwrapObject(value) });
        }

        [DispId(15)]
        public void SetField(Type T, DataRow row, string columnName, ClrObject value)
        {

            _instance.InvokeGenericMethod<object>("SetField", VallaRel.Common.ClrUtils.CreateTypeArray(T),
              VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Data.DataRow), typeof(string), T),
              new object[] { row, columnName, VallaRel.Common.ClrUtils.UnwrapObject(value) });
        }

        /// <summary>
        /// Selects SetField&lt;T&gt;(DataRow, DataColumn, T); the column is passed as given and
        /// must belong to the row's table for System.Data to accept it.
        /// </summary>
        [DispId(16)]
        public void SetField(Type T, DataRow row, DataColumn column, object value)
        {
            _instance.InvokeGenericMethod<object>("SetField", VallaRel.Common.ClrUtils.CreateTypeArray(T),
              VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Data.DataRow),typeof(System.Data.DataColumn), T),
              new object[] {row, column, VallaRel.Common.ClrUtils.UnwrapObject(value) });
        }

        [DispId(17)]
        public void SetField(Type T,  DataRow row, DataColumn column, ClrObject value)
        {
            _instance.InvokeGenericMethod<object>("SetField", VallaRel.Common.ClrUtils.CreateTypeArray(T),
              VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Data.DataRow), typeof(System.Data.DataColumn), T),
              new object[] { row, column, VallaRel.Common.ClrUtils.UnwrapObject(value) });
        }
    }

}
