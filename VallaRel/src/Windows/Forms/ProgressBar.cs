using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Common;


namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Wraps one System.Windows.Forms.ProgressBar so a COM client can reach its members by DispId;
    /// every member forwards to that one instance, so state lives only in the wrapped control.
    /// </summary>
    public class ProgressBar : IClrObject
    {
        /// <summary>
        /// The one wrapped control. Every member reads or writes this field, and the shown code
        /// never reassigns it after construction.
        /// </summary>
        private System.Windows.Forms.ProgressBar _ProgressBar;


        /// <summary>
        /// Adopts an existing bar rather than copying it, so changes made through the wrapper show
        /// on that same control.
        /// </summary>
        public ProgressBar(System.Windows.Forms.ProgressBar progressBar)
        {
            _ProgressBar = progressBar;
        }


        /// <summary>
        /// Creates and owns a fresh bar, for hosts that build the control from scratch.
        /// </summary>
        public ProgressBar()
        {
            _ProgressBar = new System.Windows.Forms.ProgressBar();
        }


        /// <summary>
        /// Accepts a wrapped general control and unwraps it to the concrete bar type before
        /// delegating to the adopting constructor.
        /// </summary>
        public ProgressBar(Control control)
            : this(control.UnWrap<System.Windows.Forms.ProgressBar>())
        {

        }


        /// <summary>
        /// Null maps to null, so a missing control never turns into a wrapper around nothing.
        /// </summary>
        public static implicit operator ProgressBar(System.Windows.Forms.ProgressBar progressBar)
        {
            if (progressBar != null)
                return new ProgressBar(progressBar);
            else
                return null;
        }


        /// <summary>
        /// Returns the very instance held inside, not a copy, so the caller and the wrapper share
        /// one control.
        /// </summary>
        public static implicit operator System.Windows.Forms.ProgressBar(ProgressBar progressBar)
        {
            if (progressBar != null)
                return progressBar._ProgressBar;
            else
                return null;
        }


        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject holding anything other than a
        /// ProgressBar fails here with an invalid cast.
        /// </summary>
        public static implicit operator ProgressBar(ClrObject rObject)
        {
            if (rObject != null)
                return new ProgressBar((System.Windows.Forms.ProgressBar)(rObject.UnwrapObject()));
            else
                return null;
        }


        /// <summary>
        /// Converts the inner control, not this wrapper, so the ClrObject refers to the bar itself.
        /// </summary>
        public static implicit operator ClrObject(ProgressBar progressBar)
        {
            if (progressBar != null)
                return progressBar._ProgressBar.AsClrObject();
            else
                return null;
        }

        /// <summary>
        /// The DispIds are numbered from 0 in declaration order, and COM clients call members by
        /// these numbers. Inserting or reordering members shifts the numbers and breaks hosts bound
        /// to them, so new members belong at the end.
        /// </summary>
        [DispId(0)]
        public bool AllowDrop { get { return _ProgressBar.AllowDrop; } set { _ProgressBar.AllowDrop = value; } }

        /// <summary>
        /// The value is converted implicitly between the wrapper image type and the framework image
        /// type, in both directions.
        /// </summary>
        [DispId(1)]
        public VallaRel.Drawing.Image BackgroundImage { get { return _ProgressBar.BackgroundImage; } set { _ProgressBar.BackgroundImage = value; } }

        [DispId(2)]
        public System.Windows.Forms.ProgressBarStyle Style { get { return _ProgressBar.Style; } set { _ProgressBar.Style = value; } }

        [DispId(3)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout { get { return _ProgressBar.BackgroundImageLayout; } set { _ProgressBar.BackgroundImageLayout = value; } }

        [DispId(4)]
        public bool CausesValidation { get { return _ProgressBar.CausesValidation; } set { _ProgressBar.CausesValidation = value; } }

        [DispId(5)]
        public VallaRel.Drawing.Font Font { get { return _ProgressBar.Font; } set { _ProgressBar.Font = value; } }

        [DispId(6)]
        public System.Windows.Forms.ImeMode ImeMode { get { return _ProgressBar.ImeMode; } set { _ProgressBar.ImeMode = value; } }

        /// <summary>
        /// Passed through unchanged; any range checks come from the framework setter.
        /// </summary>
        [DispId(7)]
        public int MarqueeAnimationSpeed { get { return _ProgressBar.MarqueeAnimationSpeed; } set { _ProgressBar.MarqueeAnimationSpeed = value; } }

        /// <summary>
        /// Maximum, Minimum and Value are forwarded one by one with no checks of their own. Any
        /// rule tying them together is enforced by the framework control.
        /// </summary>
        [DispId(8)]
        public int Maximum { get { return _ProgressBar.Maximum; } set { _ProgressBar.Maximum = value; } }

        [DispId(9)]
        public int Minimum { get { return _ProgressBar.Minimum; } set { _ProgressBar.Minimum = value; } }

        [DispId(10)]
        public Padding Padding { get { return _ProgressBar.Padding; } set { _ProgressBar.Padding = value; } }

        [DispId(11)]
        public bool RightToLeftLayout { get { return _ProgressBar.RightToLeftLayout; } set { _ProgressBar.RightToLeftLayout = value; } }

        [DispId(12)]
        public int Step { get { return _ProgressBar.Step; } set { _ProgressBar.Step = value; } }

        [DispId(13)]
        public bool TabStop { get { return _ProgressBar.TabStop; } set { _ProgressBar.TabStop = value; } }

        [DispId(14)]
        public string Text { get { return _ProgressBar.Text; } set { _ProgressBar.Text = value; } }

        /// <summary>
        /// Written straight through, so a value outside Minimum..Maximum gets whatever handling the
        /// framework setter gives it.
        /// </summary>
        [DispId(15)]
        public int Value { get { return _ProgressBar.Value; } set { _ProgressBar.Value = value; } }

        /// <summary>
        /// Gets an accessibility object assigned to the control.
        /// </summary>
        [DispId(16)]
        public AccessibleObject AccessibilityObject { get { return _ProgressBar.AccessibilityObject; } }

        [DispId(17)]
        public string AccessibleDefaultActionDescription { get { return _ProgressBar.AccessibleDefaultActionDescription; } set { _ProgressBar.AccessibleDefaultActionDescription = value; } }

        [DispId(18)]
        public string AccessibleDescription { get { return _ProgressBar.AccessibleDescription; } set { _ProgressBar.AccessibleDescription = value; } }

        [DispId(19)]
        public string AccessibleName { get { return _ProgressBar.AccessibleName; } set { _ProgressBar.AccessibleName = value; } }

        [DispId(20)]
        public System.Windows.Forms.AccessibleRole AccessibleRole { get { return _ProgressBar.AccessibleRole; } set { _ProgressBar.AccessibleRole = value; } }

        [DispId(21)]
        public System.Windows.Forms.AnchorStyles Anchor { get { return _ProgressBar.Anchor; } set { _ProgressBar.Anchor = value; } }

        [DispId(22)]
        public bool AutoSize { get { return _ProgressBar.AutoSize; } set { _ProgressBar.AutoSize = value; } }

        [DispId(23)]
        public VallaRel.Drawing.Point AutoScrollOffset { get { return _ProgressBar.AutoScrollOffset; } set { _ProgressBar.AutoScrollOffset = value; } }

        /// <summary>
        /// Read-only, because the bar exposes no setter for this property.
        /// </summary>
        [DispId(24)]
        public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine { get { return _ProgressBar.LayoutEngine; } }

        [DispId(25)]
        public VallaRel.Drawing.Color BackColor { get { return _ProgressBar.BackColor; } set { _ProgressBar.BackColor = value; } }

        [DispId(26)]
        public BindingContext BindingContext { get { return _ProgressBar.BindingContext; } set { _ProgressBar.BindingContext = value; } }

        [DispId(27)]
        public int Bottom { get { return _ProgressBar.Bottom; } }

        [DispId(28)]
        public VallaRel.Drawing.Rectangle Bounds { get { return _ProgressBar.Bounds; } set { _ProgressBar.Bounds = value; } }

        [DispId(29)]
        public bool CanFocus { get { return _ProgressBar.CanFocus; } }

        [DispId(30)]
        public bool CanSelect { get { return _ProgressBar.CanSelect; } }

        [DispId(31)]
        public bool Capture { get { return _ProgressBar.Capture; } set { _ProgressBar.Capture = value; } }

        [DispId(32)]
        public VallaRel.Drawing.Rectangle ClientRectangle { get { return _ProgressBar.ClientRectangle; } }

        [DispId(33)]
        public VallaRel.Drawing.Size ClientSize { get { return _ProgressBar.ClientSize; } set { _ProgressBar.ClientSize = value; } }

        [DispId(34)]
        public string CompanyName { get { return _ProgressBar.CompanyName; } }

        [DispId(35)]
        public bool ContainsFocus { get { return _ProgressBar.ContainsFocus; } }

        [DispId(36)]
        public ContextMenu ContextMenu { get { return _ProgressBar.ContextMenu; } set { _ProgressBar.ContextMenu = value; } }

        [DispId(37)]
        public ContextMenuStrip ContextMenuStrip { get { return _ProgressBar.ContextMenuStrip; } set { _ProgressBar.ContextMenuStrip = value; } }

        [DispId(38)]
        public Control_ControlCollection Controls { get { return _ProgressBar.Controls; } }

        [DispId(39)]
        public bool Created { get { return _ProgressBar.Created; } }

        [DispId(40)]
        public Cursor Cursor { get { return _ProgressBar.Cursor; } set { _ProgressBar.Cursor = value; } }

        [DispId(41)]
        public ControlBindingsCollection DataBindings { get { return _ProgressBar.DataBindings; } }

        [DispId(42)]
        public VallaRel.Drawing.Rectangle DisplayRectangle { get { return _ProgressBar.DisplayRectangle; } }

        [DispId(43)]
        public bool IsDisposed { get { return _ProgressBar.IsDisposed; } }

        [DispId(44)]
        public bool Disposing { get { return _ProgressBar.Disposing; } }

        [DispId(45)]
        public System.Windows.Forms.DockStyle Dock { get { return _ProgressBar.Dock; } set { _ProgressBar.Dock = value; } }

        [DispId(46)]
        public bool Enabled { get { return _ProgressBar.Enabled; } set { _ProgressBar.Enabled = value; } }

        [DispId(47)]
        public bool Focused { get { return _ProgressBar.Focused; } }

        [DispId(48)]
        public VallaRel.Drawing.Color ForeColor { get { return _ProgressBar.ForeColor; } set { _ProgressBar.ForeColor = value; } }

        [DispId(49)]
        public IntPtr Handle { get { return _ProgressBar.Handle; } }

        [DispId(50)]
        public bool HasChildren { get { return _ProgressBar.HasChildren; } }

        [DispId(51)]
        public int Height { get { return _ProgressBar.Height; } set { _ProgressBar.Height = value; } }

        [DispId(52)]
        public bool IsHandleCreated { get { return _ProgressBar.IsHandleCreated; } }

        [DispId(53)]
        public bool InvokeRequired { get { return _ProgressBar.InvokeRequired; } }

        [DispId(54)]
        public bool IsAccessible { get { return _ProgressBar.IsAccessible; } set { _ProgressBar.IsAccessible = value; } }

        [DispId(55)]
        public bool IsMirrored { get { return _ProgressBar.IsMirrored; } }

        [DispId(56)]
        public int Left { get { return _ProgressBar.Left; } set { _ProgressBar.Left = value; } }

        [DispId(57)]
        public VallaRel.Drawing.Point Location { get { return _ProgressBar.Location; } set { _ProgressBar.Location = value; } }

        [DispId(58)]
        public Padding Margin { get { return _ProgressBar.Margin; } set { _ProgressBar.Margin = value; } }

        [DispId(59)]
        public VallaRel.Drawing.Size MaximumSize { get { return _ProgressBar.MaximumSize; } set { _ProgressBar.MaximumSize = value; } }

        [DispId(60)]
        public VallaRel.Drawing.Size MinimumSize { get { return _ProgressBar.MinimumSize; } set { _ProgressBar.MinimumSize = value; } }	

        [DispId(61)]
        public string Name { get { return _ProgressBar.Name; } set { _ProgressBar.Name = value; } }

        [DispId(62)]
        public Control Parent { get { return _ProgressBar.Parent; } set { _ProgressBar.Parent = value; } }

        [DispId(63)]
        public string ProductName { get { return _ProgressBar.ProductName; } }

        [DispId(64)]
        public string ProductVersion { get { return _ProgressBar.ProductVersion; } }

        [DispId(65)]
        public bool RecreatingHandle { get { return _ProgressBar.RecreatingHandle; } }

        [DispId(66)]
        public VallaRel.Drawing.Region Region { get { return _ProgressBar.Region; } set { _ProgressBar.Region = value; } }

        [DispId(67)]
        public int Right { get { return _ProgressBar.Right; } }

        [DispId(68)]
        public System.Windows.Forms.RightToLeft RightToLeft { get { return _ProgressBar.RightToLeft; } set { _ProgressBar.RightToLeft = value; } }

        /// <summary>
        /// The site is wrapped on read and unwrapped on write, because the bar holds the framework
        /// interface while COM clients use the wrapper interface.
        /// </summary>
        [DispId(69)]
        public VallaRel.ComponentModel.ISite Site { get { return _ProgressBar.Site.Wrap<VallaRel.ComponentModel.ISite>(); } set { _ProgressBar.Site = value.UnWrap<System.ComponentModel.ISite>(); } }

        [DispId(70)]
        public VallaRel.Drawing.Size Size { get { return _ProgressBar.Size; } set { _ProgressBar.Size = value; } }

        [DispId(71)]
        public int TabIndex { get { return _ProgressBar.TabIndex; } set { _ProgressBar.TabIndex = value; } }

        /// <summary>
        /// The raw object form of Tag, for callers that can pass CLR objects directly.
        /// </summary>
        [DispId(72)]
        public object Tag { get { return _ProgressBar.Tag; } set { _ProgressBar.Tag = value; } }

        /// <summary>
        /// The ClrObject form of Tag, for hosts that cannot hold CLR objects. The value is
        /// unwrapped on write and rewrapped on read, so the control itself always stores the plain
        /// object.
        /// </summary>
        [DispId(73)]
        public ClrObject Tag_ { get { return _ProgressBar.Tag.AsClrObject(); } set { _ProgressBar.Tag = value.UnwrapObject(); } }

        [DispId(74)]
        public int Top { get { return _ProgressBar.Top; } set { _ProgressBar.Top = value; } }

        [DispId(75)]
        public Control TopLevelControl { get { return _ProgressBar.TopLevelControl; } }

        [DispId(76)]
        public bool UseWaitCursor { get { return _ProgressBar.UseWaitCursor; } set { _ProgressBar.UseWaitCursor = value; } }

        [DispId(77)]
        public bool Visible { get { return _ProgressBar.Visible; } set { _ProgressBar.Visible = value; } }

        [DispId(78)]
        public int Width { get { return _ProgressBar.Width; } set { _ProgressBar.Width = value; } }

        /// <summary>
        /// Wrapped and unwrapped like Site, for the same reason.
        /// </summary>
        [DispId(79)]
        public IWindowTarget WindowTarget { get { return _ProgressBar.WindowTarget.Wrap<IWindowTarget>(); } set { _ProgressBar.WindowTarget = value.UnWrap<System.Windows.Forms.IWindowTarget>(); } }

        [DispId(80)]
        public VallaRel.Drawing.Size PreferredSize { get { return _ProgressBar.PreferredSize; } }

        /// <summary>
        /// Read-only wrapper around the component's container.
        /// </summary>
        [DispId(81)]
        public VallaRel.ComponentModel.IContainer Container { get { return _ProgressBar.Container.Wrap<VallaRel.ComponentModel.IContainer>(); } }

        /// <summary>
        /// The BackgroundImageChanged event is raised after the BackgroundImage property value has changed.
        /// </summary>
        [DispId(82)]
        public void Add_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The host handler is reached through a new lambda, which relays the sender and
                // arguments unchanged. A null handler is ignored.
                _ProgressBar.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// The BackgroundImageChanged event is raised after the BackgroundImage property value has changed.
        /// </summary>
        [DispId(83)]
        public void Remove_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// The BackgroundImageChanged event is raised after the BackgroundImage property value has changed.
        /// </summary>
        [DispId(84)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Host callback registration. The event is named by string, and that string must match
            // the control's event name exactly. The object pointer and function pointer are kept
            // by the shared callback registry, not by this wrapper.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// The BackgroundImageChanged event is raised after the BackgroundImage property value has changed.
        /// </summary>
        [DispId(85)]
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
        {
            // Unregistration is keyed by event name, control and function pointer; no object
            // pointer is needed here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(86)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The same registration as the pointer form, but taking a delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(87)]
        public void Remove_BackgroundImageChanged(Delegate ADelegate)
        {
            // Removal is keyed by event name, control and delegate.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// The BackgroundImageLayoutChanged event is raised when the BackgroundImageLayout property changes.
        /// </summary>
        [DispId(88)]
        public void Add_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// The BackgroundImageLayoutChanged event is raised when the BackgroundImageLayout property changes.
        /// </summary>
        [DispId(89)]
        public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// The BackgroundImageLayoutChanged event is raised when the BackgroundImageLayout property changes.
        /// </summary>
        [DispId(90)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// The BackgroundImageLayoutChanged event is raised when the BackgroundImageLayout property changes.
        /// </summary>
        [DispId(91)]
        public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(92)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(93)]
        public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// The CausesValidationChanged event is raised when the value of the CausesValidation property has changed.
        /// </summary>
        [DispId(94)]
        public void Add_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// The CausesValidationChanged event is raised when the value of the CausesValidation property has changed.
        /// </summary>
        [DispId(95)]
        public void Remove_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// The CausesValidationChanged event is raised when the value of the CausesValidation property has changed.
        /// </summary>
        [DispId(96)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// The CausesValidationChanged event is raised when the value of the CausesValidation property has changed.
        /// </summary>
        [DispId(97)]
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(98)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(99)]
        public void Remove_CausesValidationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the Font property value changes.
        /// </summary>
        [DispId(100)]
        public void Add_FontChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the Font property value changes.
        /// </summary>
        [DispId(101)]
        public void Remove_FontChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the Font property value changes.
        /// </summary>
        [DispId(102)]
        public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the Font property value changes.
        /// </summary>
        [DispId(103)]
        public void Remove_FontChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(104)]
        public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(105)]
        public void Remove_FontChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the ImeMode property has changed.
        /// </summary>
        [DispId(106)]
        public void Add_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the ImeMode property has changed.
        /// </summary>
        [DispId(107)]
        public void Remove_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the ImeMode property has changed.
        /// </summary>
        [DispId(108)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the ImeMode property has changed.
        /// </summary>
        [DispId(109)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(110)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(111)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Padding" /> property value changes.
        /// </summary>
        [DispId(112)]
        public void Add_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Padding" /> property value changes.
        /// </summary>
        [DispId(113)]
        public void Remove_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Padding" /> property value changes.
        /// </summary>
        [DispId(114)]
        public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Padding" /> property value changes.
        /// </summary>
        [DispId(115)]
        public void Remove_PaddingChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(116)]
        public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(117)]
        public void Remove_PaddingChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs after the <see cref="P:System.Windows.Forms.Control.RightToLeftLayout" /> property value changes.
        /// </summary>
        [DispId(118)]
        public void Add_RightToLeftLayoutChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.RightToLeftLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftLayoutChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs after the <see cref="P:System.Windows.Forms.Control.RightToLeftLayout" /> property value changes.
        /// </summary>
        [DispId(119)]
        public void Remove_RightToLeftLayoutChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.RightToLeftLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftLayoutChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs after the <see cref="P:System.Windows.Forms.Control.RightToLeftLayout" /> property value changes.
        /// </summary>
        [DispId(120)]
        public void Add_RightToLeftLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs after the <see cref="P:System.Windows.Forms.Control.RightToLeftLayout" /> property value changes.
        /// </summary>
        [DispId(121)]
        public void Remove_RightToLeftLayoutChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(122)]
        public void Add_RightToLeftLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(123)]
        public void Remove_RightToLeftLayoutChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the value of the <see cref="P:System.Windows.Forms.Control.TabStop" /> property changes.
        /// </summary>
        [DispId(124)]
        public void Add_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the value of the <see cref="P:System.Windows.Forms.Control.TabStop" /> property changes.
        /// </summary>
        [DispId(125)]
        public void Remove_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the value of the <see cref="P:System.Windows.Forms.Control.TabStop" /> property changes.
        /// </summary>
        [DispId(126)]
        public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the value of the <see cref="P:System.Windows.Forms.Control.TabStop" /> property changes.
        /// </summary>
        [DispId(127)]
        public void Remove_TabStopChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(128)]
        public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(129)]
        public void Remove_TabStopChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the value of the <see cref="P:System.Windows.Forms.Control.Text" /> property changes.
        /// </summary>
        [DispId(130)]
        public void Add_TextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the value of the <see cref="P:System.Windows.Forms.Control.Text" /> property changes.
        /// </summary>
        [DispId(131)]
        public void Remove_TextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the value of the <see cref="P:System.Windows.Forms.Control.Text" /> property changes.
        /// </summary>
        [DispId(132)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the value of the <see cref="P:System.Windows.Forms.Control.Text" /> property changes.
        /// </summary>
        [DispId(133)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(134)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(135)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the control is double-clicked.
        /// </summary>
        [DispId(136)]
        public void Add_DoubleClick(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control is double-clicked.
        /// </summary>
        [DispId(137)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control is double-clicked.
        /// </summary>
        [DispId(138)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the control is double-clicked.
        /// </summary>
        [DispId(139)]
        public void Remove_DoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ProgressBar, FunctionPointer);
        }

        [DispId(140)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(141)]
        public void Remove_DoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the control is double-clicked by the mouse.
        /// </summary>
        [DispId(142)]
        public void Add_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Mouse-event handlers use the same relay pattern, with the Windows Forms mouse
                // delegate and argument types.
                _ProgressBar.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ProgressBar, Event, new System.Windows.Forms.MouseEventHandler((object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control is double-clicked by the mouse.
        /// </summary>
        [DispId(143)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ProgressBar, Event, new System.Windows.Forms.MouseEventHandler((object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control is double-clicked by the mouse.
        /// </summary>
        [DispId(144)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the control is double-clicked by the mouse.
        /// </summary>
        [DispId(145)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ProgressBar, FunctionPointer);
        }

        [DispId(146)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(147)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when a key is released while the control has focus.
        /// </summary>
        [DispId(148)]
        public void Add_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ProgressBar, Event, new System.Windows.Forms.KeyEventHandler((object sender, System.Windows.Forms.KeyEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when a key is released while the control has focus.
        /// </summary>
        [DispId(149)]
        public void Remove_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ProgressBar, Event, new System.Windows.Forms.KeyEventHandler((object sender, System.Windows.Forms.KeyEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when a key is released while the control has focus.
        /// </summary>
        [DispId(150)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when a key is released while the control has focus.
        /// </summary>
        [DispId(151)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ProgressBar, FunctionPointer);
        }

        [DispId(152)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(153)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when a key is pressed while the control has focus.
        /// </summary>
        [DispId(154)]
        public void Add_KeyDown(KeyEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ProgressBar, Event, new System.Windows.Forms.KeyEventHandler((object sender, System.Windows.Forms.KeyEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when a key is pressed while the control has focus.
        /// </summary>
        [DispId(155)]
        public void Remove_KeyDown(KeyEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ProgressBar, Event, new System.Windows.Forms.KeyEventHandler((object sender, System.Windows.Forms.KeyEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when a key is pressed while the control has focus.
        /// </summary>
        [DispId(156)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when a key is pressed while the control has focus.
        /// </summary>
        [DispId(157)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ProgressBar, FunctionPointer);
        }

        [DispId(158)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(159)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the control has focus and the user presses a key.
        /// </summary>
        [DispId(160)]
        public void Add_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ProgressBar, Event, new System.Windows.Forms.KeyPressEventHandler((object sender, System.Windows.Forms.KeyPressEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control has focus and the user presses a key.
        /// </summary>
        [DispId(161)]
        public void Remove_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ProgressBar, Event, new System.Windows.Forms.KeyPressEventHandler((object sender, System.Windows.Forms.KeyPressEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control has focus and the user presses a key.
        /// </summary>
        [DispId(162)]
        public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the control has focus and the user presses a key.
        /// </summary>
        [DispId(163)]
        public void Remove_KeyPress(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ProgressBar, FunctionPointer);
        }

        [DispId(164)]
        public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(165)]
        public void Remove_KeyPress(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the control is entered.
        /// </summary>
        [DispId(166)]
        public void Add_Enter(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control is entered.
        /// </summary>
        [DispId(167)]
        public void Remove_Enter(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control is entered.
        /// </summary>
        [DispId(168)]
        public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the control is entered.
        /// </summary>
        [DispId(169)]
        public void Remove_Enter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _ProgressBar, FunctionPointer);
        }

        [DispId(170)]
        public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(171)]
        public void Remove_Enter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the input focus leaves the control.
        /// </summary>
        [DispId(172)]
        public void Add_Leave(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the input focus leaves the control.
        /// </summary>
        [DispId(173)]
        public void Remove_Leave(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the input focus leaves the control.
        /// </summary>
        [DispId(174)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the input focus leaves the control.
        /// </summary>
        [DispId(175)]
        public void Remove_Leave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ProgressBar, FunctionPointer);
        }

        [DispId(176)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(177)]
        public void Remove_Leave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the control is redrawn.
        /// </summary>
        [DispId(178)]
        public void Add_Paint(PaintEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ProgressBar, Event, new System.Windows.Forms.PaintEventHandler((object sender, System.Windows.Forms.PaintEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control is redrawn.
        /// </summary>
        [DispId(179)]
        public void Remove_Paint(PaintEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ProgressBar, Event, new System.Windows.Forms.PaintEventHandler((object sender, System.Windows.Forms.PaintEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control is redrawn.
        /// </summary>
        [DispId(180)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the control is redrawn.
        /// </summary>
        [DispId(181)]
        public void Remove_Paint(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ProgressBar, FunctionPointer);
        }

        [DispId(182)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(183)]
        public void Remove_Paint(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.AutoSize" /> property value changes.
        /// </summary>
        [DispId(184)]
        public void Add_AutoSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.AutoSize" /> property value changes.
        /// </summary>
        [DispId(185)]
        public void Remove_AutoSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.AutoSize" /> property value changes.
        /// </summary>
        [DispId(186)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.AutoSize" /> property value changes.
        /// </summary>
        [DispId(187)]
        public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(188)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(189)]
        public void Remove_AutoSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.BackColor" /> property value changes.
        /// </summary>
        [DispId(190)]
        public void Add_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.BackColor" /> property value changes.
        /// </summary>
        [DispId(191)]
        public void Remove_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.BackColor" /> property value changes.
        /// </summary>
        [DispId(192)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.BackColor" /> property value changes.
        /// </summary>
        [DispId(193)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(194)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(195)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.BindingContext" /> property value changes.
        /// </summary>
        [DispId(196)]
        public void Add_BindingContextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.BindingContext" /> property value changes.
        /// </summary>
        [DispId(197)]
        public void Remove_BindingContextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.BindingContext" /> property value changes.
        /// </summary>
        [DispId(198)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.BindingContext" /> property value changes.
        /// </summary>
        [DispId(199)]
        public void Remove_BindingContextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(200)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(201)]
        public void Remove_BindingContextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.ClientSize" /> property value changes.
        /// </summary>
        [DispId(202)]
        public void Add_ClientSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.ClientSize" /> property value changes.
        /// </summary>
        [DispId(203)]
        public void Remove_ClientSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.ClientSize" /> property value changes.
        /// </summary>
        [DispId(204)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.ClientSize" /> property value changes.
        /// </summary>
        [DispId(205)]
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(206)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(207)]
        public void Remove_ClientSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.ContextMenu" /> property value changes.
        /// </summary>
        [DispId(208)]
        public void Add_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.ContextMenu" /> property value changes.
        /// </summary>
        [DispId(209)]
        public void Remove_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.ContextMenu" /> property value changes.
        /// </summary>
        [DispId(210)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.ContextMenu" /> property value changes.
        /// </summary>
        [DispId(211)]
        public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(212)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(213)]
        public void Remove_ContextMenuChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.ContextMenuStrip" /> property value changes.
        /// </summary>
        [DispId(214)]
        public void Add_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.ContextMenuStrip" /> property value changes.
        /// </summary>
        [DispId(215)]
        public void Remove_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.ContextMenuStrip" /> property value changes.
        /// </summary>
        [DispId(216)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.ContextMenuStrip" /> property value changes.
        /// </summary>
        [DispId(217)]
        public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(218)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(219)]
        public void Remove_ContextMenuStripChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Cursor" /> property value changes.
        /// </summary>
        [DispId(220)]
        public void Add_CursorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Cursor" /> property value changes.
        /// </summary>
        [DispId(221)]
        public void Remove_CursorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Cursor" /> property value changes.
        /// </summary>
        [DispId(222)]
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Cursor" /> property value changes.
        /// </summary>
        [DispId(223)]
        public void Remove_CursorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(224)]
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(225)]
        public void Remove_CursorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Dock" /> property value changes.
        /// </summary>
        [DispId(226)]
        public void Add_DockChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Dock" /> property value changes.
        /// </summary>
        [DispId(227)]
        public void Remove_DockChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Dock" /> property value changes.
        /// </summary>
        [DispId(228)]
        public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Dock" /> property value changes.
        /// </summary>
        [DispId(229)]
        public void Remove_DockChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(230)]
        public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(231)]
        public void Remove_DockChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Enabled" /> property value has changed.
        /// </summary>
        [DispId(232)]
        public void Add_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Enabled" /> property value has changed.
        /// </summary>
        [DispId(233)]
        public void Remove_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Enabled" /> property value has changed.
        /// </summary>
        [DispId(234)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Enabled" /> property value has changed.
        /// </summary>
        [DispId(235)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(236)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(237)]
        public void Remove_EnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.ForeColor" /> property value changes.
        /// </summary>
        [DispId(238)]
        public void Add_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.ForeColor" /> property value changes.
        /// </summary>
        [DispId(239)]
        public void Remove_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.ForeColor" /> property value changes.
        /// </summary>
        [DispId(240)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.ForeColor" /> property value changes.
        /// </summary>
        [DispId(241)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(242)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(243)]
        public void Remove_ForeColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Location" /> property value changes.
        /// </summary>
        [DispId(244)]
        public void Add_LocationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Location" /> property value changes.
        /// </summary>
        [DispId(245)]
        public void Remove_LocationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Location" /> property value changes.
        /// </summary>
        [DispId(246)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Location" /> property value changes.
        /// </summary>
        [DispId(247)]
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(248)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(249)]
        public void Remove_LocationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Margin" /> property value changes.
        /// </summary>
        [DispId(250)]
        public void Add_MarginChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Margin" /> property value changes.
        /// </summary>
        [DispId(251)]
        public void Remove_MarginChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Margin" /> property value changes.
        /// </summary>
        [DispId(252)]
        public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Margin" /> property value changes.
        /// </summary>
        [DispId(253)]
        public void Remove_MarginChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(254)]
        public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(255)]
        public void Remove_MarginChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the Region property changes.
        /// </summary>
        [DispId(256)]
        public void Add_RegionChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the Region property changes.
        /// </summary>
        [DispId(257)]
        public void Remove_RegionChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the Region property changes.
        /// </summary>
        [DispId(258)]
        public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the Region property changes.
        /// </summary>
        [DispId(259)]
        public void Remove_RegionChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(260)]
        public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(261)]
        public void Remove_RegionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the RightToLeft property has changed.
        /// </summary>
        [DispId(262)]
        public void Add_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the RightToLeft property has changed.
        /// </summary>
        [DispId(263)]
        public void Remove_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the RightToLeft property has changed.
        /// </summary>
        [DispId(264)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the RightToLeft property has changed.
        /// </summary>
        [DispId(265)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(266)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(267)]
        public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Size" /> property value changes.
        /// </summary>
        [DispId(268)]
        public void Add_SizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Size" /> property value changes.
        /// </summary>
        [DispId(269)]
        public void Remove_SizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Size" /> property value changes.
        /// </summary>
        [DispId(270)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Size" /> property value changes.
        /// </summary>
        [DispId(271)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(272)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(273)]
        public void Remove_SizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.TabIndex" /> property changes.
        /// </summary>
        [DispId(274)]
        public void Add_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.TabIndex" /> property changes.
        /// </summary>
        [DispId(275)]
        public void Remove_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.TabIndex" /> property changes.
        /// </summary>
        [DispId(276)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.TabIndex" /> property changes.
        /// </summary>
        [DispId(277)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(278)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(279)]
        public void Remove_TabIndexChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Visible" /> property value changes.
        /// </summary>
        [DispId(280)]
        public void Add_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Visible" /> property value changes.
        /// </summary>
        [DispId(281)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Visible" /> property value changes.
        /// </summary>
        [DispId(282)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Forms.Control.Visible" /> property value changes.
        /// </summary>
        [DispId(283)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(284)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(285)]
        public void Remove_VisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the control is clicked.
        /// </summary>
        [DispId(286)]
        public void Add_Click(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control is clicked.
        /// </summary>
        [DispId(287)]
        public void Remove_Click(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control is clicked.
        /// </summary>
        [DispId(288)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the control is clicked.
        /// </summary>
        [DispId(289)]
        public void Remove_Click(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ProgressBar, FunctionPointer);
        }

        [DispId(290)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(291)]
        public void Remove_Click(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs after a new child control has been added to the parent's control collection.
        /// </summary>
        [DispId(292)]
        public void Add_ControlAdded(ControlEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ProgressBar, Event, new System.Windows.Forms.ControlEventHandler((object sender, System.Windows.Forms.ControlEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs after a new child control has been added to the parent's control collection.
        /// </summary>
        [DispId(293)]
        public void Remove_ControlAdded(ControlEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ProgressBar, Event, new System.Windows.Forms.ControlEventHandler((object sender, System.Windows.Forms.ControlEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs after a new child control has been added to the parent's control collection.
        /// </summary>
        [DispId(294)]
        public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs after a new child control has been added to the parent's control collection.
        /// </summary>
        [DispId(295)]
        public void Remove_ControlAdded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ProgressBar, FunctionPointer);
        }

        [DispId(296)]
        public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(297)]
        public void Remove_ControlAdded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when a control's parent changes and it is removed from the control collection of its old parent.
        /// </summary>
        [DispId(298)]
        public void Add_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ProgressBar, Event, new System.Windows.Forms.ControlEventHandler((object sender, System.Windows.Forms.ControlEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when a control's parent changes and it is removed from the control collection of its old parent.
        /// </summary>
        [DispId(299)]
        public void Remove_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ProgressBar, Event, new System.Windows.Forms.ControlEventHandler((object sender, System.Windows.Forms.ControlEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when a control's parent changes and it is removed from the control collection of its old parent.
        /// </summary>
        [DispId(300)]
        public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when a control's parent changes and it is removed from the control collection of its old parent.
        /// </summary>
        [DispId(301)]
        public void Remove_ControlRemoved(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ProgressBar, FunctionPointer);
        }

        [DispId(302)]
        public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(303)]
        public void Remove_ControlRemoved(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when a drag-and-drop operation is completed.
        /// </summary>
        [DispId(304)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _ProgressBar.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ProgressBar, Event, new System.Windows.Forms.DragEventHandler((object sender, System.Windows.Forms.DragEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when a drag-and-drop operation is completed.
        /// </summary>
        [DispId(305)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _ProgressBar.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ProgressBar, Event, new System.Windows.Forms.DragEventHandler((object sender, System.Windows.Forms.DragEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when a drag-and-drop operation is completed.
        /// </summary>
        [DispId(306)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when a drag-and-drop operation is completed.
        /// </summary>
        [DispId(307)]
        public void Remove_DragDrop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ProgressBar, FunctionPointer);
        }

        [DispId(308)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(309)]
        public void Remove_DragDrop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when an object is dragged into the control's bounds.
        /// </summary>
        [DispId(310)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _ProgressBar.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ProgressBar, Event, new System.Windows.Forms.DragEventHandler((object sender, System.Windows.Forms.DragEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when an object is dragged into the control's bounds.
        /// </summary>
        [DispId(311)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _ProgressBar.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ProgressBar, Event, new System.Windows.Forms.DragEventHandler((object sender, System.Windows.Forms.DragEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when an object is dragged into the control's bounds.
        /// </summary>
        [DispId(312)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when an object is dragged into the control's bounds.
        /// </summary>
        [DispId(313)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ProgressBar, FunctionPointer);
        }

        [DispId(314)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(315)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when an object is dragged over the control's bounds.
        /// </summary>
        [DispId(316)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _ProgressBar.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ProgressBar, Event, new System.Windows.Forms.DragEventHandler((object sender, System.Windows.Forms.DragEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when an object is dragged over the control's bounds.
        /// </summary>
        [DispId(317)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _ProgressBar.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ProgressBar, Event, new System.Windows.Forms.DragEventHandler((object sender, System.Windows.Forms.DragEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when an object is dragged over the control's bounds.
        /// </summary>
        [DispId(318)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when an object is dragged over the control's bounds.
        /// </summary>
        [DispId(319)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ProgressBar, FunctionPointer);
        }

        [DispId(320)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(321)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when an object is dragged out of the control's bounds.
        /// </summary>
        [DispId(322)]
        public void Add_DragLeave(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when an object is dragged out of the control's bounds.
        /// </summary>
        [DispId(323)]
        public void Remove_DragLeave(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when an object is dragged out of the control's bounds.
        /// </summary>
        [DispId(324)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when an object is dragged out of the control's bounds.
        /// </summary>
        [DispId(325)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ProgressBar, FunctionPointer);
        }

        [DispId(326)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(327)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs during a drag operation.
        /// </summary>
        [DispId(328)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _ProgressBar.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ProgressBar, Event, new System.Windows.Forms.GiveFeedbackEventHandler((object sender, System.Windows.Forms.GiveFeedbackEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs during a drag operation.
        /// </summary>
        [DispId(329)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _ProgressBar.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ProgressBar, Event, new System.Windows.Forms.GiveFeedbackEventHandler((object sender, System.Windows.Forms.GiveFeedbackEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs during a drag operation.
        /// </summary>
        [DispId(330)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs during a drag operation.
        /// </summary>
        [DispId(331)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ProgressBar, FunctionPointer);
        }

        [DispId(332)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(333)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the control's handle is created.
        /// </summary>
        [DispId(334)]
        public void Add_HandleCreated(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control's handle is created.
        /// </summary>
        [DispId(335)]
        public void Remove_HandleCreated(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control's handle is created.
        /// </summary>
        [DispId(336)]
        public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the control's handle is created.
        /// </summary>
        [DispId(337)]
        public void Remove_HandleCreated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _ProgressBar, FunctionPointer);
        }

        [DispId(338)]
        public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(339)]
        public void Remove_HandleCreated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the control's handle is destroyed.
        /// </summary>
        [DispId(340)]
        public void Add_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control's handle is destroyed.
        /// </summary>
        [DispId(341)]
        public void Remove_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control's handle is destroyed.
        /// </summary>
        [DispId(342)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the control's handle is destroyed.
        /// </summary>
        [DispId(343)]
        public void Remove_HandleDestroyed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _ProgressBar, FunctionPointer);
        }

        [DispId(344)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(345)]
        public void Remove_HandleDestroyed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the control requests help.
        /// </summary>
        [DispId(346)]
        public void Add_HelpRequested(HelpEventHandler Event)
        {
            if (Event != null)
            {
                // The lambda's parameter is named hlpevent here, but it is relayed in the same way
                // as the others.
                _ProgressBar.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ProgressBar, Event, new System.Windows.Forms.HelpEventHandler((object sender, System.Windows.Forms.HelpEventArgs hlpevent) => { Event(sender, hlpevent); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control requests help.
        /// </summary>
        [DispId(347)]
        public void Remove_HelpRequested(HelpEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ProgressBar, Event, new System.Windows.Forms.HelpEventHandler((object sender, System.Windows.Forms.HelpEventArgs hlpevent) => { Event(sender, hlpevent); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control requests help.
        /// </summary>
        [DispId(348)]
        public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the control requests help.
        /// </summary>
        [DispId(349)]
        public void Remove_HelpRequested(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _ProgressBar, FunctionPointer);
        }

        [DispId(350)]
        public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(351)]
        public void Remove_HelpRequested(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when a form (or control) is invalidated.
        /// </summary>
        [DispId(352)]
        public void Add_Invalidated(InvalidateEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ProgressBar, Event, new System.Windows.Forms.InvalidateEventHandler((object sender, System.Windows.Forms.InvalidateEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when a form (or control) is invalidated.
        /// </summary>
        [DispId(353)]
        public void Remove_Invalidated(InvalidateEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ProgressBar, Event, new System.Windows.Forms.InvalidateEventHandler((object sender, System.Windows.Forms.InvalidateEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when a form (or control) is invalidated.
        /// </summary>
        [DispId(354)]
        public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when a form (or control) is invalidated.
        /// </summary>
        [DispId(355)]
        public void Remove_Invalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _ProgressBar, FunctionPointer);
        }

        [DispId(356)]
        public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(357)]
        public void Remove_Invalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs during a drag-and-drop operation and enables the drag source to determine whether the drag-and-drop operation should be canceled.
        /// </summary>
        [DispId(358)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _ProgressBar.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ProgressBar, Event, new System.Windows.Forms.QueryContinueDragEventHandler((object sender, System.Windows.Forms.QueryContinueDragEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs during a drag-and-drop operation and enables the drag source to determine whether the drag-and-drop operation should be canceled.
        /// </summary>
        [DispId(359)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _ProgressBar.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ProgressBar, Event, new System.Windows.Forms.QueryContinueDragEventHandler((object sender, System.Windows.Forms.QueryContinueDragEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs during a drag-and-drop operation and enables the drag source to determine whether the drag-and-drop operation should be canceled.
        /// </summary>
        [DispId(360)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs during a drag-and-drop operation and enables the drag source to determine whether the drag-and-drop operation should be canceled.
        /// </summary>
        [DispId(361)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ProgressBar, FunctionPointer);
        }

        [DispId(362)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(363)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the user makes a request for accessibility help.
        /// </summary>
        [DispId(364)]
        public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ProgressBar, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler((object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the user makes a request for accessibility help.
        /// </summary>
        [DispId(365)]
        public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ProgressBar, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler((object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the user makes a request for accessibility help.
        /// </summary>
        [DispId(366)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the user makes a request for accessibility help.
        /// </summary>
        [DispId(367)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ProgressBar, FunctionPointer);
        }

        [DispId(368)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(369)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the control receives focus.
        /// </summary>
        [DispId(370)]
        public void Add_GotFocus(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control receives focus.
        /// </summary>
        [DispId(371)]
        public void Remove_GotFocus(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control receives focus.
        /// </summary>
        [DispId(372)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the control receives focus.
        /// </summary>
        [DispId(373)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ProgressBar, FunctionPointer);
        }

        [DispId(374)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(375)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when a layout event occurs.
        /// </summary>
        [DispId(376)]
        public void Add_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ProgressBar, Event, new System.Windows.Forms.LayoutEventHandler((object sender, System.Windows.Forms.LayoutEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when a layout event occurs.
        /// </summary>
        [DispId(377)]
        public void Remove_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ProgressBar, Event, new System.Windows.Forms.LayoutEventHandler((object sender, System.Windows.Forms.LayoutEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when a layout event occurs.
        /// </summary>
        [DispId(378)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when a layout event occurs.
        /// </summary>
        [DispId(379)]
        public void Remove_Layout(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _ProgressBar, FunctionPointer);
        }

        [DispId(380)]
        public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(381)]
        public void Remove_Layout(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the control loses focus.
        /// </summary>
        [DispId(382)]
        public void Add_LostFocus(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control loses focus.
        /// </summary>
        [DispId(383)]
        public void Remove_LostFocus(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control loses focus.
        /// </summary>
        [DispId(384)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the control loses focus.
        /// </summary>
        [DispId(385)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ProgressBar, FunctionPointer);
        }

        [DispId(386)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(387)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the control is clicked by the mouse.
        /// </summary>
        [DispId(388)]
        public void Add_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ProgressBar, Event, new System.Windows.Forms.MouseEventHandler((object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control is clicked by the mouse.
        /// </summary>
        [DispId(389)]
        public void Remove_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ProgressBar, Event, new System.Windows.Forms.MouseEventHandler((object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control is clicked by the mouse.
        /// </summary>
        [DispId(390)]
        public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the control is clicked by the mouse.
        /// </summary>
        [DispId(391)]
        public void Remove_MouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _ProgressBar, FunctionPointer);
        }

        [DispId(392)]
        public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(393)]
        public void Remove_MouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the control loses mouse capture.
        /// </summary>
        [DispId(394)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control loses mouse capture.
        /// </summary>
        [DispId(395)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control loses mouse capture.
        /// </summary>
        [DispId(396)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the control loses mouse capture.
        /// </summary>
        [DispId(397)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(398)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(399)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the mouse pointer is over the control and a mouse button is pressed.
        /// </summary>
        [DispId(400)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ProgressBar, Event, new System.Windows.Forms.MouseEventHandler((object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the mouse pointer is over the control and a mouse button is pressed.
        /// </summary>
        [DispId(401)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ProgressBar, Event, new System.Windows.Forms.MouseEventHandler((object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the mouse pointer is over the control and a mouse button is pressed.
        /// </summary>
        [DispId(402)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the mouse pointer is over the control and a mouse button is pressed.
        /// </summary>
        [DispId(403)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ProgressBar, FunctionPointer);
        }

        [DispId(404)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(405)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the mouse pointer enters the control.
        /// </summary>
        [DispId(406)]
        public void Add_MouseEnter(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the mouse pointer enters the control.
        /// </summary>
        [DispId(407)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the mouse pointer enters the control.
        /// </summary>
        [DispId(408)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the mouse pointer enters the control.
        /// </summary>
        [DispId(409)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ProgressBar, FunctionPointer);
        }

        [DispId(410)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(411)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the mouse pointer leaves the control.
        /// </summary>
        [DispId(412)]
        public void Add_MouseLeave(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the mouse pointer leaves the control.
        /// </summary>
        [DispId(413)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the mouse pointer leaves the control.
        /// </summary>
        [DispId(414)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the mouse pointer leaves the control.
        /// </summary>
        [DispId(415)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ProgressBar, FunctionPointer);
        }

        [DispId(416)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(417)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the mouse pointer hovers over the control.
        /// </summary>
        [DispId(418)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the mouse pointer hovers over the control.
        /// </summary>
        [DispId(419)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the mouse pointer hovers over the control.
        /// </summary>
        [DispId(420)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the mouse pointer hovers over the control.
        /// </summary>
        [DispId(421)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ProgressBar, FunctionPointer);
        }

        [DispId(422)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(423)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the mouse pointer is moved over the control.
        /// </summary>
        [DispId(424)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ProgressBar, Event, new System.Windows.Forms.MouseEventHandler((object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the mouse pointer is moved over the control.
        /// </summary>
        [DispId(425)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ProgressBar, Event, new System.Windows.Forms.MouseEventHandler((object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the mouse pointer is moved over the control.
        /// </summary>
        [DispId(426)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the mouse pointer is moved over the control.
        /// </summary>
        [DispId(427)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ProgressBar, FunctionPointer);
        }

        [DispId(428)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(429)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the mouse pointer is over the control and a mouse button is released.
        /// </summary>
        [DispId(430)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ProgressBar, Event, new System.Windows.Forms.MouseEventHandler((object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the mouse pointer is over the control and a mouse button is released.
        /// </summary>
        [DispId(431)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ProgressBar, Event, new System.Windows.Forms.MouseEventHandler((object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the mouse pointer is over the control and a mouse button is released.
        /// </summary>
        [DispId(432)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the mouse pointer is over the control and a mouse button is released.
        /// </summary>
        [DispId(433)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ProgressBar, FunctionPointer);
        }

        [DispId(434)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(435)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the mouse wheel moves while the control has focus.
        /// </summary>
        [DispId(436)]
        public void Add_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ProgressBar, Event, new System.Windows.Forms.MouseEventHandler((object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the mouse wheel moves while the control has focus.
        /// </summary>
        [DispId(437)]
        public void Remove_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ProgressBar, Event, new System.Windows.Forms.MouseEventHandler((object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the mouse wheel moves while the control has focus.
        /// </summary>
        [DispId(438)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the mouse wheel moves while the control has focus.
        /// </summary>
        [DispId(439)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _ProgressBar, FunctionPointer);
        }

        [DispId(440)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(441)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the control is moved.
        /// </summary>
        [DispId(442)]
        public void Add_Move(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control is moved.
        /// </summary>
        [DispId(443)]
        public void Remove_Move(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control is moved.
        /// </summary>
        [DispId(444)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the control is moved.
        /// </summary>
        [DispId(445)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _ProgressBar, FunctionPointer);
        }

        [DispId(446)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(447)]
        public void Remove_Move(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs before a key is pressed while the control has focus.
        /// </summary>
        [DispId(448)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ProgressBar, Event, new System.Windows.Forms.PreviewKeyDownEventHandler((object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs before a key is pressed while the control has focus.
        /// </summary>
        [DispId(449)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ProgressBar, Event, new System.Windows.Forms.PreviewKeyDownEventHandler((object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs before a key is pressed while the control has focus.
        /// </summary>
        [DispId(450)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs before a key is pressed while the control has focus.
        /// </summary>
        [DispId(451)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ProgressBar, FunctionPointer);
        }

        [DispId(452)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(453)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the control is resized.
        /// </summary>
        [DispId(454)]
        public void Add_Resize(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control is resized.
        /// </summary>
        [DispId(455)]
        public void Remove_Resize(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control is resized.
        /// </summary>
        [DispId(456)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the control is resized.
        /// </summary>
        [DispId(457)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _ProgressBar, FunctionPointer);
        }

        [DispId(458)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(459)]
        public void Remove_Resize(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the focus or keyboard user interface (UI) cues change.
        /// </summary>
        [DispId(460)]
        public void Add_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ProgressBar, Event, new System.Windows.Forms.UICuesEventHandler((object sender, System.Windows.Forms.UICuesEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the focus or keyboard user interface (UI) cues change.
        /// </summary>
        [DispId(461)]
        public void Remove_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ProgressBar, Event, new System.Windows.Forms.UICuesEventHandler((object sender, System.Windows.Forms.UICuesEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the focus or keyboard user interface (UI) cues change.
        /// </summary>
        [DispId(462)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the focus or keyboard user interface (UI) cues change.
        /// </summary>
        [DispId(463)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _ProgressBar, FunctionPointer);
        }

        [DispId(464)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(465)]
        public void Remove_ChangeUICues(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the control style changes.
        /// </summary>
        [DispId(466)]
        public void Add_StyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control style changes.
        /// </summary>
        [DispId(467)]
        public void Remove_StyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control style changes.
        /// </summary>
        [DispId(468)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the control style changes.
        /// </summary>
        [DispId(469)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(470)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(471)]
        public void Remove_StyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the system colors change.
        /// </summary>
        [DispId(472)]
        public void Add_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the system colors change.
        /// </summary>
        [DispId(473)]
        public void Remove_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the system colors change.
        /// </summary>
        [DispId(474)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the system colors change.
        /// </summary>
        [DispId(475)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(476)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(477)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the control is validating.
        /// </summary>
        [DispId(478)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            {
                // Relays the framework cancel event to the wrapper cancel handler. Any effect of
                // the handler on e.Cancel reaches the control only if the handler mutates this
                // same argument object.
                _ProgressBar.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _ProgressBar, Event, new System.ComponentModel.CancelEventHandler((object sender, System.ComponentModel.CancelEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control is validating.
        /// </summary>
        [DispId(479)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _ProgressBar, Event, new System.ComponentModel.CancelEventHandler((object sender, System.ComponentModel.CancelEventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control is validating.
        /// </summary>
        [DispId(480)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the control is validating.
        /// </summary>
        [DispId(481)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ProgressBar, FunctionPointer);
        }

        [DispId(482)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(483)]
        public void Remove_Validating(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the control is finished validating.
        /// </summary>
        [DispId(484)]
        public void Add_Validated(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control is finished validating.
        /// </summary>
        [DispId(485)]
        public void Remove_Validated(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control is finished validating.
        /// </summary>
        [DispId(486)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the control is finished validating.
        /// </summary>
        [DispId(487)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ProgressBar, FunctionPointer);
        }

        [DispId(488)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(489)]
        public void Remove_Validated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the control's parent has changed.
        /// </summary>
        [DispId(490)]
        public void Add_ParentChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control's parent has changed.
        /// </summary>
        [DispId(491)]
        public void Remove_ParentChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control's parent has changed.
        /// </summary>
        [DispId(492)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the control's parent has changed.
        /// </summary>
        [DispId(493)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _ProgressBar, FunctionPointer);
        }

        [DispId(494)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(495)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Occurs when the control is disposed.
        /// </summary>
        [DispId(496)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control is disposed.
        /// </summary>
        [DispId(497)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _ProgressBar.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ProgressBar, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); return; }));
            }
        }

        /// <summary>
        /// Occurs when the control is disposed.
        /// </summary>
        [DispId(498)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ProgressBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the control is disposed.
        /// </summary>
        [DispId(499)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ProgressBar, FunctionPointer);
        }

        [DispId(500)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ProgressBar, DelphiObject, ADelegate);
        }

        [DispId(501)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ProgressBar, ADelegate);
        }

        /// <summary>
        /// Advances the current position of the progress bar by the specified amount.
        /// </summary>
        [DispId(502)]
        public void Increment(int value)
        {
            // The amount is passed through unchanged. Clamping to the range is left to the
            // framework control.
            _ProgressBar.Increment(value);
        }

        /// <summary>
        /// Advances the current position of the progress bar by the amount of the <see cref="P:System.Windows.Forms.ProgressBar.Step" /> property.
        /// </summary>
        [DispId(503)]
        public void PerformStep()
        {
            _ProgressBar.PerformStep();
        }

        /// <summary>
        /// Sets the <see cref="P:System.Windows.Forms.Control.ForeColor" /> property to its default value.
        /// </summary>
        [DispId(504)]
        public void ResetForeColor()
        {
            _ProgressBar.ResetForeColor();
        }

        /// <summary>
        /// Returns a <see cref="T:System.String" /> that represents the current instance.
        /// </summary>
        [DispId(505)]
        public override string ToString()
        {
            // Calls the wrapper's inherited ToString, not the control's, so the text describes the
            // wrapper type.
            return base.ToString();
        }

        /// <summary>
        /// Reads the current values of the data source associated with the <see cref="T:System.Windows.Forms.ControlBindingsCollection" /> and refreshes the displayed values in the data-bound controls used by the data source.
        /// </summary>
        [DispId(506)]
        public void ResetBindings()
        {
            _ProgressBar.ResetBindings();
        }

        [DispId(507)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
        {
            return _ProgressBar.GetPreferredSize(proposedSize);
        }

        [DispId(508)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            // The async result is wrapped so the COM client receives the wrapper interface.
            return _ProgressBar.BeginInvoke(method).Wrap<IAsyncResult>();
        }

        [DispId(509)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
        {
            // The args parameter uses the ObjectArray wrapper type and is passed on to BeginInvoke
            // in that form.
            return _ProgressBar.BeginInvoke(method, args).Wrap<IAsyncResult>();
        }

        /// <summary>
        /// Brings the control to the front of the z-order.
        /// </summary>
        [DispId(510)]
        public void BringToFront()
        {
            _ProgressBar.BringToFront();
        }

        /// <summary>
        /// Retrieves a value indicating whether the specified control is a child of the control.
        /// </summary>
        [DispId(511)]
        public bool Contains(Control ctl)
        {
            return _ProgressBar.Contains(ctl);
        }

        /// <summary>
        /// Creates the <see cref="T:System.Drawing.Graphics" /> for the control.
        /// </summary>
        [DispId(512)]
        public VallaRel.Drawing.Graphics CreateGraphics()
        {
            return _ProgressBar.CreateGraphics();
        }

        /// <summary>
        /// Creates the control and all its child controls.
        /// </summary>
        [DispId(513)]
        public void CreateControl()
        {
            _ProgressBar.CreateControl();
        }

        /// <summary>
        /// Begins a drag-and-drop operation.
        /// </summary>
        [DispId(514)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // Unwraps the data first, so either a plain object or a wrapped one reaches the drag
            // operation as the underlying value.
            return _ProgressBar.DoDragDrop(data.UnwrapObject(), allowedEffects);
        }

        /// <summary>
        /// Begins a drag-and-drop operation.
        /// </summary>
        [DispId(515)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _ProgressBar.DoDragDrop(data.UnwrapObject(), allowedEffects);
        }

        /// <summary>
        /// Renders the control to the specified bitmap.
        /// </summary>
        [DispId(516)]
        public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
        {
            _ProgressBar.DrawToBitmap(bitmap, targetBounds);
        }

        [DispId(517)]
        public object EndInvoke(IAsyncResult asyncResult)
        {
            // The wrapper async result must be unwrapped back to the framework interface that
            // BeginInvoke returned.
            return _ProgressBar.EndInvoke(asyncResult.UnWrap<System.IAsyncResult>());
        }

        /// <summary>
        /// A trailing underscore marks the variant that returns a ClrObject instead of a raw
        /// object, for hosts that need a wrapped result.
        /// </summary>
        [DispId(518)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            return _ProgressBar.EndInvoke(asyncResult.UnWrap<System.IAsyncResult>()).AsClrObject();
        }

        /// <summary>
        /// Retrieves the form that the control is on.
        /// </summary>
        [DispId(519)]
        public Form FindForm()
        {
            return _ProgressBar.FindForm();
        }

        /// <summary>
        /// Sets input focus to the control.
        /// </summary>
        [DispId(520)]
        public bool Focus()
        {
            return _ProgressBar.Focus();
        }

        [DispId(521)]
        public Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            return _ProgressBar.GetChildAtPoint(pt, skipValue);
        }

        /// <summary>
        /// Retrieves the child control that is located at the specified coordinates.
        /// </summary>
        [DispId(522)]
        public Control GetChildAtPoint(VallaRel.Drawing.Point pt)
        {
            return _ProgressBar.GetChildAtPoint(pt);
        }

        /// <summary>
        /// Retrieves the <see cref="T:System.Windows.Forms.IContainerControl" /> that represents the parent control of this control.
        /// </summary>
        [DispId(523)]
        public IContainerControl GetContainerControl()
        {
            return _ProgressBar.GetContainerControl().Wrap<IContainerControl>();
        }

        /// <summary>
        /// Retrieves the next control forward or back in the tab order of child controls.
        /// </summary>
        [DispId(524)]
        public Control GetNextControl(Control ctl, bool forward)
        {
            return _ProgressBar.GetNextControl(ctl, forward);
        }

        /// <summary>
        /// Conceals the control from the user.
        /// </summary>
        [DispId(525)]
        public void Hide()
        {
            _ProgressBar.Hide();
        }

        /// <summary>
        /// Invalidates a specific region of the control and causes a paint message to be sent to the control.
        /// </summary>
        [DispId(526)]
        public void Invalidate(VallaRel.Drawing.Region region)
        {
            _ProgressBar.Invalidate(region);
        }

        /// <summary>
        /// Invalidates the specified region of the control (adds it to the control's update region, which is the area that will be repainted at the next paint operation), and causes a paint message to be sent to the control. Optionally, invalidates the child controls assigned to the control.
        /// </summary>
        [DispId(527)]
        public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
        {
            _ProgressBar.Invalidate(region, invalidateChildren);
        }

        /// <summary>
        /// Invalidates the entire surface of the control and causes the control to be redrawn.
        /// </summary>
        [DispId(528)]
        public void Invalidate()
        {
            _ProgressBar.Invalidate();
        }

        /// <summary>
        /// Invalidates the entire surface of the control and causes the control to be redrawn, and causes an optional redraw of the child controls.
        /// </summary>
        [DispId(529)]
        public void Invalidate(bool invalidateChildren)
        {
            _ProgressBar.Invalidate(invalidateChildren);
        }

        /// <summary>
        /// Invalidates the specified region of the control (adds it to the control's update region, which is the area that will be repainted at the next paint operation), and causes a paint message to be sent to the control.
        /// </summary>
        [DispId(530)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc)
        {
            _ProgressBar.Invalidate(rc);
        }

        /// <summary>
        /// Invalidates the specified region of the control (adds it to the control's update region, which is the area that will be repainted at the next paint operation), and causes a paint message to be sent to the control. Optionally, invalidates the child controls assigned to the control.
        /// </summary>
        [DispId(531)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
        {
            _ProgressBar.Invalidate(rc, invalidateChildren);
        }

        /// <summary>
        /// Executes the specified delegate on the thread that owns the control's underlying window handle.
        /// </summary>
        [DispId(532)]
        public object Invoke(Delegate method)
        {
            return _ProgressBar.Invoke(method);
        }

        [DispId(533)]
        public ClrObject Invoke_(Delegate method)
        {
            return _ProgressBar.Invoke(method).AsClrObject();
        }

        /// <summary>
        /// Executes the specified delegate, on the thread that owns the control's underlying window handle, with the specified list of arguments.
        /// </summary>
        [DispId(534)]
        public object Invoke(Delegate method, ObjectArray args)
        {
            return _ProgressBar.Invoke(method, args);
        }

        [DispId(535)]
        public ClrObject Invoke_(Delegate method, ObjectArray args)
        {
            return _ProgressBar.Invoke(method, args).AsClrObject();
        }

        /// <summary>
        /// Forces the control to apply layout logic to all its child controls.
        /// </summary>
        [DispId(536)]
        public void PerformLayout()
        {
            _ProgressBar.PerformLayout();
        }

        /// <summary>
        /// Forces the control to apply layout logic to all its child controls.
        /// </summary>
        [DispId(537)]
        public void PerformLayout(Control affectedControl, string affectedProperty)
        {
            _ProgressBar.PerformLayout(affectedControl, affectedProperty);
        }

        /// <summary>
        /// Computes the location of the specified screen point into client coordinates.
        /// </summary>
        [DispId(538)]
        public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
        {
            return _ProgressBar.PointToClient(p);
        }

        /// <summary>
        /// Computes the location of the specified client point into screen coordinates.
        /// </summary>
        [DispId(539)]
        public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
        {
            return _ProgressBar.PointToScreen(p);
        }

        /// <summary>
        /// Preprocesses keyboard or input messages within the message loop before they are dispatched.
        /// </summary>
        [DispId(540)]
        public bool PreProcessMessage(ref Message msg)
        {
            // A ref argument cannot be passed straight through here, so the message is copied into
            // a local, processed, and the possibly changed copy is written back to the caller.
            System.Windows.Forms.Message newMsg = msg;
            bool result = _ProgressBar.PreProcessMessage(ref newMsg);
            // Writing the copy back is what lets changes the control makes to the message reach
            // the caller.
            msg = newMsg;
            return result;
        }

        /// <summary>
        /// Preprocesses keyboard or input messages within the message loop before they are dispatched.
        /// </summary>
        [DispId(541)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            // Uses the same copy-in and copy-out as PreProcessMessage.
            System.Windows.Forms.Message newMsg = msg;
            System.Windows.Forms.PreProcessControlState result = _ProgressBar.PreProcessControlMessage(ref newMsg);
            msg = newMsg;
            return result;
        }

        /// <summary>
        /// Sets the <see cref="P:System.Windows.Forms.Control.BackColor" /> property to its default value.
        /// </summary>
        [DispId(542)]
        public void ResetBackColor()
        {
            _ProgressBar.ResetBackColor();
        }

        /// <summary>
        /// Sets the <see cref="P:System.Windows.Forms.Control.Cursor" /> property to its default value.
        /// </summary>
        [DispId(543)]
        public void ResetCursor()
        {
            _ProgressBar.ResetCursor();
        }

        /// <summary>
        /// Sets the <see cref="P:System.Windows.Forms.Control.Font" /> property to its default value.
        /// </summary>
        [DispId(544)]
        public void ResetFont()
        {
            _ProgressBar.ResetFont();
        }

        /// <summary>
        /// Resets the <see cref="P:System.Windows.Forms.Control.RightToLeft" /> property to its default value.
        /// </summary>
        [DispId(545)]
        public void ResetRightToLeft()
        {
            _ProgressBar.ResetRightToLeft();
        }

        /// <summary>
        /// Computes the size and location of the specified screen rectangle in client coordinates.
        /// </summary>
        [DispId(546)]
        public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
        {
            return _ProgressBar.RectangleToClient(r);
        }

        /// <summary>
        /// Computes the size and location of the specified client rectangle in screen coordinates.
        /// </summary>
        [DispId(547)]
        public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
        {
            return _ProgressBar.RectangleToScreen(r);
        }

        /// <summary>
        /// Forces the control to invalidate its client area and immediately redraw itself and any child controls.
        /// </summary>
        [DispId(548)]
        public void Refresh()
        {
            _ProgressBar.Refresh();
        }

        /// <summary>
        /// Resets the <see cref="P:System.Windows.Forms.Control.Text" /> property to its default value.
        /// </summary>
        [DispId(549)]
        public void ResetText()
        {
            _ProgressBar.ResetText();
        }

        /// <summary>
        /// Resumes usual layout logic.
        /// </summary>
        [DispId(550)]
        public void ResumeLayout()
        {
            _ProgressBar.ResumeLayout();
        }

        /// <summary>
        /// Resumes usual layout logic, optionally forcing an immediate layout of pending layout requests.
        /// </summary>
        [DispId(551)]
        public void ResumeLayout(bool performLayout)
        {
            _ProgressBar.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Scales the control and any child controls by the specified scaling factor.
        /// </summary>
        [DispId(552)]
        public void Scale(VallaRel.Drawing.SizeF factor)
        {
            _ProgressBar.Scale(factor);
        }

        /// <summary>
        /// Activates the control.
        /// </summary>
        [DispId(553)]
        public void Select()
        {
            _ProgressBar.Select();
        }

        /// <summary>
        /// Activates the next control.
        /// </summary>
        [DispId(554)]
        public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            return _ProgressBar.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
        }

        /// <summary>
        /// Sends the control to the back of the z-order.
        /// </summary>
        [DispId(555)]
        public void SendToBack()
        {
            _ProgressBar.SendToBack();
        }

        /// <summary>
        /// Sets the specified bounds of the control to the specified location and size.
        /// </summary>
        [DispId(556)]
        public void SetBounds(int x, int y, int width, int height)
        {
            _ProgressBar.SetBounds(x, y, width, height);
        }

        /// <summary>
        /// Sets the specified bounds of the control to the specified location and size with the specified bounds.
        /// </summary>
        [DispId(557)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            _ProgressBar.SetBounds(x, y, width, height, specified);
        }

        /// <summary>
        /// Displays the control to the user.
        /// </summary>
        [DispId(558)]
        public void Show()
        {
            _ProgressBar.Show();
        }

        /// <summary>
        /// Temporarily suspends the layout logic for the control.
        /// </summary>
        [DispId(559)]
        public void SuspendLayout()
        {
            _ProgressBar.SuspendLayout();
        }

        /// <summary>
        /// Causes the control to redraw the invalidated regions within its client area.
        /// </summary>
        [DispId(560)]
        public void Update()
        {
            _ProgressBar.Update();
        }

        /// <summary>
        /// Resets the <see cref="P:System.Windows.Forms.Control.ImeMode" /> property to its default value.
        /// </summary>
        [DispId(561)]
        public void ResetImeMode()
        {
            _ProgressBar.ResetImeMode();
        }

        /// <summary>
        /// Releases all resources used by the <see cref="T:System.ComponentModel.Component" />.
        /// </summary>
        [DispId(562)]
        public void Dispose()
        {
            // Disposes the wrapped control itself. Any other holders of that control see it
            // disposed as well.
            _ProgressBar.Dispose();
        }

        /// <summary>
        /// Retrieves the current lifetime service object that controls the lifetime policy for this instance.
        /// </summary>
        [DispId(563)]
        public object GetLifetimeService()
        {
            return _ProgressBar.GetLifetimeService();
        }

        /// <summary>
        /// Retrieves the current lifetime service object that controls the lifetime policy for this instance.
        /// </summary>
        [DispId(564)]
        public ClrObject GetLifetimeService_()
        {
            return _ProgressBar.GetLifetimeService().AsClrObject();
        }

        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// </summary>
        [DispId(565)]
        public object InitializeLifetimeService()
        {
            return _ProgressBar.InitializeLifetimeService();
        }

        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// </summary>
        [DispId(566)]
        public ClrObject InitializeLifetimeService_()
        {
            return _ProgressBar.InitializeLifetimeService().AsClrObject();
        }

        /// <summary>
        /// Creates an object that contains all relevant information required to generate a proxy used to communicate with a remote object.
        /// </summary>
        [DispId(567)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return _ProgressBar.CreateObjRef(requestedType);
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object" />, is the same as this instance.
        /// </summary>
        [DispId(568)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument before comparing, so a wrapper around the same control compares
            // equal to the bare control.
            return _ProgressBar.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object" />, is the same as this instance.
        /// </summary>
        [DispId(569)]
        public bool Equals(ClrObject obj)
        {
            return _ProgressBar.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        [DispId(570)]
        public override int GetHashCode()
        {
            // Uses the inner control's hash, in step with Equals, which compares the inner
            // control.
            return _ProgressBar.GetHashCode();
        }

        /// <summary>
        /// Wraps the current instance to <see cref="T:VallaRel.Windows.Forms.Control"/> type
        /// </summary>
        [DispId(571)]
        public VallaRel.Windows.Forms.Control AsControl()
        {
            // Each As* method returns a new wrapper over the same control, exposed as a different
            // wrapper type.
            return _ProgressBar.Wrap<VallaRel.Windows.Forms.Control>();
        }

        /// <summary>
        /// Wraps the current instance to <see cref="T:VallaRel.ComponentModel.IComponent"/> type
        /// </summary>
        [DispId(572)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return _ProgressBar.Wrap<VallaRel.ComponentModel.IComponent>();
        }

        /// <summary>
        /// Wraps the current instance to <see cref="IDisposable"/> type
        /// </summary>
        [DispId(573)]
        public IDisposable AsIDisposable()
        {
            return _ProgressBar.Wrap<IDisposable>();
        }

        /// <summary>
        /// Wraps the current instance to <see cref="IDropTarget"/> type
        /// </summary>
        [DispId(574)]
        public IDropTarget AsIDropTarget()
        {
            return _ProgressBar.Wrap<IDropTarget>();
        }

        /// <summary>
        /// Wraps the current instance to <see cref="T:VallaRel.ComponentModel.ISynchronizeInvoke"/> type
        /// </summary>
        [DispId(575)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
        {
            return _ProgressBar.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>();
        }

        /// <summary>
        /// Wraps the current instance to <see cref="IWin32Window"/> type
        /// </summary>
        [DispId(576)]
        public IWin32Window AsIWin32Window()
        {
            return _ProgressBar.Wrap<IWin32Window>();
        }

        /// <summary>
        /// Wraps the current instance to <see cref="T:VallaRel.Windows.Forms.IBindableComponent"/> type
        /// </summary>
        [DispId(577)]
        public IBindableComponent AsIBindableComponent()
        {
            return _ProgressBar.Wrap<VallaRel.Windows.Forms.IBindableComponent>();
        }

        /// <summary>
        /// Gets the <see cref="Type"/> of the wrapped control.
        /// </summary>
        [DispId(578)]
        public new Type GetType()
        {
            // Hides object.GetType, so COM clients see the inner control's type.
            return _ProgressBar.GetType();
        }

        /// <summary>
        /// Gets the <see cref="Type"/> of the wrapper instance.
        /// </summary>
        [DispId(579)]
        public Type GetWrappedType()
        {
            // Calls object.GetType on this instance, so it yields the wrapper's own class.
            return base.GetType();
        }

        /// <summary>
        /// Unwraps the current <see cref="ClrObject"/>.
        /// </summary>
        [DispId(580)]
        public object Unwrap()
        {
            // Returns the live inner control, not a copy.
            return _ProgressBar;
        }


        [DispId(581)]
        public IntPtr AsPointer()
        {
            // The pointer comes from the inner control, not from this wrapper.
            return _ProgressBar.AsPointer();
        }


        /// <summary>
        /// Converts the current instance to <see cref="ClrObject"/> type.
        /// </summary>
        [DispId(582)]
        public ClrObject AsClrObject()
        {
            return _ProgressBar.AsClrObject();
        }
    }
}
