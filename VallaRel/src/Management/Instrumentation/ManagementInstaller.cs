/*
 * Wraps a framework ManagementInstaller and a ManagementKeyAttribute in IClrObject classes. Each
 * property and method forwards to the one framework instance the wrapper holds, converting
 * arguments and results between VallaRel wrapper types and framework types through ClrUtils or
 * casts. Implicit operators convert in both directions between the wrapper, the framework object
 * and ClrObject, and map null to null. Installer events can be subscribed in two ways. Typed
 * handlers are wrapped in a lambda and recorded per wrapper through StoreHandler, so that
 * TakeHandler can return the same wrapper on removal. The IntPtr and Delegate overloads instead
 * hand the event name and the framework object to ClrEventCallbacks.Instance.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Management.Instrumentation;
using VallaRel;
using VallaRel.Configuration.Install;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Management.Instrumentation
{
	/// <summary>
	/// The constructors do not check their argument, so the held installer must be non-null before
	/// any member is used. With a null instance each forwarding member throws
	/// NullReferenceException, because it dereferences _ManagementInstaller directly.
	/// </summary>
	public class ManagementInstaller : IClrObject
	{
		/// <summary>
		/// Set only by a constructor and never reassigned in this class, so every property, method
		/// and event registration acts on this single framework instance.
		/// </summary>
		private System.Management.Instrumentation.ManagementInstaller _ManagementInstaller;
		/// <summary>
		/// Keyed by event name plus the caller's delegate, so the matching Remove_ call finds the
		/// exact wrapper lambda it subscribed. A freshly built lambda would not compare equal to
		/// the stored one and could not be unsubscribed. Adding the same delegate to the same event
		/// twice combines both wrappers in the stored entry, and each removal takes back one.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<System.Tuple<string, System.Delegate>, System.Delegate> _eventHandlers = new System.Collections.Generic.Dictionary<System.Tuple<string, System.Delegate>, System.Delegate>();

		/// <summary>
		/// Stores the given instance as is. Two wrappers built over the same installer share its
		/// state and events but each has its own _eventHandlers table. A typed handler added
		/// through one wrapper therefore cannot be removed through the other, since TakeHandler
		/// finds nothing there.
		/// </summary>
		public ManagementInstaller(System.Management.Instrumentation.ManagementInstaller managementInstaller)
		{
			_ManagementInstaller = managementInstaller;
		}

		/// <summary>
		/// Creates a fresh framework installer that only this wrapper refers to, unless it is later
		/// handed out through Unwrap, AsPointer or a conversion.
		/// </summary>
		public ManagementInstaller()
		{
			_ManagementInstaller = new System.Management.Instrumentation.ManagementInstaller();
		}

		/// <summary>
		/// Unwraps the VallaRel Installer argument with ClrUtils.UnWrap, typed as the framework
		/// ManagementInstaller, and then chains to the storing constructor. This is the inverse of
		/// AsInstaller, which wraps the same instance the other way.
		/// </summary>
		public ManagementInstaller(VallaRel.Configuration.Install.Installer nstaller)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Management.Instrumentation.ManagementInstaller>(nstaller))
		{
		}

		/// <summary>
		/// Appends the wrapper to whatever is already stored for the key. The Tuple key compares
		/// the string and the delegate with their Equals methods, so two distinct but equal
		/// delegates (same target and method) share one entry. Example: Add_Committed(h) stores w1;
		/// a second Add_Committed(h) stores Combine(w1, w2).
		/// </summary>
		private void StoreHandler(string eventName, System.Delegate Event, System.Delegate handler)
		{
			System.Tuple<string, System.Delegate> key = System.Tuple.Create(eventName, Event);
			System.Delegate existing;
			// Reassigning through the indexer both creates a new entry and replaces an existing
			// one, so no separate Add call is needed.
			_eventHandlers[key] = _eventHandlers.TryGetValue(key, out existing) ? System.Delegate.Combine(existing, handler) : handler;
		}

		/// <summary>
		/// Removes and returns the last wrapper stored for this event and delegate. It returns null when
		/// nothing was stored, and C# treats -= with a null delegate as doing nothing, so removing
		/// an unknown handler is harmless.
		/// </summary>
		private System.Delegate TakeHandler(string eventName, System.Delegate Event)
		{
			System.Delegate handler;
			System.Tuple<string, System.Delegate> key = System.Tuple.Create(eventName, Event);
			// The entry is removed once its last wrapper is taken, so a further removal of the same
			// delegate finds nothing and returns null.
			if (_eventHandlers.TryGetValue(key, out handler))
			{
				// GetInvocationList returns the wrappers in the order they were combined, so the
				// last element is the most recently stored one.
				System.Delegate[] list = handler.GetInvocationList();
				System.Delegate last = list[list.Length - 1];
				// Example: the entry holds w1+w2. The list is [w1, w2], last is w2, and w1 is
				// stored back. The next call sees [w1], removes the key and returns w1. Removal is
				// therefore last-in, first-out per key.
				if (list.Length > 1) _eventHandlers[key] = System.Delegate.Remove(handler, last); else _eventHandlers.Remove(key);
				// Only the single wrapper is returned, not the combined chain, so each Remove_
				// call detaches exactly one subscription from the framework event.
				handler = last;
			}
			return handler;
		}

		/// <summary>
		/// Each conversion builds a new wrapper object. Repeated conversions of one installer
		/// therefore yield different wrappers with separate handler tables, though Equals on them
		/// still compares the underlying installer.
		/// </summary>
		public static implicit operator ManagementInstaller(System.Management.Instrumentation.ManagementInstaller managementInstaller)
		{
			if (managementInstaller != null)
			{
				return new ManagementInstaller(managementInstaller);
			}
			return null;
		}

		/// <summary>
		/// Hands back the held instance itself, so calls made on the result affect the same
		/// installer this wrapper uses.
		/// </summary>
		public static implicit operator System.Management.Instrumentation.ManagementInstaller(ManagementInstaller managementInstaller)
		{
			if (managementInstaller != null)
			{
				return managementInstaller._ManagementInstaller;
			}
			return null;
		}

		/// <summary>
		/// The explicit cast fails with InvalidCastException when the object that UnwrapObject
		/// returns is not a ManagementInstaller.
		/// </summary>
		public static implicit operator ManagementInstaller(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new ManagementInstaller((System.Management.Instrumentation.ManagementInstaller)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Produces a ClrObject for the inner installer, not for this wrapper, so converting it
		/// back builds a new wrapper.
		/// </summary>
		public static implicit operator ClrObject(ManagementInstaller managementInstaller)
		{
			if (managementInstaller != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(managementInstaller._ManagementInstaller);
			}
			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public string HelpText
		{
			get
			{
				return _ManagementInstaller.HelpText;
			}
		}

		/// <summary>
		/// Both accessors convert between the VallaRel and the framework InstallContext types by
		/// cast. A value set here is stored on the framework installer and is seen by all wrappers
		/// of it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Configuration.Install.InstallContext Context
		{
			get
			{
				return (VallaRel.Configuration.Install.InstallContext)_ManagementInstaller.Context;
			}
			set
			{
				_ManagementInstaller.Context = (System.Configuration.Install.InstallContext)value;
			}
		}

		/// <summary>
		/// Read-only here. The collection is converted from the framework's collection, so any
		/// changes go through whatever the converted collection forwards to.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Configuration.Install.InstallerCollection Installers
		{
			get
			{
				return (VallaRel.Configuration.Install.InstallerCollection)_ManagementInstaller.Installers;
			}
		}

		/// <summary>
		/// Setting Parent converts the VallaRel Installer to the framework type, so the parent must
		/// be convertible to a framework Installer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Configuration.Install.Installer Parent
		{
			get
			{
				return (VallaRel.Configuration.Install.Installer)_ManagementInstaller.Parent;
			}
			set
			{
				_ManagementInstaller.Parent = (System.Configuration.Install.Installer)value;
			}
		}

		/// <summary>
		/// Unlike Context and Parent, the interface-typed Site is converted with ClrUtils.Wrap and
		/// UnWrap rather than by cast.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.ComponentModel.ISite Site
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_ManagementInstaller.Site);
			}
			set
			{
				_ManagementInstaller.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ManagementInstaller.Container);
			}
		}

		/// <summary>
		/// A null handler is ignored. The lambda casts the framework InstallEventArgs to the
		/// VallaRel type before invoking the caller's delegate, so the caller never sees the
		/// framework argument type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public void Add_Committed(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				System.Configuration.Install.InstallEventHandler handler = (object sender, System.Configuration.Install.InstallEventArgs e) =>
				{
					Event(sender, (VallaRel.Configuration.Install.InstallEventArgs)e);
				};
				// The key string must match the one in Remove_Committed exactly, or TakeHandler
				// will not find this wrapper.
				StoreHandler("Committed", Event, handler);
				_ManagementInstaller.Committed += handler;
			}
		}

		/// <summary>
		/// Each call detaches one subscription, the most recent one for this delegate. A handler
		/// added twice needs two removals before it stops firing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public void Remove_Committed(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				_ManagementInstaller.Committed -= (System.Configuration.Install.InstallEventHandler)TakeHandler("Committed", Event);
			}
		}

		/// <summary>
		/// This overload keeps nothing in _eventHandlers. The registration is held by
		/// ClrEventCallbacks against the framework installer and the "Committed" name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public void Add_Committed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Committed", _ManagementInstaller, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Identifies the registration by function pointer and event name only, without the object
		/// argument given when adding.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public void Remove_Committed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed", _ManagementInstaller, FunctionPointer);
		}

		/// <summary>
		/// Same path as the IntPtr overload, except that a managed Delegate is registered in place
		/// of the function pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public void Add_Committed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Committed", _ManagementInstaller, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public void Remove_Committed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed", _ManagementInstaller, ADelegate);
		}

		/// <summary>
		/// Follows the same pattern as Add_Committed, keyed under "AfterInstall" in both
		/// StoreHandler and TakeHandler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public void Add_AfterInstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				System.Configuration.Install.InstallEventHandler handler = (object sender, System.Configuration.Install.InstallEventArgs e) =>
				{
					Event(sender, (VallaRel.Configuration.Install.InstallEventArgs)e);
				};
				StoreHandler("AfterInstall", Event, handler);
				_ManagementInstaller.AfterInstall += handler;
			}
		}

		/// <summary>
		/// Removes the most recent matching wrapper for "AfterInstall", as described for
		/// Remove_Committed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Remove_AfterInstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				_ManagementInstaller.AfterInstall -= (System.Configuration.Install.InstallEventHandler)TakeHandler("AfterInstall", Event);
			}
		}

		/// <summary>
		/// Registered with ClrEventCallbacks under "AfterInstall", separately from typed handlers
		/// added through the other overload.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public void Add_AfterInstall(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall", _ManagementInstaller, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public void Remove_AfterInstall(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall", _ManagementInstaller, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public void Add_AfterInstall(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall", _ManagementInstaller, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public void Remove_AfterInstall(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall", _ManagementInstaller, ADelegate);
		}

		/// <summary>
		/// Follows the same pattern as Add_Committed, keyed under "AfterRollback".
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public void Add_AfterRollback(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				System.Configuration.Install.InstallEventHandler handler = (object sender, System.Configuration.Install.InstallEventArgs e) =>
				{
					Event(sender, (VallaRel.Configuration.Install.InstallEventArgs)e);
				};
				StoreHandler("AfterRollback", Event, handler);
				_ManagementInstaller.AfterRollback += handler;
			}
		}

		[System.Runtime.InteropServices.DispId(19)]
		public void Remove_AfterRollback(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				_ManagementInstaller.AfterRollback -= (System.Configuration.Install.InstallEventHandler)TakeHandler("AfterRollback", Event);
			}
		}

		/// <summary>
		/// Passes "AfterRollback" and the framework installer to ClrEventCallbacks, so removal must
		/// use the matching Remove_AfterRollback overload.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void Add_AfterRollback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback", _ManagementInstaller, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void Remove_AfterRollback(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback", _ManagementInstaller, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public void Add_AfterRollback(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback", _ManagementInstaller, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(23)]
		public void Remove_AfterRollback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback", _ManagementInstaller, ADelegate);
		}

		/// <summary>
		/// Follows the same pattern as Add_Committed, keyed under "AfterUninstall".
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public void Add_AfterUninstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				System.Configuration.Install.InstallEventHandler handler = (object sender, System.Configuration.Install.InstallEventArgs e) =>
				{
					Event(sender, (VallaRel.Configuration.Install.InstallEventArgs)e);
				};
				StoreHandler("AfterUninstall", Event, handler);
				_ManagementInstaller.AfterUninstall += handler;
			}
		}

		[System.Runtime.InteropServices.DispId(25)]
		public void Remove_AfterUninstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				_ManagementInstaller.AfterUninstall -= (System.Configuration.Install.InstallEventHandler)TakeHandler("AfterUninstall", Event);
			}
		}

		/// <summary>
		/// Registered with ClrEventCallbacks under "AfterUninstall"; this wrapper keeps no record
		/// of it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public void Add_AfterUninstall(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall", _ManagementInstaller, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(27)]
		public void Remove_AfterUninstall(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall", _ManagementInstaller, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(28)]
		public void Add_AfterUninstall(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall", _ManagementInstaller, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(29)]
		public void Remove_AfterUninstall(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall", _ManagementInstaller, ADelegate);
		}

		/// <summary>
		/// Follows the same pattern as Add_Committed, keyed under "Committing".
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public void Add_Committing(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				System.Configuration.Install.InstallEventHandler handler = (object sender, System.Configuration.Install.InstallEventArgs e) =>
				{
					Event(sender, (VallaRel.Configuration.Install.InstallEventArgs)e);
				};
				StoreHandler("Committing", Event, handler);
				_ManagementInstaller.Committing += handler;
			}
		}

		[System.Runtime.InteropServices.DispId(31)]
		public void Remove_Committing(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				_ManagementInstaller.Committing -= (System.Configuration.Install.InstallEventHandler)TakeHandler("Committing", Event);
			}
		}

		/// <summary>
		/// Registered with ClrEventCallbacks under "Committing".
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public void Add_Committing(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Committing", _ManagementInstaller, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(33)]
		public void Remove_Committing(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing", _ManagementInstaller, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(34)]
		public void Add_Committing(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Committing", _ManagementInstaller, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(35)]
		public void Remove_Committing(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing", _ManagementInstaller, ADelegate);
		}

		/// <summary>
		/// Follows the same pattern as Add_Committed, keyed under "BeforeInstall".
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public void Add_BeforeInstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				System.Configuration.Install.InstallEventHandler handler = (object sender, System.Configuration.Install.InstallEventArgs e) =>
				{
					Event(sender, (VallaRel.Configuration.Install.InstallEventArgs)e);
				};
				StoreHandler("BeforeInstall", Event, handler);
				_ManagementInstaller.BeforeInstall += handler;
			}
		}

		[System.Runtime.InteropServices.DispId(37)]
		public void Remove_BeforeInstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				_ManagementInstaller.BeforeInstall -= (System.Configuration.Install.InstallEventHandler)TakeHandler("BeforeInstall", Event);
			}
		}

		/// <summary>
		/// Registered with ClrEventCallbacks under "BeforeInstall".
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public void Add_BeforeInstall(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall", _ManagementInstaller, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(39)]
		public void Remove_BeforeInstall(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall", _ManagementInstaller, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(40)]
		public void Add_BeforeInstall(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall", _ManagementInstaller, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(41)]
		public void Remove_BeforeInstall(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall", _ManagementInstaller, ADelegate);
		}

		/// <summary>
		/// Follows the same pattern as Add_Committed, keyed under "BeforeRollback".
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public void Add_BeforeRollback(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				System.Configuration.Install.InstallEventHandler handler = (object sender, System.Configuration.Install.InstallEventArgs e) =>
				{
					Event(sender, (VallaRel.Configuration.Install.InstallEventArgs)e);
				};
				StoreHandler("BeforeRollback", Event, handler);
				_ManagementInstaller.BeforeRollback += handler;
			}
		}

		[System.Runtime.InteropServices.DispId(43)]
		public void Remove_BeforeRollback(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				_ManagementInstaller.BeforeRollback -= (System.Configuration.Install.InstallEventHandler)TakeHandler("BeforeRollback", Event);
			}
		}

		/// <summary>
		/// Registered with ClrEventCallbacks under "BeforeRollback".
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public void Add_BeforeRollback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback", _ManagementInstaller, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(45)]
		public void Remove_BeforeRollback(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback", _ManagementInstaller, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(46)]
		public void Add_BeforeRollback(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback", _ManagementInstaller, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(47)]
		public void Remove_BeforeRollback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback", _ManagementInstaller, ADelegate);
		}

		/// <summary>
		/// Follows the same pattern as Add_Committed, keyed under "BeforeUninstall".
		/// </summary>
		[System.Runtime.InteropServices.DispId(48)]
		public void Add_BeforeUninstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				System.Configuration.Install.InstallEventHandler handler = (object sender, System.Configuration.Install.InstallEventArgs e) =>
				{
					Event(sender, (VallaRel.Configuration.Install.InstallEventArgs)e);
				};
				StoreHandler("BeforeUninstall", Event, handler);
				_ManagementInstaller.BeforeUninstall += handler;
			}
		}

		[System.Runtime.InteropServices.DispId(49)]
		public void Remove_BeforeUninstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				_ManagementInstaller.BeforeUninstall -= (System.Configuration.Install.InstallEventHandler)TakeHandler("BeforeUninstall", Event);
			}
		}

		/// <summary>
		/// Registered with ClrEventCallbacks under "BeforeUninstall".
		/// </summary>
		[System.Runtime.InteropServices.DispId(50)]
		public void Add_BeforeUninstall(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall", _ManagementInstaller, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(51)]
		public void Remove_BeforeUninstall(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall", _ManagementInstaller, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(52)]
		public void Add_BeforeUninstall(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall", _ManagementInstaller, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(53)]
		public void Remove_BeforeUninstall(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall", _ManagementInstaller, ADelegate);
		}

		/// <summary>
		/// Uses the plain EventHandler shape instead of InstallEventHandler, but is stored in the
		/// same table. The distinct "Disposed" key keeps it apart from an identical delegate added
		/// to an install event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(54)]
		public void Add_Disposed(EventHandler Event)
		{
			if (Event != null)
			{
				System.EventHandler handler = (object sender, System.EventArgs e) =>
				{
					Event(sender, (EventArgs)e);
				};
				StoreHandler("Disposed", Event, handler);
				_ManagementInstaller.Disposed += handler;
			}
		}

		/// <summary>
		/// Same last-in, first-out removal as the install events, under the "Disposed" key.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
			{
				_ManagementInstaller.Disposed -= (System.EventHandler)TakeHandler("Disposed", Event);
			}
		}

		/// <summary>
		/// Registered with ClrEventCallbacks under "Disposed".
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ManagementInstaller, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(57)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ManagementInstaller, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(58)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ManagementInstaller, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(59)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ManagementInstaller, ADelegate);
		}

		/// <summary>
		/// The VallaRel dictionary is unwrapped to a framework IDictionary before the call. In the
		/// framework's Installer model, the state dictionary filled here is the one later passed to
		/// Commit, Rollback or Uninstall.
		/// </summary>
		[System.Runtime.InteropServices.DispId(60)]
		public void Install(VallaRel.Collections.IDictionary savedState)
		{
			_ManagementInstaller.Install(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
		}

		/// <summary>
		/// Unwraps savedState the same way as Install, so it should be the wrapper around the
		/// dictionary that Install filled.
		/// </summary>
		[System.Runtime.InteropServices.DispId(61)]
		public void Commit(VallaRel.Collections.IDictionary savedState)
		{
			_ManagementInstaller.Commit(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
		}

		/// <summary>
		/// Forwards to the framework Rollback with the unwrapped state dictionary.
		/// </summary>
		[System.Runtime.InteropServices.DispId(62)]
		public void Rollback(VallaRel.Collections.IDictionary savedState)
		{
			_ManagementInstaller.Rollback(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
		}

		/// <summary>
		/// Forwards to the framework Uninstall with the unwrapped state dictionary.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public void Uninstall(VallaRel.Collections.IDictionary savedState)
		{
			_ManagementInstaller.Uninstall(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
		}

		/// <summary>
		/// Disposes the framework installer, which raises its Disposed event to handlers registered
		/// here. The _eventHandlers table is not cleared, so the wrapper still holds its recorded
		/// lambdas afterwards.
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]
		public void Dispose()
		{
			_ManagementInstaller.Dispose();
		}

		[System.Runtime.InteropServices.DispId(65)]
		public override string ToString()
		{
			return _ManagementInstaller.ToString();
		}

		/// <summary>
		/// Returns the framework object as is. GetLifetimeService_ returns the same call's result
		/// wrapped as a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(66)]
		public object GetLifetimeService()
		{
			return _ManagementInstaller.GetLifetimeService();
		}

		[System.Runtime.InteropServices.DispId(67)]
		public ClrObject GetLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ManagementInstaller.GetLifetimeService());
		}

		/// <summary>
		/// Same pairing as GetLifetimeService: a raw result here, and a ClrObject-wrapped result
		/// from the underscore variant.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public object InitializeLifetimeService()
		{
			return _ManagementInstaller.InitializeLifetimeService();
		}

		[System.Runtime.InteropServices.DispId(69)]
		public ClrObject InitializeLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ManagementInstaller.InitializeLifetimeService());
		}

		/// <summary>
		/// Converts the requested type to System.Type by cast and converts the framework ObjRef
		/// result back to the VallaRel ObjRef type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return (VallaRel.Runtime.Remoting.ObjRef)_ManagementInstaller.CreateObjRef((System.Type)requestedType);
		}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject first. Because GetHashCode also comes
		/// from the inner instance, equality and hashing both follow the wrapped installer rather
		/// than this wrapper object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public override bool Equals(object obj)
		{
			return _ManagementInstaller.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(72)]
		public bool Equals(ClrObject obj)
		{
			return _ManagementInstaller.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Kept consistent with Equals by hashing the inner installer. This lets wrappers used as
		/// dictionary keys match on the underlying object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public override int GetHashCode()
		{
			return _ManagementInstaller.GetHashCode();
		}

		/// <summary>
		/// Wraps the same inner instance as the VallaRel Installer type. The Installer constructor
		/// reverses this.
		/// </summary>
		[System.Runtime.InteropServices.DispId(74)]
		public VallaRel.Configuration.Install.Installer AsInstaller()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.Install.Installer>(_ManagementInstaller);
		}

		[System.Runtime.InteropServices.DispId(75)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ManagementInstaller);
		}

		[System.Runtime.InteropServices.DispId(76)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ManagementInstaller);
		}

		/// <summary>
		/// Reports the framework installer's runtime type. GetWrappedType reports this wrapper's
		/// own class through base.GetType().
		/// </summary>
		[System.Runtime.InteropServices.DispId(77)]
		public Type GetType()
		{
			return (Type)_ManagementInstaller.GetType();
		}

		[System.Runtime.InteropServices.DispId(78)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the held instance directly, the same object the implicit conversion to the
		/// framework type yields.
		/// </summary>
		[System.Runtime.InteropServices.DispId(79)]
		public object Unwrap()
		{
			return _ManagementInstaller;
		}

		[System.Runtime.InteropServices.DispId(80)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_ManagementInstaller);
		}

		[System.Runtime.InteropServices.DispId(81)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ManagementInstaller);
		}
	}
	/// <summary>
	/// Built the same way as the installer wrapper, forwarding every member to one held framework
	/// attribute. It has no events, so it keeps no handler table.
	/// </summary>
	public class ManagementKeyAttribute : IClrObject
	{
		private System.Management.Instrumentation.ManagementKeyAttribute _ManagementKeyAttribute;
		public ManagementKeyAttribute(System.Management.Instrumentation.ManagementKeyAttribute managementKeyAttribute)
		{
			_ManagementKeyAttribute = managementKeyAttribute;
		}

		public ManagementKeyAttribute()
		{
			_ManagementKeyAttribute = new System.Management.Instrumentation.ManagementKeyAttribute();
		}

		/// <summary>
		/// Unwraps the member-attribute wrapper, typed as the framework ManagementKeyAttribute, so
		/// the wrapped object must be a key attribute. AsManagementMemberAttribute wraps in the
		/// opposite direction.
		/// </summary>
		public ManagementKeyAttribute(ManagementMemberAttribute managementmemberattribute)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Management.Instrumentation.ManagementKeyAttribute>(managementmemberattribute))
		{
		}

		public static implicit operator ManagementKeyAttribute(System.Management.Instrumentation.ManagementKeyAttribute managementKeyAttribute)
		{
			if (managementKeyAttribute != null)
			{
				return new ManagementKeyAttribute(managementKeyAttribute);
			}
			return null;
		}

		public static implicit operator System.Management.Instrumentation.ManagementKeyAttribute(ManagementKeyAttribute managementKeyAttribute)
		{
			if (managementKeyAttribute != null)
			{
				return managementKeyAttribute._ManagementKeyAttribute;
			}
			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the unwrapped object is not a
		/// ManagementKeyAttribute.
		/// </summary>
		public static implicit operator ManagementKeyAttribute(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new ManagementKeyAttribute((System.Management.Instrumentation.ManagementKeyAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(ManagementKeyAttribute managementKeyAttribute)
		{
			if (managementKeyAttribute != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(managementKeyAttribute._ManagementKeyAttribute);
			}
			return null;
		}

		/// <summary>
		/// Reads and writes Name on the framework attribute, so the change is seen by every holder
		/// of that attribute instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string Name
		{
			get
			{
				return _ManagementKeyAttribute.Name;
			}
			set
			{
				_ManagementKeyAttribute.Name = value;
			}
		}

		/// <summary>
		/// Returns the framework TypeId unchanged. TypeId_ returns the same value wrapped as a
		/// ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public object TypeId
		{
			get
			{
				return _ManagementKeyAttribute.TypeId;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject TypeId_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(_ManagementKeyAttribute.TypeId);
			}
		}

		/// <summary>
		/// Unwraps the argument before comparing, so equality and GetHashCode both follow the inner
		/// attribute.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public override bool Equals(object obj)
		{
			return _ManagementKeyAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _ManagementKeyAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(5)]
		public override int GetHashCode()
		{
			return _ManagementKeyAttribute.GetHashCode();
		}

		/// <summary>
		/// The argument is unwrapped before the framework Match call, so passing a wrapper compares
		/// its underlying object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public bool Match(object obj)
		{
			return _ManagementKeyAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(7)]
		public bool Match(ClrObject obj)
		{
			return _ManagementKeyAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool IsDefaultAttribute()
		{
			return _ManagementKeyAttribute.IsDefaultAttribute();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString()
		{
			return _ManagementKeyAttribute.ToString();
		}

		/// <summary>
		/// Wraps the same inner attribute as its base member-attribute type, without creating a new
		/// attribute.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public ManagementMemberAttribute AsManagementMemberAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<ManagementMemberAttribute>(_ManagementKeyAttribute);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ManagementKeyAttribute);
		}

		/// <summary>
		/// Reports the framework attribute's type. GetWrappedType below reports this wrapper's
		/// class instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public Type GetType()
		{
			return (Type)_ManagementKeyAttribute.GetType();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the held framework attribute itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public object Unwrap()
		{
			return _ManagementKeyAttribute;
		}

		[System.Runtime.InteropServices.DispId(15)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_ManagementKeyAttribute);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ManagementKeyAttribute);
		}
	}
}
