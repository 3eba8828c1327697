/*
 * Wraps ASP.NET's System.Web.HttpCacheVaryByHeaders, the request headers that an output-cached
 * response varies by. The four bool properties and the string indexer read and write flags
 * directly on the wrapped object and keep nothing in the wrapper. A wrapper obtained from a
 * policy's VaryByHeaders therefore acts on the object that policy returned. The parameterless
 * constructor instead creates a standalone ASP.NET object. Conversions to and from the raw type
 * and ClrObject map null to null.
 */
using VallaRel.Common;
using System;

namespace VallaRel
{
	namespace Web
	{
		public class HttpCacheVaryByHeaders : IClrObject
		{
			#region Fields

			/// <summary>
			/// This reference is the wrapper's only state; no flag value is copied into the
			/// wrapper.
			/// </summary>
			private System.Web.HttpCacheVaryByHeaders _HttpCacheVaryByHeaders;

			#endregion

			#region Constructors

			public HttpCacheVaryByHeaders(System.Web.HttpCacheVaryByHeaders httpCacheVaryByHeaders)
			{
				_HttpCacheVaryByHeaders = httpCacheVaryByHeaders;
			}

			public HttpCacheVaryByHeaders()
			{
				// Creates a new standalone ASP.NET object, separate from any object obtained
				// through a cache policy wrapper.
				_HttpCacheVaryByHeaders = new System.Web.HttpCacheVaryByHeaders();
			}

			#endregion

			#region Operators

			public static implicit operator HttpCacheVaryByHeaders(System.Web.HttpCacheVaryByHeaders httpCacheVaryByHeaders)
			{
				return httpCacheVaryByHeaders == null ? null : new HttpCacheVaryByHeaders(httpCacheVaryByHeaders);
			}

			public static implicit operator System.Web.HttpCacheVaryByHeaders(HttpCacheVaryByHeaders httpCacheVaryByHeaders)
			{
				return httpCacheVaryByHeaders == null ? null : httpCacheVaryByHeaders._HttpCacheVaryByHeaders;
			}

			public static implicit operator HttpCacheVaryByHeaders(ClrObject rObject)
			{
				// A null ClrObject yields a null wrapper before any unwrapping happens. A
				// ClrObject holding another type makes the cast throw InvalidCastException.
				return rObject == (ClrObject) null ? null : new HttpCacheVaryByHeaders((System.Web.HttpCacheVaryByHeaders) ClrUtils.UnwrapObject(rObject));
			}

			public static implicit operator ClrObject(HttpCacheVaryByHeaders httpCacheVaryByHeaders)
			{
				return httpCacheVaryByHeaders == null ? null : httpCacheVaryByHeaders._HttpCacheVaryByHeaders.AsClrObject();
			}

			#endregion

			#region Properties

			/// <summary>
			/// Ids 0 to 3 are the named header flags, 4 is the indexer and 5 onward are the
			/// methods. Late-bound callers depend on these numbers.
			/// </summary>
			[System.Runtime.InteropServices.DispId(0)]
			public bool AcceptTypes
			{
				get
				{
					return _HttpCacheVaryByHeaders.AcceptTypes;
				}

				set
				{
					_HttpCacheVaryByHeaders.AcceptTypes = value;
				}
			}

			[System.Runtime.InteropServices.DispId(1)]
			public bool UserLanguage
			{
				get
				{
					return _HttpCacheVaryByHeaders.UserLanguage;
				}

				set
				{
					_HttpCacheVaryByHeaders.UserLanguage = value;
				}
			}

			[System.Runtime.InteropServices.DispId(2)]
			public bool UserAgent
			{
				get
				{
					return _HttpCacheVaryByHeaders.UserAgent;
				}

				set
				{
					_HttpCacheVaryByHeaders.UserAgent = value;
				}
			}

			[System.Runtime.InteropServices.DispId(3)]
			public bool UserCharSet
			{
				get
				{
					return _HttpCacheVaryByHeaders.UserCharSet;
				}

				set
				{
					_HttpCacheVaryByHeaders.UserCharSet = value;
				}
			}

			[System.Runtime.InteropServices.DispId(4)]
			public bool this[string header] 
			{
				get
				{
					return _HttpCacheVaryByHeaders[header];
				}

				set
				{
					_HttpCacheVaryByHeaders[header] = value;
				}
			}

			#endregion

			#region Methods

			[System.Runtime.InteropServices.DispId(5)]
			public void VaryByUnspecifiedParameters()
			{
				_HttpCacheVaryByHeaders.VaryByUnspecifiedParameters();
			}

			[System.Runtime.InteropServices.DispId(6)]
			public override string ToString()
			{
				return _HttpCacheVaryByHeaders.ToString();
			}

			[System.Runtime.InteropServices.DispId(7)]
			public override bool Equals(object obj)
			{
				return _HttpCacheVaryByHeaders.Equals(ClrUtils.UnwrapObject(obj));
			}

			[System.Runtime.InteropServices.DispId(8)]
			public bool Equals(ClrObject obj)
			{
				return _HttpCacheVaryByHeaders.Equals(ClrUtils.UnwrapObject(obj));
			}

			[System.Runtime.InteropServices.DispId(9)]
			public override int GetHashCode()
			{
				return _HttpCacheVaryByHeaders.GetHashCode();
			}

			[System.Runtime.InteropServices.DispId(10)]
			public new Type GetType()
			{
				// Reports System.Web.HttpCacheVaryByHeaders, whereas GetWrappedType below uses
				// base.GetType and reports this wrapper class.
				return _HttpCacheVaryByHeaders.GetType();
			}

			[System.Runtime.InteropServices.DispId(11)]
			public Type GetWrappedType()
			{
				return base.GetType();
			}

			[System.Runtime.InteropServices.DispId(12)]
			public object Unwrap()
			{
				return _HttpCacheVaryByHeaders;
			}

			[System.Runtime.InteropServices.DispId(13)]
			public IntPtr AsPointer()
			{
				return _HttpCacheVaryByHeaders.AsPointer();
			}

			[System.Runtime.InteropServices.DispId(14)]
			public ClrObject AsClrObject()
			{
				return _HttpCacheVaryByHeaders.AsClrObject();
			}

			#endregion
		}
	}
}
