/*
 * Forwards the methods of a wrapped WinForms form, held in _Form, to callers that bind through COM
 * dispatch, and tags each member with a fixed DispId from 667 to 768. Arguments that arrive as
 * wrapper types are unwrapped through ClrUtils or converted before the call. Results are returned
 * as they are, cast to a wrapper type, or wrapped again with ClrUtils.Wrap or
 * ClrUtils.AsClrObject. The Disposed event is handled through the shared
 * ClrEventCallbacks.Instance, which is given the event name, the wrapped form and the caller's
 * callback on every add and remove. Members whose names end in an underscore mirror a sibling that
 * returns Object, but hand the result back as a ClrObject.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
  public partial class Form: IClrObject
  {
    #region Methods
    /// <summary>
    /// Does nothing for a null handler. Otherwise it gives TakeHandler the event name, the form,
    /// the caller's handler and an adapter lambda, then detaches whatever delegate comes back from
    /// the form's Disposed event; the lambda casts the WinForms EventArgs to the wrapper EventArgs
    /// before it calls the handler.
    /// </summary>
    [DispId(667)]
    public void Remove_Disposed(EventHandler Event)
    {
      if (Event != null)
      {
        // Handle "Disposed" Event
        _Form.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _Form, Event, (object sender, global::System.EventArgs e) => { Event(sender, (EventArgs)e); });
      }
    }

    /// <summary>
    /// Registers a native callback for Disposed by passing the DelphiObject and FunctionPointer
    /// pointers, with the event name and this form, to ClrEventCallbacks; nothing is attached to
    /// _Form directly in this method.
    /// </summary>
    [DispId(668)]
    public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Form, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Removal passes only the function pointer, together with the event name and the form; the
    /// DelphiObject given at registration is not part of this call.
    /// </summary>
    [DispId(669)]
    public void Remove_Disposed(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Form, FunctionPointer);
    }

    /// <summary>
    /// Works like the pointer overload, but the callback is a managed Delegate instead of a
    /// function pointer.
    /// </summary>
    [DispId(670)]
    public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Form, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Removes by delegate and uses the same event name and form key as the other Disposed
    /// overloads.
    /// </summary>
    [DispId(671)]
    public void Remove_Disposed(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Form, ADelegate);
    }

    /// <summary>
    /// Dispatch callers bind to these DispId numbers, so renumbering or reordering them changes
    /// which method a late-bound call reaches.
    /// </summary>
    [DispId(672)]
    public void Activate()
    {
        _Form.Activate();
    }

    /// <summary>
    /// The wrapper Form is passed where the WinForms method expects its own Form type, so a
    /// conversion from the wrapper is applied at this call.
    /// </summary>
    [DispId(673)]
    public void AddOwnedForm(Form ownedForm)
    {
        _Form.AddOwnedForm(ownedForm);
    }

    [DispId(674)]
    public void Close()
    {
        _Form.Close();
    }

    [DispId(675)]
    public void LayoutMdi(System.Windows.Forms.MdiLayout value)
    {
        _Form.LayoutMdi(value);
    }

    [DispId(676)]
    public void RemoveOwnedForm(Form ownedForm)
    {
        _Form.RemoveOwnedForm(ownedForm);
    }

    [DispId(677)]
    public void SetDesktopBounds(int x, int y, int width, int height)
    {
        _Form.SetDesktopBounds(x, y, width, height);
    }

    [DispId(678)]
    public void SetDesktopLocation(int x, int y)
    {
        _Form.SetDesktopLocation(x, y);
    }

    /// <summary>
    /// The owner wrapper is unwrapped to the WinForms IWin32Window before the call, so the form
    /// receives the underlying owner and not the wrapper.
    /// </summary>
    [DispId(679)]
    public void Show(IWin32Window owner)
    {
        _Form.Show(ClrUtils.UnWrap<global::System.Windows.Forms.IWin32Window>(owner));
    }

    [DispId(680)]
    public System.Windows.Forms.DialogResult ShowDialog()
    {
      return (System.Windows.Forms.DialogResult)_Form.ShowDialog();
    }

    [DispId(681)]
    public System.Windows.Forms.DialogResult ShowDialog(IWin32Window owner)
    {
        return (System.Windows.Forms.DialogResult)_Form.ShowDialog(ClrUtils.UnWrap<global::System.Windows.Forms.IWin32Window>(owner));
    }

    [DispId(682)]
    public override string ToString()
    {
      return _Form.ToString();
    }

    [DispId(683)]
    public bool ValidateChildren()
    {
        return _Form.ValidateChildren();
    }

    [DispId(684)]
    public bool ValidateChildren(global::System.Windows.Forms.ValidationConstraints validationConstraints)
    {
      return _Form.ValidateChildren(validationConstraints);
    }

    [DispId(685)]
    public void PerformAutoScale()
    {
        _Form.PerformAutoScale();
    }

    [DispId(686)]
    public bool Validate()
    {
        return _Form.Validate();
    }

    [DispId(687)]
    public bool Validate(bool checkAutoValidate)
    {
        return _Form.Validate(checkAutoValidate);
    }

    [DispId(688)]
    public void ScrollControlIntoView(Control activeControl)
    {
        _Form.ScrollControlIntoView(activeControl);
    }

    [DispId(689)]
    public void SetAutoScrollMargin(int x, int y)
    {
        _Form.SetAutoScrollMargin(x, y);
    }

    [DispId(690)]
    public void ResetBindings()
    {
        _Form.ResetBindings();
    }

    [DispId(691)]
    public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
    {
      return _Form.GetPreferredSize(proposedSize);
    }

    /// <summary>
    /// The WinForms IAsyncResult is wrapped before it is returned; EndInvoke below unwraps that
    /// same wrapper, so the two are used as a pair.
    /// </summary>
    [DispId(692)]
    public IAsyncResult BeginInvoke(Delegate method)
    {
        return ClrUtils.Wrap<IAsyncResult>(_Form.BeginInvoke(method));
    }

    [DispId(693)]
    public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
    {
        return ClrUtils.Wrap<IAsyncResult>(_Form.BeginInvoke(method, args));
    }

    [DispId(694)]
    public void BringToFront()
    {
        _Form.BringToFront();
    }

    [DispId(695)]
    public bool Contains(Control ctl)
    {
        return _Form.Contains(ctl);
    }

    [DispId(696)]
    public VallaRel.Drawing.Graphics CreateGraphics()
    {
      return _Form.CreateGraphics();
    }

    [DispId(697)]
    public void CreateControl()
    {
        _Form.CreateControl();
    }

    /// <summary>
    /// Both DoDragDrop overloads run data through ClrUtils.UnwrapObject, so the drag payload is the
    /// underlying object whether the caller passes a plain object or a ClrObject.
    /// </summary>
    [DispId(698)]
    public System.Windows.Forms.DragDropEffects DoDragDrop(Object data, System.Windows.Forms.DragDropEffects allowedEffects)
    {
        return (System.Windows.Forms.DragDropEffects)_Form.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
    }

    [DispId(699)]
    public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
    {
        return (System.Windows.Forms.DragDropEffects)_Form.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
    }

    [DispId(700)]
    public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
    {
        _Form.DrawToBitmap(bitmap, targetBounds);
    }

    /// <summary>
    /// Unwraps the wrapper that BeginInvoke returned and gives back the delegate's result
    /// unchanged. EndInvoke_ returns the same result as a ClrObject and needs a separate name
    /// because C# cannot overload on return type alone.
    /// </summary>
    [DispId(701)]
    public Object EndInvoke(IAsyncResult asyncResult)
    {
        return _Form.EndInvoke(ClrUtils.UnWrap<global::System.IAsyncResult>(asyncResult));
    }

    [DispId(702)]
    public ClrObject EndInvoke_(IAsyncResult asyncResult)
    {
        return ClrUtils.AsClrObject(_Form.EndInvoke(ClrUtils.UnWrap<global::System.IAsyncResult>(asyncResult)));
    }

    [DispId(703)]
    public VallaRel.Windows.Forms.Form FindForm()
    {
        return (Form)_Form.FindForm();
    }

    [DispId(704)]
    public bool Focus()
    {
        return _Form.Focus();
    }

    [DispId(705)]
    public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt, global::System.Windows.Forms.GetChildAtPointSkip skipValue)
    {
        return (Control)_Form.GetChildAtPoint(pt, skipValue);
    }

    [DispId(706)]
    public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt)
    {
        return (Control)_Form.GetChildAtPoint(pt);
    }

    [DispId(707)]
    public VallaRel.Windows.Forms.IContainerControl GetContainerControl()
    {
        return ClrUtils.Wrap<IContainerControl>(_Form.GetContainerControl());
    }

    [DispId(708)]
    public VallaRel.Windows.Forms.Control GetNextControl(Control ctl, bool forward)
    {
        return (Control)_Form.GetNextControl(ctl, forward);
    }

    [DispId(709)]
    public void Hide()
    {
        _Form.Hide();
    }

    [DispId(710)]
    public void Invalidate(VallaRel.Drawing.Region region)
    {
        _Form.Invalidate(region);
    }

    [DispId(711)]
    public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
    {
        _Form.Invalidate(region, invalidateChildren);
    }

    [DispId(712)]
    public void Invalidate()
    {
        _Form.Invalidate();
    }

    [DispId(713)]
    public void Invalidate(bool invalidateChildren)
    {
        _Form.Invalidate(invalidateChildren);
    }

    [DispId(714)]
    public void Invalidate(VallaRel.Drawing.Rectangle rc)
    {
        _Form.Invalidate(rc);
    }

    [DispId(715)]
    public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
    {
        _Form.Invalidate(rc, invalidateChildren);
    }

    /// <summary>
    /// Runs the delegate through the form's Invoke; the Object and ClrObject variants that follow
    /// differ only in how the result is returned.
    /// </summary>
    [DispId(716)]
    public Object Invoke(Delegate method)
    {
        return _Form.Invoke(method);
    }

    [DispId(717)]
    public ClrObject Invoke_(Delegate method)
    {
        return ClrUtils.AsClrObject(_Form.Invoke(method));
    }

    [DispId(718)]
    public Object Invoke(Delegate method, ObjectArray args)
    {
        return _Form.Invoke(method, args);
    }

    [DispId(719)]
    public ClrObject Invoke_(Delegate method, ObjectArray args)
    {
        return ClrUtils.AsClrObject(_Form.Invoke(method, args));
    }

    [DispId(720)]
    public void PerformLayout()
    {
        _Form.PerformLayout();
    }

    [DispId(721)]
    public void PerformLayout(Control affectedControl, String affectedProperty)
    {
        _Form.PerformLayout(affectedControl, affectedProperty);
    }

    [DispId(722)]
    public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
    {
      return _Form.PointToClient(p);
    }

    [DispId(723)]
    public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
    {
      return _Form.PointToScreen(p);
    }

    /// <summary>
    /// The wrapper Message is copied into a WinForms Message, passed by reference and then copied
    /// back, so any change the form makes to the message reaches the caller's ref argument; without
    /// the copy-back those changes would be lost.
    /// </summary>
    [DispId(724)]
    public bool PreProcessMessage(ref Message msg)
    {
        global::System.Windows.Forms.Message iMsg = msg;
        bool result = _Form.PreProcessMessage(ref iMsg);
        msg = iMsg;
        return result;
    }

    /// <summary>
    /// Uses the same copy-in, copy-back steps as PreProcessMessage and returns the WinForms
    /// pre-processing state.
    /// </summary>
    [DispId(725)]
    public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
    {
        global::System.Windows.Forms.Message iMsg = msg;
        System.Windows.Forms.PreProcessControlState result = _Form.PreProcessControlMessage(ref iMsg);
        msg = iMsg;
        return result;
    }

    [DispId(726)]
    public void ResetBackColor()
    {
        _Form.ResetBackColor();
    }

    [DispId(727)]
    public void ResetCursor()
    {
        _Form.ResetCursor();
    }

    [DispId(728)]
    public void ResetFont()
    {
        _Form.ResetFont();
    }

    [DispId(729)]
    public void ResetForeColor()
    {
        _Form.ResetForeColor();
    }

    [DispId(730)]
    public void ResetRightToLeft()
    {
        _Form.ResetRightToLeft();
    }

    [DispId(731)]
    public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
    {
      return _Form.RectangleToClient(r);
    }

    [DispId(732)]
    public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
    {
      return _Form.RectangleToScreen(r);
    }

    [DispId(733)]
    public void Refresh()
    {
        _Form.Refresh();
    }

    [DispId(734)]
    public void ResetText()
    {
        _Form.ResetText();
    }

    /// <summary>
    /// ResumeLayout and SuspendLayout are forwarded unchanged, so callers must pair them just as
    /// they would on a WinForms form.
    /// </summary>
    [DispId(735)]
    public void ResumeLayout()
    {
        _Form.ResumeLayout();
    }

    [DispId(736)]
    public void ResumeLayout(bool performLayout)
    {
        _Form.ResumeLayout(performLayout);
    }

    [DispId(737)]
    public void Scale(VallaRel.Drawing.SizeF factor)
    {
        _Form.Scale(factor);
    }

    [DispId(738)]
    public void Select()
    {
        _Form.Select();
    }

    [DispId(739)]
    public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
    {
        return _Form.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
    }

    [DispId(740)]
    public void SendToBack()
    {
        _Form.SendToBack();
    }

    [DispId(741)]
    public void SetBounds(int x, int y, int width, int height)
    {
        _Form.SetBounds(x, y, width, height);
    }

    [DispId(742)]
    public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
    {
        _Form.SetBounds(x, y, width, height, specified);
    }

    [DispId(743)]
    public void Show()
    {
        _Form.Show();
    }

    [DispId(744)]
    public void SuspendLayout()
    {
        _Form.SuspendLayout();
    }

    [DispId(745)]
    public void Update()
    {
        _Form.Update();
    }

    [DispId(746)]
    public void ResetImeMode()
    {
        _Form.ResetImeMode();
    }

    /// <summary>
    /// Disposes the wrapped form itself, which raises the form's Disposed event.
    /// </summary>
    [DispId(747)]
    public void Dispose()
    {
        _Form.Dispose();
    }

    [DispId(748)]
    public Object GetLifetimeService()
    {
        return _Form.GetLifetimeService();
    }

    [DispId(749)]
    public ClrObject GetLifetimeService_()
    {
        return ClrUtils.AsClrObject(_Form.GetLifetimeService());
    }

    [DispId(750)]
    public Object InitializeLifetimeService()
    {
        return _Form.InitializeLifetimeService();
    }

    [DispId(751)]
    public ClrObject InitializeLifetimeService_()
    {
        return ClrUtils.AsClrObject(_Form.InitializeLifetimeService());
    }

    [DispId(752)]
    public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(VallaRel.Type requestedType)
    {
        return (global::VallaRel.Runtime.Remoting.ObjRef)_Form.CreateObjRef(requestedType);
    }

    /// <summary>
    /// obj is unwrapped first, so the comparison is made against the underlying object and not a
    /// wrapper; GetHashCode below also forwards to the form, which keeps the two consistent.
    /// </summary>
    [DispId(753)]
    public override bool Equals(Object obj)
    {
        return _Form.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(754)]
    public bool Equals(ClrObject obj)
    {
        return _Form.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(755)]
    public override int GetHashCode()
    {
      return _Form.GetHashCode();
    }


    /// <summary>
    /// Each As method passes the same _Form to ClrUtils.Wrap with a different target type.
    /// </summary>
    [DispId(756)]
    public VallaRel.Windows.Forms.ContainerControl AsContainerControl()
    {
        return ClrUtils.Wrap<ContainerControl>(_Form);
    }

    [DispId(757)]
    public VallaRel.ComponentModel.IComponent AsIComponent()
    {
        return ClrUtils.Wrap<global::VallaRel.ComponentModel.IComponent>(_Form);
    }

    [DispId(758)]
    public IDisposable AsIDisposable()
    {
        return ClrUtils.Wrap<IDisposable>(_Form);
    }

    [DispId(759)]
    public VallaRel.Windows.Forms.IDropTarget AsIDropTarget()
    {
        return ClrUtils.Wrap<IDropTarget>(_Form);
    }

    [DispId(760)]
    public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
    {
        return ClrUtils.Wrap<global::VallaRel.ComponentModel.ISynchronizeInvoke>(_Form);
    }

    [DispId(761)]
    public VallaRel.Windows.Forms.IWin32Window AsIWin32Window()
    {
        return ClrUtils.Wrap<IWin32Window>(_Form);
    }

    [DispId(762)]
    public VallaRel.Windows.Forms.IBindableComponent AsIBindableComponent()
    {
        return ClrUtils.Wrap<IBindableComponent>(_Form);
    }

    [DispId(763)]
    public VallaRel.Windows.Forms.IContainerControl AsIContainerControl()
    {
        return ClrUtils.Wrap<IContainerControl>(_Form);
    }

    /// <summary>
    /// Returns the type of the wrapped WinForms form, while GetWrappedType returns this wrapper
    /// class's own runtime type through base.GetType.
    /// </summary>
    [DispId(764)]
    public VallaRel.Type GetType()
    {
      return _Form.GetType();
    }

    [DispId(765)]
    public VallaRel.Type GetWrappedType()
    {
        return base.GetType();
    }

    /// <summary>
    /// Hands out the raw WinForms form; anything done through it acts on the same object this
    /// wrapper forwards to.
    /// </summary>
    [DispId(766)]
    public Object Unwrap()
    {
        return _Form;
    }

    [DispId(767)]
    public IntPtr AsPointer()
    {
        return ClrUtils.AsPointer(_Form);
    }

    [DispId(768)]
    public ClrObject AsClrObject()
    {
        return ClrUtils.AsClrObject(_Form);
    }
    #endregion
  }
}
