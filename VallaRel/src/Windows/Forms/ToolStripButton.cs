/*
 * Wraps one Windows Forms ToolStripButton so that outside callers, including late-bound COM
 * clients that address members by DispId, can drive it through the library's own types. The single
 * field holds the framework button, and every property, method and event member reads, writes or
 * hooks that same instance without keeping any state of its own. Values cross the boundary through
 * casts and conversions to and from the library's Image, Color, Rectangle, Size, Padding,
 * ToolStrip and ClrObject types, or through ClrUtils wrap and unwrap helpers. Event subscriptions
 * in all three accepted forms go through the shared ClrEventCallbacks.Instance, keyed by the
 * event's name string and the wrapped button. A wrapper must be built by a constructor or an
 * implicit conversion before any member is used, and the button it holds must not be null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.Runtime.Remoting;
using ContentAlignment = System.Drawing.ContentAlignment;

namespace VallaRel.Windows.Forms
{
    using Size = VallaRel.Drawing.Size;
    /// <summary>
    /// All state lives in the framework button, so two wrappers over the same button see each
    /// other's changes at once. Each conversion from the framework type builds a new wrapper, so
    /// comparing two wrappers with == tests wrapper identity and can be false while Equals, which
    /// compares the wrapped objects, is true.
    /// </summary>
    public class ToolStripButton : IClrObject
    {
        /// <summary>
        /// The one reference every member works through. Only the constructor at the next member
        /// assigns it, and nothing here reassigns it. No member checks it for null, so a wrapper
        /// built around null throws NullReferenceException on its first property read, method call
        /// or event registration.
        /// </summary>
        private System.Windows.Forms.ToolStripButton _ToolStripButton = null;

        /// <summary>
        /// Every other constructor chains here, so this is the single place the wrapped button is
        /// stored. The reference is kept, not cloned: code that still holds the same framework
        /// button changes what this wrapper reports, and the other way round.
        /// </summary>
        public ToolStripButton(System.Windows.Forms.ToolStripButton toolStripButton)
        {
            _ToolStripButton = toolStripButton;
        }

        /// <summary>
        /// Creates a framework button with its default settings and wraps it. Until it is handed
        /// out through a conversion, Unwrap or AsClrObject, this wrapper is the only holder of it.
        /// </summary>
        public ToolStripButton() : this(new System.Windows.Forms.ToolStripButton())
        {
        }

        /// <summary>
        /// The text goes to the framework constructor and becomes the button's Text. No check is
        /// made here on null or empty text.
        /// </summary>
        public ToolStripButton(string text) : this(new System.Windows.Forms.ToolStripButton(text))
        {
        }

        /// <summary>
        /// image is the library Image type. Passing it where the framework constructor takes a
        /// System.Drawing.Image relies on a conversion between the two types that is defined
        /// outside this class.
        /// </summary>
        public ToolStripButton(Image image) : this(new System.Windows.Forms.ToolStripButton(image))
        {
        }

        public ToolStripButton(string text, Image image)
            : this(new System.Windows.Forms.ToolStripButton(text, image))
        {
        }

        /// <summary>
        /// onClick is not attached as given. It is captured in a new lambda of the handler type the
        /// framework constructor takes, and that lambda calls it on each click. Capture happens at
        /// construction but the call only happens when Click fires, so a null onClick passes
        /// construction and then throws NullReferenceException at the first click. This handler is
        /// attached by the framework constructor and does not go through ClrEventCallbacks.
        /// </summary>
        public ToolStripButton(string text, Image image,
            EventHandler onClick) : this(new System.Windows.Forms.ToolStripButton(text, image, (sender, e) =>
        {
            // Passes sender and the event args on unchanged; at run time sender is the framework
            // button, not this wrapper.
            onClick(sender, e);
        }))
        {
        }

        /// <summary>
        /// Same adaptation of onClick as the three-argument form, with the same late failure on a
        /// null handler. The name is passed to the framework constructor and becomes the button's
        /// Name property.
        /// </summary>
        public ToolStripButton(string text, Image image,
            EventHandler onClick, string name) : this(new System.Windows.Forms.ToolStripButton(text, image, (sender, e) =>
        {
            onClick(sender, e);
        }, name))
        {
        }
        
        /// <summary>
        /// Takes a library ToolStripItem and pulls the framework button out of it through
        /// ClrUtils.UnWrap, typed as ToolStripButton. The item must wrap a button, not some other
        /// kind of tool strip item, for the result to be usable here.
        /// </summary>
        public ToolStripButton(ToolStripItem toolstripitem) : this(
            ClrUtils.UnWrap<System.Windows.Forms.ToolStripButton>(toolstripitem))
        {
        }

        /// <summary>
        /// Builds a fresh wrapper on every conversion, so converting the same framework button
        /// twice yields two distinct wrappers over one button. A null button converts to null
        /// instead of to a wrapper around null, which keeps the null-field failure out of this
        /// path.
        /// </summary>
        public static implicit operator
            ToolStripButton(System.Windows.Forms.ToolStripButton toolStripButton)
        {
            return toolStripButton == null ? null : new ToolStripButton(toolStripButton);
        }

        /// <summary>
        /// Hands back the wrapped instance itself. Anything done to that framework object shows
        /// through this wrapper, and a null wrapper converts to a null button.
        /// </summary>
        public static implicit operator System.Windows.Forms.ToolStripButton(ToolStripButton toolStripButton)
        {
            return toolStripButton == null ? null : toolStripButton._ToolStripButton;
        }

        /// <summary>
        /// The unwrapped object is cast to the framework button type, so a ClrObject holding any
        /// other kind of object throws InvalidCastException here. A null ClrObject reference
        /// converts to null.
        /// </summary>
        public static implicit operator ToolStripButton(ClrObject rObject) => rObject == null
            ? null
            : new ToolStripButton(
                (System.Windows.Forms.ToolStripButton) ClrUtils.UnwrapObject(rObject));

        /// <summary>
        /// Passes the wrapped framework button, not this wrapper, to ClrUtils.AsClrObject, so the
        /// resulting ClrObject refers to the framework object directly. The instance method
        /// AsClrObject at the end of the class produces the same thing.
        /// </summary>
        public static implicit operator ClrObject(ToolStripButton toolStripButton) => toolStripButton == null
            ? null
            : ClrUtils.AsClrObject(toolStripButton._ToolStripButton);

        #region CRToolStripButton

        /// <summary>
        /// DispId gives each member the dispatch identifier a late-bound COM client calls it by. In
        /// this class the ids start at 0 and rise by one in declaration order, so inserting,
        /// removing or renumbering a member changes which member an existing numeric id reaches.
        /// </summary>
        [DispId(0)]
        public bool AutoToolTip
        {
            // This property, like every one in these two regions, is a plain pass-through: the
            // getter reads and the setter writes the wrapped button with no check, cache or
            // validation here. Range rules, exceptions and change events all come from the
            // framework.
            get => _ToolStripButton.AutoToolTip;
            set => _ToolStripButton.AutoToolTip = value;
        }

        /// <summary>
        /// Read-only; the framework decides it and there is no setter to forward to.
        /// </summary>
        [DispId(1)]
        public bool CanSelect => _ToolStripButton.CanSelect;

        /// <summary>
        /// When true, the framework toggles Checked on each click, so a click then also raises the
        /// events hooked through Add_CheckedChanged and Add_CheckStateChanged.
        /// </summary>
        [DispId(2)]
        public bool CheckOnClick
        {
            get => _ToolStripButton.CheckOnClick;
            set => _ToolStripButton.CheckOnClick = value;
        }

        /// <summary>
        /// Checked and CheckState are two views of one framework state: setting either one updates
        /// the other, so they never disagree when read.
        /// </summary>
        [DispId(3)]
        public bool Checked
        {
            get => _ToolStripButton.Checked;
            set => _ToolStripButton.Checked = value;
        }

        /// <summary>
        /// Uses the framework enum directly, so values pass through without conversion. Checked
        /// reads true for both Checked and Indeterminate, which means it cannot tell those two
        /// apart; read this property when the difference matters.
        /// </summary>
        [DispId(4)]
        public System.Windows.Forms.CheckState CheckState
        {
            get => _ToolStripButton.CheckState;
            set => _ToolStripButton.CheckState = value;
        }

        #endregion

        #region CRToolStripItem

        /// <summary>
        /// Read-only. The framework accessibility object is turned into the library's
        /// AccessibleObject by an explicit cast defined elsewhere, so each read yields a converted
        /// value rather than one held by this wrapper.
        /// </summary>
        [DispId(5)]
        public AccessibleObject AccessibilityObject => (AccessibleObject) _ToolStripButton.AccessibilityObject;

        [DispId(6)]
        public string AccessibleDefaultActionDescription
        {
            get => _ToolStripButton.AccessibleDefaultActionDescription;
            set => _ToolStripButton.AccessibleDefaultActionDescription = value;
        }

        [DispId(7)]
        public string AccessibleDescription
        {
            get => _ToolStripButton.AccessibleDescription;
            set => _ToolStripButton.AccessibleDescription = value;
        }

        [DispId(8)]
        public string AccessibleName
        {
            get => _ToolStripButton.AccessibleName;
            set => _ToolStripButton.AccessibleName = value;
        }

        /// <summary>
        /// The framework enum is exposed unchanged, as it is for every enum-typed property in this
        /// class.
        /// </summary>
        [DispId(9)]
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            get => _ToolStripButton.AccessibleRole;
            set => _ToolStripButton.AccessibleRole = value;
        }

        [DispId(10)]
        public System.Windows.Forms.ToolStripItemAlignment Alignment
        {
            get => _ToolStripButton.Alignment;
            set => _ToolStripButton.Alignment = value;
        }

        [DispId(11)]
        public bool AllowDrop
        {
            get => _ToolStripButton.AllowDrop;
            set => _ToolStripButton.AllowDrop = value;
        }

        /// <summary>
        /// Whether the framework sizes the button to its content. Size, Width and Height writes
        /// below go to the same framework size that automatic sizing also manages.
        /// </summary>
        [DispId(12)]
        public bool AutoSize
        {
            get => _ToolStripButton.AutoSize;
            set => _ToolStripButton.AutoSize = value;
        }

        [DispId(13)]
        public bool Available
        {
            get => _ToolStripButton.Available;
            set => _ToolStripButton.Available = value;
        }

        /// <summary>
        /// Reads convert with an explicit cast to the library Image, and writes rely on the
        /// opposite conversion. Callers hand over the library type and the framework only ever sees
        /// System.Drawing objects.
        /// </summary>
        [DispId(14)]
        public Image BackgroundImage
        {
            get => (Image) _ToolStripButton.BackgroundImage;
            set => _ToolStripButton.BackgroundImage = value;
        }

        [DispId(15)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            get => _ToolStripButton.BackgroundImageLayout;
            set => _ToolStripButton.BackgroundImageLayout = value;
        }

        /// <summary>
        /// Same two-way conversion as the image properties, here between the library Color and
        /// System.Drawing.Color. ResetBackColor further down undoes a value set here.
        /// </summary>
        [DispId(16)]
        public Color BackColor
        {
            get => (Color) _ToolStripButton.BackColor;
            set => _ToolStripButton.BackColor = value;
        }

        /// <summary>
        /// Computed by the framework from layout and read-only here; size changes go through Size,
        /// Width or Height instead.
        /// </summary>
        [DispId(17)]
        public Rectangle Bounds => (Rectangle) _ToolStripButton.Bounds;

        /// <summary>
        /// Also read-only and computed by the framework; it is the area inside the button used for
        /// its content.
        /// </summary>
        [DispId(18)]
        public Rectangle ContentRectangle => (Rectangle) _ToolStripButton.ContentRectangle;

        [DispId(19)]
        public System.Windows.Forms.AnchorStyles Anchor
        {
            get => _ToolStripButton.Anchor;
            set => _ToolStripButton.Anchor = value;
        }

        [DispId(20)]
        public System.Windows.Forms.DockStyle Dock
        {
            get => _ToolStripButton.Dock;
            set => _ToolStripButton.Dock = value;
        }

        [DispId(21)]
        public System.Windows.Forms.ToolStripItemDisplayStyle DisplayStyle
        {
            get => _ToolStripButton.DisplayStyle;
            set => _ToolStripButton.DisplayStyle = value;
        }

        /// <summary>
        /// The framework raises DoubleClick, hooked below, only while this is true.
        /// </summary>
        [DispId(22)]
        public bool DoubleClickEnabled
        {
            get => _ToolStripButton.DoubleClickEnabled;
            set => _ToolStripButton.DoubleClickEnabled = value;
        }

        [DispId(23)]
        public bool Enabled
        {
            get => _ToolStripButton.Enabled;
            set => _ToolStripButton.Enabled = value;
        }

        [DispId(24)]
        public Color ForeColor
        {
            // Same conversion pattern as BackColor; ResetForeColor undoes it.
            get => (Color) _ToolStripButton.ForeColor;
            set => _ToolStripButton.ForeColor = value;
        }

        [DispId(25)]
        public Font Font
        {
            // Converted both ways between the library Font and the framework one; ResetFont
            // returns it to its default.
            get => (Font) _ToolStripButton.Font;
            set => _ToolStripButton.Font = value;
        }

        [DispId(26)]
        public int Height
        {
            // Height, Width and Size all reach the same framework size, so a write through one of
            // them shows in the other two.
            get => _ToolStripButton.Height;
            set => _ToolStripButton.Height = value;
        }

        /// <summary>
        /// ContentAlignment here is System.Drawing's enum through the alias at the top of the file,
        /// not a library type, so nothing is converted.
        /// </summary>
        [DispId(27)]
        public ContentAlignment ImageAlign
        {
            get => _ToolStripButton.ImageAlign;
            set => _ToolStripButton.ImageAlign = value;
        }

        [DispId(28)]
        public Image Image
        {
            get => (Image) _ToolStripButton.Image;
            set => _ToolStripButton.Image = value;
        }

        [DispId(29)]
        public Color ImageTransparentColor
        {
            get => (Color) _ToolStripButton.ImageTransparentColor;
            set => _ToolStripButton.ImageTransparentColor = value;
        }

        [DispId(30)]
        public int ImageIndex
        {
            // Forwarded unchecked; how an index outside the owner's image list is treated is up to
            // the framework.
            get => _ToolStripButton.ImageIndex;
            set => _ToolStripButton.ImageIndex = value;
        }

        [DispId(31)]
        public string ImageKey
        {
            get => _ToolStripButton.ImageKey;
            set => _ToolStripButton.ImageKey = value;
        }

        [DispId(32)]
        public System.Windows.Forms.ToolStripItemImageScaling ImageScaling
        {
            get => _ToolStripButton.ImageScaling;
            set => _ToolStripButton.ImageScaling = value;
        }

        /// <summary>
        /// Reports the wrapped button's state. After Dispose the wrapper still exists and this
        /// reads true, while the other members go on acting on the disposed component.
        /// </summary>
        [DispId(33)]
        public bool IsDisposed => _ToolStripButton.IsDisposed;

        [DispId(34)]
        public bool IsOnDropDown => _ToolStripButton.IsOnDropDown;

        [DispId(35)]
        public bool IsOnOverflow => _ToolStripButton.IsOnOverflow;

        [DispId(36)]
        public Padding Margin
        {
            // Converted both ways between the library Padding and the framework one; ResetMargin
            // restores the default.
            get => (Padding) _ToolStripButton.Margin;
            set => _ToolStripButton.Margin = value;
        }

        [DispId(37)]
        public System.Windows.Forms.MergeAction MergeAction
        {
            get => _ToolStripButton.MergeAction;
            set => _ToolStripButton.MergeAction = value;
        }

        [DispId(38)]
        public int MergeIndex
        {
            get => _ToolStripButton.MergeIndex;
            set => _ToolStripButton.MergeIndex = value;
        }

        [DispId(39)]
        public string Name
        {
            get => _ToolStripButton.Name;
            set => _ToolStripButton.Name = value;
        }

        [DispId(40)]
        public ToolStrip Owner
        {
            // The getter wraps the current framework owner through an explicit cast to the library
            // ToolStrip. Setting it hands the button to that strip, and the framework raises
            // OwnerChanged, hooked below.
            get => (ToolStrip) _ToolStripButton.Owner;
            set => _ToolStripButton.Owner = value;
        }

        /// <summary>
        /// Read-only: the item this button hangs under, converted by explicit cast to the library
        /// ToolStripItem.
        /// </summary>
        [DispId(41)]
        public ToolStripItem OwnerItem => (ToolStripItem) _ToolStripButton.OwnerItem;

        [DispId(42)]
        public System.Windows.Forms.ToolStripItemOverflow Overflow
        {
            get => _ToolStripButton.Overflow;
            set => _ToolStripButton.Overflow = value;
        }

        [DispId(43)]
        public Padding Padding
        {
            get => (Padding) _ToolStripButton.Padding;
            set => _ToolStripButton.Padding = value;
        }

        /// <summary>
        /// Read-only and computed by the framework: where the button is currently laid out, on the
        /// main strip, on the overflow, or nowhere.
        /// </summary>
        [DispId(44)]
        public System.Windows.Forms.ToolStripItemPlacement Placement => _ToolStripButton.Placement;

        /// <summary>
        /// Read-only framework state for whether the button is currently pressed.
        /// </summary>
        [DispId(45)]
        public bool Pressed => _ToolStripButton.Pressed;

        [DispId(46)]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            get => _ToolStripButton.RightToLeft;
            set => _ToolStripButton.RightToLeft = value;
        }

        [DispId(47)]
        public bool RightToLeftAutoMirrorImage
        {
            get => _ToolStripButton.RightToLeftAutoMirrorImage;
            set => _ToolStripButton.RightToLeftAutoMirrorImage = value;
        }

        /// <summary>
        /// Read-only framework state; Select further down changes it.
        /// </summary>
        [DispId(48)]
        public bool Selected => _ToolStripButton.Selected;

        [DispId(49)]
        public Size Size
        {
            // Size here is the library type picked by the alias inside the namespace, not
            // System.Drawing.Size, and the value is converted in both directions.
            get => (Size) _ToolStripButton.Size;
            set => _ToolStripButton.Size = value;
        }

        [DispId(50)]
        public object Tag
        {
            // Stores the value exactly as given, so a ClrObject assigned here stays a wrapper
            // inside the button. Tag_ below works on the same slot but unwraps on write and wraps
            // on read, so the two accessors present one value in different forms.
            get => _ToolStripButton.Tag;
            set => _ToolStripButton.Tag = value;
        }

        [DispId(51)]
        public ClrObject Tag_
        {
            // Each read wraps whatever is in Tag anew through ClrUtils.AsClrObject, and each write
            // stores the unwrapped object.
            get => ClrUtils.AsClrObject(_ToolStripButton.Tag);
            set => _ToolStripButton.Tag = ClrUtils.UnwrapObject(value);
        }

        [DispId(52)]
        public string Text
        {
            get => _ToolStripButton.Text;
            set => _ToolStripButton.Text = value;
        }

        [DispId(53)]
        public ContentAlignment TextAlign
        {
            get => _ToolStripButton.TextAlign;
            set => _ToolStripButton.TextAlign = value;
        }

        [DispId(54)]
        public System.Windows.Forms.ToolStripTextDirection TextDirection
        {
            get => _ToolStripButton.TextDirection;
            set => _ToolStripButton.TextDirection = value;
        }

        [DispId(55)]
        public System.Windows.Forms.TextImageRelation TextImageRelation
        {
            get => _ToolStripButton.TextImageRelation;
            set => _ToolStripButton.TextImageRelation = value;
        }

        [DispId(56)]
        public string ToolTipText
        {
            get => _ToolStripButton.ToolTipText;
            set => _ToolStripButton.ToolTipText = value;
        }

        [DispId(57)]
        public bool Visible
        {
            get => _ToolStripButton.Visible;
            set => _ToolStripButton.Visible = value;
        }

        [DispId(58)]
        public int Width
        {
            get => _ToolStripButton.Width;
            set => _ToolStripButton.Width = value;
        }

        [DispId(59)]
        public ISite Site
        {
            // Wrapped on read and unwrapped on write through ClrUtils, so callers work with the
            // library ISite while the framework sees System.ComponentModel.ISite.
            get => ClrUtils.Wrap<ISite>(_ToolStripButton.Site);
            set => _ToolStripButton.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
        }

        /// <summary>
        /// Read-only; the framework container is wrapped as the library IContainer on each read.
        /// </summary>
        [DispId(60)]
        public IContainer Container => ClrUtils.Wrap<IContainer>(_ToolStripButton.Container);

        /// <summary>
        /// Every event in this class has six members in this order: add and remove for a managed
        /// handler, add and remove for an object pointer with a function pointer, and add and
        /// remove for an object pointer with a delegate. This managed form does nothing at all when
        /// the handler is null. Otherwise it builds a lambda of the framework handler type that
        /// forwards to Event, and passes ClrEventCallbacks the event name, the wrapped button, the
        /// original handler and that lambda. The delegate KeepHandler returns is what is attached
        /// to the framework event.
        /// </summary>
        [DispId(61)]
        public void Add_CheckedChanged(EventHandler Event)
        {
            // The name string must match the one used by the matching remove member, because the
            // name, button and handler are what the add and remove calls have in common.
            if (Event != null)
                _ToolStripButton.CheckedChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CheckedChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Detaching with -= only removes a delegate equal to one already attached. The lambda
        /// built here is a new instance on every call, so what gets detached is the delegate
        /// TakeHandler returns for the same name, button and Event. A delegate that matches nothing
        /// leaves the event unchanged, and a null handler makes the call do nothing.
        /// </summary>
        [DispId(62)]
        public void Remove_CheckedChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.CheckedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CheckedChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// No null check. Both pointers go straight to RegisterEventCallBack under the event name
        /// and the wrapped button, and this method attaches nothing to the framework event itself;
        /// the wiring is left to ClrEventCallbacks.
        /// </summary>
        [DispId(63)]
        public void Add_CheckedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CheckedChanged", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        /// <summary>
        /// Removal takes no object pointer: only the event name, the wrapped button and the
        /// function pointer identify what to unregister.
        /// </summary>
        [DispId(64)]
        public void Remove_CheckedChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CheckedChanged", _ToolStripButton, FunctionPointer);
        }

        /// <summary>
        /// Same as the pointer form, but the callback is a managed Delegate of any type rather than
        /// a function pointer. Its type is not checked here against the event's signature.
        /// </summary>
        [DispId(65)]
        public void Add_CheckedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CheckedChanged", _ToolStripButton, DelphiObject,
                ADelegate);
        }

        /// <summary>
        /// Identifies the registration by name, button and the delegate alone, again without the
        /// object pointer.
        /// </summary>
        [DispId(66)]
        public void Remove_CheckedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CheckedChanged", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// Same six-member layout as CheckedChanged. Because Checked is derived from CheckState, a
        /// handler on either event sees the same underlying change.
        /// </summary>
        [DispId(67)]
        public void Add_CheckStateChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.CheckStateChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CheckStateChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(68)]
        public void Remove_CheckStateChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.CheckStateChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CheckStateChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(69)]
        public void Add_CheckStateChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CheckStateChanged", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(70)]
        public void Remove_CheckStateChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CheckStateChanged", _ToolStripButton, FunctionPointer);
        }

        [DispId(71)]
        public void Add_CheckStateChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CheckStateChanged", _ToolStripButton, DelphiObject,
                ADelegate);
        }

        [DispId(72)]
        public void Remove_CheckStateChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CheckStateChanged", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// Follows the CheckedChanged pattern under the name "AvailableChanged". The name literal
        /// appears in all six members of the group and has to stay identical in each one.
        /// </summary>
        [DispId(73)]
        public void Add_AvailableChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.AvailableChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AvailableChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(74)]
        public void Remove_AvailableChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.AvailableChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AvailableChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(75)]
        public void Add_AvailableChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(76)]
        public void Remove_AvailableChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", _ToolStripButton, FunctionPointer);
        }

        [DispId(77)]
        public void Add_AvailableChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", _ToolStripButton, DelphiObject,
                ADelegate);
        }

        [DispId(78)]
        public void Remove_AvailableChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// Raised by the framework when BackColor changes, including through ResetBackColor further
        /// down.
        /// </summary>
        [DispId(79)]
        public void Add_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(80)]
        public void Remove_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(81)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(82)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStripButton, FunctionPointer);
        }

        [DispId(83)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStripButton, DelphiObject,
                ADelegate);
        }

        [DispId(84)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// Handlers added here sit on the same framework Click event as the onClick given to a
        /// constructor, and PerformClick further down raises it from code.
        /// </summary>
        [DispId(85)]
        public void Add_Click(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(86)]
        public void Remove_Click(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(87)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStripButton, DelphiObject, FunctionPointer);
        }

        [DispId(88)]
        public void Remove_Click(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStripButton, FunctionPointer);
        }

        [DispId(89)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStripButton, DelphiObject, ADelegate);
        }

        [DispId(90)]
        public void Remove_Click(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// Raised when DisplayStyle changes, including through ResetDisplayStyle.
        /// </summary>
        [DispId(91)]
        public void Add_DisplayStyleChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.DisplayStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DisplayStyleChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(92)]
        public void Remove_DisplayStyleChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.DisplayStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DisplayStyleChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(93)]
        public void Add_DisplayStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(94)]
        public void Remove_DisplayStyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", _ToolStripButton, FunctionPointer);
        }

        [DispId(95)]
        public void Add_DisplayStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", _ToolStripButton, DelphiObject,
                ADelegate);
        }

        [DispId(96)]
        public void Remove_DisplayStyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// The framework raises DoubleClick only while DoubleClickEnabled is true, so a handler
        /// added here can stay silent without that setting.
        /// </summary>
        [DispId(97)]
        public void Add_DoubleClick(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(98)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(99)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(100)]
        public void Remove_DoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolStripButton, FunctionPointer);
        }

        [DispId(101)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolStripButton, DelphiObject, ADelegate);
        }

        [DispId(102)]
        public void Remove_DoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// The handler is the library's DragEventHandler_Forms. The lambda adapts it to
        /// System.Windows.Forms.DragEventHandler, and the type argument to KeepHandler names that
        /// framework type so the returned delegate fits the += on DragDrop. The framework raises
        /// DragDrop, DragEnter, DragOver and DragLeave only while AllowDrop is true.
        /// </summary>
        [DispId(103)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripButton.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Uses the same framework type argument as the add member so the delegate TakeHandler
        /// returns fits the -= on DragDrop.
        /// </summary>
        [DispId(104)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripButton.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(105)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(106)]
        public void Remove_DragDrop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolStripButton, FunctionPointer);
        }

        [DispId(107)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolStripButton, DelphiObject, ADelegate);
        }

        [DispId(108)]
        public void Remove_DragDrop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// Same adaptation as DragDrop; raised when a drag first enters the button's bounds.
        /// </summary>
        [DispId(109)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripButton.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(110)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripButton.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(111)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(112)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolStripButton, FunctionPointer);
        }

        [DispId(113)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolStripButton, DelphiObject, ADelegate);
        }

        [DispId(114)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// Same adaptation as DragDrop; raised repeatedly while a drag moves over the button, so
        /// handlers should be cheap.
        /// </summary>
        [DispId(115)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripButton.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(116)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripButton.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(117)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(118)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolStripButton, FunctionPointer);
        }

        [DispId(119)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolStripButton, DelphiObject, ADelegate);
        }

        [DispId(120)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// Unlike the other three target-side drag events, this one takes a plain EventHandler,
        /// since the framework passes no drag data when the drag leaves.
        /// </summary>
        [DispId(121)]
        public void Add_DragLeave(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(122)]
        public void Remove_DragLeave(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(123)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(124)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolStripButton, FunctionPointer);
        }

        [DispId(125)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolStripButton, DelphiObject, ADelegate);
        }

        [DispId(126)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// Raised by the framework when Enabled changes.
        /// </summary>
        [DispId(127)]
        public void Add_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(128)]
        public void Remove_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(129)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(130)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStripButton, FunctionPointer);
        }

        [DispId(131)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStripButton, DelphiObject,
                ADelegate);
        }

        [DispId(132)]
        public void Remove_EnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// Raised when ForeColor changes, including through ResetForeColor.
        /// </summary>
        [DispId(133)]
        public void Add_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(134)]
        public void Remove_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(135)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(136)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolStripButton, FunctionPointer);
        }

        [DispId(137)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolStripButton, DelphiObject,
                ADelegate);
        }

        [DispId(138)]
        public void Remove_ForeColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// GiveFeedback and QueryContinueDrag are raised on the drag source, that is during a
        /// DoDragDrop call started from this button further down. DragEnter, DragOver, DragDrop and
        /// DragLeave above are raised on the drop target instead. The library handler is adapted to
        /// the framework GiveFeedbackEventHandler.
        /// </summary>
        [DispId(139)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripButton.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(140)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripButton.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(141)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(142)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolStripButton, FunctionPointer);
        }

        [DispId(143)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolStripButton, DelphiObject, ADelegate);
        }

        [DispId(144)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// Raised by the framework when the button's position within its strip changes, for example
        /// during layout.
        /// </summary>
        [DispId(145)]
        public void Add_LocationChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(146)]
        public void Remove_LocationChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(147)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(148)]
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStripButton, FunctionPointer);
        }

        [DispId(149)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStripButton, DelphiObject,
                ADelegate);
        }

        [DispId(150)]
        public void Remove_LocationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// The MouseEventHandler parameter is adapted to System.Windows.Forms.MouseEventHandler,
        /// which is named as the type argument so the returned delegate fits the += on MouseDown.
        /// The same adaptation is used for MouseMove and MouseUp below.
        /// </summary>
        [DispId(151)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(152)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(153)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(154)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolStripButton, FunctionPointer);
        }

        [DispId(155)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolStripButton, DelphiObject, ADelegate);
        }

        [DispId(156)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// Plain EventHandler group; raised when the pointer enters the button.
        /// </summary>
        [DispId(157)]
        public void Add_MouseEnter(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(158)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(159)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(160)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolStripButton, FunctionPointer);
        }

        [DispId(161)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolStripButton, DelphiObject, ADelegate);
        }

        [DispId(162)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// Plain EventHandler group; raised when the pointer leaves the button.
        /// </summary>
        [DispId(163)]
        public void Add_MouseLeave(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(164)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(165)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(166)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolStripButton, FunctionPointer);
        }

        [DispId(167)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolStripButton, DelphiObject, ADelegate);
        }

        [DispId(168)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// Plain EventHandler group; raised when the pointer rests over the button.
        /// </summary>
        [DispId(169)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(170)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(171)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(172)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolStripButton, FunctionPointer);
        }

        [DispId(173)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolStripButton, DelphiObject, ADelegate);
        }

        [DispId(174)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// Same MouseEventHandler adaptation as MouseDown; raised on every pointer move over the
        /// button, so handlers run often.
        /// </summary>
        [DispId(175)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(176)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(177)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(178)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolStripButton, FunctionPointer);
        }

        [DispId(179)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolStripButton, DelphiObject, ADelegate);
        }

        [DispId(180)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// Same MouseEventHandler adaptation as MouseDown.
        /// </summary>
        [DispId(181)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(182)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(183)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(184)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolStripButton, FunctionPointer);
        }

        [DispId(185)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolStripButton, DelphiObject, ADelegate);
        }

        [DispId(186)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// Raised when Owner is set, whether through the Owner property above or by the framework
        /// moving the button to another strip.
        /// </summary>
        [DispId(187)]
        public void Add_OwnerChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.OwnerChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("OwnerChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(188)]
        public void Remove_OwnerChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.OwnerChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("OwnerChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(189)]
        public void Add_OwnerChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(190)]
        public void Remove_OwnerChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", _ToolStripButton, FunctionPointer);
        }

        [DispId(191)]
        public void Add_OwnerChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", _ToolStripButton, DelphiObject, ADelegate);
        }

        [DispId(192)]
        public void Remove_OwnerChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// The library PaintEventHandler is adapted to the framework one. Invalidate further down
        /// asks for a repaint, which leads to this event firing.
        /// </summary>
        [DispId(193)]
        public void Add_Paint(PaintEventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(194)]
        public void Remove_Paint(PaintEventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(195)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolStripButton, DelphiObject, FunctionPointer);
        }

        [DispId(196)]
        public void Remove_Paint(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolStripButton, FunctionPointer);
        }

        [DispId(197)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolStripButton, DelphiObject, ADelegate);
        }

        [DispId(198)]
        public void Remove_Paint(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// Source-side drag event, like GiveFeedback; the library handler is adapted to the
        /// framework QueryContinueDragEventHandler.
        /// </summary>
        [DispId(199)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripButton.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(200)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripButton.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(201)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(202)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolStripButton, FunctionPointer);
        }

        [DispId(203)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolStripButton, DelphiObject,
                ADelegate);
        }

        [DispId(204)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// The handler type appears unqualified here, while the framework
        /// QueryAccessibilityHelpEventHandler is named as the type argument so the returned
        /// delegate fits the += on the event.
        /// </summary>
        [DispId(205)]
        public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(206)]
        public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(207)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(208)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolStripButton,
                FunctionPointer);
        }

        [DispId(209)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolStripButton, DelphiObject,
                ADelegate);
        }

        [DispId(210)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// Raised when RightToLeft changes, including through ResetRightToLeft.
        /// </summary>
        [DispId(211)]
        public void Add_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(212)]
        public void Remove_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(213)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(214)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStripButton, FunctionPointer);
        }

        [DispId(215)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStripButton, DelphiObject,
                ADelegate);
        }

        [DispId(216)]
        public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// Raised when Text changes, whether set through the Text property or by other framework
        /// code.
        /// </summary>
        [DispId(217)]
        public void Add_TextChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(218)]
        public void Remove_TextChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(219)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(220)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripButton, FunctionPointer);
        }

        [DispId(221)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripButton, DelphiObject, ADelegate);
        }

        [DispId(222)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// Raised when Visible changes.
        /// </summary>
        [DispId(223)]
        public void Add_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(224)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(225)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(226)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStripButton, FunctionPointer);
        }

        [DispId(227)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStripButton, DelphiObject,
                ADelegate);
        }

        [DispId(228)]
        public void Remove_VisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// Handlers added here fire when Dispose further down disposes the wrapped button.
        /// </summary>
        [DispId(229)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(230)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
                _ToolStripButton.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ToolStripButton, Event, (sender, e) => Event(sender, e));
        }

        [DispId(231)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStripButton, DelphiObject,
                FunctionPointer);
        }

        [DispId(232)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStripButton, FunctionPointer);
        }

        [DispId(233)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStripButton, DelphiObject, ADelegate);
        }

        [DispId(234)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStripButton, ADelegate);
        }

        /// <summary>
        /// The library Size argument is converted to the framework type for the call, and the
        /// framework result is cast back to the library Size.
        /// </summary>
        [DispId(235)]
        public Size GetPreferredSize(Size constrainingSize) =>
            (Size) _ToolStripButton.GetPreferredSize(constrainingSize);

        /// <summary>
        /// data goes through ClrUtils.UnwrapObject even in this object overload, so a wrapper
        /// passed as a plain object reaches the framework as the underlying object. The call blocks
        /// until the drag ends and returns the effect the drop target chose within allowedEffects;
        /// GiveFeedback and QueryContinueDrag fire during it.
        /// </summary>
        [DispId(236)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data,
            System.Windows.Forms.DragDropEffects allowedEffects) =>
            _ToolStripButton.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);

        /// <summary>
        /// Same as the object overload, for callers that already hold a ClrObject.
        /// </summary>
        [DispId(237)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data,
            System.Windows.Forms.DragDropEffects allowedEffects) =>
            _ToolStripButton.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);

        /// <summary>
        /// Returns the strip the button is currently shown on, cast to the library ToolStrip. This
        /// can differ from Owner, for example when the button has moved to an overflow.
        /// </summary>
        [DispId(238)]
        public ToolStrip GetCurrentParent() => (ToolStrip) _ToolStripButton.GetCurrentParent();

        /// <summary>
        /// Asks the framework to repaint the whole button, which later raises Paint.
        /// </summary>
        [DispId(239)]
        public void Invalidate() => _ToolStripButton.Invalidate();

        /// <summary>
        /// The library Rectangle is converted to the framework one, so only that area is marked for
        /// repaint.
        /// </summary>
        [DispId(240)]
        public void Invalidate(Rectangle r) => _ToolStripButton.Invalidate(r);

        /// <summary>
        /// Raises the framework Click event from code, reaching the constructor's onClick and the
        /// handlers attached to Click through Add_Click. With CheckOnClick set, it also toggles
        /// Checked the same way a user click would.
        /// </summary>
        [DispId(241)]
        public void PerformClick() => _ToolStripButton.PerformClick();

        /// <summary>
        /// Selects the button through the framework, which updates Selected above.
        /// </summary>
        [DispId(242)]
        public void Select() => _ToolStripButton.Select();

        /// <summary>
        /// Each Reset method here returns one property to its framework default, so it reads back
        /// as if it had never been set, and the matching change event fires if the value changed.
        /// </summary>
        [DispId(243)]
        public void ResetBackColor() => _ToolStripButton.ResetBackColor();

        [DispId(244)]
        public void ResetDisplayStyle() => _ToolStripButton.ResetDisplayStyle();

        [DispId(245)]
        public void ResetForeColor() => _ToolStripButton.ResetForeColor();

        [DispId(246)]
        public void ResetFont() => _ToolStripButton.ResetFont();

        [DispId(247)]
        public void ResetImage() => _ToolStripButton.ResetImage();

        [DispId(248)]
        public void ResetMargin() => _ToolStripButton.ResetMargin();

        [DispId(249)]
        public void ResetPadding() => _ToolStripButton.ResetPadding();

        [DispId(250)]
        public void ResetRightToLeft() => _ToolStripButton.ResetRightToLeft();

        [DispId(251)]
        public void ResetTextDirection() => _ToolStripButton.ResetTextDirection();

        /// <summary>
        /// Calls object.ToString on the wrapper, not on the framework button, so the result is the
        /// wrapper class's full type name rather than the string the button itself would give.
        /// </summary>
        [DispId(252)]
        public override string ToString() => base.ToString();

        #endregion

        #region IDisposable

        /// <summary>
        /// Disposes the shared framework button, which raises Disposed. Every other wrapper around
        /// that button is affected too, and this wrapper keeps its reference, so later member calls
        /// reach a disposed component.
        /// </summary>
        [DispId(253)]
        public void Dispose() => _ToolStripButton.Dispose();

        #endregion

        #region IRemotingClientProxy

        /// <summary>
        /// These lifetime and ObjRef members forward to the members the framework button inherits
        /// from MarshalByRefObject. Each value-returning call comes in a raw object form and a
        /// ClrObject-wrapped form.
        /// </summary>
        [DispId(254)]
        public object GetLifetimeService() => _ToolStripButton.GetLifetimeService();

        /// <summary>
        /// Same call as the raw form, with the result wrapped through ClrUtils.AsClrObject.
        /// </summary>
        [DispId(255)]
        public ClrObject GetLifetimeService_() => ClrUtils.AsClrObject(_ToolStripButton.GetLifetimeService());
        
        /// <summary>
        /// Forwards to the framework button; the ClrObject form below wraps the same result.
        /// </summary>
        [DispId(256)]
        public object InitializeLifetimeService() => _ToolStripButton.InitializeLifetimeService();

        [DispId(257)]
        public ClrObject InitializeLifetimeService_() =>
            ClrUtils.AsClrObject(_ToolStripButton.InitializeLifetimeService());

        /// <summary>
        /// The library Type is cast to System.Type for the call, and the framework ObjRef is cast
        /// back to the library ObjRef.
        /// </summary>
        [DispId(258)]
        public ObjRef CreateObjRef(Type requestedType) =>
            (ObjRef) _ToolStripButton.CreateObjRef((System.Type) requestedType);

        #endregion

        #region IObject

        /// <summary>
        /// The argument is unwrapped before the comparison, so equality is decided between
        /// framework objects rather than between wrappers.
        /// </summary>
        [DispId(259)]
        public override bool Equals(object obj) => _ToolStripButton.Equals(ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// ClrObject overload with the same unwrap-then-compare behaviour as the object overload
        /// above.
        /// </summary>
        [DispId(260)]
        public bool Equals(ClrObject obj) => _ToolStripButton.Equals(ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// Hashes the wrapped button, so wrappers that Equals treats as equal also share a hash and
        /// stay consistent as dictionary or set keys.
        /// </summary>
        [DispId(261)]
        public override int GetHashCode() => _ToolStripButton.GetHashCode();

        #endregion

        #region CRUtils

        /// <summary>
        /// Views the same framework button through the library ToolStripItem wrapper type, which
        /// the constructor taking a ToolStripItem accepts to get back to this class.
        /// </summary>
        [DispId(262)]
        public ToolStripItem AsToolStripItem() => ClrUtils.Wrap<ToolStripItem>(_ToolStripButton);

        /// <summary>
        /// Views the same button through the library IComponent wrapper type.
        /// </summary>
        [DispId(263)]
        public IComponent AsIComponent() => ClrUtils.Wrap<IComponent>(_ToolStripButton);

        /// <summary>
        /// Views the same button through the library IDisposable wrapper type.
        /// </summary>
        [DispId(264)]
        public IDisposable AsIDisposable() => ClrUtils.Wrap<IDisposable>(_ToolStripButton);

        /// <summary>
        /// Views the same button through the library IDropTarget wrapper type.
        /// </summary>
        [DispId(265)]
        public IDropTarget AsIDropTarget() => ClrUtils.Wrap<IDropTarget>(_ToolStripButton);

        /// <summary>
        /// Hides object.GetType. It returns the runtime type of the wrapped framework button, cast
        /// to the library Type, while GetWrappedType below returns this wrapper's own class; go by
        /// the code, not the names.
        /// </summary>
        [DispId(266)]
        public Type GetType() => (Type) _ToolStripButton.GetType();

        /// <summary>
        /// base.GetType here is object.GetType on the wrapper, so the result is this wrapper
        /// class's type.
        /// </summary>
        [DispId(267)]
        public Type GetWrappedType() => (Type) base.GetType();

        /// <summary>
        /// Returns the framework button itself, the same reference the implicit conversion to
        /// System.Windows.Forms.ToolStripButton gives.
        /// </summary>
        [DispId(268)]
        public object Unwrap() => _ToolStripButton;

        /// <summary>
        /// Passes the wrapped framework button, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(269)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_ToolStripButton);

        /// <summary>
        /// Same result as the implicit conversion to ClrObject, called as an instance method.
        /// </summary>
        [DispId(270)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_ToolStripButton);

        #endregion
    }
}
