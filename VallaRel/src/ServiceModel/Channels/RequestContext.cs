/*
 * Lets COM clients reply to, close or abort one framework request through the RequestContext
 * wrapper. Each member forwards to the held context and converts values at the boundary. Message
 * wrappers pass through their implicit conversions, state objects are unwrapped before they go
 * down, and framework async results are wrapped on the way out. Those results are unwrapped again
 * in EndReply, so an asynchronous reply is finished by handing the result of a BeginReply overload
 * back to EndReply. The implicit operators convert between this wrapper, the framework object and
 * ClrObject.
 */
namespace VallaRel.ServiceModel.Channels {
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.Runtime.Serialization.Formatters.Soap;
	using System.Runtime.Versioning;
	using System.ServiceModel;
	using System.ServiceModel.Channels;
	using System.ServiceModel.Description;
	using System.ServiceModel.Dispatcher;
	using System.ServiceModel.Security;
	using System.Web;
	using System.Web.Services;
	using System.Xml.Serialization;
	using System.Xml.Xsl;
	using VallaRel.Common;
	using VallaRel.ComponentModel;
	using VallaRel.Xml;
	using VallaRel.Xml.Serialization;
	using System.Runtime.CompilerServices;


	/// <summary>
	/// Wraps one framework RequestContext so COM clients can reply to, close or abort a request.
	/// Every member forwards to the wrapped object, which the constructor stores as given, so a
	/// null argument fails only on first use.
	/// </summary>
	public class RequestContext : IClrObject {
		/// <summary>
		/// This is the only state. It is set once by the constructor and read by every member.
		/// </summary>
		private System.ServiceModel.Channels.RequestContext _RequestContext;
		public RequestContext(System.ServiceModel.Channels.RequestContext requestContext) {
			this._RequestContext = requestContext;
			return;

		}

