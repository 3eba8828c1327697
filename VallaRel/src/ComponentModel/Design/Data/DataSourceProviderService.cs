/*
 * Exposes a System.ComponentModel.Design.Data.DataSourceProviderService to late-bound callers by
 * holding one instance and forwarding each property and method to it. Wrapper-side arguments such
 * as windows, designer hosts and ClrObject values go through ClrUtils before the call. Results
 * that are plain objects are offered twice, once raw and once as a ClrObject. Implicit conversions
 * move between the wrapper, the framework type and ClrObject, and each turns null into null. The
 * explicit DispId values give members fixed dispatch identifiers counted from 0.
 */
using System;
using System.ComponentModel.Design.Data;

using VallaRel.Common;
using VallaRel.Windows.Forms;

using System.Windows.Forms;
using VallaRel.ComponentModel.Design;
using VallaRel.Collections;
using VallaRel.ComponentModel;

namespace VallaRel.ComponentModel.Design.Data
{
	public class DataSourceProviderService : IClrObject
	{
		/// <summary>
		/// Set only by the constructor and read by every member; no member checks it for null.
		/// </summary>
		private global::System.ComponentModel.Design.Data.DataSourceProviderService _DataSourceProviderService;

		#region Interop Object
		/// <summary>
		/// A null argument is stored as is, after which members that dereference the field throw
		/// NullReferenceException.
		/// </summary>
		public DataSourceProviderService(global::System.ComponentModel.Design.Data.DataSourceProviderService dataSourceProviderService)
		{
			this._DataSourceProviderService = dataSourceProviderService;
		}
		#endregion

		#region Interop Conversions
		public static implicit operator DataSourceProviderService(global::System.ComponentModel.Design.Data.DataSourceProviderService dataSourceProviderService)
		{ 
			// Each conversion builds a fresh wrapper, so converting the same service twice gives
			// two different wrapper references around one instance.
			return (dataSourceProviderService == null ) ? null : new DataSourceProviderService(dataSourceProviderService);
		}

		public static implicit operator global::System.ComponentModel.Design.Data.DataSourceProviderService(DataSourceProviderService dataSourceProviderService)
		{
			return (dataSourceProviderService == null) ? null : dataSourceProviderService._DataSourceProviderService;
		}

		public static implicit operator DataSourceProviderService(ClrObject rObject)
		{
			// The unwrapped value is cast to the framework type, so a ClrObject holding some other
			// kind of object fails with InvalidCastException.
			return (rObject == (ClrObject)null) ? null : new DataSourceProviderService((global::System.ComponentModel.Design.Data.DataSourceProviderService)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(DataSourceProviderService dataSourceProviderService)
		{
			return (dataSourceProviderService == null) ? null : ClrUtils.AsClrObject(dataSourceProviderService._DataSourceProviderService);
		}
		#endregion

		#region Interop Properties
		/// <summary>
		/// Late-bound callers bind to these explicit DispId values, so changing a number breaks
		/// callers that stored it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool SupportsAddNewDataSource
		{ 
			get { return this._DataSourceProviderService.SupportsAddNewDataSource; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool SupportsConfigureDataSource
		{ 
			get { return this._DataSourceProviderService.SupportsConfigureDataSource; }
		}
		#endregion

		#region Interop Methods
		[System.Runtime.InteropServices.DispId(2)]
		public DataSourceGroupCollection GetDataSources()
		{
			return (DataSourceGroupCollection)this._DataSourceProviderService.GetDataSources();
		}

		[System.Runtime.InteropServices.DispId(3)]
		public DataSourceGroup InvokeAddNewDataSource(global::VallaRel.Windows.Forms.IWin32Window parentWindow, global::System.Windows.Forms.FormStartPosition startPosition)
		{
			// The VallaRel window interface is unwrapped to the System.Windows.Forms interface the
			// framework method takes; startPosition passes through unchanged.
			return (DataSourceGroup)this._DataSourceProviderService.InvokeAddNewDataSource(ClrUtils.UnWrap<global::System.Windows.Forms.IWin32Window>(parentWindow), startPosition);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool InvokeConfigureDataSource(global::VallaRel.Windows.Forms.IWin32Window parentWindow, global::System.Windows.Forms.FormStartPosition startPosition, DataSourceDescriptor dataSourceDescriptor)
		{
			return this._DataSourceProviderService.InvokeConfigureDataSource(ClrUtils.UnWrap<global::System.Windows.Forms.IWin32Window>(parentWindow), startPosition, dataSourceDescriptor);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public object AddDataSourceInstance(IDesignerHost host, DataSourceDescriptor dataSourceDescriptor)
		{
			return this._DataSourceProviderService.AddDataSourceInstance(ClrUtils.UnWrap<global::System.ComponentModel.Design.IDesignerHost>(host), dataSourceDescriptor);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public ClrObject AddDataSourceInstance_(IDesignerHost host, DataSourceDescriptor dataSourceDescriptor)
		{
			// Makes the same call as the object-returning overload with DispId 5, but the result
			// goes through ClrUtils.AsClrObject.
			return ClrUtils.AsClrObject(this._DataSourceProviderService.AddDataSourceInstance(ClrUtils.UnWrap<global::System.ComponentModel.Design.IDesignerHost>(host), dataSourceDescriptor));
		}

		[System.Runtime.InteropServices.DispId(7)]
		public void NotifyDataSourceComponentAdded(object dsc)
		{
			this._DataSourceProviderService.NotifyDataSourceComponentAdded(ClrUtils.UnwrapObject(dsc));
		}

		[System.Runtime.InteropServices.DispId(8)]
		public void NotifyDataSourceComponentAdded(ClrObject dsc)
		{
			// A ClrObject argument binds here rather than to the object overload because C#
			// prefers the more specific parameter type; both overloads unwrap before forwarding.
			this._DataSourceProviderService.NotifyDataSourceComponentAdded(ClrUtils.UnwrapObject(dsc));
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString()
		{
			return this._DataSourceProviderService.ToString();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public override bool Equals(object obj)
		{
			// The argument goes through ClrUtils.UnwrapObject before the wrapped service's Equals
			// sees it.
			return this._DataSourceProviderService.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return this._DataSourceProviderService.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public override int GetHashCode()
		{
			return this._DataSourceProviderService.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public new Type GetType()
		{
			return this._DataSourceProviderService.GetType();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public Type GetWrappedType()
		{
			// base.GetType is object.GetType, so this returns the wrapper class that the hiding
			// GetType above no longer reports.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public object Unwrap()
		{
			return this._DataSourceProviderService;
		}

		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._DataSourceProviderService);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._DataSourceProviderService);
		}
		#endregion
	}
}
