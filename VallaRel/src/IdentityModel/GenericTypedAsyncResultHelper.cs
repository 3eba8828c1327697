/*
 * Calls End on System.IdentityModel.TypedAsyncResult<T> for a type argument chosen at run time.
 * The constructor closes the generic definition over t and keeps a ClrObject built from that
 * closed type, not from an instance. Every call then goes through that handle by method name.
 */
using System;
using System.IdentityModel;
using System.Runtime;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Runtime;


  
namespace VallaRel.IdentityModel
{
    public class GenericTypedAsyncResultHelper
	{
		private Type _t;

		#region Internal Block

		private ClrObject _instance;
		#endregion

		#region Public Constructors
		public GenericTypedAsyncResultHelper(Type t)
		{
			_instance = new ClrObject(typeof(System.IdentityModel.TypedAsyncResult<>).MakeGenericType(t), System.IntPtr.Zero);
			_t = t;
		}
		#endregion

		#region Public Properties

		[System.Runtime.InteropServices.DispId(0)]
		public Type T
		{
			get { return _t; }
		}
		#endregion

		#region Public Methods
		[System.Runtime.InteropServices.DispId(1)]
		public object End(IAsyncResult result)
		{
			// The IAsyncResult parameter type selects the End overload taking one IAsyncResult.
			// End_ calls the same method but returns a ClrObject.
			return _instance.InvokeMethod<object>("End", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
		}
		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject End_(IAsyncResult result)
		{
			return _instance.InvokeMethod<ClrObject>("End", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
		}

		#endregion
	}
}
