#pragma warning disable 108, 114, 219
using System;
using VallaRel;
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Drawing;
using System.Windows.Forms;
using VallaRel.Windows.Forms;
using VallaRel.Runtime.Remoting;
namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Its only state is the wrapped framework icon and the adapter cache. Every property and
    /// method reads or acts on _NotifyIcon, so two wrappers around the same icon see the same
    /// values and events.
    /// </summary>
    public class NotifyIcon : IClrObject
    {
        /// <summary>
        /// Each constructor sets this field once, and no shown code reassigns it. It is null only
        /// when the wrapping constructor receives null, and then every member throws
        /// NullReferenceException on first use.
        /// </summary>
        private System.Windows.Forms.NotifyIcon _NotifyIcon;
        /// <summary>
        /// Maps an (event name, caller handler) pair to the adapter delegate that was actually
        /// attached to the framework event. Remove_ methods need this because -= removes only a
        /// delegate equal to one that was added. A fresh lambda would never match, but the cached
        /// adapter does.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<System.Tuple<string, object>, System.Delegate> _EventWrappers = new System.Collections.Generic.Dictionary<System.Tuple<string, object>, System.Delegate>();
        /// <summary>
        /// Returns the cached adapter for the key, or calls create once to build it and stores the
        /// result. For example, Add_Click(h) builds adapter A under ("Click", h). A later
        /// Remove_Click(h) looks up the same key and gets A back instead of a new delegate. Tuple
        /// equality compares the handler with Delegate equality (target and method), so an equal
        /// but separately created handler also finds A.
        /// </summary>
        private T EventWrapper<T>(string eventName, object handler, System.Func<T> create) where T : class
        {
            // The event name keeps adapters apart when one handler is attached to several events.
            // ("Click", h) and ("DoubleClick", h) are two entries with two distinct adapters.
            System.Tuple<string, object> key = System.Tuple.Create(eventName, handler);
            System.Delegate wrapper;
            if (!_EventWrappers.TryGetValue(key, out wrapper))
            {
                // The cast goes through object because a generic T cannot be converted to Delegate
                // directly. If create returned a non-delegate, this line would throw
                // InvalidCastException.
                wrapper = (System.Delegate) (object) create();
                // The adapter is stored before it is returned, so the next Add or Remove for the
                // same key reuses this exact instance.
                _EventWrappers[key] = wrapper;
            }
            // Entries are never removed from the cache, so repeated Add/Remove cycles for one key
            // keep handing back the same adapter.
            return (T) (object) wrapper;
        }
        /// <summary>
        /// Wraps an existing framework icon without copying it, so changes made through either
        /// reference are visible through the other. No null check is made here. The implicit
        /// operators never reach this constructor with null.
        /// </summary>
        public NotifyIcon(System.Windows.Forms.NotifyIcon notifyIcon)
        {
            _NotifyIcon = notifyIcon;
        }
        /// <summary>
        /// Creates and owns a new framework icon that is not attached to any container.
        /// </summary>
        public NotifyIcon() : base()
        {
            _NotifyIcon = new System.Windows.Forms.NotifyIcon();
        }
        public NotifyIcon(VallaRel.ComponentModel.IContainer container) : base()
        {
            // The container is unwrapped first. The framework constructor then adds the new icon
            // to that container, so disposing the container also disposes the icon.
            _NotifyIcon = new System.Windows.Forms.NotifyIcon(ClrUtils.UnWrap<System.ComponentModel.IContainer>(container));
        }
        /// <summary>
        /// Unwraps the component as a framework NotifyIcon and chains to the wrapping constructor,
        /// so both paths store the icon the same way.
        /// </summary>
        public NotifyIcon(VallaRel.ComponentModel.Component component) : this(ClrUtils.UnWrap<System.Windows.Forms.NotifyIcon>(component))
        {
        }
        /// <summary>
        /// Builds a new wrapper on each conversion; null stays null. A wrapper obtained this way
        /// has its own empty adapter cache.
        /// </summary>
        public static implicit operator NotifyIcon(System.Windows.Forms.NotifyIcon notifyIcon)
        {
            if (notifyIcon != null)
            {
                return new NotifyIcon(notifyIcon);
            }
            return null;
        }
        /// <summary>
        /// Hands back the wrapped icon itself, not a copy; a null wrapper gives null.
        /// </summary>
        public static implicit operator System.Windows.Forms.NotifyIcon(NotifyIcon notifyIcon)
        {
            if (notifyIcon != null)
            {
                return notifyIcon._NotifyIcon;
            }
            return null;
        }
        /// <summary>
        /// The unwrapped value is cast to the framework NotifyIcon. A ClrObject holding some other
        /// type throws InvalidCastException here.
        /// </summary>
        public static implicit operator NotifyIcon(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new NotifyIcon((System.Windows.Forms.NotifyIcon) ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Goes straight from the wrapped icon to ClrObject without passing through this wrapper;
        /// null stays null.
        /// </summary>
        public static implicit operator ClrObject(NotifyIcon notifyIcon)
        {
            if (notifyIcon != null)
            {
                return ClrUtils.AsClrObject(notifyIcon._NotifyIcon);
            }
            return null;
        }
        /// <summary>
        /// The DispId values run from 0 to 97 across the class and are the identifiers late-bound
        /// callers bind to. Renumbering or reusing one changes which member an existing caller
        /// reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string BalloonTipText
        {
            get
            {
                return _NotifyIcon.BalloonTipText;
            }
            set
            {
                _NotifyIcon.BalloonTipText = value;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public System.Windows.Forms.ToolTipIcon BalloonTipIcon
        {
            get
            {
                return _NotifyIcon.BalloonTipIcon;
            }
            set
            {
                _NotifyIcon.BalloonTipIcon = value;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public string BalloonTipTitle
        {
            get
            {
                return _NotifyIcon.BalloonTipTitle;
            }
            set
            {
                _NotifyIcon.BalloonTipTitle = value;
            }
        }
        /// <summary>
        /// The getter and setter cast between the wrapper menu type and the framework menu type. A
        /// null menu on either side passes through whatever conversion those types define.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Windows.Forms.ContextMenu ContextMenu
        {
            get
            {
                return (VallaRel.Windows.Forms.ContextMenu) _NotifyIcon.ContextMenu;
            }
            set
            {
                _NotifyIcon.ContextMenu = (System.Windows.Forms.ContextMenu) value;
            }
        }
        /// <summary>
        /// Same pattern as ContextMenu, converting between the wrapper strip type and the framework
        /// strip type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip
        {
            get
            {
                return (VallaRel.Windows.Forms.ContextMenuStrip) _NotifyIcon.ContextMenuStrip;
            }
            set
            {
                _NotifyIcon.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip) value;
            }
        }
        /// <summary>
        /// The icon image is converted between the wrapper Icon and System.Drawing.Icon in both
        /// directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Drawing.Icon Icon
        {
            get
            {
                return (VallaRel.Drawing.Icon) _NotifyIcon.Icon;
            }
            set
            {
                _NotifyIcon.Icon = (System.Drawing.Icon) value;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public string Text
        {
            get
            {
                return _NotifyIcon.Text;
            }
            set
            {
                _NotifyIcon.Text = value;
            }
        }
        /// <summary>
        /// Forwards directly; setting it to true is what puts the icon on screen.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool Visible
        {
            get
            {
                return _NotifyIcon.Visible;
            }
            set
            {
                _NotifyIcon.Visible = value;
            }
        }
        /// <summary>
        /// Tag and Tag_ share the one framework Tag slot. Tag passes the raw object through, while
        /// Tag_ converts to and from ClrObject, so a value set through one is read back through the
        /// other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public object Tag
        {
            get
            {
                return _NotifyIcon.Tag;
            }
            set
            {
                _NotifyIcon.Tag = value;
            }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject Tag_
        {
            get
            {
                return ClrUtils.AsClrObject(_NotifyIcon.Tag);
            }
            set
            {
                _NotifyIcon.Tag = ClrUtils.UnwrapObject(value);
            }
        }
        /// <summary>
        /// The getter wraps the framework site and the setter unwraps the argument before assigning
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_NotifyIcon.Site);
            }
            set
            {
                _NotifyIcon.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }
        /// <summary>
        /// Read-only, because the container is fixed when the framework icon is created. Only the
        /// container constructor sets it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_NotifyIcon.Container);
            }
        }
        /// <summary>
        /// First of three Add forms per event. This one adapts a managed handler through
        /// EventWrapper. A null handler is ignored. Adding the same handler twice attaches the same
        /// cached adapter twice, so it runs twice per event until it has been removed twice.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void Add_BalloonTipClicked(EventHandler Event)
        {
            if (Event != null)
            {
                // The factory lambda runs only when the key is new. Its closure captures Event, so
                // the adapter calls the caller's handler with the framework's sender and arguments
                // unchanged.
                _NotifyIcon.BalloonTipClicked += EventWrapper<System.EventHandler>("BalloonTipClicked", Event, () => (sender, e) =>
                {
                    Event.Invoke(sender, e);
                }
                );
            }
        }
        /// <summary>
        /// Only works if this same wrapper instance performed the Add, because the cache belongs to
        /// the instance. If no Add happened first, a new adapter is created and cached, and the -=
        /// has no effect.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Remove_BalloonTipClicked(EventHandler Event)
        {
            if (Event != null)
            {
                _NotifyIcon.BalloonTipClicked -= EventWrapper<System.EventHandler>("BalloonTipClicked", Event, () => (sender, e) =>
                {
                    Event.Invoke(sender, e);
                }
                );
            }
        }
        /// <summary>
        /// Registers a raw function pointer together with an owning object pointer under the event
        /// name and the framework icon, not the wrapper. Callbacks therefore stay bound to the icon
        /// even if this wrapper is discarded.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void Add_BalloonTipClicked(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BalloonTipClicked", _NotifyIcon, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removal passes the event name, the icon and the function pointer only; the object
        /// pointer from registration is not supplied.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void Remove_BalloonTipClicked(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BalloonTipClicked", _NotifyIcon, FunctionPointer);
        }
        /// <summary>
        /// Delegate form of the callback registration, keyed by the same event name and icon as the
        /// pointer form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Add_BalloonTipClicked(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BalloonTipClicked", _NotifyIcon, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public void Remove_BalloonTipClicked(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BalloonTipClicked", _NotifyIcon, ADelegate);
        }
        /// <summary>
        /// BalloonTipClosed follows the same three-form pattern. Its cache key string
        /// "BalloonTipClosed" must stay identical in the Add and Remove methods, or removal stops
        /// matching.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void Add_BalloonTipClosed(EventHandler Event)
        {
            if (Event != null)
            {
                _NotifyIcon.BalloonTipClosed += EventWrapper<System.EventHandler>("BalloonTipClosed", Event, () => (sender, e) =>
                {
                    Event.Invoke(sender, e);
                }
                );
            }
        }
        [System.Runtime.InteropServices.DispId(19)]
        public void Remove_BalloonTipClosed(EventHandler Event)
        {
            if (Event != null)
            {
                _NotifyIcon.BalloonTipClosed -= EventWrapper<System.EventHandler>("BalloonTipClosed", Event, () => (sender, e) =>
                {
                    Event.Invoke(sender, e);
                }
                );
            }
        }
        [System.Runtime.InteropServices.DispId(20)]
        public void Add_BalloonTipClosed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BalloonTipClosed", _NotifyIcon, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public void Remove_BalloonTipClosed(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BalloonTipClosed", _NotifyIcon, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public void Add_BalloonTipClosed(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BalloonTipClosed", _NotifyIcon, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(23)]
        public void Remove_BalloonTipClosed(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BalloonTipClosed", _NotifyIcon, ADelegate);
        }
        /// <summary>
        /// BalloonTipShown uses the same three Add/Remove forms; the string passed to EventWrapper
        /// and ClrEventCallbacks is the only thing that differs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public void Add_BalloonTipShown(EventHandler Event)
        {
            if (Event != null)
            {
                _NotifyIcon.BalloonTipShown += EventWrapper<System.EventHandler>("BalloonTipShown", Event, () => (sender, e) =>
                {
                    Event.Invoke(sender, e);
                }
                );
            }
        }
        [System.Runtime.InteropServices.DispId(25)]
        public void Remove_BalloonTipShown(EventHandler Event)
        {
            if (Event != null)
            {
                _NotifyIcon.BalloonTipShown -= EventWrapper<System.EventHandler>("BalloonTipShown", Event, () => (sender, e) =>
                {
                    Event.Invoke(sender, e);
                }
                );
            }
        }
        [System.Runtime.InteropServices.DispId(26)]
        public void Add_BalloonTipShown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BalloonTipShown", _NotifyIcon, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(27)]
        public void Remove_BalloonTipShown(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BalloonTipShown", _NotifyIcon, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(28)]
        public void Add_BalloonTipShown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BalloonTipShown", _NotifyIcon, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(29)]
        public void Remove_BalloonTipShown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BalloonTipShown", _NotifyIcon, ADelegate);
        }
        /// <summary>
        /// Click follows the same pattern with System.EventHandler adapters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public void Add_Click(EventHandler Event)
        {
            if (Event != null)
            {
                _NotifyIcon.Click += EventWrapper<System.EventHandler>("Click", Event, () => (sender, e) =>
                {
                    Event.Invoke(sender, e);
                }
                );
            }
        }
        [System.Runtime.InteropServices.DispId(31)]
        public void Remove_Click(EventHandler Event)
        {
            if (Event != null)
            {
                _NotifyIcon.Click -= EventWrapper<System.EventHandler>("Click", Event, () => (sender, e) =>
                {
                    Event.Invoke(sender, e);
                }
                );
            }
        }
        [System.Runtime.InteropServices.DispId(32)]
        public void Add_Click(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _NotifyIcon, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(33)]
        public void Remove_Click(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _NotifyIcon, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(34)]
        public void Add_Click(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _NotifyIcon, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(35)]
        public void Remove_Click(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _NotifyIcon, ADelegate);
        }
        /// <summary>
        /// DoubleClick uses its own key string, so the same handler can be attached here and to
        /// Click without the two adapters colliding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public void Add_DoubleClick(EventHandler Event)
        {
            if (Event != null)
            {
                _NotifyIcon.DoubleClick += EventWrapper<System.EventHandler>("DoubleClick", Event, () => (sender, e) =>
                {
                    Event.Invoke(sender, e);
                }
                );
            }
        }
        [System.Runtime.InteropServices.DispId(37)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            if (Event != null)
            {
                _NotifyIcon.DoubleClick -= EventWrapper<System.EventHandler>("DoubleClick", Event, () => (sender, e) =>
                {
                    Event.Invoke(sender, e);
                }
                );
            }
        }
        [System.Runtime.InteropServices.DispId(38)]
        public void Add_DoubleClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _NotifyIcon, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(39)]
        public void Remove_DoubleClick(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _NotifyIcon, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(40)]
        public void Add_DoubleClick(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _NotifyIcon, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(41)]
        public void Remove_DoubleClick(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _NotifyIcon, ADelegate);
        }
        /// <summary>
        /// Mouse events build System.Windows.Forms.MouseEventHandler adapters, so the handler
        /// receives MouseEventArgs with the button and position. The type argument to EventWrapper
        /// must match the event's delegate type, or the cast inside EventWrapper throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public void Add_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _NotifyIcon.MouseClick += EventWrapper<System.Windows.Forms.MouseEventHandler>("MouseClick", Event, () => (sender, e) =>
                {
                    Event.Invoke(sender, e);
                }
                );
            }
        }
        [System.Runtime.InteropServices.DispId(43)]
        public void Remove_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _NotifyIcon.MouseClick -= EventWrapper<System.Windows.Forms.MouseEventHandler>("MouseClick", Event, () => (sender, e) =>
                {
                    Event.Invoke(sender, e);
                }
                );
            }
        }
        [System.Runtime.InteropServices.DispId(44)]
        public void Add_MouseClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _NotifyIcon, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(45)]
        public void Remove_MouseClick(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _NotifyIcon, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(46)]
        public void Add_MouseClick(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _NotifyIcon, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(47)]
        public void Remove_MouseClick(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _NotifyIcon, ADelegate);
        }
        /// <summary>
        /// MouseDoubleClick repeats the MouseClick pattern under the key "MouseDoubleClick".
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public void Add_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _NotifyIcon.MouseDoubleClick += EventWrapper<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", Event, () => (sender, e) =>
                {
                    Event.Invoke(sender, e);
                }
                );
            }
        }
        [System.Runtime.InteropServices.DispId(49)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _NotifyIcon.MouseDoubleClick -= EventWrapper<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", Event, () => (sender, e) =>
                {
                    Event.Invoke(sender, e);
                }
                );
            }
        }
        [System.Runtime.InteropServices.DispId(50)]
        public void Add_MouseDoubleClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _NotifyIcon, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(51)]
        public void Remove_MouseDoubleClick(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _NotifyIcon, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(52)]
        public void Add_MouseDoubleClick(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _NotifyIcon, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(53)]
        public void Remove_MouseDoubleClick(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _NotifyIcon, ADelegate);
        }
        /// <summary>
        /// MouseDown repeats the mouse-event pattern, keyed by "MouseDown".
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _NotifyIcon.MouseDown += EventWrapper<System.Windows.Forms.MouseEventHandler>("MouseDown", Event, () => (sender, e) =>
                {
                    Event.Invoke(sender, e);
                }
                );
            }
        }
        [System.Runtime.InteropServices.DispId(55)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _NotifyIcon.MouseDown -= EventWrapper<System.Windows.Forms.MouseEventHandler>("MouseDown", Event, () => (sender, e) =>
                {
                    Event.Invoke(sender, e);
                }
                );
            }
        }
        [System.Runtime.InteropServices.DispId(56)]
        public void Add_MouseDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _NotifyIcon, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(57)]
        public void Remove_MouseDown(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _NotifyIcon, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(58)]
        public void Add_MouseDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _NotifyIcon, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(59)]
        public void Remove_MouseDown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _NotifyIcon, ADelegate);
        }
        /// <summary>
        /// MouseMove adapters are built and cached exactly like MouseDown, keyed by "MouseMove".
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _NotifyIcon.MouseMove += EventWrapper<System.Windows.Forms.MouseEventHandler>("MouseMove", Event, () => (sender, e) =>
                {
                    Event.Invoke(sender, e);
                }
                );
            }
        }
        [System.Runtime.InteropServices.DispId(61)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _NotifyIcon.MouseMove -= EventWrapper<System.Windows.Forms.MouseEventHandler>("MouseMove", Event, () => (sender, e) =>
                {
                    Event.Invoke(sender, e);
                }
                );
            }
        }
        [System.Runtime.InteropServices.DispId(62)]
        public void Add_MouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _NotifyIcon, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(63)]
        public void Remove_MouseMove(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _NotifyIcon, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(64)]
        public void Add_MouseMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _NotifyIcon, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(65)]
        public void Remove_MouseMove(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _NotifyIcon, ADelegate);
        }
        /// <summary>
        /// MouseUp completes the mouse events with the same pattern and key string "MouseUp".
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _NotifyIcon.MouseUp += EventWrapper<System.Windows.Forms.MouseEventHandler>("MouseUp", Event, () => (sender, e) =>
                {
                    Event.Invoke(sender, e);
                }
                );
            }
        }
        [System.Runtime.InteropServices.DispId(67)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _NotifyIcon.MouseUp -= EventWrapper<System.Windows.Forms.MouseEventHandler>("MouseUp", Event, () => (sender, e) =>
                {
                    Event.Invoke(sender, e);
                }
                );
            }
        }
        [System.Runtime.InteropServices.DispId(68)]
        public void Add_MouseUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _NotifyIcon, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(69)]
        public void Remove_MouseUp(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _NotifyIcon, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(70)]
        public void Add_MouseUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _NotifyIcon, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(71)]
        public void Remove_MouseUp(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _NotifyIcon, ADelegate);
        }
        /// <summary>
        /// Disposed fires from the framework icon when Dispose runs. Handlers attached here observe
        /// the wrapper's own Dispose call as well as disposal through a container.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _NotifyIcon.Disposed += EventWrapper<System.EventHandler>("Disposed", Event, () => (sender, e) =>
                {
                    Event.Invoke(sender, e);
                }
                );
            }
        }
        [System.Runtime.InteropServices.DispId(73)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _NotifyIcon.Disposed -= EventWrapper<System.EventHandler>("Disposed", Event, () => (sender, e) =>
                {
                    Event.Invoke(sender, e);
                }
                );
            }
        }
        [System.Runtime.InteropServices.DispId(74)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _NotifyIcon, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(75)]
        public void Remove_Disposed(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _NotifyIcon, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(76)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _NotifyIcon, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(77)]
        public void Remove_Disposed(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _NotifyIcon, ADelegate);
        }
        /// <summary>
        /// Shows the balloon using the BalloonTipTitle, BalloonTipText and BalloonTipIcon values
        /// already set on the icon. The framework rejects a negative timeout and empty balloon text
        /// with exceptions, which pass through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(78)]
        public void ShowBalloonTip(int timeout)
        {
            _NotifyIcon.ShowBalloonTip(timeout);
        }
        /// <summary>
        /// Supplies title, text and icon directly for this one balloon instead of reading the
        /// properties.
        /// </summary>
        [System.Runtime.InteropServices.DispId(79)]
        public void ShowBalloonTip(int timeout, string tipTitle, string tipText, System.Windows.Forms.ToolTipIcon tipIcon)
        {
            _NotifyIcon.ShowBalloonTip(timeout, tipTitle, tipText, tipIcon);
        }
        /// <summary>
        /// Disposes the wrapped icon, which raises Disposed and removes it from the notification
        /// area. The wrapper and its adapter cache remain, and later calls reach a disposed
        /// framework object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public void Dispose()
        {
            _NotifyIcon.Dispose();
        }
        [System.Runtime.InteropServices.DispId(81)]
        public override string ToString()
        {
            return _NotifyIcon.ToString();
        }
        /// <summary>
        /// The lifetime and ObjRef methods forward the wrapped icon's remoting members. Each has a
        /// raw-object variant and an underscore variant that wraps the result as ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public object GetLifetimeService()
        {
            return _NotifyIcon.GetLifetimeService();
        }
        [System.Runtime.InteropServices.DispId(83)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_NotifyIcon.GetLifetimeService());
        }
        [System.Runtime.InteropServices.DispId(84)]
        public object InitializeLifetimeService()
        {
            return _NotifyIcon.InitializeLifetimeService();
        }
        [System.Runtime.InteropServices.DispId(85)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_NotifyIcon.InitializeLifetimeService());
        }
        /// <summary>
        /// The requested type is cast to System.Type before the call, and the resulting ObjRef is
        /// cast back to the wrapper ObjRef type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(86)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef) _NotifyIcon.CreateObjRef((System.Type) requestedType);
        }
        /// <summary>
        /// Equality is decided by the wrapped icon against the unwrapped argument, not by comparing
        /// wrapper instances.
        /// </summary>
        [System.Runtime.InteropServices.DispId(87)]
        public override bool Equals(object obj)
        {
            return _NotifyIcon.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(88)]
        public bool Equals(ClrObject obj)
        {
            return _NotifyIcon.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Uses the wrapped icon's hash, matching Equals, which also compares through the wrapped
        /// icon.
        /// </summary>
        [System.Runtime.InteropServices.DispId(89)]
        public override int GetHashCode()
        {
            return _NotifyIcon.GetHashCode();
        }
        /// <summary>
        /// The three As* methods return new wrapper views of the same framework icon under its base
        /// component types, for callers that expect those interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(90)]
        public VallaRel.ComponentModel.Component AsComponent()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Component>(_NotifyIcon);
        }
        [System.Runtime.InteropServices.DispId(91)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_NotifyIcon);
        }
        [System.Runtime.InteropServices.DispId(92)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_NotifyIcon);
        }
        /// <summary>
        /// Hides object.GetType so late-bound callers receive the wrapped framework icon's type,
        /// converted to the wrapper Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(93)]
        new public Type GetType()
        {
            return (Type) _NotifyIcon.GetType();
        }
        [System.Runtime.InteropServices.DispId(94)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }
        [System.Runtime.InteropServices.DispId(95)]
        public object Unwrap()
        {
            return _NotifyIcon;
        }
        /// <summary>
        /// The pointer is derived from the wrapped icon, not from this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(96)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_NotifyIcon);
        }
        [System.Runtime.InteropServices.DispId(97)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_NotifyIcon);
        }
    }
}
