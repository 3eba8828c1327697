/*
 * Wraps one System.ServiceProcess.ServiceProcessInstaller so that callers using the VallaRel
 * wrapper types and ClrObject handles can drive it, with most members forwarding straight to the
 * instance held in _ServiceProcessInstaller. Implicit operators convert between this wrapper, the
 * framework type and ClrObject, mapping null to null. Arguments of VallaRel types are unwrapped
 * before forwarding, and results are wrapped again on the way back. Each event can be hooked three
 * ways: a managed handler routed through ClrEventCallbacks KeepHandler and TakeHandler, or a
 * pointer or Delegate registration through RegisterEventCallBack and UnRegisterEventCallBack,
 * keyed by event name and the wrapped instance. DispId attributes give every member a fixed
 * dispatch number.
 */
#pragma warning disable
using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Configuration.Install;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Runtime.Remoting;


namespace VallaRel.ServiceProcess
{
	public class ServiceProcessInstaller : IClrObject
	{
		
		/// <summary>
		/// The single wrapped installer that every forwarding member reads. No constructor checks
		/// it for null, so it must be non-null for the members below to work. Several wrappers can
		/// hold the same instance, because each conversion below builds a new wrapper.
		/// </summary>
		private System.ServiceProcess.ServiceProcessInstaller _ServiceProcessInstaller;
		

		/// <summary>
		/// Adopts the given instance as is, so changes made through this wrapper and through any
		/// other reference to that instance are seen by both.
		/// </summary>
		public ServiceProcessInstaller(System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller)
		{
			_ServiceProcessInstaller = serviceProcessInstaller;
		}
		
		
		/// <summary>
		/// Builds a fresh framework installer, so this wrapper starts with its own instance rather
		/// than sharing one.
		/// </summary>
		public ServiceProcessInstaller() {
			_ServiceProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
		}
		

		/// <summary>
		/// Pulls the framework installer out of a ComponentInstaller wrapper with ClrUtils.UnWrap,
		/// then chains to the adopting constructor.
		/// </summary>
		public ServiceProcessInstaller(Configuration.Install.ComponentInstaller componentinstaller)
			: this(ClrUtils.UnWrap<System.ServiceProcess.ServiceProcessInstaller>(componentinstaller))
		{
		}

		/// <summary>
		/// A null input gives null rather than a wrapper around null. Any other input gets a
		/// brand-new wrapper, so two conversions of the same object give wrappers that differ under
		/// reference comparison.
		/// </summary>
		public static implicit operator ServiceProcessInstaller(System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller) {
			return serviceProcessInstaller == null ? null : new ServiceProcessInstaller(serviceProcessInstaller);
		}

		/// <summary>
		/// Hands back the held instance itself, so callers of the framework type act on the same
		/// installer this wrapper uses.
		/// </summary>
		public static implicit operator System.ServiceProcess.ServiceProcessInstaller(ServiceProcessInstaller serviceProcessInstaller) {
			return serviceProcessInstaller == null ? null : serviceProcessInstaller._ServiceProcessInstaller;
		}



		/// <summary>
		/// A null ClrObject gives null. Otherwise the object is unwrapped and cast, and that cast
		/// throws InvalidCastException if the unwrapped object is not a ServiceProcessInstaller.
		/// </summary>
		public static implicit operator ServiceProcessInstaller(ClrObject rObject) {
			return rObject == (ClrObject)null ? null : new ServiceProcessInstaller((System.ServiceProcess.ServiceProcessInstaller)ClrUtils.UnwrapObject(rObject));
		}

		/// <summary>
		/// Null maps to null. Otherwise the inner instance, not this wrapper, is what gets turned
		/// into a ClrObject.
		/// </summary>
		public static implicit operator ClrObject(ServiceProcessInstaller serviceProcessInstaller) {
			return serviceProcessInstaller == null ? null : ClrUtils.AsClrObject(serviceProcessInstaller._ServiceProcessInstaller);
		}


		/// <summary>
		/// Read-only, because the text comes from the framework installer.
		/// </summary>
		[DispId (0)]
		public string HelpText {
			get {
				return _ServiceProcessInstaller.HelpText;
			}
		}


		/// <summary>
		/// Username and Password are forwarded without checks. The framework uses them when Account
		/// is ServiceAccount.User.
		/// </summary>
		[DispId (1)]
		public string Password {
			get {
				return _ServiceProcessInstaller.Password;
			} set {
				_ServiceProcessInstaller.Password = value;
			}
		}

