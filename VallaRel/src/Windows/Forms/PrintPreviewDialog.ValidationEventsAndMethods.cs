/*
 * Exposes a Windows Forms print preview dialog, held in _PrintPreviewDialog, to a COM host by
 * forwarding each call to it and converting arguments and results between VallaRel wrapper types
 * and their System counterparts. Events come in three registration forms: a typed handler wrapped
 * in a lambda and attached to the dialog's own event through ClrEventCallbacks, and two native
 * forms (an object plus a function pointer, or an object plus a delegate) handed to
 * ClrEventCallbacks by event name, without this class touching the dialog's event. An add and its
 * remove must use the same form and the same event name string. The methods after the events are
 * pass-throughs whose only work is casting, wrapping or unwrapping values at the boundary.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
  
  public partial class PrintPreviewDialog : IClrObject
  {
    /// <summary>
    /// DispId values run consecutively through the class, and each id names exactly one overload. A
    /// COM caller therefore tells the same-named Add_ and Remove_ overloads apart by id, and any
    /// new member needs an id not used elsewhere in the class.
    /// </summary>
    [DispId(621)]
    public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
    {
       // A null handler is ignored without error. The dialog only sees a lambda that calls the
       // handler with the sender typed as object and the arguments converted to the VallaRel type.
       if (Event != null) 
      _PrintPreviewDialog.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _PrintPreviewDialog, Event, (sender, e) => Event((object)sender, (VallaRel.Windows.Forms.PreviewKeyDownEventArgs)e));
    }

    [DispId(622)]
    public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
    {
       // The lambda built here is a new closure, so it is a distinct delegate from the one
       // attached in Add_PreviewKeyDown and would not match it. For the -= to detach anything,
       // TakeHandler has to return the delegate that KeepHandler produced for the same name,
       // dialog and handler.
       if (Event != null) 
       _PrintPreviewDialog.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _PrintPreviewDialog, Event, (sender, e) => Event((object)sender, (VallaRel.Windows.Forms.PreviewKeyDownEventArgs)e));
    }

    [DispId(623)]
    public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The host's object and function pointer go to ClrEventCallbacks under the name
      // "PreviewKeyDown". That string must be spelled the same as in Remove_PreviewKeyDown, or the
      // removal will not find this registration.
      ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _PrintPreviewDialog, DelphiObject, FunctionPointer);
    }
    
    [DispId(624)]
    public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
    {
      // Only the function pointer is passed, not the host object. Together with the event name and
      // the dialog, the pointer alone has to identify the registration made by the matching add.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _PrintPreviewDialog, FunctionPointer);
    }
    
    [DispId(625)]
    public void Add_PreviewKeyDown(IntPtr DelphiObject, System.Delegate ADelegate)
    {
       // Same as the function-pointer form, except the host supplies a managed delegate. It needs
       // its own remove overload, which is keyed by that delegate.
       ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _PrintPreviewDialog, DelphiObject, ADelegate);
    }
    
    [DispId(626)]
    public void Remove_PreviewKeyDown(System.Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _PrintPreviewDialog, ADelegate);
    }
    /// <summary>
    /// Plain EventHandler events hand the host VallaRel.EventArgs, not the System type.
    /// </summary>
    [DispId(627)]
    public void Add_Resize(EventHandler Event)
    {
       // Like PreviewKeyDown, a null handler is skipped. Otherwise the wrapper lambda is attached
       // under the name "Resize", which the removal must repeat exactly.
       if (Event != null) 
      _PrintPreviewDialog.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _PrintPreviewDialog, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
    }

    [DispId(628)]
    public void Remove_Resize(EventHandler Event)
    {
       // Detaching relies on TakeHandler returning the delegate attached under "Resize" for this
       // same handler. The fresh lambda passed here is not equal to the earlier one.
       if (Event != null) 
       _PrintPreviewDialog.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _PrintPreviewDialog, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
    }

    [DispId(629)]
    public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Native registration for Resize goes through ClrEventCallbacks by name only. Nothing is
      // added to _PrintPreviewDialog.Resize in this method.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _PrintPreviewDialog, DelphiObject, FunctionPointer);
    }
    
    [DispId(630)]
    public void Remove_Resize(IntPtr FunctionPointer)
    {
      // Must be given the same function pointer that was passed to the native Add_Resize.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _PrintPreviewDialog, FunctionPointer);
    }
    
    [DispId(631)]
    public void Add_Resize(IntPtr DelphiObject, System.Delegate ADelegate)
    {
       // The delegate form of the native registration. It pairs with
       // Remove_Resize(System.Delegate) further down.
       ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _PrintPreviewDialog, DelphiObject, ADelegate);
    }
    
    [DispId(632)]
    public void Remove_Resize(System.Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _PrintPreviewDialog, ADelegate);
    }
    /// <summary>
    /// The handler receives VallaRel.Windows.Forms.UICuesEventArgs converted from the dialog's own
    /// arguments.
    /// </summary>
    [DispId(633)]
    public void Add_ChangeUICues(UICuesEventHandler Event)
    {
       if (Event != null) 
      _PrintPreviewDialog.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _PrintPreviewDialog, Event, (sender, e) => Event((object)sender, (VallaRel.Windows.Forms.UICuesEventArgs)e));
    }

    [DispId(634)]
    public void Remove_ChangeUICues(UICuesEventHandler Event)
    {
       // A null handler makes this a no-op, matching the add. Removing a handler that was never
       // added depends on what TakeHandler returns for an unknown key.
       if (Event != null) 
       _PrintPreviewDialog.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _PrintPreviewDialog, Event, (sender, e) => Event((object)sender, (VallaRel.Windows.Forms.UICuesEventArgs)e));
    }

    [DispId(635)]
    public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The string "ChangeUICues" ties this registration to Remove_ChangeUICues(IntPtr) and must
      // stay identical in both.
      ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _PrintPreviewDialog, DelphiObject, FunctionPointer);
    }
    
    [DispId(636)]
    public void Remove_ChangeUICues(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _PrintPreviewDialog, FunctionPointer);
    }
    
    [DispId(637)]
    public void Add_ChangeUICues(IntPtr DelphiObject, System.Delegate ADelegate)
    {
       // The host delegate is kept together with its owning object, keyed by "ChangeUICues".
       ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _PrintPreviewDialog, DelphiObject, ADelegate);
    }
    
    [DispId(638)]
    public void Remove_ChangeUICues(System.Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _PrintPreviewDialog, ADelegate);
    }
    [DispId(639)]
    public void Add_StyleChanged(EventHandler Event)
    {
       // StyleChanged uses the plain EventHandler path, so the handler receives VallaRel.EventArgs
       // converted from the dialog's System.EventArgs.
       if (Event != null) 
      _PrintPreviewDialog.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _PrintPreviewDialog, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
    }

    [DispId(640)]
    public void Remove_StyleChanged(EventHandler Event)
    {
       // Mirrors the add: same name, dialog and handler, so that TakeHandler can return the
       // delegate to detach.
       if (Event != null) 
       _PrintPreviewDialog.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _PrintPreviewDialog, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
    }

    [DispId(641)]
    public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Native StyleChanged registration. The dialog's event is not touched here.
      ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _PrintPreviewDialog, DelphiObject, FunctionPointer);
    }
    
    [DispId(642)]
    public void Remove_StyleChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _PrintPreviewDialog, FunctionPointer);
    }
    
    [DispId(643)]
    public void Add_StyleChanged(IntPtr DelphiObject, System.Delegate ADelegate)
    {
       // Pairs with Remove_StyleChanged(System.Delegate), which has to receive this same delegate.
       ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _PrintPreviewDialog, DelphiObject, ADelegate);
    }
    
    [DispId(644)]
    public void Remove_StyleChanged(System.Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _PrintPreviewDialog, ADelegate);
    }
    [DispId(645)]
    public void Add_SystemColorsChanged(EventHandler Event)
    {
       // SystemColorsChanged follows the EventHandler pattern. The handler sees the sender as
       // object and the arguments as VallaRel.EventArgs.
       if (Event != null) 
      _PrintPreviewDialog.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _PrintPreviewDialog, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
    }

    [DispId(646)]
    public void Remove_SystemColorsChanged(EventHandler Event)
    {
       // The detach depends on the name "SystemColorsChanged" matching the add exactly.
       if (Event != null) 
       _PrintPreviewDialog.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _PrintPreviewDialog, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
    }

    [DispId(647)]
    public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Stores the host object and callback pointer under "SystemColorsChanged".
      ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _PrintPreviewDialog, DelphiObject, FunctionPointer);
    }
    
    [DispId(648)]
    public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _PrintPreviewDialog, FunctionPointer);
    }
    
    [DispId(649)]
    public void Add_SystemColorsChanged(IntPtr DelphiObject, System.Delegate ADelegate)
    {
       // The delegate variant of the native registration for SystemColorsChanged.
       ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _PrintPreviewDialog, DelphiObject, ADelegate);
    }
    
    [DispId(650)]
    public void Remove_SystemColorsChanged(System.Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _PrintPreviewDialog, ADelegate);
    }
    /// <summary>
    /// Validating carries cancel-style arguments, converted to the VallaRel.ComponentModel type
    /// before the handler sees them.
    /// </summary>
    [DispId(651)]
    public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
    {
       // KeepHandler's type argument is the System cancel delegate, so its result can be added to
       // the dialog's event. The VallaRel handler type appears only inside the lambda.
       if (Event != null) 
      _PrintPreviewDialog.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _PrintPreviewDialog, Event, (sender, e) => Event((object)sender, (VallaRel.ComponentModel.CancelEventArgs)e));
    }

    [DispId(652)]
    public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
    {
       // As with the other events, the -= only takes effect through the delegate that TakeHandler
       // returns for "Validating".
       if (Event != null) 
       _PrintPreviewDialog.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _PrintPreviewDialog, Event, (sender, e) => Event((object)sender, (VallaRel.ComponentModel.CancelEventArgs)e));
    }

    [DispId(653)]
    public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Native Validating registration keyed by name. It must be undone with the pointer-only
      // remove.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _PrintPreviewDialog, DelphiObject, FunctionPointer);
    }
    
    [DispId(654)]
    public void Remove_Validating(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _PrintPreviewDialog, FunctionPointer);
    }
    
    [DispId(655)]
    public void Add_Validating(IntPtr DelphiObject, System.Delegate ADelegate)
    {
       // The delegate form for Validating. It pairs with the delegate-only remove.
       ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _PrintPreviewDialog, DelphiObject, ADelegate);
    }
    
    [DispId(656)]
    public void Remove_Validating(System.Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _PrintPreviewDialog, ADelegate);
    }
    [DispId(657)]
    public void Add_Validated(EventHandler Event)
    {
       // Validated uses plain EventHandler arguments, unlike Validating's cancel-style ones.
       if (Event != null) 
      _PrintPreviewDialog.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _PrintPreviewDialog, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
    }

    [DispId(658)]
    public void Remove_Validated(EventHandler Event)
    {
       // Removal mirrors the add for "Validated" with the same handler.
       if (Event != null) 
       _PrintPreviewDialog.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _PrintPreviewDialog, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
    }

    [DispId(659)]
    public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Stores the host's object and pointer under "Validated".
      ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _PrintPreviewDialog, DelphiObject, FunctionPointer);
    }
    
    [DispId(660)]
    public void Remove_Validated(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _PrintPreviewDialog, FunctionPointer);
    }
    
    [DispId(661)]
    public void Add_Validated(IntPtr DelphiObject, System.Delegate ADelegate)
    {
       // Native delegate registration for Validated.
       ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _PrintPreviewDialog, DelphiObject, ADelegate);
    }
    
    [DispId(662)]
    public void Remove_Validated(System.Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _PrintPreviewDialog, ADelegate);
    }
    [DispId(663)]
    public void Add_ParentChanged(EventHandler Event)
    {
       // ParentChanged follows the EventHandler pattern, with VallaRel.EventArgs passed to the
       // handler.
       if (Event != null) 
      _PrintPreviewDialog.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _PrintPreviewDialog, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
    }

    [DispId(664)]
    public void Remove_ParentChanged(EventHandler Event)
    {
       // Same name, dialog and handler as the add, so that TakeHandler can find the attached
       // delegate.
       if (Event != null) 
       _PrintPreviewDialog.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _PrintPreviewDialog, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
    }

    [DispId(665)]
    public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Native ParentChanged registration by name.
      ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _PrintPreviewDialog, DelphiObject, FunctionPointer);
    }
    
    [DispId(666)]
    public void Remove_ParentChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _PrintPreviewDialog, FunctionPointer);
    }
    
    [DispId(667)]
    public void Add_ParentChanged(IntPtr DelphiObject, System.Delegate ADelegate)
    {
       // Delegate form for ParentChanged. It pairs with the delegate-only remove.
       ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _PrintPreviewDialog, DelphiObject, ADelegate);
    }
    
    [DispId(668)]
    public void Remove_ParentChanged(System.Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _PrintPreviewDialog, ADelegate);
    }
    [DispId(669)]
    public void Add_Disposed(EventHandler Event)
    {
       // Disposed is also exposed through all three forms. The typed handler receives
       // VallaRel.EventArgs.
       if (Event != null) 
      _PrintPreviewDialog.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _PrintPreviewDialog, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
    }

    [DispId(670)]
    public void Remove_Disposed(EventHandler Event)
    {
       // Detaches through TakeHandler under "Disposed", like the other events.
       if (Event != null) 
       _PrintPreviewDialog.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _PrintPreviewDialog, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
    }

    [DispId(671)]
    public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Native Disposed registration with the host object and callback pointer.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _PrintPreviewDialog, DelphiObject, FunctionPointer);
    }
    
    [DispId(672)]
    public void Remove_Disposed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _PrintPreviewDialog, FunctionPointer);
    }
    
    [DispId(673)]
    public void Add_Disposed(IntPtr DelphiObject, System.Delegate ADelegate)
    {
       // The delegate form of the native Disposed registration.
       ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _PrintPreviewDialog, DelphiObject, ADelegate);
    }
    
    [DispId(674)]
    public void Remove_Disposed(System.Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _PrintPreviewDialog, ADelegate);
    }


    [DispId(675)]
    public void Activate()
    {
      // The method calls past this point forward straight to _PrintPreviewDialog, and any
      // conversion happens only in their arguments or results.
      _PrintPreviewDialog.Activate();
    }

    /// <summary>
    /// The VallaRel form is cast to the System.Windows.Forms type before being handed to the
    /// dialog.
    /// </summary>
    [DispId(676)]
    public void AddOwnedForm(VallaRel.Windows.Forms.Form ownedForm)
    {
      // The explicit cast turns the VallaRel form into the System form the dialog expects.
      // RemoveOwnedForm below converts the same way.
      _PrintPreviewDialog.AddOwnedForm((System.Windows.Forms.Form)ownedForm);
    }

    [DispId(677)]
    public void Close()
    {
      _PrintPreviewDialog.Close();
    }

    [DispId(678)]
    public void LayoutMdi(System.Windows.Forms.MdiLayout value)
    {
      // MdiLayout is already the System enum, so it is passed on unchanged.
      _PrintPreviewDialog.LayoutMdi(value);
    }

    [DispId(679)]
    public void RemoveOwnedForm(VallaRel.Windows.Forms.Form ownedForm)
    {
      _PrintPreviewDialog.RemoveOwnedForm((System.Windows.Forms.Form)ownedForm);
    }

    [DispId(680)]
    public void SetDesktopBounds(int x, int y, int width, int height)
    {
      // All four values go to the dialog unchanged. No range check is done here.
      _PrintPreviewDialog.SetDesktopBounds(x, y, width, height);
    }

    [DispId(681)]
    public void SetDesktopLocation(int x, int y)
    {
      _PrintPreviewDialog.SetDesktopLocation(x, y);
    }

    /// <summary>
    /// The host passes a VallaRel window, and it is unwrapped to the underlying IWin32Window before
    /// the dialog sees it.
    /// </summary>
    [DispId(682)]
    public void Show(VallaRel.Windows.Forms.IWin32Window owner)
    {
      // UnWrap gets back the System window that the VallaRel wrapper stands for.
      _PrintPreviewDialog.Show(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner));
    }

    [DispId(683)]
    public System.Windows.Forms.DialogResult ShowDialog()
    {
      // Returns the dialog's System DialogResult as is. The host reads it in the System enum's
      // terms.
      System.Windows.Forms.DialogResult returnValue = _PrintPreviewDialog.ShowDialog();
      return returnValue;
    }

    [DispId(684)]
    public System.Windows.Forms.DialogResult ShowDialog(VallaRel.Windows.Forms.IWin32Window owner)
    {
      // Unwraps the owner the same way as Show(owner), then shows the dialog modally and returns
      // its result unchanged.
      System.Windows.Forms.DialogResult returnValue = _PrintPreviewDialog.ShowDialog(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner));
      return returnValue;
    }

    [DispId(685)]
    public override string ToString()
    {
      // Calls the wrapper's own base ToString, not the dialog's, so the text describes this class
      // rather than the preview dialog.
      string returnValue = base.ToString();
      return returnValue;
    }        

    [DispId(686)]
    public bool ValidateChildren()
    {
      // The overload without arguments leaves the choice of children to the dialog's default
      // constraints.
      bool returnValue = _PrintPreviewDialog.ValidateChildren();
      return returnValue;
    }

    [DispId(687)]
    public bool ValidateChildren(System.Windows.Forms.ValidationConstraints validationConstraints)
    {
      // The constraints value is a System enum and is forwarded unchanged.
      bool returnValue = _PrintPreviewDialog.ValidateChildren(validationConstraints);
      return returnValue;
    }

    [DispId(688)]
    public void PerformAutoScale()
    {
      _PrintPreviewDialog.PerformAutoScale();
    }

    [DispId(689)]
    public bool Validate()
    {
      bool returnValue = _PrintPreviewDialog.Validate();
      return returnValue;
    }

    [DispId(690)]
    public bool Validate(bool checkAutoValidate)
    {
      // checkAutoValidate is forwarded as given. Both Validate overloads return the dialog's own
      // result.
      bool returnValue = _PrintPreviewDialog.Validate(checkAutoValidate);
      return returnValue;
    }

    [DispId(691)]
    public void ScrollControlIntoView(VallaRel.Windows.Forms.Control activeControl)
    {
      // The control is cast to the System control type before the dialog scrolls it into view.
      _PrintPreviewDialog.ScrollControlIntoView((System.Windows.Forms.Control)activeControl);
    }

    [DispId(692)]
    public void SetAutoScrollMargin(int x, int y)
    {
      _PrintPreviewDialog.SetAutoScrollMargin(x, y);
    }  
      
    [DispId(693)]
    public void ResetBindings()
    {
      _PrintPreviewDialog.ResetBindings();
    }

    [DispId(694)]
    public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
    {
      // Converts in both directions: the proposed size goes in as System.Drawing.Size, and the
      // dialog's answer is converted back to VallaRel.Drawing.Size.
      var returnValue = _PrintPreviewDialog.GetPreferredSize((System.Drawing.Size)proposedSize);
      return (VallaRel.Drawing.Size)returnValue;
    }

    [DispId(695)]
    public IAsyncResult BeginInvoke(Delegate method)
    {
      System.IAsyncResult returnValue = _PrintPreviewDialog.BeginInvoke((System.Delegate)method);
      // The System result is wrapped for the host. EndInvoke later unwraps it, so the value
      // returned here is what must be handed back to EndInvoke.
      return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(returnValue);
    }

    [DispId(696)]
    public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
    {
      // ObjectArray is cast to object[] so the dialog receives the arguments as an ordinary array.
      System.IAsyncResult returnValue = _PrintPreviewDialog.BeginInvoke((System.Delegate)method, (object[])args);
      return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(returnValue);
    }

    [DispId(697)]
    public void BringToFront()
    {
      _PrintPreviewDialog.BringToFront();
    }

    [DispId(698)]
    public bool Contains(VallaRel.Windows.Forms.Control ctl)
    {
      // The control is cast before the check, and the dialog's bool is returned unchanged.
      bool returnValue = _PrintPreviewDialog.Contains((System.Windows.Forms.Control)ctl);
      return returnValue;
    }

    [DispId(699)]
    public VallaRel.Drawing.Graphics CreateGraphics()
    {
      var returnValue = _PrintPreviewDialog.CreateGraphics();
      // The System Graphics object is converted to the VallaRel type by explicit cast.
      return (VallaRel.Drawing.Graphics)returnValue;
    }

    [DispId(700)]
    public void CreateControl()
    {
      _PrintPreviewDialog.CreateControl();
    }   

    [DispId(701)]
    public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
    {
      // The payload is unwrapped so the dialog gets the underlying object rather than a host
      // wrapper.
      System.Windows.Forms.DragDropEffects returnValue = _PrintPreviewDialog.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
      return returnValue;
    }

    [DispId(702)]
    public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
    {
      // The ClrObject overload unwraps the same way as the object overload. It gives the host a
      // typed entry point.
      System.Windows.Forms.DragDropEffects returnValue = _PrintPreviewDialog.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
      return returnValue;
    }
    
    [DispId(703)]
    public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
    {
      // Both the bitmap and the target rectangle are cast to their System types before drawing.
      _PrintPreviewDialog.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
    }

    [DispId(704)]
    public object EndInvoke(VallaRel.IAsyncResult asyncResult)
    {
      // The async result wrapped by BeginInvoke is unwrapped here to the System IAsyncResult the
      // dialog issued.
      object returnValue = _PrintPreviewDialog.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
      return (object)returnValue;
    }

    [DispId(705)]
    public VallaRel.ClrObject EndInvoke_(VallaRel.IAsyncResult asyncResult)
    {
      System.Object returnValue = _PrintPreviewDialog.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
      // Same call as EndInvoke, but the result is returned through AsClrObject for hosts that want
      // a ClrObject instead of a raw object.
      return VallaRel.Common.ClrUtils.AsClrObject(returnValue);
    }

    [DispId(706)]
    public VallaRel.Windows.Forms.Form FindForm()
    {
      var returnValue = _PrintPreviewDialog.FindForm();
      // The form found by the dialog is cast to the VallaRel form type.
      return (VallaRel.Windows.Forms.Form)returnValue;
    }

    [DispId(707)]
    public bool Focus()
    {
      bool returnValue = _PrintPreviewDialog.Focus();
      return returnValue;
    }

    [DispId(708)]
    public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
    {
      // The point is converted going in, and the child control found is cast to the VallaRel
      // control coming out.
      var returnValue = _PrintPreviewDialog.GetChildAtPoint((System.Drawing.Point)pt, skipValue);
      return (VallaRel.Windows.Forms.Control)returnValue;
    }

    [DispId(709)]
    public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt)
    {
      // Uses the dialog's default skip behaviour, since no GetChildAtPointSkip value is given.
      var returnValue = _PrintPreviewDialog.GetChildAtPoint((System.Drawing.Point)pt);
      return (VallaRel.Windows.Forms.Control)returnValue;
    }

    /// <summary>
    /// The container control is wrapped as the VallaRel interface rather than cast, which differs
    /// from the control-returning members.
    /// </summary>
    [DispId(710)]
    public VallaRel.Windows.Forms.IContainerControl GetContainerControl()
    {
      var returnValue = _PrintPreviewDialog.GetContainerControl();
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IContainerControl>(returnValue);
    }

    
    [DispId(711)]
    public VallaRel.Windows.Forms.Control GetNextControl(VallaRel.Windows.Forms.Control ctl, bool forward)
    {
      // The starting control is cast to the System type, and the next control is cast back.
      var returnValue = _PrintPreviewDialog.GetNextControl((System.Windows.Forms.Control)ctl, forward);
      return (VallaRel.Windows.Forms.Control)returnValue;
    }

    [DispId(712)]
    public void Hide()
    {
      _PrintPreviewDialog.Hide();
    }

    [DispId(713)]
    public void Invalidate(VallaRel.Drawing.Region region)
    {
      // The region is cast to System.Drawing.Region before it is invalidated.
      _PrintPreviewDialog.Invalidate((System.Drawing.Region)region);
    }

    [DispId(714)]
    public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
    {
      // Adds the flag that also invalidates child controls within the region.
      _PrintPreviewDialog.Invalidate((System.Drawing.Region)region, invalidateChildren);
    }

    [DispId(715)]
    public void Invalidate()
    {
      _PrintPreviewDialog.Invalidate();
    }

    [DispId(716)]
    public void Invalidate(bool invalidateChildren)
    {
      _PrintPreviewDialog.Invalidate(invalidateChildren);
    }

    [DispId(717)]
    public void Invalidate(VallaRel.Drawing.Rectangle rc)
    {
      // The rectangle is converted to System.Drawing.Rectangle before the area is invalidated.
      _PrintPreviewDialog.Invalidate((System.Drawing.Rectangle)rc);
    }

    [DispId(718)]
    public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
    {
      _PrintPreviewDialog.Invalidate((System.Drawing.Rectangle)rc, invalidateChildren);
    }

    [DispId(719)]
    public object Invoke(Delegate method)
    {
      // Invoke runs the delegate through the dialog and returns its result as a raw object.
      object returnValue = _PrintPreviewDialog.Invoke((System.Delegate)method);
      return (object)returnValue;
    }

    [DispId(720)]
    public VallaRel.ClrObject Invoke_(Delegate method)
    {
      System.Object returnValue = _PrintPreviewDialog.Invoke((System.Delegate)method);
      // Same as Invoke(method), but the result is wrapped with AsClrObject.
      return VallaRel.Common.ClrUtils.AsClrObject(returnValue);
    }


    [DispId(721)]
    public object Invoke(Delegate method, ObjectArray args)
    {
      // The arguments are cast from ObjectArray to object[] before the call.
      object returnValue = _PrintPreviewDialog.Invoke((System.Delegate)method, (object[])args);
      return (object)returnValue;
    }

    [DispId(722)]
    public VallaRel.ClrObject Invoke_(Delegate method, ObjectArray args)
    {
      System.Object returnValue = _PrintPreviewDialog.Invoke((System.Delegate)method, (object[])args);
      // Wrapped result variant of Invoke with arguments.
      return VallaRel.Common.ClrUtils.AsClrObject(returnValue);
    }

    [DispId(723)]
    public void PerformLayout()
    {
      _PrintPreviewDialog.PerformLayout();
    }

    [DispId(724)]
    public void PerformLayout(VallaRel.Windows.Forms.Control affectedControl, string affectedProperty)
    {
      // The affected control is cast, and the property name string is passed on unchanged.
      _PrintPreviewDialog.PerformLayout((System.Windows.Forms.Control)affectedControl, affectedProperty);
    }

    [DispId(725)]
    public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
    {
      // The point is converted going in and out. For example, if the client area's top-left sits
      // at screen point (100, 50), screen point (130, 70) becomes client point (30, 20).
      var returnValue = _PrintPreviewDialog.PointToClient((System.Drawing.Point)p);
      return (VallaRel.Drawing.Point)returnValue;
    }

    [DispId(726)]
    public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
    {
      // The reverse of PointToClient. With the same client origin, client point (30, 20) maps to
      // screen point (130, 70).
      var returnValue = _PrintPreviewDialog.PointToScreen((System.Drawing.Point)p);
      return (VallaRel.Drawing.Point)returnValue;
    }

    [DispId(727)]
    public bool PreProcessMessage(ref VallaRel.Windows.Forms.Message msg)
    {
      // The message goes through a local System copy, because a ref argument has to be of the
      // exact System type.
      System.Windows.Forms.Message local_msg = (System.Windows.Forms.Message)msg;
      bool returnValue = _PrintPreviewDialog.PreProcessMessage(ref local_msg);
      // Writes the dialog's possibly changed message back to the caller's ref argument. Without
      // this step, changes made by the dialog would be lost.
      msg = (VallaRel.Windows.Forms.Message)local_msg;
      return returnValue;
    }

    [DispId(728)]
    public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref VallaRel.Windows.Forms.Message msg)
    {
      // Uses the same copy-in, copy-out pattern as PreProcessMessage, so changes to the message
      // reach the caller.
      System.Windows.Forms.Message local_msg = (System.Windows.Forms.Message)msg;
      System.Windows.Forms.PreProcessControlState returnValue = _PrintPreviewDialog.PreProcessControlMessage(ref local_msg);
      msg = (VallaRel.Windows.Forms.Message)local_msg;
      return returnValue;
    }

    
    
    [DispId(729)]
    public void ResetBackColor()
    {
      // The reset methods here take no arguments and forward directly to the dialog.
      _PrintPreviewDialog.ResetBackColor();
    }

    
    [DispId(730)]
    public void ResetCursor()
    {
      _PrintPreviewDialog.ResetCursor();
    }

    
    
    [DispId(731)]
    public void ResetFont()
    {
      _PrintPreviewDialog.ResetFont();
    }

    
    [DispId(732)]
    public void ResetForeColor()
    {
      _PrintPreviewDialog.ResetForeColor();
    }

    
    
    
    [DispId(733)]
    public void ResetRightToLeft()
    {
      _PrintPreviewDialog.ResetRightToLeft();
    }


    [DispId(734)]
    public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
    {
      // The rectangle is converted in both directions around the mapping from screen to client
      // coordinates.
      var returnValue = _PrintPreviewDialog.RectangleToClient((System.Drawing.Rectangle)r);
      return (VallaRel.Drawing.Rectangle)returnValue;
    }

    [DispId(735)]
    public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
    {
      // The reverse mapping, converted the same way as RectangleToClient.
      var returnValue = _PrintPreviewDialog.RectangleToScreen((System.Drawing.Rectangle)r);
      return (VallaRel.Drawing.Rectangle)returnValue;
    }

    [DispId(736)]
    public void Refresh()
    {
      _PrintPreviewDialog.Refresh();
    }

	
	
    [DispId(737)]
    public void ResetText()
    {
      _PrintPreviewDialog.ResetText();
    }

    [DispId(738)]
    public void ResumeLayout()
    {
      // Leaves it to the dialog whether a pending layout runs. The bool overload below decides
      // this explicitly.
      _PrintPreviewDialog.ResumeLayout();
    }

    [DispId(739)]
    public void ResumeLayout(bool performLayout)
    {
      _PrintPreviewDialog.ResumeLayout(performLayout);
    }

    [DispId(740)]
    public void Scale(VallaRel.Drawing.SizeF factor)
    {
      // The SizeF factor is cast to the System type. Its width and height scale the two axes.
      _PrintPreviewDialog.Scale((System.Drawing.SizeF)factor);
    }

    [DispId(741)]
    public void Select()
    {
      _PrintPreviewDialog.Select();
    }

    [DispId(742)]
    public bool SelectNextControl(VallaRel.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
    {
      // The starting control is cast, the four flags pass through unchanged, and the dialog's bool
      // is returned.
      bool returnValue = _PrintPreviewDialog.SelectNextControl((System.Windows.Forms.Control)ctl, forward, tabStopOnly, nested, wrap);
      return returnValue;
    }


  }//class
}//nmsp
