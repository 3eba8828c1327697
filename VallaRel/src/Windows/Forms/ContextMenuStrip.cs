/*
 * Wraps a Windows Forms ContextMenuStrip so that a host calling by dispatch ID can create,
 * configure and watch a context menu. Every property reads or writes the one inner menu held in
 * _ContextMenuStrip. Values cross over unchanged when they share the inner menu's own type;
 * otherwise they are converted with casts or with ClrUtils.Wrap and UnWrap. Implicit conversions
 * let the wrapper, the raw menu and a ClrObject handle stand in for one another, and each
 * conversion toward the wrapper builds a new wrapper around the same inner menu. Event members
 * either attach .NET handlers directly to the menu or pass host callbacks to ClrEventCallbacks,
 * keyed by the event name and the inner menu.
 */
using System;
using VallaRel.Common;
using System.Windows.Forms;
using VallaRel.Drawing;
using VallaRel;
using System.ComponentModel;

namespace VallaRel.Windows.Forms
{
    public partial class ContextMenuStrip : IClrObject
    {
        /// <summary>
        /// This is the Windows Forms menu that every member forwards to. Each constructor sets it
        /// once and nothing in this class replaces it afterwards, so all wrappers of the same inner
        /// menu act on the same state.
        /// </summary>
        private global::System.Windows.Forms.ContextMenuStrip _ContextMenuStrip;
        /// <summary>
        /// The implicit conversions, the ToolStripDropDownMenu constructor and the
        /// ContextMenuStrip_ getter all end up here to wrap a menu that already exists. The wrapper
        /// built here shares that menu with every other wrapper of it, so a property set through
        /// one wrapper is seen through all of them.
        /// </summary>
        public ContextMenuStrip(System.Windows.Forms.ContextMenuStrip contextMenuStrip)
        {
            // The argument is stored as given without a null check. A wrapper built around null
            // fails on the first member that is accessed.
            _ContextMenuStrip = contextMenuStrip;
        }
        /// <summary>
        /// UnWrap turns the host-side container into a System.ComponentModel.IContainer, which the
        /// Windows Forms constructor accepts. A container that adds the menu this way also disposes
        /// it when the container itself is disposed.
        /// </summary>
        public ContextMenuStrip(VallaRel.ComponentModel.IContainer container)
        {
            // The host container is unwrapped into a System.ComponentModel.IContainer before the
            // menu is built with it, so the new menu is added to that container.
            _ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(ClrUtils.UnWrap<global::System.ComponentModel.IContainer>(container));
        }
        /// <summary>
        /// Lets code pass a System.Windows.Forms.ContextMenuStrip wherever this wrapper type is
        /// expected without writing a cast. The ContextMenuStrip_ getter relies on this conversion.
        /// </summary>
        public static implicit operator ContextMenuStrip(global::System.Windows.Forms.ContextMenuStrip contextMenuStrip)
        {
            // A null menu converts to a null wrapper, never to a wrapper holding null. Each
            // conversion creates a new wrapper, so two conversions of the same menu are not
            // reference-equal.
            return contextMenuStrip != null ? new ContextMenuStrip(contextMenuStrip) : null;
        }
        /// <summary>
        /// The ContextMenuStrip_ setter uses this conversion to get the raw menu it assigns, so
        /// assigning a wrapper there stores the wrapper's inner menu.
        /// </summary>
        public static implicit operator global::System.Windows.Forms.ContextMenuStrip(ContextMenuStrip contextMenuStrip)
        {
            // Converting back hands out the inner menu itself, not a copy. Changes made through it
            // are visible through this wrapper.
            return contextMenuStrip != null ? contextMenuStrip._ContextMenuStrip : null;
        }
        public static implicit operator ContextMenuStrip(ClrObject rObject)
        {
            // The unwrapped object is cast straight to ContextMenuStrip. A handle to any other
            // type throws InvalidCastException here instead of giving null.
            return rObject != null ? new ContextMenuStrip((System.Windows.Forms.ContextMenuStrip)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(ContextMenuStrip contextMenuStrip)
        {
            // A null wrapper gives a null handle. Otherwise the inner menu, not the wrapper, is
            // what gets put in the handle, so converting it back with the operator above builds a
            // new wrapper.
            return contextMenuStrip != null ? ClrUtils.AsClrObject(contextMenuStrip._ContextMenuStrip) : null;
        }
        /// <summary>
        /// Unlike the IContainer constructor, this one makes a menu that belongs to no container.
        /// The Container property has no setter, so a container cannot be attached later through
        /// this wrapper.
        /// </summary>
        public ContextMenuStrip()
        {
            _ContextMenuStrip = new global::System.Windows.Forms.ContextMenuStrip();

        }
        /// <summary>
        /// A ToolStripDropDownMenu wrapper is unwrapped as a ContextMenuStrip. If its inner object
        /// has any other type, the UnWrap call decides the outcome and the chained constructor
        /// stores whatever it returns.
        /// </summary>
        public ContextMenuStrip(ToolStripDropDownMenu toolstripdropdownmenu) : this(ClrUtils.UnWrap<global::System.Windows.Forms.ContextMenuStrip>(toolstripdropdownmenu))
        {

        }

        /// <summary>
        /// Read-only properties in this class have no setter, so the host can only read them. Their
        /// values come live from the inner menu on each call and are never cached.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Control SourceControl
        {

            get
            {
                // Windows Forms records SourceControl when the menu opens for a control. The cast
                // then gives that control the declared Control type. When the menu was opened
                // without a control, the cast receives null.
                return ((Control)(_ContextMenuStrip.SourceControl));

            }

        }
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Drawing.Rectangle DisplayRectangle
        {

            get
            {
                // System.Drawing.Rectangle is a struct, so the inner menu hands back a copy, which
                // is then converted. Changing the converted value later never moves or resizes the
                // menu. Properties such as Bounds, Location and Size have to be assigned again for
                // that.
                return ((VallaRel.Drawing.Rectangle)(_ContextMenuStrip.DisplayRectangle));

            }

        }
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {

            get
            {
                // This property has no setter. The inner menu derives its layout engine from
                // LayoutStyle, so the way to change the engine is to assign LayoutStyle.
                return ((VallaRel.Windows.Forms.Layout.LayoutEngine)(_ContextMenuStrip.LayoutEngine));

            }

        }
        [System.Runtime.InteropServices.DispId(3)]
        public global::System.Windows.Forms.ToolStripLayoutStyle LayoutStyle
        {

            // Enum, bool, int, double and string properties such as this one need no conversion,
            // because the property type is the inner menu's own type. The value is passed through
            // exactly as given in both directions.
            get
            {
                return _ContextMenuStrip.LayoutStyle;

            }
            set
            {
                // This wrapper does not check the enum value. Whether an undefined value is
                // rejected is up to the inner menu's setter.
                _ContextMenuStrip.LayoutStyle = value;

            }

        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool ShowImageMargin
        {

            get
            {
                return _ContextMenuStrip.ShowImageMargin;

            }
            set
            {
                _ContextMenuStrip.ShowImageMargin = value;

            }

        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool ShowCheckMargin
        {

            get
            {
                return _ContextMenuStrip.ShowCheckMargin;

            }
            set
            {
                _ContextMenuStrip.ShowCheckMargin = value;

            }

        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool AllowItemReorder
        {

            get
            {
                return _ContextMenuStrip.AllowItemReorder;

            }
            set
            {
                _ContextMenuStrip.AllowItemReorder = value;

            }

        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool AllowTransparency
        {

            get
            {
                return _ContextMenuStrip.AllowTransparency;

            }
            set
            {
                _ContextMenuStrip.AllowTransparency = value;

            }

        }
        [System.Runtime.InteropServices.DispId(8)]
        public global::System.Windows.Forms.AnchorStyles Anchor
        {

            get
            {
                return _ContextMenuStrip.Anchor;

            }
            set
            {
                _ContextMenuStrip.Anchor = value;

            }

        }
        [System.Runtime.InteropServices.DispId(9)]
        public bool AutoSize
        {

            get
            {
                // With AutoSize true, the inner menu sizes itself from its items and padding. A
                // Width, Height or Size written through this wrapper can then be replaced by the
                // next layout pass.
                return _ContextMenuStrip.AutoSize;

            }
            set
            {
                _ContextMenuStrip.AutoSize = value;

            }

        }
        /// <summary>
        /// With AutoClose false, the inner menu no longer closes by itself when the user clicks
        /// elsewhere. It stays open until code hides it, for example by setting Visible to false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public bool AutoClose
        {

            get
            {
                return _ContextMenuStrip.AutoClose;

            }
            set
            {
                _ContextMenuStrip.AutoClose = value;

            }

        }
        [System.Runtime.InteropServices.DispId(11)]
        public bool CanOverflow
        {

            get
            {
                return _ContextMenuStrip.CanOverflow;

            }
            set
            {
                _ContextMenuStrip.CanOverflow = value;

            }

        }
        [System.Runtime.InteropServices.DispId(12)]
        public ContextMenu ContextMenu
        {

            get
            {
                return ((ContextMenu)(_ContextMenuStrip.ContextMenu));

            }
            set
            {
                // The wrapper is cast down to System.Windows.Forms.ContextMenu before it is
                // stored. That menu type is separate from ContextMenuStrip, so this property and
                // ContextMenuStrip_ hold unrelated values.
                _ContextMenuStrip.ContextMenu = ((global::System.Windows.Forms.ContextMenu)(value));

            }

        }
        /// <summary>
        /// The trailing underscore keeps this property from clashing with the class name. It reads
        /// and sets the menu's own ContextMenuStrip property, which is a separate menu from this
        /// one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public ContextMenuStrip ContextMenuStrip_
        {

            get
            {
                // The cast uses the implicit operator above, so a null inner value comes back as
                // null and any other value comes back wrapped in a new wrapper.
                return ((ContextMenuStrip)(_ContextMenuStrip.ContextMenuStrip));

            }
            set
            {
                // The cast uses the wrapper-to-menu conversion, so assigning null clears the inner
                // property. Assigning a wrapper stores that wrapper's inner menu, not the wrapper.
                _ContextMenuStrip.ContextMenuStrip = ((global::System.Windows.Forms.ContextMenuStrip)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(14)]
        public global::System.Windows.Forms.ToolStripDropDownDirection DefaultDropDownDirection
        {

            get
            {
                return _ContextMenuStrip.DefaultDropDownDirection;

            }
            set
            {
                _ContextMenuStrip.DefaultDropDownDirection = value;

            }

        }
        [System.Runtime.InteropServices.DispId(15)]
        public global::System.Windows.Forms.DockStyle Dock
        {

            get
            {
                return _ContextMenuStrip.Dock;

            }
            set
            {
                _ContextMenuStrip.Dock = value;

            }

        }
        [System.Runtime.InteropServices.DispId(16)]
        public bool DropShadowEnabled
        {

            get
            {
                return _ContextMenuStrip.DropShadowEnabled;

            }
            set
            {
                _ContextMenuStrip.DropShadowEnabled = value;

            }

        }
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Drawing.Font Font
        {

            get
            {
                // Each read converts the inner menu's current Font anew, so two reads can give two
                // converted objects for the same System font.
                return ((VallaRel.Drawing.Font)(_ContextMenuStrip.Font));

            }
            set
            {
                // The setter casts the wrapper down to the System font and hands that object to
                // the inner menu, which is what later reads convert back.
                _ContextMenuStrip.Font = ((global::System.Drawing.Font)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(18)]
        public global::System.Windows.Forms.ToolStripGripDisplayStyle GripDisplayStyle
        {

            get
            {
                return _ContextMenuStrip.GripDisplayStyle;

            }
        }
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Drawing.Rectangle GripRectangle
        {

            get
            {
                return ((VallaRel.Drawing.Rectangle)(_ContextMenuStrip.GripRectangle));

            }
        }
        [System.Runtime.InteropServices.DispId(20)]
        public Padding GripMargin
        {

            get
            {
                // Padding is a struct in Windows Forms, so this getter returns a converted copy.
                // To change one side, read the whole value, change that side and assign the result
                // back through the setter.
                return ((Padding)(_ContextMenuStrip.GripMargin));

            }
            set
            {
                _ContextMenuStrip.GripMargin = ((global::System.Windows.Forms.Padding)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(21)]
        public global::System.Windows.Forms.ToolStripGripStyle GripStyle
        {

            get
            {
                return _ContextMenuStrip.GripStyle;

            }
            set
            {
                _ContextMenuStrip.GripStyle = value;

            }

        }
        [System.Runtime.InteropServices.DispId(22)]
        public bool IsAutoGenerated
        {

            get
            {
                return _ContextMenuStrip.IsAutoGenerated;

            }
        }
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.Drawing.Point Location
        {

            get
            {
                // Location is also copied out of the inner menu. Take a menu at (100, 50) that
                // should move 10 pixels right: read Location, build (110, 50) and assign it.
                // Changing only the returned value leaves the menu at (100, 50).
                return ((VallaRel.Drawing.Point)(_ContextMenuStrip.Location));

            }
            set
            {
                _ContextMenuStrip.Location = ((global::System.Drawing.Point)(value));

            }

        }
        /// <summary>
        /// The value is passed through without clamping here, so any range limit is applied by the
        /// inner menu.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public double Opacity
        {

            get
            {
                return _ContextMenuStrip.Opacity;

            }
            set
            {
                _ContextMenuStrip.Opacity = value;

            }

        }
        [System.Runtime.InteropServices.DispId(25)]
        public ToolStripOverflowButton OverflowButton
        {

            get
            {
                return ((ToolStripOverflowButton)(_ContextMenuStrip.OverflowButton));

            }
        }
        [System.Runtime.InteropServices.DispId(26)]
        public ToolStripItem OwnerItem
        {

            get
            {
                return ((ToolStripItem)(_ContextMenuStrip.OwnerItem));

            }
            set
            {
                _ContextMenuStrip.OwnerItem = ((global::System.Windows.Forms.ToolStripItem)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.Drawing.Region Region
        {

            get
            {
                return ((VallaRel.Drawing.Region)(_ContextMenuStrip.Region));

            }
            set
            {
                _ContextMenuStrip.Region = ((global::System.Drawing.Region)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(28)]
        public global::System.Windows.Forms.RightToLeft RightToLeft
        {

            get
            {
                return _ContextMenuStrip.RightToLeft;

            }
            set
            {
                _ContextMenuStrip.RightToLeft = value;

            }

        }
        [System.Runtime.InteropServices.DispId(29)]
        public bool Stretch
        {

            get
            {
                return _ContextMenuStrip.Stretch;

            }
            set
            {
                _ContextMenuStrip.Stretch = value;

            }

        }
        [System.Runtime.InteropServices.DispId(30)]
        public global::System.Windows.Forms.ToolStripTextDirection TextDirection
        {

            get
            {
                return _ContextMenuStrip.TextDirection;

            }
            set
            {
                _ContextMenuStrip.TextDirection = value;

            }

        }
        [System.Runtime.InteropServices.DispId(31)]
        public bool TopLevel
        {

            get
            {
                return _ContextMenuStrip.TopLevel;

            }
            set
            {
                _ContextMenuStrip.TopLevel = value;

            }

        }
        [System.Runtime.InteropServices.DispId(32)]
        public int TabIndex
        {

            get
            {
                return _ContextMenuStrip.TabIndex;

            }
            set
            {
                _ContextMenuStrip.TabIndex = value;

            }

        }
        [System.Runtime.InteropServices.DispId(33)]
        public bool Visible
        {

            get
            {
                return _ContextMenuStrip.Visible;

            }
            set
            {
                _ContextMenuStrip.Visible = value;

            }

        }
        [System.Runtime.InteropServices.DispId(34)]
        public bool AutoScroll
        {

            get
            {
                return _ContextMenuStrip.AutoScroll;

            }
            set
            {
                _ContextMenuStrip.AutoScroll = value;

            }

        }
        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Drawing.Size AutoScrollMargin
        {

            get
            {
                return ((VallaRel.Drawing.Size)(_ContextMenuStrip.AutoScrollMargin));

            }
            set
            {
                _ContextMenuStrip.AutoScrollMargin = ((global::System.Drawing.Size)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Drawing.Size AutoScrollMinSize
        {

            get
            {
                return ((VallaRel.Drawing.Size)(_ContextMenuStrip.AutoScrollMinSize));

            }
            set
            {
                _ContextMenuStrip.AutoScrollMinSize = ((global::System.Drawing.Size)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.Drawing.Point AutoScrollPosition
        {

            get
            {
                return ((VallaRel.Drawing.Point)(_ContextMenuStrip.AutoScrollPosition));

            }
            set
            {
                _ContextMenuStrip.AutoScrollPosition = ((global::System.Drawing.Point)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(38)]
        public bool AllowDrop
        {

            get
            {
                return _ContextMenuStrip.AllowDrop;

            }
            set
            {
                _ContextMenuStrip.AllowDrop = value;

            }

        }
        [System.Runtime.InteropServices.DispId(39)]
        public bool AllowMerge
        {

            get
            {
                return _ContextMenuStrip.AllowMerge;

            }
            set
            {
                _ContextMenuStrip.AllowMerge = value;

            }

        }
        [System.Runtime.InteropServices.DispId(40)]
        public VallaRel.Drawing.Color BackColor
        {

            get
            {
                // Colors are converted on every read and every write. The System Color struct is
                // copied, so a color read here does not follow later changes to the menu.
                return ((VallaRel.Drawing.Color)(_ContextMenuStrip.BackColor));

            }
            set
            {
                _ContextMenuStrip.BackColor = ((global::System.Drawing.Color)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(41)]
        public BindingContext BindingContext
        {

            get
            {
                return ((BindingContext)(_ContextMenuStrip.BindingContext));

            }
            set
            {
                _ContextMenuStrip.BindingContext = ((global::System.Windows.Forms.BindingContext)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(42)]
        public bool CausesValidation
        {

            get
            {
                return _ContextMenuStrip.CausesValidation;

            }
            set
            {
                _ContextMenuStrip.CausesValidation = value;

            }

        }
        [System.Runtime.InteropServices.DispId(43)]
        public Control_ControlCollection Controls
        {

            get
            {
                // This is the child-control collection inherited from Control. Menu entries are
                // kept in Items, not here, so adding an entry means going through Items.
                return ((Control_ControlCollection)(_ContextMenuStrip.Controls));

            }
        }
        [System.Runtime.InteropServices.DispId(44)]
        public Cursor Cursor
        {

            get
            {
                return ((Cursor)(_ContextMenuStrip.Cursor));

            }
            set
            {
                _ContextMenuStrip.Cursor = ((global::System.Windows.Forms.Cursor)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(45)]
        public VallaRel.Drawing.Color ForeColor
        {

            get
            {
                return ((VallaRel.Drawing.Color)(_ContextMenuStrip.ForeColor));

            }
            set
            {
                _ContextMenuStrip.ForeColor = ((global::System.Drawing.Color)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(46)]
        public bool HasChildren
        {

            get
            {
                return _ContextMenuStrip.HasChildren;

            }
        }
        [System.Runtime.InteropServices.DispId(47)]
        public HScrollProperties HorizontalScroll
        {

            get
            {
                return ((HScrollProperties)(_ContextMenuStrip.HorizontalScroll));

            }
        }
        [System.Runtime.InteropServices.DispId(48)]
        public VallaRel.Drawing.Size ImageScalingSize
        {

            get
            {
                return ((VallaRel.Drawing.Size)(_ContextMenuStrip.ImageScalingSize));

            }
            set
            {
                _ContextMenuStrip.ImageScalingSize = ((global::System.Drawing.Size)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(49)]
        public ImageList ImageList
        {

            get
            {
                return ((ImageList)(_ContextMenuStrip.ImageList));

            }
            set
            {
                _ContextMenuStrip.ImageList = ((global::System.Windows.Forms.ImageList)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(50)]
        public bool IsCurrentlyDragging
        {

            get
            {
                return _ContextMenuStrip.IsCurrentlyDragging;

            }
        }
        [System.Runtime.InteropServices.DispId(51)]
        public ToolStripItemCollection Items
        {

            get
            {
                // The property has no setter, so entries are added, removed or reordered only
                // through the collection it returns.
                return ((ToolStripItemCollection)(_ContextMenuStrip.Items));

            }
        }
        [System.Runtime.InteropServices.DispId(52)]
        public bool IsDropDown
        {

            get
            {
                return _ContextMenuStrip.IsDropDown;

            }
        }
        [System.Runtime.InteropServices.DispId(53)]
        public LayoutSettings LayoutSettings
        {

            get
            {
                return ((LayoutSettings)(_ContextMenuStrip.LayoutSettings));

            }
            set
            {
                _ContextMenuStrip.LayoutSettings = ((global::System.Windows.Forms.LayoutSettings)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(54)]
        public global::System.Windows.Forms.Orientation Orientation
        {

            get
            {
                return _ContextMenuStrip.Orientation;

            }
        }
        [System.Runtime.InteropServices.DispId(55)]
        public ToolStripRenderer Renderer
        {

            get
            {
                return ((ToolStripRenderer)(_ContextMenuStrip.Renderer));

            }
            set
            {
                _ContextMenuStrip.Renderer = ((global::System.Windows.Forms.ToolStripRenderer)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(56)]
        public global::System.Windows.Forms.ToolStripRenderMode RenderMode
        {

            get
            {
                return _ContextMenuStrip.RenderMode;

            }
            set
            {
                _ContextMenuStrip.RenderMode = value;

            }

        }
        [System.Runtime.InteropServices.DispId(57)]
        public bool ShowItemToolTips
        {

            get
            {
                return _ContextMenuStrip.ShowItemToolTips;

            }
            set
            {
                _ContextMenuStrip.ShowItemToolTips = value;

            }

        }
        [System.Runtime.InteropServices.DispId(58)]
        public bool TabStop
        {

            get
            {
                return _ContextMenuStrip.TabStop;

            }
            set
            {
                _ContextMenuStrip.TabStop = value;

            }

        }
        [System.Runtime.InteropServices.DispId(59)]
        public VScrollProperties VerticalScroll
        {

            get
            {
                return ((VScrollProperties)(_ContextMenuStrip.VerticalScroll));

            }
        }
        [System.Runtime.InteropServices.DispId(60)]
        public ScrollableControl_DockPaddingEdges DockPadding
        {

            get
            {
                return ((ScrollableControl_DockPaddingEdges)(_ContextMenuStrip.DockPadding));

            }
        }
        [System.Runtime.InteropServices.DispId(61)]
        public AccessibleObject AccessibilityObject
        {

            get
            {
                return ((AccessibleObject)(_ContextMenuStrip.AccessibilityObject));

            }
        }
        [System.Runtime.InteropServices.DispId(62)]
        public string AccessibleDefaultActionDescription
        {

            get
            {
                return _ContextMenuStrip.AccessibleDefaultActionDescription;

            }
            set
            {
                _ContextMenuStrip.AccessibleDefaultActionDescription = value;

            }

        }
        [System.Runtime.InteropServices.DispId(63)]
        public string AccessibleDescription
        {

            get
            {
                return _ContextMenuStrip.AccessibleDescription;

            }
            set
            {
                _ContextMenuStrip.AccessibleDescription = value;

            }

        }
        [System.Runtime.InteropServices.DispId(64)]
        public string AccessibleName
        {

            get
            {
                return _ContextMenuStrip.AccessibleName;

            }
            set
            {
                _ContextMenuStrip.AccessibleName = value;

            }

        }
        [System.Runtime.InteropServices.DispId(65)]
        public global::System.Windows.Forms.AccessibleRole AccessibleRole
        {

            get
            {
                return _ContextMenuStrip.AccessibleRole;

            }
            set
            {
                _ContextMenuStrip.AccessibleRole = value;

            }

        }
        [System.Runtime.InteropServices.DispId(66)]
        public VallaRel.Drawing.Point AutoScrollOffset
        {

            get
            {
                return ((VallaRel.Drawing.Point)(_ContextMenuStrip.AutoScrollOffset));

            }
            set
            {
                _ContextMenuStrip.AutoScrollOffset = ((global::System.Drawing.Point)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(67)]
        public VallaRel.Drawing.Image BackgroundImage
        {

            get
            {
                return ((VallaRel.Drawing.Image)(_ContextMenuStrip.BackgroundImage));

            }
            set
            {
                _ContextMenuStrip.BackgroundImage = ((global::System.Drawing.Image)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(68)]
        public global::System.Windows.Forms.ImageLayout BackgroundImageLayout
        {

            get
            {
                return _ContextMenuStrip.BackgroundImageLayout;

            }
            set
            {
                _ContextMenuStrip.BackgroundImageLayout = value;

            }

        }
        [System.Runtime.InteropServices.DispId(69)]
        public int Bottom
        {

            get
            {
                // Bottom is read-only and equals Top plus Height. A menu with Top 100 and Height
                // 40 reports Bottom 140, and it changes only when Top or Height changes.
                return _ContextMenuStrip.Bottom;

            }
        }
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Drawing.Rectangle Bounds
        {

            get
            {
                return ((VallaRel.Drawing.Rectangle)(_ContextMenuStrip.Bounds));

            }
            set
            {
                // Setting Bounds moves and resizes in one assignment. For a rectangle at (10, 20)
                // with width 150 and height 200, Left becomes 10, Top 20, Right 160 and Bottom
                // 220.
                _ContextMenuStrip.Bounds = ((global::System.Drawing.Rectangle)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(71)]
        public bool CanFocus
        {

            get
            {
                return _ContextMenuStrip.CanFocus;

            }
        }
        [System.Runtime.InteropServices.DispId(72)]
        public bool CanSelect
        {

            get
            {
                return _ContextMenuStrip.CanSelect;

            }
        }
        [System.Runtime.InteropServices.DispId(73)]
        public bool Capture
        {

            get
            {
                // While Capture is true, mouse input goes to the inner menu even when the pointer
                // is outside it. Setting it to false gives mouse input back.
                return _ContextMenuStrip.Capture;

            }
            set
            {
                _ContextMenuStrip.Capture = value;

            }

        }
        [System.Runtime.InteropServices.DispId(74)]
        public VallaRel.Drawing.Rectangle ClientRectangle
        {

            get
            {
                return ((VallaRel.Drawing.Rectangle)(_ContextMenuStrip.ClientRectangle));

            }
        }
        [System.Runtime.InteropServices.DispId(75)]
        public VallaRel.Drawing.Size ClientSize
        {

            get
            {
                return ((VallaRel.Drawing.Size)(_ContextMenuStrip.ClientSize));

            }
            set
            {
                _ContextMenuStrip.ClientSize = ((global::System.Drawing.Size)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(76)]
        public string CompanyName
        {

            get
            {
                // CompanyName, ProductName and ProductVersion come from the assembly that defines
                // the inner menu's type. They describe that assembly, not the host or the VallaRel
                // library.
                return _ContextMenuStrip.CompanyName;

            }
        }
        [System.Runtime.InteropServices.DispId(77)]
        public bool ContainsFocus
        {

            get
            {
                return _ContextMenuStrip.ContainsFocus;

            }
        }
        [System.Runtime.InteropServices.DispId(78)]
        public bool Created
        {

            get
            {
                return _ContextMenuStrip.Created;

            }
        }
        [System.Runtime.InteropServices.DispId(79)]
        public ControlBindingsCollection DataBindings
        {

            get
            {
                return ((ControlBindingsCollection)(_ContextMenuStrip.DataBindings));

            }
        }
        [System.Runtime.InteropServices.DispId(80)]
        public bool IsDisposed
        {

            get
            {
                // The wrapper keeps its reference to the inner menu after disposal. Once
                // IsDisposed is true, members that need the window, such as Handle, fail when they
                // reach the inner menu, so a host should check this first.
                return _ContextMenuStrip.IsDisposed;

            }
        }
        [System.Runtime.InteropServices.DispId(81)]
        public bool Disposing
        {

            get
            {
                return _ContextMenuStrip.Disposing;

            }
        }
        [System.Runtime.InteropServices.DispId(82)]
        public bool Enabled
        {

            get
            {
                return _ContextMenuStrip.Enabled;

            }
            set
            {
                _ContextMenuStrip.Enabled = value;

            }

        }
        [System.Runtime.InteropServices.DispId(83)]
        public bool Focused
        {

            get
            {
                return _ContextMenuStrip.Focused;

            }
        }
        [System.Runtime.InteropServices.DispId(84)]
        public System.IntPtr Handle
        {

            get
            {
                // Reading Handle creates the window handle if it does not exist yet. Check
                // IsHandleCreated first to avoid that.
                return ((System.IntPtr)(_ContextMenuStrip.Handle));

            }
        }
        [System.Runtime.InteropServices.DispId(85)]
        public int Height
        {

            get
            {
                return _ContextMenuStrip.Height;

            }
            set
            {
                _ContextMenuStrip.Height = value;

            }

        }
        [System.Runtime.InteropServices.DispId(86)]
        public bool IsHandleCreated
        {

            get
            {
                return _ContextMenuStrip.IsHandleCreated;

            }
        }
        [System.Runtime.InteropServices.DispId(87)]
        public bool InvokeRequired
        {

            get
            {
                // Windows Forms controls are meant to be used on the thread that created their
                // handle. InvokeRequired is true when the current call comes from another thread,
                // and this wrapper forwards calls on whatever thread the host uses.
                return _ContextMenuStrip.InvokeRequired;

            }
        }
        [System.Runtime.InteropServices.DispId(88)]
        public bool IsAccessible
        {

            get
            {
                return _ContextMenuStrip.IsAccessible;

            }
            set
            {
                _ContextMenuStrip.IsAccessible = value;

            }

        }
        [System.Runtime.InteropServices.DispId(89)]
        public bool IsMirrored
        {

            get
            {
                return _ContextMenuStrip.IsMirrored;

            }
        }
        [System.Runtime.InteropServices.DispId(90)]
        public int Left
        {

            get
            {
                return _ContextMenuStrip.Left;

            }
            set
            {
                // Setting Left keeps Top, Width and Height as they are. With Width 120, setting
                // Left to 30 makes Right report 150.
                _ContextMenuStrip.Left = value;

            }

        }
        [System.Runtime.InteropServices.DispId(91)]
        public Padding Margin
        {

            get
            {
                return ((Padding)(_ContextMenuStrip.Margin));

            }
            set
            {
                _ContextMenuStrip.Margin = ((global::System.Windows.Forms.Padding)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(92)]
        public VallaRel.Drawing.Size MaximumSize
        {

            get
            {
                return ((VallaRel.Drawing.Size)(_ContextMenuStrip.MaximumSize));

            }
            set
            {
                _ContextMenuStrip.MaximumSize = ((global::System.Drawing.Size)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(93)]
        public VallaRel.Drawing.Size MinimumSize
        {

            get
            {
                return ((VallaRel.Drawing.Size)(_ContextMenuStrip.MinimumSize));

            }
            set
            {
                _ContextMenuStrip.MinimumSize = ((global::System.Drawing.Size)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(94)]
        public string Name
        {

            get
            {
                return _ContextMenuStrip.Name;

            }
            set
            {
                _ContextMenuStrip.Name = value;

            }

        }
        [System.Runtime.InteropServices.DispId(95)]
        public Control Parent
        {

            get
            {
                return ((Control)(_ContextMenuStrip.Parent));

            }
            set
            {
                _ContextMenuStrip.Parent = ((global::System.Windows.Forms.Control)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(96)]
        public string ProductName
        {

            get
            {
                return _ContextMenuStrip.ProductName;

            }
        }
        [System.Runtime.InteropServices.DispId(97)]
        public string ProductVersion
        {

            get
            {
                return _ContextMenuStrip.ProductVersion;

            }
        }
        [System.Runtime.InteropServices.DispId(98)]
        public bool RecreatingHandle
        {

            get
            {
                return _ContextMenuStrip.RecreatingHandle;

            }
        }
        [System.Runtime.InteropServices.DispId(99)]
        public int Right
        {

            get
            {
                return _ContextMenuStrip.Right;

            }
        }
        [System.Runtime.InteropServices.DispId(100)]
        public VallaRel.ComponentModel.ISite Site
        {

            get
            {
                // Site goes through ClrUtils.Wrap and UnWrap instead of a cast, because it is an
                // interface and not a wrapped class.
                return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_ContextMenuStrip.Site);

            }
            set
            {
                _ContextMenuStrip.Site = ClrUtils.UnWrap<global::System.ComponentModel.ISite>(value);

            }

        }
        [System.Runtime.InteropServices.DispId(101)]
        public VallaRel.Drawing.Size Size
        {

            get
            {
                // Size comes back as a converted copy. To widen a 200 by 300 menu by 20, read
                // Size, build 220 by 300 and assign it. AutoSize may still replace it on the next
                // layout.
                return ((VallaRel.Drawing.Size)(_ContextMenuStrip.Size));

            }
            set
            {
                _ContextMenuStrip.Size = ((global::System.Drawing.Size)(value));

            }

        }
        /// <summary>
        /// Tag gives the raw object, which the host may not be able to use directly. Tag_ gives the
        /// same value as a ClrObject handle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(102)]
        public object Tag
        {

            get
            {
                return _ContextMenuStrip.Tag;

            }
            set
            {
                _ContextMenuStrip.Tag = value;

            }

        }
        [System.Runtime.InteropServices.DispId(103)]
        public ClrObject Tag_
        {

            get
            {
                // The getter turns the stored tag into a handle. The setter unwraps a handle back
                // into the object, so a value written through Tag_ reads back unchanged through
                // Tag.
                return ClrUtils.AsClrObject(_ContextMenuStrip.Tag);
            }
            set
            {
                _ContextMenuStrip.Tag = ClrUtils.UnwrapObject(value);
            }

        }
        [System.Runtime.InteropServices.DispId(104)]
        public string Text
        {

            get
            {
                return _ContextMenuStrip.Text;

            }
            set
            {
                _ContextMenuStrip.Text = value;

            }

        }
        [System.Runtime.InteropServices.DispId(105)]
        public int Top
        {

            get
            {
                // Setting Top moves the menu vertically and keeps its height. With Height 40, Top
                // 60 makes Bottom report 100.
                return _ContextMenuStrip.Top;

            }
            set
            {
                _ContextMenuStrip.Top = value;

            }

        }
        [System.Runtime.InteropServices.DispId(106)]
        public Control TopLevelControl
        {

            get
            {
                return ((Control)(_ContextMenuStrip.TopLevelControl));

            }
        }
        [System.Runtime.InteropServices.DispId(107)]
        public bool UseWaitCursor
        {

            get
            {
                return _ContextMenuStrip.UseWaitCursor;

            }
            set
            {
                _ContextMenuStrip.UseWaitCursor = value;

            }

        }
        [System.Runtime.InteropServices.DispId(108)]
        public int Width
        {

            get
            {
                return _ContextMenuStrip.Width;

            }
            set
            {
                // Setting Width keeps Left, so the right edge moves. With Left 30, Width 200 makes
                // Right report 230.
                _ContextMenuStrip.Width = value;

            }

        }
        [System.Runtime.InteropServices.DispId(109)]
        public VallaRel.Windows.Forms.IWindowTarget WindowTarget
        {

            get
            {
                // Wrap and UnWrap handle the interface in both directions, as for Site. Setting it
                // replaces the target that receives the menu's window messages.
                return ClrUtils.Wrap<VallaRel.Windows.Forms.IWindowTarget>(_ContextMenuStrip.WindowTarget);

            }
            set
            {
                _ContextMenuStrip.WindowTarget = ClrUtils.UnWrap<global::System.Windows.Forms.IWindowTarget>(value);

            }

        }
        [System.Runtime.InteropServices.DispId(110)]
        public VallaRel.Drawing.Size PreferredSize
        {

            get
            {
                // The inner menu computes this value from its current contents on each read, so it
                // can differ before and after items are added.
                return ((VallaRel.Drawing.Size)(_ContextMenuStrip.PreferredSize));

            }
        }
        [System.Runtime.InteropServices.DispId(111)]
        public Padding Padding
        {

            get
            {
                // Padding is the space inside the menu around its items, while Margin is the space
                // outside it. Both are copied structs that have to be assigned back whole.
                return ((Padding)(_ContextMenuStrip.Padding));

            }
            set
            {
                _ContextMenuStrip.Padding = ((global::System.Windows.Forms.Padding)(value));

            }

        }
        [System.Runtime.InteropServices.DispId(112)]
        public global::System.Windows.Forms.ImeMode ImeMode
        {

            get
            {
                return _ContextMenuStrip.ImeMode;

            }
            set
            {
                _ContextMenuStrip.ImeMode = value;

            }

        }
        [System.Runtime.InteropServices.DispId(113)]
        public VallaRel.ComponentModel.IContainer Container
        {

            get
            {
                // This is read-only. The container can only be chosen at construction, through the
                // IContainer constructor.
                return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ContextMenuStrip.Container);

            }
        }

        
        #region Events
        /// <summary>
        /// Dispatch IDs 114 to 120 follow on from the properties. The host calls members by these
        /// numbers, so reordering or renumbering any DispId in this class changes which member an
        /// existing caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(114)]
        public void Add_BackgroundImageChanged(System.EventHandler Event)
        {
            // A null handler is skipped instead of being passed to the event. For a host caller,
            // this makes a missing handler do nothing.
            if (Event != null)
            {
                // Delegates attach as a list. Adding the same handler twice makes the event call
                // it twice, and each call to Remove_BackgroundImageChanged takes off one of those
                // entries.
                _ContextMenuStrip.BackgroundImageChanged += Event;
            }
        }

        /// <summary>
        /// This EventHandler pair acts on the inner menu's event list directly, with no
        /// ClrEventCallbacks bookkeeping. That sets it apart from the overloads with DispIds 116 to
        /// 119.
        /// </summary>
        [System.Runtime.InteropServices.DispId(115)]
        public void Remove_BackgroundImageChanged(System.EventHandler Event)
        {
            // Null is ignored here for the same reason as in Add_BackgroundImageChanged. Removing
            // a handler that was never added leaves the event's handler list unchanged.
            if (Event != null)
            {
                // The handler is removed only when it is the same delegate passed to
                // Add_BackgroundImageChanged(EventHandler). A new delegate made from the same
                // method in another call may not match.
                _ContextMenuStrip.BackgroundImageChanged -= Event;
            }
        }

        /// <summary>
        /// The DelphiObject and FunctionPointer values are handed to RegisterEventCallBack exactly
        /// as received, with no check here. Whatever rules they must meet are applied there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(116)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Host subscriptions go through ClrEventCallbacks, keyed by the event name string, the
            // inner menu and the host object. The string must match the event name exactly, so
            // renaming the event breaks this call and the matching removals.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Any wrapper of the same menu passes the same inner menu object here. Removal therefore
        /// does not have to go through the wrapper that made the registration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(117)]
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
        {
            // The remove overload takes only the function pointer, not the host object. The pair
            // is matched using the name, the inner menu and that pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ContextMenuStrip, FunctionPointer);
        }

        /// <summary>
        /// The event name and inner menu are the same as in DispId 116. Only the type of the last
        /// argument, Delegate instead of IntPtr, decides which RegisterEventCallBack overload C#
        /// picks.
        /// </summary>
        [System.Runtime.InteropServices.DispId(118)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This overload takes a delegate instead of a raw function pointer. It must be removed
            // with Remove_BackgroundImageChanged(Delegate), not with the IntPtr overload.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ContextMenuStrip, DelphiObject, ADelegate);
        }

        /// <summary>
        /// As with the IntPtr removal, only the name, the inner menu and the delegate are passed.
        /// The DelphiObject given at registration plays no part in finding the entry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(119)]
        public void Remove_BackgroundImageChanged(Delegate ADelegate)
        {
            // The delegate passed here has to match the one registered by DispId 118 for the
            // removal to find it.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ContextMenuStrip, ADelegate);
        }

        /// <summary>
        /// The delegate attached to the event is a lambda that captures Event, so Event stays
        /// reachable for as long as the lambda stays attached. Calling BackgroundImageLayoutChanged
        /// -= Event directly on the inner menu would not find the lambda.
        /// </summary>
        [System.Runtime.InteropServices.DispId(120)]
        public void Add_BackgroundImageLayoutChanged(System.EventHandler Event)
        {
            // This null test is what lets the lambda call Event.Invoke without its own check,
            // because the captured Event can then never be null. The sender the lambda passes on
            // is the object that raised the event on the Windows Forms side, not this wrapper.
            if (Event != null)
            {
                // The handler added here is a new lambda that wraps Event, not Event itself;
                // ClrEventCallbacks keeps it for Remove_BackgroundImageLayoutChanged.
                _ContextMenuStrip.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ContextMenuStrip, Event, new System.EventHandler((object sender, System.EventArgs e) =>
                {
                    // The cast to EventArgs does nothing because e already has that type. Any
                    // exception thrown by Event passes straight through to the code that raised
                    // BackgroundImageLayoutChanged.
                    Event.Invoke(sender, (EventArgs)e);
                    return;
                }));
            }
        }
        #endregion
    }
}
