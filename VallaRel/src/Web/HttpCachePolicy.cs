/*
 * Wraps an ASP.NET System.Web.HttpCachePolicy so it can be passed around as an IClrObject and
 * reached by late binding through DispIds. The single field holds the wrapped policy, and every
 * property and method forwards to it, so all state lives in that object and several wrappers over
 * one policy see each other's changes. Implicit operators move values between the raw policy, this
 * wrapper and ClrObject, and map null to null. The three VaryBy properties return wrappers from
 * the sibling classes, built over the objects the policy itself returns.
 */
using System;
using VallaRel.Common;

namespace VallaRel
{
	namespace Web
	{
		public class HttpCachePolicy : IClrObject
		{
			#region Fields

			/// <summary>
			/// Set only by the constructor and never reassigned, so Unwrap and the conversions
			/// always give back the reference the wrapper was built from.
			/// </summary>
			private System.Web.HttpCachePolicy _HttpCachePolicy;

			#endregion

			#region Constructors

			/// <summary>
			/// Stores the argument without a null check, so a wrapper built here over null throws
			/// NullReferenceException from the members that call into it; the implicit operator is
			/// the path that turns a null policy into a null wrapper.
			/// </summary>
			public HttpCachePolicy(System.Web.HttpCachePolicy httpCachePolicy)
			{
				_HttpCachePolicy = httpCachePolicy;
			}

			#endregion

			#region Operators

			public static implicit operator HttpCachePolicy(System.Web.HttpCachePolicy httpCachePolicy)
			{
				// Each conversion allocates a new wrapper, so converting one policy twice gives
				// two distinct wrapper references over the same policy.
				return httpCachePolicy == null ? null : new HttpCachePolicy(httpCachePolicy);
			}

			public static implicit operator System.Web.HttpCachePolicy(HttpCachePolicy httpCachePolicy)
			{
				// Returns the stored reference itself, so changes made through the raw policy and
				// through the wrapper act on one object.
				return httpCachePolicy == null ? null : httpCachePolicy._HttpCachePolicy;
			}

			public static implicit operator HttpCachePolicy(ClrObject rObject)
			{
				// The cast gives the null literal the type ClrObject, so the test compares two
				// ClrObject operands. The unwrapped value is then cast, and that cast throws
				// InvalidCastException when the ClrObject holds an object of another type.
				return rObject == (ClrObject) null ? null : new HttpCachePolicy((System.Web.HttpCachePolicy) ClrUtils.UnwrapObject(rObject));
			}

			public static implicit operator ClrObject(HttpCachePolicy httpCachePolicy)
			{
				return httpCachePolicy == null ? null : httpCachePolicy._HttpCachePolicy.AsClrObject();
			}

			#endregion

			#region Properties

			/// <summary>
			/// DispIds number the members from 0 upward in declaration order. Late-bound callers
			/// address members by these ids, so inserting or renumbering a member shifts what
			/// existing callers reach.
			/// </summary>
			[System.Runtime.InteropServices.DispId(0)]
			public HttpCacheVaryByContentEncodings VaryByContentEncodings
			{
				get
				{
					// The cast runs the implicit operator of HttpCacheVaryByContentEncodings, so
					// each read builds a fresh wrapper around the object the policy returns, or
					// yields null if that object is null.
					return (HttpCacheVaryByContentEncodings) _HttpCachePolicy.VaryByContentEncodings;
				}
			}

			[System.Runtime.InteropServices.DispId(1)]
			public HttpCacheVaryByHeaders VaryByHeaders
			{
				get
				{
					return (HttpCacheVaryByHeaders) _HttpCachePolicy.VaryByHeaders;
				}
			}

			[System.Runtime.InteropServices.DispId(2)]
			public HttpCacheVaryByParams VaryByParams
			{
				get
				{
					return (HttpCacheVaryByParams) _HttpCachePolicy.VaryByParams;
				}
			}

			#endregion

			#region Methods

			[System.Runtime.InteropServices.DispId(3)]
			public void SetNoServerCaching()
			{
				_HttpCachePolicy.SetNoServerCaching();
			}

			[System.Runtime.InteropServices.DispId(4)]
			public void SetVaryByCustom(string custom)
			{
				_HttpCachePolicy.SetVaryByCustom(custom);
			}

			[System.Runtime.InteropServices.DispId(5)]
			public void AppendCacheExtension(string @extension)
			{
				_HttpCachePolicy.AppendCacheExtension(@extension);
			}

			[System.Runtime.InteropServices.DispId(6)]
			public void SetNoTransforms()
			{
				_HttpCachePolicy.SetNoTransforms();
			}

