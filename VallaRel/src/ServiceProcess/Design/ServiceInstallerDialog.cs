/*
 * Exposes a wrapped Windows Forms dialog, held in the _ServiceInstallerDialog field, to a host
 * that calls members by dispatch id. Properties read and write straight through to that dialog,
 * converting between VallaRel and System types either with explicit casts or with ClrUtils.Wrap
 * and UnWrap. Each event is offered three ways: a typed handler attached to the dialog's event
 * through ClrEventCallbacks.KeepHandler and detached through TakeHandler, or a function pointer or
 * Delegate registered with the ClrEventCallbacks singleton under the event's name together with
 * DelphiObject. Each Remove call has to name the same event and pass the same callback as its Add
 * call.
 */
using System;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Drawing;
using System.Configuration.Install;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Xaml;
using VallaRel.Data.Entity;
using VallaRel.Data.Common;
using VallaRel.EnterpriseServices;
using VallaRel.Windows.Data;
using VallaRel.Windows.Forms;
using VallaRel.Windows;
using VallaRel.Windows.Media.Media3D;
using VallaRel.Windows.Input;
using VallaRel.Windows.Media;
using VallaRel.Security.AccessControl;
using VallaRel.Printing;
using VallaRel.Xaml.Schema;

namespace VallaRel.ServiceProcess.Design
{
    public partial class ServiceInstallerDialog : IClrObject
    {
        /// <summary>
        /// Every DispId in this class is part of the COM contract that late-bound hosts call by
        /// number. An existing value must not be changed or reused, and a new member needs a number
        /// not yet taken. The ids run in sequence from 110 here, so renumbering to insert a member
        /// would shift every id after it.
        /// </summary>
        [DispId(110)]
        public string ProductName
        {
            // ProductName has no setter, so a host can read the string but never change it through
            // this wrapper, and the dialog's value is returned as is.
            get
            {
                // The value comes from the attributes of the assembly that contains the dialog's
                // type, not from the host program.
                return _ServiceInstallerDialog.ProductName;
            }
        }
        
        /// <summary>
        /// ProductVersion is read-only in the same way, and the string is passed back as the dialog
        /// gives it, with no parsing into version parts.
        /// </summary>
        [DispId(111)]
        public string ProductVersion
        {
            get
            {
                // Like ProductName, this is read from the assembly that contains the dialog's
                // type.
                return _ServiceInstallerDialog.ProductVersion;
            }
        }
        
        /// <summary>
        /// There is no setter, so the host can only observe this flag as it stands at the moment of
        /// the read. It becomes true when, for example, a RightToLeft change forces the dialog's
        /// window to be rebuilt.
        /// </summary>
        [DispId(112)]
        public bool RecreatingHandle
        {
            get
            {
                // This is true while Windows Forms is recreating the dialog's window handle.
                // Callbacks raised during that time can see it set.
                return _ServiceInstallerDialog.RecreatingHandle;
            }
        }
        
        /// <summary>
        /// Both accessors depend on the explicit conversion operators between
        /// VallaRel.Drawing.Region and System.Drawing.Region. A value written and read back has
        /// therefore gone through a conversion each way, and it may not be the same object the host
        /// set.
        /// </summary>
        [DispId(113)]
        public VallaRel.Drawing.Region Region
        {
            get
            {
                // The cast converts between VallaRel.Drawing.Region and System.Drawing.Region in
                // both directions, so the host never holds the System type directly.
                return (VallaRel.Drawing.Region)_ServiceInstallerDialog.Region;
            }
            // The cast runs before the assignment, so if the conversion throws, the dialog keeps
            // its current Region unchanged.
            set
            {
                _ServiceInstallerDialog.Region = (System.Drawing.Region)value;
            }
        }
        
        /// <summary>
        /// Right has only a getter, unlike Top and Width below, which can both be written.
        /// </summary>
        [DispId(114)]
        public int Right
        {
            get
            {
                // This property is read-only. Right is Left plus Width, so Left 100 and Width 300
                // give Right 400. To move the right edge, change Left or Width.
                return _ServiceInstallerDialog.Right;
            }
        }
        
