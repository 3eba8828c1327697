/*
 * Exposes part of a Windows Forms print preview dialog to a COM host through late-bound members
 * whose DispId values run in sequence from 0x79 to 0xdd. The properties read or write the dialog
 * held in _PrintPreviewDialog. Interface-typed values go through ClrUtils.Wrap on the way out and
 * ClrUtils.UnWrap on the way in, and Size and Control values are cast to the VallaRel types. Most
 * change events get three add/remove pairs: one for a managed EventHandler, one for a host object
 * plus raw function pointer, and one for a host object plus Delegate. Every pair works through
 * ClrEventCallbacks.Instance with the event name string and the dialog as its key, so each
 * registration has to be undone with the remove member of the same kind.
 */
namespace VallaRel.Windows.Forms
{
    using VallaRel.Common;
    using VallaRel.ComponentModel;
    using VallaRel.Drawing;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public partial class PrintPreviewDialog : IClrObject
    {
        /// <summary>
        /// Read-only because Windows Forms derives Right from the left edge plus the width. For
        /// example, Left 100 and Width 300 give Right 400. It changes whenever Top's sibling Left
        /// or the Width setter below changes the bounds, and the host cannot set it directly.
        /// </summary>
        [DispId(0x79)]
        public int Right =>
            this._PrintPreviewDialog.Right;

        /// <summary>
        /// Site crosses the boundary both ways. The getter wraps the Windows Forms site in the
        /// VallaRel interface, and the setter unwraps the host's object back to
        /// System.ComponentModel.ISite before assigning it.
        /// </summary>
        [DispId(0x7a)]
        public VallaRel.ComponentModel.ISite Site 
        { 
            get => ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(this._PrintPreviewDialog.Site);
            set => this._PrintPreviewDialog.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
        }

        /// <summary>
        /// Both accessors pass straight through to the dialog with no conversion. Setting a new
        /// value moves the window vertically, and that move raises the dialog's LocationChanged
        /// event, so hosts subscribed through Add_LocationChanged are called back from inside this
        /// setter.
        /// </summary>
        [DispId(0x7b)]
        public int Top 
        { 
            get => this._PrintPreviewDialog.Top; 
            set => this._PrintPreviewDialog.Top = value;
        }

        /// <summary>
        /// TopLevelControl follows from the parent chain and is read-only; the host gets it
        /// converted to the VallaRel Control type.
        /// </summary>
        [DispId(0x7c)]
        public VallaRel.Windows.Forms.Control TopLevelControl => (VallaRel.Windows.Forms.Control)this._PrintPreviewDialog.TopLevelControl;

        /// <summary>
        /// A pass-through like Top. A new width resizes the dialog and so raises SizeChanged for
        /// handlers added through Add_SizeChanged, and Right moves by the same amount. For example,
        /// going from 300 to 350 with Left 100 moves Right from 400 to 450.
        /// </summary>
        [DispId(0x7d)]
        public int Width 
        { 
            get => this._PrintPreviewDialog.Width; 
            set =>  this._PrintPreviewDialog.Width = value;
        }

        /// <summary>
        /// Converts in both directions like Site. The getter wraps the dialog's
        /// System.Windows.Forms.IWindowTarget for the host, and the setter unwraps the host's
        /// object back to that interface before the dialog receives it, so the host never handles
        /// the raw Windows Forms interface itself.
        /// </summary>
        [DispId(0x7e)]
        public VallaRel.Windows.Forms.IWindowTarget WindowTarget 
        {
            get => ClrUtils.Wrap<VallaRel.Windows.Forms.IWindowTarget>(this._PrintPreviewDialog.WindowTarget);
            set => this._PrintPreviewDialog.WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value);
        }

        /// <summary>
        /// Read-only and computed by the dialog's own layout on each read. The explicit cast means
        /// a conversion from System.Drawing.Size to VallaRel.Drawing.Size has to exist, because the
        /// two are distinct types and no implicit conversion between them is used here.
        /// </summary>
        [DispId(0x7f)]
        public VallaRel.Drawing.Size PreferredSize => (VallaRel.Drawing.Size)this._PrintPreviewDialog.PreferredSize;

