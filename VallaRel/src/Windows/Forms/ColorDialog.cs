/*
 * Wraps a System.Windows.Forms.ColorDialog for COM clients. The wrapper either adopts an existing
 * dialog or creates its own, and forwards members to it, converting between VallaRel and framework
 * types where they differ. Implicit operators move between the wrapper, the framework dialog and
 * ClrObject; null maps to null in every direction, and the ClrObject forms carry the inner dialog
 * rather than the wrapper. The HelpRequest and Disposed events each accept three handler forms: an
 * EventHandler, a DelphiObject with a function pointer, or a DelphiObject with a Delegate. Each
 * form is registered in ClrEventCallbacks under the event name and the inner dialog, and removed
 * through its matching Remove overload.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    [Guid("EEA69020-1ECF-4663-B63F-B3238A326D1A")]
    [ProgId("VallaRel.Windows.Forms.ColorDialog")]
    [ComDefaultInterface(typeof(IClrObject))]
    public class ColorDialog : IClrObject
    {
        /// <summary>
        /// When the dialog is adopted through the first constructor or an implicit conversion, it
        /// stays shared with whoever passed it in, so settings changed here are visible to that
        /// holder too.
        /// </summary>
        private System.Windows.Forms.ColorDialog _ColorDialog;

        public ColorDialog(System.Windows.Forms.ColorDialog colorDialog)
            : base()
        {
            this._ColorDialog = colorDialog;
        }

        public ColorDialog()
            : base()
        {
            this._ColorDialog = new System.Windows.Forms.ColorDialog();
        }

        public static implicit operator ColorDialog(System.Windows.Forms.ColorDialog colorDialog)
        {
            // Each conversion allocates a new wrapper, so converting one dialog twice gives two
            // distinct wrappers that share all state.
            return colorDialog != null ? new ColorDialog(colorDialog) : null;
        }

        public static implicit operator System.Windows.Forms.ColorDialog(ColorDialog colorDialog)
        {
            return colorDialog != null ? colorDialog._ColorDialog : null;
        }

        public static implicit operator ColorDialog(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the object unwrapped from the ClrObject is
            // not a framework ColorDialog.
            return rObject != null ? new ColorDialog((System.Windows.Forms.ColorDialog)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(ColorDialog colorDialog)
        {
            // Wraps the inner dialog rather than this wrapper, so a round trip through ClrObject
            // produces a new wrapper over the same dialog.
            return colorDialog != null ? ClrUtils.AsClrObject(colorDialog._ColorDialog) : null;
        }

        [DispId(0)]
        public Boolean AllowFullOpen { get { return this._ColorDialog.AllowFullOpen; } set { this._ColorDialog.AllowFullOpen = value; } }

        [DispId(1)]
        public Boolean AnyColor { get { return this._ColorDialog.AnyColor; } set { this._ColorDialog.AnyColor = value; } }

        /// <summary>
        /// Relies on implicit conversions between VallaRel.Drawing.Color and System.Drawing.Color
        /// in both directions.
        /// </summary>
        [DispId(2)]
        public VallaRel.Drawing.Color Color { get { return this._ColorDialog.Color; } set { this._ColorDialog.Color = value; } }

        /// <summary>
        /// The framework property is an int array, and Int32Array converts to and from it on each
        /// get and set.
        /// </summary>
        [DispId(3)]
        public Int32Array CustomColors { get { return this._ColorDialog.CustomColors; } set { this._ColorDialog.CustomColors = value; } }

        [DispId(4)]
        public Boolean FullOpen { get { return this._ColorDialog.FullOpen; } set { this._ColorDialog.FullOpen = value; } }

        [DispId(5)]
        public Boolean ShowHelp { get { return this._ColorDialog.ShowHelp; } set { this._ColorDialog.ShowHelp = value; } }

        [DispId(6)]
        public Boolean SolidColorOnly { get { return this._ColorDialog.SolidColorOnly; } set { this._ColorDialog.SolidColorOnly = value; } }

        [DispId(7)]
        public object Tag { get { return this._ColorDialog.Tag; } set { this._ColorDialog.Tag = value; } }

        /// <summary>
        /// Uses the same storage as Tag, but wraps the value on read and unwraps it on write, for
        /// clients that exchange ClrObject instead of raw objects.
        /// </summary>
        [DispId(8)]
        public ClrObject Tag_ { get { return ClrUtils.AsClrObject(this._ColorDialog.Tag); } set { this._ColorDialog.Tag = ClrUtils.UnwrapObject(value); } }

        [DispId(9)]
        public VallaRel.ComponentModel.ISite Site { get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(this._ColorDialog.Site); } set { this._ColorDialog.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); } }

        /// <summary>
        /// Read-only, because the framework component exposes Container without a setter.
        /// </summary>
        [DispId(10)]
        public VallaRel.ComponentModel.IContainer Container { get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(this._ColorDialog.Container); } }

        [DispId(11)]
        public void Add_HelpRequest(EventHandler Event)
        {
            // A null handler is ignored. Otherwise the delegate returned by KeepHandler is what
            // gets subscribed, and the lambda forwards sender and e unchanged to Event.
            if (Event != null)
                this._ColorDialog.HelpRequest += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HelpRequest", this._ColorDialog, Event, (sender, e) => Event(sender, e));
        }

        [DispId(12)]
        public void Remove_HelpRequest(EventHandler Event)
        {
            // ClrEventCallbacks hands back the delegate that Add_HelpRequest subscribed for this
            // handler, so this detaches it.
            if (Event != null)
                this._ColorDialog.HelpRequest -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HelpRequest", this._ColorDialog, Event, (sender, e) => Event(sender, e));
        }

        [DispId(13)]
        public void Add_HelpRequest(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Unlike the EventHandler overload, there is no null check here: both pointers go
            // straight to ClrEventCallbacks.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequest", this._ColorDialog, DelphiObject, FunctionPointer);
        }

        [DispId(14)]
        public void Remove_HelpRequest(IntPtr FunctionPointer)
        {
            // Unregistered by the function pointer alone, with no DelphiObject argument.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequest", this._ColorDialog, FunctionPointer);
        }

        [DispId(15)]
        public void Add_HelpRequest(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequest", this._ColorDialog, DelphiObject, ADelegate);
        }

        [DispId(16)]
        public void Remove_HelpRequest(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequest", this._ColorDialog, ADelegate);
        }

        [DispId(17)]
        public void Add_Disposed(EventHandler Event)
        {
            // Same pattern as Add_HelpRequest: null is ignored, and the subscribed delegate is the
            // one that KeepHandler returns.
            if (Event != null)
                this._ColorDialog.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._ColorDialog, Event, (sender, e) => Event(sender, e));
        }

        [DispId(18)]
        public void Remove_Disposed(EventHandler Event)
        {
            // ClrEventCallbacks hands back the delegate that Add_Disposed subscribed for this
            // handler, so this detaches it.
            if (Event != null)
                this._ColorDialog.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._ColorDialog, Event, (sender, e) => Event(sender, e));
        }

        [DispId(19)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._ColorDialog, DelphiObject, FunctionPointer);
        }

        [DispId(20)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._ColorDialog, FunctionPointer);
        }

        [DispId(21)]
        public void Add_Disposed(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._ColorDialog, DelphiObject, ADelegate);
        }

        [DispId(22)]
        public void Remove_Disposed(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._ColorDialog, ADelegate);
        }

        [DispId(23)]
        public void Reset()
        {
            // Restores the inner dialog's options and color to their framework defaults.
            this._ColorDialog.Reset();
        }

        [DispId(24)]
        public override string ToString()
        {
            // base.ToString is object.ToString, so this returns the wrapper's type name, not
            // anything from the inner dialog.
            return base.ToString();
        }

        [DispId(25)]
        public System.Windows.Forms.DialogResult ShowDialog()
        {
            // Blocks until the user closes the dialog, and returns its DialogResult.
            return this._ColorDialog.ShowDialog();
        }

        [DispId(26)]
        public System.Windows.Forms.DialogResult ShowDialog(VallaRel.Windows.Forms.IWin32Window owner)
        {
            // The owner is unwrapped to the framework window interface before it is passed on.
            return this._ColorDialog.ShowDialog(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner));
        }

        [DispId(27)]
        public void Dispose()
        {
            // Disposes the inner dialog even when it was adopted from outside, which raises its
            // Disposed event for the handlers registered above.
            this._ColorDialog.Dispose();
        }

        [DispId(28)]
        public System.Object GetLifetimeService()
        {
            return this._ColorDialog.GetLifetimeService();
        }

        [DispId(29)]
        public ClrObject GetLifetimeService_()
        {
            // Wraps the lifetime service object as a ClrObject, for clients that cannot hold a raw
            // object.
            return ClrUtils.AsClrObject(this._ColorDialog.GetLifetimeService());
        }

        [DispId(30)]
        public System.Object InitializeLifetimeService()
        {
            return this._ColorDialog.InitializeLifetimeService();
        }

        [DispId(31)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(this._ColorDialog.InitializeLifetimeService());
        }

        [DispId(32)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // The cast assumes a conversion from the framework ObjRef to
            // VallaRel.Runtime.Remoting.ObjRef exists.
            return (VallaRel.Runtime.Remoting.ObjRef)this._ColorDialog.CreateObjRef((System.Type)requestedType);
        }

        [DispId(33)]
        public override bool Equals(object obj)
        {
            // Both Equals overloads unwrap the argument and then defer to the inner dialog's
            // Equals. GetHashCode uses the same dialog, so two wrappers over one dialog share a
            // hash code.
            return this._ColorDialog.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(34)]
        public bool Equals(ClrObject obj)
        {
            return this._ColorDialog.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(35)]
        public override int GetHashCode()
        {
            return this._ColorDialog.GetHashCode();
        }

        [DispId(36)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._ColorDialog);
        }

        [DispId(37)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._ColorDialog);
        }

        [DispId(38)]
        public Type GetType()
        {
            // Reports the framework dialog's type, while GetWrappedType below reports the
            // wrapper's own runtime type.
            return this._ColorDialog.GetType();
        }

        [DispId(39)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(40)]
        public Object Unwrap()
        {
            // Returns the live dialog, so changes made through it show up through this wrapper.
            return this._ColorDialog;
        }

        [DispId(41)]
        public IntPtr AsPointer()
        {
            // Passes the inner dialog, unlike ClrColorEditor's AsPointer, which passes its
            // wrapper.
            return ClrUtils.AsPointer(this._ColorDialog);
        }
        [DispId(42)]
        public ClrObject AsClrObject()
        {
            // Wraps the inner dialog, which matches the implicit conversion to ClrObject.
            return ClrUtils.AsClrObject(this._ColorDialog);
        }
    }
}
