using System;

namespace VallaRel.Management.Instrumentation
{

	/// <summary>
	/// Exposes one System.Management.Instrumentation.DefaultManagementProjectInstaller to the
	/// native host. Every member forwards to the single wrapped instance, so two wrappers built
	/// over the same installer share its state, its events and its disposal. Each DispId is the
	/// number a dispatch caller binds to, so existing numbers must keep their meaning when members
	/// are added or reordered.
	/// </summary>
	public class DefaultManagementProjectInstaller : IClrObject
	{
		/// <summary>
		/// Set once by a constructor and never reassigned. A wrapper built from a null instance
		/// keeps null here, and every forwarding member then throws NullReferenceException.
		/// </summary>
		private System.Management.Instrumentation.DefaultManagementProjectInstaller _DefaultManagementProjectInstaller;

		public DefaultManagementProjectInstaller(System.Management.Instrumentation.DefaultManagementProjectInstaller defaultManagementProjectInstaller)
		{
			this._DefaultManagementProjectInstaller = defaultManagementProjectInstaller;
		}

		public DefaultManagementProjectInstaller()
		{
			this._DefaultManagementProjectInstaller = new System.Management.Instrumentation.DefaultManagementProjectInstaller();
		}

		/// <summary>
		/// Accepts the generic installer wrapper and unwraps it to this concrete type before
		/// delegating to the wrapping constructor. The result wraps the same underlying installer
		/// rather than a new one.
		/// </summary>
		public DefaultManagementProjectInstaller(VallaRel.Configuration.Install.Installer nstaller) : this(VallaRel.Common.ClrUtils.UnWrap<System.Management.Instrumentation.DefaultManagementProjectInstaller>(nstaller))
		{
		}

		/// <summary>
		/// A null CLR instance maps to a null wrapper rather than a wrapper around null. Each call
		/// builds a new wrapper, so converting the same installer twice yields two distinct wrapper
		/// objects; Equals below still reports them equal.
		/// </summary>
		public static implicit operator DefaultManagementProjectInstaller(System.Management.Instrumentation.DefaultManagementProjectInstaller defaultManagementProjectInstaller)
		{
			if (defaultManagementProjectInstaller != null)
			{
				return new DefaultManagementProjectInstaller(defaultManagementProjectInstaller);
			}
			return null;
		}

		/// <summary>
		/// Hands back the exact instance held inside, so changes made through either side are
		/// visible on the other. A null wrapper yields null.
		/// </summary>
		public static implicit operator System.Management.Instrumentation.DefaultManagementProjectInstaller(DefaultManagementProjectInstaller defaultManagementProjectInstaller)
		{
			if (defaultManagementProjectInstaller != null)
			{
				return defaultManagementProjectInstaller._DefaultManagementProjectInstaller as System.Management.Instrumentation.DefaultManagementProjectInstaller;
			}
			return null;
		}