		/// <summary>
		/// Conversions map null to null in both directions, so a missing framework object reaches
		/// COM callers as null rather than as a wrapper around nothing.
		/// </summary>
		public static implicit operator RequestContext(System.ServiceModel.Channels.RequestContext requestContext) {
			return ((requestContext == null) ? null : new RequestContext(requestContext));
		}
		public static implicit operator System.ServiceModel.Channels.RequestContext(RequestContext requestContext) {
			return ((requestContext == null) ? null : requestContext._RequestContext);
		}
		/// <summary>
		/// The unwrapped ClrObject is cast to the framework type, so passing a ClrObject that holds
		/// any other type throws InvalidCastException here.
		/// </summary>
		public static implicit operator RequestContext(ClrObject rObject) {
			return ((rObject == null) ? null : new RequestContext((System.ServiceModel.Channels.RequestContext)ClrUtils.UnwrapObject(rObject)));
		}
		public static implicit operator ClrObject(RequestContext requestContext) {
			// The ClrObject is built from the inner context, not from this wrapper. Converting it
			// back with the ClrObject operator therefore creates a new wrapper around the same
			// context.
			return ((requestContext == null) ? null : ClrUtils.AsClrObject(requestContext._RequestContext));
		}
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public Message RequestMessage {
			get {
				// The framework message is returned through the Message type visible in this file,
				// with no wrapper conversion.
				Message V_0 = (Message)this._RequestContext.RequestMessage;
				Message V_1 = V_0;
				return V_1;
			}
		}
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public void Abort() {
			// Abort forwards directly and takes no timeout, unlike the two Close overloads.
			this._RequestContext.Abort();
			return;
		}
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public void Close() {
			this._RequestContext.Close();
			return;
		}
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public void Close(TimeSpan timeout) {
			this._RequestContext.Close(timeout);
			return;
		}
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public void Reply(Message message) {
			// The wrapper Message converts implicitly to the framework message here, and a null
			// wrapper becomes null.
			this._RequestContext.Reply(message);
			return;
		}
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public void Reply(Message message, TimeSpan timeout) {
			this._RequestContext.Reply(message, timeout);
			return;
		}
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public IAsyncResult BeginReply(Message message, AsyncCallback callback, object state) {
			// The adapter wraps the framework result before it reaches the COM callback. With a
			// null callback, completion can be observed only through the returned result.
			System.AsyncCallback V_0 = new System.AsyncCallback(
				delegate(System.IAsyncResult ar) {
					callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
					return;
				});
			// State is unwrapped before it is handed over, so the framework holds the inner object
			// rather than its COM wrapper.
			object V_1 = ClrUtils.UnwrapObject(state);
			System.IAsyncResult V_2 = _RequestContext.BeginReply(
				message, V_0, V_1);
			// This wrapped result is the value EndReply expects to receive.
			IAsyncResult V_3 = ClrUtils.Wrap<IAsyncResult>(
				V_2);
			return V_3;
		}
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public IAsyncResult BeginReply(Message message, AsyncCallback callback, ClrObject state) {
			// This overload differs from the one above only in the declared type of state. Its
			// steps should be kept in step with that overload.
			System.AsyncCallback V_0 = new System.AsyncCallback(
				delegate(System.IAsyncResult ar) {
					callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
					return;
				});
			object V_1 = ClrUtils.UnwrapObject(state);
			System.IAsyncResult V_2 = _RequestContext.BeginReply(
				message, V_0, V_1);
			IAsyncResult V_3 = ClrUtils.Wrap<IAsyncResult>(
				V_2);
			return V_3;
		}
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public IAsyncResult BeginReply(Message message, TimeSpan timeout, AsyncCallback callback, object state) {
			// This is the same adapter as in the overloads without a timeout. The timeout is
			// passed to the framework unchanged.
			System.AsyncCallback V_0 = new System.AsyncCallback(
				delegate(System.IAsyncResult ar) {
					callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
					return;
				});
			object V_1 = ClrUtils.UnwrapObject(state);
			System.IAsyncResult V_2 = _RequestContext.BeginReply(
				message, timeout, V_0, V_1);
			IAsyncResult V_3 = ClrUtils.Wrap<IAsyncResult>(
				V_2);
			return V_3;
		}
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public IAsyncResult BeginReply(Message message, TimeSpan timeout, AsyncCallback callback, ClrObject state) {
			System.AsyncCallback V_0 = new System.AsyncCallback(
				delegate(System.IAsyncResult ar) {
					callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
					return;
				});
			object V_1 = ClrUtils.UnwrapObject(state);
			System.IAsyncResult V_2 = _RequestContext.BeginReply(
				message, timeout, V_0, V_1);
			IAsyncResult V_3 = ClrUtils.Wrap<IAsyncResult>(
				V_2);
			return V_3;
		}
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public void EndReply(IAsyncResult result) {
			// UnWrap recovers the framework result, which is then passed to the framework
			// EndReply. That result should come from a BeginReply call on this same context.
			System.IAsyncResult V_0 = ClrUtils.UnWrap<System.IAsyncResult>(
				result);
			this._RequestContext.EndReply(V_0);
			return;
		}
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public override string ToString() {
			string V_0 = _RequestContext.ToString();
			return V_0;
		}
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public override bool Equals(object obj) {
			// The argument is unwrapped first, so the comparison runs against the inner object and
			// follows the framework type's Equals.
			object V_0 = ClrUtils.UnwrapObject(obj);
			bool V_1 = _RequestContext.Equals(V_0);
			return V_1;
		}
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public bool Equals(ClrObject obj) {
			object V_0 = ClrUtils.UnwrapObject(obj);
			bool V_1 = _RequestContext.Equals(V_0);
			return V_1;
		}
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public override int GetHashCode() {
			// The hash comes from the inner context, which keeps it consistent with Equals above.
			int V_0 = _RequestContext.GetHashCode();
			return V_0;
		}
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public IDisposable AsIDisposable() {
			// The IDisposable wrapper is built around the inner context, not around this wrapper.
			IDisposable V_0 = ClrUtils.Wrap<IDisposable>(
				_RequestContext);
			return V_0;
		}
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public new Type GetType() {
			// This reports the concrete framework type. GetWrappedType reports the wrapper class
			// instead.
			Type V_0 = _RequestContext.GetType();
			return V_0;
		}
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public Type GetWrappedType() {
			Type V_0 = base.GetType();
			return V_0;
		}
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public object Unwrap() {
			// Returns the held framework object itself.
			return _RequestContext;
		}
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		public VallaRel.IntPtr AsPointer() {
			// The pointer and the ClrObject below are both taken from the inner context, not from
			// this wrapper.
			return ClrUtils.AsPointer(
				this._RequestContext);
		}
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(
				this._RequestContext);
		}
	}
}
