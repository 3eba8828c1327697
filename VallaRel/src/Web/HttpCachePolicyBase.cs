/*
 * Wraps the abstract System.Web.HttpCachePolicyBase in the same way the HttpCachePolicy wrapper
 * wraps the concrete policy: one stored reference, forwarding members numbered by DispId, and
 * implicit operators that map null to null. Because the stored type is abstract, each forwarded
 * call reaches whatever subclass instance was wrapped. Unlike that wrapper, this class also
 * exposes AddValidationCallback. It adapts a handler from this library into an ASP.NET validation
 * delegate, so the handler receives this library's HttpContext while the validation status it sets
 * still flows back to ASP.NET.
 */
using System;
using VallaRel.Common;

namespace VallaRel
{
	namespace Web
	{
		public class HttpCachePolicyBase : IClrObject
		{
			#region Fields

			/// <summary>
			/// Declared as the abstract base, so it can hold any concrete cache policy subclass. It
			/// is assigned only in the constructor.
			/// </summary>
			private System.Web.HttpCachePolicyBase _HttpCachePolicyBase;

			#endregion

			#region Constructors

			/// <summary>
			/// There is no null check here; the implicit operator is what maps a null policy to a
			/// null wrapper.
			/// </summary>
			public HttpCachePolicyBase(System.Web.HttpCachePolicyBase httpCachePolicyBase)
			{
				_HttpCachePolicyBase = httpCachePolicyBase;
			}

			#endregion

			#region Operators

			public static implicit operator HttpCachePolicyBase(System.Web.HttpCachePolicyBase httpCachePolicyBase)
			{
				return httpCachePolicyBase == null ? null : new HttpCachePolicyBase(httpCachePolicyBase);
			}

			public static implicit operator System.Web.HttpCachePolicyBase(HttpCachePolicyBase httpCachePolicyBase)
			{
				return httpCachePolicyBase == null ? null : httpCachePolicyBase._HttpCachePolicyBase;
			}

			public static implicit operator HttpCachePolicyBase(ClrObject rObject)
			{
				// The cast throws InvalidCastException when the unwrapped object is neither
				// System.Web.HttpCachePolicyBase nor a subclass of it.
				return rObject == (ClrObject) null ? null : new HttpCachePolicyBase((System.Web.HttpCachePolicyBase) ClrUtils.UnwrapObject(rObject));
			}

			public static implicit operator ClrObject(HttpCachePolicyBase httpCachePolicyBase)
			{
				return httpCachePolicyBase == null ? null : httpCachePolicyBase._HttpCachePolicyBase.AsClrObject();
			}

			#endregion

			#region Properties

			/// <summary>
			/// Ids here restart at 0 and follow this class's own declaration order, so a member
			/// with the same name can carry a different id than in the HttpCachePolicy wrapper. For
			/// example, SetNoServerCaching is 15 here and 3 there.
			/// </summary>
			[System.Runtime.InteropServices.DispId(0)]
			public HttpCacheVaryByContentEncodings VaryByContentEncodings
			{
				get
				{
					// Each read builds a new wrapper over the object the base policy returns.
					// Flags set through that wrapper act on that returned object, because the
					// wrapper stores its reference.
					return (HttpCacheVaryByContentEncodings) _HttpCachePolicyBase.VaryByContentEncodings;
				}
			}

			[System.Runtime.InteropServices.DispId(1)]
			public HttpCacheVaryByHeaders VaryByHeaders
			{
				get
				{
					return (HttpCacheVaryByHeaders) _HttpCachePolicyBase.VaryByHeaders;
				}
			}

			[System.Runtime.InteropServices.DispId(2)]
			public HttpCacheVaryByParams VaryByParams
			{
				get
				{
					return (HttpCacheVaryByParams) _HttpCachePolicyBase.VaryByParams;
				}
			}

			#endregion

			#region Methods

			/// <summary>
			/// A null handler is passed on as null. Otherwise a new
			/// System.Web.HttpCacheValidateHandler is built around the handler on every call, so
			/// two calls with the same handler pass two distinct delegates to the wrapped policy.
			/// </summary>
			[System.Runtime.InteropServices.DispId(3)]
			public void AddValidationCallback(HttpCacheValidateHandler handler, object data)
			{
				// The anonymous delegate captures handler, casts the ASP.NET context to this
				// library's HttpContext and passes validationStatus by ref, so whatever status the
				// handler assigns is what ASP.NET reads back. data is unwrapped once, at
				// registration, and the handler later receives data_ exactly as ASP.NET supplies
				// it.
				_HttpCachePolicyBase.AddValidationCallback(handler == null ? null : (System.Web.HttpCacheValidateHandler) delegate (System.Web.HttpContext context, object data_, ref System.Web.HttpValidationStatus validationStatus) { handler((HttpContext) context, data_, ref validationStatus); }, ClrUtils.UnwrapObject(data));
			}

			[System.Runtime.InteropServices.DispId(4)]
			public void AddValidationCallback(HttpCacheValidateHandler handler, ClrObject data)
			{
				// The body matches the overload above; only the static type of data differs, so a
				// ClrObject argument binds here and is unwrapped in the same way.
				_HttpCachePolicyBase.AddValidationCallback(handler == null ? null : (System.Web.HttpCacheValidateHandler) delegate (System.Web.HttpContext context, object data_, ref System.Web.HttpValidationStatus validationStatus) { handler((HttpContext) context, data_, ref validationStatus); }, ClrUtils.UnwrapObject(data));
			}

