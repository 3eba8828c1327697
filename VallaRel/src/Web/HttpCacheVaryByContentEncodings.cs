/*
 * Wraps ASP.NET's System.Web.HttpCacheVaryByContentEncodings, the set of content encodings that a
 * cached response varies by, and exposes its string indexer and identity members through DispIds.
 * Instances come either from a cache policy wrapper's VaryByContentEncodings property, which wraps
 * the object the policy returns, or from the parameterless constructor, which creates a standalone
 * one. Implicit operators convert to and from the raw type and ClrObject, mapping null to null.
 */
using VallaRel.Common;
using System;

namespace VallaRel
{
	namespace Web
	{
		public class HttpCacheVaryByContentEncodings : IClrObject
		{
			#region Fields

			/// <summary>
			/// Holds the reference passed in or created by the constructor; every flag change made
			/// through this wrapper is made on this object.
			/// </summary>
			private System.Web.HttpCacheVaryByContentEncodings _HttpCacheVaryByContentEncodings;

			#endregion

			#region Constructors

			public HttpCacheVaryByContentEncodings(System.Web.HttpCacheVaryByContentEncodings httpCacheVaryByContentEncodings)
			{
				_HttpCacheVaryByContentEncodings = httpCacheVaryByContentEncodings;
			}

			public HttpCacheVaryByContentEncodings()
			{
				// Creates a fresh ASP.NET object of its own, distinct from the one read from a
				// policy's VaryByContentEncodings.
				_HttpCacheVaryByContentEncodings = new System.Web.HttpCacheVaryByContentEncodings();
			}

			#endregion

			#region Operators

			public static implicit operator HttpCacheVaryByContentEncodings(System.Web.HttpCacheVaryByContentEncodings httpCacheVaryByContentEncodings)
			{
				return httpCacheVaryByContentEncodings == null ? null : new HttpCacheVaryByContentEncodings(httpCacheVaryByContentEncodings);
			}

			public static implicit operator System.Web.HttpCacheVaryByContentEncodings(HttpCacheVaryByContentEncodings httpCacheVaryByContentEncodings)
			{
				return httpCacheVaryByContentEncodings == null ? null : httpCacheVaryByContentEncodings._HttpCacheVaryByContentEncodings;
			}

			public static implicit operator HttpCacheVaryByContentEncodings(ClrObject rObject)
			{
				// The unwrapped value is cast, so a ClrObject holding any other type throws
				// InvalidCastException.
				return rObject == (ClrObject) null ? null : new HttpCacheVaryByContentEncodings((System.Web.HttpCacheVaryByContentEncodings) ClrUtils.UnwrapObject(rObject));
			}

			public static implicit operator ClrObject(HttpCacheVaryByContentEncodings httpCacheVaryByContentEncodings)
			{
				return httpCacheVaryByContentEncodings == null ? null : httpCacheVaryByContentEncodings._HttpCacheVaryByContentEncodings.AsClrObject();
			}

			#endregion

			#region Properties

			[System.Runtime.InteropServices.DispId(0)]
			public bool this[string contentEncoding] 
			{
				get
				{
					return _HttpCacheVaryByContentEncodings[contentEncoding];
				}

				set
				{
					_HttpCacheVaryByContentEncodings[contentEncoding] = value;
				}
			}

			#endregion

			#region Methods

			[System.Runtime.InteropServices.DispId(1)]
			public override string ToString()
			{
				return _HttpCacheVaryByContentEncodings.ToString();
			}

			[System.Runtime.InteropServices.DispId(2)]
			public override bool Equals(object obj)
			{
				return _HttpCacheVaryByContentEncodings.Equals(ClrUtils.UnwrapObject(obj));
			}

			[System.Runtime.InteropServices.DispId(3)]
			public bool Equals(ClrObject obj)
			{
				return _HttpCacheVaryByContentEncodings.Equals(ClrUtils.UnwrapObject(obj));
			}

			[System.Runtime.InteropServices.DispId(4)]
			public override int GetHashCode()
			{
				return _HttpCacheVaryByContentEncodings.GetHashCode();
			}

			[System.Runtime.InteropServices.DispId(5)]
			public new Type GetType()
			{
				return _HttpCacheVaryByContentEncodings.GetType();
			}

			[System.Runtime.InteropServices.DispId(6)]
			public Type GetWrappedType()
			{
				return base.GetType();
			}

			[System.Runtime.InteropServices.DispId(7)]
			public object Unwrap()
			{
				return _HttpCacheVaryByContentEncodings;
			}

			[System.Runtime.InteropServices.DispId(8)]
			public IntPtr AsPointer()
			{
				return _HttpCacheVaryByContentEncodings.AsPointer();
			}

			[System.Runtime.InteropServices.DispId(9)]
			public ClrObject AsClrObject()
			{
				return _HttpCacheVaryByContentEncodings.AsClrObject();
			}

			#endregion
		}
	}
}
