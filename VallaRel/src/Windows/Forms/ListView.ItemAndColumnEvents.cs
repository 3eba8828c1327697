namespace VallaRel.Windows.Forms
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class ListView : IClrObject

    {

        //System.Windows.Forms.ListView Events

        /// <summary>
        /// Eliminamos del Control un evento por medio de la Delegate
        /// </summary>
        [DispId(133)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            // The string must match the control's event name letter for letter, because the shared
            // callback registry receives only this name and the control.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", this._ListView, ADelegate);
        }

        /// <summary>
        /// Agregamos al Componente el evento AfterLabelEdit
        /// </summary>
        [DispId(134)]
        public void Add_AfterLabelEdit(LabelEditEventHandler Event)
        {
            if (Event != null)
            {
                // A null handler is skipped silently, so the COM caller gets no error. Each call
                // wraps the handler in a new lambda, so calling this twice makes the handler run
                // twice per edit.
                this._ListView.AfterLabelEdit += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LabelEditEventHandler>("AfterLabelEdit", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Eliminamos del Control el evento AfterLabelEdit
        /// </summary>
        [DispId(135)]
        public void Remove_AfterLabelEdit(LabelEditEventHandler Event)
        {
            if (Event != null)
            {
                this._ListView.AfterLabelEdit -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LabelEditEventHandler>("AfterLabelEdit", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Nos Subscribemos a un evento AfterLabelEdit desde otra libreria
        /// </summary>
        [DispId(136)]
        public void Add_AfterLabelEdit(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The first pointer identifies the caller's own object and the second is the routine
            // to invoke. The registry pairs them with "AfterLabelEdit" on this control.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AfterLabelEdit", this._ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Eliminamos del Control un evento AfterLabelEdit por medio de su Puntero
        /// </summary>
        [DispId(137)]
        public void Remove_AfterLabelEdit(IntPtr FunctionPointer)
        {
            // Only the function pointer is passed here, not the object pointer given at
            // registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterLabelEdit", this._ListView, FunctionPointer);
        }

        /// <summary>
        /// Nos Subscribemos a un evento desde otra libreria
        /// </summary>
        [DispId(138)]
        public void Add_AfterLabelEdit(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same registration as the pointer overload, but the callback is a delegate. The
            // matching removal is Remove_AfterLabelEdit(Delegate), which needs this same delegate.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AfterLabelEdit", this._ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Eliminamos del Control un evento AfterLabelEdit por medio de su Delegate
        /// </summary>
        [DispId(139)]
        public void Remove_AfterLabelEdit(Delegate ADelegate)
        {
            // Removal by delegate is routed through the registry under the same event name used
            // when it was added.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterLabelEdit", this._ListView, ADelegate);
        }

        /// <summary>
        /// Agregamos al Componente el evento BeforeLabelEdit
        /// </summary>
        [DispId(140)]
        public void Add_BeforeLabelEdit(LabelEditEventHandler Event)
        {
            if (Event != null)
            {
                // A null handler is ignored. Each call attaches a new wrapping lambda, so repeated
                // calls stack up extra invocations of the same handler.
                this._ListView.BeforeLabelEdit += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LabelEditEventHandler>("BeforeLabelEdit", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Eliminamos del Control el evento BeforeLabelEdit
        /// </summary>
        [DispId(141)]
        public void Remove_BeforeLabelEdit(LabelEditEventHandler Event)
        {
            if (Event != null)
            {
                this._ListView.BeforeLabelEdit -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LabelEditEventHandler>("BeforeLabelEdit", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Nos Subscribemos a un evento BeforeLabelEdit desde otra libreria
        /// </summary>
        [DispId(142)]
        public void Add_BeforeLabelEdit(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string is how the registry finds BeforeLabelEdit on the control.
            // Renaming it here without matching the control's event breaks the subscription.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeLabelEdit", this._ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Eliminamos del Control un evento BeforeLabelEdit por medio de su Puntero
        /// </summary>
        [DispId(143)]
        public void Remove_BeforeLabelEdit(IntPtr FunctionPointer)
        {
            // Only the function pointer is passed here, not the object pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeLabelEdit", this._ListView, FunctionPointer);
        }

        /// <summary>
        /// Nos Subscribemos a un evento desde otra libreria
        /// </summary>
        [DispId(144)]
        public void Add_BeforeLabelEdit(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registers a delegate callback under the same event name as the pointer overload
            // above.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeLabelEdit", this._ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Eliminamos del Control un evento BeforeLabelEdit 
        /// </summary>
        [DispId(145)]
        public void Remove_BeforeLabelEdit(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeLabelEdit", this._ListView, ADelegate);
        }

        /// <summary>
        /// Agregamos al Componente el evento CacheVirtualItems
        /// </summary>
        [DispId(146)]
        public void Add_CacheVirtualItems(CacheVirtualItemsEventHandler Event)
        {
            if (Event != null)
            {
                // A null handler is ignored. Each call attaches one more wrapper, so a handler
                // added twice runs twice for each cache request.
                this._ListView.CacheVirtualItems += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.CacheVirtualItemsEventHandler>("CacheVirtualItems", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Eliminamos del Control el evento CacheVirtualItems
        /// </summary>
        [DispId(147)]
        public void Remove_CacheVirtualItems(CacheVirtualItemsEventHandler Event)
        {
            if (Event != null)
            {
                this._ListView.CacheVirtualItems -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.CacheVirtualItemsEventHandler>("CacheVirtualItems", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Nos Subscribemos a un evento CacheVirtualItems desde otra libreria
        /// </summary>
        [DispId(148)]
        public void Add_CacheVirtualItems(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the native callback for CacheVirtualItems by event name on the wrapped
            // control.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CacheVirtualItems", this._ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Eliminamos del Control un evento CacheVirtualItems por medio de su Puntero
        /// </summary>
        [DispId(149)]
        public void Remove_CacheVirtualItems(IntPtr FunctionPointer)
        {
            // Only the function pointer is passed here, not the object pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CacheVirtualItems", this._ListView, FunctionPointer);
        }

        /// <summary>
        /// Nos Subscribemos a un evento CacheVirtualItems desde otra libreria
        /// </summary>
        [DispId(150)]
        public void Add_CacheVirtualItems(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registers a delegate callback for CacheVirtualItems through the shared registry.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CacheVirtualItems", this._ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Eliminamos del Control un evento CacheVirtualItems por medio de su Delegate
        /// </summary>
        [DispId(151)]
        public void Remove_CacheVirtualItems(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CacheVirtualItems", this._ListView, ADelegate);
        }

        /// <summary>
        /// Agregamos al Componente el evento ColumnClick
        /// </summary>
        [DispId(152)]
        public void Add_ColumnClick(ColumnClickEventHandler Event)
        {
            if (Event != null)
            {
                // A null handler is ignored. A new wrapper is attached on every call.
                this._ListView.ColumnClick += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ColumnClickEventHandler>("ColumnClick", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Eliminamos del Control el evento ColumnClick
        /// </summary>
        [DispId(153)]
        public void Remove_ColumnClick(ColumnClickEventHandler Event)
        {
            if (Event != null)
            {
                this._ListView.ColumnClick -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ColumnClickEventHandler>("ColumnClick", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Nos Subscribemos a un evento ColumnClick desde otra libreria
        /// </summary>
        [DispId(154)]
        public void Add_ColumnClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the native callback for ColumnClick. The object pointer and the function
            // pointer are stored together by the registry.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnClick", this._ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Eliminamos del Control un evento ColumnClick por medio de su Puntero
        /// </summary>
        [DispId(155)]
        public void Remove_ColumnClick(IntPtr FunctionPointer)
        {
            // Only the function pointer is passed here, not the object pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnClick", this._ListView, FunctionPointer);
        }

        /// <summary>
        /// Nos Subscribemos a un evento ColumnClick desde otra libreria
        /// </summary>
        [DispId(156)]
        public void Add_ColumnClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registers a delegate callback for ColumnClick by event name.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnClick", this._ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Eliminamos del Control un evento ColumnClick por medio de su Delegate
        /// </summary>
        [DispId(157)]
        public void Remove_ColumnClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnClick", this._ListView, ADelegate);
        }

        /// <summary>
        /// Agregamos al Componente el evento ColumnReordered
        /// </summary>
        [DispId(158)]
        public void Add_ColumnReordered(ColumnReorderedEventHandler Event)
        {
            if (Event != null)
            {
                // A null handler is ignored. Every call adds a separate wrapper to
                // ColumnReordered.
                this._ListView.ColumnReordered += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ColumnReorderedEventHandler>("ColumnReordered", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }


        /// <summary>
        /// Eliminamos del Control el evento ColumnReordered
        /// </summary>
        [DispId(159)]
        public void Remove_ColumnReordered(ColumnReorderedEventHandler Event)
        {
            if (Event != null)
            {
                this._ListView.ColumnReordered -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ColumnReorderedEventHandler>("ColumnReordered", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }
        /// <summary>
        /// Nos Subscribemos a un evento ColumnReordered desde otra libreria
        /// </summary>
        [DispId(160)]
        public void Add_ColumnReordered(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the native callback for ColumnReordered by event name on the wrapped
            // control.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnReordered", this._ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Eliminamos del Control un evento ColumnReordered por medio de su Puntero
        /// </summary>
        [DispId(161)]
        public void Remove_ColumnReordered(IntPtr FunctionPointer)
        {
            // Only the function pointer is passed here, not the object pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnReordered", this._ListView, FunctionPointer);
        }

        /// <summary>
        /// Nos Subscribemos a un evento ColumnReordered desde otra libreria
        /// </summary>
        [DispId(162)]
        public void Add_ColumnReordered(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registers a delegate callback for ColumnReordered through the registry.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnReordered", this._ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Eliminamos del Control un evento ColumnReordered por medio de su DElegate
        /// </summary>
        [DispId(163)]
        public void Remove_ColumnReordered(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnReordered", this._ListView, ADelegate);
        }

        /// <summary>
        /// Agregamos al Componente el evento ColumnWidthChanged
        /// </summary>
        [DispId(164)]
        public void Add_ColumnWidthChanged(ColumnWidthChangedEventHandler Event)
        {
            if (Event != null)
            {
                // A null handler is ignored. Every call adds a separate wrapper to
                // ColumnWidthChanged.
                this._ListView.ColumnWidthChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ColumnWidthChangedEventHandler>("ColumnWidthChanged", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Eliminamos del Control el evento ColumnWidthChanged
        /// </summary>
        [DispId(165)]
        public void Remove_ColumnWidthChanged(ColumnWidthChangedEventHandler Event)
        {
            if (Event != null)
            {
                this._ListView.ColumnWidthChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ColumnWidthChangedEventHandler>("ColumnWidthChanged", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Nos Subscribemos a un evento ColumnWidthChanged desde otra libreria
        /// </summary>
        [DispId(166)]
        public void Add_ColumnWidthChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the native callback for ColumnWidthChanged. The name must match the
            // control's event.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnWidthChanged", this._ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Eliminamos del Control un evento ColumnWidthChanged por medio de su Puntero
        /// </summary>
        [DispId(167)]
        public void Remove_ColumnWidthChanged(IntPtr FunctionPointer)
        {
            // Only the function pointer is passed here, not the object pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnWidthChanged", this._ListView, FunctionPointer);
        }

        /// <summary>
        /// Nos Subscribemos a un evento ColumnWidthChanged desde otra libreria
        /// </summary>
        [DispId(168)]
        public void Add_ColumnWidthChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registers a delegate callback for ColumnWidthChanged through the registry.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnWidthChanged", this._ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Eliminamos del Control un evento ColumnWidthChanged por medio de su delegate
        /// </summary>
        [DispId(169)]
        public void Remove_ColumnWidthChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnWidthChanged", this._ListView, ADelegate);
        }

        /// <summary>
        /// Agregamos al Componente el evento ColumnWidthChanging
        /// </summary>
        [DispId(170)]
        public void Add_ColumnWidthChanging(ColumnWidthChangingEventHandler Event)
        {
            if (Event != null)
            {
                // A null handler is ignored. Every call adds a separate wrapper to
                // ColumnWidthChanging.
                this._ListView.ColumnWidthChanging += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ColumnWidthChangingEventHandler>("ColumnWidthChanging", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Eliminamos del Control el evento ColumnWidthChanging
        /// </summary>
        [DispId(171)]
        public void Remove_ColumnWidthChanging(ColumnWidthChangingEventHandler Event)
        {
            if (Event != null)
            {
                this._ListView.ColumnWidthChanging -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ColumnWidthChangingEventHandler>("ColumnWidthChanging", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Nos Subscribemos a un evento ColumnWidthChanging desde otra libreria
        /// </summary>
        [DispId(172)]
        public void Add_ColumnWidthChanging(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the native callback for ColumnWidthChanging by event name.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnWidthChanging", this._ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Eliminamos del Control un evento ColumnWidthChanging por medio de su Puntero
        /// </summary>
        [DispId(173)]
        public void Remove_ColumnWidthChanging(IntPtr FunctionPointer)
        {
            // Only the function pointer is passed here, not the object pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnWidthChanging", this._ListView, FunctionPointer);
        }

        /// <summary>
        /// Nos Subscribemos a un evento ColumnWidthChanging desde otra libreria
        /// </summary>
        [DispId(174)]
        public void Add_ColumnWidthChanging(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registers a delegate callback for ColumnWidthChanging through the registry.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnWidthChanging", this._ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Eliminamos del Control un evento ColumnWidthChanging por medio de su Delegate
        /// </summary>
        [DispId(175)]
        public void Remove_ColumnWidthChanging(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnWidthChanging", this._ListView, ADelegate);
        }

        /// <summary>
        /// Agregamos al Componente el evento DrawColumnHeader
        /// </summary>
        [DispId(176)]
        public void Add_DrawColumnHeader(DrawListViewColumnHeaderEventHandler Event)
        {
            if (Event != null)
            {
                // A null handler is ignored. Each call adds a separate wrapper to
                // DrawColumnHeader.
                this._ListView.DrawColumnHeader += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DrawListViewColumnHeaderEventHandler>("DrawColumnHeader", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Eliminamos del Control el evento DrawColumnHeader
        /// </summary>
        [DispId(177)]
        public void Remove_DrawColumnHeader(DrawListViewColumnHeaderEventHandler Event)
        {
            if (Event != null)
            {
                this._ListView.DrawColumnHeader -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DrawListViewColumnHeaderEventHandler>("DrawColumnHeader", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Nos Subscribemos a un evento DrawColumnHeader desde otra libreria
        /// </summary>
        [DispId(178)]
        public void Add_DrawColumnHeader(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the native callback for DrawColumnHeader by event name on the wrapped
            // control.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DrawColumnHeader", this._ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Eliminamos del Control un evento DrawColumnHeader por medio de su Puntero
        /// </summary>
        [DispId(179)]
        public void Remove_DrawColumnHeader(IntPtr FunctionPointer)
        {
            // Only the function pointer is passed here, not the object pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DrawColumnHeader", this._ListView, FunctionPointer);
        }

        /// <summary>
        /// Nos Subscribemos a un evento DrawColumnHeader desde otra libreria
        /// </summary>
        [DispId(180)]
        public void Add_DrawColumnHeader(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registers a delegate callback for DrawColumnHeader through the registry.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DrawColumnHeader", this._ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Eliminamos del Control un evento DrawColumnHeader por medio de su Deletegate
        /// </summary>
        [DispId(181)]
        public void Remove_DrawColumnHeader(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DrawColumnHeader", this._ListView, ADelegate);
        }

        /// <summary>
        /// Agregamos al Componente el evento DrawItem
        /// </summary>
        [DispId(182)]
        public void Add_DrawItem(DrawListViewItemEventHandler Event)
        {
            if (Event != null)
            {
                // A null handler is ignored. Each call adds a separate wrapper to DrawItem.
                this._ListView.DrawItem += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DrawListViewItemEventHandler>("DrawItem", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Eliminamos del Control el evento DrawItem
        /// </summary>
        [DispId(183)]
        public void Remove_DrawItem(DrawListViewItemEventHandler Event)
        {
            if (Event != null)
            {
                this._ListView.DrawItem -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DrawListViewItemEventHandler>("DrawItem", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Nos Subscribemos a un evento DrawItem desde otra libreria
        /// </summary>
        [DispId(184)]
        public void Add_DrawItem(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the native callback for DrawItem by event name on the wrapped control.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DrawItem", this._ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Eliminamos del Control un evento DrawItem por medio de su Puntero
        /// </summary>
        [DispId(185)]
        public void Remove_DrawItem(IntPtr FunctionPointer)
        {
            // Only the function pointer is passed here, not the object pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DrawItem", this._ListView, FunctionPointer);
        }

        /// <summary>
        /// Nos Subscribemos a un evento DrawItem desde otra libreria
        /// </summary>
        [DispId(186)]
        public void Add_DrawItem(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registers a delegate callback for DrawItem through the registry.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DrawItem", this._ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Eliminamos del Control un evento DrawItem por medio de su Delegate
        /// </summary>
        [DispId(187)]
        public void Remove_DrawItem(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DrawItem", this._ListView, ADelegate);
        }

        /// <summary>
        /// Agregamos al Componente el evento DrawSubItem
        /// </summary>
        [DispId(188)]
        public void Add_DrawSubItem(DrawListViewSubItemEventHandler Event)
        {
            if (Event != null)
            {
                // A null handler is ignored. Each call adds a separate wrapper to DrawSubItem.
                this._ListView.DrawSubItem += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DrawListViewSubItemEventHandler>("DrawSubItem", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Eliminamos del Control el evento DrawSubItem
        /// </summary>
        [DispId(189)]
        public void Remove_DrawSubItem(DrawListViewSubItemEventHandler Event)
        {
            if (Event != null)
            {
                this._ListView.DrawSubItem -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DrawListViewSubItemEventHandler>("DrawSubItem", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Nos Subscribemos a un evento DrawSubItem desde otra libreria
        /// </summary>
        [DispId(190)]
        public void Add_DrawSubItem(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the native callback for DrawSubItem by event name.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DrawSubItem", this._ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Eliminamos del Control un evento DrawSubItem por medio de su Puntero
        /// </summary>
        [DispId(191)]
        public void Remove_DrawSubItem(IntPtr FunctionPointer)
        {
            // Only the function pointer is passed here, not the object pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DrawSubItem", this._ListView, FunctionPointer);
        }

        /// <summary>
        /// Nos Subscribemos a un evento DrawSubItem desde otra libreria
        /// </summary>
        [DispId(192)]
        public void Add_DrawSubItem(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registers a delegate callback for DrawSubItem through the registry.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DrawSubItem", this._ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Eliminamos del Control un evento DrawSubItem por medio de su Delegate
        /// </summary>
        [DispId(193)]
        public void Remove_DrawSubItem(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DrawSubItem", this._ListView, ADelegate);
        }

        /// <summary>
        /// Agregamos al Componente el evento ItemActivate
        /// </summary>
        [DispId(194)]
        public void Add_ItemActivate(EventHandler Event)
        {
            if (Event != null)
            {
                // A null handler is ignored. ItemActivate uses the plain EventHandler signature,
                // and each call adds one more wrapper.
                this._ListView.ItemActivate += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ItemActivate", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Eliminamos del Control el evento ItemActivate
        /// </summary>
        [DispId(195)]
        public void Remove_ItemActivate(EventHandler Event)
        {
            if (Event != null)
            {
                this._ListView.ItemActivate -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ItemActivate", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Nos Subscribemos a un evento ItemActivate desde otra libreria
        /// </summary>
        [DispId(196)]
        public void Add_ItemActivate(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the native callback for ItemActivate by event name on the wrapped control.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ItemActivate", this._ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Eliminamos del Control un evento ItemActivate por medio de su Puntero
        /// </summary>
        [DispId(197)]
        public void Remove_ItemActivate(IntPtr FunctionPointer)
        {
            // Only the function pointer is passed here, not the object pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemActivate", this._ListView, FunctionPointer);
        }

        /// <summary>
        /// Nos Subscribemos a un evento ItemActivate desde otra libreria
        /// </summary>
        [DispId(198)]
        public void Add_ItemActivate(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registers a delegate callback for ItemActivate through the registry.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ItemActivate", this._ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Eliminamos del Control un evento ItemActivate por medio de su Delegate
        /// </summary>
        [DispId(199)]
        public void Remove_ItemActivate(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemActivate", this._ListView, ADelegate);
        }

        /// <summary>
        /// Agregamos al Componente el evento ItemCheck
        /// </summary>
        [DispId(200)]
        public void Add_ItemCheck(ItemCheckEventHandler Event)
        {
            if (Event != null)
            {
                // A null handler is ignored. Each call adds a separate wrapper to ItemCheck, which
                // is a different event from ItemChecked below.
                this._ListView.ItemCheck += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ItemCheckEventHandler>("ItemCheck", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Eliminamos del Control el evento ItemCheck
        /// </summary>
        [DispId(201)]
        public void Remove_ItemCheck(ItemCheckEventHandler Event)
        {
            if (Event != null)
            {
                this._ListView.ItemCheck -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ItemCheckEventHandler>("ItemCheck", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Nos Subscribemos a un evento ItemCheck desde otra libreria
        /// </summary>
        [DispId(202)]
        public void Add_ItemCheck(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the native callback for ItemCheck. Note that "ItemCheck" and "ItemChecked"
            // are separate names in the registry.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ItemCheck", this._ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Eliminamos del Control un evento ItemCheck por medio de su Puntero
        /// </summary>
        [DispId(203)]
        public void Remove_ItemCheck(IntPtr FunctionPointer)
        {
            // Only the function pointer is passed here, not the object pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemCheck", this._ListView, FunctionPointer);
        }

        /// <summary>
        /// Nos Subscribemos a un evento ItemCheck desde otra libreria
        /// </summary>
        [DispId(204)]
        public void Add_ItemCheck(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registers a delegate callback for ItemCheck through the registry.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ItemCheck", this._ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Eliminamos del Control un evento ItemCheck por medio de su Delegate
        /// </summary>
        [DispId(205)]
        public void Remove_ItemCheck(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemCheck", this._ListView, ADelegate);
        }

        /// <summary>
        /// Agregamos al Componente el evento ItemChecked
        /// </summary>
        [DispId(206)]
        public void Add_ItemChecked(ItemCheckedEventHandler Event)
        {
            if (Event != null)
            {
                // A null handler is ignored. Each call adds a separate wrapper to ItemChecked.
                this._ListView.ItemChecked += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ItemCheckedEventHandler>("ItemChecked", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Eliminamos del Control el evento ItemChecked
        /// </summary>
        [DispId(207)]
        public void Remove_ItemChecked(ItemCheckedEventHandler Event)
        {
            if (Event != null)
            {
                this._ListView.ItemChecked -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ItemCheckedEventHandler>("ItemChecked", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Nos Subscribemos a un evento ItemChecked desde otra libreria
        /// </summary>
        [DispId(208)]
        public void Add_ItemChecked(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the native callback for ItemChecked by event name.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ItemChecked", this._ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Eliminamos del Control un evento ItemChecked por medio de su Puntero
        /// </summary>
        [DispId(209)]
        public void Remove_ItemChecked(IntPtr FunctionPointer)
        {
            // Only the function pointer is passed here, not the object pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemChecked", this._ListView, FunctionPointer);
        }

        /// <summary>
        /// Nos Subscribemos a un evento ItemChecked desde otra libreria
        /// </summary>
        [DispId(210)]
        public void Add_ItemChecked(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registers a delegate callback for ItemChecked through the registry.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ItemChecked", this._ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Eliminamos del Control un evento ItemChecked por medio de su Delegate
        /// </summary>
        [DispId(211)]
        public void Remove_ItemChecked(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemChecked", this._ListView, ADelegate);
        }

        /// <summary>
        /// Agregamos al Componente el evento ItemDrag
        /// </summary>
        [DispId(212)]
        public void Add_ItemDrag(ItemDragEventHandler Event)
        {
            if (Event != null)
            {
                // A null handler is ignored. Each call adds a separate wrapper to ItemDrag.
                this._ListView.ItemDrag += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ItemDragEventHandler>("ItemDrag", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Eliminamos del Control el evento ItemDrag
        /// </summary>
        [DispId(213)]
        public void Remove_ItemDrag(ItemDragEventHandler Event)
        {
            if (Event != null)
            {
                this._ListView.ItemDrag -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ItemDragEventHandler>("ItemDrag", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Nos Subscribemos a un evento ItemDrag desde otra libreria
        /// </summary>
        [DispId(214)]
        public void Add_ItemDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the native callback for ItemDrag by event name on the wrapped control.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ItemDrag", this._ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Eliminamos del Control un evento ItemDrag por medio de su Puntero
        /// </summary>
        [DispId(215)]
        public void Remove_ItemDrag(IntPtr FunctionPointer)
        {
            // Only the function pointer is passed here, not the object pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemDrag", this._ListView, FunctionPointer);
        }

        /// <summary>
        /// Nos Subscribemos a un evento ItemDrag desde otra libreria
        /// </summary>
        [DispId(216)]
        public void Add_ItemDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registers a delegate callback for ItemDrag through the registry.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ItemDrag", this._ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Eliminamos del Control un evento ItemDrag por medio de su Delegate
        /// </summary>
        [DispId(217)]
        public void Remove_ItemDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemDrag", this._ListView, ADelegate);
        }

        /// <summary>
        /// Agregamos al Componente el evento ItemMouseHover
        /// </summary>
        [DispId(218)]
        public void Add_ItemMouseHover(ListViewItemMouseHoverEventHandler Event)
        {
            if (Event != null)
            {
                // A null handler is ignored. Each call adds a separate wrapper to ItemMouseHover.
                this._ListView.ItemMouseHover += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ListViewItemMouseHoverEventHandler>("ItemMouseHover", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Eliminamos del Control el evento ItemMouseHover
        /// </summary>
        [DispId(219)]
        public void Remove_ItemMouseHover(ListViewItemMouseHoverEventHandler Event)
        {
            if (Event != null)
            {
                this._ListView.ItemMouseHover -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ListViewItemMouseHoverEventHandler>("ItemMouseHover", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Nos Subscribemos a un evento ItemMouseHover desde otra libreria
        /// </summary>
        [DispId(220)]
        public void Add_ItemMouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the native callback for ItemMouseHover by event name.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ItemMouseHover", this._ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Eliminamos del Control un evento ItemMouseHover por medio de su Puntero
        /// </summary>
        [DispId(221)]
        public void Remove_ItemMouseHover(IntPtr FunctionPointer)
        {
            // Only the function pointer is passed here, not the object pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemMouseHover", this._ListView, FunctionPointer);
        }

        /// <summary>
        /// Nos Subscribemos a un evento ItemMouseHover desde otra libreria
        /// </summary>
        [DispId(222)]
        public void Add_ItemMouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registers a delegate callback for ItemMouseHover through the registry.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ItemMouseHover", this._ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Eliminamos del Control un evento ItemMouseHover por medio de su Delegate
        /// </summary>
        [DispId(223)]
        public void Remove_ItemMouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemMouseHover", this._ListView, ADelegate);
        }

        /// <summary>
        /// Agregamos al Componente el evento ItemSelectionChanged
        /// </summary>
        [DispId(224)]
        public void Add_ItemSelectionChanged(ListViewItemSelectionChangedEventHandler Event)
        {
            if (Event != null)
            {
                // A null handler is ignored. Each call adds a separate wrapper to
                // ItemSelectionChanged.
                this._ListView.ItemSelectionChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ListViewItemSelectionChangedEventHandler>("ItemSelectionChanged", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Eliminamos del Control el evento ItemSelectionChanged
        /// </summary>
        [DispId(225)]
        public void Remove_ItemSelectionChanged(ListViewItemSelectionChangedEventHandler Event)
        {
            if (Event != null)
            {
                this._ListView.ItemSelectionChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ListViewItemSelectionChangedEventHandler>("ItemSelectionChanged", this._ListView, Event, (sender, e) => { Event(sender, e); });
            }

        }

        /// <summary>
        /// Nos Subscribemos a un evento ItemSelectionChanged desde otra libreria
        /// </summary>
        [DispId(226)]
        public void Add_ItemSelectionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the native callback for ItemSelectionChanged. Each event uses six
            // consecutive dispatch numbers, in the order add handler, remove handler, add pointer,
            // remove pointer, add delegate, remove delegate; for this event the ids begin at 224.
            // The numbers are the COM contract, so inserting an event in between shifts every
            // later id.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ItemSelectionChanged", this._ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Eliminamos del Control un evento ItemSelectionChanged por medio de su Puntero
        /// </summary>
        [DispId(227)]
        public void Remove_ItemSelectionChanged(IntPtr FunctionPointer)
        {
            // Only the function pointer is passed here, not the object pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemSelectionChanged", this._ListView, FunctionPointer);
        }
    }
}