		/// <summary>
		/// ServiceAccount is a framework enum, so it passes through in both directions with no
		/// wrapping.
		/// </summary>
		[DispId (2)]
		public System.ServiceProcess.ServiceAccount Account {
			get {
				return _ServiceProcessInstaller.Account;
			} set {
				_ServiceProcessInstaller.Account = value;
			}
		}

		[DispId (3)]
		public string Username {
			get {
				return _ServiceProcessInstaller.Username;
			} set {
				_ServiceProcessInstaller.Username = value;
			}
		}

		/// <summary>
		/// The declared type is the VallaRel InstallContext, so both directions rely on that
		/// wrapper's implicit conversions to and from the framework InstallContext, just as this
		/// class defines for itself.
		/// </summary>
		[DispId (4)]
		public Configuration.Install.InstallContext Context {
			get {
				return _ServiceProcessInstaller.Context;
			} set {
				_ServiceProcessInstaller.Context = value;
			}
		}

		/// <summary>
		/// Read-only. The framework collection is converted implicitly to the VallaRel
		/// InstallerCollection wrapper each time it is read.
		/// </summary>
		[DispId (5)]
		public Configuration.Install.InstallerCollection Installers {
			get {
				return _ServiceProcessInstaller.Installers;
			}
		}

		/// <summary>
		/// Converted implicitly in both directions between the VallaRel and framework Installer
		/// types.
		/// </summary>
		[DispId (6)]
		public Configuration.Install.Installer Parent {
			get {
				return _ServiceProcessInstaller.Parent;
			} set {
				_ServiceProcessInstaller.Parent = value;
			}
		}

		/// <summary>
		/// ISite is an interface, and C# forbids user-defined conversions to or from interfaces, so
		/// Wrap and UnWrap are called explicitly here instead of relying on implicit operators.
		/// </summary>
		[DispId (7)]
		public ComponentModel.ISite Site {
			get {
				return _ServiceProcessInstaller.Site.Wrap<VallaRel.ComponentModel.ISite>();
			} set {
				_ServiceProcessInstaller.Site = value.UnWrap<System.ComponentModel.ISite>();
			}
		}

		/// <summary>
		/// Read-only, and wrapped explicitly for the same interface reason as Site.
		/// </summary>
		[DispId (8)]
		public ComponentModel.IContainer Container {
			get {
				return _ServiceProcessInstaller.Container.Wrap<VallaRel.ComponentModel.IContainer>();
			}
		}



		/// <summary>
		/// A null handler is ignored. KeepHandler is given the event name, the inner instance, the
		/// caller's handler and an adapter lambda that casts the framework InstallEventArgs to the
		/// VallaRel type. The delegate it returns is what gets attached to Committed.
		/// </summary>
		[DispId (9)]
		public void Add_Committed(Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			_ServiceProcessInstaller.Committed += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("Committed", _ServiceProcessInstaller, Event, (sender, e) => Event(sender, (Configuration.Install.InstallEventArgs)e));
		}
		[DispId (10)]
		public void Remove_Committed(Configuration.Install.InstallEventHandler Event)
		{
			// The lambda here is a new closure that would not equal the one attached in
			// Add_Committed. The delegate given to -= therefore has to come from TakeHandler,
			// looked up by the same event name, instance and handler.
			if (Event != null)
			_ServiceProcessInstaller.Committed -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("Committed", _ServiceProcessInstaller, Event, (sender, e) => Event(sender, (Configuration.Install.InstallEventArgs)e));
		}


