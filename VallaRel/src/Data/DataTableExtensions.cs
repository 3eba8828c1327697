/*
 * Exposes the static System.Data.DataTableExtensions methods as instance methods that take and
 * return VallaRel types. Non-generic calls go straight to the library and rely on implicit
 * conversions between the wrapper and System types. Generic calls get their element type only at
 * run time, as a Type argument. They are therefore invoked by name on a shared ClrObject for the
 * static class, along with the type argument and the parameter types that choose the overload.
 */
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using System;
using System.Data;
using ClrClass = System.Runtime.InteropServices.ClassInterfaceAttribute;
using ClrClassType = System.Runtime.InteropServices.ClassInterfaceType;
using ClrComVis = System.Runtime.InteropServices.ComVisibleAttribute;
using ClrDefaultMemberAttribute = System.Reflection.DefaultMemberAttribute;
using ClrDispId = System.Runtime.InteropServices.DispIdAttribute;
using ClrGuid = System.Runtime.InteropServices.GuidAttribute;
using ClrInterfaceType = System.Runtime.InteropServices.ComInterfaceType;
using ClrProgId = System.Runtime.InteropServices.ProgIdAttribute;

namespace VallaRel.Data
{
	public class DataTableExtensions
	{
		/// <summary>
		/// The _instance getter creates this on first access, and every generic call below then
		/// reuses it.
		/// </summary>
		private static ClrObject _Instance;

		internal static ClrObject _instance
		{
			get
			{
				if (_Instance == null)
				{
					_Instance = new ClrObject(typeof(System.Data.DataTableExtensions), System.IntPtr.Zero);
				}
				return _Instance;
			}
		}

        [ClrDispId(0)]
        public GenericEnumerableRowCollection AsEnumerable(VallaRel.Data.DataTable source)
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericEnumerableRowCollection>(
                System.Data.DataTableExtensions.AsEnumerable(source)
            );
        }

        /// <summary>
        /// T becomes the method's type argument, and source must fit IEnumerable&lt;T&gt; with T a
        /// DataRow type, as the library's CopyToDataTable requires.
        /// </summary>
        [ClrDispId(1)]
        public VallaRel.Data.DataTable CopyToDataTable(Type T, GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<VallaRel.Data.DataTable>("CopyToDataTable", VallaRel.Common.ClrUtils.CreateTypeArray(T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

		[ClrDispId(2)]
        public void CopyToDataTable(Type T, GenericIEnumerable source, VallaRel.Data.DataTable table, System.Data.LoadOption options)
        {
            // The parameter-type array has one entry for each argument, which sets this overload
            // apart from the one-argument form. The invocation's result is thrown away.
            _instance.InvokeGenericMethod<object>("CopyToDataTable", VallaRel.Common.ClrUtils.CreateTypeArray(T), 
				VallaRel.Common.ClrUtils.CreateTypeArray(
					typeof(System.Collections.Generic.IEnumerable<>), 
					typeof(System.Data.DataTable), 
					typeof(System.Data.LoadOption)
				), 
				source, 
				table, 
				options
			);
        }

        [ClrDispId(3)]
        public void CopyToDataTable(Type T, GenericIEnumerable source, VallaRel.Data.DataTable table, System.Data.LoadOption options, FillErrorEventHandler errorHandler)
        {
            _instance.InvokeGenericMethod<object>("CopyToDataTable", VallaRel.Common.ClrUtils.CreateTypeArray(T), 
				VallaRel.Common.ClrUtils.CreateTypeArray(
					typeof(System.Collections.Generic.IEnumerable<>),
					typeof(System.Data.DataTable),
					typeof(System.Data.LoadOption),
					typeof(System.Data.FillErrorEventHandler)
				),
				source, 
				table, 
				options, 
				new System.Data.FillErrorEventHandler(delegate(object sender, System.Data.FillErrorEventArgs e)
				{
					// The anonymous delegate turns the VallaRel handler into the
					// System.Data.FillErrorEventHandler that the library accepts and passes each
					// fill error on to it. If errorHandler is null, the first fill error raises
					// NullReferenceException here.
					errorHandler(sender, e);
				})
			);
        }

		[ClrDispId(4)]
        public VallaRel.Data.DataView AsDataView(VallaRel.Data.DataTable table)
        {
            return System.Data.DataTableExtensions.AsDataView(table);
        }

		[ClrDispId(5)]
        public VallaRel.Data.DataView AsDataView(Type T, VallaRel.Data.GenericEnumerableRowCollection source)
        {
            // Binds AsDataView<T> to the open EnumerableRowCollection<> parameter, so source must
            // wrap an EnumerableRowCollection whose element type is T.
            return _instance.InvokeGenericMethod<VallaRel.Data.DataView>("AsDataView", 
				VallaRel.Common.ClrUtils.CreateTypeArray(T), 
				VallaRel.Common.ClrUtils.CreateTypeArray(
					typeof(System.Data.EnumerableRowCollection<>)
				), 
				source
			);
        }
	}
}
