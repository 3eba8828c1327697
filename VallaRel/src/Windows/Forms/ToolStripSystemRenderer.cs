/*
 * Exposes one Windows Forms ToolStripSystemRenderer to a native host through numbered members,
 * most of which forward to the renderer held in a private field. Conversions let that renderer
 * move between the raw Windows Forms type, this wrapper, the base ToolStripRenderer wrapper and
 * the host's ClrObject handle, with null mapped to null. Each of the twenty Render events has
 * three add and remove pairs. The typed-handler pair hooks the event through the ClrEventCallbacks
 * registry, and the function-pointer and untyped-delegate pairs only register with that registry
 * by event name. Draw methods pass wrapper arguments to the matching renderer call, and Equals,
 * GetHashCode and GetType report on the wrapped renderer.
 */
using System;


namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Wrapper around a Windows Forms ToolStripSystemRenderer for a native host. Every member
    /// forwards to the single wrapped renderer, and the DispId values form the dispatch contract
    /// the host calls by number. Those ids must stay unique and unchanged, or compiled host code
    /// will call the wrong member.
    /// </summary>
    public class ToolStripSystemRenderer : IClrObject
    {

        #region Class Variables

        /// <summary>
        /// The only state held. Every member reads it without a null check, so it must be non-null
        /// for the wrapper to be usable.
        /// </summary>
        private System.Windows.Forms.ToolStripSystemRenderer _ToolStripSystemRenderer;

        #endregion

        #region Constructors

        /// <summary>
        /// Wraps the given renderer without copying it, so the host and the wrapper share one
        /// renderer. A null argument is stored as is, and every later member call then throws
        /// NullReferenceException.
        /// </summary>
        public ToolStripSystemRenderer(System.Windows.Forms.ToolStripSystemRenderer toolStripSystemRenderer)
            : base()
        {
            // This is the only assignment to the field in the class. A wrapper therefore never
            // switches to another renderer after construction, and every member below works on
            // this one object for the wrapper's whole life.
            _ToolStripSystemRenderer = toolStripSystemRenderer;
        }
                
        /// <summary>
        /// Creates a fresh system renderer that only this wrapper refers to until it is unwrapped
        /// or converted.
        /// </summary>
        public ToolStripSystemRenderer()
            : this(new System.Windows.Forms.ToolStripSystemRenderer())
        {

        }

        /// <summary>
        /// Rewraps a renderer that was handed over as the base ToolStripRenderer wrapper. It
        /// expects that wrapper to hold a ToolStripSystemRenderer, since the unwrap is typed to
        /// that class.
        /// </summary>
        public ToolStripSystemRenderer(ToolStripRenderer toolstriprenderer):
			this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.ToolStripSystemRenderer>(toolstriprenderer))
		{
		}
        #endregion

        #region Operator overrides

        #region Wrapped Type

        /// <summary>
        /// Each conversion allocates a new wrapper, so the same renderer converted twice gives two
        /// distinct wrappers. They still compare equal through Equals and GetHashCode, which look
        /// only at the wrapped renderer. Null maps to null, so nullable values can pass through.
        /// </summary>
        public static implicit operator ToolStripSystemRenderer(System.Windows.Forms.ToolStripSystemRenderer toolStripSystemRenderer)
        {
            // The null test matters because the constructor itself accepts null. Without the test,
            // converting a null renderer would yield a live wrapper whose members all throw,
            // instead of a null the host can test for.
            return toolStripSystemRenderer != null ? new ToolStripSystemRenderer(toolStripSystemRenderer) : null;
        }

        /// <summary>
        /// Returns the shared inner renderer, not a copy, and maps null to null.
        /// </summary>
        public static implicit operator System.Windows.Forms.ToolStripSystemRenderer(ToolStripSystemRenderer toolStripSystemRenderer)
        {
            // Unwrap at id 147 and this operator hand out the same reference. Changes made through
            // either one reach the renderer this wrapper keeps drawing with.
            return toolStripSystemRenderer != null ? toolStripSystemRenderer._ToolStripSystemRenderer : null;
        }

        #endregion

        #region ClrObject

        /// <summary>
        /// The unwrapped object is cast directly to ToolStripSystemRenderer, so a ClrObject holding
        /// any other type throws InvalidCastException here. A null ClrObject yields null, not a
        /// wrapper around null.
        /// </summary>
        public static implicit operator ToolStripSystemRenderer(VallaRel.ClrObject rObject)
        {
            // The cast is evaluated before the constructor runs, so a wrong type fails without
            // building a wrapper. If UnwrapObject yields null for a non-null ClrObject, the cast
            // still succeeds and the result is a wrapper around null.
            return rObject != null ? new ToolStripSystemRenderer((System.Windows.Forms.ToolStripSystemRenderer)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Converts the inner renderer, not this wrapper, so the host receives a ClrObject for the
        /// Windows Forms object itself.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(ToolStripSystemRenderer toolStripSystemRenderer)
        {
            // AsClrObject at id 149 makes the same ClrUtils call on the field. Keep the two in
            // step so the host gets the same kind of handle for this renderer from both routes.
            return toolStripSystemRenderer != null ? VallaRel.Common.ClrUtils.AsClrObject(toolStripSystemRenderer._ToolStripSystemRenderer) : null;
        }

        #endregion
        #endregion

        #region Functions

        #region Event Handelers

        /// <summary>
        /// Each Render event takes six consecutive dispatch ids in a fixed order: managed handler
        /// add and remove, function-pointer add and remove, delegate add and remove. Event k,
        /// counting from 0, owns ids 6k to 6k+5. For example, RenderArrow (k = 0) owns 0 to 5 and
        /// RenderSeparator (k = 19) owns 114 to 119. A new event added to the list must follow on
        /// at 120, which would shift the Draw ids.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
	    public void Add_RenderArrow(VallaRel.Windows.Forms.ToolStripArrowRenderEventHandler Event)
        {
            // Without this test a null handler would still be wrapped in the lambda and added, and
            // each raise of RenderArrow would then throw when the lambda invokes it. The lambda
            // adapts the host-side delegate to the Windows Forms delegate type, because an event
            // only accepts its own delegate type. KeepHandler is given the event name, the
            // renderer and the original handler along with the lambda, and the delegate it returns
            // is what gets added to the event.
            if(Event != null)
                _ToolStripSystemRenderer.RenderArrow += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripArrowRenderEventHandler>("RenderArrow", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }
	
	    /// <summary>
	    /// Id 1 is the remove slot of block 0. An event only drops a delegate equal to one it
	    /// already holds, and the lambda built inside this call is a new object. Whether anything
	    /// is actually removed therefore rests on the delegate that TakeHandler returns for this
	    /// name, renderer and handler.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(1)]
	    public void Remove_RenderArrow(VallaRel.Windows.Forms.ToolStripArrowRenderEventHandler Event)
        {
            // A null handler skips TakeHandler entirely. This matches the add path, so a null
            // never reaches the registry from either side.
            if (Event != null)
                _ToolStripSystemRenderer.RenderArrow -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripArrowRenderEventHandler>("RenderArrow", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }

	    /// <summary>
	    /// Registers a native callback through the shared ClrEventCallbacks registry. The string
	    /// names the event on the wrapped renderer and has to match that event's name exactly.
	    /// DelphiObject is passed along with the function pointer, so the callback can be tied to a
	    /// host-side instance.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(2)]
	    public void Add_RenderArrow(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This overload never touches the Windows Forms event and checks neither pointer. Both
            // pointers go to the registry exactly as given, zero values included.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderArrow", _ToolStripSystemRenderer, DelphiObject, FunctionPointer);
        }
	
	    /// <summary>
	    /// Unregistration is keyed on the event name, the renderer and the function pointer only.
	    /// It needs no DelphiObject, so the pointer given must be the same one that was registered.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(3)]
	    public void Remove_RenderArrow(IntPtr FunctionPointer)
        {
            // Nothing here checks that FunctionPointer was registered first. The call is made the
            // same way either way, and with no return value the host cannot tell from it whether
            // an entry was removed.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderArrow", _ToolStripSystemRenderer, FunctionPointer);
        }

	    /// <summary>
	    /// Same registry as the function-pointer overload, but the callback is a managed Delegate.
	    /// To remove it, Remove_RenderArrow(Delegate) must receive that same delegate.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(4)]
	    public void Add_RenderArrow(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The parameter is the untyped System.Delegate, so the compiler cannot check that its
            // signature fits a RenderArrow callback. A mismatched delegate is not caught in this
            // method.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderArrow", _ToolStripSystemRenderer, DelphiObject, ADelegate);
        }
	
	    /// <summary>
	    /// Keyed on event name, renderer and delegate. The delegate has to be the one that was
	    /// registered.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(5)]
	    public void Remove_RenderArrow(Delegate ADelegate)
        {
            // This uses the same name string as the matching add at id 4. The string, together
            // with the renderer, is what ties the two calls to one event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderArrow", _ToolStripSystemRenderer, ADelegate);
        }
	
	    /// <summary>
	    /// Ids 6 to 11. Follows the same six-member pattern as RenderArrow. The handler type is
	    /// shared with RenderToolStripBorder and RenderImageMargin.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(6)]
	    public void Add_RenderToolStripBackground(VallaRel.Windows.Forms.ToolStripRenderEventHandler Event)
        {
            // This uses the same null guard and adapter as RenderArrow, with
            // ToolStripRenderEventHandler as the target type. That handler type is also taken by
            // the blocks starting at ids 24, 78 and 102.
            if(Event != null)
                _ToolStripSystemRenderer.RenderToolStripBackground += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripRenderEventHandler>("RenderToolStripBackground", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }
	
	    /// <summary>
	    /// Id 7 = 6 × 1 + 1, the typed-handler remove for block k = 1.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(7)]
	    public void Remove_RenderToolStripBackground(VallaRel.Windows.Forms.ToolStripRenderEventHandler Event)
        {
            // TakeHandler is called with the same type argument, name and renderer that
            // KeepHandler received at id 6. The two calls differ only in the registry method used.
            if (Event != null)
                _ToolStripSystemRenderer.RenderToolStripBackground -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripRenderEventHandler>("RenderToolStripBackground", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }

	    /// <summary>
	    /// Id 8 = 6 × 1 + 2, the function-pointer add of block 1. It passes the same event name
	    /// string as ids 6 and 7.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(8)]
	    public void Add_RenderToolStripBackground(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The renderer passed on is the wrapped object, not this wrapper. Two wrappers around
            // one renderer therefore hand the registry the same object.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderToolStripBackground", _ToolStripSystemRenderer, DelphiObject, FunctionPointer);
        }
	
	    /// <summary>
	    /// Id 9 = 6 × 1 + 3. It takes only the pointer, and no host object.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(9)]
	    public void Remove_RenderToolStripBackground(IntPtr FunctionPointer)
        {
            // This gives the registry no way to report a miss. An unknown pointer is forwarded
            // just like a registered one.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderToolStripBackground", _ToolStripSystemRenderer, FunctionPointer);
        }

	    /// <summary>
	    /// Id 10 = 6 × 1 + 4, the delegate add of block 1.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(10)]
	    public void Add_RenderToolStripBackground(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The host object and delegate are passed on unchanged. Nothing in this method binds
            // the delegate to the Windows Forms event itself.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderToolStripBackground", _ToolStripSystemRenderer, DelphiObject, ADelegate);
        }
	
	    /// <summary>
	    /// Id 11 closes block 1, and block 2 starts at 12.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(11)]
	    public void Remove_RenderToolStripBackground(Delegate ADelegate)
        {
            // Only the delegate is forwarded. The host object given at add time is not passed
            // here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderToolStripBackground", _ToolStripSystemRenderer, ADelegate);
        }
	
	    /// <summary>
	    /// Ids 12 to 17. The only event here that takes the panel-level handler type.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(12)]
	    public void Add_RenderToolStripPanelBackground(VallaRel.Windows.Forms.ToolStripPanelRenderEventHandler Event)
        {
            // The adapter targets ToolStripPanelRenderEventHandler, and a handler of the
            // strip-level type would not compile here.
            if(Event != null)
                _ToolStripSystemRenderer.RenderToolStripPanelBackground += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripPanelRenderEventHandler>("RenderToolStripPanelBackground", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }
	
	    /// <summary>
	    /// Id 13 = 6 × 2 + 1, the typed-handler remove of block 2.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(13)]
	    public void Remove_RenderToolStripPanelBackground(VallaRel.Windows.Forms.ToolStripPanelRenderEventHandler Event)
        {
            // This is the same guard as the add at id 12, so null handlers never reach
            // TakeHandler.
            if (Event != null)
                _ToolStripSystemRenderer.RenderToolStripPanelBackground -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripPanelRenderEventHandler>("RenderToolStripPanelBackground", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }

	    /// <summary>
	    /// Id 14 = 6 × 2 + 2, the function-pointer add of block 2.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(14)]
	    public void Add_RenderToolStripPanelBackground(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This string differs from the one at id 196 only by the word Panel. A slip between
            // the two would register the pointer under the other event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderToolStripPanelBackground", _ToolStripSystemRenderer, DelphiObject, FunctionPointer);
        }
	
	    /// <summary>
	    /// Id 15 = 6 × 2 + 3, the function-pointer remove of block 2.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(15)]
	    public void Remove_RenderToolStripPanelBackground(IntPtr FunctionPointer)
        {
            // This is keyed like the other pointer removes, on the name, the wrapped renderer and
            // the pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderToolStripPanelBackground", _ToolStripSystemRenderer, FunctionPointer);
        }

	    /// <summary>
	    /// Id 16 = 6 × 2 + 4, the delegate add of block 2.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(16)]
	    public void Add_RenderToolStripPanelBackground(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The untyped delegate's signature is not checked here against
            // ToolStripPanelRenderEventHandler.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderToolStripPanelBackground", _ToolStripSystemRenderer, DelphiObject, ADelegate);
        }
	
	    /// <summary>
	    /// Id 17 is the last slot of block 2.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(17)]
	    public void Remove_RenderToolStripPanelBackground(Delegate ADelegate)
        {
            // This removes the panel event's entry by delegate. The same delegate object as at id
            // 16 must be supplied.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderToolStripPanelBackground", _ToolStripSystemRenderer, ADelegate);
        }
	
	    /// <summary>
	    /// Ids 18 to 23. Takes the content-panel handler type.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(18)]
	    public void Add_RenderToolStripContentPanelBackground(VallaRel.Windows.Forms.ToolStripContentPanelRenderEventHandler Event)
        {
            // The adapter targets ToolStripContentPanelRenderEventHandler. Its handler type
            // differs from the one at id 12, even though both event names end in PanelBackground.
            if(Event != null)
                _ToolStripSystemRenderer.RenderToolStripContentPanelBackground += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripContentPanelRenderEventHandler>("RenderToolStripContentPanelBackground", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }
	
	    /// <summary>
	    /// Id 19 = 6 × 3 + 1, the typed-handler remove of block 3.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(19)]
	    public void Remove_RenderToolStripContentPanelBackground(VallaRel.Windows.Forms.ToolStripContentPanelRenderEventHandler Event)
        {
            // Null guard as on the add side, so TakeHandler only sees real handlers.
            if (Event != null)
                _ToolStripSystemRenderer.RenderToolStripContentPanelBackground -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripContentPanelRenderEventHandler>("RenderToolStripContentPanelBackground", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }

	    /// <summary>
	    /// Id 20 = 6 × 3 + 2, the function-pointer add of block 3.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(20)]
	    public void Add_RenderToolStripContentPanelBackground(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This method keeps no record of earlier registrations. Registering the same pointer
            // twice makes two identical registry calls.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderToolStripContentPanelBackground", _ToolStripSystemRenderer, DelphiObject, FunctionPointer);
        }
	
	    /// <summary>
	    /// Id 21 = 6 × 3 + 3, the function-pointer remove of block 3.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(21)]
	    public void Remove_RenderToolStripContentPanelBackground(IntPtr FunctionPointer)
        {
            // This is the pointer removal for the content-panel event, using the same name string
            // as id 278.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderToolStripContentPanelBackground", _ToolStripSystemRenderer, FunctionPointer);
        }

	    /// <summary>
	    /// Id 22 = 6 × 3 + 4, the delegate add of block 3.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(22)]
	    public void Add_RenderToolStripContentPanelBackground(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The host object is passed here but not to the matching remove at id 23.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderToolStripContentPanelBackground", _ToolStripSystemRenderer, DelphiObject, ADelegate);
        }
	
	    /// <summary>
	    /// Id 23 ends block 3.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(23)]
	    public void Remove_RenderToolStripContentPanelBackground(Delegate ADelegate)
        {
            // This is the delegate removal for the content-panel event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderToolStripContentPanelBackground", _ToolStripSystemRenderer, ADelegate);
        }
	
	    /// <summary>
	    /// Ids 24 to 29. Raised when the strip's border is drawn. It uses the same handler type as
	    /// the background event.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(24)]
	    public void Add_RenderToolStripBorder(VallaRel.Windows.Forms.ToolStripRenderEventHandler Event)
        {
            // This event takes the same handler type as RenderToolStripBackground at id 6, so one
            // host handler fits both. Each add still goes through KeepHandler under its own event
            // name.
            if(Event != null)
                _ToolStripSystemRenderer.RenderToolStripBorder += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripRenderEventHandler>("RenderToolStripBorder", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }
	
	    /// <summary>
	    /// Id 25 = 6 × 4 + 1, the typed-handler remove of block 4.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(25)]
	    public void Remove_RenderToolStripBorder(VallaRel.Windows.Forms.ToolStripRenderEventHandler Event)
        {
            // The name given to TakeHandler must equal the one KeepHandler got at id 24, since
            // that name is part of every registry call for this event.
            if (Event != null)
                _ToolStripSystemRenderer.RenderToolStripBorder -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripRenderEventHandler>("RenderToolStripBorder", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }

	    /// <summary>
	    /// Id 26 = 6 × 4 + 2, the function-pointer add of block 4.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(26)]
	    public void Add_RenderToolStripBorder(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the pointer registration for the border event, keyed on its name and the
            // wrapped renderer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderToolStripBorder", _ToolStripSystemRenderer, DelphiObject, FunctionPointer);
        }
	
	    /// <summary>
	    /// Id 27 = 6 × 4 + 3, the function-pointer remove of block 4.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(27)]
	    public void Remove_RenderToolStripBorder(IntPtr FunctionPointer)
        {
            // This is the pointer removal for the border event. The pointer must be the one passed
            // at id 26.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderToolStripBorder", _ToolStripSystemRenderer, FunctionPointer);
        }

	    /// <summary>
	    /// Id 28 = 6 × 4 + 4, the delegate add of block 4.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(28)]
	    public void Add_RenderToolStripBorder(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the delegate registration for the border event, with the host object passed
            // along.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderToolStripBorder", _ToolStripSystemRenderer, DelphiObject, ADelegate);
        }
	
	    /// <summary>
	    /// Id 29 ends block 4.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(29)]
	    public void Remove_RenderToolStripBorder(Delegate ADelegate)
        {
            // This is the delegate removal for the border event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderToolStripBorder", _ToolStripSystemRenderer, ADelegate);
        }
	
	    /// <summary>
	    /// Ids 30 to 35. The item-level handler type is shared by all the button, label, menu item
	    /// and status label background events below.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(30)]
	    public void Add_RenderButtonBackground(VallaRel.Windows.Forms.ToolStripItemRenderEventHandler Event)
        {
            // This hooks RenderButtonBackground with the item-level adapter. The same type
            // argument recurs in the blocks starting at ids 36, 42, 54, 84, 90, 96 and 108.
            if(Event != null)
                _ToolStripSystemRenderer.RenderButtonBackground += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderButtonBackground", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }
	
	    /// <summary>
	    /// Id 31 = 6 × 5 + 1, the typed-handler remove of block 5.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(31)]
	    public void Remove_RenderButtonBackground(VallaRel.Windows.Forms.ToolStripItemRenderEventHandler Event)
        {
            // A null handler returns early, and TakeHandler is called only for a real handler.
            if (Event != null)
                _ToolStripSystemRenderer.RenderButtonBackground -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderButtonBackground", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }

	    /// <summary>
	    /// Id 32 = 6 × 5 + 2, the function-pointer add of block 5.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(32)]
	    public void Add_RenderButtonBackground(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the pointer registration for the button event. The name string must match
            // ids 30 and 31.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderButtonBackground", _ToolStripSystemRenderer, DelphiObject, FunctionPointer);
        }
	
	    /// <summary>
	    /// Id 33 = 6 × 5 + 3, the function-pointer remove of block 5.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(33)]
	    public void Remove_RenderButtonBackground(IntPtr FunctionPointer)
        {
            // This is the pointer removal for the button event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderButtonBackground", _ToolStripSystemRenderer, FunctionPointer);
        }

	    /// <summary>
	    /// Id 34 = 6 × 5 + 4, the delegate add of block 5.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(34)]
	    public void Add_RenderButtonBackground(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the delegate registration for the button event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderButtonBackground", _ToolStripSystemRenderer, DelphiObject, ADelegate);
        }
	
	    /// <summary>
	    /// Id 35 ends block 5, and block 6 starts at 36.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(35)]
	    public void Remove_RenderButtonBackground(Delegate ADelegate)
        {
            // This is the delegate removal for the button event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderButtonBackground", _ToolStripSystemRenderer, ADelegate);
        }
	
	    /// <summary>
	    /// Id 36 = 6 × 6, the start of block 6. It uses the item-level handler type, as
	    /// RenderButtonBackground does.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(36)]
	    public void Add_RenderDropDownButtonBackground(VallaRel.Windows.Forms.ToolStripItemRenderEventHandler Event)
        {
            // This is the same guard and adapter pattern as the button block. Only the event and
            // the name string change.
            if(Event != null)
                _ToolStripSystemRenderer.RenderDropDownButtonBackground += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderDropDownButtonBackground", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }
	
	    /// <summary>
	    /// Id 37 = 6 × 6 + 1, the typed-handler remove of block 6.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(37)]
	    public void Remove_RenderDropDownButtonBackground(VallaRel.Windows.Forms.ToolStripItemRenderEventHandler Event)
        {
            // The removal mirrors the add at id 36, with the same type argument and name.
            if (Event != null)
                _ToolStripSystemRenderer.RenderDropDownButtonBackground -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderDropDownButtonBackground", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }

	    /// <summary>
	    /// Id 38 = 6 × 6 + 2, the function-pointer add of block 6.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(38)]
	    public void Add_RenderDropDownButtonBackground(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the pointer registration for the drop-down button event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderDropDownButtonBackground", _ToolStripSystemRenderer, DelphiObject, FunctionPointer);
        }
	
	    /// <summary>
	    /// Id 39 = 6 × 6 + 3, the function-pointer remove of block 6.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(39)]
	    public void Remove_RenderDropDownButtonBackground(IntPtr FunctionPointer)
        {
            // This is the pointer removal for the drop-down button event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderDropDownButtonBackground", _ToolStripSystemRenderer, FunctionPointer);
        }

	    /// <summary>
	    /// Id 40 = 6 × 6 + 4, the delegate add of block 6.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(40)]
	    public void Add_RenderDropDownButtonBackground(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the delegate registration for the drop-down button event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderDropDownButtonBackground", _ToolStripSystemRenderer, DelphiObject, ADelegate);
        }
	
	    /// <summary>
	    /// Id 41 ends block 6.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(41)]
	    public void Remove_RenderDropDownButtonBackground(Delegate ADelegate)
        {
            // This is the delegate removal for the drop-down button event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderDropDownButtonBackground", _ToolStripSystemRenderer, ADelegate);
        }
	
	    /// <summary>
	    /// Id 42 = 6 × 7, the start of block 7.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(42)]
	    public void Add_RenderOverflowButtonBackground(VallaRel.Windows.Forms.ToolStripItemRenderEventHandler Event)
        {
            // The overflow button background also uses the item-level handler type, so the adapter
            // is the same as at id 386.
            if(Event != null)
                _ToolStripSystemRenderer.RenderOverflowButtonBackground += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderOverflowButtonBackground", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }
	
	    /// <summary>
	    /// Id 43 = 6 × 7 + 1, the typed-handler remove of block 7.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(43)]
	    public void Remove_RenderOverflowButtonBackground(VallaRel.Windows.Forms.ToolStripItemRenderEventHandler Event)
        {
            // This uses the same null guard and TakeHandler call as the other typed removes.
            if (Event != null)
                _ToolStripSystemRenderer.RenderOverflowButtonBackground -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderOverflowButtonBackground", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }

	    /// <summary>
	    /// Id 44 = 6 × 7 + 2, the function-pointer add of block 7.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(44)]
	    public void Add_RenderOverflowButtonBackground(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the pointer registration for the overflow button event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderOverflowButtonBackground", _ToolStripSystemRenderer, DelphiObject, FunctionPointer);
        }
	
	    /// <summary>
	    /// Id 45 = 6 × 7 + 3, the function-pointer remove of block 7.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(45)]
	    public void Remove_RenderOverflowButtonBackground(IntPtr FunctionPointer)
        {
            // This is the pointer removal for the overflow button event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderOverflowButtonBackground", _ToolStripSystemRenderer, FunctionPointer);
        }

	    /// <summary>
	    /// Id 46 = 6 × 7 + 4, the delegate add of block 7.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(46)]
	    public void Add_RenderOverflowButtonBackground(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the delegate registration for the overflow button event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderOverflowButtonBackground", _ToolStripSystemRenderer, DelphiObject, ADelegate);
        }
	
	    /// <summary>
	    /// Id 47 ends block 7.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(47)]
	    public void Remove_RenderOverflowButtonBackground(Delegate ADelegate)
        {
            // This is the delegate removal for the overflow button event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderOverflowButtonBackground", _ToolStripSystemRenderer, ADelegate);
        }
	
	    /// <summary>
	    /// Ids 48 to 53. Takes the grip-specific handler type.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(48)]
	    public void Add_RenderGrip(VallaRel.Windows.Forms.ToolStripGripRenderEventHandler Event)
        {
            // ToolStripGripRenderEventHandler is used only by this block.
            // RenderStatusStripSizingGrip at id 102 takes the strip-level type instead.
            if(Event != null)
                _ToolStripSystemRenderer.RenderGrip += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripGripRenderEventHandler>("RenderGrip", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }
	
	    /// <summary>
	    /// Id 49 = 6 × 8 + 1, the typed-handler remove of block 8.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(49)]
	    public void Remove_RenderGrip(VallaRel.Windows.Forms.ToolStripGripRenderEventHandler Event)
        {
            // The removal mirrors the grip add at id 48.
            if (Event != null)
                _ToolStripSystemRenderer.RenderGrip -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripGripRenderEventHandler>("RenderGrip", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }

	    /// <summary>
	    /// Id 50 = 6 × 8 + 2, the function-pointer add of block 8.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(50)]
	    public void Add_RenderGrip(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the pointer registration for the grip event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderGrip", _ToolStripSystemRenderer, DelphiObject, FunctionPointer);
        }
	
	    /// <summary>
	    /// Id 51 = 6 × 8 + 3, the function-pointer remove of block 8.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(51)]
	    public void Remove_RenderGrip(IntPtr FunctionPointer)
        {
            // This is the pointer removal for the grip event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderGrip", _ToolStripSystemRenderer, FunctionPointer);
        }

	    /// <summary>
	    /// Id 52 = 6 × 8 + 4, the delegate add of block 8.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(52)]
	    public void Add_RenderGrip(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the delegate registration for the grip event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderGrip", _ToolStripSystemRenderer, DelphiObject, ADelegate);
        }
	
	    /// <summary>
	    /// Id 53 ends block 8.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(53)]
	    public void Remove_RenderGrip(Delegate ADelegate)
        {
            // This is the delegate removal for the grip event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderGrip", _ToolStripSystemRenderer, ADelegate);
        }
	
	    /// <summary>
	    /// Id 54 = 6 × 9, the start of block 9, for the general item background event.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(54)]
	    public void Add_RenderItemBackground(VallaRel.Windows.Forms.ToolStripItemRenderEventHandler Event)
        {
            // This uses the item-level adapter, the same type as the blocks at ids 30 to 47.
            if(Event != null)
                _ToolStripSystemRenderer.RenderItemBackground += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderItemBackground", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }
	
	    /// <summary>
	    /// Id 55 = 6 × 9 + 1, the typed-handler remove of block 9.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(55)]
	    public void Remove_RenderItemBackground(VallaRel.Windows.Forms.ToolStripItemRenderEventHandler Event)
        {
            // The null guard runs before TakeHandler, as on every typed remove.
            if (Event != null)
                _ToolStripSystemRenderer.RenderItemBackground -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderItemBackground", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }

	    /// <summary>
	    /// Id 56 = 6 × 9 + 2, the function-pointer add of block 9.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(56)]
	    public void Add_RenderItemBackground(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the pointer registration for the item background event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderItemBackground", _ToolStripSystemRenderer, DelphiObject, FunctionPointer);
        }
	
	    /// <summary>
	    /// Id 57 = 6 × 9 + 3, the function-pointer remove of block 9.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(57)]
	    public void Remove_RenderItemBackground(IntPtr FunctionPointer)
        {
            // This is the pointer removal for the item background event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderItemBackground", _ToolStripSystemRenderer, FunctionPointer);
        }

	    /// <summary>
	    /// Id 58 = 6 × 9 + 4, the delegate add of block 9.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(58)]
	    public void Add_RenderItemBackground(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the delegate registration for the item background event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderItemBackground", _ToolStripSystemRenderer, DelphiObject, ADelegate);
        }
	
	    /// <summary>
	    /// Id 59 ends block 9.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(59)]
	    public void Remove_RenderItemBackground(Delegate ADelegate)
        {
            // This is the delegate removal for the item background event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderItemBackground", _ToolStripSystemRenderer, ADelegate);
        }
	
	    /// <summary>
	    /// Ids 60 to 65. RenderItemImage and RenderItemCheck (66 to 71) share the image handler
	    /// type.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(60)]
	    public void Add_RenderItemImage(VallaRel.Windows.Forms.ToolStripItemImageRenderEventHandler Event)
        {
            // The adapter targets the image handler type, which ids 66 to 71 reuse for
            // RenderItemCheck.
            if(Event != null)
                _ToolStripSystemRenderer.RenderItemImage += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemImageRenderEventHandler>("RenderItemImage", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }
	
	    /// <summary>
	    /// Id 61 = 6 × 10 + 1, the typed-handler remove of block 10.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(61)]
	    public void Remove_RenderItemImage(VallaRel.Windows.Forms.ToolStripItemImageRenderEventHandler Event)
        {
            // The removal mirrors the image add at id 60.
            if (Event != null)
                _ToolStripSystemRenderer.RenderItemImage -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemImageRenderEventHandler>("RenderItemImage", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }

	    /// <summary>
	    /// Id 62 = 6 × 10 + 2, the function-pointer add of block 10.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(62)]
	    public void Add_RenderItemImage(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the pointer registration for the item image event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderItemImage", _ToolStripSystemRenderer, DelphiObject, FunctionPointer);
        }
	
	    /// <summary>
	    /// Id 63 = 6 × 10 + 3, the function-pointer remove of block 10.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(63)]
	    public void Remove_RenderItemImage(IntPtr FunctionPointer)
        {
            // This is the pointer removal for the item image event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderItemImage", _ToolStripSystemRenderer, FunctionPointer);
        }

	    /// <summary>
	    /// Id 64 = 6 × 10 + 4, the delegate add of block 10.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(64)]
	    public void Add_RenderItemImage(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the delegate registration for the item image event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderItemImage", _ToolStripSystemRenderer, DelphiObject, ADelegate);
        }
	
	    /// <summary>
	    /// Id 65 ends block 10.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(65)]
	    public void Remove_RenderItemImage(Delegate ADelegate)
        {
            // This is the delegate removal for the item image event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderItemImage", _ToolStripSystemRenderer, ADelegate);
        }
	
	    /// <summary>
	    /// Id 66 = 6 × 11, the start of block 11. It uses the same handler type as RenderItemImage,
	    /// but a separate event and name string.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(66)]
	    public void Add_RenderItemCheck(VallaRel.Windows.Forms.ToolStripItemImageRenderEventHandler Event)
        {
            // This hooks RenderItemCheck only. A handler added here is not added to
            // RenderItemImage, even though the types match.
            if(Event != null)
                _ToolStripSystemRenderer.RenderItemCheck += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemImageRenderEventHandler>("RenderItemCheck", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }
	
	    /// <summary>
	    /// Id 67 = 6 × 11 + 1, the typed-handler remove of block 11.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(67)]
	    public void Remove_RenderItemCheck(VallaRel.Windows.Forms.ToolStripItemImageRenderEventHandler Event)
        {
            // The removal is keyed on the RenderItemCheck name, not on the image event's name.
            if (Event != null)
                _ToolStripSystemRenderer.RenderItemCheck -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemImageRenderEventHandler>("RenderItemCheck", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }

	    /// <summary>
	    /// Id 68 = 6 × 11 + 2, the function-pointer add of block 11.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(68)]
	    public void Add_RenderItemCheck(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the pointer registration for the item check event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderItemCheck", _ToolStripSystemRenderer, DelphiObject, FunctionPointer);
        }
	
	    /// <summary>
	    /// Id 69 = 6 × 11 + 3, the function-pointer remove of block 11.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(69)]
	    public void Remove_RenderItemCheck(IntPtr FunctionPointer)
        {
            // This is the pointer removal for the item check event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderItemCheck", _ToolStripSystemRenderer, FunctionPointer);
        }

	    /// <summary>
	    /// Id 70 = 6 × 11 + 4, the delegate add of block 11.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(70)]
	    public void Add_RenderItemCheck(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the delegate registration for the item check event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderItemCheck", _ToolStripSystemRenderer, DelphiObject, ADelegate);
        }
	
	    /// <summary>
	    /// Id 71 ends block 11.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(71)]
	    public void Remove_RenderItemCheck(Delegate ADelegate)
        {
            // This is the delegate removal for the item check event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderItemCheck", _ToolStripSystemRenderer, ADelegate);
        }
	
	    /// <summary>
	    /// Ids 72 to 77. The only event taking the text handler type.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(72)]
	    public void Add_RenderItemText(VallaRel.Windows.Forms.ToolStripItemTextRenderEventHandler Event)
        {
            // The text handler type is adapted to its Windows Forms form like the others, with the
            // same null guard.
            if(Event != null)
                _ToolStripSystemRenderer.RenderItemText += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemTextRenderEventHandler>("RenderItemText", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }
	
	    /// <summary>
	    /// Id 73 = 6 × 12 + 1, the typed-handler remove of block 12.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(73)]
	    public void Remove_RenderItemText(VallaRel.Windows.Forms.ToolStripItemTextRenderEventHandler Event)
        {
            // The removal mirrors the text add at id 72.
            if (Event != null)
                _ToolStripSystemRenderer.RenderItemText -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemTextRenderEventHandler>("RenderItemText", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }

	    /// <summary>
	    /// Id 74 = 6 × 12 + 2, the function-pointer add of block 12.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(74)]
	    public void Add_RenderItemText(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the pointer registration for the item text event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderItemText", _ToolStripSystemRenderer, DelphiObject, FunctionPointer);
        }
	
	    /// <summary>
	    /// Id 75 = 6 × 12 + 3, the function-pointer remove of block 12.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(75)]
	    public void Remove_RenderItemText(IntPtr FunctionPointer)
        {
            // This is the pointer removal for the item text event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderItemText", _ToolStripSystemRenderer, FunctionPointer);
        }

	    /// <summary>
	    /// Id 76 = 6 × 12 + 4, the delegate add of block 12.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(76)]
	    public void Add_RenderItemText(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the delegate registration for the item text event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderItemText", _ToolStripSystemRenderer, DelphiObject, ADelegate);
        }
	
	    /// <summary>
	    /// Id 77 ends block 12.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(77)]
	    public void Remove_RenderItemText(Delegate ADelegate)
        {
            // This is the delegate removal for the item text event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderItemText", _ToolStripSystemRenderer, ADelegate);
        }
	
	    /// <summary>
	    /// Id 78 = 6 × 13, the start of block 13. It uses the strip-level handler type, as at ids 6
	    /// and 24.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(78)]
	    public void Add_RenderImageMargin(VallaRel.Windows.Forms.ToolStripRenderEventHandler Event)
        {
            // The adapter and guard match the strip background block, with only the event and name
            // changed.
            if(Event != null)
                _ToolStripSystemRenderer.RenderImageMargin += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripRenderEventHandler>("RenderImageMargin", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }
	
	    /// <summary>
	    /// Id 79 = 6 × 13 + 1, the typed-handler remove of block 13.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(79)]
	    public void Remove_RenderImageMargin(VallaRel.Windows.Forms.ToolStripRenderEventHandler Event)
        {
            // The removal mirrors the image margin add at id 78.
            if (Event != null)
                _ToolStripSystemRenderer.RenderImageMargin -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripRenderEventHandler>("RenderImageMargin", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }

	    /// <summary>
	    /// Id 80 = 6 × 13 + 2, the function-pointer add of block 13.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(80)]
	    public void Add_RenderImageMargin(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the pointer registration for the image margin event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderImageMargin", _ToolStripSystemRenderer, DelphiObject, FunctionPointer);
        }
	
	    /// <summary>
	    /// Id 81 = 6 × 13 + 3, the function-pointer remove of block 13.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(81)]
	    public void Remove_RenderImageMargin(IntPtr FunctionPointer)
        {
            // This is the pointer removal for the image margin event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderImageMargin", _ToolStripSystemRenderer, FunctionPointer);
        }

	    /// <summary>
	    /// Id 82 = 6 × 13 + 4, the delegate add of block 13.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(82)]
	    public void Add_RenderImageMargin(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the delegate registration for the image margin event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderImageMargin", _ToolStripSystemRenderer, DelphiObject, ADelegate);
        }
	
	    /// <summary>
	    /// Id 83 ends block 13.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(83)]
	    public void Remove_RenderImageMargin(Delegate ADelegate)
        {
            // This is the delegate removal for the image margin event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderImageMargin", _ToolStripSystemRenderer, ADelegate);
        }
	
	    /// <summary>
	    /// Id 84 = 6 × 14, the start of block 14, for label backgrounds.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(84)]
	    public void Add_RenderLabelBackground(VallaRel.Windows.Forms.ToolStripItemRenderEventHandler Event)
        {
            // This uses the item-level adapter with the usual null guard.
            if(Event != null)
                _ToolStripSystemRenderer.RenderLabelBackground += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderLabelBackground", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }
	
	    /// <summary>
	    /// Id 85 = 6 × 14 + 1, the typed-handler remove of block 14.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(85)]
	    public void Remove_RenderLabelBackground(VallaRel.Windows.Forms.ToolStripItemRenderEventHandler Event)
        {
            // The removal mirrors the label add at id 84.
            if (Event != null)
                _ToolStripSystemRenderer.RenderLabelBackground -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderLabelBackground", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }

	    /// <summary>
	    /// Id 86 = 6 × 14 + 2, the function-pointer add of block 14.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(86)]
	    public void Add_RenderLabelBackground(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the pointer registration for the label background event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderLabelBackground", _ToolStripSystemRenderer, DelphiObject, FunctionPointer);
        }
	
	    /// <summary>
	    /// Id 87 = 6 × 14 + 3, the function-pointer remove of block 14.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(87)]
	    public void Remove_RenderLabelBackground(IntPtr FunctionPointer)
        {
            // This is the pointer removal for the label background event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderLabelBackground", _ToolStripSystemRenderer, FunctionPointer);
        }

	    /// <summary>
	    /// Id 88 = 6 × 14 + 4, the delegate add of block 14.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(88)]
	    public void Add_RenderLabelBackground(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the delegate registration for the label background event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderLabelBackground", _ToolStripSystemRenderer, DelphiObject, ADelegate);
        }
	
	    /// <summary>
	    /// Id 89 ends block 14.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(89)]
	    public void Remove_RenderLabelBackground(Delegate ADelegate)
        {
            // This is the delegate removal for the label background event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderLabelBackground", _ToolStripSystemRenderer, ADelegate);
        }
	
	    /// <summary>
	    /// Id 90 = 6 × 15, the start of block 15, for menu item backgrounds.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(90)]
	    public void Add_RenderMenuItemBackground(VallaRel.Windows.Forms.ToolStripItemRenderEventHandler Event)
        {
            // This uses the item-level adapter with the usual null guard.
            if(Event != null)
                _ToolStripSystemRenderer.RenderMenuItemBackground += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderMenuItemBackground", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }
	
	    /// <summary>
	    /// Id 91 = 6 × 15 + 1, the typed-handler remove of block 15.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(91)]
	    public void Remove_RenderMenuItemBackground(VallaRel.Windows.Forms.ToolStripItemRenderEventHandler Event)
        {
            // The removal mirrors the menu item add at id 90.
            if (Event != null)
                _ToolStripSystemRenderer.RenderMenuItemBackground -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderMenuItemBackground", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }

	    /// <summary>
	    /// Id 92 = 6 × 15 + 2, the function-pointer add of block 15.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(92)]
	    public void Add_RenderMenuItemBackground(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the pointer registration for the menu item background event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderMenuItemBackground", _ToolStripSystemRenderer, DelphiObject, FunctionPointer);
        }
	
	    /// <summary>
	    /// Id 93 = 6 × 15 + 3, the function-pointer remove of block 15.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(93)]
	    public void Remove_RenderMenuItemBackground(IntPtr FunctionPointer)
        {
            // This is the pointer removal for the menu item background event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderMenuItemBackground", _ToolStripSystemRenderer, FunctionPointer);
        }

	    /// <summary>
	    /// Id 94 = 6 × 15 + 4, the delegate add of block 15.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(94)]
	    public void Add_RenderMenuItemBackground(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the delegate registration for the menu item background event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderMenuItemBackground", _ToolStripSystemRenderer, DelphiObject, ADelegate);
        }
	
	    /// <summary>
	    /// Id 95 ends block 15.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(95)]
	    public void Remove_RenderMenuItemBackground(Delegate ADelegate)
        {
            // This is the delegate removal for the menu item background event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderMenuItemBackground", _ToolStripSystemRenderer, ADelegate);
        }
	
	    /// <summary>
	    /// Id 96 = 6 × 16, the start of block 16, for status label backgrounds.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(96)]
	    public void Add_RenderToolStripStatusLabelBackground(VallaRel.Windows.Forms.ToolStripItemRenderEventHandler Event)
        {
            // This uses the item-level adapter. The name string carries the full ToolStrip prefix,
            // unlike the label block at id 84.
            if(Event != null)
                _ToolStripSystemRenderer.RenderToolStripStatusLabelBackground += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderToolStripStatusLabelBackground", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }
	
	    /// <summary>
	    /// Id 97 = 6 × 16 + 1, the typed-handler remove of block 16.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(97)]
	    public void Remove_RenderToolStripStatusLabelBackground(VallaRel.Windows.Forms.ToolStripItemRenderEventHandler Event)
        {
            // The removal mirrors the status label add at id 96.
            if (Event != null)
                _ToolStripSystemRenderer.RenderToolStripStatusLabelBackground -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderToolStripStatusLabelBackground", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }

	    /// <summary>
	    /// Id 98 = 6 × 16 + 2, the function-pointer add of block 16.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(98)]
	    public void Add_RenderToolStripStatusLabelBackground(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the pointer registration for the status label background event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderToolStripStatusLabelBackground", _ToolStripSystemRenderer, DelphiObject, FunctionPointer);
        }
	
	    /// <summary>
	    /// Id 99 = 6 × 16 + 3, the function-pointer remove of block 16.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(99)]
	    public void Remove_RenderToolStripStatusLabelBackground(IntPtr FunctionPointer)
        {
            // This is the pointer removal for the status label background event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderToolStripStatusLabelBackground", _ToolStripSystemRenderer, FunctionPointer);
        }

	    /// <summary>
	    /// Id 100 = 6 × 16 + 4, the delegate add of block 16.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(100)]
	    public void Add_RenderToolStripStatusLabelBackground(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the delegate registration for the status label background event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderToolStripStatusLabelBackground", _ToolStripSystemRenderer, DelphiObject, ADelegate);
        }
	
	    /// <summary>
	    /// Id 101 ends block 16.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(101)]
	    public void Remove_RenderToolStripStatusLabelBackground(Delegate ADelegate)
        {
            // This is the delegate removal for the status label background event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderToolStripStatusLabelBackground", _ToolStripSystemRenderer, ADelegate);
        }
	
	    /// <summary>
	    /// Id 102 = 6 × 17, the start of block 17. It takes the strip-level handler type, not the
	    /// grip type used at id 48.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(102)]
	    public void Add_RenderStatusStripSizingGrip(VallaRel.Windows.Forms.ToolStripRenderEventHandler Event)
        {
            // The adapter targets ToolStripRenderEventHandler, the same as the strip background
            // and border blocks.
            if(Event != null)
                _ToolStripSystemRenderer.RenderStatusStripSizingGrip += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripRenderEventHandler>("RenderStatusStripSizingGrip", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }
	
	    /// <summary>
	    /// Id 103 = 6 × 17 + 1, the typed-handler remove of block 17.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(103)]
	    public void Remove_RenderStatusStripSizingGrip(VallaRel.Windows.Forms.ToolStripRenderEventHandler Event)
        {
            // The removal mirrors the sizing grip add at id 102.
            if (Event != null)
                _ToolStripSystemRenderer.RenderStatusStripSizingGrip -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripRenderEventHandler>("RenderStatusStripSizingGrip", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }

	    /// <summary>
	    /// Id 104 = 6 × 17 + 2, the function-pointer add of block 17.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(104)]
	    public void Add_RenderStatusStripSizingGrip(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the pointer registration for the sizing grip event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderStatusStripSizingGrip", _ToolStripSystemRenderer, DelphiObject, FunctionPointer);
        }
	
	    /// <summary>
	    /// Id 105 = 6 × 17 + 3, the function-pointer remove of block 17.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(105)]
	    public void Remove_RenderStatusStripSizingGrip(IntPtr FunctionPointer)
        {
            // This is the pointer removal for the sizing grip event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderStatusStripSizingGrip", _ToolStripSystemRenderer, FunctionPointer);
        }

	    /// <summary>
	    /// Id 106 = 6 × 17 + 4, the delegate add of block 17.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(106)]
	    public void Add_RenderStatusStripSizingGrip(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the delegate registration for the sizing grip event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderStatusStripSizingGrip", _ToolStripSystemRenderer, DelphiObject, ADelegate);
        }
	
	    /// <summary>
	    /// Id 107 ends block 17.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(107)]
	    public void Remove_RenderStatusStripSizingGrip(Delegate ADelegate)
        {
            // This is the delegate removal for the sizing grip event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderStatusStripSizingGrip", _ToolStripSystemRenderer, ADelegate);
        }
	
	    /// <summary>
	    /// Id 108 = 6 × 18, the start of block 18. Its draw counterpart is DrawSplitButton at id
	    /// 134.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(108)]
	    public void Add_RenderSplitButtonBackground(VallaRel.Windows.Forms.ToolStripItemRenderEventHandler Event)
        {
            // This uses the item-level adapter with the usual null guard.
            if(Event != null)
                _ToolStripSystemRenderer.RenderSplitButtonBackground += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderSplitButtonBackground", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }
	
	    /// <summary>
	    /// Id 109 = 6 × 18 + 1, the typed-handler remove of block 18.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(109)]
	    public void Remove_RenderSplitButtonBackground(VallaRel.Windows.Forms.ToolStripItemRenderEventHandler Event)
        {
            // The removal mirrors the split button add at id 108.
            if (Event != null)
                _ToolStripSystemRenderer.RenderSplitButtonBackground -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemRenderEventHandler>("RenderSplitButtonBackground", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }

	    /// <summary>
	    /// Id 110 = 6 × 18 + 2, the function-pointer add of block 18.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(110)]
	    public void Add_RenderSplitButtonBackground(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the pointer registration for the split button background event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderSplitButtonBackground", _ToolStripSystemRenderer, DelphiObject, FunctionPointer);
        }
	
	    /// <summary>
	    /// Id 111 = 6 × 18 + 3, the function-pointer remove of block 18.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(111)]
	    public void Remove_RenderSplitButtonBackground(IntPtr FunctionPointer)
        {
            // This is the pointer removal for the split button background event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderSplitButtonBackground", _ToolStripSystemRenderer, FunctionPointer);
        }

	    /// <summary>
	    /// Id 112 = 6 × 18 + 4, the delegate add of block 18.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(112)]
	    public void Add_RenderSplitButtonBackground(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the delegate registration for the split button background event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderSplitButtonBackground", _ToolStripSystemRenderer, DelphiObject, ADelegate);
        }
	
	    /// <summary>
	    /// Id 113 ends block 18.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(113)]
	    public void Remove_RenderSplitButtonBackground(Delegate ADelegate)
        {
            // This is the delegate removal for the split button background event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderSplitButtonBackground", _ToolStripSystemRenderer, ADelegate);
        }
	
	    /// <summary>
	    /// Ids 114 to 119, the last event block. Draw methods start right after it at 120.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(114)]
	    public void Add_RenderSeparator(VallaRel.Windows.Forms.ToolStripSeparatorRenderEventHandler Event)
        {
            // The separator handler type is used only by this block.
            if(Event != null)
                _ToolStripSystemRenderer.RenderSeparator += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripSeparatorRenderEventHandler>("RenderSeparator", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }
	
	    /// <summary>
	    /// Id 115 = 6 × 19 + 1, the typed-handler remove of block 19.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(115)]
	    public void Remove_RenderSeparator(VallaRel.Windows.Forms.ToolStripSeparatorRenderEventHandler Event)
        {
            // The removal mirrors the separator add at id 114.
            if (Event != null)
                _ToolStripSystemRenderer.RenderSeparator -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripSeparatorRenderEventHandler>("RenderSeparator", _ToolStripSystemRenderer, Event, (sender, e) => Event(sender, e));
        }

	    /// <summary>
	    /// Id 116 = 6 × 19 + 2, the function-pointer add of block 19.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(116)]
	    public void Add_RenderSeparator(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the pointer registration for the separator event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderSeparator", _ToolStripSystemRenderer, DelphiObject, FunctionPointer);
        }
	
	    /// <summary>
	    /// Id 117 = 6 × 19 + 3, the function-pointer remove of block 19.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(117)]
	    public void Remove_RenderSeparator(IntPtr FunctionPointer)
        {
            // This is the pointer removal for the separator event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderSeparator", _ToolStripSystemRenderer, FunctionPointer);
        }

	    /// <summary>
	    /// Id 118 = 6 × 19 + 4, the delegate add of block 19.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(118)]
	    public void Add_RenderSeparator(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the delegate registration for the separator event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RenderSeparator", _ToolStripSystemRenderer, DelphiObject, ADelegate);
        }
	
	    /// <summary>
	    /// Id 119 is the last event id, since 6 × 20 − 1 = 119.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(119)]
	    public void Remove_RenderSeparator(Delegate ADelegate)
        {
            // This is the delegate removal for the separator event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RenderSeparator", _ToolStripSystemRenderer, ADelegate);
        }

        #endregion

        #region Sub
        /// <summary>
        /// Draw ids run 120 to 139, one per Draw method, in the order listed. The Windows Forms
        /// Draw methods raise the matching Render event, so handlers and callbacks registered above
        /// run during these calls. The wrapper argument types convert implicitly to the Windows
        /// Forms event-argument types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(120)]
        public void DrawArrow(ToolStripArrowRenderEventArgs e)
        {
            // Nothing is returned to the host. Any drawing goes onto the Graphics carried by e,
            // and e is not kept after the call.
            _ToolStripSystemRenderer.DrawArrow(e);
        }
    
        #endregion
            
        #region Sub
        /// <summary>
        /// Id 121 = 120 + 1. It takes strip-level arguments, the same type as ids 124, 127 and 136.
        /// </summary>
        [System.Runtime.InteropServices.DispId(121)]
        public void DrawToolStripBackground(ToolStripRenderEventArgs e)
        {
            _ToolStripSystemRenderer.DrawToolStripBackground(e);
        }
    
        #endregion
            
        #region Sub
        /// <summary>
        /// Id 122 takes grip arguments. DrawStatusStripSizingGrip at id 136 takes strip-level
        /// arguments instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(122)]
        public void DrawGrip(ToolStripGripRenderEventArgs e)
        {
            _ToolStripSystemRenderer.DrawGrip(e);
        }
    
        #endregion
            
        #region Sub
        /// <summary>
        /// Id 123 takes item-level arguments, shared with ids 125, 126, 128, 129, 133, 134 and 135.
        /// </summary>
        [System.Runtime.InteropServices.DispId(123)]
        public void DrawItemBackground(ToolStripItemRenderEventArgs e)
        {
            _ToolStripSystemRenderer.DrawItemBackground(e);
        }
    
        #endregion
            
        #region Sub
        /// <summary>
        /// Id 124 = 120 + 4, taking strip-level arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(124)]
        public void DrawImageMargin(ToolStripRenderEventArgs e)
        {
            _ToolStripSystemRenderer.DrawImageMargin(e);
        }
    
        #endregion
            
        #region Sub
        /// <summary>
        /// Id 125 = 120 + 5, taking item-level arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(125)]
        public void DrawLabelBackground(ToolStripItemRenderEventArgs e)
        {
            _ToolStripSystemRenderer.DrawLabelBackground(e);
        }
    
        #endregion
            
        #region Sub
        /// <summary>
        /// Id 126 = 120 + 6. It comes after label and image margin here, though its event block is
        /// the sixth.
        /// </summary>
        [System.Runtime.InteropServices.DispId(126)]
        public void DrawButtonBackground(ToolStripItemRenderEventArgs e)
        {
            _ToolStripSystemRenderer.DrawButtonBackground(e);
        }
    
        #endregion
            
        #region Sub
        /// <summary>
        /// Id 127 = 120 + 7, taking strip-level arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(127)]
        public void DrawToolStripBorder(ToolStripRenderEventArgs e)
        {
            _ToolStripSystemRenderer.DrawToolStripBorder(e);
        }
    
        #endregion
            
        #region Sub
        /// <summary>
        /// Id 128 = 120 + 8, taking item-level arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(128)]
        public void DrawDropDownButtonBackground(ToolStripItemRenderEventArgs e)
        {
            _ToolStripSystemRenderer.DrawDropDownButtonBackground(e);
        }
    
        #endregion
            
        #region Sub
        /// <summary>
        /// Id 129 = 120 + 9, taking item-level arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(129)]
        public void DrawOverflowButtonBackground(ToolStripItemRenderEventArgs e)
        {
            _ToolStripSystemRenderer.DrawOverflowButtonBackground(e);
        }
    
        #endregion
            
        #region Sub
        /// <summary>
        /// Id 130 takes image arguments, shared with DrawItemCheck at id 131.
        /// </summary>
        [System.Runtime.InteropServices.DispId(130)]
        public void DrawItemImage(ToolStripItemImageRenderEventArgs e)
        {
            _ToolStripSystemRenderer.DrawItemImage(e);
        }
    
        #endregion
            
        #region Sub
        /// <summary>
        /// Id 131 = 120 + 11. It uses the same argument type as DrawItemImage, but it is a separate
        /// renderer call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(131)]
        public void DrawItemCheck(ToolStripItemImageRenderEventArgs e)
        {
            _ToolStripSystemRenderer.DrawItemCheck(e);
        }
    
        #endregion
            
        #region Sub
        /// <summary>
        /// Id 132 is the only Draw method that takes text arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(132)]
        public void DrawItemText(ToolStripItemTextRenderEventArgs e)
        {
            _ToolStripSystemRenderer.DrawItemText(e);
        }
    
        #endregion
            
        #region Sub
        /// <summary>
        /// Id 133 = 120 + 13, taking item-level arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(133)]
        public void DrawMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            _ToolStripSystemRenderer.DrawMenuItemBackground(e);
        }
    
        #endregion
            
        #region Sub
        /// <summary>
        /// Id 134 = 120 + 14. The Draw order does not follow the event block order, so Draw ids
        /// cannot be derived from event block numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(134)]
        public void DrawSplitButton(ToolStripItemRenderEventArgs e)
        {
            // DrawSplitButton is the call whose drawing raises RenderSplitButtonBackground. There
            // is no DrawSplitButtonBackground method.
            _ToolStripSystemRenderer.DrawSplitButton(e);
        }
    
        #endregion
            
        #region Sub
        /// <summary>
        /// Id 135 = 120 + 15, taking item-level arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(135)]
        public void DrawToolStripStatusLabelBackground(ToolStripItemRenderEventArgs e)
        {
            _ToolStripSystemRenderer.DrawToolStripStatusLabelBackground(e);
        }
    
        #endregion
            
        #region Sub
        /// <summary>
        /// Id 136 = 120 + 16, taking strip-level arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(136)]
        public void DrawStatusStripSizingGrip(ToolStripRenderEventArgs e)
        {
            _ToolStripSystemRenderer.DrawStatusStripSizingGrip(e);
        }
    
        #endregion
            
        #region Sub
        /// <summary>
        /// Id 137 takes separator arguments, the only Draw method that does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(137)]
        public void DrawSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            _ToolStripSystemRenderer.DrawSeparator(e);
        }
    
        #endregion
            
        #region Sub
        /// <summary>
        /// Id 138 takes panel arguments. The panel draws come last here, though their events are
        /// blocks 2 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(138)]
        public void DrawToolStripPanelBackground(ToolStripPanelRenderEventArgs e)
        {
            _ToolStripSystemRenderer.DrawToolStripPanelBackground(e);
        }
    
        #endregion
            
        #region Sub
        /// <summary>
        /// Id 139 is the last Draw id. The object-level members begin at 140.
        /// </summary>
        [System.Runtime.InteropServices.DispId(139)]
        public void DrawToolStripContentPanelBackground(ToolStripContentPanelRenderEventArgs e)
        {
            _ToolStripSystemRenderer.DrawToolStripContentPanelBackground(e);
        }
    
        #endregion
        
        #region Function

        #region ToString

        /// <summary>
        /// Ids 140 to 149 are the object-level members. base.ToString describes this wrapper, not
        /// the wrapped renderer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(140)]
        public override string ToString()
        {
            // Unlike Equals and GetHashCode, this member does not forward to the wrapped renderer.
            return base.ToString();
        }

        #endregion

        #region Equals

        /// <summary>
        /// Equality is decided by the wrapped renderer. This lets two wrappers, or a wrapper and a
        /// raw renderer, compare equal when they hold the same object. It must stay consistent with
        /// GetHashCode below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(141)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the comparison. For w1 and w2 both built from
            // renderer r, w1.Equals(w2) becomes r.Equals applied to whatever UnwrapObject returns
            // for w2. A wrapper holding null throws here instead of returning false.
            return _ToolStripSystemRenderer.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// ClrObject overload with its own dispatch id, so the host can compare against a ClrObject
        /// without going through object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(142)]
        public bool Equals(ClrObject obj)
        {
            // This is the same comparison as the object overload. Only the dispatch id and the
            // parameter type differ.
            return _ToolStripSystemRenderer.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        #endregion

        #region GetHashCode

        /// <summary>
        /// Hashes the wrapped renderer, matching Equals, so equal wrappers land in the same hash
        /// bucket.
        /// </summary>
        [System.Runtime.InteropServices.DispId(143)]
        public override int GetHashCode()
        {
            // Equal wrappers hash alike only because both sides hash the same inner renderer.
            // Hashing this wrapper instead would put wrappers that compare equal into different
            // buckets.
            return _ToolStripSystemRenderer.GetHashCode();
        }

        #endregion
        
        #region AsToolStripRenderer

        /// <summary>
        /// Rewraps the same renderer as the base ToolStripRenderer wrapper. Both wrappers then
        /// share one underlying object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(144)]
        public ToolStripRenderer AsToolStripRenderer()
        {
            // A new wrapper is made on every call, and nothing is cached in this class.
            return VallaRel.Common.ClrUtils.Wrap<ToolStripRenderer>(_ToolStripSystemRenderer);
        }
          
        #endregion
 
        #region DotNet Reflection

        /// <summary>
        /// Hides object.GetType and reports the wrapped Windows Forms type. Code that needs the
        /// wrapper's own type must call GetWrappedType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(145)]
        public Type GetType()
        {
            // object.GetType is not virtual, so this declaration hides it instead of overriding
            // it. A caller holding this object typed as object still gets the wrapper's type.
            return _ToolStripSystemRenderer.GetType();
        }

        /// <summary>
        /// base.GetType returns this wrapper class's type, despite the member name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(146)]
        public Type GetWrappedType()
        {
            // The base call skips the hiding member above and reaches object.GetType, which
            // reports the runtime type of this instance.
            return base.GetType();
        }
    
        #endregion
        
        #region Unwrap

        /// <summary>
        /// Hands out the shared inner renderer itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(147)]
        public object Unwrap()
        {
            // This returns the same reference as the implicit conversion to the Windows Forms
            // type, typed as object for the host.
            return _ToolStripSystemRenderer;
        }        

        #endregion
 
        #region AsPointer

        /// <summary>
        /// The pointer refers to the wrapped renderer, not to this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(148)]
        public IntPtr AsPointer()
        {
            // The pointer is derived from the field again on each call, and the wrapper stores no
            // pointer of its own.
            return VallaRel.Common.ClrUtils.AsPointer(_ToolStripSystemRenderer);
        }

        #endregion

		#region AsClrObject

        /// <summary>
        /// Same result as the implicit ClrObject conversion, minus its null mapping: this is an
        /// instance call, so the wrapper itself is never null here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(149)]
        public VallaRel.ClrObject AsClrObject()
        {
            // Id 149 is the highest dispatch id in the class, so the ids used run from 0 to 149
            // with none skipped. A new member has to take 150 or above to leave existing host
            // calls unchanged.
            return VallaRel.Common.ClrUtils.AsClrObject(_ToolStripSystemRenderer);
        }	

        #endregion

        #endregion

        #endregion
          
    }
}