		/// <summary>
		/// Nothing is attached directly here. ClrEventCallbacks records the DelphiObject and
		/// FunctionPointer pair under "Committed" for this inner instance.
		/// </summary>
		[DispId (11)]
		public void Add_Committed(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Committed", _ServiceProcessInstaller, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Removal is keyed by FunctionPointer alone, not by the DelphiObject given when adding.
		/// </summary>
		[DispId (12)]
		public void Remove_Committed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed", _ServiceProcessInstaller, FunctionPointer);
		}
		/// <summary>
		/// The Delegate form of the pointer registration, with the same name and instance key as
		/// the FunctionPointer form.
		/// </summary>
		[DispId (13)]
		public void Add_Committed(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Committed", _ServiceProcessInstaller, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Must be given the same Delegate object that was passed to the matching Add for the
		/// registration to be found.
		/// </summary>
		[DispId (14)]
		public void Remove_Committed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed", _ServiceProcessInstaller, ADelegate);
		}
		/// <summary>
		/// Same pattern as Add_Committed. The string "AfterInstall" is the key that the matching
		/// Remove must repeat exactly.
		/// </summary>
		[DispId (15)]
		public void Add_AfterInstall(Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			_ServiceProcessInstaller.AfterInstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterInstall", _ServiceProcessInstaller, Event, (sender, e) => Event(sender, (Configuration.Install.InstallEventArgs)e));
		}
		/// <summary>
		/// Relies on TakeHandler returning the adapter that Add_AfterInstall attached, for the same
		/// reason as Remove_Committed.
		/// </summary>
		[DispId (16)]
		public void Remove_AfterInstall(Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			_ServiceProcessInstaller.AfterInstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterInstall", _ServiceProcessInstaller, Event, (sender, e) => Event(sender, (Configuration.Install.InstallEventArgs)e));
		}


		/// <summary>
		/// The pointer registration for AfterInstall, recorded by ClrEventCallbacks rather than
		/// attached here.
		/// </summary>
		[DispId (17)]
		public void Add_AfterInstall(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall", _ServiceProcessInstaller, DelphiObject, FunctionPointer);
		}
		[DispId (18)]
		public void Remove_AfterInstall(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall", _ServiceProcessInstaller, FunctionPointer);
		}
		[DispId (19)]
		public void Add_AfterInstall(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall", _ServiceProcessInstaller, DelphiObject, ADelegate);
		}
		[DispId (20)]
		public void Remove_AfterInstall(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall", _ServiceProcessInstaller, ADelegate);
		}
		/// <summary>
		/// Managed handler for AfterRollback, wrapped through KeepHandler like the other
		/// InstallEventHandler events.
		/// </summary>
		[DispId (21)]
		public void Add_AfterRollback(Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			_ServiceProcessInstaller.AfterRollback += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterRollback", _ServiceProcessInstaller, Event, (sender, e) => Event(sender, (Configuration.Install.InstallEventArgs)e));
		}
		/// <summary>
		/// The removal pair for Add_AfterRollback, using the same name, instance and handler key.
		/// </summary>
		[DispId (22)]
		public void Remove_AfterRollback(Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			_ServiceProcessInstaller.AfterRollback -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterRollback", _ServiceProcessInstaller, Event, (sender, e) => Event(sender, (Configuration.Install.InstallEventArgs)e));
		}


		/// <summary>
		/// Pointer and Delegate registrations for AfterRollback follow the Committed pattern, keyed
		/// by the "AfterRollback" name.
		/// </summary>
		[DispId (23)]
		public void Add_AfterRollback(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback", _ServiceProcessInstaller, DelphiObject, FunctionPointer);
		}
		[DispId (24)]
		public void Remove_AfterRollback(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback", _ServiceProcessInstaller, FunctionPointer);
		}
		[DispId (25)]
		public void Add_AfterRollback(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback", _ServiceProcessInstaller, DelphiObject, ADelegate);
		}
		[DispId (26)]
		public void Remove_AfterRollback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback", _ServiceProcessInstaller, ADelegate);
		}
		/// <summary>
		/// Managed handler for AfterUninstall, with null handlers ignored.
		/// </summary>
		[DispId (27)]
		public void Add_AfterUninstall(Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			_ServiceProcessInstaller.AfterUninstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterUninstall", _ServiceProcessInstaller, Event, (sender, e) => Event(sender, (Configuration.Install.InstallEventArgs)e));
		}
		[DispId (28)]
		public void Remove_AfterUninstall(Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			_ServiceProcessInstaller.AfterUninstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterUninstall", _ServiceProcessInstaller, Event, (sender, e) => Event(sender, (Configuration.Install.InstallEventArgs)e));
		}


