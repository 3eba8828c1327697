/*
 * Wraps a WinForms FolderBrowserDialog so it can be driven through the IClrObject layer. Every
 * property and method forwards to one inner dialog held in a private field, and ClrUtils converts
 * arguments and results where the types differ. Implicit conversions move values between the
 * wrapper, the raw dialog and ClrObject. DispIds number the members so late-bound callers can tell
 * same-named overloads apart. Event subscriptions go through the shared
 * ClrEventCallbacks.Instance, keyed by event name and the inner dialog.
 */
using System;
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
	// FolderBrowserDialog
	public class FolderBrowserDialog : IClrObject
	{
		/// <summary>
		/// The one dialog every member forwards to. The wrapping constructor stores whatever it is
		/// given, including null, in which case each forwarding member throws
		/// NullReferenceException.
		/// </summary>
		private System.Windows.Forms.FolderBrowserDialog _FolderBrowserDialog;

		public FolderBrowserDialog(System.Windows.Forms.FolderBrowserDialog folderBrowserDialog)
		{
			_FolderBrowserDialog = folderBrowserDialog;
		}

		public FolderBrowserDialog()
		{
			// The parameterless form builds its own dialog, which Dispose later releases.
			_FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
		}

		public static implicit operator FolderBrowserDialog(System.Windows.Forms.FolderBrowserDialog folderBrowserDialog)
		{
			// Null maps to null. Otherwise each call makes a new wrapper, so converting the same
			// dialog twice yields two distinct wrappers that share one dialog.
			if (folderBrowserDialog != null)
				return new FolderBrowserDialog(folderBrowserDialog);
			return null;
		}

		public static implicit operator System.Windows.Forms.FolderBrowserDialog(FolderBrowserDialog folderBrowserDialog)
		{
			// Returns the stored reference itself, so changes made through either the wrapper or
			// the raw dialog are seen by both.
			if (folderBrowserDialog != null)
				return folderBrowserDialog._FolderBrowserDialog;
			return null;
		}

		public static implicit operator FolderBrowserDialog(ClrObject rObject)
		{
			// The unwrapped value is cast to FolderBrowserDialog, so a ClrObject holding any other
			// type throws InvalidCastException here.
			if (rObject != null)
				return new FolderBrowserDialog((System.Windows.Forms.FolderBrowserDialog)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(FolderBrowserDialog folderBrowserDialog)
		{
			if (folderBrowserDialog != null)
				return ClrUtils.AsClrObject(folderBrowserDialog._FolderBrowserDialog);
			return null;
		}

		// properties
		[DispId(0)]
		public bool ShowNewFolderButton
		{
			get { return _FolderBrowserDialog.ShowNewFolderButton; }
			set { _FolderBrowserDialog.ShowNewFolderButton = value; }
		}

		[DispId(1)]
		public string SelectedPath
		{
			get { return _FolderBrowserDialog.SelectedPath; }
			set { _FolderBrowserDialog.SelectedPath = value; }
		}

		[DispId(2)]
		public System.Environment.SpecialFolder RootFolder
		{
			get { return _FolderBrowserDialog.RootFolder; }
			set { _FolderBrowserDialog.RootFolder = value; }
		}

		[DispId(3)]
		public string Description
		{
			get { return _FolderBrowserDialog.Description; }
			set { _FolderBrowserDialog.Description = value; }
		}

		[DispId(4)]
		public object Tag
		{
			get { return _FolderBrowserDialog.Tag; }
			set { _FolderBrowserDialog.Tag = value; }
		}

		[DispId(5)]
		public ClrObject Tag_
		{
			// ClrObject view of Tag: the getter wraps the stored object and the setter unwraps
			// before storing, so Tag and Tag_ share one slot.
			get { return ClrUtils.AsClrObject(_FolderBrowserDialog.Tag); }
			set { _FolderBrowserDialog.Tag = ClrUtils.UnwrapObject(value); }
		}

		[DispId(6)]
		public VallaRel.ComponentModel.ISite Site
		{
			get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_FolderBrowserDialog.Site); }
			set { _FolderBrowserDialog.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
		}

		[DispId(7)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_FolderBrowserDialog.Container); }
		}

		// methods
		[DispId(8)]
		public void Add_HelpRequest(EventHandler Event)
		{
			if (Event != null) {
				// A null handler is ignored. The event name, the dialog and the caller's handler
				// form the key passed to KeepHandler, and whatever it returns is what gets
				// subscribed.
				_FolderBrowserDialog.HelpRequest += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HelpRequest", _FolderBrowserDialog, Event, (sender, e) =>
				{
					Event(sender, e);
				});
			}
		}

		[DispId(9)]
		public void Remove_HelpRequest(EventHandler Event)
		{
			if (Event != null) {
				// The lambda built here is a new closure, never equal to the one built in
				// Add_HelpRequest. Unsubscribing therefore only works when TakeHandler returns the
				// delegate kept for the same name, dialog and handler.
				_FolderBrowserDialog.HelpRequest -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HelpRequest", _FolderBrowserDialog, Event, (sender, e) =>
				{
					Event(sender, e);
				});
			}
		}

		[DispId(10)]
		public void Add_HelpRequest(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native path: the Delphi object and function pointer are recorded against
			// "HelpRequest" and this dialog. Removal needs only the same function pointer.
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequest", (object)_FolderBrowserDialog, DelphiObject, FunctionPointer);
		}

		[DispId(11)]
		public void Remove_HelpRequest(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequest", (object)_FolderBrowserDialog, FunctionPointer);
		}

		[DispId(12)]
		public void Add_HelpRequest(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate form of the native path. Pair it with Remove_HelpRequest(Delegate), because
			// the pointer overload looks up by pointer.
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequest", (object)_FolderBrowserDialog, DelphiObject, ADelegate);
		}

		[DispId(13)]
		public void Remove_HelpRequest(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequest", (object)_FolderBrowserDialog, ADelegate);
		}

		[DispId(14)]
		public void Add_Disposed(EventHandler Event)
		{
			if (Event != null) {
				// Same keep-and-subscribe pattern as HelpRequest, keyed under "Disposed" so the
				// two never collide.
				_FolderBrowserDialog.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _FolderBrowserDialog, Event, (sender, e) =>
				{
					Event(sender, e);
				});
			}
		}

		[DispId(15)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null) {
				_FolderBrowserDialog.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _FolderBrowserDialog, Event, (sender, e) =>
				{
					Event(sender, e);
				});
			}
		}

		[DispId(16)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", (object)_FolderBrowserDialog, DelphiObject, FunctionPointer);
		}

		[DispId(17)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", (object)_FolderBrowserDialog, FunctionPointer);
		}

		[DispId(18)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", (object)_FolderBrowserDialog, DelphiObject, ADelegate);
		}

		[DispId(19)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", (object)_FolderBrowserDialog, ADelegate);
		}

		[DispId(20)]
		public void Reset()
		{
			_FolderBrowserDialog.Reset();
		}

		[DispId(21)]
		public System.Windows.Forms.DialogResult ShowDialog()
		{
			// Modal call that returns once the dialog closes; after an OK result, SelectedPath
			// holds the chosen folder.
			return _FolderBrowserDialog.ShowDialog();
		}

		[DispId(22)]
		public System.Windows.Forms.DialogResult ShowDialog(IWin32Window owner)
		{
			// The owner is passed through UnWrap to get the WinForms IWin32Window the dialog
			// expects.
			return _FolderBrowserDialog.ShowDialog(ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner));
		}

		[DispId(23)]
		public void Dispose()
		{
			// Disposes only the inner dialog; the wrapper keeps its reference afterwards.
			_FolderBrowserDialog.Dispose();
		}

		[DispId(24)]
		public override string ToString()
		{
			return base.ToString();
		}

		// from System.MarshalByRefObject
		[DispId(25)]
		public object GetLifetimeService()
		{
			return _FolderBrowserDialog.GetLifetimeService();
		}

		[DispId(26)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_FolderBrowserDialog.GetLifetimeService());
		}

		[DispId(27)]
		public object InitializeLifetimeService()
		{
			return _FolderBrowserDialog.InitializeLifetimeService();
		}

		[DispId(28)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_FolderBrowserDialog.InitializeLifetimeService());
		}

		[DispId(29)]
		public ObjRef CreateObjRef(Type requestedType)
		{
			// The cast targets the ObjRef imported from VallaRel.Runtime.Remoting, the only ObjRef
			// in scope here.
			return (ObjRef)_FolderBrowserDialog.CreateObjRef(requestedType);
		}

		// from System.Object
		[DispId(30)]
		public override bool Equals(object obj)
		{
			// The argument is passed through ClrUtils.UnwrapObject first. The inner dialog's
			// Equals then decides the result, not the wrapper's identity.
			return _FolderBrowserDialog.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(31)]
		public bool Equals(ClrObject obj)
		{
			return _FolderBrowserDialog.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(32)]
		public override int GetHashCode()
		{
			// Hashes the inner dialog, so it agrees with the forwarded Equals.
			return _FolderBrowserDialog.GetHashCode();
		}

		[DispId(33)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			// Returns the inner dialog wrapped as the VallaRel IComponent, not this wrapper.
			return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_FolderBrowserDialog);
		}

		[DispId(34)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_FolderBrowserDialog);
		}

		[DispId(35)]
		public Type GetType()
		{
			// Reports the inner dialog's type.
			return _FolderBrowserDialog.GetType();
		}

		[DispId(36)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(37)]
		public object Unwrap()
		{
			return _FolderBrowserDialog;
		}

		[DispId(38)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_FolderBrowserDialog);
		}

		[DispId(39)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_FolderBrowserDialog);
		}
	}
}
