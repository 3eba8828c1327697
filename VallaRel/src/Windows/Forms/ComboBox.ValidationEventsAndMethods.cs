/*
 * Exposes a ComboBox control's events and methods to late-bound callers, with each member tagged
 * with a fixed DispId so IDispatch clients can reach it by number. An event can be subscribed in
 * up to three ways. A typed .NET handler is attached straight to the wrapped _ComboBox event
 * through the delegate that ClrEventCallbacks.Instance.KeepHandler returns, and detached through
 * TakeHandler. A native function pointer or a Delegate, each paired with a DelphiObject, is
 * recorded by RegisterEventCallBack and dropped by UnRegisterEventCallBack. Every such call passes
 * the event's name string and _ComboBox, so an add and its remove must use the same name. The
 * methods section forwards each call to _ComboBox, converting arguments and results with
 * UnwrapObject, UnWrap, Wrap or AsClrObject where the caller-side and control-side types differ.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.ComponentModel;
using cn = VallaRel;

namespace VallaRel.Windows.Forms
{
	public partial class ComboBox : IClrObject
	{
      #region Events

      #region Control events
      #region MouseUp event
      /// <summary>
      /// DispIds climb by one from here to the end of the class's methods. IDispatch clients bind
      /// to these numbers, so inserting a member or renumbering one changes what an existing client
      /// ends up calling.
      /// </summary>
      [DispId(541)]
      public void Remove_MouseUp (IntPtr FunctionPointer) 
      {
         // The pointer alone identifies the callback together with the event name and control. No
         // DelphiObject is needed on removal, although one is required when adding.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("MouseUp", _ComboBox, FunctionPointer);
      }
      [DispId(542)]
      public void Add_MouseUp (IntPtr DelphiObject, Delegate ADelegate) 
      {
         // The Delegate and function-pointer forms go through different RegisterEventCallBack
         // overloads. A caller should therefore remove with the same kind of argument it added
         // with.
         ClrEventCallbacks.Instance.RegisterEventCallBack ("MouseUp", _ComboBox, DelphiObject, ADelegate);
      }
      [DispId(543)]
      public void Remove_MouseUp (Delegate ADelegate) 
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("MouseUp", _ComboBox, ADelegate);
      }
      #endregion
      #region MouseWheel event
      [DispId(544)]
      public void Add_MouseWheel (MouseEventHandler Event)
      {
         // A null handler is silently ignored, so nothing is subscribed and no exception is
         // raised.
         if (Event != null)
         {
            // The lambda adapts the caller's handler to System.Windows.Forms.MouseEventHandler.
            // The delegate returned by KeepHandler, not the caller's own, is what the control's
            // MouseWheel event holds, so only that delegate can detach it later.
            _ComboBox.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(545)]
      public void Remove_MouseWheel (MouseEventHandler Event)
      {
         if (Event != null)
         {
            // This lambda is a fresh closure and does not compare equal to the one built in
            // Add_MouseWheel. The -= detaches the earlier subscription only when TakeHandler hands
            // back the delegate kept for the same name, control and Event.
            _ComboBox.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(546)]
      public void Add_MouseWheel (IntPtr DelphiObject, IntPtr FunctionPointer) 
      {
         // This is the native-callback path. The function pointer and DelphiObject are stored
         // under the "MouseWheel" key for this control instead of being attached with += here.
         ClrEventCallbacks.Instance.RegisterEventCallBack ("MouseWheel", _ComboBox, DelphiObject, FunctionPointer);
      }
      [DispId(547)]
      public void Remove_MouseWheel (IntPtr FunctionPointer) 
      {
         // This is the counterpart of the pointer-based add. It must name the same event string
         // and pass the same pointer value to match the stored entry.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("MouseWheel", _ComboBox, FunctionPointer);
      }
      [DispId(548)]
      public void Add_MouseWheel (IntPtr DelphiObject, Delegate ADelegate) 
      {
         // This works like the pointer overload but takes a managed Delegate, still paired with
         // the DelphiObject it belongs to.
         ClrEventCallbacks.Instance.RegisterEventCallBack ("MouseWheel", _ComboBox, DelphiObject, ADelegate);
      }
      [DispId(549)]
      public void Remove_MouseWheel (Delegate ADelegate) 
      {
         // This matches on the Delegate instance given to the corresponding add.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("MouseWheel", _ComboBox, ADelegate);
      }
      #endregion
      #region Move event
      [DispId(550)]
      public void Add_Move (EventHandler Event)
      {
         if (Event != null)
         {
            // This follows the same Keep/Take pairing as MouseWheel. The control's Move event
            // fires when its Location changes.
            _ComboBox.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(551)]
      public void Remove_Move (EventHandler Event)
      {
         if (Event != null)
         {
            // Detaching depends on TakeHandler returning the delegate stored by Add_Move for this
            // Event. The new lambda itself would not match.
            _ComboBox.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(552)]
      public void Add_Move (IntPtr DelphiObject, IntPtr FunctionPointer) 
      {
         // These are native registrations for Move, keyed by name and control like every other
         // event here.
         ClrEventCallbacks.Instance.RegisterEventCallBack ("Move", _ComboBox, DelphiObject, FunctionPointer);
      }
      [DispId(553)]
      public void Remove_Move (IntPtr FunctionPointer) 
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Move", _ComboBox, FunctionPointer);
      }
      [DispId(554)]
      public void Add_Move (IntPtr DelphiObject, Delegate ADelegate) 
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack ("Move", _ComboBox, DelphiObject, ADelegate);
      }
      [DispId(555)]
      public void Remove_Move (Delegate ADelegate) 
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Move", _ComboBox, ADelegate);
      }
      #endregion
      #region PreviewKeyDown event
      [DispId(556)]
      public void Add_PreviewKeyDown (PreviewKeyDownEventHandler Event)
      {
         if (Event != null)
         {
            // PreviewKeyDown fires before KeyDown in WinForms. The adapter passes sender and e
            // through unchanged to the caller's handler.
            _ComboBox.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(557)]
      public void Remove_PreviewKeyDown (PreviewKeyDownEventHandler Event)
      {
         if (Event != null)
         {
            // This is the removal counterpart, relying on the handler kept under "PreviewKeyDown"
            // for this Event.
            _ComboBox.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(558)]
      public void Add_PreviewKeyDown (IntPtr DelphiObject, IntPtr FunctionPointer) 
      {
         // This records a native callback for PreviewKeyDown under the same name string the typed
         // path uses.
         ClrEventCallbacks.Instance.RegisterEventCallBack ("PreviewKeyDown", _ComboBox, DelphiObject, FunctionPointer);
      }
      [DispId(559)]
      public void Remove_PreviewKeyDown (IntPtr FunctionPointer) 
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("PreviewKeyDown", _ComboBox, FunctionPointer);
      }
      [DispId(560)]
      public void Add_PreviewKeyDown (IntPtr DelphiObject, Delegate ADelegate) 
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack ("PreviewKeyDown", _ComboBox, DelphiObject, ADelegate);
      }
      [DispId(561)]
      public void Remove_PreviewKeyDown (Delegate ADelegate) 
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("PreviewKeyDown", _ComboBox, ADelegate);
      }
      #endregion
      #region Resize event
      [DispId(562)]
      public void Add_Resize (EventHandler Event)
      {
         if (Event != null)
         {
            // Resize follows the same pattern. The kept adapter delegate is the one added to
            // _ComboBox.Resize.
            _ComboBox.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(563)]
      public void Remove_Resize (EventHandler Event)
      {
         if (Event != null)
         {
            // This removes the Resize subscription that TakeHandler resolves for this Event.
            _ComboBox.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(564)]
      public void Add_Resize (IntPtr DelphiObject, IntPtr FunctionPointer) 
      {
         // This is the native Resize registration, paired with Remove_Resize(IntPtr) by pointer
         // value.
         ClrEventCallbacks.Instance.RegisterEventCallBack ("Resize", _ComboBox, DelphiObject, FunctionPointer);
      }
      [DispId(565)]
      public void Remove_Resize (IntPtr FunctionPointer) 
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Resize", _ComboBox, FunctionPointer);
      }
      [DispId(566)]
      public void Add_Resize (IntPtr DelphiObject, Delegate ADelegate) 
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack ("Resize", _ComboBox, DelphiObject, ADelegate);
      }
      [DispId(567)]
      public void Remove_Resize (Delegate ADelegate) 
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Resize", _ComboBox, ADelegate);
      }
      #endregion
      #region ChangeUICues event
      [DispId(568)]
      public void Add_ChangeUICues (UICuesEventHandler Event)
      {
         if (Event != null)
         {
            // The adapter is typed as System.Windows.Forms.UICuesEventHandler, which is the
            // delegate type the control's ChangeUICues event expects.
            _ComboBox.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(569)]
      public void Remove_ChangeUICues (UICuesEventHandler Event)
      {
         if (Event != null)
         {
            // This is the removal path for ChangeUICues, matched through TakeHandler.
            _ComboBox.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(570)]
      public void Add_ChangeUICues (IntPtr DelphiObject, IntPtr FunctionPointer) 
      {
         // This is the native ChangeUICues registration keyed on "ChangeUICues".
         ClrEventCallbacks.Instance.RegisterEventCallBack ("ChangeUICues", _ComboBox, DelphiObject, FunctionPointer);
      }
      [DispId(571)]
      public void Remove_ChangeUICues (IntPtr FunctionPointer) 
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("ChangeUICues", _ComboBox, FunctionPointer);
      }
      [DispId(572)]
      public void Add_ChangeUICues (IntPtr DelphiObject, Delegate ADelegate) 
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack ("ChangeUICues", _ComboBox, DelphiObject, ADelegate);
      }
      [DispId(573)]
      public void Remove_ChangeUICues (Delegate ADelegate) 
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("ChangeUICues", _ComboBox, ADelegate);
      }
      #endregion
      #region StyleChanged event
      [DispId(574)]
      public void Add_StyleChanged (EventHandler Event)
      {
         if (Event != null)
         {
            // This adds a kept adapter to the control's StyleChanged event.
            _ComboBox.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(575)]
      public void Remove_StyleChanged (EventHandler Event)
      {
         if (Event != null)
         {
            // This removes the StyleChanged adapter resolved by TakeHandler.
            _ComboBox.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(576)]
      public void Add_StyleChanged (IntPtr DelphiObject, IntPtr FunctionPointer) 
      {
         // This is the native StyleChanged registration.
         ClrEventCallbacks.Instance.RegisterEventCallBack ("StyleChanged", _ComboBox, DelphiObject, FunctionPointer);
      }
      [DispId(577)]
      public void Remove_StyleChanged (IntPtr FunctionPointer) 
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("StyleChanged", _ComboBox, FunctionPointer);
      }
      [DispId(578)]
      public void Add_StyleChanged (IntPtr DelphiObject, Delegate ADelegate) 
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack ("StyleChanged", _ComboBox, DelphiObject, ADelegate);
      }
      [DispId(579)]
      public void Remove_StyleChanged (Delegate ADelegate) 
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("StyleChanged", _ComboBox, ADelegate);
      }
      #endregion
      #region SystemColorsChanged event
      [DispId(580)]
      public void Add_SystemColorsChanged (EventHandler Event)
      {
         if (Event != null)
         {
            // SystemColorsChanged is raised by WinForms when system colors change. This adds the
            // kept adapter to it.
            _ComboBox.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(581)]
      public void Remove_SystemColorsChanged (EventHandler Event)
      {
         if (Event != null)
         {
            // This removes the SystemColorsChanged adapter resolved by TakeHandler.
            _ComboBox.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(582)]
      public void Add_SystemColorsChanged (IntPtr DelphiObject, IntPtr FunctionPointer) 
      {
         // This is the native SystemColorsChanged registration.
         ClrEventCallbacks.Instance.RegisterEventCallBack ("SystemColorsChanged", _ComboBox, DelphiObject, FunctionPointer);
      }
      [DispId(583)]
      public void Remove_SystemColorsChanged (IntPtr FunctionPointer) 
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("SystemColorsChanged", _ComboBox, FunctionPointer);
      }
      [DispId(584)]
      public void Add_SystemColorsChanged (IntPtr DelphiObject, Delegate ADelegate) 
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack ("SystemColorsChanged", _ComboBox, DelphiObject, ADelegate);
      }
      [DispId(585)]
      public void Remove_SystemColorsChanged (Delegate ADelegate) 
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("SystemColorsChanged", _ComboBox, ADelegate);
      }
      #endregion
      #region Validating event
      /// <summary>
      /// The handler type is VallaRel.ComponentModel.CancelEventHandler. It is not the
      /// System.ComponentModel type that the control's Validating event declares, so the lambda
      /// forwards sender and e to it.
      /// </summary>
      [DispId(586)]
      public void Add_Validating (VallaRel.ComponentModel.CancelEventHandler Event)
      {
         // As with every typed add here, a null handler is skipped.
         if (Event != null)
         {
            // The generic argument is the control's own handler type, so KeepHandler's result can
            // be added directly. In WinForms focus changes, Validating runs before Validated.
            _ComboBox.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(587)]
      public void Remove_Validating (VallaRel.ComponentModel.CancelEventHandler Event)
      {
         if (Event != null)
         {
            // Removal must name System.ComponentModel.CancelEventHandler to yield a delegate of
            // the type the event accepts.
            _ComboBox.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(588)]
      public void Add_Validating (IntPtr DelphiObject, IntPtr FunctionPointer) 
      {
         // This is the native Validating registration, stored under "Validating" for this control.
         ClrEventCallbacks.Instance.RegisterEventCallBack ("Validating", _ComboBox, DelphiObject, FunctionPointer);
      }
      [DispId(589)]
      public void Remove_Validating (IntPtr FunctionPointer) 
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Validating", _ComboBox, FunctionPointer);
      }
      [DispId(590)]
      public void Add_Validating (IntPtr DelphiObject, Delegate ADelegate) 
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack ("Validating", _ComboBox, DelphiObject, ADelegate);
      }
      [DispId(591)]
      public void Remove_Validating (Delegate ADelegate) 
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Validating", _ComboBox, ADelegate);
      }
      #endregion
      #region Validated event
      [DispId(592)]
      public void Add_Validated (EventHandler Event)
      {
         if (Event != null)
         {
            // Validated fires after a successful Validating in WinForms. This attaches the kept
            // adapter.
            _ComboBox.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(593)]
      public void Remove_Validated (EventHandler Event)
      {
         if (Event != null)
         {
            // This removes the Validated adapter resolved by TakeHandler.
            _ComboBox.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(594)]
      public void Add_Validated (IntPtr DelphiObject, IntPtr FunctionPointer) 
      {
         // This is the native Validated registration.
         ClrEventCallbacks.Instance.RegisterEventCallBack ("Validated", _ComboBox, DelphiObject, FunctionPointer);
      }
      [DispId(595)]
      public void Remove_Validated (IntPtr FunctionPointer) 
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Validated", _ComboBox, FunctionPointer);
      }
      [DispId(596)]
      public void Add_Validated (IntPtr DelphiObject, Delegate ADelegate) 
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack ("Validated", _ComboBox, DelphiObject, ADelegate);
      }
      [DispId(597)]
      public void Remove_Validated (Delegate ADelegate) 
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Validated", _ComboBox, ADelegate);
      }
      #endregion
      #endregion
      #region Component events
      #region ParentChanged event
      [DispId(598)]
      public void Add_ParentChanged (EventHandler Event)
      {
         if (Event != null)
         {
            // ParentChanged fires when the control's Parent property changes. This attaches the
            // kept adapter.
            _ComboBox.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(599)]
      public void Remove_ParentChanged (EventHandler Event)
      {
         if (Event != null)
         {
            // This removes the ParentChanged adapter resolved by TakeHandler.
            _ComboBox.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(600)]
      public void Add_ParentChanged (IntPtr DelphiObject, IntPtr FunctionPointer) 
      {
         // This is the native ParentChanged registration.
         ClrEventCallbacks.Instance.RegisterEventCallBack ("ParentChanged", _ComboBox, DelphiObject, FunctionPointer);
      }
      [DispId(601)]
      public void Remove_ParentChanged (IntPtr FunctionPointer) 
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("ParentChanged", _ComboBox, FunctionPointer);
      }
      [DispId(602)]
      public void Add_ParentChanged (IntPtr DelphiObject, Delegate ADelegate) 
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack ("ParentChanged", _ComboBox, DelphiObject, ADelegate);
      }
      [DispId(603)]
      public void Remove_ParentChanged (Delegate ADelegate) 
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("ParentChanged", _ComboBox, ADelegate);
      }
      #endregion
      #region ImeModeChanged event
      [DispId(604)]
      public void Add_ImeModeChanged (EventHandler Event)
      {
         if (Event != null)
         {
            // This attaches the kept adapter to ImeModeChanged.
            _ComboBox.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(605)]
      public void Remove_ImeModeChanged (EventHandler Event)
      {
         if (Event != null)
         {
            // This removes the ImeModeChanged adapter resolved by TakeHandler.
            _ComboBox.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(606)]
      public void Add_ImeModeChanged (IntPtr DelphiObject, IntPtr FunctionPointer) 
      {
         // This is the native ImeModeChanged registration.
         ClrEventCallbacks.Instance.RegisterEventCallBack ("ImeModeChanged", _ComboBox, DelphiObject, FunctionPointer);
      }
      [DispId(607)]
      public void Remove_ImeModeChanged (IntPtr FunctionPointer) 
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("ImeModeChanged", _ComboBox, FunctionPointer);
      }
      [DispId(608)]
      public void Add_ImeModeChanged (IntPtr DelphiObject, Delegate ADelegate) 
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack ("ImeModeChanged", _ComboBox, DelphiObject, ADelegate);
      }
      [DispId(609)]
      public void Remove_ImeModeChanged (Delegate ADelegate) 
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("ImeModeChanged", _ComboBox, ADelegate);
      }
      #endregion
      #region Disposed event
      [DispId(610)]
      public void Add_Disposed (EventHandler Event)
      {
         if (Event != null)
         {
            // Disposed is raised when the wrapped component is disposed. After that, method calls
            // forwarded to _ComboBox can fail.
            _ComboBox.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(611)]
      public void Remove_Disposed (EventHandler Event)
      {
         if (Event != null)
         {
            // This removes the Disposed adapter resolved by TakeHandler.
            _ComboBox.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ComboBox, Event, (sender, e) => Event (sender, e));
         }
      }
      [DispId(612)]
      public void Add_Disposed (IntPtr DelphiObject, IntPtr FunctionPointer) 
      {
         // This is the native Disposed registration, keyed on "Disposed" and this control.
         ClrEventCallbacks.Instance.RegisterEventCallBack ("Disposed", _ComboBox, DelphiObject, FunctionPointer);
      }
      [DispId(613)]
      public void Remove_Disposed (IntPtr FunctionPointer) 
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Disposed", _ComboBox, FunctionPointer);
      }
      [DispId(614)]
      public void Add_Disposed (IntPtr DelphiObject, Delegate ADelegate) 
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack ("Disposed", _ComboBox, DelphiObject, ADelegate);
      }
      [DispId(615)]
      public void Remove_Disposed (Delegate ADelegate) 
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Disposed", _ComboBox, ADelegate);
      }
      #endregion
      #endregion
      #endregion
      #region Methods
      /// <summary>
      /// BeginUpdate and EndUpdate are meant to be called in pairs around bulk item changes.
      /// WinForms suppresses repainting between them.
      /// </summary>
      [DispId(616)]
      public void BeginUpdate () { _ComboBox.BeginUpdate (); }
      [DispId(617)]
      public void EndUpdate () { _ComboBox.EndUpdate (); }
      /// <summary>
      /// This forwards to a case-insensitive prefix search over the items. It returns -1 when
      /// nothing matches.
      /// </summary>
      [DispId(618)]
      public int FindString (string s) { return _ComboBox.FindString (s); }
      /// <summary>
      /// WinForms starts this search after startIndex and wraps around to the beginning.
      /// </summary>
      [DispId(619)]
      public int FindString (string s, int startIndex) { return _ComboBox.FindString (s, startIndex); }
      /// <summary>
      /// This requires a whole-string, case-insensitive match rather than a prefix. It also returns
      /// -1 on no match.
      /// </summary>
      [DispId(620)]
      public int FindStringExact (string s) { return _ComboBox.FindStringExact (s); }
      [DispId(621)]
      public int FindStringExact (string s, int startIndex) { return _ComboBox.FindStringExact (s, startIndex); }
      /// <summary>
      /// This is the item height for the given index. Heights can differ per item only in variable
      /// owner-draw mode.
      /// </summary>
      [DispId(622)]
      public int GetItemHeight (int index) { return _ComboBox.GetItemHeight (index); }
      [DispId(623)]
      public void ResetText () { _ComboBox.ResetText (); }
      /// <summary>
      /// This selects length characters starting at start in the editable text portion.
      /// </summary>
      [DispId(624)]
      public void Select (int start, int length) { _ComboBox.Select (start, length); }
      [DispId(625)]
      public void SelectAll () { _ComboBox.SelectAll (); }
      /// <summary>
      /// The override reports the wrapped control's text form rather than the wrapper's own type
      /// name.
      /// </summary>
      [DispId(626)]
      public override string ToString () { return _ComboBox.ToString (); }
      /// <summary>
      /// The item is passed through UnwrapObject so the control formats the underlying object
      /// rather than a wrapper around it.
      /// </summary>
      [DispId(627)]
      public string GetItemText (object item) { return _ComboBox.GetItemText (item.UnwrapObject ()); }
      /// <summary>
      /// This overload takes a ClrObject and unwraps it the same way before formatting.
      /// </summary>
      [DispId(628)]
      public string GetItemText (ClrObject item) { return _ComboBox.GetItemText (item.UnwrapObject ()); }
      [DispId(629)]
      public void ResetBindings () { _ComboBox.ResetBindings (); }
      /// <summary>
      /// This compiles only because cn.Drawing.Size converts to and from System.Drawing.Size, the
      /// type the control uses.
      /// </summary>
      [DispId(630)]
      public cn.Drawing.Size GetPreferredSize (cn.Drawing.Size proposedSize) { return _ComboBox.GetPreferredSize (proposedSize); }
      /// <summary>
      /// The control's result is passed through Wrap&lt;IAsyncResult&gt;. The as cast yields null
      /// if Wrap produces something else, so callers should expect a possible null.
      /// </summary>
      [DispId(631)]
      public IAsyncResult BeginInvoke (Delegate method) { return _ComboBox.BeginInvoke (method).Wrap<IAsyncResult> () as IAsyncResult; }
      /// <summary>
      /// This takes the same path as the overload above, with args forwarded to the control's
      /// BeginInvoke.
      /// </summary>
      [DispId(632)]
      public IAsyncResult BeginInvoke (Delegate method, ObjectArray args) { return _ComboBox.BeginInvoke (method, args).Wrap<IAsyncResult> () as IAsyncResult; }
      [DispId(633)]
      public void BringToFront () { _ComboBox.BringToFront (); }
      [DispId(634)]
      public bool Contains (Control ctl) { return _ComboBox.Contains (ctl); }
      /// <summary>
      /// This returns a cn.Drawing.Graphics converted from the control's Graphics. The caller is
      /// responsible for disposing it.
      /// </summary>
      [DispId(635)]
      public cn.Drawing.Graphics CreateGraphics () { return _ComboBox.CreateGraphics (); }
      [DispId(636)]
      public void CreateControl () { _ComboBox.CreateControl (); }
      /// <summary>
      /// DoDragDrop blocks until the drag operation ends. data is unwrapped so the underlying
      /// object travels as the payload.
      /// </summary>
      [DispId(637)]
      public System.Windows.Forms.DragDropEffects DoDragDrop (object data, System.Windows.Forms.DragDropEffects allowedEffects) { return _ComboBox.DoDragDrop (data.UnwrapObject (), allowedEffects); }
      [DispId(638)]
      public System.Windows.Forms.DragDropEffects DoDragDrop (ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects) { return _ComboBox.DoDragDrop (data.UnwrapObject (), allowedEffects); }
      /// <summary>
      /// The bitmap and rectangle are converted from cn.Drawing types into the System.Drawing types
      /// the control expects.
      /// </summary>
      [DispId(639)]
      public void DrawToBitmap (cn.Drawing.Bitmap bitmap, cn.Drawing.Rectangle targetBounds) { _ComboBox.DrawToBitmap (bitmap, targetBounds); }
      /// <summary>
      /// The result handed in is unwrapped to System.IAsyncResult first. EndInvoke blocks until the
      /// invoked delegate has finished.
      /// </summary>
      [DispId(640)]
      public object EndInvoke (IAsyncResult asyncResult) { return _ComboBox.EndInvoke (asyncResult.UnWrap<System.IAsyncResult> ()); }
      /// <summary>
      /// The trailing underscore gives a distinct name, because C# overloads cannot differ by
      /// return type alone. This one converts the result with AsClrObject.
      /// </summary>
      [DispId(641)]
      public ClrObject EndInvoke_ (IAsyncResult asyncResult) { return _ComboBox.EndInvoke (asyncResult.UnWrap<System.IAsyncResult> ()).AsClrObject (); }
      /// <summary>
      /// WinForms returns null here when the control is not placed on a form.
      /// </summary>
      [DispId(642)]
      public Form FindForm () { return _ComboBox.FindForm (); }
      [DispId(643)]
      public bool Focus () { return _ComboBox.Focus (); }
      /// <summary>
      /// skipValue filters out invisible, disabled or transparent children. A combo box usually has
      /// none, so null is the common result.
      /// </summary>
      [DispId(644)]
      public Control GetChildAtPoint (cn.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue) { return _ComboBox.GetChildAtPoint (pt, skipValue); }
      [DispId(645)]
      public Control GetChildAtPoint (cn.Drawing.Point pt) { return _ComboBox.GetChildAtPoint (pt); }
      /// <summary>
      /// The container control returned by WinForms is wrapped before being returned, so callers
      /// receive the wrapper's IContainerControl.
      /// </summary>
      [DispId(646)]
      public IContainerControl GetContainerControl () { return _ComboBox.GetContainerControl ().Wrap<IContainerControl> (); }
      /// <summary>
      /// forward selects the direction through the tab order, starting from ctl.
      /// </summary>
      [DispId(647)]
      public Control GetNextControl (Control ctl, bool forward) { return _ComboBox.GetNextControl (ctl, forward); }
      [DispId(648)]
      public void Hide () { _ComboBox.Hide (); }
      /// <summary>
      /// Only the given region is marked for repaint.
      /// </summary>
      [DispId(649)]
      public void Invalidate (cn.Drawing.Region region) { _ComboBox.Invalidate (region); }
      /// <summary>
      /// invalidateChildren also repaints child controls inside the region.
      /// </summary>
      [DispId(650)]
      public void Invalidate (cn.Drawing.Region region, bool invalidateChildren) { _ComboBox.Invalidate (region, invalidateChildren); }
      [DispId(651)]
      public void Invalidate () { _ComboBox.Invalidate (); }
      [DispId(652)]
      public void Invalidate (bool invalidateChildren) { _ComboBox.Invalidate (invalidateChildren); }
      [DispId(653)]
      public void Invalidate (cn.Drawing.Rectangle rc) { _ComboBox.Invalidate (rc); }
      [DispId(654)]
      public void Invalidate (cn.Drawing.Rectangle rc, bool invalidateChildren) { _ComboBox.Invalidate (rc, invalidateChildren); }
      /// <summary>
      /// Invoke runs the delegate on the control's UI thread and waits for its return value.
      /// </summary>
      [DispId(655)]
      public object Invoke (Delegate method) { return _ComboBox.Invoke (method); }
      /// <summary>
      /// This is the ClrObject-returning variant of Invoke, named with an underscore because it
      /// differs only in return type.
      /// </summary>
      [DispId(656)]
      public ClrObject Invoke_ (Delegate method) { return _ComboBox.Invoke (method).AsClrObject (); }
      /// <summary>
      /// This runs the delegate on the UI thread with args forwarded to the control's Invoke.
      /// </summary>
      [DispId(657)]
      public object Invoke (Delegate method, ObjectArray args) { return _ComboBox.Invoke (method, args); }
      /// <summary>
      /// This is like the overload above but returns the result through AsClrObject.
      /// </summary>
      [DispId(658)]
      public ClrObject Invoke_ (Delegate method, ObjectArray args) { return _ComboBox.Invoke (method, args).AsClrObject (); }
      /// <summary>
      /// This forces the control to apply layout logic to its children immediately.
      /// </summary>
      [DispId(659)]
      public void PerformLayout () { _ComboBox.PerformLayout (); }
      /// <summary>
      /// affectedControl and affectedProperty tell the layout pass what changed.
      /// </summary>
      [DispId(660)]
      public void PerformLayout (Control affectedControl, string affectedProperty) { _ComboBox.PerformLayout (affectedControl, affectedProperty); }
      /// <summary>
      /// This converts a screen coordinate to client coordinates, using cn.Drawing.Point on both
      /// sides of the call.
      /// </summary>
      [DispId(661)]
      public cn.Drawing.Point PointToClient (cn.Drawing.Point p) { return _ComboBox.PointToClient (p); }
      #endregion
   }
}