			[System.Runtime.InteropServices.DispId(5)]
			public void AppendCacheExtension(string @extension)
			{
				_HttpCachePolicyBase.AppendCacheExtension(@extension);
			}

			[System.Runtime.InteropServices.DispId(6)]
			public void SetAllowResponseInBrowserHistory(bool allow)
			{
				_HttpCachePolicyBase.SetAllowResponseInBrowserHistory(allow);
			}

			[System.Runtime.InteropServices.DispId(7)]
			public void SetCacheability(System.Web.HttpCacheability cacheability)
			{
				_HttpCachePolicyBase.SetCacheability(cacheability);
			}

			[System.Runtime.InteropServices.DispId(8)]
			public void SetCacheability(System.Web.HttpCacheability cacheability, string field)
			{
				_HttpCachePolicyBase.SetCacheability(cacheability, field);
			}

			[System.Runtime.InteropServices.DispId(9)]
			public void SetETag(string etag)
			{
				_HttpCachePolicyBase.SetETag(etag);
			}

			[System.Runtime.InteropServices.DispId(10)]
			public void SetETagFromFileDependencies()
			{
				_HttpCachePolicyBase.SetETagFromFileDependencies();
			}

			[System.Runtime.InteropServices.DispId(11)]
			public void SetExpires(System.DateTime date)
			{
				_HttpCachePolicyBase.SetExpires(date);
			}

			[System.Runtime.InteropServices.DispId(12)]
			public void SetLastModified(System.DateTime date)
			{
				_HttpCachePolicyBase.SetLastModified(date);
			}

			[System.Runtime.InteropServices.DispId(13)]
			public void SetLastModifiedFromFileDependencies()
			{
				_HttpCachePolicyBase.SetLastModifiedFromFileDependencies();
			}

			[System.Runtime.InteropServices.DispId(14)]
			public void SetMaxAge(TimeSpan delta)
			{
				_HttpCachePolicyBase.SetMaxAge(delta);
			}

			[System.Runtime.InteropServices.DispId(15)]
			public void SetNoServerCaching()
			{
				_HttpCachePolicyBase.SetNoServerCaching();
			}

			[System.Runtime.InteropServices.DispId(16)]
			public void SetNoStore()
			{
				_HttpCachePolicyBase.SetNoStore();
			}

			[System.Runtime.InteropServices.DispId(17)]
			public void SetNoTransforms()
			{
				_HttpCachePolicyBase.SetNoTransforms();
			}

			[System.Runtime.InteropServices.DispId(18)]
			public void SetOmitVaryStar(bool omit)
			{
				_HttpCachePolicyBase.SetOmitVaryStar(omit);
			}

			[System.Runtime.InteropServices.DispId(19)]
			public void SetProxyMaxAge(TimeSpan delta)
			{
				_HttpCachePolicyBase.SetProxyMaxAge(delta);
			}

			[System.Runtime.InteropServices.DispId(20)]
			public void SetRevalidation(System.Web.HttpCacheRevalidation revalidation)
			{
				_HttpCachePolicyBase.SetRevalidation(revalidation);
			}

			[System.Runtime.InteropServices.DispId(21)]
			public void SetSlidingExpiration(bool slide)
			{
				_HttpCachePolicyBase.SetSlidingExpiration(slide);
			}

			[System.Runtime.InteropServices.DispId(22)]
			public void SetValidUntilExpires(bool validUntilExpires)
			{
				_HttpCachePolicyBase.SetValidUntilExpires(validUntilExpires);
			}

			[System.Runtime.InteropServices.DispId(23)]
			public void SetVaryByCustom(string custom)
			{
				_HttpCachePolicyBase.SetVaryByCustom(custom);
			}

			[System.Runtime.InteropServices.DispId(24)]
			public override string ToString()
			{
				return _HttpCachePolicyBase.ToString();
			}

			[System.Runtime.InteropServices.DispId(25)]
			public override bool Equals(object obj)
			{
				// The argument is unwrapped before the comparison is handed to the wrapped
				// policy's Equals, so the result depends entirely on that object's equality.
				return _HttpCachePolicyBase.Equals(ClrUtils.UnwrapObject(obj));
			}

			[System.Runtime.InteropServices.DispId(26)]
			public bool Equals(ClrObject obj)
			{
				return _HttpCachePolicyBase.Equals(ClrUtils.UnwrapObject(obj));
			}

			[System.Runtime.InteropServices.DispId(27)]
			public override int GetHashCode()
			{
				return _HttpCachePolicyBase.GetHashCode();
			}

			[System.Runtime.InteropServices.DispId(28)]
			public new Type GetType()
			{
				return _HttpCachePolicyBase.GetType();
			}

			[System.Runtime.InteropServices.DispId(29)]
			public Type GetWrappedType()
			{
				// Returns the wrapper's own type via base.GetType, which is the reverse of what
				// the hiding GetType above returns.
				return base.GetType();
			}

			[System.Runtime.InteropServices.DispId(30)]
			public object Unwrap()
			{
				return _HttpCachePolicyBase;
			}

			[System.Runtime.InteropServices.DispId(31)]
			public IntPtr AsPointer()
			{
				return _HttpCachePolicyBase.AsPointer();
			}

			[System.Runtime.InteropServices.DispId(32)]
			public ClrObject AsClrObject()
			{
				return _HttpCachePolicyBase.AsClrObject();
			}

			#endregion
		}
	}
}