        /// <summary>
        /// Read-only. The dialog's System.ComponentModel container is wrapped into the VallaRel
        /// interface on every read, in the same way the Site getter wraps its value.
        /// </summary>
        [DispId(0x80)]
        public VallaRel.ComponentModel.IContainer Container =>
            ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(this._PrintPreviewDialog.Container);

        /// <summary>
        /// Managed subscription path for AutoSizeChanged, the event the dialog raises when its
        /// AutoSize value changes. The host's handler is not attached directly; a forwarding lambda
        /// is registered with ClrEventCallbacks under the event name and the dialog, and the
        /// delegate KeepHandler returns is what gets attached.
        /// </summary>
        [DispId(0x81)]
        public void Add_AutoSizeChanged(EventHandler Event)
        {
            // A null handler makes the call a no-op. Nothing is registered with ClrEventCallbacks
            // and nothing is attached to the dialog, so a matching Remove with null is also a
            // no-op.
            if (Event != null)
            {
                // KeepHandler receives the name, the dialog, the host's handler and the wrapper
                // lambda, and its return value is what the += attaches. The name string has to
                // match the one used in Remove_AutoSizeChanged exactly, since it is part of the
                // key passed to both calls.
                this._PrintPreviewDialog.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    // Forwards sender and e untouched, so the host sees the Windows Forms dialog
                    // as sender rather than this wrapper. The call runs synchronously on whatever
                    // thread raises the dialog's event.
                    Event(sender, e);
                });
            }
        }

        /// <summary>
        /// 130 is 0x82 in decimal form, which keeps the sequence between 0x81 and 0x83. Any new
        /// member needs an id not already used in this class, or the host's late-bound calls would
        /// reach the wrong member.
        /// </summary>
        [DispId(130)]
        public void Remove_AutoSizeChanged(EventHandler Event)
        {
            // Same null guard as the add path. Passing null removes nothing and makes no call to
            // ClrEventCallbacks.
            if (Event != null)
            {
                // The lambda written here is a new closure and never equals the one built in
                // Add_AutoSizeChanged. The -= therefore takes effect only when TakeHandler, given
                // the same name, dialog and handler, returns a delegate equal to the one attached
                // earlier; the host must pass the same handler instance it added.
                this._PrintPreviewDialog.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                }); 
            }
        }

        /// <summary>
        /// Subscription path for a host that supplies an object and a raw function pointer instead
        /// of a managed handler. Nothing is attached to the dialog here; the whole registration,
        /// keyed by event name and dialog, is handed to RegisterEventCallBack together with both
        /// values.
        /// </summary>
        [DispId(0x83)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", this._PrintPreviewDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Undoes the pointer registration using only the function pointer, not the host object.
        /// The event name and dialog passed here must match those given to the pointer overload of
        /// Add_AutoSizeChanged.
        /// </summary>
        [DispId(0x84)]
        public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", this._PrintPreviewDialog, FunctionPointer);
        }

        /// <summary>
        /// Third registration form. The host object travels with a Delegate rather than a raw
        /// pointer, and it goes to the RegisterEventCallBack overload that accepts a Delegate.
        /// </summary>
        [DispId(0x85)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", this._PrintPreviewDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removal for the Delegate form is keyed by the delegate alone plus the event name and
        /// dialog, so the same Delegate instance passed to the add call has to be given here.
        /// </summary>
        [DispId(0x86)]
        public void Remove_AutoSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", this._PrintPreviewDialog, ADelegate);
        }

        /// <summary>
        /// AutoValidateChanged follows the same pattern as AutoSizeChanged and is raised when the
        /// dialog's AutoValidate value changes. The name string below is the key shared by all six
        /// AutoValidateChanged members, so a typo in any one of them would break the pairing.
        /// </summary>
        [DispId(0x87)]
        public void Add_AutoValidateChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.AutoValidateChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoValidateChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        /// <summary>
        /// Must receive the same handler instance passed to Add_AutoValidateChanged, because that
        /// instance and the event name are what TakeHandler is given to find the registration.
        /// </summary>
        [DispId(0x88)]
        public void Remove_AutoValidateChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.AutoValidateChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoValidateChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        /// <summary>
        /// Pointer form of the AutoValidateChanged registration. It keeps the host object and
        /// pointer together and remains separate from the managed handler path above.
        /// </summary>
        [DispId(0x89)]
        public void Add_AutoValidateChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoValidateChanged", this._PrintPreviewDialog, DelphiObject, FunctionPointer);
        }

        [DispId(0x8a)]
        public void Remove_AutoValidateChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoValidateChanged", this._PrintPreviewDialog, FunctionPointer);
        }

        [DispId(0x8b)]
        public void Add_AutoValidateChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoValidateChanged", this._PrintPreviewDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// 140 is 0x8c written in decimal, so the sequence continues after 0x8b.
        /// </summary>
        [DispId(140)]
        public void Remove_AutoValidateChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoValidateChanged", this._PrintPreviewDialog, ADelegate);
        }

        /// <summary>
        /// BackColorChanged is raised when the dialog's background color changes. The three
        /// add/remove pairs for it mirror those for AutoSizeChanged, including the null guard on
        /// the managed pair.
        /// </summary>
        [DispId(0x8d)]
        public void Add_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(0x8e)]
        public void Remove_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Relies on TakeHandler returning the delegate attached by Add_BackColorChanged.
                // The freshly written lambda would not match anything on its own.
                this._PrintPreviewDialog.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        /// <summary>
        /// Registers a host object and function pointer for BackColorChanged; the dialog itself is
        /// subscribed only if ClrEventCallbacks does so.
        /// </summary>
        [DispId(0x8f)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", this._PrintPreviewDialog, DelphiObject, FunctionPointer);
        }

        [DispId(0x90)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", this._PrintPreviewDialog, FunctionPointer);
        }

        [DispId(0x91)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", this._PrintPreviewDialog, DelphiObject, ADelegate);
        }

        [DispId(0x92)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", this._PrintPreviewDialog, ADelegate);
        }

        /// <summary>
        /// ContextMenuStripChanged is raised when a different ContextMenuStrip is assigned to the
        /// dialog. Its members keep the same order and the consecutive DispIds used by the other
        /// events.
        /// </summary>
        [DispId(0x93)]
        public void Add_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(0x94)]
        public void Remove_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(0x95)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", this._PrintPreviewDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// 150 equals 0x96, keeping the numbering consecutive after 0x95.
        /// </summary>
        [DispId(150)]
        public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", this._PrintPreviewDialog, FunctionPointer);
        }

        [DispId(0x97)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", this._PrintPreviewDialog, DelphiObject, ADelegate);
        }

        [DispId(0x98)]
        public void Remove_ContextMenuStripChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", this._PrintPreviewDialog, ADelegate);
        }

        /// <summary>
        /// MaximumSizeChanged is raised when the dialog's MaximumSize changes. It is exposed the
        /// same way as the other change events, and the name passed to ClrEventCallbacks matches
        /// the Windows Forms event name.
        /// </summary>
        [DispId(0x99)]
        public void Add_MaximumSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.MaximumSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MaximumSizeChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(0x9a)]
        public void Remove_MaximumSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.MaximumSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MaximumSizeChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        /// <summary>
        /// Function-pointer registration for MaximumSizeChanged, paired with
        /// Remove_MaximumSizeChanged(IntPtr), which takes only the pointer.
        /// </summary>
        [DispId(0x9b)]
        public void Add_MaximumSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MaximumSizeChanged", this._PrintPreviewDialog, DelphiObject, FunctionPointer);
        }

        [DispId(0x9c)]
        public void Remove_MaximumSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaximumSizeChanged", this._PrintPreviewDialog, FunctionPointer);
        }

        [DispId(0x9d)]
        public void Add_MaximumSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MaximumSizeChanged", this._PrintPreviewDialog, DelphiObject, ADelegate);
        }

        [DispId(0x9e)]
        public void Remove_MaximumSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaximumSizeChanged", this._PrintPreviewDialog, ADelegate);
        }

        /// <summary>
        /// MarginChanged is raised when the dialog's Margin changes. The managed pair attaches
        /// through KeepHandler and detaches through TakeHandler, as with the other events.
        /// </summary>
        [DispId(0x9f)]
        public void Add_MarginChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        /// <summary>
        /// 160 is the decimal form of 0xa0, following 0x9f.
        /// </summary>
        [DispId(160)]
        public void Remove_MarginChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(0xa1)]
        public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", this._PrintPreviewDialog, DelphiObject, FunctionPointer);
        }

        [DispId(0xa2)]
        public void Remove_MarginChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", this._PrintPreviewDialog, FunctionPointer);
        }

        [DispId(0xa3)]
        public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", this._PrintPreviewDialog, DelphiObject, ADelegate);
        }

        [DispId(0xa4)]
        public void Remove_MarginChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", this._PrintPreviewDialog, ADelegate);
        }

        /// <summary>
        /// MinimumSizeChanged is raised when the dialog's MinimumSize changes. The null guard below
        /// means only real handlers are ever recorded with ClrEventCallbacks.
        /// </summary>
        [DispId(0xa5)]
        public void Add_MinimumSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.MinimumSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MinimumSizeChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(0xa6)]
        public void Remove_MinimumSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.MinimumSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MinimumSizeChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(0xa7)]
        public void Add_MinimumSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MinimumSizeChanged", this._PrintPreviewDialog, DelphiObject, FunctionPointer);
        }

        [DispId(0xa8)]
        public void Remove_MinimumSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MinimumSizeChanged", this._PrintPreviewDialog, FunctionPointer);
        }

        [DispId(0xa9)]
        public void Add_MinimumSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MinimumSizeChanged", this._PrintPreviewDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// 170 equals 0xaa, continuing after 0xa9.
        /// </summary>
        [DispId(170)]
        public void Remove_MinimumSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MinimumSizeChanged", this._PrintPreviewDialog, ADelegate);
        }

        /// <summary>
        /// PaddingChanged is raised when the dialog's Padding changes. It has the same six-member
        /// layout, with the host object given only to the add members of the pointer and Delegate
        /// forms.
        /// </summary>
        [DispId(0xab)]
        public void Add_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(0xac)]
        public void Remove_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(0xad)]
        public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", this._PrintPreviewDialog, DelphiObject, FunctionPointer);
        }

        [DispId(0xae)]
        public void Remove_PaddingChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", this._PrintPreviewDialog, FunctionPointer);
        }

        [DispId(0xaf)]
        public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", this._PrintPreviewDialog, DelphiObject, ADelegate);
        }

        [DispId(0xb0)]
        public void Remove_PaddingChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", this._PrintPreviewDialog, ADelegate);
        }

        /// <summary>
        /// SizeChanged is raised when the dialog's size changes, including when the Width setter
        /// above assigns a new value. A host subscribed here is therefore called back during a
        /// Width assignment made through this wrapper.
        /// </summary>
        [DispId(0xb1)]
        public void Add_SizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(0xb2)]
        public void Remove_SizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(0xb3)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", this._PrintPreviewDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// 180 is 0xb4 written in decimal, between 0xb3 and 0xb5.
        /// </summary>
        [DispId(180)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", this._PrintPreviewDialog, FunctionPointer);
        }

        [DispId(0xb5)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", this._PrintPreviewDialog, DelphiObject, ADelegate);
        }

        [DispId(0xb6)]
        public void Remove_SizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", this._PrintPreviewDialog, ADelegate);
        }

        /// <summary>
        /// CausesValidationChanged is raised when the dialog's CausesValidation value changes.
        /// Registration and removal work exactly as for the earlier events.
        /// </summary>
        [DispId(0xb7)]
        public void Add_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(0xb8)]
        public void Remove_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(0xb9)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", this._PrintPreviewDialog, DelphiObject, FunctionPointer);
        }

        [DispId(0xba)]
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", this._PrintPreviewDialog, FunctionPointer);
        }

        [DispId(0xbb)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", this._PrintPreviewDialog, DelphiObject, ADelegate);
        }

        [DispId(0xbc)]
        public void Remove_CausesValidationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", this._PrintPreviewDialog, ADelegate);
        }

        /// <summary>
        /// EnabledChanged is raised when the dialog's Enabled value changes. The host's handler
        /// receives the Windows Forms dialog as sender, as in every managed pair in this class.
        /// </summary>
        [DispId(0xbd)]
        public void Add_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        /// <summary>
        /// 190 equals 0xbe, following 0xbd.
        /// </summary>
        [DispId(190)]
        public void Remove_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(0xbf)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", this._PrintPreviewDialog, DelphiObject, FunctionPointer);
        }

        [DispId(0xc0)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", this._PrintPreviewDialog, FunctionPointer);
        }

        [DispId(0xc1)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", this._PrintPreviewDialog, DelphiObject, ADelegate);
        }

        [DispId(0xc2)]
        public void Remove_EnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", this._PrintPreviewDialog, ADelegate);
        }

        /// <summary>
        /// LocationChanged is raised when the dialog moves, which includes assignments through the
        /// Top setter above. Handlers added here therefore run inside such a setter call.
        /// </summary>
        [DispId(0xc3)]
        public void Add_LocationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(0xc4)]
        public void Remove_LocationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(0xc5)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", this._PrintPreviewDialog, DelphiObject, FunctionPointer);
        }

        [DispId(0xc6)]
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", this._PrintPreviewDialog, FunctionPointer);
        }

        [DispId(0xc7)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", this._PrintPreviewDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// 200 is 0xc8 in decimal, keeping the sequence after 0xc7.
        /// </summary>
        [DispId(200)]
        public void Remove_LocationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", this._PrintPreviewDialog, ADelegate);
        }

        /// <summary>
        /// CursorChanged is raised when the dialog's Cursor changes. It uses the same three
        /// registration forms as the other events.
        /// </summary>
        [DispId(0xc9)]
        public void Add_CursorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(0xca)]
        public void Remove_CursorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(0xcb)]
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", this._PrintPreviewDialog, DelphiObject, FunctionPointer);
        }

        [DispId(0xcc)]
        public void Remove_CursorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", this._PrintPreviewDialog, FunctionPointer);
        }

        [DispId(0xcd)]
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", this._PrintPreviewDialog, DelphiObject, ADelegate);
        }

        [DispId(0xce)]
        public void Remove_CursorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", this._PrintPreviewDialog, ADelegate);
        }

        /// <summary>
        /// BackgroundImageChanged is raised when the dialog's BackgroundImage changes. The name
        /// below is the event name key used by all the BackgroundImageChanged members.
        /// </summary>
        [DispId(0xcf)]
        public void Add_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(0xd0)]
        public void Remove_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(0xd1)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", this._PrintPreviewDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// 210 equals 0xd2, continuing after 0xd1.
        /// </summary>
        [DispId(210)]
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", this._PrintPreviewDialog, FunctionPointer);
        }

        [DispId(0xd3)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", this._PrintPreviewDialog, DelphiObject, ADelegate);
        }

        [DispId(0xd4)]
        public void Remove_BackgroundImageChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", this._PrintPreviewDialog, ADelegate);
        }

        /// <summary>
        /// BackgroundImageLayoutChanged is raised when the dialog's BackgroundImageLayout changes.
        /// Its name string differs from BackgroundImageChanged only by a suffix, so the two
        /// registrations are kept apart only by the exact text.
        /// </summary>
        [DispId(0xd5)]
        public void Add_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(0xd6)]
        public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(0xd7)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", this._PrintPreviewDialog, DelphiObject, FunctionPointer);
        }

        [DispId(0xd8)]
        public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", this._PrintPreviewDialog, FunctionPointer);
        }

        [DispId(0xd9)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", this._PrintPreviewDialog, DelphiObject, ADelegate);
        }

        [DispId(0xda)]
        public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", this._PrintPreviewDialog, ADelegate);
        }

        /// <summary>
        /// ImeModeChanged is raised when the dialog's ImeMode changes. Its managed pair follows the
        /// same KeepHandler and TakeHandler pattern.
        /// </summary>
        [DispId(0xdb)]
        public void Add_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        /// <summary>
        /// 220 is 0xdc in decimal, just before 0xdd, the highest DispId in this class.
        /// </summary>
        [DispId(220)]
        public void Remove_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._PrintPreviewDialog.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", this._PrintPreviewDialog, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        /// <summary>
        /// Pointer-based registration for ImeModeChanged, keyed like the others by the event name
        /// and the dialog. The field is used here without the this prefix, but it is the same
        /// _PrintPreviewDialog instance.
        /// </summary>
        [DispId(0xdd)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _PrintPreviewDialog, DelphiObject, FunctionPointer);
        }
    }
}
