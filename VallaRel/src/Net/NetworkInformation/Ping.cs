/*
 * Wraps a System.Net.NetworkInformation.Ping so it can be driven through members numbered by
 * DispId. Each member forwards to the one wrapped instance in _Ping. Arguments are converted into
 * library types on the way in, and results are wrapped on the way out. PingReply, PingOptions and
 * PingCompletedEventArgs from this namespace serve as the wrappers for the related types. Event
 * subscriptions go through ClrEventCallbacks.Instance, keyed by event name and the wrapped Ping,
 * so each Add call needs a matching Remove call with the same handler, pointer or delegate.
 */
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using VallaRel.Threading.Tasks;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System;

namespace VallaRel.Net.NetworkInformation {
	/// <summary>
	/// Wrappers are not cached, so reference comparison between two wrappers says nothing about the
	/// Ping behind them; use Equals, which compares the wrapped instances.
	/// </summary>
	public class Ping : IClrObject {

		#region Private fields

		/// <summary>
		/// The instance every member forwards to. It is set only in the constructors and never
		/// replaced, so this wrapper and any other holder of the same Ping share its state and its
		/// pending asynchronous sends.
		/// </summary>
		private System.Net.NetworkInformation.Ping _Ping;

		#endregion


		#region Constructors

		/// <summary>
		/// Wraps an existing Ping by reference, without copying it. Members dereference _Ping
		/// unchecked, so a null argument only shows up as a NullReferenceException on first use,
		/// not here.
		/// </summary>
		public Ping(System.Net.NetworkInformation.Ping ping) { _Ping = ping; }

		/// <summary>
		/// Creates a Ping that only this wrapper holds; call Dispose when finished so its resources
		/// are released and Disposed handlers run.
		/// </summary>
		public Ping() { _Ping = new System.Net.NetworkInformation.Ping(); }

		/// <summary>
		/// Recovers the library Ping held inside a Component wrapper and wraps that same instance,
		/// so both wrappers act on one object.
		/// </summary>
		public Ping(VallaRel.ComponentModel.Component component) : this(VallaRel.Common.ClrUtils.UnWrap<System.Net.NetworkInformation.Ping>(component)) {}

		#endregion


		#region Operators

		/// <summary>
		/// Null converts to null; any other value gets a fresh wrapper, so converting the same Ping
		/// twice yields two distinct wrappers over one instance.
		/// </summary>
		public static implicit operator Ping(System.Net.NetworkInformation.Ping ping) { return (ping == null ? null : new Ping(ping)); }

		/// <summary>
		/// Hands back the wrapped instance itself, which is how the wrapper is passed to library
		/// code expecting the real Ping.
		/// </summary>
		public static implicit operator System.Net.NetworkInformation.Ping(Ping ping) { return (ping == null ? null : ping._Ping); }

		/// <summary>
		/// A non-null ClrObject must unwrap to a System.Net.NetworkInformation.Ping, otherwise the
		/// cast throws InvalidCastException.
		/// </summary>
		public static implicit operator Ping(ClrObject rObject) { return (rObject == null ? null : new Ping((System.Net.NetworkInformation.Ping)VallaRel.Common.ClrUtils.UnwrapObject(rObject))); }

		/// <summary>
		/// Packs the wrapped Ping, not this wrapper, into the ClrObject, so converting it back
		/// through the operator above builds a new wrapper.
		/// </summary>
		public static implicit operator ClrObject(Ping ping) { return (ping == null ? null : VallaRel.Common.ClrUtils.AsClrObject(ping._Ping)); }

		#endregion


		#region Interface specific