        [DispId(115)]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            get
            {
                // The System.Windows.Forms enum is exposed directly, so the host sees its numeric
                // values unchanged.
                return _ServiceInstallerDialog.RightToLeft;
            }
            // The enum value is assigned without a range check here, so any validation of a number
            // sent by the host happens in the dialog's own setter. On a dialog that already has a
            // window, a change rebuilds that window, which is when RecreatingHandle reads true.
            set
            {
                _ServiceInstallerDialog.RightToLeft = value;
            }
        }
        
        /// <summary>
        /// Site can be read and written here, while Container below is read-only, though both come
        /// back through ClrUtils.Wrap.
        /// </summary>
        [DispId(116)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                // Site is converted between the VallaRel and System.ComponentModel interface types
                // on every read and write, in both directions.
                return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_ServiceInstallerDialog.Site);
            }
            set
            {
                // The host's VallaRel site is unwrapped to the System interface before the dialog
                // stores it.
                _ServiceInstallerDialog.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }
        
        /// <summary>
        /// A ClrObject stored through this setter stays a ClrObject, because only the Tag_ setter
        /// unwraps its value before storing it.
        /// </summary>
        [DispId(117)]
        public object Tag
        {
            get
            {
                return _ServiceInstallerDialog.Tag;
            }
            // Any object is accepted, null included, and it replaces the previous Tag outright.
            // This wrapper passes the reference on without copying it.
            set
            {
                _ServiceInstallerDialog.Tag = value;
            }
        }
        
        /// <summary>
        /// COM visible property version for Tag
        /// </summary>
        
        [DispId(118)]
        public ClrObject Tag_
        {
            get
            {
                // Tag_ wraps the same Tag value as a ClrObject for COM clients that cannot take a
                // raw object. Writing through either Tag or Tag_ replaces the one value that both
                // read.
                return ClrUtils.AsClrObject(_ServiceInstallerDialog.Tag);
            }
            set
            {
                // The value is unwrapped before it is stored, so Tag returns the underlying object
                // rather than the ClrObject passed in.
                _ServiceInstallerDialog.Tag = ClrUtils.UnwrapObject(value);
            }
        }
        
        /// <summary>
        /// Setting Top keeps the height, so the bottom edge moves with it. Top 50 and Height 200
        /// give a bottom edge at 250, and moving Top to 80 puts it at 280.
        /// </summary>
        [DispId(119)]
        public int Top
        {
            // For a top-level dialog the value is in screen coordinates, so it can be negative
            // when the dialog sits on a monitor placed above the primary one.
            get
            {
                return _ServiceInstallerDialog.Top;
            }
            set
            {
                // Top is in pixels. For a top-level form, the value is relative to the screen.
                _ServiceInstallerDialog.Top = value;
            }
        }
        
        /// <summary>
        /// The result is converted by an explicit cast rather than by ClrUtils.Wrap, so the
        /// conversion operator for the VallaRel Control type decides what the host receives.
        /// </summary>
        [DispId(120)]
        public VallaRel.Windows.Forms.Control TopLevelControl
        {
            get
            {
                // This returns the top-level container. For a top-level form it is the form
                // itself, cast to the VallaRel Control type.
                return (VallaRel.Windows.Forms.Control)_ServiceInstallerDialog.TopLevelControl;
            }
        }
        
        /// <summary>
        /// Setting it to true keeps the wait cursor shown until it is set back to false. Nothing in
        /// this wrapper clears it when work ends.
        /// </summary>
        [DispId(121)]
        public bool UseWaitCursor
        {
            get
            {
                return _ServiceInstallerDialog.UseWaitCursor;
            }
            set
            {
                // This applies to the dialog and to all of its child controls.
                _ServiceInstallerDialog.UseWaitCursor = value;
            }
        }
        
        /// <summary>
        /// For a form, reading Visible gives false before the first Show and again after the setter
        /// below hides it.
        /// </summary>
        [DispId(122)]
        public bool Visible
        {
            get
            {
                return _ServiceInstallerDialog.Visible;
            }
            set
            {
                // For a form, setting Visible to true shows it modelessly. Setting it to false
                // hides the form without closing it, so Closing and Closed are not raised.
                _ServiceInstallerDialog.Visible = value;
            }
        }
        
        /// <summary>
        /// Width is the outer width of the dialog with its borders included, so it is larger than
        /// the width of the client area inside it.
        /// </summary>
        [DispId(123)]
        public int Width
        {
            get
            {
                return _ServiceInstallerDialog.Width;
            }
            // The dialog clamps the value to its MinimumSize and MaximumSize, so reading Width
            // back can give a different number. With a MaximumSize width of 500, writing 800
            // leaves Width at 500 and Right at Left plus 500.
            set
            {
                // Setting Width keeps Left fixed and moves Right, so Right changes by the same
                // amount.
                _ServiceInstallerDialog.Width = value;
            }
        }
        
        /// <summary>
        /// Both directions go through ClrUtils, unlike Region and Padding, which convert by
        /// explicit casts.
        /// </summary>
        [DispId(124)]
        public VallaRel.Windows.Forms.IWindowTarget WindowTarget
        {
            get
            {
                // WindowTarget is wrapped and unwrapped the same way as Site, so the host only
                // ever holds the VallaRel interface type.
                return ClrUtils.Wrap<VallaRel.Windows.Forms.IWindowTarget>(_ServiceInstallerDialog.WindowTarget);
            }
            set
            {
                _ServiceInstallerDialog.WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value);
            }
        }
        
        /// <summary>
        /// This property is read-only here. GetPreferredSize computes the same kind of size for a
        /// proposed bounding size and converts it the same way in both directions.
        /// </summary>
        [DispId(125)]
        public VallaRel.Drawing.Size PreferredSize
        {
            get
            {
                // The cast converts the System.Drawing.Size into the VallaRel Size type on each
                // read. Changing it gives the host a new value; the dialog's size stays as it is.
                return (VallaRel.Drawing.Size)_ServiceInstallerDialog.PreferredSize;
            }
        }
        
        /// <summary>
        /// Padding is the space inside the dialog's edges that layout keeps child controls clear
        /// of, so setting it can start a layout pass. With Padding of 10 on all sides, a child
        /// docked to fill a client area 400 wide gets 380.
        /// </summary>
        [DispId(126)]
        public VallaRel.Windows.Forms.Padding Padding
        {
            get
            {
                // Padding is converted in both directions by explicit casts between the System and
                // VallaRel struct types.
                return (VallaRel.Windows.Forms.Padding)_ServiceInstallerDialog.Padding;
            }
            // The dialog stores its own System.Windows.Forms.Padding, which is a struct, so later
            // changes to the host's value do not reach it.
            set
            {
                _ServiceInstallerDialog.Padding = (System.Windows.Forms.Padding)value;
            }
        }
        
        [DispId(127)]
        public System.Windows.Forms.ImeMode ImeMode
        {
            get
            {
                // ImeMode, like RightToLeft, passes the System.Windows.Forms enum through without
                // conversion.
                return _ServiceInstallerDialog.ImeMode;
            }
            set
            {
                // A change of mode raises ImeModeChanged, which a host can watch through
                // Add_ImeModeChanged.
                _ServiceInstallerDialog.ImeMode = value;
            }
        }
        
        /// <summary>
        /// Container is null unless the dialog was added to an IContainer, and that null is passed
        /// to ClrUtils.Wrap as is.
        /// </summary>
        [DispId(128)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get
            {
                // This property is read-only here. The container is wrapped in the VallaRel
                // interface type, as Site is.
                return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ServiceInstallerDialog.Container);
            }
        }
        
        /// <summary>
        /// KeepHandler receives the event name, the dialog, the host handler and a
        /// System.EventHandler lambda that calls that handler. The delegate it returns is what gets
        /// attached to AutoSizeChanged. Because the lambda captures Event, the attached delegate
        /// keeps the host handler reachable for as long as it stays subscribed.
        /// </summary>
        [DispId(129)]
        public void Add_AutoSizeChanged(VallaRel.EventHandler Event)
        {
            // A null handler is skipped and nothing is subscribed, so a host may pass nil here.
            if (Event != null)
            	_ServiceInstallerDialog.AutoSizeChanged +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _ServiceInstallerDialog, Event, new System.EventHandler((object sender,
            System.EventArgs e) =>
                    {
                        // The sender is passed through unchanged. Only the event arguments are
                        // cast to the VallaRel type before the host handler runs.
                        Event(sender, (VallaRel.EventArgs)e);
                    }));
        }
        
        /// <summary>
        /// The lambda built here is a new instance and would not equal the one attached by Add. The
        /// delegate actually removed is the one TakeHandler returns for the same name, dialog and
        /// Event. If that delegate is not attached, the -= leaves the event unchanged.
        /// </summary>
        [DispId(130)]
        public void Remove_AutoSizeChanged(VallaRel.EventHandler Event)
        {
            // A null Event is ignored here as it is in Add, so a Remove with nil does nothing and
            // TakeHandler is never called.
            if (Event != null)
            	_ServiceInstallerDialog.AutoSizeChanged -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _ServiceInstallerDialog, Event, new System.EventHandler((object sender,
            System.EventArgs e) =>
                    {
                        Event(sender, (VallaRel.EventArgs)e);
                    }));
        }
        
        [DispId(131)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name string ties this registration to the dialog's AutoSizeChanged event. It
            // must spell the event name exactly as declared on the dialog, and the matching Remove
            // call must pass the same string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }
        
        [DispId(132)]
        public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
        {
            // Removal is looked up by event name, dialog and function pointer alone. The host
            // object given when adding is not passed here, so the pointer must be the one used to
            // register.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ServiceInstallerDialog, FunctionPointer);
        }
        
        [DispId(133)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the same registration as the function-pointer overload, but the callback is
            // a managed Delegate. The host object is still passed alongside it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }
        
        [DispId(134)]
        public void Remove_AutoSizeChanged(Delegate ADelegate)
        {
            // Removal is looked up by event name, dialog and delegate. The host object is not
            // passed, so the delegate must be the one given to the Add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ServiceInstallerDialog, ADelegate);
        }
        
        /// <summary>
        /// AutoValidateChanged is raised when the dialog's AutoValidate setting changes, and
        /// Validate(true) consults that same setting. Calling this Add twice with one handler
        /// subscribes it twice, because += appends without checking for duplicates, so the handler
        /// then runs twice per change.
        /// </summary>
        [DispId(135)]
        public void Add_AutoValidateChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.AutoValidateChanged +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoValidateChanged", _ServiceInstallerDialog, Event, new System.EventHandler((object sender,
            System.EventArgs e) =>
                    {
                        // An exception thrown by the host handler passes back up through this
                        // lambda into the dialog code that raised the event.
                        Event(sender, (VallaRel.EventArgs)e);
                    }));
        }
        
        /// <summary>
        /// Each -= detaches a single subscription, so a handler added twice needs two Remove calls
        /// before it stops running.
        /// </summary>
        [DispId(136)]
        public void Remove_AutoValidateChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.AutoValidateChanged -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoValidateChanged", _ServiceInstallerDialog, Event, new System.EventHandler((object sender,
            System.EventArgs e) =>
                    {
                        Event(sender, (VallaRel.EventArgs)e);
                    }));
        }
        
        /// <summary>
        /// This method does not touch AutoValidateChanged itself. It only records the pointer and
        /// DelphiObject in the registry under the event name, and it adds nothing to the dialog's
        /// event list here.
        /// </summary>
        [DispId(137)]
        public void Add_AutoValidateChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoValidateChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Only the pointer is passed, so a pointer registered under two different DelphiObject
        /// values cannot be told apart by host object in this call.
        /// </summary>
        [DispId(138)]
        public void Remove_AutoValidateChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoValidateChanged", _ServiceInstallerDialog, FunctionPointer);
        }
        
        /// <summary>
        /// This wrapper does no duplicate check before RegisterEventCallBack, so the registry alone
        /// decides what a second registration of the same delegate does.
        /// </summary>
        [DispId(139)]
        public void Add_AutoValidateChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoValidateChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// The delegate passed must match the one given to Add. A new delegate built from the same
        /// method and target matches only if the registry compares delegates by equality rather
        /// than by reference.
        /// </summary>
        [DispId(140)]
        public void Remove_AutoValidateChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoValidateChanged", _ServiceInstallerDialog, ADelegate);
        }
        
        /// <summary>
        /// HelpButtonClicked is raised when the title bar help button is clicked. That button only
        /// appears when HelpButton is true and both the minimize and maximize boxes are turned off.
        /// </summary>
        [DispId(141)]
        public void Add_HelpButtonClicked(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            // HelpButtonClicked uses the cancel-event signature, so the host handler receives
            // cancel arguments cast to the VallaRel type.
            if (Event != null)
            	_ServiceInstallerDialog.HelpButtonClicked +=
                    ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("HelpButtonClicked", _ServiceInstallerDialog, Event, new System.ComponentModel.CancelEventHandler((object sender,
            System.ComponentModel.CancelEventArgs e) =>
                    {
                        Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
                    }));
        }
        
        /// <summary>
        /// The type argument and the lambda shape match those used in Add_HelpButtonClicked, so
        /// TakeHandler is asked about the same kind of adapter that KeepHandler received.
        /// </summary>
        [DispId(142)]
        public void Remove_HelpButtonClicked(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.HelpButtonClicked -=
                    ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("HelpButtonClicked", _ServiceInstallerDialog, Event, new System.ComponentModel.CancelEventHandler((object sender,
            System.ComponentModel.CancelEventArgs e) =>
                    {
                        Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
                    }));
        }
        
        [DispId(143)]
        public void Add_HelpButtonClicked(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpButtonClicked", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }
        
        [DispId(144)]
        public void Remove_HelpButtonClicked(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpButtonClicked", _ServiceInstallerDialog, FunctionPointer);
        }
        
        [DispId(145)]
        public void Add_HelpButtonClicked(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpButtonClicked", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }
        
        [DispId(146)]
        public void Remove_HelpButtonClicked(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpButtonClicked", _ServiceInstallerDialog, ADelegate);
        }
        
        /// <summary>
        /// MaximizedBoundsChanged is raised when MaximizedBounds changes, which is the rectangle
        /// the dialog takes when maximized. With an 800 by 600 rectangle set, maximizing sizes the
        /// dialog to that rectangle rather than to the whole screen.
        /// </summary>
        [DispId(147)]
        public void Add_MaximizedBoundsChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.MaximizedBoundsChanged +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MaximizedBoundsChanged", _ServiceInstallerDialog, Event, new System.EventHandler((object sender,
            System.EventArgs e) =>
                    {
                        Event(sender, (VallaRel.EventArgs)e);
                    }));
        }
        
        [DispId(148)]
        public void Remove_MaximizedBoundsChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.MaximizedBoundsChanged -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MaximizedBoundsChanged", _ServiceInstallerDialog, Event, new System.EventHandler((object sender,
            System.EventArgs e) =>
                    {
                        Event(sender, (VallaRel.EventArgs)e);
                    }));
        }
        
        [DispId(149)]
        public void Add_MaximizedBoundsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MaximizedBoundsChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }
        
        [DispId(150)]
        public void Remove_MaximizedBoundsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaximizedBoundsChanged", _ServiceInstallerDialog, FunctionPointer);
        }
        
        [DispId(151)]
        public void Add_MaximizedBoundsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MaximizedBoundsChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }
        
        [DispId(152)]
        public void Remove_MaximizedBoundsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaximizedBoundsChanged", _ServiceInstallerDialog, ADelegate);
        }
        
        /// <summary>
        /// MaximumSizeChanged is raised when MaximumSize changes. Setting a maximum of 300 by 300
        /// on a dialog 400 wide also shrinks the dialog to 300, so Resize follows, and the Width
        /// setter is clamped by that limit afterwards.
        /// </summary>
        [DispId(153)]
        public void Add_MaximumSizeChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.MaximumSizeChanged +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MaximumSizeChanged", _ServiceInstallerDialog, Event, new System.EventHandler((object sender,
            System.EventArgs e) =>
                    {
                        Event(sender, (VallaRel.EventArgs)e);
                    }));
        }
        
        [DispId(154)]
        public void Remove_MaximumSizeChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.MaximumSizeChanged -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MaximumSizeChanged", _ServiceInstallerDialog, Event, new System.EventHandler((object sender,
            System.EventArgs e) =>
                    {
                        Event(sender, (VallaRel.EventArgs)e);
                    }));
        }
        
        [DispId(155)]
        public void Add_MaximumSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MaximumSizeChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }
        
        [DispId(156)]
        public void Remove_MaximumSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaximumSizeChanged", _ServiceInstallerDialog, FunctionPointer);
        }
        
        [DispId(157)]
        public void Add_MaximumSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MaximumSizeChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }
        
        [DispId(158)]
        public void Remove_MaximumSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaximumSizeChanged", _ServiceInstallerDialog, ADelegate);
        }
        
        /// <summary>
        /// MarginChanged is raised when Margin changes. Margin is the space a layout container
        /// keeps outside a control, and the event fires on any change of it.
        /// </summary>
        [DispId(159)]
        public void Add_MarginChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.MarginChanged +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _ServiceInstallerDialog, Event, new System.EventHandler((object sender,
            System.EventArgs e) =>
                    {
                        Event(sender, (VallaRel.EventArgs)e);
                    }));
        }
        
        [DispId(160)]
        public void Remove_MarginChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.MarginChanged -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _ServiceInstallerDialog, Event, new System.EventHandler((object sender,
            System.EventArgs e) =>
                    {
                        Event(sender, (VallaRel.EventArgs)e);
                    }));
        }
        
        [DispId(161)]
        public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }
        
        [DispId(162)]
        public void Remove_MarginChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _ServiceInstallerDialog, FunctionPointer);
        }
        
        [DispId(163)]
        public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }
        
        [DispId(164)]
        public void Remove_MarginChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _ServiceInstallerDialog, ADelegate);
        }
        
        /// <summary>
        /// MinimumSizeChanged is raised when MinimumSize changes. Setting a minimum 500 wide on a
        /// dialog 400 wide grows the dialog to 500, and Width writes below 500 are then clamped up.
        /// </summary>
        [DispId(165)]
        public void Add_MinimumSizeChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.MinimumSizeChanged +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MinimumSizeChanged", _ServiceInstallerDialog, Event, new System.EventHandler((object sender,
            System.EventArgs e) =>
                    {
                        Event(sender, (VallaRel.EventArgs)e);
                    }));
        }
        
        [DispId(166)]
        public void Remove_MinimumSizeChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.MinimumSizeChanged -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MinimumSizeChanged", _ServiceInstallerDialog, Event, new System.EventHandler((object sender,
            System.EventArgs e) =>
                    {
                        Event(sender, (VallaRel.EventArgs)e);
                    }));
        }
        
        [DispId(167)]
        public void Add_MinimumSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MinimumSizeChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }
        
        [DispId(168)]
        public void Remove_MinimumSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MinimumSizeChanged", _ServiceInstallerDialog, FunctionPointer);
        }
        
        [DispId(169)]
        public void Add_MinimumSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MinimumSizeChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }
        
        [DispId(170)]
        public void Remove_MinimumSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MinimumSizeChanged", _ServiceInstallerDialog, ADelegate);
        }
        
        /// <summary>
        /// TabIndexChanged is raised when the dialog's TabIndex value changes. A top-level form has
        /// no siblings to be ordered against, but the event still fires on the change.
        /// </summary>
        [DispId(171)]
        public void Add_TabIndexChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.TabIndexChanged +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _ServiceInstallerDialog, Event, new System.EventHandler((object sender,
            System.EventArgs e) =>
                    {
                        Event(sender, (VallaRel.EventArgs)e);
                    }));
        }
        
        [DispId(172)]
        public void Remove_TabIndexChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.TabIndexChanged -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _ServiceInstallerDialog, Event, new System.EventHandler((object sender,
            System.EventArgs e) =>
                    {
                        Event(sender, (VallaRel.EventArgs)e);
                    }));
        }
        
        [DispId(173)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }
        
        [DispId(174)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ServiceInstallerDialog, FunctionPointer);
        }
        
        [DispId(175)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }
        
        [DispId(176)]
        public void Remove_TabIndexChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ServiceInstallerDialog, ADelegate);
        }
        
        /// <summary>
        /// TabStopChanged is raised when TabStop changes, which is the flag that decides whether
        /// the Tab key can move focus to the control.
        /// </summary>
        [DispId(177)]
        public void Add_TabStopChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.TabStopChanged +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _ServiceInstallerDialog, Event, new System.EventHandler((object sender,
            System.EventArgs e) =>
                    {
                        Event(sender, (VallaRel.EventArgs)e);
                    }));
        }
        
        [DispId(178)]
        public void Remove_TabStopChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.TabStopChanged -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _ServiceInstallerDialog, Event, new System.EventHandler((object sender,
            System.EventArgs e) =>
                    {
                        Event(sender, (VallaRel.EventArgs)e);
                    }));
        }
        
        [DispId(179)]
        public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }
        
        [DispId(180)]
        public void Remove_TabStopChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ServiceInstallerDialog, FunctionPointer);
        }
        
        [DispId(181)]
        public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }
        
        [DispId(182)]
        public void Remove_TabStopChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ServiceInstallerDialog, ADelegate);
        }
        
        /// <summary>
        /// Activated fires each time the dialog becomes the active window, not only on its first
        /// Show, so a host handler here can run many times for one dialog.
        /// </summary>
        [DispId(183)]
        public void Add_Activated(VallaRel.EventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.Activated +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Activated", _ServiceInstallerDialog, Event, new System.EventHandler((object sender,
            System.EventArgs e) =>
                    {
                        Event(sender, (VallaRel.EventArgs)e);
                    }));
        }
        
        [DispId(184)]
        public void Remove_Activated(VallaRel.EventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.Activated -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Activated", _ServiceInstallerDialog, Event, new System.EventHandler((object sender,
            System.EventArgs e) =>
                    {
                        Event(sender, (VallaRel.EventArgs)e);
                    }));
        }
        
        [DispId(185)]
        public void Add_Activated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Activated", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }
        
        [DispId(186)]
        public void Remove_Activated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Activated", _ServiceInstallerDialog, FunctionPointer);
        }
        
        [DispId(187)]
        public void Add_Activated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Activated", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }
        
        [DispId(188)]
        public void Remove_Activated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Activated", _ServiceInstallerDialog, ADelegate);
        }
        
        /// <summary>
        /// One close of the form raises both Closing and FormClosing. Each reaches only its own
        /// subscribers here, and each registry entry is keyed by its own name.
        /// </summary>
        [DispId(189)]
        public void Add_Closing(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            // Closing uses the cancel-event signature, and its arguments are cast to the VallaRel
            // CancelEventArgs before the host handler runs.
            if (Event != null)
            	_ServiceInstallerDialog.Closing +=
                    ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Closing", _ServiceInstallerDialog, Event, new System.ComponentModel.CancelEventHandler((object sender,
            System.ComponentModel.CancelEventArgs e) =>
                    {
                        // The dialog reads Cancel from its own CancelEventArgs after the handlers
                        // return. A host that sets Cancel to true keeps the dialog open only if
                        // that write reaches the same instance through this cast.
                        Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
                    }));
        }
        
        [DispId(190)]
        public void Remove_Closing(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.Closing -=
                    ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Closing", _ServiceInstallerDialog, Event, new System.ComponentModel.CancelEventHandler((object sender,
            System.ComponentModel.CancelEventArgs e) =>
                    {
                        Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
                    }));
        }
        
        [DispId(191)]
        public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }
        
        [DispId(192)]
        public void Remove_Closing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _ServiceInstallerDialog, FunctionPointer);
        }
        
        [DispId(193)]
        public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }
        
        [DispId(194)]
        public void Remove_Closing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _ServiceInstallerDialog, ADelegate);
        }
        
        /// <summary>
        /// Closed is raised after the dialog has closed, so it cannot be cancelled. A dialog shown
        /// with Show is also disposed on close, so Disposed can follow it.
        /// </summary>
        [DispId(195)]
        public void Add_Closed(VallaRel.EventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.Closed +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closed", _ServiceInstallerDialog, Event, new System.EventHandler((object sender,
            System.EventArgs e) =>
                    {
                        Event(sender, (VallaRel.EventArgs)e);
                    }));
        }
        
        [DispId(196)]
        public void Remove_Closed(VallaRel.EventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.Closed -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closed", _ServiceInstallerDialog, Event, new System.EventHandler((object sender,
            System.EventArgs e) =>
                    {
                        Event(sender, (VallaRel.EventArgs)e);
                    }));
        }
        
        [DispId(197)]
        public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }
        
        [DispId(198)]
        public void Remove_Closed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _ServiceInstallerDialog, FunctionPointer);
        }
        
        [DispId(199)]
        public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }
        
        [DispId(200)]
        public void Remove_Closed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _ServiceInstallerDialog, ADelegate);
        }
        
        /// <summary>
        /// Deactivate fires whenever the dialog loses activation, including when another form of
        /// the same program becomes active, and it pairs with Activated.
        /// </summary>
        [DispId(201)]
        public void Add_Deactivate(VallaRel.EventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.Deactivate +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Deactivate", _ServiceInstallerDialog, Event, new System.EventHandler((object sender,
            System.EventArgs e) =>
                    {
                        Event(sender, (VallaRel.EventArgs)e);
                    }));
        }
        
        [DispId(202)]
        public void Remove_Deactivate(VallaRel.EventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.Deactivate -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Deactivate", _ServiceInstallerDialog, Event, new System.EventHandler((object sender,
            System.EventArgs e) =>
                    {
                        Event(sender, (VallaRel.EventArgs)e);
                    }));
        }
        
        [DispId(203)]
        public void Add_Deactivate(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Deactivate", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }
        
        [DispId(204)]
        public void Remove_Deactivate(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Deactivate", _ServiceInstallerDialog, FunctionPointer);
        }
        
        [DispId(205)]
        public void Add_Deactivate(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Deactivate", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }
        
        [DispId(206)]
        public void Remove_Deactivate(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Deactivate", _ServiceInstallerDialog, ADelegate);
        }
        
        /// <summary>
        /// Clicking the title bar close box gives CloseReason.UserClosing, and so does a program
        /// call to Close, so a host handler cannot tell those two apart by that value.
        /// </summary>
        [DispId(207)]
        public void Add_FormClosing(VallaRel.Windows.Forms.FormClosingEventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.FormClosing +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.FormClosingEventHandler>("FormClosing", _ServiceInstallerDialog, Event, new System.Windows.Forms.FormClosingEventHandler((object sender,
            System.Windows.Forms.FormClosingEventArgs e) =>
                    {
                        // FormClosingEventArgs carries the close reason as well as the Cancel
                        // flag. Closing and Closed are the older pair of form events, and a host
                        // may subscribe to either pair.
                        Event(sender, (VallaRel.Windows.Forms.FormClosingEventArgs)e);
                    }));
        }
        
        /// <summary>
        /// Removal follows the same TakeHandler pattern as the other typed events, keyed by the
        /// FormClosing name, the dialog and the host handler.
        /// </summary>
        [DispId(208)]
        public void Remove_FormClosing(VallaRel.Windows.Forms.FormClosingEventHandler Event)
        {
            if (Event != null)
            	_ServiceInstallerDialog.FormClosing -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.FormClosingEventHandler>("FormClosing", _ServiceInstallerDialog, Event, new System.Windows.Forms.FormClosingEventHandler((object sender,
            System.Windows.Forms.FormClosingEventArgs e) =>
                    {
                        // The argument cast matches the one in Add_FormClosing, so the host
                        // handler gets the same VallaRel argument type whichever adapter ends up
                        // attached.
                        Event(sender, (VallaRel.Windows.Forms.FormClosingEventArgs)e);
                    }));
        }
        
        [DispId(209)]
        public void Add_FormClosing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // As with the other events, the string must match the dialog's FormClosing event name
            // exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FormClosing", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Only the FormClosing entry for this pointer is looked up. A registration of the same
        /// pointer under Closing is keyed by a different name and is left in place.
        /// </summary>
        [DispId(210)]
        public void Remove_FormClosing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormClosing", _ServiceInstallerDialog, FunctionPointer);
        }
    }
}
