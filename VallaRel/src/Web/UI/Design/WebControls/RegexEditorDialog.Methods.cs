/*
 * Exposes a wrapped regex editor dialog, held in _RegexEditorDialog, through members that each
 * carry a COM dispatch identifier. Most methods cast the field to the WinForms base class that
 * declares the member they need (Form, ContainerControl, ScrollableControl, Control, Component,
 * MarshalByRefObject or object). They then convert VallaRel wrapper arguments to their System
 * counterparts, make the call and convert the result back. Event members come in two styles:
 * EventHandler overloads subscribe to the form's own event through
 * ClrEventCallbacks.Instance.KeepHandler and unsubscribe through TakeHandler, while IntPtr and
 * Delegate overloads register callbacks by event name with that same singleton. The last group
 * returns the same underlying instance under other wrapper types, or as a raw object, a pointer or
 * a ClrObject.
 */
using System;

namespace VallaRel.Web.UI.Design.WebControls
{
    public partial class RegexEditorDialog : IClrObject {
        /// <summary>
        /// Unregisters a pointer callback for "ParentChanged" on the wrapped form. No DelphiObject
        /// is taken here, so the unregister call receives only the event name, the form and the
        /// pointer. The name string must match the one used when registering, character for
        /// character.
        /// </summary>
        [System.Runtime.InteropServices.DispId(658)]
        public void Remove_ParentChanged(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", (object)_RegexEditorDialog, FunctionPointer);
        }
        /// <summary>
        /// Registers a managed delegate for "ParentChanged" together with the DelphiObject handle,
        /// which is passed through unchanged. Nothing is subscribed to the form's event here; the
        /// registration lives with ClrEventCallbacks.Instance. Its counterpart is the Delegate-only
        /// Remove_ParentChanged below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(659)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", (object)_RegexEditorDialog, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes by delegate alone. As with the pointer overload, no DelphiObject is needed to
        /// undo an Add_ParentChanged(IntPtr, Delegate) registration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(660)]
        public void Remove_ParentChanged(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", (object)_RegexEditorDialog, ADelegate);
        }
        /// <summary>
        /// A null Event is ignored, so nothing is kept and nothing is subscribed. Otherwise
        /// KeepHandler receives the event name, the form, the caller's handler and an adapter
        /// lambda. Whatever delegate it returns is what gets attached to the form's ImeModeChanged
        /// event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(661)]
        public void Add_ImeModeChanged(EventHandler Event) {
            if (Event != null) {
                // The lambda has the (object, System.EventArgs) shape that System.EventHandler and
                // the form's event require. It forwards the sender and arguments to the caller's
                // Event.
                _RegexEditorDialog.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _RegexEditorDialog, Event, (object sender, System.EventArgs e) => {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        /// <summary>
        /// Mirrors Add_ImeModeChanged(EventHandler), and a null Event is again a no-op.
        /// </summary>
        [System.Runtime.InteropServices.DispId(662)]
        public void Remove_ImeModeChanged(EventHandler Event) {
            if (Event != null) {
                // The lambda built here is a fresh closure, so -= detaches something only when
                // TakeHandler returns the delegate that was attached earlier for the same name,
                // form and Event. Removing a delegate from an event that holds no equal delegate
                // does nothing and throws nothing.
                _RegexEditorDialog.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _RegexEditorDialog, Event, (object sender, System.EventArgs e) => {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        /// <summary>
        /// Pointer-based registration for "ImeModeChanged". It pairs with
        /// Remove_ImeModeChanged(IntPtr) below, which needs only the pointer and not the
        /// DelphiObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(663)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", (object)_RegexEditorDialog, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(664)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", (object)_RegexEditorDialog, FunctionPointer);
        }
        /// <summary>
        /// Delegate-based registration with a DelphiObject. It pairs with
        /// Remove_ImeModeChanged(Delegate), which takes the delegate alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(665)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", (object)_RegexEditorDialog, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(666)]
        public void Remove_ImeModeChanged(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", (object)_RegexEditorDialog, ADelegate);
        }
        /// <summary>
        /// Same pattern as Add_ImeModeChanged, applied to the form's Disposed event.
        /// Component.Dispose raises Disposed, so a handler attached here runs when Dispose (DispId
        /// 748) is called on this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(667)]
        public void Add_Disposed(EventHandler Event) {
            if (Event != null) {
                _RegexEditorDialog.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _RegexEditorDialog, Event, (object sender, System.EventArgs e) => {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        /// <summary>
        /// Same pattern as Remove_ImeModeChanged. Detaching works only if TakeHandler yields the
        /// delegate that KeepHandler attached for this Event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(668)]
        public void Remove_Disposed(EventHandler Event) {
            if (Event != null) {
                _RegexEditorDialog.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _RegexEditorDialog, Event, (object sender, System.EventArgs e) => {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        /// <summary>
        /// Registers by event name "Disposed", with no direct subscription to the form's event
        /// here. Remove_Disposed(IntPtr) undoes it using the pointer alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(669)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", (object)_RegexEditorDialog, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(670)]
        public void Remove_Disposed(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", (object)_RegexEditorDialog, FunctionPointer);
        }
        /// <summary>
        /// Delegate variant for "Disposed". Remove_Disposed(Delegate) undoes it without the
        /// DelphiObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(671)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", (object)_RegexEditorDialog, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(672)]
        public void Remove_Disposed(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", (object)_RegexEditorDialog, ADelegate);
        }
        /// <summary>
        /// The cast to Form selects Form.Activate. The remaining forwarders below use the same
        /// approach to reach members declared on other base classes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(673)]
        public void Activate() {
            ((System.Windows.Forms.Form)_RegexEditorDialog).Activate();
        }
        /// <summary>
        /// The VallaRel Form argument is converted to System.Windows.Forms.Form with an explicit
        /// cast before WinForms sees it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(674)]
        public void AddOwnedForm(VallaRel.Windows.Forms.Form ownedForm) {
            ((System.Windows.Forms.Form)_RegexEditorDialog).AddOwnedForm((System.Windows.Forms.Form)ownedForm);
        }
        [System.Runtime.InteropServices.DispId(675)]
        public void Close() {
            ((System.Windows.Forms.Form)_RegexEditorDialog).Close();
        }
        /// <summary>
        /// The MdiLayout value needs no conversion because the signature already uses the System
        /// enum.
        /// </summary>
        [System.Runtime.InteropServices.DispId(676)]
        public void LayoutMdi(System.Windows.Forms.MdiLayout value) {
            ((System.Windows.Forms.Form)_RegexEditorDialog).LayoutMdi(value);
        }
        [System.Runtime.InteropServices.DispId(677)]
        public void RemoveOwnedForm(VallaRel.Windows.Forms.Form ownedForm) {
            ((System.Windows.Forms.Form)_RegexEditorDialog).RemoveOwnedForm((System.Windows.Forms.Form)ownedForm);
        }
        /// <summary>
        /// Coordinates and sizes are passed through as given. No range check happens in this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(678)]
        public void SetDesktopBounds(int x, int y, int width, int height) {
            ((System.Windows.Forms.Form)_RegexEditorDialog).SetDesktopBounds(x, y, width, height);
        }
        [System.Runtime.InteropServices.DispId(679)]
        public void SetDesktopLocation(int x, int y) {
            ((System.Windows.Forms.Form)_RegexEditorDialog).SetDesktopLocation(x, y);
        }
        /// <summary>
        /// The owner goes through ClrUtils.UnWrap rather than a cast, so the caller's wrapper is
        /// replaced by the underlying window object. This differs from the parameterless Show
        /// further down, which calls Control.Show with no owner.
        /// </summary>
        [System.Runtime.InteropServices.DispId(680)]
        public void Show(VallaRel.Windows.Forms.IWin32Window owner) {
            ((System.Windows.Forms.Form)_RegexEditorDialog).Show(Common.ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner));
        }
        /// <summary>
        /// Returns the System DialogResult directly, with no conversion step.
        /// </summary>
        [System.Runtime.InteropServices.DispId(681)]
        public System.Windows.Forms.DialogResult ShowDialog() {
            return ((System.Windows.Forms.Form)_RegexEditorDialog).ShowDialog();
        }
        /// <summary>
        /// As with Show(owner), the owner is unwrapped before Form.ShowDialog sees it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(682)]
        public System.Windows.Forms.DialogResult ShowDialog(VallaRel.Windows.Forms.IWin32Window owner) {
            return ((System.Windows.Forms.Form)_RegexEditorDialog).ShowDialog(Common.ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner));
        }
        /// <summary>
        /// ToString is virtual, so casting to object still runs the form's own override. Because
        /// this method overrides the wrapper's ToString, the wrapper reports the form's text rather
        /// than its own type name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(683)]
        public override string ToString() {
            return ((object)_RegexEditorDialog).ToString();
        }
        /// <summary>
        /// The cast to ContainerControl selects its ValidateChildren overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(684)]
        public bool ValidateChildren() {
            return ((System.Windows.Forms.ContainerControl)_RegexEditorDialog).ValidateChildren();
        }
        /// <summary>
        /// The cast on validationConstraints targets the type it already has, so the value reaches
        /// WinForms unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(685)]
        public bool ValidateChildren(System.Windows.Forms.ValidationConstraints validationConstraints) {
            return ((System.Windows.Forms.ContainerControl)_RegexEditorDialog).ValidateChildren((System.Windows.Forms.ValidationConstraints)validationConstraints);
        }
        [System.Runtime.InteropServices.DispId(686)]
        public void PerformAutoScale() {
            ((System.Windows.Forms.ContainerControl)_RegexEditorDialog).PerformAutoScale();
        }
        /// <summary>
        /// Both Validate overloads return WinForms' result as is. The flag in the second overload
        /// is passed through untouched.
        /// </summary>
        [System.Runtime.InteropServices.DispId(687)]
        public bool Validate() {
            return ((System.Windows.Forms.ContainerControl)_RegexEditorDialog).Validate();
        }
        [System.Runtime.InteropServices.DispId(688)]
        public bool Validate(bool checkAutoValidate) {
            return ((System.Windows.Forms.ContainerControl)_RegexEditorDialog).Validate(checkAutoValidate);
        }
        /// <summary>
        /// The argument is cast to System.Windows.Forms.Control, and the member is reached through
        /// ScrollableControl.
        /// </summary>
        [System.Runtime.InteropServices.DispId(689)]
        public void ScrollControlIntoView(VallaRel.Windows.Forms.Control activeControl) {
            ((System.Windows.Forms.ScrollableControl)_RegexEditorDialog).ScrollControlIntoView((System.Windows.Forms.Control)activeControl);
        }
        [System.Runtime.InteropServices.DispId(690)]
        public void SetAutoScrollMargin(int x, int y) {
            ((System.Windows.Forms.ScrollableControl)_RegexEditorDialog).SetAutoScrollMargin(x, y);
        }
        /// <summary>
        /// From here on, members are reached through the Control base class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(691)]
        public void ResetBindings() {
            ((System.Windows.Forms.Control)_RegexEditorDialog).ResetBindings();
        }
        /// <summary>
        /// The proposed size is converted to System.Drawing.Size, and the preferred size is
        /// converted back to the VallaRel type on return. Both directions rely on the explicit
        /// casts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(692)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize) {
            return (VallaRel.Drawing.Size)((System.Windows.Forms.Control)_RegexEditorDialog).GetPreferredSize((System.Drawing.Size)proposedSize);
        }
        /// <summary>
        /// The IAsyncResult is returned through ClrUtils.Wrap. EndInvoke below unwraps its argument
        /// with UnWrap, so callers should pass back the handle they received here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(693)]
        public IAsyncResult BeginInvoke(Delegate method) {
            return Common.ClrUtils.Wrap<IAsyncResult>(((System.Windows.Forms.Control)_RegexEditorDialog).BeginInvoke((System.Delegate)method));
        }
        /// <summary>
        /// The ObjectArray is cast to object[] to match the WinForms parameter list.
        /// </summary>
        [System.Runtime.InteropServices.DispId(694)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args) {
            return Common.ClrUtils.Wrap<IAsyncResult>(((System.Windows.Forms.Control)_RegexEditorDialog).BeginInvoke((System.Delegate)method, (object[])args));
        }
        [System.Runtime.InteropServices.DispId(695)]
        public void BringToFront() {
            ((System.Windows.Forms.Control)_RegexEditorDialog).BringToFront();
        }
        /// <summary>
        /// The candidate control is cast to its System type before the containment check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(696)]
        public bool Contains(VallaRel.Windows.Forms.Control ctl) {
            return ((System.Windows.Forms.Control)_RegexEditorDialog).Contains((System.Windows.Forms.Control)ctl);
        }
        [System.Runtime.InteropServices.DispId(697)]
        public VallaRel.Drawing.Graphics CreateGraphics() {
            return (VallaRel.Drawing.Graphics)((System.Windows.Forms.Control)_RegexEditorDialog).CreateGraphics();
        }
        [System.Runtime.InteropServices.DispId(698)]
        public void CreateControl() {
            ((System.Windows.Forms.Control)_RegexEditorDialog).CreateControl();
        }
        /// <summary>
        /// The data is passed through ClrUtils.UnwrapObject, so a wrapper supplied by the caller
        /// reaches WinForms as its underlying object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(699)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects) {
            return ((System.Windows.Forms.Control)_RegexEditorDialog).DoDragDrop(Common.ClrUtils.UnwrapObject(data), allowedEffects);
        }
        /// <summary>
        /// Same as the object overload, for callers holding a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(700)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects) {
            return ((System.Windows.Forms.Control)_RegexEditorDialog).DoDragDrop(Common.ClrUtils.UnwrapObject(data), allowedEffects);
        }
        /// <summary>
        /// Both the bitmap and the rectangle are converted by explicit casts before drawing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(701)]
        public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds) {
            ((System.Windows.Forms.Control)_RegexEditorDialog).DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
        }
        /// <summary>
        /// Returns the raw result object. EndInvoke_ below returns the same value converted by
        /// ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(702)]
        public object EndInvoke(IAsyncResult asyncResult) {
            return ((System.Windows.Forms.Control)_RegexEditorDialog).EndInvoke(Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }
        /// <summary>
        /// The trailing underscore is needed because C# cannot overload methods that differ only in
        /// return type. Invoke_, GetLifetimeService_ and InitializeLifetimeService_ follow the same
        /// convention.
        /// </summary>
        [System.Runtime.InteropServices.DispId(703)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult) {
            return Common.ClrUtils.AsClrObject(((System.Windows.Forms.Control)_RegexEditorDialog).EndInvoke(Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }
        /// <summary>
        /// The WinForms result is converted to the VallaRel Form type by an explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(704)]
        public VallaRel.Windows.Forms.Form FindForm() {
            return (VallaRel.Windows.Forms.Form)((System.Windows.Forms.Control)_RegexEditorDialog).FindForm();
        }
        [System.Runtime.InteropServices.DispId(705)]
        public bool Focus() {
            return ((System.Windows.Forms.Control)_RegexEditorDialog).Focus();
        }
        /// <summary>
        /// The point is converted in, and the found child is converted out to the VallaRel Control
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(706)]
        public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue) {
            return (VallaRel.Windows.Forms.Control)((System.Windows.Forms.Control)_RegexEditorDialog).GetChildAtPoint((System.Drawing.Point)pt, skipValue);
        }
        [System.Runtime.InteropServices.DispId(707)]
        public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt) {
            return (VallaRel.Windows.Forms.Control)((System.Windows.Forms.Control)_RegexEditorDialog).GetChildAtPoint((System.Drawing.Point)pt);
        }
        /// <summary>
        /// The result is an interface, so it is wrapped with ClrUtils.Wrap instead of being cast
        /// like the control results.
        /// </summary>
        [System.Runtime.InteropServices.DispId(708)]
        public VallaRel.Windows.Forms.IContainerControl GetContainerControl() {
            return Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IContainerControl>(((System.Windows.Forms.Control)_RegexEditorDialog).GetContainerControl());
        }
        /// <summary>
        /// Both the starting control and the returned control cross the VallaRel/System boundary
        /// through explicit casts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(709)]
        public VallaRel.Windows.Forms.Control GetNextControl(VallaRel.Windows.Forms.Control ctl, bool forward) {
            return (VallaRel.Windows.Forms.Control)((System.Windows.Forms.Control)_RegexEditorDialog).GetNextControl((System.Windows.Forms.Control)ctl, forward);
        }
        [System.Runtime.InteropServices.DispId(710)]
        public void Hide() {
            ((System.Windows.Forms.Control)_RegexEditorDialog).Hide();
        }
        /// <summary>
        /// The six Invalidate overloads differ only in the region or rectangle converted to its
        /// System type and in the invalidateChildren flag, which is passed through.
        /// </summary>
        [System.Runtime.InteropServices.DispId(711)]
        public void Invalidate(VallaRel.Drawing.Region region) {
            ((System.Windows.Forms.Control)_RegexEditorDialog).Invalidate((System.Drawing.Region)region);
        }
        [System.Runtime.InteropServices.DispId(712)]
        public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren) {
            ((System.Windows.Forms.Control)_RegexEditorDialog).Invalidate((System.Drawing.Region)region, invalidateChildren);
        }
        [System.Runtime.InteropServices.DispId(713)]
        public void Invalidate() {
            ((System.Windows.Forms.Control)_RegexEditorDialog).Invalidate();
        }
        [System.Runtime.InteropServices.DispId(714)]
        public void Invalidate(bool invalidateChildren) {
            ((System.Windows.Forms.Control)_RegexEditorDialog).Invalidate(invalidateChildren);
        }
        [System.Runtime.InteropServices.DispId(715)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc) {
            ((System.Windows.Forms.Control)_RegexEditorDialog).Invalidate((System.Drawing.Rectangle)rc);
        }
        [System.Runtime.InteropServices.DispId(716)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren) {
            ((System.Windows.Forms.Control)_RegexEditorDialog).Invalidate((System.Drawing.Rectangle)rc, invalidateChildren);
        }
        /// <summary>
        /// Control.Invoke runs the delegate synchronously on the thread that owns the form's handle
        /// and returns its result as a plain object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(717)]
        public object Invoke(Delegate method) {
            return ((System.Windows.Forms.Control)_RegexEditorDialog).Invoke((System.Delegate)method);
        }
        /// <summary>
        /// Same call as Invoke, with the result converted by ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(718)]
        public ClrObject Invoke_(Delegate method) {
            return Common.ClrUtils.AsClrObject(((System.Windows.Forms.Control)_RegexEditorDialog).Invoke((System.Delegate)method));
        }
        /// <summary>
        /// The arguments are passed as object[] after casting from ObjectArray.
        /// </summary>
        [System.Runtime.InteropServices.DispId(719)]
        public object Invoke(Delegate method, ObjectArray args) {
            return ((System.Windows.Forms.Control)_RegexEditorDialog).Invoke((System.Delegate)method, (object[])args);
        }
        [System.Runtime.InteropServices.DispId(720)]
        public ClrObject Invoke_(Delegate method, ObjectArray args) {
            return Common.ClrUtils.AsClrObject(((System.Windows.Forms.Control)_RegexEditorDialog).Invoke((System.Delegate)method, (object[])args));
        }
        [System.Runtime.InteropServices.DispId(721)]
        public void PerformLayout() {
            ((System.Windows.Forms.Control)_RegexEditorDialog).PerformLayout();
        }
        /// <summary>
        /// The affected control is cast to its System type, while the property name goes through
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(722)]
        public void PerformLayout(VallaRel.Windows.Forms.Control affectedControl, string affectedProperty) {
            ((System.Windows.Forms.Control)_RegexEditorDialog).PerformLayout((System.Windows.Forms.Control)affectedControl, (string)affectedProperty);
        }
        /// <summary>
        /// Each point is converted to System.Drawing.Point for the call and back for the result.
        /// PointToScreen follows the same pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispId(723)]
        public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p) {
            return (VallaRel.Drawing.Point)((System.Windows.Forms.Control)_RegexEditorDialog).PointToClient((System.Drawing.Point)p);
        }
        [System.Runtime.InteropServices.DispId(724)]
        public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p) {
            return (VallaRel.Drawing.Point)((System.Windows.Forms.Control)_RegexEditorDialog).PointToScreen((System.Drawing.Point)p);
        }
        /// <summary>
        /// A ref argument cannot be converted in place, so the message is copied into a System
        /// Message local, handed to WinForms by ref, then written back. This write-back lets the
        /// caller see any change WinForms made.
        /// </summary>
        [System.Runtime.InteropServices.DispId(725)]
        public bool PreProcessMessage(ref VallaRel.Windows.Forms.Message msg) {
            System.Windows.Forms.Message _msg = (System.Windows.Forms.Message)msg;
            var _result = ((System.Windows.Forms.Control)_RegexEditorDialog).PreProcessMessage(ref _msg);
            // The write-back happens before the return, so msg reflects WinForms' changes even
            // when the result is false.
            msg = (VallaRel.Windows.Forms.Message)_msg;
            return _result;
            
        }
        /// <summary>
        /// Uses the same copy-in, copy-out sequence as PreProcessMessage, but returns the
        /// PreProcessControlState enum instead of a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(726)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref VallaRel.Windows.Forms.Message msg) {
            System.Windows.Forms.Message _msg = (System.Windows.Forms.Message)msg;
            var _result = ((System.Windows.Forms.Control)_RegexEditorDialog).PreProcessControlMessage(ref _msg);
            msg = (VallaRel.Windows.Forms.Message)_msg;
            return _result;
            
        }
        /// <summary>
        /// Each Reset* forwarder restores one ambient or default property on the form. None of them
        /// takes arguments or converts anything.
        /// </summary>
        [System.Runtime.InteropServices.DispId(727)]
        public void ResetBackColor() {
            ((System.Windows.Forms.Control)_RegexEditorDialog).ResetBackColor();
        }
        [System.Runtime.InteropServices.DispId(728)]
        public void ResetCursor() {
            ((System.Windows.Forms.Control)_RegexEditorDialog).ResetCursor();
        }
        [System.Runtime.InteropServices.DispId(729)]
        public void ResetFont() {
            ((System.Windows.Forms.Control)_RegexEditorDialog).ResetFont();
        }
        [System.Runtime.InteropServices.DispId(730)]
        public void ResetForeColor() {
            ((System.Windows.Forms.Control)_RegexEditorDialog).ResetForeColor();
        }
        [System.Runtime.InteropServices.DispId(731)]
        public void ResetRightToLeft() {
            ((System.Windows.Forms.Control)_RegexEditorDialog).ResetRightToLeft();
        }
        /// <summary>
        /// Rectangles are converted in and out, like the point conversions above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(732)]
        public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r) {
            return (VallaRel.Drawing.Rectangle)((System.Windows.Forms.Control)_RegexEditorDialog).RectangleToClient((System.Drawing.Rectangle)r);
        }
        [System.Runtime.InteropServices.DispId(733)]
        public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r) {
            return (VallaRel.Drawing.Rectangle)((System.Windows.Forms.Control)_RegexEditorDialog).RectangleToScreen((System.Drawing.Rectangle)r);
        }
        [System.Runtime.InteropServices.DispId(734)]
        public void Refresh() {
            ((System.Windows.Forms.Control)_RegexEditorDialog).Refresh();
        }
        [System.Runtime.InteropServices.DispId(735)]
        public void ResetText() {
            ((System.Windows.Forms.Control)_RegexEditorDialog).ResetText();
        }
        /// <summary>
        /// Pairs with SuspendLayout below. Layout changes made between the two calls are deferred
        /// by WinForms until layout resumes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(736)]
        public void ResumeLayout() {
            ((System.Windows.Forms.Control)_RegexEditorDialog).ResumeLayout();
        }
        [System.Runtime.InteropServices.DispId(737)]
        public void ResumeLayout(bool performLayout) {
            ((System.Windows.Forms.Control)_RegexEditorDialog).ResumeLayout((bool)performLayout);
        }
        /// <summary>
        /// The scaling factor is converted to System.Drawing.SizeF before Control.Scale is called.
        /// </summary>
        [System.Runtime.InteropServices.DispId(738)]
        public void Scale(VallaRel.Drawing.SizeF factor) {
            ((System.Windows.Forms.Control)_RegexEditorDialog).Scale((System.Drawing.SizeF)factor);
        }
        [System.Runtime.InteropServices.DispId(739)]
        public void Select() {
            ((System.Windows.Forms.Control)_RegexEditorDialog).Select();
        }
        /// <summary>
        /// The casts on the bool arguments leave them unchanged. Only the control argument is
        /// actually converted.
        /// </summary>
        [System.Runtime.InteropServices.DispId(740)]
        public bool SelectNextControl(VallaRel.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap) {
            return ((System.Windows.Forms.Control)_RegexEditorDialog).SelectNextControl((System.Windows.Forms.Control)ctl, (bool)forward, (bool)tabStopOnly, (bool)nested, (bool)wrap);
        }
        [System.Runtime.InteropServices.DispId(741)]
        public void SendToBack() {
            ((System.Windows.Forms.Control)_RegexEditorDialog).SendToBack();
        }
        [System.Runtime.InteropServices.DispId(742)]
        public void SetBounds(int x, int y, int width, int height) {
            ((System.Windows.Forms.Control)_RegexEditorDialog).SetBounds(x, y, width, height);
        }
        /// <summary>
        /// The BoundsSpecified value already has the System type, so its cast is a no-op.
        /// </summary>
        [System.Runtime.InteropServices.DispId(743)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified) {
            ((System.Windows.Forms.Control)_RegexEditorDialog).SetBounds(x, y, width, height, (System.Windows.Forms.BoundsSpecified)specified);
        }
        /// <summary>
        /// This calls Control.Show, so no owner is set. Show(owner) above goes through Form.Show
        /// instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(744)]
        public void Show() {
            ((System.Windows.Forms.Control)_RegexEditorDialog).Show();
        }
        [System.Runtime.InteropServices.DispId(745)]
        public void SuspendLayout() {
            ((System.Windows.Forms.Control)_RegexEditorDialog).SuspendLayout();
        }
        [System.Runtime.InteropServices.DispId(746)]
        public void Update() {
            ((System.Windows.Forms.Control)_RegexEditorDialog).Update();
        }
        [System.Runtime.InteropServices.DispId(747)]
        public void ResetImeMode() {
            ((System.Windows.Forms.Control)_RegexEditorDialog).ResetImeMode();
        }
        /// <summary>
        /// Disposes the wrapped form through Component.Dispose, which raises Disposed for any
        /// handlers attached above. Later forwarders then act on a disposed control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(748)]
        public void Dispose() {
            ((System.ComponentModel.Component)_RegexEditorDialog).Dispose();
        }
        /// <summary>
        /// Reached through MarshalByRefObject. The underscore variant returns the same object
        /// converted by AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(749)]
        public object GetLifetimeService() {
            return ((System.MarshalByRefObject)_RegexEditorDialog).GetLifetimeService();
        }
        [System.Runtime.InteropServices.DispId(750)]
        public ClrObject GetLifetimeService_() {
            return Common.ClrUtils.AsClrObject(((System.MarshalByRefObject)_RegexEditorDialog).GetLifetimeService());
        }
        [System.Runtime.InteropServices.DispId(751)]
        public object InitializeLifetimeService() {
            return ((System.MarshalByRefObject)_RegexEditorDialog).InitializeLifetimeService();
        }
        [System.Runtime.InteropServices.DispId(752)]
        public ClrObject InitializeLifetimeService_() {
            return Common.ClrUtils.AsClrObject(((System.MarshalByRefObject)_RegexEditorDialog).InitializeLifetimeService());
        }
        /// <summary>
        /// The requested type is cast to System.Type, and the remoting ObjRef is converted to the
        /// VallaRel type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(753)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) {
            return (VallaRel.Runtime.Remoting.ObjRef)((System.MarshalByRefObject)_RegexEditorDialog).CreateObjRef((System.Type)requestedType);
        }
        /// <summary>
        /// The argument is unwrapped first, so comparing this wrapper with another wrapper of the
        /// same form compares the two underlying instances.
        /// </summary>
        [System.Runtime.InteropServices.DispId(754)]
        public override bool Equals(object obj) {
            return ((object)_RegexEditorDialog).Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Overload for ClrObject arguments, which also go through UnwrapObject before comparison.
        /// </summary>
        [System.Runtime.InteropServices.DispId(755)]
        public bool Equals(ClrObject obj) {
            return ((object)_RegexEditorDialog).Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Forwards to the form's hash code, keeping it consistent with the Equals overloads above,
        /// which also compare the form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(756)]
        public override int GetHashCode() {
            return ((object)_RegexEditorDialog).GetHashCode();
        }
        /// <summary>
        /// Each As* method wraps the same _RegexEditorDialog instance under another wrapper type
        /// via ClrUtils.Wrap. No new form is created.
        /// </summary>
        [System.Runtime.InteropServices.DispId(757)]
        public VallaRel.Windows.Forms.Form AsForm() {
            return Common.ClrUtils.Wrap<VallaRel.Windows.Forms.Form>(_RegexEditorDialog);
        }
        [System.Runtime.InteropServices.DispId(758)]
        public VallaRel.ComponentModel.IComponent AsIComponent() {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_RegexEditorDialog);
        }
        [System.Runtime.InteropServices.DispId(759)]
        public IDisposable AsIDisposable() {
            return Common.ClrUtils.Wrap<IDisposable>(_RegexEditorDialog);
        }
        [System.Runtime.InteropServices.DispId(760)]
        public VallaRel.Windows.Forms.IDropTarget AsIDropTarget() {
            return Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IDropTarget>(_RegexEditorDialog);
        }
        [System.Runtime.InteropServices.DispId(761)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke() {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_RegexEditorDialog);
        }
        [System.Runtime.InteropServices.DispId(762)]
        public VallaRel.Windows.Forms.IWin32Window AsIWin32Window() {
            return Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IWin32Window>(_RegexEditorDialog);
        }
        [System.Runtime.InteropServices.DispId(763)]
        public VallaRel.Windows.Forms.IBindableComponent AsIBindableComponent() {
            return Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IBindableComponent>(_RegexEditorDialog);
        }
        [System.Runtime.InteropServices.DispId(764)]
        public VallaRel.Windows.Forms.IContainerControl AsIContainerControl() {
            return Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IContainerControl>(_RegexEditorDialog);
        }
        /// <summary>
        /// The new modifier hides object.GetType rather than overriding it, so this reports the
        /// wrapped form's runtime type only when called through this class. A caller holding the
        /// wrapper as object still gets the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(765)]
        public new Type GetType() {
            return (Type)(((object)_RegexEditorDialog).GetType());
        }
        /// <summary>
        /// base.GetType() runs object.GetType on this wrapper, so the result is the wrapper's
        /// runtime type, not the form's. That is the reverse of what the GetType above returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(766)]
        public Type GetWrappedType() {
            return (Type)(base.GetType());
        }
        /// <summary>
        /// Returns the field itself, with no conversion or copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(767)]
        public object Unwrap() {
            return (object)(_RegexEditorDialog);
        }
        /// <summary>
        /// Both remaining conversions are delegated to ClrUtils with the wrapped form as input.
        /// </summary>
        [System.Runtime.InteropServices.DispId(768)]
        public IntPtr AsPointer() {
            return Common.ClrUtils.AsPointer(_RegexEditorDialog);
        }
        [System.Runtime.InteropServices.DispId(769)]
        public ClrObject AsClrObject() {
            return Common.ClrUtils.AsClrObject(_RegexEditorDialog);
        }
    }
}