		/// <summary>
		/// Reads and writes the site of the wrapped component, converting between the library ISite
		/// and this namespace's ISite in each direction.
		/// </summary>
		[DispId(0)]
		public VallaRel.ComponentModel.ISite Site { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_Ping.Site); } set { _Ping.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); } }


		/// <summary>
		/// Read-only view of the container holding the wrapped component, wrapped anew on each
		/// read.
		/// </summary>
		[DispId(1)]
		public VallaRel.ComponentModel.IContainer Container { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_Ping.Container); } }


		#region Events wrappers

		/// <summary>
		/// A null handler is ignored. The adapter lambda converts each library event args into the
		/// wrapper PingCompletedEventArgs through its implicit operator before calling the handler.
		/// KeepHandler receives the event name, the source Ping, the caller's handler and that
		/// adapter, and whatever it returns is what gets attached.
		/// </summary>
		[DispId(2)]
		public void Add_PingCompleted(PingCompletedEventHandler Event) { if (Event != null) _Ping.PingCompleted += ClrEventCallbacks.Instance.KeepHandler<System.Net.NetworkInformation.PingCompletedEventHandler>("PingCompleted", _Ping, Event, new System.Net.NetworkInformation.PingCompletedEventHandler((object sender, System.Net.NetworkInformation.PingCompletedEventArgs e) => { Event(sender, (VallaRel.Net.NetworkInformation.PingCompletedEventArgs)e); })); }


		/// <summary>
		/// A newly built adapter lambda is never equal to the one attached earlier. For this -= to
		/// detach anything, TakeHandler must therefore return the delegate that was attached for
		/// this handler.
		/// </summary>
		[DispId(3)]
		public void Remove_PingCompleted(PingCompletedEventHandler Event) { if (Event != null) _Ping.PingCompleted -= ClrEventCallbacks.Instance.TakeHandler<System.Net.NetworkInformation.PingCompletedEventHandler>("PingCompleted", _Ping, Event, new System.Net.NetworkInformation.PingCompletedEventHandler((object sender, System.Net.NetworkInformation.PingCompletedEventArgs e) => { Event(sender, (VallaRel.Net.NetworkInformation.PingCompletedEventArgs)e); })); }


		/// <summary>
		/// Registers a raw callback under the PingCompleted name for this Ping. Unlike the handler
		/// overloads it has no null check, and removal is keyed by the function pointer alone.
		/// </summary>
		[DispId(4)]
		public void Add_PingCompleted(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("PingCompleted", _Ping, DelphiObject, FunctionPointer); }


		/// <summary>
		/// The pointer given here must be the same one passed at registration, since nothing else
		/// identifies the callback.
		/// </summary>
		[DispId(5)]
		public void Remove_PingCompleted(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("PingCompleted", _Ping, FunctionPointer); }


		/// <summary>
		/// Delegate form of the raw registration; pair it with the Remove overload that takes the
		/// same delegate instance.
		/// </summary>
		[DispId(6)]
		public void Add_PingCompleted(IntPtr DelphiObject, System.Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("PingCompleted", _Ping, DelphiObject, ADelegate); }


		[DispId(7)]
		public void Remove_PingCompleted(System.Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("PingCompleted", _Ping, ADelegate); }


		/// <summary>
		/// Same scheme as Add_PingCompleted, but the adapter converts System.EventArgs to
		/// VallaRel.EventArgs. The wrapped component raises Disposed when it is disposed, for
		/// example through Dispose below.
		/// </summary>
		[DispId(8)]
		public void Add_Disposed(EventHandler Event) { if (Event != null) _Ping.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _Ping, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, (VallaRel.EventArgs)e); })); }


		/// <summary>
		/// Relies on TakeHandler returning the delegate attached by Add_Disposed, because the fresh
		/// adapter built here never equals it.
		/// </summary>
		[DispId(9)]
		public void Remove_Disposed(EventHandler Event) { if (Event != null) _Ping.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _Ping, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, (VallaRel.EventArgs)e); })); }


		/// <summary>
		/// Raw-pointer registration for Disposed, keyed by event name and this Ping just as for
		/// PingCompleted.
		/// </summary>
		[DispId(10)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Ping, DelphiObject, FunctionPointer); }


		[DispId(11)]
		public void Remove_Disposed(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Ping, FunctionPointer); }


		[DispId(12)]
		public void Add_Disposed(IntPtr DelphiObject, System.Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Ping, DelphiObject, ADelegate); }


		[DispId(13)]
		public void Remove_Disposed(System.Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Ping, ADelegate); }

		#endregion


		/// <summary>
		/// Cancels pending SendAsync work on the wrapped Ping. A cancelled request still completes
		/// through PingCompleted, with Cancelled set on the event args.
		/// </summary>
		[DispId(14)]
		public void SendAsyncCancel() { _Ping.SendAsyncCancel(); }


		/// <summary>
		/// Blocks until a reply arrives or the library's default timeout passes. The result goes
		/// through PingReply's implicit operator, so a null reply comes back as null rather than as
		/// an empty wrapper.
		/// </summary>
		[DispId(15)]
		public VallaRel.Net.NetworkInformation.PingReply Send(string hostNameOrAddress) { return (VallaRel.Net.NetworkInformation.PingReply)_Ping.Send((string)hostNameOrAddress); }


		/// <summary>
		/// The timeout is in milliseconds and is passed unchanged; the casts on the string and int
		/// arguments change nothing.
		/// </summary>
		[DispId(16)]
		public VallaRel.Net.NetworkInformation.PingReply Send(string hostNameOrAddress, int timeout) { return (VallaRel.Net.NetworkInformation.PingReply)_Ping.Send((string)hostNameOrAddress, (int)timeout); }


		/// <summary>
		/// The wrapper IPAddress is cast to System.Net.IPAddress before the library call.
		/// </summary>
		[DispId(17)]
		public VallaRel.Net.NetworkInformation.PingReply Send(IPAddress address) { return (VallaRel.Net.NetworkInformation.PingReply)_Ping.Send((System.Net.IPAddress)address); }


		[DispId(18)]
		public VallaRel.Net.NetworkInformation.PingReply Send(IPAddress address, int timeout) { return (VallaRel.Net.NetworkInformation.PingReply)_Ping.Send((System.Net.IPAddress)address, (int)timeout); }


		/// <summary>
		/// The ByteArray is cast to byte[], and its contents are sent as the echo payload; on
		/// success the payload comes back in PingReply.Buffer.
		/// </summary>
		[DispId(19)]
		public VallaRel.Net.NetworkInformation.PingReply Send(string hostNameOrAddress, int timeout, ByteArray buffer) { return (VallaRel.Net.NetworkInformation.PingReply)_Ping.Send((string)hostNameOrAddress, (int)timeout, (byte[])buffer); }


		[DispId(20)]
		public VallaRel.Net.NetworkInformation.PingReply Send(IPAddress address, int timeout, ByteArray buffer) { return (VallaRel.Net.NetworkInformation.PingReply)_Ping.Send((System.Net.IPAddress)address, (int)timeout, (byte[])buffer); }


		/// <summary>
		/// The PingOptions wrapper converts to the library options it holds, and a null wrapper
		/// converts to null through that operator.
		/// </summary>
		[DispId(21)]
		public VallaRel.Net.NetworkInformation.PingReply Send(string hostNameOrAddress, int timeout, ByteArray buffer, PingOptions options) { return (VallaRel.Net.NetworkInformation.PingReply)_Ping.Send((string)hostNameOrAddress, (int)timeout, (byte[])buffer, (System.Net.NetworkInformation.PingOptions)options); }


		[DispId(22)]
		public VallaRel.Net.NetworkInformation.PingReply Send(IPAddress address, int timeout, ByteArray buffer, PingOptions options) { return (VallaRel.Net.NetworkInformation.PingReply)_Ping.Send((System.Net.IPAddress)address, (int)timeout, (byte[])buffer, (System.Net.NetworkInformation.PingOptions)options); }


		/// <summary>
		/// The result arrives only through PingCompleted, so subscribe before calling. The token
		/// passes through ClrUtils.UnwrapObject, and whatever that yields is what
		/// PingCompletedEventArgs.UserState later returns.
		/// </summary>
		[DispId(23)]
		public void SendAsync(string hostNameOrAddress, object userToken) { _Ping.SendAsync((string)hostNameOrAddress, VallaRel.Common.ClrUtils.UnwrapObject(userToken)); }


		/// <summary>
		/// Behaves like the object overload; the ClrObject parameter type only changes which
		/// overload a caller binds to.
		/// </summary>
		[DispId(24)]
		public void SendAsync(string hostNameOrAddress, ClrObject userToken) { _Ping.SendAsync((string)hostNameOrAddress, VallaRel.Common.ClrUtils.UnwrapObject(userToken)); }


		[DispId(25)]
		public void SendAsync(string hostNameOrAddress, int timeout, object userToken) { _Ping.SendAsync((string)hostNameOrAddress, (int)timeout, VallaRel.Common.ClrUtils.UnwrapObject(userToken)); }


		[DispId(26)]
		public void SendAsync(string hostNameOrAddress, int timeout, ClrObject userToken) { _Ping.SendAsync((string)hostNameOrAddress, (int)timeout, VallaRel.Common.ClrUtils.UnwrapObject(userToken)); }


		[DispId(27)]
		public void SendAsync(IPAddress address, object userToken) { _Ping.SendAsync((System.Net.IPAddress)address, VallaRel.Common.ClrUtils.UnwrapObject(userToken)); }


		[DispId(28)]
		public void SendAsync(IPAddress address, ClrObject userToken) { _Ping.SendAsync((System.Net.IPAddress)address, VallaRel.Common.ClrUtils.UnwrapObject(userToken)); }


		[DispId(29)]
		public void SendAsync(IPAddress address, int timeout, object userToken) { _Ping.SendAsync((System.Net.IPAddress)address, (int)timeout, VallaRel.Common.ClrUtils.UnwrapObject(userToken)); }


		[DispId(30)]
		public void SendAsync(IPAddress address, int timeout, ClrObject userToken) { _Ping.SendAsync((System.Net.IPAddress)address, (int)timeout, VallaRel.Common.ClrUtils.UnwrapObject(userToken)); }


		/// <summary>
		/// The SendAsync overloads from here on differ only in whether they forward buffer and
		/// options, and each treats userToken the same way.
		/// </summary>
		[DispId(31)]
		public void SendAsync(string hostNameOrAddress, int timeout, ByteArray buffer, object userToken) { _Ping.SendAsync((string)hostNameOrAddress, (int)timeout, (byte[])buffer, VallaRel.Common.ClrUtils.UnwrapObject(userToken)); }


		[DispId(32)]
		public void SendAsync(string hostNameOrAddress, int timeout, ByteArray buffer, ClrObject userToken) { _Ping.SendAsync((string)hostNameOrAddress, (int)timeout, (byte[])buffer, VallaRel.Common.ClrUtils.UnwrapObject(userToken)); }


		[DispId(33)]
		public void SendAsync(IPAddress address, int timeout, ByteArray buffer, object userToken) { _Ping.SendAsync((System.Net.IPAddress)address, (int)timeout, (byte[])buffer, VallaRel.Common.ClrUtils.UnwrapObject(userToken)); }


		[DispId(34)]
		public void SendAsync(IPAddress address, int timeout, ByteArray buffer, ClrObject userToken) { _Ping.SendAsync((System.Net.IPAddress)address, (int)timeout, (byte[])buffer, VallaRel.Common.ClrUtils.UnwrapObject(userToken)); }


		[DispId(35)]
		public void SendAsync(string hostNameOrAddress, int timeout, ByteArray buffer, PingOptions options, object userToken) { _Ping.SendAsync((string)hostNameOrAddress, (int)timeout, (byte[])buffer, (System.Net.NetworkInformation.PingOptions)options, VallaRel.Common.ClrUtils.UnwrapObject(userToken)); }


		[DispId(36)]
		public void SendAsync(string hostNameOrAddress, int timeout, ByteArray buffer, PingOptions options, ClrObject userToken) { _Ping.SendAsync((string)hostNameOrAddress, (int)timeout, (byte[])buffer, (System.Net.NetworkInformation.PingOptions)options, VallaRel.Common.ClrUtils.UnwrapObject(userToken)); }


		[DispId(37)]
		public void SendAsync(IPAddress address, int timeout, ByteArray buffer, PingOptions options, object userToken) { _Ping.SendAsync((System.Net.IPAddress)address, (int)timeout, (byte[])buffer, (System.Net.NetworkInformation.PingOptions)options, VallaRel.Common.ClrUtils.UnwrapObject(userToken)); }


		[DispId(38)]
		public void SendAsync(IPAddress address, int timeout, ByteArray buffer, PingOptions options, ClrObject userToken) { _Ping.SendAsync((System.Net.IPAddress)address, (int)timeout, (byte[])buffer, (System.Net.NetworkInformation.PingOptions)options, VallaRel.Common.ClrUtils.UnwrapObject(userToken)); }


		/// <summary>
		/// Wraps the library Task&lt;PingReply&gt; as a GenericTask; the reply is read from that
		/// task, and no user token is involved.
		/// </summary>
		[DispId(39)]
		public VallaRel.Threading.Tasks.GenericTask SendPingAsync(IPAddress address) { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_Ping.SendPingAsync((System.Net.IPAddress)address)); }


		[DispId(40)]
		public VallaRel.Threading.Tasks.GenericTask SendPingAsync(string hostNameOrAddress) { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_Ping.SendPingAsync((string)hostNameOrAddress)); }


		[DispId(41)]
		public VallaRel.Threading.Tasks.GenericTask SendPingAsync(IPAddress address, int timeout) { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_Ping.SendPingAsync((System.Net.IPAddress)address, (int)timeout)); }


		[DispId(42)]
		public VallaRel.Threading.Tasks.GenericTask SendPingAsync(string hostNameOrAddress, int timeout) { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_Ping.SendPingAsync((string)hostNameOrAddress, (int)timeout)); }


		[DispId(43)]
		public VallaRel.Threading.Tasks.GenericTask SendPingAsync(IPAddress address, int timeout, ByteArray buffer) { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_Ping.SendPingAsync((System.Net.IPAddress)address, (int)timeout, (byte[])buffer)); }


		[DispId(44)]
		public VallaRel.Threading.Tasks.GenericTask SendPingAsync(string hostNameOrAddress, int timeout, ByteArray buffer) { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_Ping.SendPingAsync((string)hostNameOrAddress, (int)timeout, (byte[])buffer)); }


		[DispId(45)]
		public VallaRel.Threading.Tasks.GenericTask SendPingAsync(IPAddress address, int timeout, ByteArray buffer, PingOptions options) { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_Ping.SendPingAsync((System.Net.IPAddress)address, (int)timeout, (byte[])buffer, (System.Net.NetworkInformation.PingOptions)options)); }


		[DispId(46)]
		public VallaRel.Threading.Tasks.GenericTask SendPingAsync(string hostNameOrAddress, int timeout, ByteArray buffer, PingOptions options) { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_Ping.SendPingAsync((string)hostNameOrAddress, (int)timeout, (byte[])buffer, (System.Net.NetworkInformation.PingOptions)options)); }
		#endregion


		#region Object specific

		/// <summary>
		/// Disposes the wrapped Ping, which affects every holder of that instance; Disposed
		/// handlers registered above fire at this point.
		/// </summary>
		[DispId(47)]
		public void Dispose() { _Ping.Dispose(); }


		[DispId(48)]
		public override string ToString() { return _Ping.ToString(); }


		/// <summary>
		/// The lifetime-service members come from MarshalByRefObject. Each has a twin ending in an
		/// underscore that returns the same value packed as a ClrObject.
		/// </summary>
		[DispId(49)]
		public object GetLifetimeService() { return _Ping.GetLifetimeService(); }


		[DispId(50)]
		public ClrObject GetLifetimeService_() { return VallaRel.Common.ClrUtils.AsClrObject(_Ping.GetLifetimeService()); }


		[DispId(51)]
		public object InitializeLifetimeService() { return _Ping.InitializeLifetimeService(); }


		[DispId(52)]
		public ClrObject InitializeLifetimeService_() { return VallaRel.Common.ClrUtils.AsClrObject(_Ping.InitializeLifetimeService()); }


		/// <summary>
		/// The remoting ObjRef is converted to the VallaRel wrapper by cast.
		/// </summary>
		[DispId(53)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(System.Type requestedType) { return (VallaRel.Runtime.Remoting.ObjRef)_Ping.CreateObjRef((System.Type)requestedType); }


		/// <summary>
		/// Equality follows the wrapped Ping, not the wrapper: the argument goes through
		/// ClrUtils.UnwrapObject, and the wrapped instance's Equals decides.
		/// </summary>
		[DispId(54)]
		public override bool Equals(object obj) { return _Ping.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }


		[DispId(55)]
		public bool Equals(ClrObject obj) { return _Ping.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }


		/// <summary>
		/// Uses the hash code of the wrapped instance, consistent with Equals above.
		/// </summary>
		[DispId(56)]
		public override int GetHashCode() { return _Ping.GetHashCode(); }


		/// <summary>
		/// The As* methods pass _Ping itself to ClrUtils.Wrap, typed as the base class or interface
		/// they name.
		/// </summary>
		[DispId(57)]
		public VallaRel.ComponentModel.Component AsComponent() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Component>(_Ping); }


		[DispId(58)]
		public VallaRel.ComponentModel.IComponent AsIComponent() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_Ping); }


		[DispId(59)]
		public VallaRel.IDisposable AsIDisposable() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.IDisposable>(_Ping); }


		/// <summary>
		/// Reports the type of the wrapped library Ping, converted to VallaRel.Type; it hides
		/// object.GetType for callers holding this wrapper.
		/// </summary>
		[DispId(60)]
		public VallaRel.Type GetType() { return (System.Type)_Ping.GetType(); }


		/// <summary>
		/// Calls object.GetType through base, so it returns this wrapper class's own type.
		/// </summary>
		[DispId(61)]
		public System.Type GetWrappedType() { return (System.Type)base.GetType(); }


		/// <summary>
		/// Returns the live wrapped instance for code that needs the library type directly.
		/// </summary>
		[DispId(62)]
		public object Unwrap() { return _Ping; }


		[DispId(63)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_Ping); }


		[DispId(64)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_Ping); }
		#endregion
	}

}
