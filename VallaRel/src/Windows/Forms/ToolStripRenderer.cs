/*
 * Exposes one Windows Forms tool strip renderer to a native host through numbered late-bound
 * members, and holds nothing but a reference to that renderer. Each of the twenty Render events
 * gets six members. One pair subscribes a managed handler directly on the renderer through
 * ClrEventCallbacks.KeepHandler and TakeHandler. Two pairs only register a native function pointer
 * or a Delegate with the shared ClrEventCallbacks.Instance, under the event's name string. The
 * twenty Draw methods convert wrapper argument objects to the library types and call straight into
 * the renderer. Conversion operators, equality, hashing and the Unwrap and As members move that
 * one renderer between its wrapper, raw and ClrObject forms.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Wraps one System.Windows.Forms.ToolStripRenderer so a native host can reach it through
    /// late-bound dispatch. Every member forwards to the wrapped instance and adds no state of its
    /// own.
    /// </summary>
    public class ToolStripRenderer : IClrObject
    {
        /// <summary>
        /// Every member except the conversion operators reads this field without a null check. A
        /// wrapper built around null throws NullReferenceException on first use, not at
        /// construction.
        /// </summary>
        private System.Windows.Forms.ToolStripRenderer _ToolStripRenderer;

        /// <summary>
        /// The argument is stored as given, with no null check. The implicit conversions below
        /// never build a wrapper around null, so going through them keeps the field non-null.
        /// </summary>
        public ToolStripRenderer(System.Windows.Forms.ToolStripRenderer toolStripRenderer) => _ToolStripRenderer = toolStripRenderer;

        #region implicit operator
        /// <summary>
        /// Null maps to null rather than to a wrapper around null. Each call builds a new wrapper,
        /// so two conversions of the same renderer give distinct wrappers; compare them with
        /// Equals, not by reference.
        /// </summary>
        public static implicit operator ToolStripRenderer(System.Windows.Forms.ToolStripRenderer toolStripRenderer) => null != toolStripRenderer ? new ToolStripRenderer(toolStripRenderer) : null;

        /// <summary>
        /// Returns the exact instance held, not a copy. Drawing or subscribing through the result
        /// acts on the same renderer this wrapper drives.
        /// </summary>
        public static implicit operator System.Windows.Forms.ToolStripRenderer(ToolStripRenderer toolStripRenderer) => null != toolStripRenderer ? toolStripRenderer._ToolStripRenderer : null;

        /// <summary>
        /// The cast after unwrapping throws InvalidCastException if the ClrObject holds anything
        /// other than a ToolStripRenderer or a subclass of it. Only a null ClrObject is mapped to
        /// null without a cast.
        /// </summary>
        public static implicit operator ToolStripRenderer(ClrObject rObject) => rObject != null ? new ToolStripRenderer((System.Windows.Forms.ToolStripRenderer)ClrUtils.UnwrapObject(rObject)) : null;

        /// <summary>
        /// Null maps to null, so a native caller receives a null object handle rather than a handle
        /// to an empty wrapper.
        /// </summary>
        public static implicit operator ClrObject(ToolStripRenderer toolStripRenderer) => null != toolStripRenderer ? ClrUtils.AsClrObject(toolStripRenderer._ToolStripRenderer) : null;
        #endregion implicit operator

        #region Documentation
        /// <summary>
        /// DispId values are the numbers late-bound callers use to find each member. Renumbering,
        /// reordering or reusing an id redirects existing native calls to a different member. New
        /// members need fresh ids after the last one. A null handler is ignored without error. The
        /// lambda converts the sender to object and the arguments to the wrapper type before
        /// calling the managed handler.
        /// </summary>
        [DispId(0)]
        public void Add_RenderArrow(ToolStripArrowRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderArrow += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripArrowRenderEventHandler>("RenderArrow", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripArrowRenderEventArgs e) => Event((object)sender, (ToolStripArrowRenderEventArgs)e)); }

        /// <summary>
        /// Mirrors the Add at id 0. The lambda written here is a new delegate object, not the one
        /// built in Add. What actually leaves the event is the delegate TakeHandler returns for
        /// this name string, this renderer and this Event. Whether a different delegate wrapping
        /// the same method would match is decided inside ClrEventCallbacks. A null Event is skipped
        /// without a call, as in Add.
        /// </summary>
        [DispId(1)]
        public void Remove_RenderArrow(ToolStripArrowRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderArrow -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripArrowRenderEventHandler>("RenderArrow", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripArrowRenderEventArgs e) => Event((object)sender, (ToolStripArrowRenderEventArgs)e)); }

        /// <summary>
        /// The string is the key under which the callback is stored for this renderer. The matching
        /// Remove overloads must pass the identical string, so a typo in either place splits
        /// registration and removal. Registration goes to the shared ClrEventCallbacks.Instance,
        /// keyed by this renderer, not by this wrapper. A callback added through one wrapper can
        /// therefore be removed through another wrapper of the same renderer.
        /// </summary>
        [DispId(2)]
        public void Add_RenderArrow(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderArrow", (object)_ToolStripRenderer, DelphiObject, FunctionPointer);

        /// <summary>
        /// Removal passes only the function pointer, not the native object. Which registration it
        /// matches is decided inside ClrEventCallbacks.
        /// </summary>
        [DispId(3)]
        public void Remove_RenderArrow(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderArrow", (object)_ToolStripRenderer, FunctionPointer);

        /// <summary>
        /// Same registration as the pointer overload, but the native side supplies a managed
        /// Delegate. It is removed with the Delegate overload below, not with the pointer overload.
        /// </summary>
        [DispId(4)]
        public void Add_RenderArrow(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderArrow", (object)_ToolStripRenderer, DelphiObject, ADelegate);

        /// <summary>
        /// Pairs with the Delegate overload of Add above. The same delegate instance should be
        /// passed back.
        /// </summary>
        [DispId(5)]
        public void Remove_RenderArrow(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderArrow", (object)_ToolStripRenderer, ADelegate);


        /// <summary>
        /// Same pattern as the RenderArrow group. A managed handler overload, native pointer
        /// overloads and Delegate overloads each use the event name as their key.
        /// </summary>
        [DispId(6)]
        public void Add_RenderToolStripBackground(ToolStripRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderToolStripBackground += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripRenderEventHandler>("RenderToolStripBackground", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripRenderEventArgs e) => Event((object)sender, (ToolStripRenderEventArgs)e)); }

        /// <summary>
        /// Id 7 is the second slot of the group that starts at 6. Each event owns six consecutive
        /// ids, so group k runs from 6k to 6k+5, and this background group is k = 1. The -= applies
        /// whatever TakeHandler hands back for the same key, renderer and Event that the Add at id
        /// 6 passed to KeepHandler.
        /// </summary>
        [DispId(7)]
        public void Remove_RenderToolStripBackground(ToolStripRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderToolStripBackground -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripRenderEventHandler>("RenderToolStripBackground", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripRenderEventArgs e) => Event((object)sender, (ToolStripRenderEventArgs)e)); }

        /// <summary>
        /// The key string must stay identical across the Add and Remove overloads of this event.
        /// </summary>
        [DispId(8)]
        public void Add_RenderToolStripBackground(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderToolStripBackground", (object)_ToolStripRenderer, DelphiObject, FunctionPointer);

        /// <summary>
        /// Unlike the managed Remove at id 7, this method performs no -= on the renderer's event.
        /// It only passes the background key, the raw renderer and the pointer to
        /// UnRegisterEventCallBack.
        /// </summary>
        [DispId(9)]
        public void Remove_RenderToolStripBackground(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderToolStripBackground", (object)_ToolStripRenderer, FunctionPointer);

        /// <summary>
        /// The native object handle and the Delegate go through unchanged. Neither is checked for
        /// null or zero here, so those cases are left to RegisterEventCallBack.
        /// </summary>
        [DispId(10)]
        public void Add_RenderToolStripBackground(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderToolStripBackground", (object)_ToolStripRenderer, DelphiObject, ADelegate);

        /// <summary>
        /// Closes the background group at id 11, which is 6 + 5. No native object is passed, so
        /// removal is identified only by the key string, the renderer and the Delegate.
        /// </summary>
        [DispId(11)]
        public void Remove_RenderToolStripBackground(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderToolStripBackground", (object)_ToolStripRenderer, ADelegate);


        /// <summary>
        /// Uses the panel-specific argument type, so the handler receives
        /// ToolStripPanelRenderEventArgs rather than the general ToolStripRenderEventArgs.
        /// </summary>
        [DispId(12)]
        public void Add_RenderToolStripPanelBackground(ToolStripPanelRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderToolStripPanelBackground += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripPanelRenderEventHandler>("RenderToolStripPanelBackground", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripPanelRenderEventArgs e) => Event((object)sender, (ToolStripPanelRenderEventArgs)e)); }

        /// <summary>
        /// Pairs with id 12 and repeats its type argument, name string and lambda shape. The Event
        /// handed to TakeHandler should be the same instance given to the Add, so both calls
        /// present matching inputs to ClrEventCallbacks.
        /// </summary>
        [DispId(13)]
        public void Remove_RenderToolStripPanelBackground(ToolStripPanelRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderToolStripPanelBackground -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripPanelRenderEventHandler>("RenderToolStripPanelBackground", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripPanelRenderEventArgs e) => Event((object)sender, (ToolStripPanelRenderEventArgs)e)); }

        /// <summary>
        /// Only registers with ClrEventCallbacks. Nothing here subscribes to the renderer's
        /// RenderToolStripPanelBackground event, so when and how the native function runs is
        /// decided by that class.
        /// </summary>
        [DispId(14)]
        public void Add_RenderToolStripPanelBackground(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderToolStripPanelBackground", (object)_ToolStripRenderer, DelphiObject, FunctionPointer);

        /// <summary>
        /// A native caller that added with id 14 removes with this id, passing the same pointer.
        /// The Delegate remove at id 17 is the counterpart of id 16 instead.
        /// </summary>
        [DispId(15)]
        public void Remove_RenderToolStripPanelBackground(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderToolStripPanelBackground", (object)_ToolStripRenderer, FunctionPointer);

        /// <summary>
        /// Uses the same name string as the pointer overload at id 14. Both kinds of native
        /// registration for this event therefore fall under one key for this renderer.
        /// </summary>
        [DispId(16)]
        public void Add_RenderToolStripPanelBackground(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderToolStripPanelBackground", (object)_ToolStripRenderer, DelphiObject, ADelegate);

        /// <summary>
        /// Ends group 2, which covers ids 12 to 17. The next group begins at 18, which is 6 × 3.
        /// </summary>
        [DispId(17)]
        public void Remove_RenderToolStripPanelBackground(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderToolStripPanelBackground", (object)_ToolStripRenderer, ADelegate);


        /// <summary>
        /// Uses the content-panel argument type, distinct from both the tool strip and the panel
        /// argument types.
        /// </summary>
        [DispId(18)]
        public void Add_RenderToolStripContentPanelBackground(ToolStripContentPanelRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderToolStripContentPanelBackground += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripContentPanelRenderEventHandler>("RenderToolStripContentPanelBackground", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripContentPanelRenderEventArgs e) => Event((object)sender, (ToolStripContentPanelRenderEventArgs)e)); }

        /// <summary>
        /// Pairs with id 18. A null Event returns at once. A non-null one should be the instance
        /// given to Add, since TakeHandler receives it together with the name string and this
        /// renderer.
        /// </summary>
        [DispId(19)]
        public void Remove_RenderToolStripContentPanelBackground(ToolStripContentPanelRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderToolStripContentPanelBackground -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripContentPanelRenderEventHandler>("RenderToolStripContentPanelBackground", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripContentPanelRenderEventArgs e) => Event((object)sender, (ToolStripContentPanelRenderEventArgs)e)); }

        /// <summary>
        /// DelphiObject and FunctionPointer are raw IntPtr values handed straight to
        /// RegisterEventCallBack. This method neither validates them nor keeps them, so the wrapper
        /// stays without state of its own.
        /// </summary>
        [DispId(20)]
        public void Add_RenderToolStripContentPanelBackground(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderToolStripContentPanelBackground", (object)_ToolStripRenderer, DelphiObject, FunctionPointer);

        /// <summary>
        /// Uses the same content panel key as id 20. The function pointer passed here should be the
        /// one registered there, since it is the only value identifying the callback.
        /// </summary>
        [DispId(21)]
        public void Remove_RenderToolStripContentPanelBackground(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderToolStripContentPanelBackground", (object)_ToolStripRenderer, FunctionPointer);

        /// <summary>
        /// Follows the same native Delegate path as the other groups. The content panel key string
        /// ties it to ids 18 to 23.
        /// </summary>
        [DispId(22)]
        public void Add_RenderToolStripContentPanelBackground(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderToolStripContentPanelBackground", (object)_ToolStripRenderer, DelphiObject, ADelegate);

        /// <summary>
        /// Last id of group 3. The border group that follows starts at 24, which is 6 × 4.
        /// </summary>
        [DispId(23)]
        public void Remove_RenderToolStripContentPanelBackground(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderToolStripContentPanelBackground", (object)_ToolStripRenderer, ADelegate);


        /// <summary>
        /// Shares ToolStripRenderEventHandler with the background and image margin events, so one
        /// managed handler can be attached to several of these events.
        /// </summary>
        [DispId(24)]
        public void Add_RenderToolStripBorder(ToolStripRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderToolStripBorder += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripRenderEventHandler>("RenderToolStripBorder", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripRenderEventArgs e) => Event((object)sender, (ToolStripRenderEventArgs)e)); }

        /// <summary>
        /// Detaches from the border event only. If the same handler was also added to
        /// RenderToolStripBackground or RenderImageMargin, it stays on those events, because each
        /// Add and Remove names exactly one event and one key.
        /// </summary>
        [DispId(25)]
        public void Remove_RenderToolStripBorder(ToolStripRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderToolStripBorder -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripRenderEventHandler>("RenderToolStripBorder", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripRenderEventArgs e) => Event((object)sender, (ToolStripRenderEventArgs)e)); }

        /// <summary>
        /// Registers under the border key alone. A native callback meant for several events has to
        /// be added once per event, because each Add carries a single event string.
        /// </summary>
        [DispId(26)]
        public void Add_RenderToolStripBorder(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderToolStripBorder", (object)_ToolStripRenderer, DelphiObject, FunctionPointer);

        /// <summary>
        /// Passes only the border key with the pointer, so this call names no other event's
        /// registration.
        /// </summary>
        [DispId(27)]
        public void Remove_RenderToolStripBorder(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderToolStripBorder", (object)_ToolStripRenderer, FunctionPointer);

        /// <summary>
        /// The border group keeps the same slot order as every group: managed add, managed remove,
        /// pointer add, pointer remove, Delegate add, Delegate remove. Here that puts the Delegate
        /// add at 24 + 4.
        /// </summary>
        [DispId(28)]
        public void Add_RenderToolStripBorder(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderToolStripBorder", (object)_ToolStripRenderer, DelphiObject, ADelegate);

        /// <summary>
        /// Id 29 is 24 + 5, the final slot of the border group.
        /// </summary>
        [DispId(29)]
        public void Remove_RenderToolStripBorder(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderToolStripBorder", (object)_ToolStripRenderer, ADelegate);


        /// <summary>
        /// The button, drop-down, overflow, item, label, menu item, status label and split button
        /// background events all use ToolStripItemRenderEventHandler. Each still registers under
        /// its own name string.
        /// </summary>
        [DispId(30)]
        public void Add_RenderButtonBackground(ToolStripItemRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderButtonBackground += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderButtonBackground", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripItemRenderEventArgs e) => Event((object)sender, (ToolStripItemRenderEventArgs)e)); }

        /// <summary>
        /// Removes from RenderButtonBackground only. Eight events share
        /// ToolStripItemRenderEventHandler, so the name string is what separates this entry from
        /// the same handler kept for another item event.
        /// </summary>
        [DispId(31)]
        public void Remove_RenderButtonBackground(ToolStripItemRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderButtonBackground -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderButtonBackground", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripItemRenderEventArgs e) => Event((object)sender, (ToolStripItemRenderEventArgs)e)); }

        /// <summary>
        /// Group 5 spans ids 30 to 35. The pointer add sits at 30 + 2, as in every group.
        /// </summary>
        [DispId(32)]
        public void Add_RenderButtonBackground(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderButtonBackground", (object)_ToolStripRenderer, DelphiObject, FunctionPointer);

        /// <summary>
        /// The pointer passed here should be the one registered at id 32 under the button key.
        /// </summary>
        [DispId(33)]
        public void Remove_RenderButtonBackground(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderButtonBackground", (object)_ToolStripRenderer, FunctionPointer);

        /// <summary>
        /// Registers the Delegate under the button key. It is paired with the remove at id 35, not
        /// with the pointer remove at id 33.
        /// </summary>
        [DispId(34)]
        public void Add_RenderButtonBackground(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderButtonBackground", (object)_ToolStripRenderer, DelphiObject, ADelegate);

        /// <summary>
        /// Last id of the button group. The drop-down group follows at 36, which is 6 × 6.
        /// </summary>
        [DispId(35)]
        public void Remove_RenderButtonBackground(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderButtonBackground", (object)_ToolStripRenderer, ADelegate);


        /// <summary>
        /// Subscribes to RenderDropDownButtonBackground with a lambda that turns the library
        /// ToolStripItemRenderEventArgs into the wrapper type before each call of Event. A null
        /// Event adds nothing. Nothing in this method checks for an earlier Add of the same
        /// handler, so each call runs another +=.
        /// </summary>
        [DispId(36)]
        public void Add_RenderDropDownButtonBackground(ToolStripItemRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderDropDownButtonBackground += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderDropDownButtonBackground", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripItemRenderEventArgs e) => Event((object)sender, (ToolStripItemRenderEventArgs)e)); }

        /// <summary>
        /// Mirror of id 36. The -= uses TakeHandler's result for the drop-down key, this renderer
        /// and Event, not the lambda written on this line.
        /// </summary>
        [DispId(37)]
        public void Remove_RenderDropDownButtonBackground(ToolStripItemRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderDropDownButtonBackground -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderDropDownButtonBackground", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripItemRenderEventArgs e) => Event((object)sender, (ToolStripItemRenderEventArgs)e)); }

        /// <summary>
        /// Registers a native callback for the drop-down key only. The renderer's event itself is
        /// not touched by this call.
        /// </summary>
        [DispId(38)]
        public void Add_RenderDropDownButtonBackground(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderDropDownButtonBackground", (object)_ToolStripRenderer, DelphiObject, FunctionPointer);

        /// <summary>
        /// Removes by pointer under the drop-down key. It pairs with id 38 and with no other add.
        /// </summary>
        [DispId(39)]
        public void Remove_RenderDropDownButtonBackground(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderDropDownButtonBackground", (object)_ToolStripRenderer, FunctionPointer);

        /// <summary>
        /// Delegate registration for the drop-down event, removed through id 41.
        /// </summary>
        [DispId(40)]
        public void Add_RenderDropDownButtonBackground(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderDropDownButtonBackground", (object)_ToolStripRenderer, DelphiObject, ADelegate);

        /// <summary>
        /// Ends group 6, covering ids 36 to 41.
        /// </summary>
        [DispId(41)]
        public void Remove_RenderDropDownButtonBackground(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderDropDownButtonBackground", (object)_ToolStripRenderer, ADelegate);


        /// <summary>
        /// Group 7 begins at 6 × 7 = 42. The handler type and wrapper argument conversion are the
        /// same as for the button and drop-down events, but the key is
        /// RenderOverflowButtonBackground.
        /// </summary>
        [DispId(42)]
        public void Add_RenderOverflowButtonBackground(ToolStripItemRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderOverflowButtonBackground += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderOverflowButtonBackground", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripItemRenderEventArgs e) => Event((object)sender, (ToolStripItemRenderEventArgs)e)); }

        /// <summary>
        /// Detaches the overflow handler using the same key string, renderer and Event that id 42
        /// passed to KeepHandler.
        /// </summary>
        [DispId(43)]
        public void Remove_RenderOverflowButtonBackground(ToolStripItemRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderOverflowButtonBackground -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderOverflowButtonBackground", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripItemRenderEventArgs e) => Event((object)sender, (ToolStripItemRenderEventArgs)e)); }

        /// <summary>
        /// Native pointer registration for the overflow button event. It only reaches
        /// ClrEventCallbacks and performs no += on the renderer.
        /// </summary>
        [DispId(44)]
        public void Add_RenderOverflowButtonBackground(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderOverflowButtonBackground", (object)_ToolStripRenderer, DelphiObject, FunctionPointer);

        /// <summary>
        /// Pairs with id 44 and passes the same overflow key.
        /// </summary>
        [DispId(45)]
        public void Remove_RenderOverflowButtonBackground(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderOverflowButtonBackground", (object)_ToolStripRenderer, FunctionPointer);

        /// <summary>
        /// Delegate registration under the overflow key, paired with id 47.
        /// </summary>
        [DispId(46)]
        public void Add_RenderOverflowButtonBackground(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderOverflowButtonBackground", (object)_ToolStripRenderer, DelphiObject, ADelegate);

        /// <summary>
        /// Id 47 is 42 + 5, the last slot of the overflow group.
        /// </summary>
        [DispId(47)]
        public void Remove_RenderOverflowButtonBackground(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderOverflowButtonBackground", (object)_ToolStripRenderer, ADelegate);


        /// <summary>
        /// The grip event has its own argument type, separate from the status strip sizing grip
        /// event further down, which uses ToolStripRenderEventArgs.
        /// </summary>
        [DispId(48)]
        public void Add_RenderGrip(ToolStripGripRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderGrip += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripGripRenderEventHandler>("RenderGrip", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripGripRenderEventArgs e) => Event((object)sender, (ToolStripGripRenderEventArgs)e)); }

        /// <summary>
        /// Removes the grip handler. The type argument, handler type and lambda all use the
        /// grip-specific argument types, matching the Add at id 48.
        /// </summary>
        [DispId(49)]
        public void Remove_RenderGrip(ToolStripGripRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderGrip -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripGripRenderEventHandler>("RenderGrip", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripGripRenderEventArgs e) => Event((object)sender, (ToolStripGripRenderEventArgs)e)); }

        /// <summary>
        /// Group 8 runs from 48 to 53. This pointer add is 48 + 2 and registers under the
        /// RenderGrip key, which is separate from RenderStatusStripSizingGrip.
        /// </summary>
        [DispId(50)]
        public void Add_RenderGrip(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderGrip", (object)_ToolStripRenderer, DelphiObject, FunctionPointer);

        /// <summary>
        /// Removes the pointer registered at id 50 under the grip key.
        /// </summary>
        [DispId(51)]
        public void Remove_RenderGrip(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderGrip", (object)_ToolStripRenderer, FunctionPointer);

        /// <summary>
        /// Delegate registration for the grip event. The key string must match the one at id 53.
        /// </summary>
        [DispId(52)]
        public void Add_RenderGrip(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderGrip", (object)_ToolStripRenderer, DelphiObject, ADelegate);

        /// <summary>
        /// Closes the grip group. The item background group starts at 54, which is 6 × 9.
        /// </summary>
        [DispId(53)]
        public void Remove_RenderGrip(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderGrip", (object)_ToolStripRenderer, ADelegate);


        /// <summary>
        /// Subscribes to RenderItemBackground. The lambda converts each raised argument object to
        /// the wrapper ToolStripItemRenderEventArgs, so the managed handler never sees the library
        /// argument type directly.
        /// </summary>
        [DispId(54)]
        public void Add_RenderItemBackground(ToolStripItemRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderItemBackground += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderItemBackground", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripItemRenderEventArgs e) => Event((object)sender, (ToolStripItemRenderEventArgs)e)); }

        /// <summary>
        /// Mirror of id 54. It detaches whatever TakeHandler returns for the item background key
        /// and the given Event.
        /// </summary>
        [DispId(55)]
        public void Remove_RenderItemBackground(ToolStripItemRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderItemBackground -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderItemBackground", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripItemRenderEventArgs e) => Event((object)sender, (ToolStripItemRenderEventArgs)e)); }

        /// <summary>
        /// Native pointer registration for the item background event, under its own key, even
        /// though several events share its handler type.
        /// </summary>
        [DispId(56)]
        public void Add_RenderItemBackground(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderItemBackground", (object)_ToolStripRenderer, DelphiObject, FunctionPointer);

        /// <summary>
        /// Pointer removal for the item background key, paired with id 56.
        /// </summary>
        [DispId(57)]
        public void Remove_RenderItemBackground(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderItemBackground", (object)_ToolStripRenderer, FunctionPointer);

        /// <summary>
        /// Delegate registration for the item background event, paired with id 59.
        /// </summary>
        [DispId(58)]
        public void Add_RenderItemBackground(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderItemBackground", (object)_ToolStripRenderer, DelphiObject, ADelegate);

        /// <summary>
        /// Id 59 is 54 + 5 and ends group 9.
        /// </summary>
        [DispId(59)]
        public void Remove_RenderItemBackground(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderItemBackground", (object)_ToolStripRenderer, ADelegate);


        /// <summary>
        /// The image and check events share ToolStripItemImageRenderEventHandler but are registered
        /// under different keys.
        /// </summary>
        [DispId(60)]
        public void Add_RenderItemImage(ToolStripItemImageRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderItemImage += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemImageRenderEventHandler>("RenderItemImage", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripItemImageRenderEventArgs e) => Event((object)sender, (ToolStripItemImageRenderEventArgs)e)); }

        /// <summary>
        /// Removes from RenderItemImage only. A handler of the same type attached to
        /// RenderItemCheck is kept under a different key and stays attached.
        /// </summary>
        [DispId(61)]
        public void Remove_RenderItemImage(ToolStripItemImageRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderItemImage -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemImageRenderEventHandler>("RenderItemImage", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripItemImageRenderEventArgs e) => Event((object)sender, (ToolStripItemImageRenderEventArgs)e)); }

        /// <summary>
        /// Group 10 spans ids 60 to 65. This registers a native pointer under the RenderItemImage
        /// key.
        /// </summary>
        [DispId(62)]
        public void Add_RenderItemImage(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderItemImage", (object)_ToolStripRenderer, DelphiObject, FunctionPointer);

        /// <summary>
        /// Pointer removal for the image key, paired with id 62.
        /// </summary>
        [DispId(63)]
        public void Remove_RenderItemImage(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderItemImage", (object)_ToolStripRenderer, FunctionPointer);

        /// <summary>
        /// Delegate registration for the image event. It is removed through id 65.
        /// </summary>
        [DispId(64)]
        public void Add_RenderItemImage(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderItemImage", (object)_ToolStripRenderer, DelphiObject, ADelegate);

        /// <summary>
        /// Last id of the image group. The check group follows at 66, which is 6 × 11.
        /// </summary>
        [DispId(65)]
        public void Remove_RenderItemImage(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderItemImage", (object)_ToolStripRenderer, ADelegate);


        /// <summary>
        /// Subscribes to RenderItemCheck with the same handler and argument types as
        /// RenderItemImage. Only the event and the key string differ, so copying one line to make
        /// the other requires changing both names.
        /// </summary>
        [DispId(66)]
        public void Add_RenderItemCheck(ToolStripItemImageRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderItemCheck += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemImageRenderEventHandler>("RenderItemCheck", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripItemImageRenderEventArgs e) => Event((object)sender, (ToolStripItemImageRenderEventArgs)e)); }

        /// <summary>
        /// Mirror of id 66, using the RenderItemCheck key for TakeHandler and the check event for
        /// -=.
        /// </summary>
        [DispId(67)]
        public void Remove_RenderItemCheck(ToolStripItemImageRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderItemCheck -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemImageRenderEventHandler>("RenderItemCheck", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripItemImageRenderEventArgs e) => Event((object)sender, (ToolStripItemImageRenderEventArgs)e)); }

        /// <summary>
        /// Native pointer registration under the check key. It makes no subscription on the
        /// renderer.
        /// </summary>
        [DispId(68)]
        public void Add_RenderItemCheck(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderItemCheck", (object)_ToolStripRenderer, DelphiObject, FunctionPointer);

        /// <summary>
        /// Removes the pointer registered at id 68.
        /// </summary>
        [DispId(69)]
        public void Remove_RenderItemCheck(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderItemCheck", (object)_ToolStripRenderer, FunctionPointer);

        /// <summary>
        /// Delegate registration for the check event, paired with id 71.
        /// </summary>
        [DispId(70)]
        public void Add_RenderItemCheck(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderItemCheck", (object)_ToolStripRenderer, DelphiObject, ADelegate);

        /// <summary>
        /// Ends group 11, covering ids 66 to 71.
        /// </summary>
        [DispId(71)]
        public void Remove_RenderItemCheck(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderItemCheck", (object)_ToolStripRenderer, ADelegate);


        /// <summary>
        /// The text event carries ToolStripItemTextRenderEventArgs. Handlers receive the wrapper
        /// form of those arguments.
        /// </summary>
        [DispId(72)]
        public void Add_RenderItemText(ToolStripItemTextRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderItemText += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemTextRenderEventHandler>("RenderItemText", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripItemTextRenderEventArgs e) => Event((object)sender, (ToolStripItemTextRenderEventArgs)e)); }

        /// <summary>
        /// Removes the text handler. As in every managed Remove, a null Event skips the call, so no
        /// TakeHandler lookup happens for it.
        /// </summary>
        [DispId(73)]
        public void Remove_RenderItemText(ToolStripItemTextRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderItemText -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemTextRenderEventHandler>("RenderItemText", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripItemTextRenderEventArgs e) => Event((object)sender, (ToolStripItemTextRenderEventArgs)e)); }

        /// <summary>
        /// Group 12 covers ids 72 to 77. This is the pointer add at 72 + 2, under the
        /// RenderItemText key.
        /// </summary>
        [DispId(74)]
        public void Add_RenderItemText(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderItemText", (object)_ToolStripRenderer, DelphiObject, FunctionPointer);

        /// <summary>
        /// Pointer removal for the text key, paired with id 74.
        /// </summary>
        [DispId(75)]
        public void Remove_RenderItemText(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderItemText", (object)_ToolStripRenderer, FunctionPointer);

        /// <summary>
        /// Delegate registration for the text event, removed through id 77.
        /// </summary>
        [DispId(76)]
        public void Add_RenderItemText(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderItemText", (object)_ToolStripRenderer, DelphiObject, ADelegate);

        /// <summary>
        /// Id 77 closes the text group. The image margin group starts at 78, which is 6 × 13.
        /// </summary>
        [DispId(77)]
        public void Remove_RenderItemText(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderItemText", (object)_ToolStripRenderer, ADelegate);


        /// <summary>
        /// Subscribes to RenderImageMargin. It takes the general ToolStripRenderEventHandler, like
        /// the background and border events, and converts each ToolStripRenderEventArgs to the
        /// wrapper form before calling Event.
        /// </summary>
        [DispId(78)]
        public void Add_RenderImageMargin(ToolStripRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderImageMargin += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripRenderEventHandler>("RenderImageMargin", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripRenderEventArgs e) => Event((object)sender, (ToolStripRenderEventArgs)e)); }

        /// <summary>
        /// Mirror of id 78. It detaches using the image margin key, the renderer and the same
        /// Event.
        /// </summary>
        [DispId(79)]
        public void Remove_RenderImageMargin(ToolStripRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderImageMargin -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripRenderEventHandler>("RenderImageMargin", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripRenderEventArgs e) => Event((object)sender, (ToolStripRenderEventArgs)e)); }

        /// <summary>
        /// Native pointer registration under the image margin key only.
        /// </summary>
        [DispId(80)]
        public void Add_RenderImageMargin(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderImageMargin", (object)_ToolStripRenderer, DelphiObject, FunctionPointer);

        /// <summary>
        /// Pointer removal for the image margin key, paired with id 80.
        /// </summary>
        [DispId(81)]
        public void Remove_RenderImageMargin(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderImageMargin", (object)_ToolStripRenderer, FunctionPointer);

        /// <summary>
        /// Delegate registration for the image margin event, paired with id 83.
        /// </summary>
        [DispId(82)]
        public void Add_RenderImageMargin(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderImageMargin", (object)_ToolStripRenderer, DelphiObject, ADelegate);

        /// <summary>
        /// Ends group 13, covering ids 78 to 83.
        /// </summary>
        [DispId(83)]
        public void Remove_RenderImageMargin(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderImageMargin", (object)_ToolStripRenderer, ADelegate);


        /// <summary>
        /// Group 14 starts at 6 × 14 = 84. It subscribes a ToolStripItemRenderEventHandler to
        /// RenderLabelBackground with the usual argument conversion and null guard.
        /// </summary>
        [DispId(84)]
        public void Add_RenderLabelBackground(ToolStripItemRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderLabelBackground += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderLabelBackground", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripItemRenderEventArgs e) => Event((object)sender, (ToolStripItemRenderEventArgs)e)); }

        /// <summary>
        /// Mirror of id 84, using the label background key.
        /// </summary>
        [DispId(85)]
        public void Remove_RenderLabelBackground(ToolStripItemRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderLabelBackground -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderLabelBackground", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripItemRenderEventArgs e) => Event((object)sender, (ToolStripItemRenderEventArgs)e)); }

        /// <summary>
        /// Native pointer registration for the label background event.
        /// </summary>
        [DispId(86)]
        public void Add_RenderLabelBackground(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderLabelBackground", (object)_ToolStripRenderer, DelphiObject, FunctionPointer);

        /// <summary>
        /// Pointer removal for the label background key, paired with id 86.
        /// </summary>
        [DispId(87)]
        public void Remove_RenderLabelBackground(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderLabelBackground", (object)_ToolStripRenderer, FunctionPointer);

        /// <summary>
        /// Delegate registration for the label background event, paired with id 89.
        /// </summary>
        [DispId(88)]
        public void Add_RenderLabelBackground(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderLabelBackground", (object)_ToolStripRenderer, DelphiObject, ADelegate);

        /// <summary>
        /// Id 89 is 84 + 5, the last slot of the label group.
        /// </summary>
        [DispId(89)]
        public void Remove_RenderLabelBackground(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderLabelBackground", (object)_ToolStripRenderer, ADelegate);


        /// <summary>
        /// Group 15 starts at 90. It subscribes to RenderMenuItemBackground through KeepHandler
        /// under its own key.
        /// </summary>
        [DispId(90)]
        public void Add_RenderMenuItemBackground(ToolStripItemRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderMenuItemBackground += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderMenuItemBackground", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripItemRenderEventArgs e) => Event((object)sender, (ToolStripItemRenderEventArgs)e)); }

        /// <summary>
        /// Mirror of id 90. Removing here leaves any other item event that holds the same handler
        /// unchanged.
        /// </summary>
        [DispId(91)]
        public void Remove_RenderMenuItemBackground(ToolStripItemRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderMenuItemBackground -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderMenuItemBackground", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripItemRenderEventArgs e) => Event((object)sender, (ToolStripItemRenderEventArgs)e)); }

        /// <summary>
        /// Native pointer registration under the menu item background key.
        /// </summary>
        [DispId(92)]
        public void Add_RenderMenuItemBackground(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderMenuItemBackground", (object)_ToolStripRenderer, DelphiObject, FunctionPointer);

        /// <summary>
        /// Pointer removal for the menu item key, paired with id 92.
        /// </summary>
        [DispId(93)]
        public void Remove_RenderMenuItemBackground(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderMenuItemBackground", (object)_ToolStripRenderer, FunctionPointer);

        /// <summary>
        /// Delegate registration for the menu item background event, paired with id 95.
        /// </summary>
        [DispId(94)]
        public void Add_RenderMenuItemBackground(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderMenuItemBackground", (object)_ToolStripRenderer, DelphiObject, ADelegate);

        /// <summary>
        /// Ends group 15. The status label group follows at 96, which is 6 × 16.
        /// </summary>
        [DispId(95)]
        public void Remove_RenderMenuItemBackground(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderMenuItemBackground", (object)_ToolStripRenderer, ADelegate);


        /// <summary>
        /// Subscribes to RenderToolStripStatusLabelBackground. It is the last of the events using
        /// ToolStripItemRenderEventHandler before the sizing grip group, which switches back to the
        /// general handler type.
        /// </summary>
        [DispId(96)]
        public void Add_RenderToolStripStatusLabelBackground(ToolStripItemRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderToolStripStatusLabelBackground += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderToolStripStatusLabelBackground", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripItemRenderEventArgs e) => Event((object)sender, (ToolStripItemRenderEventArgs)e)); }

        /// <summary>
        /// Mirror of id 96, using the status label background key.
        /// </summary>
        [DispId(97)]
        public void Remove_RenderToolStripStatusLabelBackground(ToolStripItemRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderToolStripStatusLabelBackground -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderToolStripStatusLabelBackground", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripItemRenderEventArgs e) => Event((object)sender, (ToolStripItemRenderEventArgs)e)); }

        /// <summary>
        /// Native pointer registration for the status label background event.
        /// </summary>
        [DispId(98)]
        public void Add_RenderToolStripStatusLabelBackground(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderToolStripStatusLabelBackground", (object)_ToolStripRenderer, DelphiObject, FunctionPointer);

        /// <summary>
        /// Pointer removal for the status label key, paired with id 98.
        /// </summary>
        [DispId(99)]
        public void Remove_RenderToolStripStatusLabelBackground(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderToolStripStatusLabelBackground", (object)_ToolStripRenderer, FunctionPointer);

        /// <summary>
        /// Delegate registration for the status label event, paired with id 101.
        /// </summary>
        [DispId(100)]
        public void Add_RenderToolStripStatusLabelBackground(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderToolStripStatusLabelBackground", (object)_ToolStripRenderer, DelphiObject, ADelegate);

        /// <summary>
        /// Id 101 is 96 + 5 and closes group 16.
        /// </summary>
        [DispId(101)]
        public void Remove_RenderToolStripStatusLabelBackground(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderToolStripStatusLabelBackground", (object)_ToolStripRenderer, ADelegate);


        /// <summary>
        /// The sizing grip event uses the general ToolStripRenderEventHandler, unlike RenderGrip.
        /// </summary>
        [DispId(102)]
        public void Add_RenderStatusStripSizingGrip(ToolStripRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderStatusStripSizingGrip += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripRenderEventHandler>("RenderStatusStripSizingGrip", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripRenderEventArgs e) => Event((object)sender, (ToolStripRenderEventArgs)e)); }

        /// <summary>
        /// Removes the sizing grip handler using the general ToolStripRenderEventHandler type, the
        /// same type named in the Add at id 102.
        /// </summary>
        [DispId(103)]
        public void Remove_RenderStatusStripSizingGrip(ToolStripRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderStatusStripSizingGrip -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripRenderEventHandler>("RenderStatusStripSizingGrip", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripRenderEventArgs e) => Event((object)sender, (ToolStripRenderEventArgs)e)); }

        /// <summary>
        /// Group 17 spans ids 102 to 107. This pointer add uses the RenderStatusStripSizingGrip
        /// key, distinct from RenderGrip.
        /// </summary>
        [DispId(104)]
        public void Add_RenderStatusStripSizingGrip(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderStatusStripSizingGrip", (object)_ToolStripRenderer, DelphiObject, FunctionPointer);

        /// <summary>
        /// Pointer removal for the sizing grip key, paired with id 104.
        /// </summary>
        [DispId(105)]
        public void Remove_RenderStatusStripSizingGrip(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderStatusStripSizingGrip", (object)_ToolStripRenderer, FunctionPointer);

        /// <summary>
        /// Delegate registration for the sizing grip event, paired with id 107.
        /// </summary>
        [DispId(106)]
        public void Add_RenderStatusStripSizingGrip(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderStatusStripSizingGrip", (object)_ToolStripRenderer, DelphiObject, ADelegate);

        /// <summary>
        /// Ends the sizing grip group. The split button group starts at 108, which is 6 × 18.
        /// </summary>
        [DispId(107)]
        public void Remove_RenderStatusStripSizingGrip(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderStatusStripSizingGrip", (object)_ToolStripRenderer, ADelegate);


        /// <summary>
        /// Subscribes to RenderSplitButtonBackground with the item handler type. The matching Draw
        /// method below is named DrawSplitButton, not DrawSplitButtonBackground.
        /// </summary>
        [DispId(108)]
        public void Add_RenderSplitButtonBackground(ToolStripItemRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderSplitButtonBackground += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderSplitButtonBackground", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripItemRenderEventArgs e) => Event((object)sender, (ToolStripItemRenderEventArgs)e)); }

        /// <summary>
        /// Mirror of id 108, using the split button background key.
        /// </summary>
        [DispId(109)]
        public void Remove_RenderSplitButtonBackground(ToolStripItemRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderSplitButtonBackground -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderSplitButtonBackground", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripItemRenderEventArgs e) => Event((object)sender, (ToolStripItemRenderEventArgs)e)); }

        /// <summary>
        /// Native pointer registration under the split button background key.
        /// </summary>
        [DispId(110)]
        public void Add_RenderSplitButtonBackground(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderSplitButtonBackground", (object)_ToolStripRenderer, DelphiObject, FunctionPointer);

        /// <summary>
        /// Pointer removal for the split button key, paired with id 110.
        /// </summary>
        [DispId(111)]
        public void Remove_RenderSplitButtonBackground(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderSplitButtonBackground", (object)_ToolStripRenderer, FunctionPointer);

        /// <summary>
        /// Delegate registration for the split button event, paired with id 113.
        /// </summary>
        [DispId(112)]
        public void Add_RenderSplitButtonBackground(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderSplitButtonBackground", (object)_ToolStripRenderer, DelphiObject, ADelegate);

        /// <summary>
        /// Id 113 is 108 + 5, the last slot of group 18.
        /// </summary>
        [DispId(113)]
        public void Remove_RenderSplitButtonBackground(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderSplitButtonBackground", (object)_ToolStripRenderer, ADelegate);


        /// <summary>
        /// The separator event has its own argument type, ToolStripSeparatorRenderEventArgs.
        /// </summary>
        [DispId(114)]
        public void Add_RenderSeparator(ToolStripSeparatorRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderSeparator += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripSeparatorRenderEventHandler>("RenderSeparator", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripSeparatorRenderEventArgs e) => Event((object)sender, (ToolStripSeparatorRenderEventArgs)e)); }

        /// <summary>
        /// Removes the separator handler, which uses its own separator argument type in the type
        /// argument and lambda, as at id 114.
        /// </summary>
        [DispId(115)]
        public void Remove_RenderSeparator(ToolStripSeparatorRenderEventHandler Event) { if (null != Event) _ToolStripRenderer.RenderSeparator -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripSeparatorRenderEventHandler>("RenderSeparator", _ToolStripRenderer, Event, (object sender, System.Windows.Forms.ToolStripSeparatorRenderEventArgs e) => Event((object)sender, (ToolStripSeparatorRenderEventArgs)e)); }

        /// <summary>
        /// Group 19 is the last event group, at 6 × 19 = 114 through 119. This is its pointer add.
        /// </summary>
        [DispId(116)]
        public void Add_RenderSeparator(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderSeparator", (object)_ToolStripRenderer, DelphiObject, FunctionPointer);

        /// <summary>
        /// Pointer removal for the separator key, paired with id 116.
        /// </summary>
        [DispId(117)]
        public void Remove_RenderSeparator(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderSeparator", (object)_ToolStripRenderer, FunctionPointer);

        /// <summary>
        /// Delegate registration for the separator event, paired with id 119.
        /// </summary>
        [DispId(118)]
        public void Add_RenderSeparator(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("RenderSeparator", (object)_ToolStripRenderer, DelphiObject, ADelegate);

        /// <summary>
        /// Id 119 is the last event id. Twenty groups of six give 120 ids, numbered 0 to 119, so
        /// the Draw methods begin at 120.
        /// </summary>
        [DispId(119)]
        public void Remove_RenderSeparator(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderSeparator", (object)_ToolStripRenderer, ADelegate);

        /// <summary>
        /// The wrapper argument is converted to the library type before the call, so the renderer
        /// paints with the graphics and bounds held by the underlying arguments object. Drawing
        /// runs the renderer's own logic and raises the matching Render event, so handlers attached
        /// above run during this call.
        /// </summary>
        [DispId(120)]
        public void DrawArrow(ToolStripArrowRenderEventArgs e) => _ToolStripRenderer.DrawArrow((System.Windows.Forms.ToolStripArrowRenderEventArgs)e);

        /// <summary>
        /// Same forwarding pattern as DrawArrow, using the tool strip argument type.
        /// </summary>
        [DispId(121)]
        public void DrawToolStripBackground(ToolStripRenderEventArgs e) => _ToolStripRenderer.DrawToolStripBackground((System.Windows.Forms.ToolStripRenderEventArgs)e);

        /// <summary>
        /// The Draw ids from 120 to 139 do not follow the order of the event groups. For example,
        /// DrawGrip is 122 while the RenderGrip group starts at 48, so neither numbering can be
        /// derived from the other.
        /// </summary>
        [DispId(122)]
        public void DrawGrip(ToolStripGripRenderEventArgs e) => _ToolStripRenderer.DrawGrip((System.Windows.Forms.ToolStripGripRenderEventArgs)e);

        /// <summary>
        /// Converts the wrapper item arguments to the library type and forwards them. The renderer
        /// field is used without a null check, as in every member.
        /// </summary>
        [DispId(123)]
        public void DrawItemBackground(ToolStripItemRenderEventArgs e) => _ToolStripRenderer.DrawItemBackground((System.Windows.Forms.ToolStripItemRenderEventArgs)e);

        /// <summary>
        /// Takes the general tool strip argument type, matching the RenderImageMargin event's
        /// handler type.
        /// </summary>
        [DispId(124)]
        public void DrawImageMargin(ToolStripRenderEventArgs e) => _ToolStripRenderer.DrawImageMargin((System.Windows.Forms.ToolStripRenderEventArgs)e);

        /// <summary>
        /// Forwards label background drawing with item arguments. Managed handlers attached through
        /// id 84 run during this call.
        /// </summary>
        [DispId(125)]
        public void DrawLabelBackground(ToolStripItemRenderEventArgs e) => _ToolStripRenderer.DrawLabelBackground((System.Windows.Forms.ToolStripItemRenderEventArgs)e);

        /// <summary>
        /// Forwards button background drawing with item arguments.
        /// </summary>
        [DispId(126)]
        public void DrawButtonBackground(ToolStripItemRenderEventArgs e) => _ToolStripRenderer.DrawButtonBackground((System.Windows.Forms.ToolStripItemRenderEventArgs)e);

        /// <summary>
        /// Forwards border drawing using the general tool strip argument type, the same type the
        /// border event delivers.
        /// </summary>
        [DispId(127)]
        public void DrawToolStripBorder(ToolStripRenderEventArgs e) => _ToolStripRenderer.DrawToolStripBorder((System.Windows.Forms.ToolStripRenderEventArgs)e);
        /// <summary>
        /// This Draw method is numbered 128 directly after the border one. Ids here are fixed per
        /// member, not computed from the position of the code.
        /// </summary>
        [DispId(128)]
        public void DrawDropDownButtonBackground(ToolStripItemRenderEventArgs e) => _ToolStripRenderer.DrawDropDownButtonBackground((System.Windows.Forms.ToolStripItemRenderEventArgs)e);

        /// <summary>
        /// Forwards overflow button background drawing with item arguments.
        /// </summary>
        [DispId(129)]
        public void DrawOverflowButtonBackground(ToolStripItemRenderEventArgs e) => _ToolStripRenderer.DrawOverflowButtonBackground((System.Windows.Forms.ToolStripItemRenderEventArgs)e);

        /// <summary>
        /// Takes image arguments, the same wrapper type that DrawItemCheck takes next.
        /// </summary>
        [DispId(130)]
        public void DrawItemImage(ToolStripItemImageRenderEventArgs e) => _ToolStripRenderer.DrawItemImage((System.Windows.Forms.ToolStripItemImageRenderEventArgs)e);

        /// <summary>
        /// Shares the image argument type with DrawItemImage, so one argument object can be built
        /// the same way for either call.
        /// </summary>
        [DispId(131)]
        public void DrawItemCheck(ToolStripItemImageRenderEventArgs e) => _ToolStripRenderer.DrawItemCheck((System.Windows.Forms.ToolStripItemImageRenderEventArgs)e);

        /// <summary>
        /// Forwards text drawing with the text argument type. The conversion to the library type
        /// happens before the call.
        /// </summary>
        [DispId(132)]
        public void DrawItemText(ToolStripItemTextRenderEventArgs e) => _ToolStripRenderer.DrawItemText((System.Windows.Forms.ToolStripItemTextRenderEventArgs)e);

        /// <summary>
        /// Forwards menu item background drawing with item arguments.
        /// </summary>
        [DispId(133)]
        public void DrawMenuItemBackground(ToolStripItemRenderEventArgs e) => _ToolStripRenderer.DrawMenuItemBackground((System.Windows.Forms.ToolStripItemRenderEventArgs)e);

        /// <summary>
        /// The method name here is DrawSplitButton, while the related event is
        /// RenderSplitButtonBackground. The names differ on the library type as well.
        /// </summary>
        [DispId(134)]
        public void DrawSplitButton(ToolStripItemRenderEventArgs e) => _ToolStripRenderer.DrawSplitButton((System.Windows.Forms.ToolStripItemRenderEventArgs)e);

        /// <summary>
        /// Forwards status label background drawing with item arguments.
        /// </summary>
        [DispId(135)]
        public void DrawToolStripStatusLabelBackground(ToolStripItemRenderEventArgs e) => _ToolStripRenderer.DrawToolStripStatusLabelBackground((System.Windows.Forms.ToolStripItemRenderEventArgs)e);

        /// <summary>
        /// Takes the general tool strip argument type, matching RenderStatusStripSizingGrip.
        /// </summary>
        [DispId(136)]
        public void DrawStatusStripSizingGrip(ToolStripRenderEventArgs e) => _ToolStripRenderer.DrawStatusStripSizingGrip((System.Windows.Forms.ToolStripRenderEventArgs)e);

        /// <summary>
        /// Forwards separator drawing with the separator argument type.
        /// </summary>
        [DispId(137)]
        public void DrawSeparator(ToolStripSeparatorRenderEventArgs e) => _ToolStripRenderer.DrawSeparator((System.Windows.Forms.ToolStripSeparatorRenderEventArgs)e);

        /// <summary>
        /// Forwards panel background drawing with the panel argument type.
        /// </summary>
        [DispId(138)]
        public void DrawToolStripPanelBackground(ToolStripPanelRenderEventArgs e) => _ToolStripRenderer.DrawToolStripPanelBackground((System.Windows.Forms.ToolStripPanelRenderEventArgs)e);

        /// <summary>
        /// Forwards content panel background drawing with the content panel argument type. This is
        /// the last Draw id, 139, and ToString follows at 140.
        /// </summary>
        [DispId(139)]
        public void DrawToolStripContentPanelBackground(ToolStripContentPanelRenderEventArgs e) => _ToolStripRenderer.DrawToolStripContentPanelBackground((System.Windows.Forms.ToolStripContentPanelRenderEventArgs)e);

        /// <summary>
        /// Returns the wrapped renderer's text, so native callers see the library's description
        /// rather than this wrapper's type name.
        /// </summary>
        [DispId(140)]
        public override string ToString() => _ToolStripRenderer.ToString();

        /// <summary>
        /// The argument is unwrapped first, so a wrapper compares equal both to another wrapper of
        /// the same renderer and to the raw renderer. Equality is decided by the wrapped renderer's
        /// own Equals.
        /// </summary>
        [DispId(141)]
        public override bool Equals(object obj) => _ToolStripRenderer.Equals(ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// Overload for native callers holding a ClrObject. It unwraps the same way as the object
        /// overload.
        /// </summary>
        [DispId(142)]
        public bool Equals(ClrObject obj) => _ToolStripRenderer.Equals(ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// The hash comes from the wrapped renderer, keeping it consistent with Equals. Two
        /// wrappers of one renderer hash alike.
        /// </summary>
        [DispId(143)]
        public override int GetHashCode() => _ToolStripRenderer.GetHashCode();

        /// <summary>
        /// Hides object.GetType with new rather than overriding it. Called through this class it
        /// reports the renderer's type, including any subclass. Called through an object reference
        /// it still reports this wrapper class.
        /// </summary>
        [DispId(144)]
        public new Type GetType() => (Type)_ToolStripRenderer.GetType();

        /// <summary>
        /// base.GetType reaches object.GetType past the hiding member above, so this returns the
        /// type of this wrapper class itself.
        /// </summary>
        [DispId(145)]
        public Type GetWrappedType() => (Type)base.GetType();

        /// <summary>
        /// Returns the held renderer instance, the same one the conversion to the library type
        /// yields.
        /// </summary>
        [DispId(146)]
        public object Unwrap() => _ToolStripRenderer;

        /// <summary>
        /// Pointer handle for the wrapped renderer, produced by ClrUtils from the raw object, not
        /// from this wrapper.
        /// </summary>
        [DispId(147)]
        public IntPtr AsPointer() => ClrUtils.AsPointer((object)_ToolStripRenderer);

        /// <summary>
        /// Produces the same result as the implicit conversion to ClrObject, except that no null
        /// check is needed because this is an instance call.
        /// </summary>
        [DispId(148)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_ToolStripRenderer);
        #endregion
    }
}
