/*
 * Lets callers subscribe to and unsubscribe from the static NetworkAvailabilityChanged and
 * NetworkAddressChanged events of System.Net.NetworkInformation.NetworkChange in three ways: with
 * this library's handler delegate types, with a DelphiObject pointer plus a function pointer, or
 * with a DelphiObject pointer plus a Delegate. For the handler-type overloads, Add wraps the
 * caller's delegate in a lambda of the platform type, records that lambda in the static _handlers
 * map keyed by the caller's delegate, and subscribes it; Remove finds the lambda again and
 * unsubscribes it. The pointer and Delegate overloads keep no state here and pass the event name
 * and the NetworkChange type to ClrEventCallbacks.Instance. Because _handlers is static, a handler
 * added through one instance can be removed through any other.
 */
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Data;
using VallaRel.Data.Common;
using VallaRel.Data.SqlClient;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.Eventing.Reader;
using VallaRel.DirectoryServices.Protocols;
using VallaRel.DirectoryServices.ActiveDirectory;
using VallaRel.Text.RegularExpressions;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Security.Cryptography;
using VallaRel.Net;
using VallaRel.Security;
using VallaRel.Transactions;
using VallaRel.Reflection;
using VallaRel.Data.SqlTypes;
using VallaRel.IO.Ports;
using VallaRel.ComponentModel;
using VallaRel.Speech.Recognition;
using VallaRel.Globalization;
using VallaRel.Speech.Synthesis;
using System.Net.NetworkInformation;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Net.NetworkInformation
{
	public class NetworkChangeHelper
	{
		/// <summary>
		/// Maps each caller delegate to the platform lambdas created for it. A stack is kept
		/// because adding the same delegate twice creates two distinct lambdas, both subscribed,
		/// and each Remove then undoes the most recent Add first. Keys compare by delegate
		/// equality, so two equal delegates of the same type over the same target and method share
		/// one stack.
		/// </summary>
		private static readonly Dictionary<System.Delegate, Stack<System.Delegate>> _handlers = new Dictionary<System.Delegate, Stack<System.Delegate>>();

		private static void TrackHandler(System.Delegate key, System.Delegate handler)
		{
			// The lock is needed because the map is static and shared, events may be added and
			// removed from several threads, and Dictionary does not support concurrent writes.
			lock (_handlers)
			{
				Stack<System.Delegate> stack;
				// The first registration for a key creates its stack; later registrations push
				// onto the existing one.
				if (!_handlers.TryGetValue(key, out stack))
					_handlers[key] = stack = new Stack<System.Delegate>();
				stack.Push(handler);
			}
		}

		/// <summary>
		/// Returns null when the delegate was never tracked or all its lambdas were already
		/// removed, so a surplus Remove does nothing. The key is dropped once its stack empties, so
		/// the map holds only delegates with live subscriptions. Example: Add(E) twice gives the
		/// stack [h1, h2]; the first Remove(E) returns h2, the second returns h1 and deletes the
		/// key, and a third returns null.
		/// </summary>
		private static System.Delegate UntrackHandler(System.Delegate key)
		{
			lock (_handlers)
			{
				Stack<System.Delegate> stack;
				if (!_handlers.TryGetValue(key, out stack) || stack.Count == 0)
					return null;
				System.Delegate handler = stack.Pop();
				if (stack.Count == 0)
					_handlers.Remove(key);
				return handler;
			}
		}

		[DispId(0)]
		public void Add_NetworkAvailabilityChanged(NetworkAvailabilityChangedEventHandler Event)
		{
			if (Event != null)
			{
				// The caller's delegate has this library's handler type, which the platform event
				// cannot take, so a forwarding lambda of the platform type is built. Each call
				// makes a new lambda instance, which is why it has to be tracked to be
				// unsubscribed later.
				System.Net.NetworkInformation.NetworkAvailabilityChangedEventHandler handler = (object sender, System.Net.NetworkInformation.NetworkAvailabilityEventArgs e) => Event(sender, e);
				// Tracking happens before subscribing, so Remove can find the lambda as soon as it
				// is able to fire.
				TrackHandler(Event, handler);
				System.Net.NetworkInformation.NetworkChange.NetworkAvailabilityChanged += handler;
			}
		}
		[DispId(1)]
		public void Remove_NetworkAvailabilityChanged(NetworkAvailabilityChangedEventHandler Event)
		{
			if (Event != null)
			{
				// The as cast gives null when nothing was tracked for this delegate, and the null
				// check then skips the unsubscribe. Otherwise -= receives the exact lambda
				// instance that Add subscribed.
				System.Net.NetworkInformation.NetworkAvailabilityChangedEventHandler handler = UntrackHandler(Event) as System.Net.NetworkInformation.NetworkAvailabilityChangedEventHandler;
				if (handler != null)
					System.Net.NetworkInformation.NetworkChange.NetworkAvailabilityChanged -= handler;
			}
		}
		[DispId(2)]
		public void Add_NetworkAvailabilityChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registration goes by event name and the NetworkChange type instead of a tracked
			// lambda; the DelphiObject and function pointer are passed along unchanged.
			ClrEventCallbacks.Instance.RegisterStaticEventCallBack("NetworkAvailabilityChanged", typeof(System.Net.NetworkInformation.NetworkChange), DelphiObject, FunctionPointer);
		}
		[DispId(3)]
		public void Remove_NetworkAvailabilityChanged(IntPtr FunctionPointer)
		{
			// Removal is identified by the function pointer alone; the DelphiObject given at
			// registration is not passed here.
			ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("NetworkAvailabilityChanged", typeof(System.Net.NetworkInformation.NetworkChange), FunctionPointer);
		}
		[DispId(4)]
		public void Add_NetworkAvailabilityChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Works like the function-pointer overload but takes a Delegate as the callback;
			// Remove_NetworkAvailabilityChanged(Delegate) undoes it.
			ClrEventCallbacks.Instance.RegisterStaticEventCallBack("NetworkAvailabilityChanged", typeof(System.Net.NetworkInformation.NetworkChange), DelphiObject, ADelegate);
		}
		[DispId(5)]
		public void Remove_NetworkAvailabilityChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("NetworkAvailabilityChanged", typeof(System.Net.NetworkInformation.NetworkChange), ADelegate);
		}
		[DispId(6)]
		public void Add_NetworkAddressChanged(NetworkAddressChangedEventHandler Event)
		{
			if (Event != null)
			{
				// Uses the same wrapping scheme as the availability event; the platform address
				// event passes plain EventArgs.
				System.Net.NetworkInformation.NetworkAddressChangedEventHandler handler = (object sender, System.EventArgs e) => Event(sender, e);
				TrackHandler(Event, handler);
				System.Net.NetworkInformation.NetworkChange.NetworkAddressChanged += handler;
			}
		}
		[DispId(7)]
		public void Remove_NetworkAddressChanged(NetworkAddressChangedEventHandler Event)
		{
			if (Event != null)
			{
				// The key here is a delegate of the address handler type, which never equals one
				// of the availability type, so the stack holds only lambdas that
				// Add_NetworkAddressChanged stored and the cast matches them.
				System.Net.NetworkInformation.NetworkAddressChangedEventHandler handler = UntrackHandler(Event) as System.Net.NetworkInformation.NetworkAddressChangedEventHandler;
				if (handler != null)
					System.Net.NetworkInformation.NetworkChange.NetworkAddressChanged -= handler;
			}
		}
		[DispId(8)]
		public void Add_NetworkAddressChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterStaticEventCallBack("NetworkAddressChanged", typeof(System.Net.NetworkInformation.NetworkChange), DelphiObject, FunctionPointer);
		}
		[DispId(9)]
		public void Remove_NetworkAddressChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("NetworkAddressChanged", typeof(System.Net.NetworkInformation.NetworkChange), FunctionPointer);
		}
		[DispId(10)]
		public void Add_NetworkAddressChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterStaticEventCallBack("NetworkAddressChanged", typeof(System.Net.NetworkInformation.NetworkChange), DelphiObject, ADelegate);
		}
		[DispId(11)]
		public void Remove_NetworkAddressChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("NetworkAddressChanged", typeof(System.Net.NetworkInformation.NetworkChange), ADelegate);
		}
	}
}
