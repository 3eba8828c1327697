/*
 * Exposes events of a WinForms ToolStripDropDownMenu, held in _ToolStripDropDownMenu, to outside
 * callers through methods whose DispId attributes give each one a fixed dispatch number. Each
 * event can be subscribed in up to three ways. A typed managed handler is wrapped in a lambda and
 * attached with += or detached with -=. A pair of raw pointers, or a pointer and a Delegate, is
 * handed to the shared ClrEventCallbacks.Instance registry. The registry is keyed by the event
 * name string and the wrapped menu, and this class keeps no state of its own beyond that instance,
 * so each add overload should be undone with its matching remove overload.
 */
using System;
namespace VallaRel.Windows.Forms
{
public partial class ToolStripDropDownMenu: IClrObject
{
    /// <summary>
    /// DispId numbers run on without gaps through this class, in the order typed add, typed remove,
    /// pointer add, pointer remove, delegate add, delegate remove for each event. Late-bound
    /// callers reach methods by these numbers, so renumbering one changes which method an existing
    /// caller lands on.
    /// </summary>
    [System.Runtime.InteropServices.DispId(312)]
    public void Remove_CursorChanged(System.EventHandler Event) {
	// A null Event makes the call a no-op, so nothing reaches the registry and the menu's event
	// list is left alone.
	if (Event!= null) {
    // -= only detaches a delegate equal to one already subscribed. The lambda written here is a
    // new object, so any match depends on TakeHandler returning the wrapper stored when this name,
    // menu and Event were added. When nothing matches, -= leaves the event unchanged without an
    // error.
    _ToolStripDropDownMenu.CursorChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        // The wrapper passes sender and e on unchanged and calls Event synchronously on whichever
        // thread raises the menu's event.
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This is the pointer-based path for callers that supply an object handle and a function
    /// pointer instead of a managed delegate. Neither value is checked for zero here, so any
    /// validation is up to RegisterEventCallBack.
    /// </summary>
    [System.Runtime.InteropServices.DispId(313)]
    public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
    // The literal "CursorChanged" and the menu instance identify the registration, and the
    // matching Remove_CursorChanged(IntPtr) passes the same literal, so the two spellings must
    // stay identical.
    ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged",_ToolStripDropDownMenu,DelphiObject,FunctionPointer);
}

    /// <summary>
    /// Removal takes only the function pointer, not DelphiObject, so the entry is identified by
    /// event name, menu and pointer alone.
    /// </summary>
    [System.Runtime.InteropServices.DispId(314)]
    public void Remove_CursorChanged(IntPtr FunctionPointer) {
    // No lookup happens here first, so what an unknown pointer does is decided by
    // UnRegisterEventCallBack.
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged",_ToolStripDropDownMenu,FunctionPointer);
}

    /// <summary>
    /// This differs from the pointer overload only in its second parameter. C# callers reach it by
    /// passing a Delegate, and late-bound callers reach it by DispId 315 instead of 313.
    /// </summary>
    [System.Runtime.InteropServices.DispId(315)]
    public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate) {
    // Unlike the typed overloads, this does no null check, so a null ADelegate reaches
    // RegisterEventCallBack as is.
    ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged",_ToolStripDropDownMenu,DelphiObject,ADelegate);
}

    /// <summary>
    /// This pairs with the delegate add above. The delegate alone, without DelphiObject, is passed
    /// to the registry to find the entry.
    /// </summary>
    [System.Runtime.InteropServices.DispId(316)]
    public void Remove_CursorChanged(Delegate ADelegate) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged",_ToolStripDropDownMenu,ADelegate);
}

