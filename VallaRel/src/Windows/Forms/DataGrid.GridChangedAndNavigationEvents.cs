/*
 * Forwards change, navigation, scroll and button-click events of the grid held in _DataGrid to COM
 * clients, with each method reached through a fixed DispId. An event can be subscribed through up
 * to three routes. The first is a managed System.EventHandler (NavigateEventHandler for Navigate),
 * wrapped in a forwarding lambda and attached to the grid event with += or detached with -=. The
 * other two are a DelphiObject plus FunctionPointer pair and a DelphiObject plus Delegate pair.
 * The managed route gets the delegate to attach or detach from KeepHandler and TakeHandler. The
 * other two routes hand their arguments to RegisterEventCallBack and UnRegisterEventCallBack and
 * never touch the grid event themselves. Every route goes through the shared
 * ClrEventCallbacks.Instance singleton and passes the event's name string and the grid, so an Add
 * and its matching Remove call paired methods with the same name string.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    public partial class DataGrid : IClrObject
    {
        /// <summary>
        /// DispIds run without gaps, six per event in one fixed order: add managed handler, remove
        /// it, add pointer pair, remove by pointer, add Delegate pair, remove by Delegate.
        /// Late-bound COM clients call by these numbers, so moving a method or changing a number
        /// sends a client's existing call to a different method.
        /// </summary>
        [DispId(125)]
        public void Remove_CaptionVisibleChanged(IntPtr FunctionPointer)
        {
            // Only FunctionPointer identifies the callback being dropped. DelphiObject is not
            // passed back, so the event name, the grid and this pointer are all that
            // UnRegisterEventCallBack receives. IntPtr.Zero is not filtered here.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CaptionVisibleChanged", (System.Object)this._DataGrid, FunctionPointer);
        }

        /// <summary>
        /// Registers ADelegate for the DelphiObject through ClrEventCallbacks instead of with +=,
        /// so this method leaves the grid's CaptionVisibleChanged invocation list as it is. Neither
        /// argument is checked before the call.
        /// </summary>
        [DispId(126)]
        public void Add_CaptionVisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CaptionVisibleChanged", (System.Object)this._DataGrid, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes by delegate alone, passing the same name string and grid object as the Delegate
        /// Add at DispId 126. The DelphiObject given there plays no part in this call.
        /// </summary>
        [DispId(127)]
        public void Remove_CaptionVisibleChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CaptionVisibleChanged", (System.Object)this._DataGrid, ADelegate);
        }

        /// <summary>
        /// A null Event returns at once and attaches nothing. Otherwise each call builds a new
        /// lambda and hands it to KeepHandler along with the name, the grid and Event. The delegate
        /// KeepHandler returns, not Event itself, is what += attaches to the grid.
        /// </summary>
        [DispId(128)]
        public void Add_CurrentCellChanged(System.EventHandler Event)
        {
            // The lambda passes sender and e on unchanged and calls Event synchronously while the
            // grid raises CurrentCellChanged. An exception thrown by Event therefore propagates
            // out of the lambda into the grid's raising code.
            if (Event != null)
                this._DataGrid.CurrentCellChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentCellChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        /// <summary>
        /// Removing a handler that was never added still builds a lambda and calls TakeHandler, so
        /// that case is decided by what TakeHandler returns. The lambda built here is a fresh
        /// instance, distinct from the one built in Add_CurrentCellChanged.
        /// </summary>
        [DispId(129)]
        public void Remove_CurrentCellChanged(System.EventHandler Event)
        {
            // A null handler is ignored here as well. ClrEventCallbacks hands back the delegate
            // that Add_CurrentCellChanged subscribed for this handler, so this detaches it.
            if (Event != null)
                this._DataGrid.CurrentCellChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentCellChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        /// <summary>
        /// DelphiObject and FunctionPointer go to RegisterEventCallBack unchanged, with
        /// "CurrentCellChanged" naming the event. No null or zero check happens here, and the
        /// grid's CurrentCellChanged is not subscribed by this method.
        /// </summary>
        [DispId(130)]
        public void Add_CurrentCellChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentCellChanged", (System.Object)this._DataGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// The pointer route and the managed route call different ClrEventCallbacks methods. This
        /// overload always goes to UnRegisterEventCallBack and never to TakeHandler, whichever
        /// route the callback was added by.
        /// </summary>
        [DispId(131)]
        public void Remove_CurrentCellChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentCellChanged", (System.Object)this._DataGrid, FunctionPointer);
        }

        /// <summary>
        /// Same registration call as DispId 130, but with a managed Delegate in place of
        /// FunctionPointer. RegisterEventCallBack is overloaded on that last parameter, and the
        /// compile-time type of ADelegate selects the overload.
        /// </summary>
        [DispId(132)]
        public void Add_CurrentCellChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentCellChanged", (System.Object)this._DataGrid, DelphiObject, ADelegate);
        }

        /// <summary>
        /// System.EventHandler derives from Delegate. A C# caller passing a variable typed
        /// EventHandler to Remove_CurrentCellChanged therefore binds to the more specific
        /// EventHandler overload at DispId 129, not to this one. A COM client chooses between them
        /// by DispId instead.
        /// </summary>
        [DispId(133)]
        public void Remove_CurrentCellChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentCellChanged", (System.Object)this._DataGrid, ADelegate);
        }

        /// <summary>
        /// DataSourceChanged takes DispIds 134 to 139 by the same scheme: 134 and 135 for the
        /// managed handler, 136 and 137 for the pointer pair, 138 and 139 for the Delegate pair.
        /// These follow directly on CurrentCellChanged's 128 to 133.
        /// </summary>
        [DispId(134)]
        public void Add_DataSourceChanged(System.EventHandler Event)
        {
            // The string given to KeepHandler matches the grid event used with +=. A mismatched
            // string would still compile, but ClrEventCallbacks would then be told of a different
            // event than the one actually subscribed.
            if (Event != null)
                this._DataGrid.DataSourceChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataSourceChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(135)]
        public void Remove_DataSourceChanged(System.EventHandler Event)
        {
            // As with Add, a null Event leaves the grid untouched. The TakeHandler type argument
            // has to be EventHandler to match DataSourceChanged, or the -= would not compile.
            if (Event != null)
                this._DataGrid.DataSourceChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataSourceChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(136)]
        public void Add_DataSourceChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The grid is cast to System.Object for the pointer and Delegate routes, while
            // KeepHandler and TakeHandler receive it without a cast.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", (System.Object)this._DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(137)]
        public void Remove_DataSourceChanged(IntPtr FunctionPointer)
        {
            // Remove_DataSourceChanged has three overloads, taking EventHandler, IntPtr and
            // Delegate. IntPtr has no conversion to either delegate type, so a C# caller passing
            // an IntPtr always lands here.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", (System.Object)this._DataGrid, FunctionPointer);
        }

        [DispId(138)]
        public void Add_DataSourceChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", (System.Object)this._DataGrid, DelphiObject, ADelegate);
        }

        [DispId(139)]
        public void Remove_DataSourceChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", (System.Object)this._DataGrid, ADelegate);
        }

        /// <summary>
        /// ParentRowsLabelStyleChanged uses DispIds 140 to 145. Each call to this Add builds a new
        /// forwarding lambda, so adding the same Event twice calls KeepHandler twice. The effect on
        /// the grid's invocation list then depends on what KeepHandler returns each time.
        /// </summary>
        [DispId(140)]
        public void Add_ParentRowsLabelStyleChanged(System.EventHandler Event)
        {
            // If KeepHandler returns the lambda passed to it, the grid holds that lambda rather
            // than Event. Comparing the grid's handlers with Event would then find no match, which
            // is why removal goes through TakeHandler.
            if (Event != null)
                this._DataGrid.ParentRowsLabelStyleChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentRowsLabelStyleChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(141)]
        public void Remove_ParentRowsLabelStyleChanged(System.EventHandler Event)
        {
            if (Event != null)
                this._DataGrid.ParentRowsLabelStyleChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentRowsLabelStyleChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        /// <summary>
        /// All three ParentRowsLabelStyleChanged routes name the event with the same string, so
        /// ClrEventCallbacks receives one name for this event whichever route is used.
        /// </summary>
        [DispId(142)]
        public void Add_ParentRowsLabelStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ParentRowsLabelStyleChanged", (System.Object)this._DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(143)]
        public void Remove_ParentRowsLabelStyleChanged(IntPtr FunctionPointer)
        {
            // Mirrors the pointer Add at DispId 142 with the same name and grid, minus
            // DelphiObject.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentRowsLabelStyleChanged", (System.Object)this._DataGrid, FunctionPointer);
        }

        [DispId(144)]
        public void Add_ParentRowsLabelStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ParentRowsLabelStyleChanged", (System.Object)this._DataGrid, DelphiObject, ADelegate);
        }

        [DispId(145)]
        public void Remove_ParentRowsLabelStyleChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentRowsLabelStyleChanged", (System.Object)this._DataGrid, ADelegate);
        }

        /// <summary>
        /// FlatModeChanged, DispIds 146 to 151, follows the CurrentCellChanged pattern line for
        /// line. Only the name string, the grid event and the DispId numbers differ.
        /// </summary>
        [DispId(146)]
        public void Add_FlatModeChanged(System.EventHandler Event)
        {
            if (Event != null)
                this._DataGrid.FlatModeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FlatModeChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(147)]
        public void Remove_FlatModeChanged(System.EventHandler Event)
        {
            if (Event != null)
                this._DataGrid.FlatModeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FlatModeChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        /// <summary>
        /// The pointer Add at DispId 148 and the pointer Remove at DispId 149 both pass the grid
        /// cast to System.Object. The same object reference therefore reaches RegisterEventCallBack
        /// and UnRegisterEventCallBack.
        /// </summary>
        [DispId(148)]
        public void Add_FlatModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("FlatModeChanged", (System.Object)this._DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(149)]
        public void Remove_FlatModeChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("FlatModeChanged", (System.Object)this._DataGrid, FunctionPointer);
        }

        [DispId(150)]
        public void Add_FlatModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Argument order is DelphiObject first and the callback second, the same order the
            // pointer overload at DispId 148 uses.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("FlatModeChanged", (System.Object)this._DataGrid, DelphiObject, ADelegate);
        }

        [DispId(151)]
        public void Remove_FlatModeChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("FlatModeChanged", (System.Object)this._DataGrid, ADelegate);
        }

        /// <summary>
        /// BackgroundColorChanged occupies DispIds 152 to 157.
        /// </summary>
        [DispId(152)]
        public void Add_BackgroundColorChanged(System.EventHandler Event)
        {
            // The lambda calls Event directly with no marshalling, so the handler runs on
            // whichever thread the grid raises BackgroundColorChanged on.
            if (Event != null)
                this._DataGrid.BackgroundColorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundColorChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(153)]
        public void Remove_BackgroundColorChanged(System.EventHandler Event)
        {
            if (Event != null)
                this._DataGrid.BackgroundColorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundColorChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        /// <summary>
        /// The pointer Add at DispId 154 and the Delegate Add at DispId 156 differ only in the type
        /// of their second argument. A COM client reaches them by number, while C# callers are
        /// separated by that argument's type.
        /// </summary>
        [DispId(154)]
        public void Add_BackgroundColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundColorChanged", (System.Object)this._DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(155)]
        public void Remove_BackgroundColorChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundColorChanged", (System.Object)this._DataGrid, FunctionPointer);
        }

        [DispId(156)]
        public void Add_BackgroundColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundColorChanged", (System.Object)this._DataGrid, DelphiObject, ADelegate);
        }

        [DispId(157)]
        public void Remove_BackgroundColorChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundColorChanged", (System.Object)this._DataGrid, ADelegate);
        }

        /// <summary>
        /// AllowNavigationChanged takes DispIds 158 to 163. It is reported through a plain
        /// EventHandler, unlike Navigate further down, which has its own handler and argument
        /// types.
        /// </summary>
        [DispId(158)]
        public void Add_AllowNavigationChanged(System.EventHandler Event)
        {
            if (Event != null)
                this._DataGrid.AllowNavigationChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AllowNavigationChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(159)]
        public void Remove_AllowNavigationChanged(System.EventHandler Event)
        {
            if (Event != null)
                this._DataGrid.AllowNavigationChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AllowNavigationChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        /// <summary>
        /// As for every event here, this pointer Add neither reads nor changes the grid's
        /// AllowNavigationChanged invocation list.
        /// </summary>
        [DispId(160)]
        public void Add_AllowNavigationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AllowNavigationChanged", (System.Object)this._DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(161)]
        public void Remove_AllowNavigationChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AllowNavigationChanged", (System.Object)this._DataGrid, FunctionPointer);
        }

        [DispId(162)]
        public void Add_AllowNavigationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AllowNavigationChanged", (System.Object)this._DataGrid, DelphiObject, ADelegate);
        }

        /// <summary>
        /// The Delegate passed here goes straight to UnRegisterEventCallBack; no -= is applied to
        /// the grid by this method.
        /// </summary>
        [DispId(163)]
        public void Remove_AllowNavigationChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AllowNavigationChanged", (System.Object)this._DataGrid, ADelegate);
        }

        /// <summary>
        /// CursorChanged takes DispIds 164 to 169, in the same six-step order.
        /// </summary>
        [DispId(164)]
        public void Add_CursorChanged(System.EventHandler Event)
        {
            if (Event != null)
                this._DataGrid.CursorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(165)]
        public void Remove_CursorChanged(System.EventHandler Event)
        {
            // Guarded by the same null check as the Add. Passing null is a no-op, and TakeHandler
            // is not called.
            if (Event != null)
                this._DataGrid.CursorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(166)]
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", (System.Object)this._DataGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// The event name string is the only thing that tells CursorChanged registrations apart
        /// from those of other events on the same grid in these calls.
        /// </summary>
        [DispId(167)]
        public void Remove_CursorChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", (System.Object)this._DataGrid, FunctionPointer);
        }

        [DispId(168)]
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", (System.Object)this._DataGrid, DelphiObject, ADelegate);
        }

        [DispId(169)]
        public void Remove_CursorChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", (System.Object)this._DataGrid, ADelegate);
        }

        /// <summary>
        /// BackgroundImageChanged takes DispIds 170 to 175.
        /// </summary>
        [DispId(170)]
        public void Add_BackgroundImageChanged(System.EventHandler Event)
        {
            // EventHandler is both the parameter type and the KeepHandler type argument, so the
            // returned delegate can be added to BackgroundImageChanged with no conversion.
            if (Event != null)
                this._DataGrid.BackgroundImageChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(171)]
        public void Remove_BackgroundImageChanged(System.EventHandler Event)
        {
            if (Event != null)
                this._DataGrid.BackgroundImageChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(172)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", (System.Object)this._DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(173)]
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", (System.Object)this._DataGrid, FunctionPointer);
        }

        [DispId(174)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", (System.Object)this._DataGrid, DelphiObject, ADelegate);
        }

        [DispId(175)]
        public void Remove_BackgroundImageChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", (System.Object)this._DataGrid, ADelegate);
        }

        /// <summary>
        /// BackgroundImageLayoutChanged takes DispIds 176 to 181.
        /// </summary>
        [DispId(176)]
        public void Add_BackgroundImageLayoutChanged(System.EventHandler Event)
        {
            if (Event != null)
                this._DataGrid.BackgroundImageLayoutChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(177)]
        public void Remove_BackgroundImageLayoutChanged(System.EventHandler Event)
        {
            // TakeHandler receives the same name, grid and Event as KeepHandler did in the
            // matching Add; only the lambda is a new instance.
            if (Event != null)
                this._DataGrid.BackgroundImageLayoutChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(178)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", (System.Object)this._DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(179)]
        public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", (System.Object)this._DataGrid, FunctionPointer);
        }

        [DispId(180)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", (System.Object)this._DataGrid, DelphiObject, ADelegate);
        }

        [DispId(181)]
        public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", (System.Object)this._DataGrid, ADelegate);
        }

        /// <summary>
        /// ReadOnlyChanged takes DispIds 182 to 187.
        /// </summary>
        [DispId(182)]
        public void Add_ReadOnlyChanged(System.EventHandler Event)
        {
            if (Event != null)
                this._DataGrid.ReadOnlyChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ReadOnlyChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(183)]
        public void Remove_ReadOnlyChanged(System.EventHandler Event)
        {
            if (Event != null)
                this._DataGrid.ReadOnlyChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ReadOnlyChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        /// <summary>
        /// Works exactly like the other pointer registrations: the arguments pass through with the
        /// name "ReadOnlyChanged" and the grid, and nothing else happens in this method.
        /// </summary>
        [DispId(184)]
        public void Add_ReadOnlyChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged", (System.Object)this._DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(185)]
        public void Remove_ReadOnlyChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged", (System.Object)this._DataGrid, FunctionPointer);
        }

        [DispId(186)]
        public void Add_ReadOnlyChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged", (System.Object)this._DataGrid, DelphiObject, ADelegate);
        }

        [DispId(187)]
        public void Remove_ReadOnlyChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged", (System.Object)this._DataGrid, ADelegate);
        }

        /// <summary>
        /// ParentRowsVisibleChanged takes DispIds 188 to 193.
        /// </summary>
        [DispId(188)]
        public void Add_ParentRowsVisibleChanged(System.EventHandler Event)
        {
            // The sender Event receives is whatever the grid passes when raising
            // ParentRowsVisibleChanged, not this wrapper object.
            if (Event != null)
                this._DataGrid.ParentRowsVisibleChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentRowsVisibleChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(189)]
        public void Remove_ParentRowsVisibleChanged(System.EventHandler Event)
        {
            if (Event != null)
                this._DataGrid.ParentRowsVisibleChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentRowsVisibleChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(190)]
        public void Add_ParentRowsVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ParentRowsVisibleChanged", (System.Object)this._DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(191)]
        public void Remove_ParentRowsVisibleChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentRowsVisibleChanged", (System.Object)this._DataGrid, FunctionPointer);
        }

        [DispId(192)]
        public void Add_ParentRowsVisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ParentRowsVisibleChanged", (System.Object)this._DataGrid, DelphiObject, ADelegate);
        }

        [DispId(193)]
        public void Remove_ParentRowsVisibleChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentRowsVisibleChanged", (System.Object)this._DataGrid, ADelegate);
        }

        /// <summary>
        /// TextChanged takes DispIds 194 to 199.
        /// </summary>
        [DispId(194)]
        public void Add_TextChanged(System.EventHandler Event)
        {
            // Any exception thrown by the subscribed handler escapes through the lambda into the
            // grid's TextChanged raising code, since nothing here catches it.
            if (Event != null)
                this._DataGrid.TextChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(195)]
        public void Remove_TextChanged(System.EventHandler Event)
        {
            if (Event != null)
                this._DataGrid.TextChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(196)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", (System.Object)this._DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(197)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", (System.Object)this._DataGrid, FunctionPointer);
        }

        [DispId(198)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", (System.Object)this._DataGrid, DelphiObject, ADelegate);
        }

        [DispId(199)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", (System.Object)this._DataGrid, ADelegate);
        }

        /// <summary>
        /// Navigate, DispIds 200 to 205, is the only event here whose handler type is not
        /// EventHandler. KeepHandler and TakeHandler are instantiated with NavigateEventHandler so
        /// that += and -= type-check against the grid's Navigate.
        /// </summary>
        [DispId(200)]
        public void Add_Navigate(System.Windows.Forms.NavigateEventHandler Event)
        {
            // The lambda's second parameter is NavigateEventArgs ne, and it is handed to Event as
            // is.
            if (Event != null)
                this._DataGrid.Navigate += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.NavigateEventHandler>("Navigate", this._DataGrid, Event, (System.Object sender, System.Windows.Forms.NavigateEventArgs ne) => { Event(sender, ne); });
        }

        [DispId(201)]
        public void Remove_Navigate(System.Windows.Forms.NavigateEventHandler Event)
        {
            if (Event != null)
                this._DataGrid.Navigate -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.NavigateEventHandler>("Navigate", this._DataGrid, Event, (System.Object sender, System.Windows.Forms.NavigateEventArgs ne) => { Event(sender, ne); });
        }

        /// <summary>
        /// The pointer and Delegate routes for Navigate take the same parameters as every other
        /// event. Only the name "Navigate" distinguishes them, and no argument type is passed
        /// along.
        /// </summary>
        [DispId(202)]
        public void Add_Navigate(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Navigate", (System.Object)this._DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(203)]
        public void Remove_Navigate(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Navigate", (System.Object)this._DataGrid, FunctionPointer);
        }

        [DispId(204)]
        public void Add_Navigate(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Navigate", (System.Object)this._DataGrid, DelphiObject, ADelegate);
        }

        [DispId(205)]
        public void Remove_Navigate(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Navigate", (System.Object)this._DataGrid, ADelegate);
        }

        /// <summary>
        /// Scroll takes DispIds 206 to 211.
        /// </summary>
        [DispId(206)]
        public void Add_Scroll(System.EventHandler Event)
        {
            // Scroll can fire often, and each firing goes through the lambda to Event
            // synchronously.
            if (Event != null)
                this._DataGrid.Scroll += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Scroll", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(207)]
        public void Remove_Scroll(System.EventHandler Event)
        {
            if (Event != null)
                this._DataGrid.Scroll -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Scroll", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(208)]
        public void Add_Scroll(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", (System.Object)this._DataGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes by pointer alone, paired with the pointer Add at DispId 208.
        /// </summary>
        [DispId(209)]
        public void Remove_Scroll(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", (System.Object)this._DataGrid, FunctionPointer);
        }

        [DispId(210)]
        public void Add_Scroll(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", (System.Object)this._DataGrid, DelphiObject, ADelegate);
        }

        [DispId(211)]
        public void Remove_Scroll(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", (System.Object)this._DataGrid, ADelegate);
        }

        /// <summary>
        /// BackButtonClick takes DispIds 212 to 217.
        /// </summary>
        [DispId(212)]
        public void Add_BackButtonClick(System.EventHandler Event)
        {
            if (Event != null)
                this._DataGrid.BackButtonClick += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackButtonClick", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(213)]
        public void Remove_BackButtonClick(System.EventHandler Event)
        {
            // A null Event skips both the TakeHandler call and the -=.
            if (Event != null)
                this._DataGrid.BackButtonClick -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackButtonClick", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(214)]
        public void Add_BackButtonClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackButtonClick", (System.Object)this._DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(215)]
        public void Remove_BackButtonClick(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackButtonClick", (System.Object)this._DataGrid, FunctionPointer);
        }

        [DispId(216)]
        public void Add_BackButtonClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackButtonClick", (System.Object)this._DataGrid, DelphiObject, ADelegate);
        }

        [DispId(217)]
        public void Remove_BackButtonClick(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackButtonClick", (System.Object)this._DataGrid, ADelegate);
        }

        /// <summary>
        /// ShowParentDetailsButtonClick takes DispIds 218 to 223.
        /// </summary>
        [DispId(218)]
        public void Add_ShowParentDetailsButtonClick(System.EventHandler Event)
        {
            if (Event != null)
                this._DataGrid.ShowParentDetailsButtonClick += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ShowParentDetailsButtonClick", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(219)]
        public void Remove_ShowParentDetailsButtonClick(System.EventHandler Event)
        {
            if (Event != null)
                this._DataGrid.ShowParentDetailsButtonClick -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ShowParentDetailsButtonClick", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        /// <summary>
        /// The event name string here, "ShowParentDetailsButtonClick", must be spelled identically
        /// in this Add and in the pointer Remove at DispId 221, since the name is all that ties the
        /// two calls to one event.
        /// </summary>
        [DispId(220)]
        public void Add_ShowParentDetailsButtonClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ShowParentDetailsButtonClick", (System.Object)this._DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(221)]
        public void Remove_ShowParentDetailsButtonClick(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ShowParentDetailsButtonClick", (System.Object)this._DataGrid, FunctionPointer);
        }

        [DispId(222)]
        public void Add_ShowParentDetailsButtonClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ShowParentDetailsButtonClick", (System.Object)this._DataGrid, DelphiObject, ADelegate);
        }

        [DispId(223)]
        public void Remove_ShowParentDetailsButtonClick(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ShowParentDetailsButtonClick", (System.Object)this._DataGrid, ADelegate);
        }

        /// <summary>
        /// AutoSizeChanged begins at DispId 224 in the same order: managed add, managed remove,
        /// then the pointer add at DispId 226.
        /// </summary>
        [DispId(224)]
        public void Add_AutoSizeChanged(System.EventHandler Event)
        {
            if (Event != null)
                this._DataGrid.AutoSizeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(225)]
        public void Remove_AutoSizeChanged(System.EventHandler Event)
        {
            // Same null guard and TakeHandler lookup as every other managed Remove in this class.
            if (Event != null)
                this._DataGrid.AutoSizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", this._DataGrid, Event, (System.Object sender, System.EventArgs e) => { Event(sender, e); });
        }

        /// <summary>
        /// DelphiObject and FunctionPointer pass through unchanged, keyed with "AutoSizeChanged"
        /// and the grid cast to System.Object.
        /// </summary>
        [DispId(226)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", (System.Object)this._DataGrid, DelphiObject, FunctionPointer);
        }
    }
}
