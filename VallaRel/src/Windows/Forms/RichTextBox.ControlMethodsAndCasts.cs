/*
 * Forwards control-level calls from a wrapper to the Windows Forms control it holds in
 * _RichTextBox. Arguments in VallaRel types are cast to their System counterparts on the way in,
 * and results are cast back on the way out. Members whose names end in an underscore return the
 * same value as their plain twin, but passed through ClrUtils.AsClrObject instead of as a raw
 * object. The As* members hand back other wrapper views over the same underlying control rather
 * than over this wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
  public partial class RichTextBox : IClrObject
  {
    [DispId(669)]
    public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren) => _RichTextBox.Invalidate((System.Drawing.Rectangle) rc, invalidateChildren);
    /// <summary>
    /// Both Invoke overloads cast the wrapper delegate to System.Delegate before handing it to the
    /// control. The plain overload returns whatever the delegate returned. The Invoke_ variants
    /// below return that same result passed through ClrUtils.AsClrObject.
    /// </summary>
    [DispId(670)]
    public object Invoke(VallaRel.Delegate method) => _RichTextBox.Invoke((System.Delegate) method);
    [DispId(671)]
    public ClrObject Invoke_(VallaRel.Delegate method) => ClrUtils.AsClrObject(_RichTextBox.Invoke((System.Delegate) method));
    [DispId(672)]
    public object Invoke(VallaRel.Delegate method, ObjectArray args) => _RichTextBox.Invoke((System.Delegate) method, (object[]) args);
    [DispId(673)]
    public ClrObject Invoke_(VallaRel.Delegate method, ObjectArray args) => ClrUtils.AsClrObject(_RichTextBox.Invoke((System.Delegate) method, (object[]) args));
    [DispId(674)]
    public void PerformLayout() => _RichTextBox.PerformLayout();
    [DispId(675)]
    public void PerformLayout(VallaRel.Windows.Forms.Control affectedControl, string affectedProperty) => _RichTextBox.PerformLayout((System.Windows.Forms.Control) affectedControl, affectedProperty);
    [DispId(676)]
    public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p) => (VallaRel.Drawing.Point) _RichTextBox.PointToClient((System.Drawing.Point) p);
    [DispId(677)]
    public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p) => (VallaRel.Drawing.Point) _RichTextBox.PointToScreen((System.Drawing.Point) p);
    [DispId(678)]
    public bool PreProcessMessage(ref VallaRel.Windows.Forms.Message msg)
    {
      // A ref argument cannot be passed across the type change, so the message is converted into a
      // local first. The control may rewrite that local, and it is copied back into msg
      // afterwards; without that copy-back, any change the control makes to the message would be
      // lost to the caller.
      System.Windows.Forms.Message msg1 = (System.Windows.Forms.Message) msg;
      bool flag = _RichTextBox.PreProcessMessage(ref msg1);
      msg = (VallaRel.Windows.Forms.Message) msg1;
      return flag;
    }
    [DispId(679)]
    public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref VallaRel.Windows.Forms.Message msg)
    {
      // Same convert, call, copy-back sequence as PreProcessMessage, so the caller's msg reflects
      // any change the control made. The state enum is returned as the System type without
      // conversion.
      System.Windows.Forms.Message msg1 = (System.Windows.Forms.Message) msg;
      System.Windows.Forms.PreProcessControlState processControlState = _RichTextBox.PreProcessControlMessage(ref msg1);
      msg = (VallaRel.Windows.Forms.Message) msg1;
      return processControlState;
    }
    [DispId(680)]
    public void ResetBackColor() => _RichTextBox.ResetBackColor();
    [DispId(681)]
    public void ResetCursor() => _RichTextBox.ResetCursor();
    [DispId(682)]
    public void ResetFont() => _RichTextBox.ResetFont();
    [DispId(683)]
    public void ResetForeColor() => _RichTextBox.ResetForeColor();
    [DispId(684)]
    public void ResetRightToLeft() => _RichTextBox.ResetRightToLeft();
    [DispId(685)]
    public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r) => (VallaRel.Drawing.Rectangle) _RichTextBox.RectangleToClient((System.Drawing.Rectangle) r);
    [DispId(686)]
    public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r) => (VallaRel.Drawing.Rectangle) _RichTextBox.RectangleToScreen((System.Drawing.Rectangle) r);
    [DispId(687)]
    public void Refresh() => _RichTextBox.Refresh();
    [DispId(688)]
    public void ResetText() => _RichTextBox.ResetText();
    [DispId(689)]
    public void ResumeLayout() => _RichTextBox.ResumeLayout();
    [DispId(690)]
    public void ResumeLayout(bool performLayout) => _RichTextBox.ResumeLayout(performLayout);
    [DispId(691)]
    public void Scale(VallaRel.Drawing.SizeF factor) => _RichTextBox.Scale((System.Drawing.SizeF) factor);
    [DispId(692)]
    public void Select() => _RichTextBox.Select();
    [DispId(693)]
    public bool SelectNextControl(VallaRel.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap) => _RichTextBox.SelectNextControl((System.Windows.Forms.Control) ctl, forward, tabStopOnly, nested, wrap);
    [DispId(694)]
    public void SendToBack() => _RichTextBox.SendToBack();
    [DispId(695)]
    public void SetBounds(int x, int y, int width, int height) => _RichTextBox.SetBounds(x, y, width, height);
    [DispId(696)]
    public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified) => _RichTextBox.SetBounds(x, y, width, height, specified);
    [DispId(697)]
    public void Show() => _RichTextBox.Show();
    [DispId(698)]
    public void SuspendLayout() => _RichTextBox.SuspendLayout();
    [DispId(699)]
    public void Update() => _RichTextBox.Update();
    [DispId(700)]
    public void ResetImeMode() => _RichTextBox.ResetImeMode();
    /// <summary>
    /// Disposes the underlying control, not this wrapper. The wrapper keeps its reference, so later
    /// calls reach a disposed control.
    /// </summary>
    [DispId(701)]
    public void Dispose() => _RichTextBox.Dispose();
    [DispId(702)]
    public object GetLifetimeService() => _RichTextBox.GetLifetimeService();
    [DispId(703)]
    public ClrObject GetLifetimeService_() => ClrUtils.AsClrObject(_RichTextBox.GetLifetimeService());
    [DispId(704)]
    public object InitializeLifetimeService() => _RichTextBox.InitializeLifetimeService();
    [DispId(705)]
    public ClrObject InitializeLifetimeService_() => ClrUtils.AsClrObject(_RichTextBox.InitializeLifetimeService());
    [DispId(706)]
    public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(VallaRel.Type requestedType) => (VallaRel.Runtime.Remoting.ObjRef) _RichTextBox.CreateObjRef((System.Type) requestedType);
    /// <summary>
    /// The argument goes through ClrUtils.UnwrapObject before the control's own Equals runs.
    /// GetHashCode also comes from the control, so equality and hashing are both decided by the
    /// wrapped instance and never by the wrapper.
    /// </summary>
    [DispId(707)]
    public override bool Equals(object obj) => _RichTextBox.Equals(ClrUtils.UnwrapObject(obj));
    [DispId(708)]
    public bool Equals(ClrObject obj) => _RichTextBox.Equals(ClrUtils.UnwrapObject(obj));
    [DispId(709)]
    public override int GetHashCode() => _RichTextBox.GetHashCode();
    /// <summary>
    /// Each As* method wraps the same _RichTextBox as a base class or interface wrapper. All of
    /// them therefore act on the one underlying control.
    /// </summary>
    [DispId(710)]
    public VallaRel.Windows.Forms.TextBoxBase AsTextBoxBase() => ClrUtils.Wrap<VallaRel.Windows.Forms.TextBoxBase>(_RichTextBox);
    [DispId(711)]
    public VallaRel.ComponentModel.IComponent AsIComponent() => ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_RichTextBox);
    [DispId(712)]
    public VallaRel.IDisposable AsIDisposable() => ClrUtils.Wrap<VallaRel.IDisposable>(_RichTextBox);
    [DispId(713)]
    public VallaRel.Windows.Forms.IDropTarget AsIDropTarget() => ClrUtils.Wrap<VallaRel.Windows.Forms.IDropTarget>(_RichTextBox);
    [DispId(714)]
    public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke() => ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_RichTextBox);
    [DispId(715)]
    public VallaRel.Windows.Forms.IWin32Window AsIWin32Window() => ClrUtils.Wrap<VallaRel.Windows.Forms.IWin32Window>(_RichTextBox);
    [DispId(716)]
    public VallaRel.Windows.Forms.IBindableComponent AsIBindableComponent() => ClrUtils.Wrap<VallaRel.Windows.Forms.IBindableComponent>(_RichTextBox);
    /// <summary>
    /// Returns the wrapped control's runtime type, hiding object.GetType. The wrapper's own type is
    /// available only through GetWrappedType below, which calls base.GetType().
    /// </summary>
    [DispId(717)]
    public VallaRel.Type GetType() => (VallaRel.Type) _RichTextBox.GetType();
    [DispId(718)]
    public VallaRel.Type GetWrappedType() => (VallaRel.Type) base.GetType();
    /// <summary>
    /// Returns the underlying control itself, for callers that need the System object directly.
    /// </summary>
    [DispId(719)]
    public object Unwrap() => (object) _RichTextBox;
    [DispId(720)]
    public IntPtr AsPointer() => ClrUtils.AsPointer(_RichTextBox);
    [DispId(721)]
    public ClrObject AsClrObject() => ClrUtils.AsClrObject(_RichTextBox);
  }

}
