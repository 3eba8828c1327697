/*
 * Exposes a Windows Forms print preview dialog by forwarding each call to the inner
 * `_PrintPreviewDialog` field, with a fixed DispId on every member so late-bound callers find it
 * by number. Members returning objects come in pairs: one hands back the raw result, and the twin
 * ending in an underscore passes it through `ClrUtils.AsClrObject` first. The `As…` methods rewrap
 * the same inner dialog under another wrapper or interface type through `ClrUtils.Wrap`, so every
 * view shares one underlying control.
 */
namespace VallaRel.Windows.Forms
{
    public partial class PrintPreviewDialog : VallaRel.IClrObject
    {
        [System.Runtime.InteropServices.DispId(743)]
        public void SendToBack()
        {
            _PrintPreviewDialog.SendToBack();
        }
        [System.Runtime.InteropServices.DispId(744)]
        public void SetBounds(int x, int y, int width, int height)
        {
            _PrintPreviewDialog.SetBounds(x, y, width, height);
        }
        /// <summary>
        /// Only the parts flagged in `specified` are applied; for example,
        /// `BoundsSpecified.Location` moves the dialog to x and y and ignores width and height.
        /// </summary>
        [System.Runtime.InteropServices.DispId(745)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            _PrintPreviewDialog.SetBounds(x, y, width, height, specified);
        }
        [System.Runtime.InteropServices.DispId(746)]
        public void Show()
        {
            _PrintPreviewDialog.Show();
        }
        /// <summary>
        /// Layout stays suspended until a matching `ResumeLayout` is made on the same inner
        /// control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(747)]
        public void SuspendLayout()
        {
            _PrintPreviewDialog.SuspendLayout();
        }
        [System.Runtime.InteropServices.DispId(748)]
        public void Update()
        {
            _PrintPreviewDialog.Update();
        }
        [System.Runtime.InteropServices.DispId(749)]
        public void ResetImeMode()
        {
            _PrintPreviewDialog.ResetImeMode();
        }
        /// <summary>
        /// This disposes the inner dialog, not the wrapper, so any later forwarded call reaches a
        /// disposed control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(750)]
        public void Dispose()
        {
            _PrintPreviewDialog.Dispose();
        }
        [System.Runtime.InteropServices.DispId(751)]
        public object GetLifetimeService()
        {
            return _PrintPreviewDialog.GetLifetimeService();
        }
        /// <summary>
        /// Same call as `GetLifetimeService`, but the result is wrapped so late-bound callers get a
        /// `ClrObject` rather than a raw object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(752)]
        public VallaRel.ClrObject GetLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._PrintPreviewDialog.GetLifetimeService());
        }
        [System.Runtime.InteropServices.DispId(753)]
        public object InitializeLifetimeService()
        {
            return _PrintPreviewDialog.InitializeLifetimeService();
        }
        [System.Runtime.InteropServices.DispId(754)]
        public VallaRel.ClrObject InitializeLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._PrintPreviewDialog.InitializeLifetimeService());
        }
        /// <summary>
        /// Relies on explicit conversions in both directions: the argument to `System.Type` and the
        /// inner result to the library's `ObjRef` type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(755)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef)this._PrintPreviewDialog.CreateObjRef((System.Type)requestedType);
        }
        /// <summary>
        /// The argument goes through `ClrUtils.UnwrapObject` before comparing, so the inner dialog
        /// is compared with what that call returns rather than with the wrapper passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispId(756)]
        public override bool Equals(object obj)
        {
            return _PrintPreviewDialog.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(757)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _PrintPreviewDialog.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// The hash comes from the inner dialog, matching `Equals`, which also compares against the
        /// inner dialog.
        /// </summary>
        [System.Runtime.InteropServices.DispId(758)]
        public override int GetHashCode()
        {
            return _PrintPreviewDialog.GetHashCode();
        }
        /// <summary>
        /// Each cast method returns a new wrapper around the same `_PrintPreviewDialog` instance,
        /// so state changed through one view shows in all others.
        /// </summary>
        [System.Runtime.InteropServices.DispId(759)]
        public VallaRel.Windows.Forms.Form AsForm()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.Form>(this._PrintPreviewDialog);
        }
        [System.Runtime.InteropServices.DispId(760)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._PrintPreviewDialog);
        }
        [System.Runtime.InteropServices.DispId(761)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._PrintPreviewDialog);
        }
        [System.Runtime.InteropServices.DispId(762)]
        public VallaRel.Windows.Forms.IDropTarget AsIDropTarget()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IDropTarget>(this._PrintPreviewDialog);
        }
        [System.Runtime.InteropServices.DispId(763)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(this._PrintPreviewDialog);
        }
        [System.Runtime.InteropServices.DispId(764)]
        public IWin32Window AsIWin32Window()
        {
            return VallaRel.Common.ClrUtils.Wrap<IWin32Window>(this._PrintPreviewDialog);
        }
        [System.Runtime.InteropServices.DispId(765)]
        public IBindableComponent AsIBindableComponent()
        {
            return VallaRel.Common.ClrUtils.Wrap<IBindableComponent>(this._PrintPreviewDialog);
        }
        [System.Runtime.InteropServices.DispId(766)]
        public VallaRel.Windows.Forms.IContainerControl AsIContainerControl()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IContainerControl>(this._PrintPreviewDialog);
        }
        /// <summary>
        /// Reports the runtime type of the inner dialog, not of this wrapper; `GetWrappedType`
        /// below gives the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(767)]
        public Type GetType()
        {
            return (Type)this._PrintPreviewDialog.GetType();
        }
        /// <summary>
        /// `base.GetType()` reaches `object.GetType` on this instance, bypassing the `GetType`
        /// above that forwards to the inner dialog.
        /// </summary>
        [System.Runtime.InteropServices.DispId(768)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the inner field itself, so changes made through the returned object affect the
        /// dialog this wrapper forwards to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(769)]
        public object Unwrap()
        {
            return _PrintPreviewDialog;
        }
        [System.Runtime.InteropServices.DispId(770)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._PrintPreviewDialog);
        }
        /// <summary>
        /// Wraps the inner dialog, not this wrapper, as a `ClrObject`.
        /// </summary>
        [System.Runtime.InteropServices.DispId(771)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._PrintPreviewDialog);
        }
    }
}
