/*
 * Forwards host-name and address lookups to System.Net.Dns for callers that work through the
 * library's wrapper types, converting arguments on the way in and results on the way out.
 * Synchronous calls convert the returned entry or address array directly. Begin/End pairs wrap the
 * IAsyncResult going out, unwrap it coming back, and adapt the caller's callback. The Async
 * methods hand back the system task inside a GenericTask. Each overload carries its own DispId, so
 * late-bound callers reach distinct members.
 */
using System;
using System.Runtime.InteropServices;


namespace VallaRel.Net
{
    public class Dns
    {
        [DispId(0)]
        public string GetHostName()
        {
            return System.Net.Dns.GetHostName();
        }

        [DispId(1)]
        public VallaRel.Net.IPHostEntry GetHostEntry(string hostNameOrAddress)
        {
            return (VallaRel.Net.IPHostEntry)System.Net.Dns.GetHostEntry(hostNameOrAddress);
        }

        [DispId(2)]
        public VallaRel.Net.IPHostEntry GetHostEntry(VallaRel.Net.IPAddress address)
        {
            // The wrapper is turned back into the system address through its implicit operator. A
            // null wrapper becomes null, which System.Net.Dns rejects with ArgumentNullException.
            return (VallaRel.Net.IPHostEntry)System.Net.Dns.GetHostEntry((System.Net.IPAddress)address);
        }

        [DispId(3)]
        public VallaRel.Net.IPAddressArray GetHostAddresses(string hostNameOrAddress)
        {
            return (VallaRel.Net.IPAddressArray)System.Net.Dns.GetHostAddresses(hostNameOrAddress);
        }

        [DispId(4)]
        public IAsyncResult BeginGetHostEntry(string hostNameOrAddress, VallaRel.AsyncCallback requestCallback, object stateObject)
        {
            // The lambda adapts the system callback to the library delegate, wrapping the
            // completion's IAsyncResult before passing it on. When requestCallback is null, the ?.
            // skips the call and the lookup still runs. The state object is unwrapped first, so
            // the system result carries the underlying object rather than its wrapper.
            return Common.ClrUtils.Wrap<IAsyncResult>(System.Net.Dns.BeginGetHostEntry(hostNameOrAddress, new System.AsyncCallback(ar => { requestCallback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)); }), Common.ClrUtils.UnwrapObject(stateObject)));
        }

        [DispId(5)]
        public IAsyncResult BeginGetHostEntry(string hostNameOrAddress, VallaRel.AsyncCallback requestCallback, VallaRel.ClrObject stateObject)
        {
            // Same steps as the overload above, under its own DispId, for a ClrObject state.
            return Common.ClrUtils.Wrap<IAsyncResult>(System.Net.Dns.BeginGetHostEntry(hostNameOrAddress, new System.AsyncCallback(ar => { requestCallback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)); }), Common.ClrUtils.UnwrapObject(stateObject)));
        }

        [DispId(6)]
        public IAsyncResult BeginGetHostEntry(VallaRel.Net.IPAddress address, VallaRel.AsyncCallback requestCallback, object stateObject)
        {
            return Common.ClrUtils.Wrap<IAsyncResult>(System.Net.Dns.BeginGetHostEntry((System.Net.IPAddress)address, new System.AsyncCallback(ar => { requestCallback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)); }), Common.ClrUtils.UnwrapObject(stateObject)));
        }

        [DispId(7)]
        public IAsyncResult BeginGetHostEntry(VallaRel.Net.IPAddress address, VallaRel.AsyncCallback requestCallback, VallaRel.ClrObject stateObject)
        {
            return Common.ClrUtils.Wrap<IAsyncResult>(System.Net.Dns.BeginGetHostEntry((System.Net.IPAddress)address, new System.AsyncCallback(ar => { requestCallback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)); }), Common.ClrUtils.UnwrapObject(stateObject)));
        }

        [DispId(8)]
        public VallaRel.Net.IPHostEntry EndGetHostEntry(IAsyncResult asyncResult)
        {
            // The argument is unwrapped to the system IAsyncResult. System.Net.Dns requires this
            // to be the one its matching Begin call produced, so pass the value returned by a
            // BeginGetHostEntry overload or the value handed to its callback.
            return (VallaRel.Net.IPHostEntry)System.Net.Dns.EndGetHostEntry(Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(9)]
        public IAsyncResult BeginGetHostAddresses(string hostNameOrAddress, VallaRel.AsyncCallback requestCallback, object state)
        {
            return Common.ClrUtils.Wrap<IAsyncResult>(System.Net.Dns.BeginGetHostAddresses(hostNameOrAddress, new System.AsyncCallback(ar => { requestCallback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)); }), Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(10)]
        public IAsyncResult BeginGetHostAddresses(string hostNameOrAddress, VallaRel.AsyncCallback requestCallback, VallaRel.ClrObject state)
        {
            return Common.ClrUtils.Wrap<IAsyncResult>(System.Net.Dns.BeginGetHostAddresses(hostNameOrAddress, new System.AsyncCallback(ar => { requestCallback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)); }), Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(11)]
        public VallaRel.Net.IPAddressArray EndGetHostAddresses(IAsyncResult asyncResult)
        {
            // Same unwrapping rule as EndGetHostEntry, paired with the BeginGetHostAddresses
            // overloads.
            return (VallaRel.Net.IPAddressArray)System.Net.Dns.EndGetHostAddresses(Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(12)]
        public VallaRel.Threading.Tasks.GenericTask GetHostAddressesAsync(string hostNameOrAddress)
        {
            // The task is wrapped as soon as it is created, without waiting for the lookup to
            // finish.
            return Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(System.Net.Dns.GetHostAddressesAsync(hostNameOrAddress));
        }

        [DispId(13)]
        public VallaRel.Threading.Tasks.GenericTask GetHostEntryAsync(VallaRel.Net.IPAddress address)
        {
            return Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(System.Net.Dns.GetHostEntryAsync((System.Net.IPAddress)address));
        }

        [DispId(14)]
        public VallaRel.Threading.Tasks.GenericTask GetHostEntryAsync(string hostNameOrAddress)
        {
            return Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(System.Net.Dns.GetHostEntryAsync(hostNameOrAddress));
        }
    }
}
