  /*
   * Lets outside callers subscribe to and unsubscribe from events of the control held in
   * _DataGridViewTextBoxEditingControl, with every member carrying a fixed DispId so dispatch
   * callers can reach it by number. Most events are offered in three forms, each as an Add/Remove
   * pair. The first takes a typed managed handler and attaches it directly to the control with +=
   * and -=. The second takes a native object pointer plus a function pointer, and the third takes
   * a Delegate; these two never touch the control and instead pass the event's name, the control
   * and the caller's arguments to ClrEventCallbacks.Instance. Each Remove call repeats the same
   * name and form as its matching Add.
   */
  using System;
  using System.Security;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;

  namespace VallaRel.Windows.Forms
  {
    #region DataGridViewTextBoxEditingControl

    public partial class DataGridViewTextBoxEditingControl : IClrObject
    {
      #region Events

      /// <summary>
      /// The DispIds in this region rise by one from 109 to 204, one per member, which lets a
      /// dispatch caller tell apart overloads that share a name. Renumbering or reordering them
      /// changes which member an existing caller reaches, so new members belong after the highest
      /// number. This overload forwards both native pointers as given; a zero value in either is
      /// not screened here.
      /// </summary>
      [DispId(109)]
      public void Add_TextAlignChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         // The event is named by a string literal rather than a member reference, so the compiler
         // never checks it. It has to be spelled the same in all four TextAlignChanged members, or
         // registration and removal will name different events.
         ClrEventCallbacks.Instance.RegisterEventCallBack("TextAlignChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
      }

      //***********************************************************************//

      [DispId(110)]
      public void Remove_TextAlignChanged(IntPtr FunctionPointer)
      {
         // Removal takes only the function pointer. The DelphiObject given at registration is not
         // passed again, so the name, the control and this pointer are all that
         // UnRegisterEventCallBack receives to work with.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextAlignChanged",
            _DataGridViewTextBoxEditingControl, FunctionPointer);
      }

      //----------------------------------------------------------------//

      [DispId(111)]
      public void Add_TextAlignChanged(IntPtr DelphiObject, Delegate ADelegate)
      {
         // Takes the same registry path as the pointer overload, with a managed Delegate in place
         // of the raw function pointer. This member does not check the delegate's signature
         // against the event.
         ClrEventCallbacks.Instance.RegisterEventCallBack("TextAlignChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
      }

      //************************************************************************//

      [DispId(112)]
      public void Remove_TextAlignChanged(Delegate ADelegate)
      {
         // The Delegate reaches UnRegisterEventCallBack as given, with no null test, and again no
         // DelphiObject goes with it.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextAlignChanged",
            _DataGridViewTextBoxEditingControl, ADelegate);
      }

      //-----------------------------------------------------------------//

      [DispId(113)]
      public void Add_AcceptsTabChanged(System.EventHandler Event)
      {
          // Managed handlers skip ClrEventCallbacks and subscribe straight onto the control's own
          // event. A null handler is ignored, so nothing is attached. Because event subscription
          // combines delegates, adding one handler twice makes it run twice per raise and needs
          // two removals to clear.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.AcceptsTabChanged += Event;
      }

      //************************************************************************//

      [DispId(114)]
      public void Remove_AcceptsTabChanged(System.EventHandler Event)
      {
          // Removal matches by delegate equality, meaning the same method on the same target
          // instance, so the caller must pass a handler equal to the one it added. A handler that
          // was never added leaves the subscriptions as they were.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.AcceptsTabChanged -= Event;
      }

      //************************************************************************//

      [DispId(115)]
      public void Add_AcceptsTabChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         // From AcceptsTabChanged on, each event gets a six-member group in fixed DispId order:
         // managed add and remove, then pointer add and remove, then Delegate add and remove. For
         // this event that is 113 to 118.
         ClrEventCallbacks.Instance.RegisterEventCallBack("AcceptsTabChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
      }

      //***********************************************************************//

      [DispId(116)]
      public void Remove_AcceptsTabChanged(IntPtr FunctionPointer)
      {
         // This literal must match the one in the pointer registration just above so both calls
         // refer to AcceptsTabChanged.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("AcceptsTabChanged",
            _DataGridViewTextBoxEditingControl, FunctionPointer);
      }

      //----------------------------------------------------------------//

      [DispId(117)]
      public void Add_AcceptsTabChanged(IntPtr DelphiObject, Delegate ADelegate)
      {
         // Shares the name and the control with the pointer form. Only the type of the last
         // argument differs, and that is what selects this overload over DispId 115.
         ClrEventCallbacks.Instance.RegisterEventCallBack("AcceptsTabChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
      }

      //************************************************************************//

      [DispId(118)]
      public void Remove_AcceptsTabChanged(Delegate ADelegate)
      {
         // Pass the same delegate that went to DispId 117; removal by Delegate does not reach
         // handlers attached with the EventHandler overload at 113.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("AcceptsTabChanged",
            _DataGridViewTextBoxEditingControl, ADelegate);
      }

      //-----------------------------------------------------------------//

      [DispId(119)]
      public void Add_AutoSizeChanged(System.EventHandler Event)
      {
          // AutoSizeChanged group, DispIds 119 to 124. A null managed handler falls through
          // without touching the control.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.AutoSizeChanged += Event;
      }

      //************************************************************************//

      [DispId(120)]
      public void Remove_AutoSizeChanged(System.EventHandler Event)
      {
          // Uses -= on the control directly. If the same method was also registered through the
          // Delegate overload, that registration went to ClrEventCallbacks and this call leaves it
          // in place.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.AutoSizeChanged -= Event;
      }

      //************************************************************************//

      [DispId(121)]
      public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         // DelphiObject and FunctionPointer go together in a single registration call, alongside
         // the event name and the control that raises the event.
         ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
      }

      //***********************************************************************//

      [DispId(122)]
      public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
      {
         // Removes by function pointer under the AutoSizeChanged name; the name must match DispId
         // 121 exactly.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged",
            _DataGridViewTextBoxEditingControl, FunctionPointer);
      }

      //----------------------------------------------------------------//

      [DispId(123)]
      public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
      {
         // Although a Delegate is managed, this form still goes through ClrEventCallbacks rather
         // than +=, so it must be removed with the Delegate overload and not the EventHandler one.
         ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
      }

      //************************************************************************//

      [DispId(124)]
      public void Remove_AutoSizeChanged(Delegate ADelegate)
      {
         // Counterpart of DispId 123; the Delegate is forwarded with no null check.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged",
            _DataGridViewTextBoxEditingControl, ADelegate);
      }

      //-----------------------------------------------------------------//

      [DispId(125)]
      public void Add_BackgroundImageChanged(System.EventHandler Event)
      {
          // BackgroundImageChanged group, DispIds 125 to 130, in the same six-member order. A null
          // handler is skipped.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.BackgroundImageChanged += Event;
      }

      //************************************************************************//

      [DispId(126)]
      public void Remove_BackgroundImageChanged(System.EventHandler Event)
      {
          // Detaches only a handler equal to the one added through DispId 125.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.BackgroundImageChanged -= Event;
      }

      //************************************************************************//

      [DispId(127)]
      public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         // A misspelling in any one of this group's four forwarding literals would make
         // registration and removal name different events, and nothing would report it at compile
         // time.
         ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
      }

      //***********************************************************************//

      [DispId(128)]
      public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
      {
         // Takes no DelphiObject, just as in the other pointer removals.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged",
            _DataGridViewTextBoxEditingControl, FunctionPointer);
      }

      //----------------------------------------------------------------//

      [DispId(129)]
      public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
      {
         // The Delegate overload reuses the name literal of the pointer form; both must stay
         // spelled alike.
         ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
      }

      //************************************************************************//

      [DispId(130)]
      public void Remove_BackgroundImageChanged(Delegate ADelegate)
      {
         // Undoes only a registration made through DispId 129.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged",
            _DataGridViewTextBoxEditingControl, ADelegate);
      }

      //-----------------------------------------------------------------//

      [DispId(131)]
      public void Add_BackgroundImageLayoutChanged(System.EventHandler Event)
      {
          // BackgroundImageLayoutChanged group, DispIds 131 to 136; its managed pair attaches
          // directly to the control.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.BackgroundImageLayoutChanged += Event;
      }

      //************************************************************************//

      [DispId(132)]
      public void Remove_BackgroundImageLayoutChanged(System.EventHandler Event)
      {
          // A null argument returns without calling -= on the control.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.BackgroundImageLayoutChanged -= Event;
      }

      //************************************************************************//

      [DispId(133)]
      public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         // The name literal here is the longest in the region; keep it identical across this
         // group's four forwarding members.
         ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
      }

      //***********************************************************************//

      [DispId(134)]
      public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
      {
         // Removal by pointer for BackgroundImageLayoutChanged, matching DispId 133.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged",
            _DataGridViewTextBoxEditingControl, FunctionPointer);
      }

      //----------------------------------------------------------------//

      [DispId(135)]
      public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
      {
         // Registers a Delegate through ClrEventCallbacks under the same name as DispId 133.
         ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
      }

      //************************************************************************//

      [DispId(136)]
      public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
      {
         // Pairs with DispId 135; a managed -= on the control would not reach this registration.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged",
            _DataGridViewTextBoxEditingControl, ADelegate);
      }

      //-----------------------------------------------------------------//

      [DispId(137)]
      public void Add_BorderStyleChanged(System.EventHandler Event)
      {
          // BorderStyleChanged group, DispIds 137 to 142, following the same pattern.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.BorderStyleChanged += Event;
      }

      //************************************************************************//

      [DispId(138)]
      public void Remove_BorderStyleChanged(System.EventHandler Event)
      {
          // Equality rule as before: pass the handler instance that was added, or one equal to it.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.BorderStyleChanged -= Event;
      }

      //************************************************************************//

      [DispId(139)]
      public void Add_BorderStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         // Forwards the native pointer pair under the BorderStyleChanged name.
         ClrEventCallbacks.Instance.RegisterEventCallBack("BorderStyleChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
      }

      //***********************************************************************//

      [DispId(140)]
      public void Remove_BorderStyleChanged(IntPtr FunctionPointer)
      {
         // Only the function pointer identifies what to detach; the DelphiObject is not sent.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("BorderStyleChanged",
            _DataGridViewTextBoxEditingControl, FunctionPointer);
      }

      //----------------------------------------------------------------//

      [DispId(141)]
      public void Add_BorderStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
      {
         // Uses the same name and control as the pointer form; only the last argument differs.
         ClrEventCallbacks.Instance.RegisterEventCallBack("BorderStyleChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
      }

      //************************************************************************//

      [DispId(142)]
      public void Remove_BorderStyleChanged(Delegate ADelegate)
      {
         // Counterpart of DispId 141.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("BorderStyleChanged",
            _DataGridViewTextBoxEditingControl, ADelegate);
      }

      //-----------------------------------------------------------------//

      [DispId(143)]
      public void Add_Click(System.EventHandler Event)
      {
          // Click group, DispIds 143 to 148. Click uses plain System.EventHandler, so managed
          // handlers receive EventArgs with no pointer position; MouseClick in the next group is
          // the typed alternative.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.Click += Event;
      }

      //************************************************************************//

      [DispId(144)]
      public void Remove_Click(System.EventHandler Event)
      {
          // Detaches a handler equal to the one added at DispId 143; a null handler does nothing.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.Click -= Event;
      }

      //************************************************************************//

      [DispId(145)]
      public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         // The literal Click is shared with the other three forwarding members of this group.
         ClrEventCallbacks.Instance.RegisterEventCallBack("Click",
            _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
      }

      //***********************************************************************//

      [DispId(146)]
      public void Remove_Click(IntPtr FunctionPointer)
      {
         // Removal by function pointer for Click.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click",
            _DataGridViewTextBoxEditingControl, FunctionPointer);
      }

      //----------------------------------------------------------------//

      [DispId(147)]
      public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
      {
         // The Delegate is passed on without any check that its signature suits Click.
         ClrEventCallbacks.Instance.RegisterEventCallBack("Click",
            _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
      }

      //************************************************************************//

      [DispId(148)]
      public void Remove_Click(Delegate ADelegate)
      {
         // Undoes a DispId 147 registration.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click",
            _DataGridViewTextBoxEditingControl, ADelegate);
      }

      //-----------------------------------------------------------------//

      [DispId(149)]
      public void Add_MouseClick(System.Windows.Forms.MouseEventHandler Event)
      {
          // MouseClick group, DispIds 149 to 154. The managed pair takes MouseEventHandler, so
          // only handlers with the MouseEventArgs signature are accepted by the compiler.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.MouseClick += Event;
      }

      //************************************************************************//

      [DispId(150)]
      public void Remove_MouseClick(System.Windows.Forms.MouseEventHandler Event)
      {
          // Same typed signature as the add; a null handler is skipped.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.MouseClick -= Event;
      }

      //************************************************************************//

      [DispId(151)]
      public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         // Unlike the managed pair, the pointer form carries no handler type, so nothing here ties
         // the callback to MouseEventArgs.
         ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick",
            _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
      }

      //***********************************************************************//

      [DispId(152)]
      public void Remove_MouseClick(IntPtr FunctionPointer)
      {
         // Removal by function pointer under the MouseClick name.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick",
            _DataGridViewTextBoxEditingControl, FunctionPointer);
      }

      //----------------------------------------------------------------//

      [DispId(153)]
      public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
      {
         // The Delegate type is not narrowed to MouseEventHandler in this member.
         ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick",
            _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
      }

      //************************************************************************//

      [DispId(154)]
      public void Remove_MouseClick(Delegate ADelegate)
      {
         // Counterpart of DispId 153.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick",
            _DataGridViewTextBoxEditingControl, ADelegate);
      }

      //-----------------------------------------------------------------//

      [DispId(155)]
      public void Add_HideSelectionChanged(System.EventHandler Event)
      {
          // HideSelectionChanged group, DispIds 155 to 160; the managed pair uses plain
          // EventHandler.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.HideSelectionChanged += Event;
      }

      //************************************************************************//

      [DispId(156)]
      public void Remove_HideSelectionChanged(System.EventHandler Event)
      {
          // A null handler returns without touching the control.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.HideSelectionChanged -= Event;
      }

      //************************************************************************//

      [DispId(157)]
      public void Add_HideSelectionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         // The name literal must match the other forwarding members of this group.
         ClrEventCallbacks.Instance.RegisterEventCallBack("HideSelectionChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
      }

      //***********************************************************************//

      [DispId(158)]
      public void Remove_HideSelectionChanged(IntPtr FunctionPointer)
      {
         // Removal by pointer; no DelphiObject is sent.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("HideSelectionChanged",
            _DataGridViewTextBoxEditingControl, FunctionPointer);
      }

      //----------------------------------------------------------------//

      [DispId(159)]
      public void Add_HideSelectionChanged(IntPtr DelphiObject, Delegate ADelegate)
      {
         // Registers a Delegate under the HideSelectionChanged name.
         ClrEventCallbacks.Instance.RegisterEventCallBack("HideSelectionChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
      }

      //************************************************************************//

      [DispId(160)]
      public void Remove_HideSelectionChanged(Delegate ADelegate)
      {
         // Undoes a DispId 159 registration.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("HideSelectionChanged",
            _DataGridViewTextBoxEditingControl, ADelegate);
      }

      //-----------------------------------------------------------------//

      [DispId(161)]
      public void Add_ModifiedChanged(System.EventHandler Event)
      {
          // ModifiedChanged group, DispIds 161 to 166. TextBoxBase raises this event when its
          // Modified flag changes.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.ModifiedChanged += Event;
      }

      //************************************************************************//

      [DispId(162)]
      public void Remove_ModifiedChanged(System.EventHandler Event)
      {
          // Removal follows the delegate equality rule.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.ModifiedChanged -= Event;
      }

      //************************************************************************//

      [DispId(163)]
      public void Add_ModifiedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         // Pointer registration under the ModifiedChanged name.
         ClrEventCallbacks.Instance.RegisterEventCallBack("ModifiedChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
      }

      //***********************************************************************//

      [DispId(164)]
      public void Remove_ModifiedChanged(IntPtr FunctionPointer)
      {
         // Counterpart of DispId 163.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("ModifiedChanged",
            _DataGridViewTextBoxEditingControl, FunctionPointer);
      }

      //----------------------------------------------------------------//

      [DispId(165)]
      public void Add_ModifiedChanged(IntPtr DelphiObject, Delegate ADelegate)
      {
         // The Delegate is forwarded as given.
         ClrEventCallbacks.Instance.RegisterEventCallBack("ModifiedChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
      }

      //************************************************************************//

      [DispId(166)]
      public void Remove_ModifiedChanged(Delegate ADelegate)
      {
         // Counterpart of DispId 165.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("ModifiedChanged",
            _DataGridViewTextBoxEditingControl, ADelegate);
      }

      //-----------------------------------------------------------------//

      [DispId(167)]
      public void Add_MultilineChanged(System.EventHandler Event)
      {
          // MultilineChanged group, DispIds 167 to 172.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.MultilineChanged += Event;
      }

      //************************************************************************//

      [DispId(168)]
      public void Remove_MultilineChanged(System.EventHandler Event)
      {
          // A null handler is ignored.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.MultilineChanged -= Event;
      }

      //************************************************************************//

      [DispId(169)]
      public void Add_MultilineChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         // Keep this literal identical to the one in the matching removal.
         ClrEventCallbacks.Instance.RegisterEventCallBack("MultilineChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
      }

      //***********************************************************************//

      [DispId(170)]
      public void Remove_MultilineChanged(IntPtr FunctionPointer)
      {
         // Removal by function pointer for MultilineChanged.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("MultilineChanged",
            _DataGridViewTextBoxEditingControl, FunctionPointer);
      }

      //----------------------------------------------------------------//

      [DispId(171)]
      public void Add_MultilineChanged(IntPtr DelphiObject, Delegate ADelegate)
      {
         // Delegate registration; only the argument type separates it from DispId 169.
         ClrEventCallbacks.Instance.RegisterEventCallBack("MultilineChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
      }

      //************************************************************************//

      [DispId(172)]
      public void Remove_MultilineChanged(Delegate ADelegate)
      {
         // Counterpart of DispId 171.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("MultilineChanged",
            _DataGridViewTextBoxEditingControl, ADelegate);
      }

      //-----------------------------------------------------------------//

      [DispId(173)]
      public void Add_PaddingChanged(System.EventHandler Event)
      {
          // PaddingChanged group, DispIds 173 to 178.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.PaddingChanged += Event;
      }

      //************************************************************************//

      [DispId(174)]
      public void Remove_PaddingChanged(System.EventHandler Event)
      {
          // Detaches only a handler equal to the one added.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.PaddingChanged -= Event;
      }

      //************************************************************************//

      [DispId(175)]
      public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         // Pointer registration under the PaddingChanged name.
         ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
      }

      //***********************************************************************//

      [DispId(176)]
      public void Remove_PaddingChanged(IntPtr FunctionPointer)
      {
         // Counterpart of DispId 175.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged",
            _DataGridViewTextBoxEditingControl, FunctionPointer);
      }

      //----------------------------------------------------------------//

      [DispId(177)]
      public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
      {
         // Delegate registration through ClrEventCallbacks.
         ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
      }

      //************************************************************************//

      [DispId(178)]
      public void Remove_PaddingChanged(Delegate ADelegate)
      {
         // Counterpart of DispId 177.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged",
            _DataGridViewTextBoxEditingControl, ADelegate);
      }

      //-----------------------------------------------------------------//

      [DispId(179)]
      public void Add_ReadOnlyChanged(System.EventHandler Event)
      {
          // ReadOnlyChanged group, DispIds 179 to 184. A null handler is skipped.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.ReadOnlyChanged += Event;
      }

      //************************************************************************//

      [DispId(180)]
      public void Remove_ReadOnlyChanged(System.EventHandler Event)
      {
          // Uses -= on the control directly, so registrations made through ClrEventCallbacks stay
          // in place.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.ReadOnlyChanged -= Event;
      }

      //************************************************************************//

      [DispId(181)]
      public void Add_ReadOnlyChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         // Pointer registration under the ReadOnlyChanged name.
         ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
      }

      //***********************************************************************//

      [DispId(182)]
      public void Remove_ReadOnlyChanged(IntPtr FunctionPointer)
      {
         // Counterpart of DispId 181.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged",
            _DataGridViewTextBoxEditingControl, FunctionPointer);
      }

      //----------------------------------------------------------------//

      [DispId(183)]
      public void Add_ReadOnlyChanged(IntPtr DelphiObject, Delegate ADelegate)
      {
         // The Delegate form of ReadOnlyChanged registration.
         ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
      }

      //************************************************************************//

      [DispId(184)]
      public void Remove_ReadOnlyChanged(Delegate ADelegate)
      {
         // Counterpart of DispId 183.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged",
            _DataGridViewTextBoxEditingControl, ADelegate);
      }

      //-----------------------------------------------------------------//

      [DispId(185)]
      public void Add_Paint(System.Windows.Forms.PaintEventHandler Event)
      {
          // Paint group, DispIds 185 to 190. The managed pair takes PaintEventHandler, whose
          // PaintEventArgs carries the Graphics object and clip rectangle for the repaint.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.Paint += Event;
      }

      //************************************************************************//

      [DispId(186)]
      public void Remove_Paint(System.Windows.Forms.PaintEventHandler Event)
      {
          // Must pass a PaintEventHandler equal to the one added.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.Paint -= Event;
      }

      //************************************************************************//

      [DispId(187)]
      public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         // The pointer form passes no handler type, so the Paint signature is not enforced here.
         ClrEventCallbacks.Instance.RegisterEventCallBack("Paint",
            _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
      }

      //***********************************************************************//

      [DispId(188)]
      public void Remove_Paint(IntPtr FunctionPointer)
      {
         // Removal by function pointer under the Paint name.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint",
            _DataGridViewTextBoxEditingControl, FunctionPointer);
      }

      //----------------------------------------------------------------//

      [DispId(189)]
      public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
      {
         // The Delegate is not narrowed to PaintEventHandler in this member.
         ClrEventCallbacks.Instance.RegisterEventCallBack("Paint",
            _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
      }

      //************************************************************************//

      [DispId(190)]
      public void Remove_Paint(Delegate ADelegate)
      {
         // Counterpart of DispId 189.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint",
            _DataGridViewTextBoxEditingControl, ADelegate);
      }

      //-----------------------------------------------------------------//

      [DispId(191)]
      public void Add_BackColorChanged(System.EventHandler Event)
      {
          // BackColorChanged group, DispIds 191 to 196.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.BackColorChanged += Event;
      }

      //************************************************************************//

      [DispId(192)]
      public void Remove_BackColorChanged(System.EventHandler Event)
      {
          // A null handler returns without touching the control.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.BackColorChanged -= Event;
      }

      //************************************************************************//

      [DispId(193)]
      public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         // Pointer registration under the BackColorChanged name.
         ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
      }

      //***********************************************************************//

      [DispId(194)]
      public void Remove_BackColorChanged(IntPtr FunctionPointer)
      {
         // Counterpart of DispId 193.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged",
            _DataGridViewTextBoxEditingControl, FunctionPointer);
      }

      //----------------------------------------------------------------//

      [DispId(195)]
      public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
      {
         // Delegate registration; its name literal matches DispId 193.
         ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
      }

      //************************************************************************//

      [DispId(196)]
      public void Remove_BackColorChanged(Delegate ADelegate)
      {
         // Counterpart of DispId 195.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged",
            _DataGridViewTextBoxEditingControl, ADelegate);
      }

      //-----------------------------------------------------------------//

      [DispId(197)]
      public void Add_BindingContextChanged(System.EventHandler Event)
      {
          // BindingContextChanged group, DispIds 197 to 202.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.BindingContextChanged += Event;
      }

      //************************************************************************//

      [DispId(198)]
      public void Remove_BindingContextChanged(System.EventHandler Event)
      {
          // The delegate equality rule applies, as for every managed removal here.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.BindingContextChanged -= Event;
      }

      //************************************************************************//

      [DispId(199)]
      public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         // Pointer registration under the BindingContextChanged name.
         ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
      }

      //***********************************************************************//

      [DispId(200)]
      public void Remove_BindingContextChanged(IntPtr FunctionPointer)
      {
         // Counterpart of DispId 199.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged",
            _DataGridViewTextBoxEditingControl, FunctionPointer);
      }

      //----------------------------------------------------------------//

      [DispId(201)]
      public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
      {
         // Delegate registration under the same name.
         ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged",
            _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
      }

      //************************************************************************//

      [DispId(202)]
      public void Remove_BindingContextChanged(Delegate ADelegate)
      {
         // Counterpart of DispId 201.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged",
            _DataGridViewTextBoxEditingControl, ADelegate);
      }

      //-----------------------------------------------------------------//

      [DispId(203)]
      public void Add_CausesValidationChanged(System.EventHandler Event)
      {
          // CausesValidationChanged has only the managed pair, at 203 and 204, the highest DispIds
          // here, so any member added after it needs a number above 204 to keep existing IDs in
          // place.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.CausesValidationChanged += Event;
      }

      //************************************************************************//

      [DispId(204)]
      public void Remove_CausesValidationChanged(System.EventHandler Event)
      {
          // A null handler returns without touching the control; otherwise the handler is removed
          // by delegate equality.
          if (Event != null)
              _DataGridViewTextBoxEditingControl.CausesValidationChanged -= Event;
      }

      //-----------------------------------------------------------------//

      #endregion Events
    }

    #endregion DataGridViewTextBoxEditingControl
}
