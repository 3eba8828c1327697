/*
 * Wraps a WinForms FontDialog for the IClrObject layer. Each property and method forwards to one
 * inner dialog, with conversion wherever VallaRel and framework types differ (colour, font, site,
 * container, owner window, ClrObject). Implicit conversions link the wrapper, the raw dialog and
 * ClrObject. DispIds keep same-named overloads distinct for late-bound callers. Each of its events
 * has three add/remove pairs, all registered with ClrEventCallbacks.Instance under the event name
 * and the inner dialog: a managed EventHandler held through KeepHandler and TakeHandler, a native
 * object plus function pointer, and a native object plus delegate.
 */
using System;
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
	// FontDialog
	public class FontDialog : IClrObject
	{
		/// <summary>
		/// Target of all forwarding. If the wrapping constructor is given null, every member call
		/// throws NullReferenceException.
		/// </summary>
		private System.Windows.Forms.FontDialog _FontDialog;

		public FontDialog(System.Windows.Forms.FontDialog fontDialog)
		{
			_FontDialog = fontDialog;
		}

		public FontDialog()
		{
			// Builds a dialog of its own, released later through Dispose.
			_FontDialog = new System.Windows.Forms.FontDialog();
		}

		public static implicit operator FontDialog(System.Windows.Forms.FontDialog fontDialog)
		{
			// Each non-null conversion makes a new wrapper around the same dialog; null stays
			// null.
			if (fontDialog != null)
				return new FontDialog(fontDialog);
			return null;
		}

		public static implicit operator System.Windows.Forms.FontDialog(FontDialog fontDialog)
		{
			// Hands out the inner reference, so edits made through the raw dialog also show
			// through the wrapper.
			if (fontDialog != null)
				return fontDialog._FontDialog;
			return null;
		}

		public static implicit operator FontDialog(ClrObject rObject)
		{
			// A ClrObject that unwraps to anything other than a FontDialog fails this cast with
			// InvalidCastException.
			if (rObject != null)
				return new FontDialog((System.Windows.Forms.FontDialog)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(FontDialog fontDialog)
		{
			if (fontDialog != null)
				return ClrUtils.AsClrObject(fontDialog._FontDialog);
			return null;
		}

		// properties
		[DispId(0)]
		public bool AllowSimulations
		{
			get { return _FontDialog.AllowSimulations; }
			set { _FontDialog.AllowSimulations = value; }
		}

		[DispId(1)]
		public bool AllowVectorFonts
		{
			get { return _FontDialog.AllowVectorFonts; }
			set { _FontDialog.AllowVectorFonts = value; }
		}

		[DispId(2)]
		public bool AllowVerticalFonts
		{
			get { return _FontDialog.AllowVerticalFonts; }
			set { _FontDialog.AllowVerticalFonts = value; }
		}

		[DispId(3)]
		public bool AllowScriptChange
		{
			get { return _FontDialog.AllowScriptChange; }
			set { _FontDialog.AllowScriptChange = value; }
		}

		[DispId(4)]
		public VallaRel.Drawing.Color Color
		{
			// Converted implicitly between the VallaRel and System.Drawing colour types on each
			// get and set.
			get { return _FontDialog.Color; }
			set { _FontDialog.Color = value; }
		}

		[DispId(5)]
		public bool FixedPitchOnly
		{
			get { return _FontDialog.FixedPitchOnly; }
			set { _FontDialog.FixedPitchOnly = value; }
		}

		[DispId(6)]
		public VallaRel.Drawing.Font Font
		{
			// Converted implicitly between the VallaRel and System.Drawing font types on each
			// access.
			get { return _FontDialog.Font; }
			set { _FontDialog.Font = value; }
		}

		[DispId(7)]
		public bool FontMustExist
		{
			get { return _FontDialog.FontMustExist; }
			set { _FontDialog.FontMustExist = value; }
		}

		[DispId(8)]
		public int MaxSize
		{
			// The value passes straight to the framework dialog; the wrapper does no range check
			// against MinSize.
			get { return _FontDialog.MaxSize; }
			set { _FontDialog.MaxSize = value; }
		}

		[DispId(9)]
		public int MinSize
		{
			get { return _FontDialog.MinSize; }
			set { _FontDialog.MinSize = value; }
		}

		[DispId(10)]
		public bool ScriptsOnly
		{
			get { return _FontDialog.ScriptsOnly; }
			set { _FontDialog.ScriptsOnly = value; }
		}

		[DispId(11)]
		public bool ShowApply
		{
			get { return _FontDialog.ShowApply; }
			set { _FontDialog.ShowApply = value; }
		}

		[DispId(12)]
		public bool ShowColor
		{
			get { return _FontDialog.ShowColor; }
			set { _FontDialog.ShowColor = value; }
		}

		[DispId(13)]
		public bool ShowEffects
		{
			get { return _FontDialog.ShowEffects; }
			set { _FontDialog.ShowEffects = value; }
		}

		[DispId(14)]
		public bool ShowHelp
		{
			get { return _FontDialog.ShowHelp; }
			set { _FontDialog.ShowHelp = value; }
		}

		[DispId(15)]
		public object Tag
		{
			get { return _FontDialog.Tag; }
			set { _FontDialog.Tag = value; }
		}

		[DispId(16)]
		public ClrObject Tag_
		{
			// Wraps on read and unwraps on write, so this shares storage with Tag.
			get { return ClrUtils.AsClrObject(_FontDialog.Tag); }
			set { _FontDialog.Tag = ClrUtils.UnwrapObject(value); }
		}

		[DispId(17)]
		public VallaRel.ComponentModel.ISite Site
		{
			get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_FontDialog.Site); }
			set { _FontDialog.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
		}

		[DispId(18)]
		public VallaRel.ComponentModel.IContainer Container
		{
			// Read-only: only a getter is exposed, wrapped as the VallaRel IContainer.
			get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_FontDialog.Container); }
		}

		// methods
		[DispId(19)]
		public void Add_Apply(EventHandler Event)
		{
			if (Event != null) {
				// Null handlers are skipped. What gets subscribed is whatever KeepHandler returns
				// for the key of event name, dialog and caller's handler, not the caller's handler
				// itself.
				_FontDialog.Apply += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Apply", _FontDialog, Event, (sender, e) =>
				{
					Event(sender, e);
				});
			}
		}

		[DispId(20)]
		public void Remove_Apply(EventHandler Event)
		{
			if (Event != null) {
				// The fresh lambda here has a new closure as its target, so it can never equal the
				// subscribed delegate on its own. Removal relies on TakeHandler returning the
				// delegate kept for the same key.
				_FontDialog.Apply -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Apply", _FontDialog, Event, (sender, e) =>
				{
					Event(sender, e);
				});
			}
		}

		[DispId(21)]
		public void Add_Apply(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native path: the Delphi object and function pointer are recorded under "Apply" and
			// this dialog. The matching Remove_Apply needs only the same function pointer.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Apply", (object)_FontDialog, DelphiObject, FunctionPointer);
		}

		[DispId(22)]
		public void Remove_Apply(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Apply", (object)_FontDialog, FunctionPointer);
		}

		[DispId(23)]
		public void Add_Apply(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate variant of the native path. Remove it with Remove_Apply(Delegate), since
			// the pointer overload looks up by pointer instead.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Apply", (object)_FontDialog, DelphiObject, ADelegate);
		}

		[DispId(24)]
		public void Remove_Apply(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Apply", (object)_FontDialog, ADelegate);
		}

		[DispId(25)]
		public void Add_HelpRequest(EventHandler Event)
		{
			if (Event != null) {
				// HelpRequest uses the same keep, subscribe and take pattern as Apply, with its
				// own name in the key.
				_FontDialog.HelpRequest += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HelpRequest", _FontDialog, Event, (sender, e) =>
				{
					Event(sender, e);
				});
			}
		}

		[DispId(26)]
		public void Remove_HelpRequest(EventHandler Event)
		{
			if (Event != null) {
				_FontDialog.HelpRequest -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HelpRequest", _FontDialog, Event, (sender, e) =>
				{
					Event(sender, e);
				});
			}
		}

		[DispId(27)]
		public void Add_HelpRequest(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequest", (object)_FontDialog, DelphiObject, FunctionPointer);
		}

		[DispId(28)]
		public void Remove_HelpRequest(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequest", (object)_FontDialog, FunctionPointer);
		}

		[DispId(29)]
		public void Add_HelpRequest(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequest", (object)_FontDialog, DelphiObject, ADelegate);
		}

		[DispId(30)]
		public void Remove_HelpRequest(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequest", (object)_FontDialog, ADelegate);
		}

		[DispId(31)]
		public void Add_Disposed(EventHandler Event)
		{
			if (Event != null) {
				// Disposed follows the same pattern, keyed under "Disposed".
				_FontDialog.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _FontDialog, Event, (sender, e) =>
				{
					Event(sender, e);
				});
			}
		}

		[DispId(32)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null) {
				_FontDialog.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _FontDialog, Event, (sender, e) =>
				{
					Event(sender, e);
				});
			}
		}

		[DispId(33)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", (object)_FontDialog, DelphiObject, FunctionPointer);
		}

		[DispId(34)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", (object)_FontDialog, FunctionPointer);
		}

		[DispId(35)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", (object)_FontDialog, DelphiObject, ADelegate);
		}

		[DispId(36)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", (object)_FontDialog, ADelegate);
		}

		[DispId(37)]
		public void Reset()
		{
			// Forwards to the framework Reset, which returns the dialog's options to their
			// defaults.
			_FontDialog.Reset();
		}

		[DispId(38)]
		public override string ToString()
		{
			return base.ToString();
		}

		[DispId(39)]
		public System.Windows.Forms.DialogResult ShowDialog()
		{
			// Modal; after an OK result, the chosen Font and Color can be read back through the
			// properties above.
			return _FontDialog.ShowDialog();
		}

		[DispId(40)]
		public System.Windows.Forms.DialogResult ShowDialog(IWin32Window owner)
		{
			// The owner is unwrapped to the framework IWin32Window before the dialog is shown.
			return _FontDialog.ShowDialog(ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner));
		}

		[DispId(41)]
		public void Dispose()
		{
			// Disposes only the inner dialog; this wrapper still points at it afterwards.
			_FontDialog.Dispose();
		}

		// from System.MarshalByRefObject
		[DispId(42)]
		public object GetLifetimeService()
		{
			return _FontDialog.GetLifetimeService();
		}

		[DispId(43)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_FontDialog.GetLifetimeService());
		}

		[DispId(44)]
		public object InitializeLifetimeService()
		{
			return _FontDialog.InitializeLifetimeService();
		}

		[DispId(45)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_FontDialog.InitializeLifetimeService());
		}

		[DispId(46)]
		public ObjRef CreateObjRef(Type requestedType)
		{
			// Casts to the ObjRef imported from VallaRel.Runtime.Remoting, the only ObjRef in
			// scope.
			return (ObjRef)_FontDialog.CreateObjRef(requestedType);
		}

		// from System.Object
		[DispId(47)]
		public override bool Equals(object obj)
		{
			// The argument goes through ClrUtils.UnwrapObject, and the inner dialog's Equals
			// decides the result.
			return _FontDialog.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(48)]
		public bool Equals(ClrObject obj)
		{
			return _FontDialog.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(49)]
		public override int GetHashCode()
		{
			// Uses the inner dialog's hash, so it agrees with the forwarded Equals.
			return _FontDialog.GetHashCode();
		}

		[DispId(50)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			// Exposes the inner dialog, not the wrapper, through the VallaRel IComponent
			// interface.
			return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_FontDialog);
		}

		[DispId(51)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_FontDialog);
		}

		[DispId(52)]
		public Type GetType()
		{
			// Gives the inner FontDialog's type.
			return _FontDialog.GetType();
		}

		[DispId(53)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(54)]
		public object Unwrap()
		{
			return _FontDialog;
		}

		[DispId(55)]
		public IntPtr AsPointer()
		{
			// Pointer to the inner dialog as produced by ClrUtils.AsPointer.
			return ClrUtils.AsPointer(_FontDialog);
		}

		[DispId(56)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_FontDialog);
		}
	}
}
