/*
 * Lets a host outside .NET drive one System.Windows.Forms.ToolStripMenuItem by late binding,
 * through a wrapper whose only state is a reference to that item. Constructors and implicit
 * conversions move between the wrapper, the raw item and the ClrObject form, and property
 * accessors convert library types such as Image, Color, Size and Padding by casts in both
 * directions on every access. Each event gets six members: a managed add and remove routed through
 * ClrEventCallbacks.Instance, and four registrations that name the event by string for native
 * function pointers or delegates. These calls pass the wrapped item, not the wrapper, so all
 * wrappers of one item make identical calls.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using VallaRel.Common;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Exposes one Windows Forms menu item to a non-.NET host. Every member forwards to the wrapped
    /// item, which holds all the state. Each member carries a fixed DispId because late-bound
    /// callers bind by that number, so renumbering or reordering members breaks existing host code.
    /// </summary>
    public class ToolStripMenuItem : IClrObject
    {
        /// <summary>
        /// The wrapped item. Every member dereferences it without a null check, so a wrapper built
        /// around null fails on first use.
        /// </summary>
        System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem;

        /// <summary>
        /// Wraps an existing item without copying it. Several wrappers can share one item, and
        /// changes made through any of them show in all.
        /// </summary>
        public ToolStripMenuItem(System.Windows.Forms.ToolStripMenuItem toolStripMenuItem)
        {
            // Every path that adopts an existing item ends here: the raw-item and ClrObject
            // conversions call this constructor, and the drop-down item constructor chains into
            // it. Nothing is copied or validated, so the wrapper and any other holder of the item
            // see each other's changes at once.
            _ToolStripMenuItem = toolStripMenuItem;
        }

        /// <summary>
        /// Creates a new item with the item's own parameterless constructor, so this wrapper is the
        /// only holder of it until the item is handed out through a conversion, Unwrap or one of
        /// the As methods.
        /// </summary>
        public ToolStripMenuItem()
        {
            _ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        }

        /// <summary>
        /// A C# caller writing new ToolStripMenuItem(null) cannot reach this overload directly: a
        /// bare null fits the string, Image, raw item and drop-down item constructors alike, so the
        /// call is ambiguous and needs a cast to pick one.
        /// </summary>
        public ToolStripMenuItem(string text)
        {
            _ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(text);
        }

        /// <summary>
        /// The cast to System.Drawing.Image runs before the item is built, so if that conversion
        /// throws, no item is created and no wrapper is returned.
        /// </summary>
        public ToolStripMenuItem(VallaRel.Drawing.Image image)
        {
            _ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem((System.Drawing.Image)image);
        }

        /// <summary>
        /// Text and image go to the two-argument item constructor in one step; the image passes
        /// through the same cast as in the image-only overload.
        /// </summary>
        public ToolStripMenuItem(string text, VallaRel.Drawing.Image image)
        {
            _ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(text, (System.Drawing.Image)image);
        }

        /// <summary>
        /// The host handler is wrapped in a new System.EventHandler that forwards sender and
        /// arguments. A null handler stays null, so the item is created with no click handler.
        /// </summary>
        public ToolStripMenuItem(string text, VallaRel.Drawing.Image image, EventHandler onClick)
        {
            // The lambda captures onClick, so the host delegate stays reachable for as long as the
            // item holds its click handler. This handler is attached by the item constructor and
            // is never passed to ClrEventCallbacks, unlike handlers added later through Add_Click.
            _ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(text, (System.Drawing.Image)image, onClick == null ? null : new System.EventHandler((sender, e) => onClick(sender, e)));
        }

        /// <summary>
        /// The handler is wrapped the same way as in the three-argument overload. A null handler
        /// passes no click handler to the item.
        /// </summary>
        public ToolStripMenuItem(string text, VallaRel.Drawing.Image image, EventHandler onClick, string name)
        {
            // name becomes the item's Name, which item collections use for lookup by string key;
            // it is independent of the displayed text.
            _ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(text, (System.Drawing.Image)image, onClick == null ? null : new System.EventHandler((sender, e) => onClick(sender, e)), name);
        }

        /// <summary>
        /// The library array is cast to ToolStripItem[] before the call. A C# caller passing a bare
        /// null as the third argument hits an ambiguity between this overload and the handler
        /// overloads, so the null must be cast. A Windows Forms item belongs to one strip at a
        /// time, so an element already on another strip is moved into this item's drop-down, not
        /// copied.
        /// </summary>
        public ToolStripMenuItem(string text, VallaRel.Drawing.Image image, ToolStripItemArray dropDownItems)
        {
            _ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(text, (System.Drawing.Image)image, (System.Windows.Forms.ToolStripItem[])dropDownItems);
        }

        /// <summary>
        /// The handler is wrapped the same way as in the three-argument overload. A null handler
        /// passes no click handler to the item.
        /// </summary>
        public ToolStripMenuItem(string text, VallaRel.Drawing.Image image, EventHandler onClick, System.Windows.Forms.Keys shortcutKeys)
        {
            // The Keys value goes to the item constructor without any check here, so whether the
            // combination is accepted is decided by the item, by the same rules as writing
            // ShortcutKeys later.
            _ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(text, (System.Drawing.Image)image, onClick == null ? null : new System.EventHandler((sender, e) => onClick(sender, e)), shortcutKeys);
        }

        /// <summary>
        /// Takes the underlying object out of a drop-down item wrapper as a menu item and wraps
        /// that same object, so both wrappers share it.
        /// </summary>
        public ToolStripMenuItem(ToolStripDropDownItem toolstripdropdownitem)
            : this(ClrUtils.UnWrap<System.Windows.Forms.ToolStripMenuItem>(toolstripdropdownitem))
        { }
        
        /// <summary>
        /// Null converts to null. Any other item gets a new wrapper on every conversion, so
        /// reference comparison between two wrappers of the same item can be false. Use Equals,
        /// which compares the wrapped items.
        /// </summary>
        public static implicit operator ToolStripMenuItem(System.Windows.Forms.ToolStripMenuItem toolStripMenuItem)
        {
            // Because the operator is implicit, a raw item can be assigned to a variable of this
            // wrapper type without a cast, and each such assignment allocates a wrapper.
            return toolStripMenuItem == null ? null : new ToolStripMenuItem(toolStripMenuItem);
        }

        /// <summary>
        /// Hands out the wrapped item itself, not a copy. Null converts to null.
        /// </summary>
        public static implicit operator System.Windows.Forms.ToolStripMenuItem(ToolStripMenuItem toolStripMenuItem)
        {
            // Lets a wrapper be passed wherever Windows Forms expects the raw item, for example to
            // a strip's Items.Add, with no explicit unwrapping call.
            return toolStripMenuItem == null ? null : toolStripMenuItem._ToolStripMenuItem;
        }

        /// <summary>
        /// The unwrapped object is cast to a menu item. If the ClrObject holds anything else, the
        /// cast throws InvalidCastException. Null converts to null.
        /// </summary>
        public static implicit operator ToolStripMenuItem(ClrObject rObject)
        {
            // Like the raw-item conversion, this allocates a new wrapper on every conversion, so
            // converting the same ClrObject twice gives two distinct wrappers over one item.
            return rObject == null ? null : new ToolStripMenuItem((System.Windows.Forms.ToolStripMenuItem)ClrUtils.UnwrapObject(rObject)); 
        }

        /// <summary>
        /// Null converts to null. Otherwise the wrapped item is packed for the host.
        /// </summary>
        public static implicit operator ClrObject(ToolStripMenuItem toolStripMenuItem)
        {
            // Makes the same ClrUtils.AsClrObject call as the AsClrObject method, so the operator
            // and that method produce results from identical calls for one item.
            return toolStripMenuItem == null ? null : ClrUtils.AsClrObject(toolStripMenuItem._ToolStripMenuItem);
        }

        #region Properties

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Enabled"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool Enabled
        {
            // In COM, DispId 0 marks an object's default member, so a late-bound caller that reads
            // or writes the wrapper as a value without naming a member reaches Enabled. A disabled
            // item does not raise Click for user clicks.
            get { return this._ToolStripMenuItem.Enabled; }
            set { _ToolStripMenuItem.Enabled = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Checked"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool Checked
        {
            // Writing true or false also sets CheckState to Checked or Unchecked; reading returns
            // true for both the Checked and the Indeterminate state.
            get { return this._ToolStripMenuItem.Checked; }
            set { _ToolStripMenuItem.Checked = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.CheckOnClick"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool CheckOnClick
        {
            // When true, each user click toggles Checked, which in turn raises the item's
            // check-change events that the Add_CheckedChanged and Add_CheckStateChanged members
            // attach to.
            get { return this._ToolStripMenuItem.CheckOnClick; }
            set { _ToolStripMenuItem.CheckOnClick = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.CheckState"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public System.Windows.Forms.CheckState CheckState
        {
            // Indeterminate has no bool form, so a host that only reads Checked cannot tell it
            // apart from Checked; read this property when the third state matters.
            get { return this._ToolStripMenuItem.CheckState; }
            set { _ToolStripMenuItem.CheckState = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Overflow"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public System.Windows.Forms.ToolStripItemOverflow Overflow
        {
            // Decides whether layout may move the item into the owner's overflow menu when space
            // runs out; IsOnOverflow reports where it currently is.
            get { return this._ToolStripMenuItem.Overflow; }
            set { _ToolStripMenuItem.Overflow = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.ShortcutKeys"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public System.Windows.Forms.Keys ShortcutKeys
        {
            // The item validates the combination when it is written and throws for one it does not
            // accept as a shortcut; Keys.None clears the shortcut.
            get { return this._ToolStripMenuItem.ShortcutKeys; }
            set { _ToolStripMenuItem.ShortcutKeys = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.ShortcutKeyDisplayString"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public string ShortcutKeyDisplayString
        {
            // When null, the item shows text derived from ShortcutKeys; a non-null string replaces
            // only that text and does not change which keys trigger the item.
            get { return this._ToolStripMenuItem.ShortcutKeyDisplayString; }
            set { _ToolStripMenuItem.ShortcutKeyDisplayString = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.ShowShortcutKeys"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool ShowShortcutKeys
        {
            // Controls only whether the shortcut text is drawn; the shortcut keys keep working
            // when this is false.
            get { return this._ToolStripMenuItem.ShowShortcutKeys; }
            set { _ToolStripMenuItem.ShowShortcutKeys = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.IsMdiWindowListEntry"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsMdiWindowListEntry
        {
            // Read-only here; the value is determined by the item, and the wrapper offers no way
            // to set it.
            get { return this._ToolStripMenuItem.IsMdiWindowListEntry; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.DropDown"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Windows.Forms.ToolStripDropDown DropDown
        {
            // Each read converts to a new wrapper, so two reads may give different wrapper objects
            // for the same drop-down.
            get { return (VallaRel.Windows.Forms.ToolStripDropDown)this._ToolStripMenuItem.DropDown; }
            // Assigning goes through a cast to the Windows Forms drop-down, so the item receives
            // the underlying drop-down, not the host's wrapper. Reading DropDown on an item that
            // has none makes the item create one, so use HasDropDown to test without that side
            // effect.
            set { _ToolStripMenuItem.DropDown = (System.Windows.Forms.ToolStripDropDown)value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.DropDownDirection"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public System.Windows.Forms.ToolStripDropDownDirection DropDownDirection
        {
            get { return this._ToolStripMenuItem.DropDownDirection; }
            set { _ToolStripMenuItem.DropDownDirection = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.DropDownItems"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Windows.Forms.ToolStripItemCollection DropDownItems
        {
            // Each read converts to a new wrapper around the item's live collection, so changes
            // made through it change the menu.
            get { return (VallaRel.Windows.Forms.ToolStripItemCollection)this._ToolStripMenuItem.DropDownItems; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.HasDropDownItems"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool HasDropDownItems
        {
            // Can be read without making the item create a drop-down, unlike reading
            // DropDownItems, which touches the live collection.
            get { return this._ToolStripMenuItem.HasDropDownItems; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.HasDropDown"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public bool HasDropDown
        {
            // True once a drop-down exists, including one created only because DropDown or
            // DropDownItems was read earlier.
            get { return this._ToolStripMenuItem.HasDropDown; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Pressed"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public bool Pressed
        {
            // Read-only here; the host can observe the pressed state but cannot force it.
            get { return this._ToolStripMenuItem.Pressed; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.AccessibilityObject"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public AccessibleObject AccessibilityObject
        {
            // The item creates its accessibility object on first access and keeps it, and the cast
            // converts it to the AccessibleObject type of this signature on every read.
            get { return (AccessibleObject)this._ToolStripMenuItem.AccessibilityObject; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.AccessibleDefaultActionDescription"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public string AccessibleDefaultActionDescription
        {
            // Text that accessibility clients read for the item's default action; null leaves the
            // description to the item's accessibility object.
            get { return this._ToolStripMenuItem.AccessibleDefaultActionDescription; }
            set { _ToolStripMenuItem.AccessibleDefaultActionDescription = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.AccessibleDescription"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public string AccessibleDescription
        {
            get { return this._ToolStripMenuItem.AccessibleDescription; }
            set { _ToolStripMenuItem.AccessibleDescription = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.AccessibleName"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public string AccessibleName
        {
            // When null, accessibility clients get a name the item's accessibility object supplies
            // on its own.
            get { return this._ToolStripMenuItem.AccessibleName; }
            set { _ToolStripMenuItem.AccessibleName = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.AccessibleRole"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            // AccessibleRole.Default lets the accessibility object choose the role itself.
            get { return this._ToolStripMenuItem.AccessibleRole; }
            set { _ToolStripMenuItem.AccessibleRole = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Alignment"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public System.Windows.Forms.ToolStripItemAlignment Alignment
        {
            // Right pushes the item to the far end of its owner's row; Left keeps it in normal
            // order.
            get { return this._ToolStripMenuItem.Alignment; }
            set { _ToolStripMenuItem.Alignment = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.AllowDrop"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public bool AllowDrop
        {
            // Drops onto the item are accepted only while this is true, so the drag event handlers
            // added below receive drops only when it is set.
            get { return this._ToolStripMenuItem.AllowDrop; }
            set { _ToolStripMenuItem.AllowDrop = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.AutoSize"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public bool AutoSize
        {
            // While true the item sizes itself from its content, so values written to Size, Width
            // or Height can be replaced at the next layout.
            get { return this._ToolStripMenuItem.AutoSize; }
            set { _ToolStripMenuItem.AutoSize = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.AutoToolTip"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public bool AutoToolTip
        {
            // When true and ToolTipText is empty, the item shows its Text as the tooltip.
            get { return this._ToolStripMenuItem.AutoToolTip; }
            set { _ToolStripMenuItem.AutoToolTip = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Available"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public bool Available
        {
            // Reflects the item's own visibility setting, whereas reading Visible also depends on
            // whether the owner is shown. Example: an item on a hidden menu reads Available true
            // and Visible false.
            get { return this._ToolStripMenuItem.Available; }
            set { _ToolStripMenuItem.Available = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.BackgroundImage"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Drawing.Image BackgroundImage
        {
            // The image is drawn behind the item's content, placed according to
            // BackgroundImageLayout; the cast runs on both read and write.
            get { return (VallaRel.Drawing.Image)this._ToolStripMenuItem.BackgroundImage; }
            set { _ToolStripMenuItem.BackgroundImage = (System.Drawing.Image)value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.BackgroundImageLayout"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            // Tile repeats the background image, while Center, Stretch and Zoom place or scale a
            // single copy of it.
            get { return this._ToolStripMenuItem.BackgroundImageLayout; }
            set { _ToolStripMenuItem.BackgroundImageLayout = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.BackColor"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.Drawing.Color BackColor
        {
            // Color.Empty means the item has no color of its own and the owner's color shows
            // through; ResetBackColor returns to that state.
            get { return (VallaRel.Drawing.Color)this._ToolStripMenuItem.BackColor; }
            set { _ToolStripMenuItem.BackColor = (System.Drawing.Color)value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Bounds"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.Drawing.Rectangle Bounds
        {
            // Read-only position and size of the item within its owner, recomputed by layout; each
            // read converts the current value, so a kept result does not follow later layout.
            get { return (VallaRel.Drawing.Rectangle)this._ToolStripMenuItem.Bounds; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.ContentRectangle"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.Drawing.Rectangle ContentRectangle
        {
            // The area inside Bounds after padding and border, where text and image are drawn.
            get { return (VallaRel.Drawing.Rectangle)this._ToolStripMenuItem.ContentRectangle; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.CanSelect"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public bool CanSelect
        {
            get { return this._ToolStripMenuItem.CanSelect; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Anchor"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public System.Windows.Forms.AnchorStyles Anchor
        {
            // Anchor and Dock take effect only when the owner uses a table or flow layout; in the
            // usual menu layout they are ignored.
            get { return this._ToolStripMenuItem.Anchor; }
            set { _ToolStripMenuItem.Anchor = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Dock"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public System.Windows.Forms.DockStyle Dock
        {
            get { return this._ToolStripMenuItem.Dock; }
            set { _ToolStripMenuItem.Dock = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.DisplayStyle"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public System.Windows.Forms.ToolStripItemDisplayStyle DisplayStyle
        {
            // Chooses whether text, image, both or neither are shown; a change raises
            // DisplayStyleChanged.
            get { return this._ToolStripMenuItem.DisplayStyle; }
            set { _ToolStripMenuItem.DisplayStyle = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.DoubleClickEnabled"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public bool DoubleClickEnabled
        {
            // The item raises DoubleClick only while this is true.
            get { return this._ToolStripMenuItem.DoubleClickEnabled; }
            set { _ToolStripMenuItem.DoubleClickEnabled = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.ForeColor"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Drawing.Color ForeColor
        {
            // Color.Empty defers to the owner's text color; ResetForeColor returns to that state.
            get { return (VallaRel.Drawing.Color)this._ToolStripMenuItem.ForeColor; }
            set { _ToolStripMenuItem.ForeColor = (System.Drawing.Color)value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Font"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Drawing.Font Font
        {
            // Reading returns the owner's font unless one was set on the item; ResetFont drops the
            // item's own font so the owner's applies again.
            get { return (VallaRel.Drawing.Font)this._ToolStripMenuItem.Font; }
            set { _ToolStripMenuItem.Font = (System.Drawing.Font)value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Height"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public int Height
        {
            // Writing Height leaves Width as it is. Example: with AutoSize true, a Height of 40
            // can be replaced by the measured height at the next layout.
            get { return this._ToolStripMenuItem.Height; }
            set { _ToolStripMenuItem.Height = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.ImageAlign"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public System.Drawing.ContentAlignment ImageAlign
        {
            // Position of the image inside the content area, used together with TextImageRelation.
            get { return this._ToolStripMenuItem.ImageAlign; }
            set { _ToolStripMenuItem.ImageAlign = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Image"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public VallaRel.Drawing.Image Image
        {
            // Reading can return an image taken from the owner's ImageList when ImageIndex or
            // ImageKey is set, not only an image assigned here.
            get { return (VallaRel.Drawing.Image)this._ToolStripMenuItem.Image; }
            set { _ToolStripMenuItem.Image = (System.Drawing.Image)value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.ImageTransparentColor"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public VallaRel.Drawing.Color ImageTransparentColor
        {
            // Pixels of this color in the image are drawn transparent; Color.Empty turns that off.
            get { return (VallaRel.Drawing.Color)this._ToolStripMenuItem.ImageTransparentColor; }
            set { _ToolStripMenuItem.ImageTransparentColor = (System.Drawing.Color)value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.ImageIndex"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public int ImageIndex
        {
            // Picks an image from the owner's ImageList by position; -1 means none. ImageIndex and
            // ImageKey are mutually exclusive, so setting one clears the other.
            get { return this._ToolStripMenuItem.ImageIndex; }
            set { _ToolStripMenuItem.ImageIndex = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.ImageKey"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public string ImageKey
        {
            // Picks an image from the owner's ImageList by key; setting it resets ImageIndex to
            // -1, and a key not in the list shows no image.
            get { return this._ToolStripMenuItem.ImageKey; }
            set { _ToolStripMenuItem.ImageKey = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.ImageScaling"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public System.Windows.Forms.ToolStripItemImageScaling ImageScaling
        {
            // SizeToFit scales the image to the owner's image scaling size; None draws it at its
            // own size.
            get { return this._ToolStripMenuItem.ImageScaling; }
            set { _ToolStripMenuItem.ImageScaling = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.IsDisposed"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public bool IsDisposed
        {
            // Stays readable after Dispose, so a host can test it before calling other members on
            // an item that may have been disposed.
            get { return this._ToolStripMenuItem.IsDisposed; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.IsOnDropDown"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public bool IsOnDropDown
        {
            // True when the item sits inside a drop-down rather than directly on a top-level
            // strip.
            get { return this._ToolStripMenuItem.IsOnDropDown; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.IsOnOverflow"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public bool IsOnOverflow
        {
            // True while layout has placed the item on the overflow menu, which depends on
            // Overflow and the space available.
            get { return this._ToolStripMenuItem.IsOnOverflow; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Margin"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public VallaRel.Windows.Forms.Padding Margin
        {
            // Space outside Bounds between this item and its neighbors. The item's Padding value
            // is a struct, so a change to a value read here reaches the item only when it is
            // written back.
            get { return (VallaRel.Windows.Forms.Padding)this._ToolStripMenuItem.Margin; }
            set { _ToolStripMenuItem.Margin = (System.Windows.Forms.Padding)value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.MergeAction"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public System.Windows.Forms.MergeAction MergeAction
        {
            // Used only when ToolStripManager merges this item's strip into another; Append,
            // Insert, Replace, Remove and MatchOnly decide what the merge does with the item.
            get { return this._ToolStripMenuItem.MergeAction; }
            set { _ToolStripMenuItem.MergeAction = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.MergeIndex"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public int MergeIndex
        {
            // Target position for a merge that inserts the item; -1 means no position was chosen.
            get { return this._ToolStripMenuItem.MergeIndex; }
            set { _ToolStripMenuItem.MergeIndex = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Name"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public string Name
        {
            // Key used by item collections for lookup by string; changing it does not change the
            // displayed Text.
            get { return this._ToolStripMenuItem.Name; }
            set { _ToolStripMenuItem.Name = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Owner"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public VallaRel.Windows.Forms.ToolStrip Owner
        {
            // The cast converts the host's strip to the Windows Forms ToolStrip before assignment;
            // setting a new owner moves the item into that strip's Items.
            get { return (VallaRel.Windows.Forms.ToolStrip)this._ToolStripMenuItem.Owner; }
            set { _ToolStripMenuItem.Owner = (System.Windows.Forms.ToolStrip)value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.OwnerItem"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public VallaRel.Windows.Forms.ToolStripItem OwnerItem
        {
            // For an item inside a drop-down, the item whose drop-down holds it; null for an item
            // directly on a top-level strip.
            get { return (VallaRel.Windows.Forms.ToolStripItem)this._ToolStripMenuItem.OwnerItem; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Padding"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        public VallaRel.Windows.Forms.Padding Padding
        {
            // Space inside Bounds around text and image; the same struct-copy rule as Margin
            // applies.
            get { return (VallaRel.Windows.Forms.Padding)this._ToolStripMenuItem.Padding; }
            set { _ToolStripMenuItem.Padding = (System.Windows.Forms.Padding)value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Placement"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public System.Windows.Forms.ToolStripItemPlacement Placement
        {
            // Main, Overflow or None, as decided by the last layout; read-only here.
            get { return this._ToolStripMenuItem.Placement; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.RightToLeft"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            // Inherit takes the direction from the owner; ResetRightToLeft returns to it.
            get { return this._ToolStripMenuItem.RightToLeft; }
            set { _ToolStripMenuItem.RightToLeft = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.RightToLeftAutoMirrorImage"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public bool RightToLeftAutoMirrorImage
        {
            // When true, Image is mirrored while right-to-left layout is in effect.
            get { return this._ToolStripMenuItem.RightToLeftAutoMirrorImage; }
            set { _ToolStripMenuItem.RightToLeftAutoMirrorImage = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Selected"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public bool Selected
        {
            // Read-only here; Select is the way to change it.
            get { return this._ToolStripMenuItem.Selected; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Size"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        public VallaRel.Drawing.Size Size
        {
            // Converted in both directions on each access; with AutoSize true, a written Size can
            // be replaced by the measured size at the next layout.
            get { return (VallaRel.Drawing.Size)this._ToolStripMenuItem.Size; }
            set { _ToolStripMenuItem.Size = (System.Drawing.Size)value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Tag"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public object Tag
        {
            // Returns the raw object. For the host-facing form, use Tag_, which shares the same
            // storage.
            get { return this._ToolStripMenuItem.Tag; }
            // Unlike the Tag_ setter, nothing is unwrapped here, so a ClrObject assigned through
            // Tag is stored as the ClrObject itself.
            set { _ToolStripMenuItem.Tag = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Tag"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public VallaRel.ClrObject Tag_
        {
            // Shares storage with Tag. Reads pack the value as a ClrObject, and writes unpack one,
            // so a value set through either member is visible through both.
            get { return ClrUtils.AsClrObject(this._ToolStripMenuItem.Tag); }
            set { _ToolStripMenuItem.Tag = ClrUtils.UnwrapObject(value); }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Text"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public string Text
        {
            // An ampersand before a letter marks its mnemonic key, so write two ampersands to show
            // one. A change raises TextChanged and, with AutoSize true, resizes the item.
            get { return this._ToolStripMenuItem.Text; }
            set { _ToolStripMenuItem.Text = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.TextAlign"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        public System.Drawing.ContentAlignment TextAlign
        {
            // Alignment of the text inside the content area.
            get { return this._ToolStripMenuItem.TextAlign; }
            set { _ToolStripMenuItem.TextAlign = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.TextDirection"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public System.Windows.Forms.ToolStripTextDirection TextDirection
        {
            // Vertical directions rotate the text; Inherit takes the direction from the owner.
            get { return this._ToolStripMenuItem.TextDirection; }
            set { _ToolStripMenuItem.TextDirection = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.TextImageRelation"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public System.Windows.Forms.TextImageRelation TextImageRelation
        {
            // Sets where image and text sit relative to each other, such as image before text or
            // overlaid.
            get { return this._ToolStripMenuItem.TextImageRelation; }
            set { _ToolStripMenuItem.TextImageRelation = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.ToolTipText"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public string ToolTipText
        {
            // Shown only when the owner's ShowItemToolTips is true; when empty and AutoToolTip is
            // true, Text is shown instead.
            get { return this._ToolStripMenuItem.ToolTipText; }
            set { _ToolStripMenuItem.ToolTipText = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Visible"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public bool Visible
        {
            // Writing false hides the item and raises VisibleChanged; reading also takes the
            // owner's visibility into account.
            get { return this._ToolStripMenuItem.Visible; }
            set { _ToolStripMenuItem.Visible = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Width"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(67)]
        public int Width
        {
            // Writing Width leaves Height as it is; AutoSize can replace it at the next layout.
            get { return this._ToolStripMenuItem.Width; }
            set { _ToolStripMenuItem.Width = value; }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Site"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public VallaRel.ComponentModel.ISite Site
        {
            // The site is converted between the Windows Forms interface and the library's
            // interface on every access.
            get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(this._ToolStripMenuItem.Site); }
            // The item stores the converted site. Container below is taken from the site, so it
            // changes whenever the site does.
            set { this._ToolStripMenuItem.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
        }

        /// <summary>
        /// Property: <see cref="System.Windows.Forms.ToolStripMenuItem.Container"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public VallaRel.ComponentModel.IContainer Container
        {
            // Null when the item has no site, since the container comes from the site.
            get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(this._ToolStripMenuItem.Container); }
        }

        #endregion

        #region Events

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.CheckedChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public void Add_CheckedChanged(EventHandler Event)
        {
            // A null handler is ignored rather than attached. The item's event gets a new
            // forwarding delegate wrapping the host handler, so each call attaches one more
            // handler, and adding the same handler twice makes it run twice.
            if (Event != null)
            {
                // KeepHandler receives the event name, the item, the host handler and the new
                // forwarding delegate, and whatever it returns is what gets attached. The name
                // string must match the event on the left of +=, here CheckedChanged.
                _ToolStripMenuItem.CheckedChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CheckedChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.CheckedChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public void Remove_CheckedChanged(EventHandler Event)
        {
            // A null handler is ignored.
            if (Event != null)
            {
                // The forwarding delegate built here captures a new closure, so it never equals
                // one attached earlier; detaching depends on TakeHandler returning the delegate
                // that was attached for this host handler. Subtracting a delegate that is not
                // attached leaves the event unchanged.
                _ToolStripMenuItem.CheckedChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CheckedChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Unlike the managed Add, this form has no null check, and it does not touch the item's
        /// event itself; the name and the item are handed to ClrEventCallbacks.Instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public void Add_CheckedChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The event is named by string, and the name must match the event on the wrapped item
            // exactly. Native callbacks are keyed by the host object pointer together with the
            // function pointer.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CheckedChanged", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Only the function pointer is passed, not the object pointer given when adding, so the
        /// call identifies the callback by event name, item and function pointer alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public void Remove_CheckedChanged(System.IntPtr FunctionPointer)
        {
            // Unregisters by event name and function pointer. The name must match the one used
            // when registering.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CheckedChanged", _ToolStripMenuItem, FunctionPointer);
        }

        /// <summary>
        /// Both native Add forms take the same first pointer, so one host object can register
        /// either a raw function pointer or a delegate for the same event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public void Add_CheckedChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Same as the pointer form, but the callback is a delegate, keyed together with the
            // host object pointer.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CheckedChanged", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(75)]
        public void Remove_CheckedChanged(System.Delegate ADelegate)
        {
            // Unregisters by event name and delegate. The name must match the one used when
            // registering.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CheckedChanged", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.CheckStateChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        public void Add_CheckStateChanged(EventHandler Event)
        {
            // CheckStateChanged fires on every change among Checked, Unchecked and Indeterminate,
            // including a change from Checked to Indeterminate, where Checked stays true and
            // CheckedChanged does not fire.
            if (Event != null)
            {
                // The string must be CheckStateChanged here, not CheckedChanged; a name copied
                // from another event would make the callback bookkeeping record another event
                // while += still targets this one.
                _ToolStripMenuItem.CheckStateChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CheckStateChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.CheckStateChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public void Remove_CheckStateChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Passes the same event name, item and host handler as the add, so both calls
                // present ClrEventCallbacks with the same identifying values.
                _ToolStripMenuItem.CheckStateChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CheckStateChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// DispIds for this event run from 76 to 81, in the same order of six members as every
        /// other event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(78)]
        public void Add_CheckStateChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Registers by name only; nothing here checks that the name matches an event the item
            // has.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CheckStateChanged", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(79)]
        public void Remove_CheckStateChanged(System.IntPtr FunctionPointer)
        {
            // Takes the same name as the registration above, and the function pointer given there.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CheckStateChanged", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(80)]
        public void Add_CheckStateChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Delegate form of the registration, paired with the delegate form of the removal
            // below.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CheckStateChanged", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(81)]
        public void Remove_CheckStateChanged(System.Delegate ADelegate)
        {
            // The delegate passed here is compared with the one registered, so the host must pass
            // that same delegate object.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CheckStateChanged", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.DropDownClosed"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public void Add_DropDownClosed(EventHandler Event)
        {
            // Raised after the drop-down has closed, whatever closed it.
            if (Event != null)
            {
                // Wrapped in System.EventHandler like the other plain events; C# does not convert
                // between distinct delegate types even with matching signatures, so the lambda is
                // what lets the parameter be attached.
                _ToolStripMenuItem.DropDownClosed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDownClosed", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.DropDownClosed"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(83)]
        public void Remove_DropDownClosed(EventHandler Event)
        {
            if (Event != null)
            {
                // Uses the same DropDownClosed name as the add.
                _ToolStripMenuItem.DropDownClosed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDownClosed", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(84)]
        public void Add_DropDownClosed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownClosed", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(85)]
        public void Remove_DropDownClosed(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownClosed", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(86)]
        public void Add_DropDownClosed(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownClosed", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(87)]
        public void Remove_DropDownClosed(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownClosed", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.DropDownOpening"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(88)]
        public void Add_DropDownOpening(EventHandler Event)
        {
            // Raised before the drop-down appears, so a handler can still fill or change
            // DropDownItems and the new items show in this opening.
            if (Event != null)
            {
                // Handlers that build items on demand attach here; each add attaches one more
                // forwarding delegate.
                _ToolStripMenuItem.DropDownOpening += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDownOpening", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.DropDownOpening"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(89)]
        public void Remove_DropDownOpening(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaching needs the same host handler that was added.
                _ToolStripMenuItem.DropDownOpening -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDownOpening", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(90)]
        public void Add_DropDownOpening(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownOpening", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(91)]
        public void Remove_DropDownOpening(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownOpening", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(92)]
        public void Add_DropDownOpening(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownOpening", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(93)]
        public void Remove_DropDownOpening(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownOpening", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.DropDownOpened"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(94)]
        public void Add_DropDownOpened(EventHandler Event)
        {
            // Raised once the drop-down is shown, after DropDownOpening.
            if (Event != null)
            {
                _ToolStripMenuItem.DropDownOpened += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDownOpened", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.DropDownOpened"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(95)]
        public void Remove_DropDownOpened(EventHandler Event)
        {
            if (Event != null)
            {
                // Uses the same DropDownOpened name as the add.
                _ToolStripMenuItem.DropDownOpened -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDownOpened", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(96)]
        public void Add_DropDownOpened(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownOpened", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(97)]
        public void Remove_DropDownOpened(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownOpened", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(98)]
        public void Add_DropDownOpened(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownOpened", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(99)]
        public void Remove_DropDownOpened(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownOpened", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.DropDownItemClicked"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(100)]
        public void Add_DropDownItemClicked(ToolStripItemClickedEventHandler Event)
        {
            // e.ClickedItem gives the child that was clicked, so one handler here can serve every
            // item of the drop-down instead of a Click handler on each child.
            if (Event != null)
            {
                // The host handler is wrapped in the Windows Forms handler type for this event.
                // Each call adds another forwarding delegate.
                _ToolStripMenuItem.DropDownItemClicked += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("DropDownItemClicked", _ToolStripMenuItem, Event, new System.Windows.Forms.ToolStripItemClickedEventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.DropDownItemClicked"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(101)]
        public void Remove_DropDownItemClicked(ToolStripItemClickedEventHandler Event)
        {
            if (Event != null)
            {
                // Uses the Windows Forms ToolStripItemClickedEventHandler type, matching the add,
                // so the delegate TakeHandler returns can be subtracted from this event.
                _ToolStripMenuItem.DropDownItemClicked -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("DropDownItemClicked", _ToolStripMenuItem, Event, new System.Windows.Forms.ToolStripItemClickedEventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(102)]
        public void Add_DropDownItemClicked(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The argument type of this event differs from plain EventArgs, so a native callback
            // registered here receives click arguments carrying the clicked item.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownItemClicked", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(103)]
        public void Remove_DropDownItemClicked(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownItemClicked", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(104)]
        public void Add_DropDownItemClicked(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownItemClicked", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(105)]
        public void Remove_DropDownItemClicked(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownItemClicked", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.AvailableChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(106)]
        public void Add_AvailableChanged(EventHandler Event)
        {
            // Raised by the item when its Available state changes.
            if (Event != null)
            {
                // Each event's six members take consecutive DispIds in the order managed add,
                // managed remove, pointer add, pointer remove, delegate add, delegate remove; here
                // they run from 106 to 111.
                _ToolStripMenuItem.AvailableChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AvailableChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.AvailableChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(107)]
        public void Remove_AvailableChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.AvailableChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AvailableChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(108)]
        public void Add_AvailableChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(109)]
        public void Remove_AvailableChanged(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(110)]
        public void Add_AvailableChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(111)]
        public void Remove_AvailableChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.BackColorChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(112)]
        public void Add_BackColorChanged(EventHandler Event)
        {
            // Raised by the item when its BackColor value changes.
            if (Event != null)
            {
                _ToolStripMenuItem.BackColorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.BackColorChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(113)]
        public void Remove_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.BackColorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(114)]
        public void Add_BackColorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(115)]
        public void Remove_BackColorChanged(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(116)]
        public void Add_BackColorChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(117)]
        public void Remove_BackColorChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.Click"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(118)]
        public void Add_Click(EventHandler Event)
        {
            // Click is raised for mouse clicks, keyboard activation, the shortcut keys and
            // PerformClick; a handler given to a constructor runs alongside handlers added here.
            if (Event != null)
            {
                // Each call attaches one more forwarding delegate, so a host that adds on every
                // menu rebuild must remove as often.
                _ToolStripMenuItem.Click += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.Click"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(119)]
        public void Remove_Click(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.Click -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(120)]
        public void Add_Click(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Registers a native callback under the name Click; the name must match the event
            // exactly.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(121)]
        public void Remove_Click(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(122)]
        public void Add_Click(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(123)]
        public void Remove_Click(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.DisplayStyleChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(124)]
        public void Add_DisplayStyleChanged(EventHandler Event)
        {
            // Raised by the item when DisplayStyle changes value.
            if (Event != null)
            {
                _ToolStripMenuItem.DisplayStyleChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DisplayStyleChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.DisplayStyleChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(125)]
        public void Remove_DisplayStyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.DisplayStyleChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DisplayStyleChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(126)]
        public void Add_DisplayStyleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(127)]
        public void Remove_DisplayStyleChanged(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(128)]
        public void Add_DisplayStyleChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(129)]
        public void Remove_DisplayStyleChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.DoubleClick"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(130)]
        public void Add_DoubleClick(EventHandler Event)
        {
            // Raised only while DoubleClickEnabled is true.
            if (Event != null)
            {
                _ToolStripMenuItem.DoubleClick += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.DoubleClick"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(131)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.DoubleClick -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(132)]
        public void Add_DoubleClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(133)]
        public void Remove_DoubleClick(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(134)]
        public void Add_DoubleClick(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(135)]
        public void Remove_DoubleClick(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.DragDrop"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(136)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            // The item raises DragDrop only when it accepts drops, which needs AllowDrop set.
            if (Event != null)
            {
                // The drag handler is wrapped in the Windows Forms DragEventHandler, so the host
                // receives the real DragEventArgs and can set Effect on it.
                _ToolStripMenuItem.DragDrop += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripMenuItem, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.DragDrop"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(137)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Removal uses the Windows Forms DragEventHandler type, matching the add.
                _ToolStripMenuItem.DragDrop -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripMenuItem, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(138)]
        public void Add_DragDrop(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(139)]
        public void Remove_DragDrop(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(140)]
        public void Add_DragDrop(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(141)]
        public void Remove_DragDrop(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.DragEnter"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(142)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            // Set e.Effect here to accept the drag; the effect left in the arguments decides the
            // cursor and whether a drop can follow.
            if (Event != null)
            {
                _ToolStripMenuItem.DragEnter += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripMenuItem, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.DragEnter"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(143)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.DragEnter -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripMenuItem, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(144)]
        public void Add_DragEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(145)]
        public void Remove_DragEnter(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(146)]
        public void Add_DragEnter(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(147)]
        public void Remove_DragEnter(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.DragOver"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(148)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            // Raised repeatedly while the pointer moves over the item, so handlers run many times
            // per drag; e.X and e.Y are in screen coordinates.
            if (Event != null)
            {
                _ToolStripMenuItem.DragOver += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripMenuItem, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.DragOver"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(149)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.DragOver -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripMenuItem, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(150)]
        public void Add_DragOver(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(151)]
        public void Remove_DragOver(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(152)]
        public void Add_DragOver(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(153)]
        public void Remove_DragOver(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.DragLeave"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(154)]
        public void Add_DragLeave(EventHandler Event)
        {
            // Uses plain EventArgs, unlike the other drag events, so no drag data or effect is
            // available to this handler.
            if (Event != null)
            {
                _ToolStripMenuItem.DragLeave += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.DragLeave"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(155)]
        public void Remove_DragLeave(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.DragLeave -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(156)]
        public void Add_DragLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(157)]
        public void Remove_DragLeave(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(158)]
        public void Add_DragLeave(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(159)]
        public void Remove_DragLeave(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.EnabledChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(160)]
        public void Add_EnabledChanged(EventHandler Event)
        {
            // Raised by the item when Enabled changes value.
            if (Event != null)
            {
                _ToolStripMenuItem.EnabledChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.EnabledChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(161)]
        public void Remove_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.EnabledChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(162)]
        public void Add_EnabledChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(163)]
        public void Remove_EnabledChanged(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(164)]
        public void Add_EnabledChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(165)]
        public void Remove_EnabledChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.ForeColorChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(166)]
        public void Add_ForeColorChanged(EventHandler Event)
        {
            // Raised by the item when ForeColor changes value.
            if (Event != null)
            {
                _ToolStripMenuItem.ForeColorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.ForeColorChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(167)]
        public void Remove_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.ForeColorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(168)]
        public void Add_ForeColorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(169)]
        public void Remove_ForeColorChanged(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(170)]
        public void Add_ForeColorChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(171)]
        public void Remove_ForeColorChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.GiveFeedback"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(172)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            // Raised on the drag source while a DoDragDrop started from this item runs; setting
            // e.UseDefaultCursors to false lets the handler supply its own cursor.
            if (Event != null)
            {
                _ToolStripMenuItem.GiveFeedback += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripMenuItem, Event, new System.Windows.Forms.GiveFeedbackEventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.GiveFeedback"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(173)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.GiveFeedback -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripMenuItem, Event, new System.Windows.Forms.GiveFeedbackEventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(174)]
        public void Add_GiveFeedback(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(175)]
        public void Remove_GiveFeedback(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(176)]
        public void Add_GiveFeedback(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(177)]
        public void Remove_GiveFeedback(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.LocationChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(178)]
        public void Add_LocationChanged(EventHandler Event)
        {
            // Raised when layout moves the item within its owner.
            if (Event != null)
            {
                _ToolStripMenuItem.LocationChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.LocationChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(179)]
        public void Remove_LocationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.LocationChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(180)]
        public void Add_LocationChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(181)]
        public void Remove_LocationChanged(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(182)]
        public void Add_LocationChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(183)]
        public void Remove_LocationChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.MouseDown"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(184)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            // e.Button tells which button was pressed; the handler is adapted to the Windows Forms
            // MouseEventHandler like the other typed events.
            if (Event != null)
            {
                _ToolStripMenuItem.MouseDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripMenuItem, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.MouseDown"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(185)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.MouseDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripMenuItem, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(186)]
        public void Add_MouseDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(187)]
        public void Remove_MouseDown(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(188)]
        public void Add_MouseDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(189)]
        public void Remove_MouseDown(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.MouseEnter"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(190)]
        public void Add_MouseEnter(EventHandler Event)
        {
            // Raised when the pointer enters the item's bounds; MouseLeave is its counterpart.
            if (Event != null)
            {
                _ToolStripMenuItem.MouseEnter += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.MouseEnter"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(191)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.MouseEnter -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(192)]
        public void Add_MouseEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(193)]
        public void Remove_MouseEnter(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(194)]
        public void Add_MouseEnter(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(195)]
        public void Remove_MouseEnter(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.MouseLeave"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(196)]
        public void Add_MouseLeave(EventHandler Event)
        {
            // Raised when the pointer leaves the item's bounds.
            if (Event != null)
            {
                _ToolStripMenuItem.MouseLeave += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.MouseLeave"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(197)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.MouseLeave -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(198)]
        public void Add_MouseLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(199)]
        public void Remove_MouseLeave(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(200)]
        public void Add_MouseLeave(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(201)]
        public void Remove_MouseLeave(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.MouseHover"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(202)]
        public void Add_MouseHover(EventHandler Event)
        {
            // Raised after the pointer rests on the item for a while following MouseEnter.
            if (Event != null)
            {
                _ToolStripMenuItem.MouseHover += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.MouseHover"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(203)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.MouseHover -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(204)]
        public void Add_MouseHover(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(205)]
        public void Remove_MouseHover(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(206)]
        public void Add_MouseHover(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(207)]
        public void Remove_MouseHover(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.MouseMove"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(208)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            // Raised for every pointer movement over the item, so the forwarding lambda and the
            // host handler run at high frequency.
            if (Event != null)
            {
                _ToolStripMenuItem.MouseMove += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripMenuItem, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.MouseMove"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(209)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.MouseMove -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripMenuItem, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(210)]
        public void Add_MouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(211)]
        public void Remove_MouseMove(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(212)]
        public void Add_MouseMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(213)]
        public void Remove_MouseMove(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.MouseUp"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(214)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            // Raised when a mouse button is released over the item; e.Button tells which one.
            if (Event != null)
            {
                _ToolStripMenuItem.MouseUp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripMenuItem, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.MouseUp"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(215)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.MouseUp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripMenuItem, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(216)]
        public void Add_MouseUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(217)]
        public void Remove_MouseUp(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(218)]
        public void Add_MouseUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(219)]
        public void Remove_MouseUp(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.OwnerChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(220)]
        public void Add_OwnerChanged(EventHandler Event)
        {
            // Raised when Owner changes, including when the item is added to or removed from a
            // strip's Items.
            if (Event != null)
            {
                _ToolStripMenuItem.OwnerChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("OwnerChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.OwnerChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(221)]
        public void Remove_OwnerChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.OwnerChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("OwnerChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(222)]
        public void Add_OwnerChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(223)]
        public void Remove_OwnerChanged(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(224)]
        public void Add_OwnerChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(225)]
        public void Remove_OwnerChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.Paint"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(226)]
        public void Add_Paint(PaintEventHandler Event)
        {
            // e.Graphics is valid only for the duration of the handler, so the host must not keep
            // it.
            if (Event != null)
            {
                _ToolStripMenuItem.Paint += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripMenuItem, Event, new System.Windows.Forms.PaintEventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.Paint"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(227)]
        public void Remove_Paint(PaintEventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.Paint -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripMenuItem, Event, new System.Windows.Forms.PaintEventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(228)]
        public void Add_Paint(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(229)]
        public void Remove_Paint(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(230)]
        public void Add_Paint(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(231)]
        public void Remove_Paint(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.QueryContinueDrag"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(232)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            // Raised on the drag source during DoDragDrop; setting e.Action to Cancel ends the
            // drag, and DoDragDrop then returns DragDropEffects.None.
            if (Event != null)
            {
                _ToolStripMenuItem.QueryContinueDrag += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripMenuItem, Event, new System.Windows.Forms.QueryContinueDragEventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.QueryContinueDrag"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(233)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.QueryContinueDrag -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripMenuItem, Event, new System.Windows.Forms.QueryContinueDragEventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(234)]
        public void Add_QueryContinueDrag(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(235)]
        public void Remove_QueryContinueDrag(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(236)]
        public void Add_QueryContinueDrag(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(237)]
        public void Remove_QueryContinueDrag(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.QueryAccessibilityHelp"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(238)]
        public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            // The handler fills in the help fields of the event arguments for accessibility
            // clients.
            if (Event != null)
            {
                _ToolStripMenuItem.QueryAccessibilityHelp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripMenuItem, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.QueryAccessibilityHelp"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(239)]
        public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.QueryAccessibilityHelp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripMenuItem, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(240)]
        public void Add_QueryAccessibilityHelp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(241)]
        public void Remove_QueryAccessibilityHelp(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(242)]
        public void Add_QueryAccessibilityHelp(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(243)]
        public void Remove_QueryAccessibilityHelp(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.RightToLeftChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(244)]
        public void Add_RightToLeftChanged(EventHandler Event)
        {
            // Raised by the item when RightToLeft changes value.
            if (Event != null)
            {
                _ToolStripMenuItem.RightToLeftChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.RightToLeftChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(245)]
        public void Remove_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.RightToLeftChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(246)]
        public void Add_RightToLeftChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(247)]
        public void Remove_RightToLeftChanged(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(248)]
        public void Add_RightToLeftChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(249)]
        public void Remove_RightToLeftChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.TextChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(250)]
        public void Add_TextChanged(EventHandler Event)
        {
            // Raised when Text changes, whether written through this wrapper or directly on the
            // item.
            if (Event != null)
            {
                _ToolStripMenuItem.TextChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.TextChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(251)]
        public void Remove_TextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.TextChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(252)]
        public void Add_TextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(253)]
        public void Remove_TextChanged(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(254)]
        public void Add_TextChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(255)]
        public void Remove_TextChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.VisibleChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(256)]
        public void Add_VisibleChanged(EventHandler Event)
        {
            // Raised when the item's visibility changes.
            if (Event != null)
            {
                _ToolStripMenuItem.VisibleChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.VisibleChanged"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(257)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.VisibleChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(258)]
        public void Add_VisibleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(259)]
        public void Remove_VisibleChanged(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(260)]
        public void Add_VisibleChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(261)]
        public void Remove_VisibleChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStripMenuItem, ADelegate);
        }

        /// <summary>
        /// Event: <see cref="System.Windows.Forms.ToolStripMenuItem.Disposed"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(262)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                // Attaches to the Disposed event of the wrapped item, which is raised by Dispose
                // on this wrapper or by disposing the item directly.
                _ToolStripMenuItem.Disposed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        /// <summary>
        /// Event: Remove <see cref="System.Windows.Forms.ToolStripMenuItem.Disposed"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(263)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripMenuItem.Disposed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ToolStripMenuItem, Event, new System.EventHandler((sender, e) => Event(sender, e)));
            }
        }

        [System.Runtime.InteropServices.DispId(264)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Registers a native callback for the item's Disposed event under the name Disposed.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStripMenuItem, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(265)]
        public void Remove_Disposed(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStripMenuItem, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(266)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStripMenuItem, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(267)]
        public void Remove_Disposed(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStripMenuItem, ADelegate);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Closes the item's drop-down if it is shown, which raises DropDownClosed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(268)]
        public void HideDropDown()
        {
            this._ToolStripMenuItem.HideDropDown();
        }

        /// <summary>
        /// Raises DropDownOpening before the drop-down appears and DropDownOpened once it is shown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(269)]
        public void ShowDropDown()
        {
            this._ToolStripMenuItem.ShowDropDown();
        }

        /// <summary>
        /// Blocks until the drag ends and returns the effect the drop target chose, or None when
        /// the drag is cancelled; GiveFeedback and QueryContinueDrag fire on this item while it
        /// runs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(270)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // The data is unwrapped first, so a wrapper or ClrObject passed from the host reaches
            // the drag operation as the underlying object.
            return this._ToolStripMenuItem.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }

        [System.Runtime.InteropServices.DispId(271)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // Same as the object overload. It is kept separate so that late-bound hosts holding a
            // ClrObject have their own DispId.
            return this._ToolStripMenuItem.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }

        /// <summary>
        /// The parent is the strip currently displaying the item, which can be the overflow menu
        /// rather than Owner.
        /// </summary>
        [System.Runtime.InteropServices.DispId(272)]
        public VallaRel.Windows.Forms.ToolStrip GetCurrentParent()
        {
            // Returns null when the item has no current parent. Otherwise each call makes a new
            // wrapper.
            return (VallaRel.Windows.Forms.ToolStrip)this._ToolStripMenuItem.GetCurrentParent();
        }

        /// <summary>
        /// Measures the item from its current content within the given constraint; both sizes pass
        /// through casts, one in each direction.
        /// </summary>
        [System.Runtime.InteropServices.DispId(273)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size constrainingSize)
        {
            return (VallaRel.Drawing.Size)this._ToolStripMenuItem.GetPreferredSize((System.Drawing.Size)constrainingSize);
        }

        /// <summary>
        /// Marks the whole item for repainting; Paint handlers run at the next paint, not during
        /// this call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(274)]
        public void Invalidate()
        {
            this._ToolStripMenuItem.Invalidate();
        }

        /// <summary>
        /// Limits the repaint to r after converting it to a System.Drawing.Rectangle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(275)]
        public void Invalidate(VallaRel.Drawing.Rectangle r)
        {
            this._ToolStripMenuItem.Invalidate((System.Drawing.Rectangle)r);
        }

        /// <summary>
        /// Raises Click as if the user had clicked, including the toggle of Checked when
        /// CheckOnClick is true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(276)]
        public void PerformClick()
        {
            this._ToolStripMenuItem.PerformClick();
        }

        /// <summary>
        /// Highlights the item so that Selected reads true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(277)]
        public void Select()
        {
            this._ToolStripMenuItem.Select();
        }

        /// <summary>
        /// Clears the item's own back color so the ambient color shows again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(278)]
        public void ResetBackColor()
        {
            this._ToolStripMenuItem.ResetBackColor();
        }

        [System.Runtime.InteropServices.DispId(279)]
        public void ResetDisplayStyle()
        {
            // Returns DisplayStyle to its default value.
            this._ToolStripMenuItem.ResetDisplayStyle();
        }

        [System.Runtime.InteropServices.DispId(280)]
        public void ResetForeColor()
        {
            // Clears the item's own text color so the owner's applies again.
            this._ToolStripMenuItem.ResetForeColor();
        }

        [System.Runtime.InteropServices.DispId(281)]
        public void ResetFont()
        {
            // Drops the item's own font so it inherits the owner's again.
            this._ToolStripMenuItem.ResetFont();
        }

        [System.Runtime.InteropServices.DispId(282)]
        public void ResetImage()
        {
            // Returns Image to its default, so no directly assigned image is shown.
            this._ToolStripMenuItem.ResetImage();
        }

        [System.Runtime.InteropServices.DispId(283)]
        public void ResetMargin()
        {
            // Restores the item's default margin.
            this._ToolStripMenuItem.ResetMargin();
        }

        [System.Runtime.InteropServices.DispId(284)]
        public void ResetPadding()
        {
            // Restores the item's default padding.
            this._ToolStripMenuItem.ResetPadding();
        }

        [System.Runtime.InteropServices.DispId(285)]
        public void ResetRightToLeft()
        {
            // Returns RightToLeft to its default, which takes the direction from the owner.
            this._ToolStripMenuItem.ResetRightToLeft();
        }

        [System.Runtime.InteropServices.DispId(286)]
        public void ResetTextDirection()
        {
            // Returns TextDirection to its default value.
            this._ToolStripMenuItem.ResetTextDirection();
        }

        [System.Runtime.InteropServices.DispId(287)]
        public override string ToString()
        {
            // Host callers get the item's string form rather than the wrapper's type name.
            return this._ToolStripMenuItem.ToString();
        }

        [System.Runtime.InteropServices.DispId(288)]
        public void Dispose()
        {
            // Disposes the shared wrapped item, so every other wrapper of that item then sees
            // IsDisposed as true.
            this._ToolStripMenuItem.Dispose();
        }

        /// <summary>
        /// Comes from MarshalByRefObject, which the item inherits through Component; this overload
        /// returns the raw result, while the underscore variant packs it with AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(289)]
        public object GetLifetimeService()
        {
            return this._ToolStripMenuItem.GetLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(290)]
        public VallaRel.ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(this._ToolStripMenuItem.GetLifetimeService());
        }

        /// <summary>
        /// Raw-result counterpart of InitializeLifetimeService_, which packs the same call's result
        /// for the host.
        /// </summary>
        [System.Runtime.InteropServices.DispId(291)]
        public object InitializeLifetimeService()
        {
            return this._ToolStripMenuItem.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(292)]
        public VallaRel.ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(this._ToolStripMenuItem.InitializeLifetimeService());
        }

        /// <summary>
        /// requestedType is cast to System.Type before the call, and the returned reference is cast
        /// to the library ObjRef type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(293)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef)this._ToolStripMenuItem.CreateObjRef((System.Type)requestedType);
        }

        /// <summary>
        /// Example: with a and b made by two conversions of one item, a.Equals(b) is true, while a
        /// == b is false, since the class defines no == operator and == compares wrapper
        /// references.
        /// </summary>
        [System.Runtime.InteropServices.DispId(294)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped items. The argument is unwrapped first, so two
            // distinct wrappers of one item compare equal.
            return this._ToolStripMenuItem.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(295)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            // Compares against the object unwrapped from a host ClrObject, by the same rule as
            // Equals(object).
            return this._ToolStripMenuItem.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(296)]
        public override int GetHashCode()
        {
            // Hashes the wrapped item, keeping GetHashCode consistent with Equals across wrappers.
            return this._ToolStripMenuItem.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(297)]
        public VallaRel.Windows.Forms.ToolStripDropDownItem AsToolStripDropDownItem()
        {
            // Reinterprets the same item through another wrapper type. No copy is made.
            return ClrUtils.Wrap<VallaRel.Windows.Forms.ToolStripDropDownItem>(_ToolStripMenuItem);
        }

        /// <summary>
        /// Exposes the same item through an IComponent wrapper for hosts that bind by interface; no
        /// copy is made.
        /// </summary>
        [System.Runtime.InteropServices.DispId(298)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ToolStripMenuItem);
        }

        /// <summary>
        /// Exposes the same item as IDisposable; disposing through it disposes the item this
        /// wrapper holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(299)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_ToolStripMenuItem);
        }

        /// <summary>
        /// Exposes the same item through the drop-target interface wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(300)]
        public VallaRel.Windows.Forms.IDropTarget AsIDropTarget()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Forms.IDropTarget>(_ToolStripMenuItem);
        }

        /// <summary>
        /// Hides object.GetType for callers typed as this class and returns the type of the wrapped
        /// item. Callers holding the wrapper as object still get the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(301)]
        public new Type GetType()
        {
            return (Type)this._ToolStripMenuItem.GetType();
        }

        [System.Runtime.InteropServices.DispId(302)]
        public Type GetWrappedType()
        {
            // base.GetType here returns the runtime type of this wrapper object.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(303)]
        public object Unwrap()
        {
            // Returns the wrapped item itself, the same reference held in the field.
            return this._ToolStripMenuItem;
        }

        [System.Runtime.InteropServices.DispId(304)]
        public VallaRel.IntPtr AsPointer()
        {
            // Only the wrapped item is passed to ClrUtils, so the pointer refers to the item, not
            // to this wrapper.
            return ClrUtils.AsPointer(_ToolStripMenuItem);
        }

        /// <summary>
        /// Same call as the implicit conversion to ClrObject, minus that operator's null test on
        /// the wrapper, which cannot be null while one of its own methods runs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(305)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ToolStripMenuItem);
        }

        #endregion
    }
}