    /// <summary>
    /// ControlRemoved delivers ControlEventArgs, whose Control property is the child control taken
    /// out of the menu's Controls collection.
    /// </summary>
    [System.Runtime.InteropServices.DispId(317)]
    public void Add_ControlRemoved(System.Windows.Forms.ControlEventHandler Event) {
	if (Event!= null) {
    // KeepHandler receives both the caller's Event and the wrapper and returns the delegate that
    // is actually subscribed. Remove_ControlRemoved can only detach it if TakeHandler later yields
    // that same delegate.
    _ToolStripDropDownMenu.ControlRemoved+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This mirrors Add_ControlRemoved: the same name string, menu and Event go to TakeHandler, and
    /// a null Event is ignored.
    /// </summary>
    [System.Runtime.InteropServices.DispId(318)]
    public void Remove_ControlRemoved(System.Windows.Forms.ControlEventHandler Event) {
	if (Event!= null) {
    // The lambda built on this remove path is only an argument. Whether -= finds a match rests on
    // what TakeHandler returns, not on this lambda's body matching the one written in the add
    // method.
    _ToolStripDropDownMenu.ControlRemoved-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This is the pointer registration for ControlRemoved, with the same unchecked pass-through of
    /// both values.
    /// </summary>
    [System.Runtime.InteropServices.DispId(319)]
    public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved",_ToolStripDropDownMenu,DelphiObject,FunctionPointer);
}

    /// <summary>
    /// Unregistration is keyed by "ControlRemoved", the menu and FunctionPointer, so it must repeat
    /// the pointer given to the add call.
    /// </summary>
    [System.Runtime.InteropServices.DispId(320)]
    public void Remove_ControlRemoved(IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved",_ToolStripDropDownMenu,FunctionPointer);
}

    /// <summary>
    /// Like the other delegate overloads, any delegate type is accepted here, because the parameter
    /// is the base Delegate class.
    /// </summary>
    [System.Runtime.InteropServices.DispId(321)]
    public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved",_ToolStripDropDownMenu,DelphiObject,ADelegate);
}

    /// <summary>
    /// This undoes the delegate registration for ControlRemoved. The same ADelegate instance passed
    /// to the add call is the natural key.
    /// </summary>
    [System.Runtime.InteropServices.DispId(322)]
    public void Remove_ControlRemoved(Delegate ADelegate) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved",_ToolStripDropDownMenu,ADelegate);
}

    /// <summary>
    /// EndDrag is an EventHandler event, so subscribers get EventArgs with no extra data and must
    /// read any state from sender.
    /// </summary>
    [System.Runtime.InteropServices.DispId(323)]
    public void Add_EndDrag(System.EventHandler Event) {
	// Adding the same Event twice runs += twice. A multicast delegate keeps duplicates, so whether
	// the menu then calls it twice depends on what KeepHandler returns.
	if (Event!= null) {
    _ToolStripDropDownMenu.EndDrag+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EndDrag", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// If Event was never added, TakeHandler still receives it, and the -= that follows has nothing
    /// to remove unless TakeHandler returns a subscribed delegate.
    /// </summary>
    [System.Runtime.InteropServices.DispId(324)]
    public void Remove_EndDrag(System.EventHandler Event) {
	if (Event!= null) {
    _ToolStripDropDownMenu.EndDrag-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EndDrag", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This is the pointer form of EndDrag. Registration goes through the registry, not through +=
    /// on the menu, so these callbacks are not wrapped by this class.
    /// </summary>
    [System.Runtime.InteropServices.DispId(325)]
    public void Add_EndDrag(IntPtr DelphiObject, IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("EndDrag",_ToolStripDropDownMenu,DelphiObject,FunctionPointer);
}

    /// <summary>
    /// "EndDrag" here must match the literal in the add call, or the entry cannot be found by name.
    /// </summary>
    [System.Runtime.InteropServices.DispId(326)]
    public void Remove_EndDrag(IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("EndDrag",_ToolStripDropDownMenu,FunctionPointer);
}

    /// <summary>
    /// This is the delegate form of EndDrag. It is a separate method from the pointer form at 325,
    /// even though the name and first parameter are the same.
    /// </summary>
    [System.Runtime.InteropServices.DispId(327)]
    public void Add_EndDrag(IntPtr DelphiObject, Delegate ADelegate) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("EndDrag",_ToolStripDropDownMenu,DelphiObject,ADelegate);
}

    [System.Runtime.InteropServices.DispId(328)]
    public void Remove_EndDrag(Delegate ADelegate) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("EndDrag",_ToolStripDropDownMenu,ADelegate);
}

    /// <summary>
    /// ItemAdded supplies ToolStripItemEventArgs, whose Item property is the item just added to the
    /// menu's item collection.
    /// </summary>
    [System.Runtime.InteropServices.DispId(329)]
    public void Add_ItemAdded(System.Windows.Forms.ToolStripItemEventHandler Event) {
	if (Event!= null) {
    // The generic argument to KeepHandler is the typed handler, so the lambda's e is already
    // ToolStripItemEventArgs and needs no cast before Event is called.
    _ToolStripDropDownMenu.ItemAdded+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemAdded", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// A null Event returns at once, matching the guard in Add_ItemAdded.
    /// </summary>
    [System.Runtime.InteropServices.DispId(330)]
    public void Remove_ItemAdded(System.Windows.Forms.ToolStripItemEventHandler Event) {
	if (Event!= null) {
    _ToolStripDropDownMenu.ItemAdded-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemAdded", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// DelphiObject travels with the pointer at registration time only. The remove overload below
    /// needs just the pointer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(331)]
    public void Add_ItemAdded(IntPtr DelphiObject, IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("ItemAdded",_ToolStripDropDownMenu,DelphiObject,FunctionPointer);
}

    [System.Runtime.InteropServices.DispId(332)]
    public void Remove_ItemAdded(IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemAdded",_ToolStripDropDownMenu,FunctionPointer);
}

    /// <summary>
    /// A caller mixing styles, such as adding by Delegate and removing by pointer, goes through
    /// different registry methods, so each add should be paired with its own remove form.
    /// </summary>
    [System.Runtime.InteropServices.DispId(333)]
    public void Add_ItemAdded(IntPtr DelphiObject, Delegate ADelegate) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("ItemAdded",_ToolStripDropDownMenu,DelphiObject,ADelegate);
}

    [System.Runtime.InteropServices.DispId(334)]
    public void Remove_ItemAdded(Delegate ADelegate) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemAdded",_ToolStripDropDownMenu,ADelegate);
}

    /// <summary>
    /// ItemClicked carries ToolStripItemClickedEventArgs, whose ClickedItem is the item that was
    /// clicked. The wrapper passes it to Event without change.
    /// </summary>
    [System.Runtime.InteropServices.DispId(335)]
    public void Add_ItemClicked(System.Windows.Forms.ToolStripItemClickedEventHandler Event) {
	if (Event!= null) {
    // The returned delegate is subscribed before this method returns, so clicks raised after that
    // point reach Event.
    _ToolStripDropDownMenu.ItemClicked+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("ItemClicked", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// Removal follows the same name, menu and Event route through TakeHandler as every other typed
    /// remove here.
    /// </summary>
    [System.Runtime.InteropServices.DispId(336)]
    public void Remove_ItemClicked(System.Windows.Forms.ToolStripItemClickedEventHandler Event) {
	if (Event!= null) {
    _ToolStripDropDownMenu.ItemClicked-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("ItemClicked", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This is the pointer-based ItemClicked subscription. No wrapper lambda is built on this path.
    /// </summary>
    [System.Runtime.InteropServices.DispId(337)]
    public void Add_ItemClicked(IntPtr DelphiObject, IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("ItemClicked",_ToolStripDropDownMenu,DelphiObject,FunctionPointer);
}

    [System.Runtime.InteropServices.DispId(338)]
    public void Remove_ItemClicked(IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemClicked",_ToolStripDropDownMenu,FunctionPointer);
}

    /// <summary>
    /// ItemClicked delegate registration. Its DispId is 339, two above the pointer form at 337,
    /// following the six-per-event order.
    /// </summary>
    [System.Runtime.InteropServices.DispId(339)]
    public void Add_ItemClicked(IntPtr DelphiObject, Delegate ADelegate) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("ItemClicked",_ToolStripDropDownMenu,DelphiObject,ADelegate);
}

    [System.Runtime.InteropServices.DispId(340)]
    public void Remove_ItemClicked(Delegate ADelegate) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemClicked",_ToolStripDropDownMenu,ADelegate);
}

    /// <summary>
    /// ItemRemoved uses the same ToolStripItemEventArgs type as ItemAdded, with Item naming the
    /// item taken out.
    /// </summary>
    [System.Runtime.InteropServices.DispId(341)]
    public void Add_ItemRemoved(System.Windows.Forms.ToolStripItemEventHandler Event) {
	if (Event!= null) {
    // The literal "ItemRemoved" is what separates this entry from ItemAdded in the registry, even
    // though both events share the same handler type.
    _ToolStripDropDownMenu.ItemRemoved+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemRemoved", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// TakeHandler is called with "ItemRemoved", so a handler added under "ItemAdded" is not a
    /// match for this removal.
    /// </summary>
    [System.Runtime.InteropServices.DispId(342)]
    public void Remove_ItemRemoved(System.Windows.Forms.ToolStripItemEventHandler Event) {
	if (Event!= null) {
    _ToolStripDropDownMenu.ItemRemoved-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemRemoved", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This is the pointer registration for ItemRemoved.
    /// </summary>
    [System.Runtime.InteropServices.DispId(343)]
    public void Add_ItemRemoved(IntPtr DelphiObject, IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("ItemRemoved",_ToolStripDropDownMenu,DelphiObject,FunctionPointer);
}

    [System.Runtime.InteropServices.DispId(344)]
    public void Remove_ItemRemoved(IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemRemoved",_ToolStripDropDownMenu,FunctionPointer);
}

    /// <summary>
    /// This is the delegate registration for ItemRemoved. The remove counterpart is DispId 346.
    /// </summary>
    [System.Runtime.InteropServices.DispId(345)]
    public void Add_ItemRemoved(IntPtr DelphiObject, Delegate ADelegate) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("ItemRemoved",_ToolStripDropDownMenu,DelphiObject,ADelegate);
}

    [System.Runtime.InteropServices.DispId(346)]
    public void Remove_ItemRemoved(Delegate ADelegate) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemRemoved",_ToolStripDropDownMenu,ADelegate);
}

    /// <summary>
    /// LayoutCompleted is a plain EventHandler event raised after the menu finishes a layout pass.
    /// </summary>
    [System.Runtime.InteropServices.DispId(347)]
    public void Add_LayoutCompleted(System.EventHandler Event) {
	if (Event!= null) {
    // The wrapper is attached to the menu itself, so a handler runs once per layout pass for as
    // long as it stays subscribed.
    _ToolStripDropDownMenu.LayoutCompleted+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LayoutCompleted", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This is the counterpart of Add_LayoutCompleted, using the same guard and key.
    /// </summary>
    [System.Runtime.InteropServices.DispId(348)]
    public void Remove_LayoutCompleted(System.EventHandler Event) {
	if (Event!= null) {
    _ToolStripDropDownMenu.LayoutCompleted-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LayoutCompleted", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This is the pointer form of LayoutCompleted.
    /// </summary>
    [System.Runtime.InteropServices.DispId(349)]
    public void Add_LayoutCompleted(IntPtr DelphiObject, IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutCompleted",_ToolStripDropDownMenu,DelphiObject,FunctionPointer);
}

    [System.Runtime.InteropServices.DispId(350)]
    public void Remove_LayoutCompleted(IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutCompleted",_ToolStripDropDownMenu,FunctionPointer);
}

    /// <summary>
    /// This is the delegate form of LayoutCompleted.
    /// </summary>
    [System.Runtime.InteropServices.DispId(351)]
    public void Add_LayoutCompleted(IntPtr DelphiObject, Delegate ADelegate) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutCompleted",_ToolStripDropDownMenu,DelphiObject,ADelegate);
}

    [System.Runtime.InteropServices.DispId(352)]
    public void Remove_LayoutCompleted(Delegate ADelegate) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutCompleted",_ToolStripDropDownMenu,ADelegate);
}

    /// <summary>
    /// LayoutStyleChanged fires when the menu's LayoutStyle property is given a new value. The
    /// handler gets plain EventArgs.
    /// </summary>
    [System.Runtime.InteropServices.DispId(353)]
    public void Add_LayoutStyleChanged(System.EventHandler Event) {
	if (Event!= null) {
    // The layout happens on the menu's own instance, so the subscription ends only through the
    // matching remove call, not through anything in this class.
    _ToolStripDropDownMenu.LayoutStyleChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LayoutStyleChanged", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// Removal is keyed by "LayoutStyleChanged", which is distinct from "LayoutCompleted", so the
    /// two events never share registry entries.
    /// </summary>
    [System.Runtime.InteropServices.DispId(354)]
    public void Remove_LayoutStyleChanged(System.EventHandler Event) {
	if (Event!= null) {
    _ToolStripDropDownMenu.LayoutStyleChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LayoutStyleChanged", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This is the pointer form of LayoutStyleChanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(355)]
    public void Add_LayoutStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutStyleChanged",_ToolStripDropDownMenu,DelphiObject,FunctionPointer);
}

    [System.Runtime.InteropServices.DispId(356)]
    public void Remove_LayoutStyleChanged(IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutStyleChanged",_ToolStripDropDownMenu,FunctionPointer);
}

    /// <summary>
    /// This is the delegate form of LayoutStyleChanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(357)]
    public void Add_LayoutStyleChanged(IntPtr DelphiObject, Delegate ADelegate) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutStyleChanged",_ToolStripDropDownMenu,DelphiObject,ADelegate);
}

    [System.Runtime.InteropServices.DispId(358)]
    public void Remove_LayoutStyleChanged(Delegate ADelegate) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutStyleChanged",_ToolStripDropDownMenu,ADelegate);
}

    /// <summary>
    /// PaintGrip passes PaintEventArgs through untouched. Its Graphics object is only meant to be
    /// used while the call lasts, so Event should draw right away and not keep it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(359)]
    public void Add_PaintGrip(System.Windows.Forms.PaintEventHandler Event) {
	if (Event!= null) {
    // The lambda calls Event directly inside the paint dispatch, so a slow handler delays painting
    // of the grip.
    _ToolStripDropDownMenu.PaintGrip+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("PaintGrip", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This is the counterpart of Add_PaintGrip. A null Event is ignored.
    /// </summary>
    [System.Runtime.InteropServices.DispId(360)]
    public void Remove_PaintGrip(System.Windows.Forms.PaintEventHandler Event) {
	if (Event!= null) {
    _ToolStripDropDownMenu.PaintGrip-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("PaintGrip", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This is the pointer form of PaintGrip. The registry receives the same "PaintGrip" key.
    /// </summary>
    [System.Runtime.InteropServices.DispId(361)]
    public void Add_PaintGrip(IntPtr DelphiObject, IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("PaintGrip",_ToolStripDropDownMenu,DelphiObject,FunctionPointer);
}

    [System.Runtime.InteropServices.DispId(362)]
    public void Remove_PaintGrip(IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaintGrip",_ToolStripDropDownMenu,FunctionPointer);
}

    /// <summary>
    /// This is the delegate form of PaintGrip. DispIds 359 to 364 cover all six PaintGrip
    /// overloads.
    /// </summary>
    [System.Runtime.InteropServices.DispId(363)]
    public void Add_PaintGrip(IntPtr DelphiObject, Delegate ADelegate) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("PaintGrip",_ToolStripDropDownMenu,DelphiObject,ADelegate);
}

    [System.Runtime.InteropServices.DispId(364)]
    public void Remove_PaintGrip(Delegate ADelegate) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaintGrip",_ToolStripDropDownMenu,ADelegate);
}

    /// <summary>
    /// RendererChanged fires when the menu's Renderer or RenderMode changes. The handler gets plain
    /// EventArgs.
    /// </summary>
    [System.Runtime.InteropServices.DispId(365)]
    public void Add_RendererChanged(System.EventHandler Event) {
	if (Event!= null) {
    // The wrapper stays subscribed until a matching remove, so the caller's Event is reachable
    // from the menu for that whole time.
    _ToolStripDropDownMenu.RendererChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RendererChanged", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This removes the typed RendererChanged handler through TakeHandler and -=.
    /// </summary>
    [System.Runtime.InteropServices.DispId(366)]
    public void Remove_RendererChanged(System.EventHandler Event) {
	if (Event!= null) {
    _ToolStripDropDownMenu.RendererChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RendererChanged", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This is the pointer form of RendererChanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(367)]
    public void Add_RendererChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("RendererChanged",_ToolStripDropDownMenu,DelphiObject,FunctionPointer);
}

    [System.Runtime.InteropServices.DispId(368)]
    public void Remove_RendererChanged(IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RendererChanged",_ToolStripDropDownMenu,FunctionPointer);
}

    /// <summary>
    /// This is the delegate form of RendererChanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(369)]
    public void Add_RendererChanged(IntPtr DelphiObject, Delegate ADelegate) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("RendererChanged",_ToolStripDropDownMenu,DelphiObject,ADelegate);
}

    [System.Runtime.InteropServices.DispId(370)]
    public void Remove_RendererChanged(Delegate ADelegate) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RendererChanged",_ToolStripDropDownMenu,ADelegate);
}

    /// <summary>
    /// BackColorChanged and the events after it are inherited from Control. They use the same
    /// wrapping scheme as the ToolStrip-specific events above.
    /// </summary>
    [System.Runtime.InteropServices.DispId(371)]
    public void Add_BackColorChanged(System.EventHandler Event) {
	if (Event!= null) {
    // "BackColorChanged" keys the registry entry. The handler runs each time the menu's BackColor
    // changes.
    _ToolStripDropDownMenu.BackColorChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This removes the BackColorChanged wrapper found by name, menu and Event.
    /// </summary>
    [System.Runtime.InteropServices.DispId(372)]
    public void Remove_BackColorChanged(System.EventHandler Event) {
	if (Event!= null) {
    _ToolStripDropDownMenu.BackColorChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This is the pointer form of BackColorChanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(373)]
    public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged",_ToolStripDropDownMenu,DelphiObject,FunctionPointer);
}

    [System.Runtime.InteropServices.DispId(374)]
    public void Remove_BackColorChanged(IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged",_ToolStripDropDownMenu,FunctionPointer);
}

    /// <summary>
    /// This is the delegate form of BackColorChanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(375)]
    public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged",_ToolStripDropDownMenu,DelphiObject,ADelegate);
}

    [System.Runtime.InteropServices.DispId(376)]
    public void Remove_BackColorChanged(Delegate ADelegate) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged",_ToolStripDropDownMenu,ADelegate);
}

    /// <summary>
    /// ClientSizeChanged is separate from SizeChanged further down. Each has its own name string
    /// and its own registry entries.
    /// </summary>
    [System.Runtime.InteropServices.DispId(377)]
    public void Add_ClientSizeChanged(System.EventHandler Event) {
	if (Event!= null) {
    // The wrapper forwards every ClientSizeChanged raise. No filtering or coalescing happens here.
    _ToolStripDropDownMenu.ClientSizeChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// Removal mirrors the add: the same literal, menu and Event go to TakeHandler.
    /// </summary>
    [System.Runtime.InteropServices.DispId(378)]
    public void Remove_ClientSizeChanged(System.EventHandler Event) {
	if (Event!= null) {
    _ToolStripDropDownMenu.ClientSizeChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This is the pointer form of ClientSizeChanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(379)]
    public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged",_ToolStripDropDownMenu,DelphiObject,FunctionPointer);
}

    [System.Runtime.InteropServices.DispId(380)]
    public void Remove_ClientSizeChanged(IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged",_ToolStripDropDownMenu,FunctionPointer);
}

    /// <summary>
    /// This is the delegate form of ClientSizeChanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(381)]
    public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged",_ToolStripDropDownMenu,DelphiObject,ADelegate);
}

    [System.Runtime.InteropServices.DispId(382)]
    public void Remove_ClientSizeChanged(Delegate ADelegate) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged",_ToolStripDropDownMenu,ADelegate);
}

    /// <summary>
    /// EnabledChanged fires when the menu's Enabled value changes. Handlers read the new value from
    /// sender.
    /// </summary>
    [System.Runtime.InteropServices.DispId(383)]
    public void Add_EnabledChanged(System.EventHandler Event) {
	if (Event!= null) {
    // The subscription goes on the wrapped menu, so it applies however Enabled is changed.
    _ToolStripDropDownMenu.EnabledChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This removes the EnabledChanged wrapper returned by TakeHandler.
    /// </summary>
    [System.Runtime.InteropServices.DispId(384)]
    public void Remove_EnabledChanged(System.EventHandler Event) {
	if (Event!= null) {
    _ToolStripDropDownMenu.EnabledChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This is the pointer form of EnabledChanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(385)]
    public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged",_ToolStripDropDownMenu,DelphiObject,FunctionPointer);
}

    [System.Runtime.InteropServices.DispId(386)]
    public void Remove_EnabledChanged(IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged",_ToolStripDropDownMenu,FunctionPointer);
}

    /// <summary>
    /// This is the delegate form of EnabledChanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(387)]
    public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged",_ToolStripDropDownMenu,DelphiObject,ADelegate);
}

    [System.Runtime.InteropServices.DispId(388)]
    public void Remove_EnabledChanged(Delegate ADelegate) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged",_ToolStripDropDownMenu,ADelegate);
}

    /// <summary>
    /// LocationChanged fires when the menu's Location changes, for example each time the drop-down
    /// is shown at a new place.
    /// </summary>
    [System.Runtime.InteropServices.DispId(389)]
    public void Add_LocationChanged(System.EventHandler Event) {
	if (Event!= null) {
    // Each raise goes through the wrapper to Event with the original sender and EventArgs.
    _ToolStripDropDownMenu.LocationChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This is the counterpart to Add_LocationChanged, with the same null guard.
    /// </summary>
    [System.Runtime.InteropServices.DispId(390)]
    public void Remove_LocationChanged(System.EventHandler Event) {
	if (Event!= null) {
    _ToolStripDropDownMenu.LocationChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This is the pointer form of LocationChanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(391)]
    public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged",_ToolStripDropDownMenu,DelphiObject,FunctionPointer);
}

    [System.Runtime.InteropServices.DispId(392)]
    public void Remove_LocationChanged(IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged",_ToolStripDropDownMenu,FunctionPointer);
}

    /// <summary>
    /// This is the delegate form of LocationChanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(393)]
    public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged",_ToolStripDropDownMenu,DelphiObject,ADelegate);
}

    [System.Runtime.InteropServices.DispId(394)]
    public void Remove_LocationChanged(Delegate ADelegate) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged",_ToolStripDropDownMenu,ADelegate);
}

    /// <summary>
    /// MarginChanged fires when the menu's Margin property is set to a different value.
    /// </summary>
    [System.Runtime.InteropServices.DispId(395)]
    public void Add_MarginChanged(System.EventHandler Event) {
	if (Event!= null) {
    // This is keyed by "MarginChanged". Like every typed add here, the result of KeepHandler is
    // what gets subscribed.
    _ToolStripDropDownMenu.MarginChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This removes the MarginChanged wrapper through TakeHandler.
    /// </summary>
    [System.Runtime.InteropServices.DispId(396)]
    public void Remove_MarginChanged(System.EventHandler Event) {
	if (Event!= null) {
    _ToolStripDropDownMenu.MarginChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This is the pointer form of MarginChanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(397)]
    public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged",_ToolStripDropDownMenu,DelphiObject,FunctionPointer);
}

    [System.Runtime.InteropServices.DispId(398)]
    public void Remove_MarginChanged(IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged",_ToolStripDropDownMenu,FunctionPointer);
}

    /// <summary>
    /// This is the delegate form of MarginChanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(399)]
    public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged",_ToolStripDropDownMenu,DelphiObject,ADelegate);
}

    [System.Runtime.InteropServices.DispId(400)]
    public void Remove_MarginChanged(Delegate ADelegate) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged",_ToolStripDropDownMenu,ADelegate);
}

    /// <summary>
    /// RightToLeftChanged fires when the menu's RightToLeft value changes. A handler can re-read it
    /// from sender.
    /// </summary>
    [System.Runtime.InteropServices.DispId(401)]
    public void Add_RightToLeftChanged(System.EventHandler Event) {
	if (Event!= null) {
    // The wrapper forwards the raise unchanged and adds no direction logic of its own.
    _ToolStripDropDownMenu.RightToLeftChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This removes the RightToLeftChanged wrapper returned by TakeHandler.
    /// </summary>
    [System.Runtime.InteropServices.DispId(402)]
    public void Remove_RightToLeftChanged(System.EventHandler Event) {
	if (Event!= null) {
    _ToolStripDropDownMenu.RightToLeftChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This is the pointer form of RightToLeftChanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(403)]
    public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged",_ToolStripDropDownMenu,DelphiObject,FunctionPointer);
}

    [System.Runtime.InteropServices.DispId(404)]
    public void Remove_RightToLeftChanged(IntPtr FunctionPointer) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged",_ToolStripDropDownMenu,FunctionPointer);
}

    /// <summary>
    /// This is the delegate form of RightToLeftChanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(405)]
    public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate) {
    ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged",_ToolStripDropDownMenu,DelphiObject,ADelegate);
}

    [System.Runtime.InteropServices.DispId(406)]
    public void Remove_RightToLeftChanged(Delegate ADelegate) {
    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged",_ToolStripDropDownMenu,ADelegate);
}

    /// <summary>
    /// SizeChanged covers the whole bounds of the menu, while ClientSizeChanged covers only the
    /// client area, and each is registered under its own name.
    /// </summary>
    [System.Runtime.InteropServices.DispId(407)]
    public void Add_SizeChanged(System.EventHandler Event) {
	if (Event!= null) {
    // As with the other typed adds, a null Event skips the subscription, so no wrapper is created.
    _ToolStripDropDownMenu.SizeChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This removes the SizeChanged wrapper found by name, menu and Event.
    /// </summary>
    [System.Runtime.InteropServices.DispId(408)]
    public void Remove_SizeChanged(System.EventHandler Event) {
	if (Event!= null) {
    _ToolStripDropDownMenu.SizeChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _ToolStripDropDownMenu, Event, (sender,e) => 
    {
        Event(sender, e);
    });
   }
}

    /// <summary>
    /// This is the pointer form of SizeChanged at DispId 409. Per the order used above, the pointer
    /// remove would follow at 410.
    /// </summary>
    [System.Runtime.InteropServices.DispId(409)]
    public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
    // The "SizeChanged" literal and the menu instance key this registration. A remove call must
    // repeat both, along with the same FunctionPointer.
    ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged",_ToolStripDropDownMenu,DelphiObject,FunctionPointer);
}

}
}