			[System.Runtime.InteropServices.DispId(7)]
			public void SetCacheability(System.Web.HttpCacheability cacheability)
			{
				_HttpCachePolicy.SetCacheability(cacheability);
			}

			[System.Runtime.InteropServices.DispId(8)]
			public void SetCacheability(System.Web.HttpCacheability cacheability, string field)
			{
				_HttpCachePolicy.SetCacheability(cacheability, field);
			}

			[System.Runtime.InteropServices.DispId(9)]
			public void SetNoStore()
			{
				_HttpCachePolicy.SetNoStore();
			}

			[System.Runtime.InteropServices.DispId(10)]
			public void SetExpires(System.DateTime date)
			{
				_HttpCachePolicy.SetExpires(date);
			}

			[System.Runtime.InteropServices.DispId(11)]
			public void SetMaxAge(TimeSpan delta)
			{
				_HttpCachePolicy.SetMaxAge(delta);
			}

			[System.Runtime.InteropServices.DispId(12)]
			public void SetProxyMaxAge(TimeSpan delta)
			{
				_HttpCachePolicy.SetProxyMaxAge(delta);
			}

			[System.Runtime.InteropServices.DispId(13)]
			public void SetSlidingExpiration(bool slide)
			{
				_HttpCachePolicy.SetSlidingExpiration(slide);
			}

			[System.Runtime.InteropServices.DispId(14)]
			public void SetValidUntilExpires(bool validUntilExpires)
			{
				_HttpCachePolicy.SetValidUntilExpires(validUntilExpires);
			}

			[System.Runtime.InteropServices.DispId(15)]
			public void SetAllowResponseInBrowserHistory(bool allow)
			{
				_HttpCachePolicy.SetAllowResponseInBrowserHistory(allow);
			}

			[System.Runtime.InteropServices.DispId(16)]
			public void SetRevalidation(System.Web.HttpCacheRevalidation revalidation)
			{
				_HttpCachePolicy.SetRevalidation(revalidation);
			}

			[System.Runtime.InteropServices.DispId(17)]
			public void SetETag(string etag)
			{
				_HttpCachePolicy.SetETag(etag);
			}

			[System.Runtime.InteropServices.DispId(18)]
			public void SetLastModified(System.DateTime date)
			{
				_HttpCachePolicy.SetLastModified(date);
			}

			[System.Runtime.InteropServices.DispId(19)]
			public void SetLastModifiedFromFileDependencies()
			{
				_HttpCachePolicy.SetLastModifiedFromFileDependencies();
			}

			[System.Runtime.InteropServices.DispId(20)]
			public void SetETagFromFileDependencies()
			{
				_HttpCachePolicy.SetETagFromFileDependencies();
			}

			[System.Runtime.InteropServices.DispId(21)]
			public void SetOmitVaryStar(bool omit)
			{
				_HttpCachePolicy.SetOmitVaryStar(omit);
			}

			[System.Runtime.InteropServices.DispId(22)]
			public override string ToString()
			{
				return _HttpCachePolicy.ToString();
			}

			[System.Runtime.InteropServices.DispId(23)]
			public override bool Equals(object obj)
			{
				// The argument goes through ClrUtils.UnwrapObject first, and the result is
				// whatever the wrapped policy's Equals returns for that unwrapped value.
				return _HttpCachePolicy.Equals(ClrUtils.UnwrapObject(obj));
			}

			[System.Runtime.InteropServices.DispId(24)]
			public bool Equals(ClrObject obj)
			{
				return _HttpCachePolicy.Equals(ClrUtils.UnwrapObject(obj));
			}

			[System.Runtime.InteropServices.DispId(25)]
			public override int GetHashCode()
			{
				return _HttpCachePolicy.GetHashCode();
			}

			[System.Runtime.InteropServices.DispId(26)]
			public new Type GetType()
			{
				return _HttpCachePolicy.GetType();
			}

			[System.Runtime.InteropServices.DispId(27)]
			public Type GetWrappedType()
			{
				// base.GetType bypasses the hiding method above and returns the runtime type of
				// this wrapper class.
				return base.GetType();
			}

			[System.Runtime.InteropServices.DispId(28)]
			public object Unwrap()
			{
				return _HttpCachePolicy;
			}

			[System.Runtime.InteropServices.DispId(29)]
			public IntPtr AsPointer()
			{
				return _HttpCachePolicy.AsPointer();
			}

			[System.Runtime.InteropServices.DispId(30)]
			public ClrObject AsClrObject()
			{
				return _HttpCachePolicy.AsClrObject();
			}

			#endregion
		}
	}
}