		/// <summary>
		/// Pointer and Delegate registrations for AfterUninstall, removed by pointer or delegate
		/// alone.
		/// </summary>
		[DispId (29)]
		public void Add_AfterUninstall(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall", _ServiceProcessInstaller, DelphiObject, FunctionPointer);
		}
		[DispId (30)]
		public void Remove_AfterUninstall(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall", _ServiceProcessInstaller, FunctionPointer);
		}
		[DispId (31)]
		public void Add_AfterUninstall(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall", _ServiceProcessInstaller, DelphiObject, ADelegate);
		}
		[DispId (32)]
		public void Remove_AfterUninstall(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall", _ServiceProcessInstaller, ADelegate);
		}
		/// <summary>
		/// Committing follows the same three hookup forms as Committed, under its own name key.
		/// </summary>
		[DispId (33)]
		public void Add_Committing(Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			_ServiceProcessInstaller.Committing += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("Committing", _ServiceProcessInstaller, Event, (sender, e) => Event(sender, (Configuration.Install.InstallEventArgs)e));
		}
		[DispId (34)]
		public void Remove_Committing(Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			_ServiceProcessInstaller.Committing -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("Committing", _ServiceProcessInstaller, Event, (sender, e) => Event(sender, (Configuration.Install.InstallEventArgs)e));
		}


		/// <summary>
		/// The pointer registration for Committing. Unlike the managed forms, it has no null check
		/// before calling ClrEventCallbacks.
		/// </summary>
		[DispId (35)]
		public void Add_Committing(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Committing", _ServiceProcessInstaller, DelphiObject, FunctionPointer);
		}
		[DispId (36)]
		public void Remove_Committing(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing", _ServiceProcessInstaller, FunctionPointer);
		}
		[DispId (37)]
		public void Add_Committing(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Committing", _ServiceProcessInstaller, DelphiObject, ADelegate);
		}
		[DispId (38)]
		public void Remove_Committing(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing", _ServiceProcessInstaller, ADelegate);
		}
		/// <summary>
		/// Managed handler for BeforeInstall, converted through the same InstallEventArgs cast as
		/// the other installer events.
		/// </summary>
		[DispId (39)]
		public void Add_BeforeInstall(Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			_ServiceProcessInstaller.BeforeInstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeInstall", _ServiceProcessInstaller, Event, (sender, e) => Event(sender, (Configuration.Install.InstallEventArgs)e));
		}
		[DispId (40)]
		public void Remove_BeforeInstall(Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			_ServiceProcessInstaller.BeforeInstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeInstall", _ServiceProcessInstaller, Event, (sender, e) => Event(sender, (Configuration.Install.InstallEventArgs)e));
		}


		/// <summary>
		/// Pointer and Delegate registrations for BeforeInstall.
		/// </summary>
		[DispId (41)]
		public void Add_BeforeInstall(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall", _ServiceProcessInstaller, DelphiObject, FunctionPointer);
		}
		[DispId (42)]
		public void Remove_BeforeInstall(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall", _ServiceProcessInstaller, FunctionPointer);
		}
		[DispId (43)]
		public void Add_BeforeInstall(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall", _ServiceProcessInstaller, DelphiObject, ADelegate);
		}
		[DispId (44)]
		public void Remove_BeforeInstall(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall", _ServiceProcessInstaller, ADelegate);
		}
		/// <summary>
		/// Managed handler for BeforeRollback, attached through KeepHandler.
		/// </summary>
		[DispId (45)]
		public void Add_BeforeRollback(Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			_ServiceProcessInstaller.BeforeRollback += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeRollback", _ServiceProcessInstaller, Event, (sender, e) => Event(sender, (Configuration.Install.InstallEventArgs)e));
		}
		[DispId (46)]
		public void Remove_BeforeRollback(Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			_ServiceProcessInstaller.BeforeRollback -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeRollback", _ServiceProcessInstaller, Event, (sender, e) => Event(sender, (Configuration.Install.InstallEventArgs)e));
		}