		/// <summary>
		/// The hard cast after UnwrapObject throws InvalidCastException if the generic object holds
		/// anything other than a DefaultManagementProjectInstaller. A null ClrObject yields null
		/// before any unwrapping happens.
		/// </summary>
		public static implicit operator DefaultManagementProjectInstaller(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				return new DefaultManagementProjectInstaller((System.Management.Instrumentation.DefaultManagementProjectInstaller)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Produces the generic form of the inner installer, not of this wrapper. Converting back
		/// through the operator above therefore rewraps the same installer.
		/// </summary>
		public static implicit operator ClrObject(DefaultManagementProjectInstaller defaultManagementProjectInstaller)
		{
			if (defaultManagementProjectInstaller != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(defaultManagementProjectInstaller._DefaultManagementProjectInstaller);
			}
			return null;
		}

		/// <summary>
		///  Specifies the execution context of the installation.
		/// </summary>
		/// <returns> The execution context of the installation.</returns>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Configuration.Install.InstallContext Context
		{
			get
			{
				// The installer value is passed straight through and relies on implicit
				// conversions between the wrapper context type and
				// System.Configuration.Install.InstallContext. Setting it replaces the context on
				// the shared installer for every holder of it.
				return this._DefaultManagementProjectInstaller.Context;
			}
			set
			{
				this._DefaultManagementProjectInstaller.Context = value;
			}
		}

		/// <summary>
		///  Gets a localized resource string that contains help for the installation process.
		/// </summary>
		/// <returns> The help string for the installation.</returns>
		[System.Runtime.InteropServices.DispId(1)]
		public string HelpText
		{
			get
			{
				return this._DefaultManagementProjectInstaller.HelpText;
			}
		}

		/// <summary>
		///  Gets the installers contained by the <see cref="Installer"></see> .
		/// </summary>
		/// <returns> An <see cref="InstallerCollection"></see> that represents the installers contained by the <see cref="Installer"></see> .</returns>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Configuration.Install.InstallerCollection Installers
		{
			get
			{
				return this._DefaultManagementProjectInstaller.Installers;
			}
		}

		/// <summary>
		///  Specifies the parent of this <see cref="Installer"></see> .
		/// </summary>
		/// <returns> The parent of this <see cref="Installer"></see> . By default, this is null.</returns>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Configuration.Install.Installer Parent
		{
			get
			{
				// Returned through an implicit conversion to the wrapper installer type, so a null
				// parent comes back as null.
				return this._DefaultManagementProjectInstaller.Parent;
			}
			set
			{
				// Assigning here attaches the shared installer to the given parent.
				this._DefaultManagementProjectInstaller.Parent = value;
			}
		}

		/// <summary>
		///  Gets or sets the <see cref="ISite"></see> of the <see cref="Component"></see> .
		/// </summary>
		/// <returns> The <see cref="ISite"></see> of the <see cref="Component"></see> .</returns>
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.ComponentModel.ISite Site
		{
			get
			{
				// The site is wrapped on every read, so repeated reads can return different
				// wrapper objects over the same site.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(this._DefaultManagementProjectInstaller.Site);
			}
			set
			{
				// The wrapper site is unwrapped to the System.ComponentModel.ISite it holds before
				// assignment.
				this._DefaultManagementProjectInstaller.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			}
		}

		/// <summary>
		///  Gets the <see cref="IContainer"></see> that contains the <see cref="Component"></see> . Not supported in the .NET Compact Framework.
		/// </summary>
		/// <returns> The <see cref="IContainer"></see> that contains the <see cref="Component"></see> .</returns>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(this._DefaultManagementProjectInstaller.Container);
			}
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Commit"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public void Add_Committed(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				// The inner Action exists only to turn the System event arguments into the wrapper
				// InstallEventArgs type on the way through. The handler receives the original
				// sender, which is the raw installer rather than this wrapper. A null handler
				// leaves the event untouched.
				this._DefaultManagementProjectInstaller.Committed += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("Committed", this._DefaultManagementProjectInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) =>
				{
					((Action<object, VallaRel.Configuration.Install.InstallEventArgs>)((obj, e1) => Event(sender, e1)))(sender, e);
				}));
			}
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Commit"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public void Remove_Committed(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				this._DefaultManagementProjectInstaller.Committed -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("Committed", this._DefaultManagementProjectInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) =>
				{
					((Action<object, VallaRel.Configuration.Install.InstallEventArgs>)((obj, e1) => Event(sender, e1)))(sender, e);
				}));
			}
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Commit"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public void Add_Committed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The event is found by the name string, so the literal must match the event name on
			// the wrapped installer exactly. The Delphi object and function pointer pair is passed
			// to ClrEventCallbacks, which owns the callback from then on.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Committed", this._DefaultManagementProjectInstaller, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Commit"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public void Remove_Committed(IntPtr FunctionPointer)
		{
			// Looks up the registration by the same event name and function pointer that were used
			// to add it.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed", this._DefaultManagementProjectInstaller, FunctionPointer);
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Commit"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public void Add_Committed(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Same registration path as the function-pointer overload, but the callback is a
			// managed delegate bound to the Delphi object.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Committed", this._DefaultManagementProjectInstaller, DelphiObject, ADelegate);
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Commit"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public void Remove_Committed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed", this._DefaultManagementProjectInstaller, ADelegate);
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Install"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public void Add_AfterInstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				// Follows the same adapter pattern as Committed: the arguments are converted and
				// the original sender is kept.
				this._DefaultManagementProjectInstaller.AfterInstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterInstall", this._DefaultManagementProjectInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) =>
				{
					((Action<object, VallaRel.Configuration.Install.InstallEventArgs>)((obj, e1) => Event(sender, e1)))(sender, e);
				}));
			}
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Install"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Remove_AfterInstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				this._DefaultManagementProjectInstaller.AfterInstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterInstall", this._DefaultManagementProjectInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) =>
				{
					((Action<object, VallaRel.Configuration.Install.InstallEventArgs>)((obj, e1) => Event(sender, e1)))(sender, e);
				}));
			}
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Install"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public void Add_AfterInstall(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The name literal must equal the wrapped event's name for the registry to bind it.
			ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall", this._DefaultManagementProjectInstaller, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Install"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void Remove_AfterInstall(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall", this._DefaultManagementProjectInstaller, FunctionPointer);
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Install"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Add_AfterInstall(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall", this._DefaultManagementProjectInstaller, DelphiObject, ADelegate);
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Install"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public void Remove_AfterInstall(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall", this._DefaultManagementProjectInstaller, ADelegate);
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Rollback"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public void Add_AfterRollback(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				this._DefaultManagementProjectInstaller.AfterRollback += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterRollback", this._DefaultManagementProjectInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) =>
				{
					((Action<object, VallaRel.Configuration.Install.InstallEventArgs>)((obj, e1) => Event(sender, e1)))(sender, e);
				}));
			}
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Rollback"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public void Remove_AfterRollback(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				this._DefaultManagementProjectInstaller.AfterRollback -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterRollback", this._DefaultManagementProjectInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) =>
				{
					((Action<object, VallaRel.Configuration.Install.InstallEventArgs>)((obj, e1) => Event(sender, e1)))(sender, e);
				}));
			}
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Rollback"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void Add_AfterRollback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback", this._DefaultManagementProjectInstaller, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Rollback"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public void Remove_AfterRollback(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback", this._DefaultManagementProjectInstaller, FunctionPointer);
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Rollback"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public void Add_AfterRollback(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback", this._DefaultManagementProjectInstaller, DelphiObject, ADelegate);
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Rollback"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public void Remove_AfterRollback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback", this._DefaultManagementProjectInstaller, ADelegate);
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Uninstall"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public void Add_AfterUninstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				this._DefaultManagementProjectInstaller.AfterUninstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterUninstall", this._DefaultManagementProjectInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) =>
				{
					((Action<object, VallaRel.Configuration.Install.InstallEventArgs>)((obj, e1) => Event(sender, e1)))(sender, e);
				}));
			}
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Uninstall"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public void Remove_AfterUninstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				this._DefaultManagementProjectInstaller.AfterUninstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterUninstall", this._DefaultManagementProjectInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) =>
				{
					((Action<object, VallaRel.Configuration.Install.InstallEventArgs>)((obj, e1) => Event(sender, e1)))(sender, e);
				}));
			}
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Uninstall"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public void Add_AfterUninstall(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall", this._DefaultManagementProjectInstaller, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Uninstall"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public void Remove_AfterUninstall(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall", this._DefaultManagementProjectInstaller, FunctionPointer);
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Uninstall"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public void Add_AfterUninstall(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall", this._DefaultManagementProjectInstaller, DelphiObject, ADelegate);
		}

		/// <summary>
		///  Occurs after all the installers in the collection have run their <see cref="Uninstall"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public void Remove_AfterUninstall(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall", this._DefaultManagementProjectInstaller, ADelegate);
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Commit"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public void Add_Committing(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				this._DefaultManagementProjectInstaller.Committing += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("Committing", this._DefaultManagementProjectInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) =>
				{
					((Action<object, VallaRel.Configuration.Install.InstallEventArgs>)((obj, e1) => Event(sender, e1)))(sender, e);
				}));
			}
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Commit"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public void Remove_Committing(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				this._DefaultManagementProjectInstaller.Committing -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("Committing", this._DefaultManagementProjectInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) =>
				{
					((Action<object, VallaRel.Configuration.Install.InstallEventArgs>)((obj, e1) => Event(sender, e1)))(sender, e);
				}));
			}
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Commit"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public void Add_Committing(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Committing", this._DefaultManagementProjectInstaller, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Commit"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]
		public void Remove_Committing(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing", this._DefaultManagementProjectInstaller, FunctionPointer);
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Commit"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public void Add_Committing(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Committing", this._DefaultManagementProjectInstaller, DelphiObject, ADelegate);
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Commit"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]
		public void Remove_Committing(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing", this._DefaultManagementProjectInstaller, ADelegate);
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Install"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public void Add_BeforeInstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				this._DefaultManagementProjectInstaller.BeforeInstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeInstall", this._DefaultManagementProjectInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) =>
				{
					((Action<object, VallaRel.Configuration.Install.InstallEventArgs>)((obj, e1) => Event(sender, e1)))(sender, e);
				}));
			}
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Install"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		public void Remove_BeforeInstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				this._DefaultManagementProjectInstaller.BeforeInstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeInstall", this._DefaultManagementProjectInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) =>
				{
					((Action<object, VallaRel.Configuration.Install.InstallEventArgs>)((obj, e1) => Event(sender, e1)))(sender, e);
				}));
			}
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Install"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public void Add_BeforeInstall(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall", this._DefaultManagementProjectInstaller, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Install"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public void Remove_BeforeInstall(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall", this._DefaultManagementProjectInstaller, FunctionPointer);
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Install"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public void Add_BeforeInstall(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall", this._DefaultManagementProjectInstaller, DelphiObject, ADelegate);
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Install"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public void Remove_BeforeInstall(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall", this._DefaultManagementProjectInstaller, ADelegate);
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Rollback"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public void Add_BeforeRollback(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				this._DefaultManagementProjectInstaller.BeforeRollback += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeRollback", this._DefaultManagementProjectInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) =>
				{
					((Action<object, VallaRel.Configuration.Install.InstallEventArgs>)((obj, e1) => Event(sender, e1)))(sender, e);
				}));
			}
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Rollback"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public void Remove_BeforeRollback(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				this._DefaultManagementProjectInstaller.BeforeRollback -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeRollback", this._DefaultManagementProjectInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) =>
				{
					((Action<object, VallaRel.Configuration.Install.InstallEventArgs>)((obj, e1) => Event(sender, e1)))(sender, e);
				}));
			}
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Rollback"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public void Add_BeforeRollback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback", this._DefaultManagementProjectInstaller, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Rollback"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public void Remove_BeforeRollback(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback", this._DefaultManagementProjectInstaller, FunctionPointer);
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Rollback"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public void Add_BeforeRollback(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback", this._DefaultManagementProjectInstaller, DelphiObject, ADelegate);
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Rollback"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public void Remove_BeforeRollback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback", this._DefaultManagementProjectInstaller, ADelegate);
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Uninstall"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(48)]
		public void Add_BeforeUninstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				this._DefaultManagementProjectInstaller.BeforeUninstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeUninstall", this._DefaultManagementProjectInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) =>
				{
					((Action<object, VallaRel.Configuration.Install.InstallEventArgs>)((obj, e1) => Event(sender, e1)))(sender, e);
				}));
			}
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Uninstall"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public void Remove_BeforeUninstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			{
				this._DefaultManagementProjectInstaller.BeforeUninstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeUninstall", this._DefaultManagementProjectInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) =>
				{
					((Action<object, VallaRel.Configuration.Install.InstallEventArgs>)((obj, e1) => Event(sender, e1)))(sender, e);
				}));
			}
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Uninstall"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(50)]
		public void Add_BeforeUninstall(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall", this._DefaultManagementProjectInstaller, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Uninstall"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(51)]
		public void Remove_BeforeUninstall(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall", this._DefaultManagementProjectInstaller, FunctionPointer);
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Uninstall"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(52)]
		public void Add_BeforeUninstall(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall", this._DefaultManagementProjectInstaller, DelphiObject, ADelegate);
		}

		/// <summary>
		///  Occurs before all the installers in the collection have run their <see cref="Uninstall"></see> methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(53)]
		public void Remove_BeforeUninstall(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall", this._DefaultManagementProjectInstaller, ADelegate);
		}

		/// <summary>
		///  Occurs when the component is disposed by a call to the <see cref="Dispose"></see> method.
		/// </summary>
		[System.Runtime.InteropServices.DispId(54)]
		public void Add_Disposed(EventHandler Event)
		{
			if (Event != null)
			{
				// Disposed uses plain EventArgs, so no argument conversion is needed here. The
				// lambda only forwards the sender and the arguments.
				this._DefaultManagementProjectInstaller.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._DefaultManagementProjectInstaller, Event, new System.EventHandler((sender, e) =>
				{
					((Action<object, EventArgs>)((obj, e1) => Event(sender, e1)))(sender, e);
				}));
			}
		}

		/// <summary>
		///  Occurs when the component is disposed by a call to the <see cref="Dispose"></see> method.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
			{
				this._DefaultManagementProjectInstaller.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._DefaultManagementProjectInstaller, Event, new System.EventHandler((sender, e) =>
				{
					((Action<object, EventArgs>)((obj, e1) => Event(sender, e1)))(sender, e);
				}));
			}
		}

		/// <summary>
		///  Occurs when the component is disposed by a call to the <see cref="Dispose"></see> method.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registered under "Disposed". The callback fires when the shared installer is
			// disposed, including through another wrapper over it.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._DefaultManagementProjectInstaller, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  Occurs when the component is disposed by a call to the <see cref="Dispose"></see> method.
		/// </summary>
		[System.Runtime.InteropServices.DispId(57)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._DefaultManagementProjectInstaller, FunctionPointer);
		}

		/// <summary>
		///  Occurs when the component is disposed by a call to the <see cref="Dispose"></see> method.
		/// </summary>
		[System.Runtime.InteropServices.DispId(58)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._DefaultManagementProjectInstaller, DelphiObject, ADelegate);
		}

		/// <summary>
		///  Occurs when the component is disposed by a call to the <see cref="Dispose"></see> method.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._DefaultManagementProjectInstaller, ADelegate);
		}

		/// <summary>
		///  Performs the main work of committing the installation.
		/// </summary>
		/// <param name="savedState"> An <see cref="IDictionary"></see> that contains the state of the computer before installation began.</param>
		[System.Runtime.InteropServices.DispId(60)]
		public void Commit(VallaRel.Collections.IDictionary savedState)
		{
			// The wrapper dictionary is unwrapped to the System.Collections.IDictionary it holds.
			// State written by the installer goes into that underlying dictionary and is visible
			// through the caller's wrapper.
			this._DefaultManagementProjectInstaller.Commit(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
		}

		/// <summary>
		///  Performs the installation.
		/// </summary>
		/// <param name="stateSaver"> An <see cref="IDictionary"></see> in which to save state information that could be needed to roll back or uninstall the installation.</param>
		[System.Runtime.InteropServices.DispId(61)]
		public void Install(VallaRel.Collections.IDictionary stateSaver)
		{
			// The state dictionary filled here is the one later passed to Commit, Rollback or
			// Uninstall, so the caller must keep the same dictionary across those steps.
			this._DefaultManagementProjectInstaller.Install(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(stateSaver));
		}

		/// <summary>
		///  When overridden in a derived class, performs the main work of undoing the installation.
		/// </summary>
		/// <param name="savedState"> An <see cref="IDictionary"></see> that represents the state of the computer before the installation.</param>
		[System.Runtime.InteropServices.DispId(62)]
		public void Rollback(VallaRel.Collections.IDictionary savedState)
		{
			// Expects the dictionary that Install filled.
			this._DefaultManagementProjectInstaller.Rollback(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
		}

		/// <summary>
		///  When overridden in a derived class, removes an installation.
		/// </summary>
		/// <param name="savedState"> An <see cref="IDictionary"></see> that contains the state of the computer after the installation was complete.</param>
		[System.Runtime.InteropServices.DispId(63)]
		public void Uninstall(VallaRel.Collections.IDictionary savedState)
		{
			// Expects the dictionary saved by a completed install.
			this._DefaultManagementProjectInstaller.Uninstall(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
		}

		/// <summary>
		///  Releases all the resources that are used by the <see cref="Component"></see> .
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]
		public void Dispose()
		{
			// Disposes the shared installer itself, not just this wrapper. Other wrappers over it
			// see a disposed installer, and Disposed subscribers fire.
			this._DefaultManagementProjectInstaller.Dispose();
		}

		/// <summary>
		///  Returns a <see cref="String"></see> containing the name of the <see cref="Component"></see> , if any. This method should not be overridden.
		/// </summary>
		/// <returns> A <see cref="String"></see> containing the name of the <see cref="Component"></see> , if any, or null if the <see cref="Component"></see> is unnamed.</returns>
		[System.Runtime.InteropServices.DispId(65)]
		public override string ToString()
		{
			// Delegates to the inner installer, so the text reflects its component name rather
			// than this wrapper's type.
			return this._DefaultManagementProjectInstaller.ToString();
		}

		/// <summary>
		///  Retrieves the current lifetime service object that controls the lifetime policy for this instance.
		/// </summary>
		/// <returns> An object of type <see cref="ILease"></see> used to control the lifetime policy for this instance.</returns>
		/// <exception cref="RemotingException">The <see cref="AppDomain"></see> you are trying to contact has been unloaded.-or-Remoting is not supported in Silverlight.</exception>
		/// <exception cref="SecurityException">The immediate caller does not have infrastructure permission.</exception>
		[System.Runtime.InteropServices.DispId(66)]
		public object GetLifetimeService()
		{
			return this._DefaultManagementProjectInstaller.GetLifetimeService();
		}

		/// <summary>
		///  Retrieves the current lifetime service object that controls the lifetime policy for this instance.
		/// </summary>
		/// <returns> An object of type <see cref="ILease"></see> used to control the lifetime policy for this instance.</returns>
		/// <exception cref="RemotingException">The <see cref="AppDomain"></see> you are trying to contact has been unloaded.-or-Remoting is not supported in Silverlight.</exception>
		/// <exception cref="SecurityException">The immediate caller does not have infrastructure permission.</exception>
		[System.Runtime.InteropServices.DispId(67)]
		public ClrObject GetLifetimeService_()
		{
			// Same lease as GetLifetimeService, returned in the generic wrapped form for hosts
			// that cannot take a plain object.
			return VallaRel.Common.ClrUtils.AsClrObject(this._DefaultManagementProjectInstaller.GetLifetimeService());
		}

		/// <summary>
		///  Obtains a lifetime service object to control the lifetime policy for this instance.
		/// </summary>
		/// <returns> An object of type <see cref="ILease"></see> used to control the lifetime policy for this instance. This is the current lifetime service object for this instance if one exists; otherwise, a new lifetime service object initialized to the value of the <see cref="LifetimeServices.LeaseManagerPollTime"></see> property.</returns>
		/// <exception cref="RemotingException">The <see cref="AppDomain"></see> you are trying to contact has been unloaded.-or-Remoting is not supported in Silverlight.</exception>
		/// <exception cref="SecurityException">The immediate caller does not have infrastructure permission.</exception>
		[System.Runtime.InteropServices.DispId(68)]
		public object InitializeLifetimeService()
		{
			return this._DefaultManagementProjectInstaller.InitializeLifetimeService();
		}

		/// <summary>
		///  Obtains a lifetime service object to control the lifetime policy for this instance.
		/// </summary>
		/// <returns> An object of type <see cref="ILease"></see> used to control the lifetime policy for this instance. This is the current lifetime service object for this instance if one exists; otherwise, a new lifetime service object initialized to the value of the <see cref="LifetimeServices.LeaseManagerPollTime"></see> property.</returns>
		/// <exception cref="RemotingException">The <see cref="AppDomain"></see> you are trying to contact has been unloaded.-or-Remoting is not supported in Silverlight.</exception>
		/// <exception cref="SecurityException">The immediate caller does not have infrastructure permission.</exception>
		[System.Runtime.InteropServices.DispId(69)]
		public ClrObject InitializeLifetimeService_()
		{
			// Same as InitializeLifetimeService, but the result comes back as the generic wrapped
			// form.
			return VallaRel.Common.ClrUtils.AsClrObject(this._DefaultManagementProjectInstaller.InitializeLifetimeService());
		}

		/// <summary>
		///  Creates an object that contains all the relevant information required to generate a proxy used to communicate with a remote object.
		/// </summary>
		/// <param name="requestedType"> The <see cref="Type"></see> of the object that the new <see cref="ObjRef"></see> will reference.</param>
		/// <returns> Information required to generate a proxy.</returns>
		/// <exception cref="RemotingException">The <see cref="AppDomain"></see> you are trying to contact has been unloaded.-or-Remoting is not supported in Silverlight.</exception>
		/// <exception cref="SecurityException">The immediate caller does not have infrastructure permission.</exception>
		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return this._DefaultManagementProjectInstaller.CreateObjRef(requestedType);
		}

		/// <summary>
		///  Determines whether the specified <see cref="Object"></see> is equal to the current <see cref="Object"></see> .
		/// </summary>
		/// <param name="obj"> The <see cref="Object"></see> to compare with the current <see cref="Object"></see> .</param>
		/// <returns> True if the specified <see cref="Object"></see> is equal to the current MarshalByRefObject .; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(71)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a wrapper and its raw installer compare as equal
			// in either form. Example: two wrappers made by separate conversions of one installer
			// give true.
			return this._DefaultManagementProjectInstaller.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		///  Determines whether the specified <see cref="Object"></see> is equal to the current <see cref="Object"></see> .
		/// </summary>
		/// <param name="obj"> The <see cref="Object"></see> to compare with the current <see cref="Object"></see> .</param>
		/// <returns> True if the specified <see cref="Object"></see> is equal to the current MarshalByRefObject .; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(72)]
		public bool Equals(ClrObject obj)
		{
			// Overload for the generic wrapped form; it compares against the same inner installer.
			return this._DefaultManagementProjectInstaller.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		///  Serves as a hash function for particular type, suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns> The hash code for the current <see cref="Object"></see> .</returns>
		[System.Runtime.InteropServices.DispId(73)]
		public override int GetHashCode()
		{
			// Taken from the inner installer so that it agrees with Equals. Wrappers over one
			// installer hash alike.
			return this._DefaultManagementProjectInstaller.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(74)]
		public VallaRel.Configuration.Install.Installer AsInstaller()
		{
			// The 'as' casts here and below cannot yield null for a non-null installer, since the
			// wrapped type derives from Installer and implements IComponent and IDisposable. The
			// result is a new wrapper over the same instance.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.Install.Installer>(this._DefaultManagementProjectInstaller as System.Configuration.Install.Installer);
		}

		[System.Runtime.InteropServices.DispId(75)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._DefaultManagementProjectInstaller as System.ComponentModel.IComponent);
		}

		[System.Runtime.InteropServices.DispId(76)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._DefaultManagementProjectInstaller as System.IDisposable);
		}

		/// <summary>
		///  Gets the <see cref="Type"></see> of the current <see cref="Object"></see> .
		/// </summary>
		/// <returns> The exact runtime <see cref="Type"></see> of the current <see cref="Object"></see> .</returns>
		[System.Runtime.InteropServices.DispId(77)]
		public new Type GetType()
		{
			// Hides object.GetType to report the wrapped installer's runtime type, not this
			// wrapper's type.
			return this._DefaultManagementProjectInstaller.GetType();
		}

		[System.Runtime.InteropServices.DispId(78)]
		public Type GetWrappedType()
		{
			// base.GetType bypasses the hiding method above and returns this wrapper class's own
			// type.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(79)]
		public object Unwrap()
		{
			// Returns the live inner instance. Changes made to it affect every wrapper over it.
			return this._DefaultManagementProjectInstaller;
		}

		[System.Runtime.InteropServices.DispId(80)]
		public IntPtr AsPointer()
		{
			// The pointer refers to the inner installer, not to this wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(this._DefaultManagementProjectInstaller);
		}

		/// <summary>
		///  Returns a clr Object reference for current clr connection in the event it was a Delphi Object .
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(this._DefaultManagementProjectInstaller);
		}
	}
}
