/*
 * Exposes an ASP.NET System.Web.HttpCachePolicyWrapper to late-bound callers by keeping one
 * instance in a private field and forwarding each member to it. Arguments and results that cross
 * between the two are converted on the way: wrapper types are cast or passed through
 * VallaRel.Common.ClrUtils, and a caller's validation handler is adapted into the System.Web
 * delegate type. The implicit operators let code move between this class, the System.Web object
 * and ClrObject without explicit calls, and each operator maps null to null.
 */
using System;
using Microsoft.Win32;

namespace VallaRel.Web {
/// <summary>
/// Members carry DispIds numbered from 0 in declaration order, and late-bound callers bind to these
/// numbers, so inserting or reordering members shifts the IDs those callers use.
/// </summary>
public class HttpCachePolicyWrapper : IClrObject {
	
	/// <summary>
	/// The single inner object behind the members, set only by the constructors; if it ends up
	/// null, the first forwarded call throws NullReferenceException.
	/// </summary>
	private System.Web.HttpCachePolicyWrapper _HttpCachePolicyWrapper;
	public HttpCachePolicyWrapper(System.Web.HttpCachePolicyWrapper httpCachePolicyWrapper) { _HttpCachePolicyWrapper = httpCachePolicyWrapper; }
	/// <summary>
	/// Builds a new System.Web.HttpCachePolicyWrapper around the cast HttpCachePolicy rather than
	/// taking an existing one.
	/// </summary>
	public HttpCachePolicyWrapper(HttpCachePolicy httpCachePolicy) { _HttpCachePolicyWrapper = new System.Web.HttpCachePolicyWrapper((System.Web.HttpCachePolicy)httpCachePolicy); }
	/// <summary>
	/// Recovers the System.Web.HttpCachePolicyWrapper carried by an HttpCachePolicyBase wrapper and
	/// chains to the first constructor, the reverse of AsHttpCachePolicyBase.
	/// </summary>
	public HttpCachePolicyWrapper(HttpCachePolicyBase httpcachepolicybase) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.HttpCachePolicyWrapper>(httpcachepolicybase)) {}
	/// <summary>
	/// A new wrapper is made on each conversion, so converting one System.Web object twice gives
	/// two distinct wrappers over the same inner object; Equals and GetHashCode forward to that
	/// inner object.
	/// </summary>
	public static implicit operator HttpCachePolicyWrapper(System.Web.HttpCachePolicyWrapper httpCachePolicyWrapper) { return httpCachePolicyWrapper != null ? new HttpCachePolicyWrapper(httpCachePolicyWrapper) : null; }
	public static implicit operator System.Web.HttpCachePolicyWrapper(HttpCachePolicyWrapper httpCachePolicyWrapper) { return httpCachePolicyWrapper != null ? httpCachePolicyWrapper._HttpCachePolicyWrapper : null; }
	/// <summary>
	/// The unwrapped value is cast to System.Web.HttpCachePolicyWrapper, so a ClrObject holding an
	/// object of another type makes this conversion throw InvalidCastException.
	/// </summary>
	public static implicit operator HttpCachePolicyWrapper(ClrObject rObject) { return rObject != null ? new HttpCachePolicyWrapper((System.Web.HttpCachePolicyWrapper)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null; }
	public static implicit operator ClrObject(HttpCachePolicyWrapper httpCachePolicyWrapper) { return httpCachePolicyWrapper != null ? VallaRel.Common.ClrUtils.AsClrObject(httpCachePolicyWrapper._HttpCachePolicyWrapper) : null; }

	// Properties
	[System.Runtime.InteropServices.DispId(0)]
	public HttpCacheVaryByContentEncodings VaryByContentEncodings { get { return (HttpCacheVaryByContentEncodings)_HttpCachePolicyWrapper.VaryByContentEncodings; } }
	[System.Runtime.InteropServices.DispId(1)]
	public HttpCacheVaryByHeaders VaryByHeaders { get { return (HttpCacheVaryByHeaders)_HttpCachePolicyWrapper.VaryByHeaders; } }
	[System.Runtime.InteropServices.DispId(2)]
	public HttpCacheVaryByParams VaryByParams { get { return (HttpCacheVaryByParams)_HttpCachePolicyWrapper.VaryByParams; } }
	
	// Methods
	[System.Runtime.InteropServices.DispId(3)]
	public void AddValidationCallback(HttpCacheValidateHandler handler, object data) {
		// Stays null when no handler is given, and that null is what reaches the inner
		// AddValidationCallback.
		System.Web.HttpCacheValidateHandler handler_ = null;
		if (handler != null)
			handler_ = delegate(System.Web.HttpContext context, object data_, ref System.Web.HttpValidationStatus validationStatus) {
				// Runs when ASP.NET invokes the callback: the context is cast to the HttpContext
				// wrapper, data_ is handed on as received, and validationStatus goes by ref so the
				// status the handler sets flows back to ASP.NET.
				handler((HttpContext)context, data_, ref validationStatus);
			};
		// The data value registered with the inner policy is the result of UnwrapObject, not the
		// argument as passed.
		_HttpCachePolicyWrapper.AddValidationCallback(handler_, VallaRel.Common.ClrUtils.UnwrapObject(data));
	}
	/// <summary>
	/// Unwraps the ClrObject and routes through the object overload, which runs UnwrapObject again
	/// on that result before registering it.
	/// </summary>
	[System.Runtime.InteropServices.DispId(4)]
	public void AddValidationCallback(HttpCacheValidateHandler handler, ClrObject data) { AddValidationCallback(handler, VallaRel.Common.ClrUtils.UnwrapObject(data)); }
	[System.Runtime.InteropServices.DispId(5)]
	public void AppendCacheExtension(String extension) { _HttpCachePolicyWrapper.AppendCacheExtension(extension); }
	[System.Runtime.InteropServices.DispId(6)]
	public void SetAllowResponseInBrowserHistory(bool allow) { _HttpCachePolicyWrapper.SetAllowResponseInBrowserHistory(allow); }
	[System.Runtime.InteropServices.DispId(7)]
	public void SetCacheability(System.Web.HttpCacheability cacheability) { _HttpCachePolicyWrapper.SetCacheability(cacheability); }
	[System.Runtime.InteropServices.DispId(8)]
	public void SetCacheability(System.Web.HttpCacheability cacheability, String field) { _HttpCachePolicyWrapper.SetCacheability(cacheability, field); }
	[System.Runtime.InteropServices.DispId(9)]
	public void SetETag(String etag) { _HttpCachePolicyWrapper.SetETag(etag); }
	[System.Runtime.InteropServices.DispId(10)]
	public void SetETagFromFileDependencies() { _HttpCachePolicyWrapper.SetETagFromFileDependencies(); }
	[System.Runtime.InteropServices.DispId(11)]
	public void SetExpires(System.DateTime date) { _HttpCachePolicyWrapper.SetExpires(date); }
	[System.Runtime.InteropServices.DispId(12)]
	public void SetLastModified(System.DateTime date) { _HttpCachePolicyWrapper.SetLastModified(date); }
	[System.Runtime.InteropServices.DispId(13)]
	public void SetLastModifiedFromFileDependencies() { _HttpCachePolicyWrapper.SetLastModifiedFromFileDependencies(); }
	[System.Runtime.InteropServices.DispId(14)]
	public void SetMaxAge(TimeSpan delta) { _HttpCachePolicyWrapper.SetMaxAge((System.TimeSpan)delta); }
	[System.Runtime.InteropServices.DispId(15)]
	public void SetNoServerCaching() { _HttpCachePolicyWrapper.SetNoServerCaching(); }
	[System.Runtime.InteropServices.DispId(16)]
	public void SetNoStore() { _HttpCachePolicyWrapper.SetNoStore(); }
	[System.Runtime.InteropServices.DispId(17)]
	public void SetNoTransforms() { _HttpCachePolicyWrapper.SetNoTransforms(); }
	[System.Runtime.InteropServices.DispId(18)]
	public void SetOmitVaryStar(bool omit) { _HttpCachePolicyWrapper.SetOmitVaryStar(omit); }
	[System.Runtime.InteropServices.DispId(19)]
	public void SetProxyMaxAge(TimeSpan delta) { _HttpCachePolicyWrapper.SetProxyMaxAge((System.TimeSpan)delta); }
	[System.Runtime.InteropServices.DispId(20)]
	public void SetRevalidation(System.Web.HttpCacheRevalidation revalidation) { _HttpCachePolicyWrapper.SetRevalidation(revalidation); }
	[System.Runtime.InteropServices.DispId(21)]
	public void SetSlidingExpiration(bool slide) { _HttpCachePolicyWrapper.SetSlidingExpiration(slide); }
	[System.Runtime.InteropServices.DispId(22)]
	public void SetValidUntilExpires(bool validUntilExpires) { _HttpCachePolicyWrapper.SetValidUntilExpires(validUntilExpires); }
	[System.Runtime.InteropServices.DispId(23)]
	public void SetVaryByCustom(String custom) { _HttpCachePolicyWrapper.SetVaryByCustom(custom); }
	[System.Runtime.InteropServices.DispId(24)]
	public override String ToString() { return _HttpCachePolicyWrapper.ToString(); }
	/// <summary>
	/// Compares the inner object with UnwrapObject's result for obj, not with obj itself.
	/// </summary>
	[System.Runtime.InteropServices.DispId(25)]
	public override bool Equals(object obj) { return _HttpCachePolicyWrapper.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
	[System.Runtime.InteropServices.DispId(26)]
	public bool Equals(ClrObject obj) { return _HttpCachePolicyWrapper.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
	[System.Runtime.InteropServices.DispId(27)]
	public override int GetHashCode() { return _HttpCachePolicyWrapper.GetHashCode(); }

	// As ... interfaces
	[System.Runtime.InteropServices.DispId(28)]
	public HttpCachePolicyBase AsHttpCachePolicyBase() { return VallaRel.Common.ClrUtils.Wrap<HttpCachePolicyBase>(_HttpCachePolicyWrapper); }

	/// <summary>
	/// Hides object.GetType to report the inner object's runtime type, while GetWrappedType below
	/// reports this wrapper class's own type.
	/// </summary>
	[System.Runtime.InteropServices.DispId(29)]
	public new Type GetType() { return _HttpCachePolicyWrapper.GetType(); }
	[System.Runtime.InteropServices.DispId(30)]
	public Type GetWrappedType() { return base.GetType(); }
	/// <summary>
	/// Returns the inner object itself, so calls made on it act on the same cache policy this
	/// wrapper forwards to.
	/// </summary>
	[System.Runtime.InteropServices.DispId(31)]
	public object Unwrap() { return _HttpCachePolicyWrapper; }
	[System.Runtime.InteropServices.DispId(32)]
	public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_HttpCachePolicyWrapper); }
	[System.Runtime.InteropServices.DispId(33)]
	public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_HttpCachePolicyWrapper); }
}
} // namespace VallaRel.Web
