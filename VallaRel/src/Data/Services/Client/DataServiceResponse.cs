/*
 * Wraps a WCF Data Services response so late-bound callers can read its batch status code, its
 * batch headers and the batch flag, and can enumerate its operation responses through wrapper
 * types. Implicit conversions turn the framework response or a ClrObject into this wrapper and
 * back, turning null into null. Equality, hashing and ToString are all answered by the inner
 * response.
 */
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Data.Services.Client;

namespace VallaRel.Data.Services.Client
{
	public class DataServiceResponse : IClrObject
	{
		#region private Variables
		private System.Data.Services.Client.DataServiceResponse _DataServiceResponse;
		#endregion

		#region Constructor(s)
		public DataServiceResponse(System.Data.Services.Client.DataServiceResponse dataServiceResponse)
		{
			this._DataServiceResponse = dataServiceResponse;
		}
		#endregion

		#region Cast Operator(s) for Assignment
		public static implicit operator DataServiceResponse(System.Data.Services.Client.DataServiceResponse dataServiceResponse)
		{
			if (dataServiceResponse != null)
				return new DataServiceResponse(dataServiceResponse);
			return null;
		}

		public static implicit operator System.Data.Services.Client.DataServiceResponse(DataServiceResponse dataServiceResponse)
		{
			if (dataServiceResponse != null)
				return dataServiceResponse._DataServiceResponse;
			return null;
		}

		/// <summary>
		/// The unwrapped value is cast directly, so a ClrObject holding anything other than a
		/// response throws InvalidCastException.
		/// </summary>
		public static implicit operator DataServiceResponse(ClrObject rObject)
		{
			if (rObject != null)
				return new DataServiceResponse((System.Data.Services.Client.DataServiceResponse)rObject.UnwrapObject());
			return null;
		}

		/// <summary>
		/// The ClrObject is built around the inner response, not around this wrapper.
		/// </summary>
		public static implicit operator ClrObject(DataServiceResponse dataServiceResponse)
		{
			if (dataServiceResponse != null)
				return ClrUtils.AsClrObject(dataServiceResponse._DataServiceResponse);
			return null;
		}
		#endregion

		#region Properties
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Collections.Generic.GenericIDictionary BatchHeaders
		{
			get { return _DataServiceResponse.BatchHeaders.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(); }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public int BatchStatusCode
		{
			get { return _DataServiceResponse.BatchStatusCode; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsBatchResponse
		{
			get { return _DataServiceResponse.IsBatchResponse; }
		}
		#endregion

		#region Methods
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
		{
			return _DataServiceResponse.GetEnumerator().Wrap<VallaRel.Collections.Generic.GenericIEnumerator>();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public override string ToString()
		{
			return _DataServiceResponse.ToString();
		}

		/// <summary>
		/// Both Equals overloads and GetHashCode go to the inner response, so equal wrappers always
		/// produce equal hash codes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public override bool Equals(object obj)
		{
			return _DataServiceResponse.Equals(obj.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _DataServiceResponse.Equals(obj.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(7)]
		public override int GetHashCode()
		{
			return _DataServiceResponse.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return _DataServiceResponse.Wrap<VallaRel.Collections.IEnumerable>();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public Type GetType()
		{
			return (Type)_DataServiceResponse.GetType();
		}

		/// <summary>
		/// Returns the wrapper's own type; GetType reports the inner response's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public object Unwrap()
		{
			return _DataServiceResponse;
		}

		#endregion

		#region IClrObject Members

		[System.Runtime.InteropServices.DispId(12)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DataServiceResponse);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DataServiceResponse);
		}

		#endregion
	}
}
