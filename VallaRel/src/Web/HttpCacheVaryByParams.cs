/*
 * Wraps ASP.NET's System.Web.HttpCacheVaryByParams, the query string or form parameters that an
 * output-cached response varies by. It forwards the string indexer and the IgnoreParams flag to
 * the wrapped object. Instances come from a cache policy wrapper's VaryByParams property or from
 * the parameterless constructor, which creates a standalone object. Conversions to and from the
 * raw type and ClrObject map null to null.
 */
using VallaRel.Common;
using System;

namespace VallaRel
{
	namespace Web
	{
		public class HttpCacheVaryByParams : IClrObject
		{
			#region Fields

			private System.Web.HttpCacheVaryByParams _HttpCacheVaryByParams;

			#endregion

			#region Constructors

			public HttpCacheVaryByParams(System.Web.HttpCacheVaryByParams httpCacheVaryByParams)
			{
				_HttpCacheVaryByParams = httpCacheVaryByParams;
			}

			public HttpCacheVaryByParams()
			{
				// Creates a fresh object, distinct from the one a policy's VaryByParams returns.
				_HttpCacheVaryByParams = new System.Web.HttpCacheVaryByParams();
			}

			#endregion

			#region Operators

			public static implicit operator HttpCacheVaryByParams(System.Web.HttpCacheVaryByParams httpCacheVaryByParams)
			{
				return httpCacheVaryByParams == null ? null : new HttpCacheVaryByParams(httpCacheVaryByParams);
			}

			public static implicit operator System.Web.HttpCacheVaryByParams(HttpCacheVaryByParams httpCacheVaryByParams)
			{
				return httpCacheVaryByParams == null ? null : httpCacheVaryByParams._HttpCacheVaryByParams;
			}

			public static implicit operator HttpCacheVaryByParams(ClrObject rObject)
			{
				// The null check comes before unwrapping; a ClrObject holding another type makes
				// the cast throw InvalidCastException.
				return rObject == (ClrObject) null ? null : new HttpCacheVaryByParams((System.Web.HttpCacheVaryByParams) ClrUtils.UnwrapObject(rObject));
			}

			public static implicit operator ClrObject(HttpCacheVaryByParams httpCacheVaryByParams)
			{
				return httpCacheVaryByParams == null ? null : httpCacheVaryByParams._HttpCacheVaryByParams.AsClrObject();
			}

			#endregion

			#region Properties

			[System.Runtime.InteropServices.DispId(0)]
			public bool this[string header] 
			{
				get
				{
					return _HttpCacheVaryByParams[header];
				}

				set
				{
					_HttpCacheVaryByParams[header] = value;
				}
			}

			[System.Runtime.InteropServices.DispId(1)]
			public bool IgnoreParams
			{
				get
				{
					return _HttpCacheVaryByParams.IgnoreParams;
				}

				set
				{
					_HttpCacheVaryByParams.IgnoreParams = value;
				}
			}

			#endregion

			#region Methods

			[System.Runtime.InteropServices.DispId(2)]
			public override string ToString()
			{
				return _HttpCacheVaryByParams.ToString();
			}

			[System.Runtime.InteropServices.DispId(3)]
			public override bool Equals(object obj)
			{
				return _HttpCacheVaryByParams.Equals(ClrUtils.UnwrapObject(obj));
			}

			[System.Runtime.InteropServices.DispId(4)]
			public bool Equals(ClrObject obj)
			{
				return _HttpCacheVaryByParams.Equals(ClrUtils.UnwrapObject(obj));
			}

			[System.Runtime.InteropServices.DispId(5)]
			public override int GetHashCode()
			{
				return _HttpCacheVaryByParams.GetHashCode();
			}

			[System.Runtime.InteropServices.DispId(6)]
			public new Type GetType()
			{
				// Reports the ASP.NET type, whereas GetWrappedType below reports this wrapper
				// class through base.GetType.
				return _HttpCacheVaryByParams.GetType();
			}

			[System.Runtime.InteropServices.DispId(7)]
			public Type GetWrappedType()
			{
				return base.GetType();
			}

			[System.Runtime.InteropServices.DispId(8)]
			public object Unwrap()
			{
				return _HttpCacheVaryByParams;
			}

			[System.Runtime.InteropServices.DispId(9)]
			public IntPtr AsPointer()
			{
				return _HttpCacheVaryByParams.AsPointer();
			}

			[System.Runtime.InteropServices.DispId(10)]
			public ClrObject AsClrObject()
			{
				return _HttpCacheVaryByParams.AsClrObject();
			}

			#endregion
		}
	}
}