		/// <summary>
		/// Pointer and Delegate registrations for BeforeRollback.
		/// </summary>
		[DispId (47)]
		public void Add_BeforeRollback(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback", _ServiceProcessInstaller, DelphiObject, FunctionPointer);
		}
		[DispId (48)]
		public void Remove_BeforeRollback(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback", _ServiceProcessInstaller, FunctionPointer);
		}
		[DispId (49)]
		public void Add_BeforeRollback(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback", _ServiceProcessInstaller, DelphiObject, ADelegate);
		}
		[DispId (50)]
		public void Remove_BeforeRollback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback", _ServiceProcessInstaller, ADelegate);
		}
		/// <summary>
		/// Managed handler for BeforeUninstall, attached through KeepHandler.
		/// </summary>
		[DispId (51)]
		public void Add_BeforeUninstall(Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			_ServiceProcessInstaller.BeforeUninstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeUninstall", _ServiceProcessInstaller, Event, (sender, e) => Event(sender, (Configuration.Install.InstallEventArgs)e));
		}
		[DispId (52)]
		public void Remove_BeforeUninstall(Configuration.Install.InstallEventHandler Event)
		{
			if (Event != null)
			_ServiceProcessInstaller.BeforeUninstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeUninstall", _ServiceProcessInstaller, Event, (sender, e) => Event(sender, (Configuration.Install.InstallEventArgs)e));
		}


		/// <summary>
		/// Pointer and Delegate registrations for BeforeUninstall.
		/// </summary>
		[DispId (53)]
		public void Add_BeforeUninstall(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall", _ServiceProcessInstaller, DelphiObject, FunctionPointer);
		}
		[DispId (54)]
		public void Remove_BeforeUninstall(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall", _ServiceProcessInstaller, FunctionPointer);
		}
		[DispId (55)]
		public void Add_BeforeUninstall(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall", _ServiceProcessInstaller, DelphiObject, ADelegate);
		}
		[DispId (56)]
		public void Remove_BeforeUninstall(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall", _ServiceProcessInstaller, ADelegate);
		}
		/// <summary>
		/// Disposed uses plain System.EventHandler, so the cast to EventArgs in the adapter leaves
		/// the argument unchanged.
		/// </summary>
		[DispId (57)]
		public void Add_Disposed(EventHandler Event)
		{
			if (Event != null)
			_ServiceProcessInstaller.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ServiceProcessInstaller, Event, (sender, e) => Event(sender, (EventArgs)e));
		}
		[DispId (58)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
			_ServiceProcessInstaller.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ServiceProcessInstaller, Event, (sender, e) => Event(sender, (EventArgs)e));
		}


		/// <summary>
		/// Pointer and Delegate registrations for Disposed, keyed by the "Disposed" name like the
		/// others.
		/// </summary>
		[DispId (59)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ServiceProcessInstaller, DelphiObject, FunctionPointer);
		}
		[DispId (60)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ServiceProcessInstaller, FunctionPointer);
		}
		[DispId (61)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ServiceProcessInstaller, DelphiObject, ADelegate);
		}
		[DispId (62)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ServiceProcessInstaller, ADelegate);
		}
		/// <summary>
		/// Unwraps the VallaRel IComponent to the framework interface before forwarding.
		/// </summary>
		[DispId (63)]
		public void CopyFromComponent(ComponentModel.IComponent comp) {
			 _ServiceProcessInstaller.CopyFromComponent(comp.UnWrap<System.ComponentModel.IComponent>());
		}
		/// <summary>
		/// The framework stores install state in the dictionary passed here. The same VallaRel
		/// dictionary should therefore later be handed to Commit or Rollback, and after that to
		/// Uninstall.
		/// </summary>
		[DispId (64)]
		public void Install(Collections.IDictionary stateSaver) {
			 _ServiceProcessInstaller.Install(stateSaver.UnWrap<System.Collections.IDictionary>());
		}
		/// <summary>
		/// Unwraps savedState in the same way as Install before forwarding.
		/// </summary>
		[DispId (65)]
		public void Rollback(Collections.IDictionary savedState) {
			 _ServiceProcessInstaller.Rollback(savedState.UnWrap<System.Collections.IDictionary>());
		}
		/// <summary>
		/// Passes the VallaRel ComponentInstaller straight through, relying on its implicit
		/// conversion to the framework type.
		/// </summary>
		[DispId (66)]
		public System.Boolean IsEquivalentInstaller(Configuration.Install.ComponentInstaller otherInstaller) {
			 return _ServiceProcessInstaller.IsEquivalentInstaller(otherInstaller);
		}
		/// <summary>
		/// Unwraps the saved state and forwards it, which completes a successful Install.
		/// </summary>
		[DispId (67)]
		public void Commit(Collections.IDictionary savedState) {
			 _ServiceProcessInstaller.Commit(savedState.UnWrap<System.Collections.IDictionary>());
		}
		/// <summary>
		/// Unwraps the saved state and forwards it to the framework Uninstall.
		/// </summary>
		[DispId (68)]
		public void Uninstall(Collections.IDictionary savedState) {
			 _ServiceProcessInstaller.Uninstall(savedState.UnWrap<System.Collections.IDictionary>());
		}
		/// <summary>
		/// Disposes the inner installer, which raises any Disposed handlers registered above. Other
		/// wrappers holding the same instance see it disposed as well.
		/// </summary>
		[DispId (69)]
		public void Dispose() {
			 _ServiceProcessInstaller.Dispose();
		}
		[DispId (70)]
		public override System.String ToString() {
			 return _ServiceProcessInstaller.ToString();
		}
		/// <summary>
		/// Returns the raw object from the framework call. The underscore overload below exists
		/// because C# overloads cannot differ only by return type.
		/// </summary>
		[DispId (71)]
		public System.Object GetLifetimeService() {
			 return _ServiceProcessInstaller.GetLifetimeService();
		}
		/// <summary>
		/// The same lifetime service as GetLifetimeService, converted to a ClrObject handle.
		/// </summary>
		[DispId (72)]
		public ClrObject GetLifetimeService_() {
			 return _ServiceProcessInstaller.GetLifetimeService().AsClrObject();
		}
		/// <summary>
		/// Returns the raw object, with a ClrObject-returning twin just below.
		/// </summary>
		[DispId (73)]
		public System.Object InitializeLifetimeService() {
			 return _ServiceProcessInstaller.InitializeLifetimeService();
		}
		/// <summary>
		/// The same object as InitializeLifetimeService, converted to a ClrObject handle.
		/// </summary>
		[DispId (74)]
		public ClrObject InitializeLifetimeService_() {
			 return _ServiceProcessInstaller.InitializeLifetimeService().AsClrObject();
		}
		/// <summary>
		/// The cast is an identity cast, since Type here is System.Type. The framework ObjRef is
		/// converted implicitly to the VallaRel ObjRef wrapper.
		/// </summary>
		[DispId (75)]
		public Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) {
			 return _ServiceProcessInstaller.CreateObjRef((System.Type)requestedType);
		}
		/// <summary>
		/// Unwraps the argument before comparing, so equality is decided by the inner installers
		/// and not by the wrapper references.
		/// </summary>
		[DispId (76)]
		public override System.Boolean Equals(System.Object obj) {
			 return _ServiceProcessInstaller.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// The ClrObject overload unwraps its argument the same way before comparing.
		/// </summary>
		[DispId (77)]
		public System.Boolean Equals(ClrObject obj) {
			 return _ServiceProcessInstaller.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Forwards to the inner instance so that hashing agrees with the Equals overloads above.
		/// </summary>
		[DispId (78)]
		public override System.Int32 GetHashCode() {
			 return _ServiceProcessInstaller.GetHashCode();
		}
		/// <summary>
		/// Exposes the same inner instance through a different wrapper type, without copying it.
		/// </summary>
		[DispId (79)]
		public Configuration.Install.ComponentInstaller AsComponentInstaller() {
			return _ServiceProcessInstaller.Wrap<VallaRel.Configuration.Install.ComponentInstaller>();
		}
		/// <summary>
		/// Exposes the same inner instance through the VallaRel IComponent wrapper.
		/// </summary>
		[DispId (80)]
		public ComponentModel.IComponent AsIComponent() {
			return _ServiceProcessInstaller.Wrap<VallaRel.ComponentModel.IComponent>();
		}
		/// <summary>
		/// Exposes the same inner instance through IDisposable.
		/// </summary>
		[DispId (81)]
		public IDisposable AsIDisposable() {
			return _ServiceProcessInstaller.Wrap<IDisposable>();
		}
		/// <summary>
		/// Hides object.GetType and reports the type of the inner framework installer, not of this
		/// wrapper.
		/// </summary>
		[DispId (82)]
		public Type GetType()
		{
			return _ServiceProcessInstaller.GetType();
		}
		/// <summary>
		/// Despite the name, base.GetType() returns the type of this wrapper class.
		/// </summary>
		[DispId (83)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		/// <summary>
		/// Returns the inner instance itself, the same object the framework-type conversion yields.
		/// </summary>
		[DispId (84)]
		public object Unwrap()
		{
			return _ServiceProcessInstaller;
		}
		/// <summary>
		/// Turns the inner instance, not the wrapper, into a pointer through ClrUtils.
		/// </summary>
		[DispId (85)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ServiceProcessInstaller);
		}

		/// <summary>
		/// Matches the implicit ClrObject conversion, but without its null case, because it is
		/// called on an existing wrapper.
		/// </summary>
		[DispId (86)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ServiceProcessInstaller);
		}
	}
}
