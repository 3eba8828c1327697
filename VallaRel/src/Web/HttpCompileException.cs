/*
 * Exposes an ASP.NET System.Web.HttpCompileException to late-bound callers by keeping one inner
 * instance and forwarding each member to it. Constructors either adopt an existing System.Web
 * exception or build a new one from a message, an inner exception, or compiler results plus source
 * code, casting wrapper arguments to System types first. Details are read from the inner
 * exception; HelpLink and Source are the only properties that also write back. Implicit operators
 * convert to and from the System.Web type and ClrObject, with null mapping to null.
 */
using System;
using System.Collections;
using Microsoft.Win32;

namespace VallaRel.Web {
public class HttpCompileException : IClrObject {
	
	private System.Web.HttpCompileException _HttpCompileException;
	/// <summary>
	/// Adopts the given exception as is, keeping its message, stack trace and data; the other
	/// constructors build a new inner exception, except the HttpException one, which also adopts.
	/// </summary>
	public HttpCompileException(System.Web.HttpCompileException httpCompileException) { _HttpCompileException = httpCompileException; }
	public HttpCompileException() { _HttpCompileException = new System.Web.HttpCompileException(); }
	public HttpCompileException(String message) { _HttpCompileException = new System.Web.HttpCompileException(message); }
	/// <summary>
	/// innerException is cast to System.Exception and becomes the new object's InnerException,
	/// which the InnerException property below casts back.
	/// </summary>
	public HttpCompileException(String message, Exception innerException) { _HttpCompileException = new System.Web.HttpCompileException(message, (System.Exception)innerException); }
	/// <summary>
	/// The cast compiler results and the source text are what Results and SourceCode later report.
	/// </summary>
	public HttpCompileException(VallaRel.CodeDom.Compiler.CompilerResults results, String sourceCode) { _HttpCompileException = new System.Web.HttpCompileException((System.CodeDom.Compiler.CompilerResults)results, sourceCode); }
	/// <summary>
	/// Recovers the System.Web.HttpCompileException carried by an HttpException wrapper and chains
	/// to the first constructor, the reverse of AsHttpException.
	/// </summary>
	public HttpCompileException(HttpException httpexception) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.HttpCompileException>(httpexception)) {}
	public static implicit operator HttpCompileException(System.Web.HttpCompileException httpCompileException) { return httpCompileException != null ? new HttpCompileException(httpCompileException) : null; }
	public static implicit operator System.Web.HttpCompileException(HttpCompileException httpCompileException) { return httpCompileException != null ? httpCompileException._HttpCompileException : null; }
	/// <summary>
	/// The unwrapped object is cast to System.Web.HttpCompileException, so a ClrObject holding
	/// another type throws InvalidCastException.
	/// </summary>
	public static implicit operator HttpCompileException(ClrObject rObject) { return rObject != null ? new HttpCompileException((System.Web.HttpCompileException)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null; }
	public static implicit operator ClrObject(HttpCompileException httpCompileException) { return httpCompileException != null ? VallaRel.Common.ClrUtils.AsClrObject(httpCompileException._HttpCompileException) : null; }
	
	// Properties
	[System.Runtime.InteropServices.DispId(0)]
	public String Message { get { return _HttpCompileException.Message; } }
	[System.Runtime.InteropServices.DispId(1)]
	public VallaRel.CodeDom.Compiler.CompilerResults Results { get { return (VallaRel.CodeDom.Compiler.CompilerResults)_HttpCompileException.Results; } }
	[System.Runtime.InteropServices.DispId(2)]
	public String SourceCode { get { return _HttpCompileException.SourceCode; } }
	[System.Runtime.InteropServices.DispId(3)]
	public int WebEventCode { get { return _HttpCompileException.WebEventCode; } }
	[System.Runtime.InteropServices.DispId(4)]
	public int ErrorCode { get { return _HttpCompileException.ErrorCode; } }
	/// <summary>
	/// Unlike the cast properties, Data is produced by ClrUtils.Wrap over the inner exception's
	/// Data dictionary.
	/// </summary>
	[System.Runtime.InteropServices.DispId(5)]
	public VallaRel.Collections.IDictionary Data { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_HttpCompileException.Data); } }
	[System.Runtime.InteropServices.DispId(6)]
	public Exception InnerException { get { return (Exception)_HttpCompileException.InnerException; } }
	[System.Runtime.InteropServices.DispId(7)]
	public VallaRel.Reflection.MethodBase TargetSite { get { return (VallaRel.Reflection.MethodBase)_HttpCompileException.TargetSite; } }
	/// <summary>
	/// Null until the inner exception has been thrown, e.g. for one made by the parameterless
	/// constructor.
	/// </summary>
	[System.Runtime.InteropServices.DispId(8)]
	public String StackTrace { get { return _HttpCompileException.StackTrace; } }
	/// <summary>
	/// The setters write to the inner exception, so code holding the System.Web object sees the new
	/// HelpLink and Source.
	/// </summary>
	[System.Runtime.InteropServices.DispId(9)]
	public String HelpLink { get { return _HttpCompileException.HelpLink; } set { _HttpCompileException.HelpLink = value; } }
	[System.Runtime.InteropServices.DispId(10)]
	public String Source { get { return _HttpCompileException.Source; } set { _HttpCompileException.Source = value; } }
	[System.Runtime.InteropServices.DispId(11)]
	public int HResult { get { return _HttpCompileException.HResult; } }

	// Methods
	[System.Runtime.InteropServices.DispId(12)]
	public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) { _HttpCompileException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context); }
	[System.Runtime.InteropServices.DispId(13)]
	public int GetHttpCode() { return _HttpCompileException.GetHttpCode(); }
	[System.Runtime.InteropServices.DispId(14)]
	public String GetHtmlErrorMessage() { return _HttpCompileException.GetHtmlErrorMessage(); }
	[System.Runtime.InteropServices.DispId(15)]
	public override String ToString() { return _HttpCompileException.ToString(); }
	/// <summary>
	/// Per System.Exception, follows the inner exception's InnerException chain to the innermost
	/// one, then casts that to this class's Exception type.
	/// </summary>
	[System.Runtime.InteropServices.DispId(16)]
	public Exception GetBaseException() { return (Exception)_HttpCompileException.GetBaseException(); }
	[System.Runtime.InteropServices.DispId(17)]
	public override bool Equals(object obj) { return _HttpCompileException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
	[System.Runtime.InteropServices.DispId(18)]
	public bool Equals(ClrObject obj) { return _HttpCompileException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
	[System.Runtime.InteropServices.DispId(19)]
	public override int GetHashCode() { return _HttpCompileException.GetHashCode(); }

	// As ... interfaces
	[System.Runtime.InteropServices.DispId(20)]
	public HttpException AsHttpException() { return VallaRel.Common.ClrUtils.Wrap<HttpException>(_HttpCompileException); }
	[System.Runtime.InteropServices.DispId(21)]
	public VallaRel.Runtime.Serialization.ISerializable AsISerializable() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_HttpCompileException); }
	/// <summary>
	/// Wraps the inner object under the _Exception interface type.
	/// </summary>
	[System.Runtime.InteropServices.DispId(22)]
	public VallaRel.Runtime.InteropServices._Exception AsIException() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_HttpCompileException); }

	/// <summary>
	/// Reports the inner exception's runtime type; GetWrappedType below gives this wrapper's own
	/// type.
	/// </summary>
	[System.Runtime.InteropServices.DispId(23)]
	public new Type GetType() { return _HttpCompileException.GetType(); }
	[System.Runtime.InteropServices.DispId(24)]
	public Type GetWrappedType() { return base.GetType(); }
	[System.Runtime.InteropServices.DispId(25)]
	public object Unwrap() { return _HttpCompileException; }
	[System.Runtime.InteropServices.DispId(26)]
	public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_HttpCompileException); }
	[System.Runtime.InteropServices.DispId(27)]
	public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_HttpCompileException); }
}
} // namespace VallaRel.Web
