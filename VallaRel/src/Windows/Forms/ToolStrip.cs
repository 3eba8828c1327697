/*
 * Exposes one Windows Forms toolbar to a host through numbered dispatch members, and each member
 * forwards to the single control held in _ToolStrip. Constructors and implicit conversions move
 * between this wrapper, the framework control and ClrObject handles, and they map null to null in
 * both directions. Properties read and write the control directly, using implicit conversions
 * between framework types and the library's own types such as VallaRel.Drawing.Size. Events come
 * in groups of six members under the event's name string: a managed pair through KeepHandler and
 * TakeHandler, a function-pointer pair and a delegate pair. Methods forward calls, unwrapping
 * arguments and wrapping results.
 */
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Wraps one System.Windows.Forms.ToolStrip so a Delphi host can reach it through dispatch
    /// calls. Every member forwards to the single wrapped instance held in _ToolStrip.
    /// </summary>
    public class ToolStrip : IClrObject
    {
        /// <summary>
        /// The one wrapped control. Each constructor sets it, and nothing reassigns it afterwards,
        /// so all calls on this wrapper act on the same native toolbar.
        /// </summary>
        private System.Windows.Forms.ToolStrip _ToolStrip;

        /// <summary>
        /// Adopts an existing toolbar rather than creating one. A null argument is stored as is, so
        /// later member calls would fail on it.
        /// </summary>
        public ToolStrip(System.Windows.Forms.ToolStrip toolStrip)
        {
            // Only the reference is stored, so the host and any other code holding this control
            // see the same state. The wrapper keeps no state of its own beyond this field.
            _ToolStrip = toolStrip;
        }

        /// <summary>
        /// Creates a fresh, empty toolbar that this wrapper then drives.
        /// </summary>
        public ToolStrip()
        {
            // The parameterless framework constructor gives an empty Items collection, so items
            // must be added afterwards through Items (DispId 29), or this toolbar can be built
            // with the ToolStripItemArray constructor instead.
            _ToolStrip = new System.Windows.Forms.ToolStrip();
        }

        /// <summary>
        /// The explicit array cast turns the wrapper's item list into the framework's
        /// ToolStripItem[] before the toolbar is built from it.
        /// </summary>
        public ToolStrip(ToolStripItemArray items)
        {
            // The framework constructor adds the items in array order, so an array of three
            // buttons gives a toolbar whose Items count starts at 3, with the first button
            // leftmost on a horizontal bar.
            _ToolStrip = new System.Windows.Forms.ToolStrip((System.Windows.Forms.ToolStripItem[])items);
        }

        /// <summary>
        /// Unwraps the scrollable control as a ToolStrip and then reuses the adopting constructor.
        /// The object behind it must really be a toolbar for that unwrap to succeed.
        /// </summary>
        public ToolStrip(ScrollableControl scrollablecontrol)
            : this(scrollablecontrol.UnWrap<System.Windows.Forms.ToolStrip>())
        {
        }

        #region Implicit rules

        /// <summary>
        /// Null stays null in both directions, so converting an absent toolbar never produces an
        /// empty wrapper.
        /// </summary>
        public static implicit operator ToolStrip(System.Windows.Forms.ToolStrip toolStrip)
        {
            // Each non-null conversion builds a new wrapper, so converting the same control twice
            // gives two wrappers that differ by reference. No == operator is declared here, so ==
            // on two wrappers compares references.
            if (toolStrip != null)
                return new ToolStrip(toolStrip);
            return null;
        }

        /// <summary>
        /// Hands back the same framework instance, not a copy, so changes made through either side
        /// are seen by both.
        /// </summary>
        public static implicit operator System.Windows.Forms.ToolStrip(ToolStrip toolStrip)
        {
            // This conversion lets a wrapper be passed wherever a System.Windows.Forms.ToolStrip
            // is expected, for example when it is handed to another framework call that takes the
            // toolbar.
            if (toolStrip != null)
                return toolStrip._ToolStrip;
            return null;
        }

        /// <summary>
        /// The ClrObject is compared against null through an explicit cast so that ClrObject's own
        /// equality decides. The unwrapped object must be a ToolStrip, or the cast throws.
        /// </summary>
        public static implicit operator ToolStrip(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new ToolStrip((System.Windows.Forms.ToolStrip)rObject.UnwrapObject());
            return null;
        }

        /// <summary>
        /// Converts the wrapped control, not this wrapper, so the host receives a handle to the
        /// framework object itself.
        /// </summary>
        public static implicit operator ClrObject(ToolStrip toolStrip)
        {
            // A round trip back through the ClrObject conversion above constructs a new wrapper
            // each time, so the identity of the wrapper does not survive the trip, while the
            // wrapped control stays the same.
            if (toolStrip != null)
                return toolStrip._ToolStrip.AsClrObject();
            return null;
        }

        #endregion

        #region Type ToolStrip

        #region Properties

        //ToolStrip

        [System.Runtime.InteropServices.DispId(0)]
        public bool AutoSize
        {
            // DispId 0 is the dispatch default member, so a dispatch caller that names no member
            // reaches AutoSize. When AutoSize is true the toolbar sizes itself to fit its items.
            get
            {
                return _ToolStrip.AutoSize;
            }
            set
            {
                _ToolStrip.AutoSize = value;
            }
        }

        /// <summary>
        /// DispId values are what the host binds to by number. Each value must stay fixed for its
        /// member, and no two members may share one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool AutoScroll
        {
            get
            {
                return _ToolStrip.AutoScroll;
            }
            set
            {
                _ToolStrip.AutoScroll = value;
            }
        }

        /// <summary>
        /// The getter relies on an implicit conversion from System.Drawing.Size to
        /// VallaRel.Drawing.Size, and the setter relies on the reverse one. SetAutoScrollMargin
        /// (DispId 584) sets the same margin from two integers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Drawing.Size AutoScrollMargin
        {
            get
            {
                return _ToolStrip.AutoScrollMargin;
            }
            set
            {
                _ToolStrip.AutoScrollMargin = value;
            }
        }

        /// <summary>
        /// Minimum size of the scrollable area when auto-scrolling is on. For example, a minimum
        /// width of 400 inside a client area 300 wide calls for a horizontal scroll bar.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Drawing.Size AutoScrollMinSize
        {
            get
            {
                return _ToolStrip.AutoScrollMinSize;
            }
            set
            {
                _ToolStrip.AutoScrollMinSize = value;
            }
        }

        /// <summary>
        /// The framework reports this position as negative offsets but takes positive values when
        /// it is set. Setting (20, 0) and then reading back (-20, 0) is therefore the expected
        /// behaviour.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Drawing.Point AutoScrollPosition
        {
            get
            {
                return _ToolStrip.AutoScrollPosition;
            }
            set
            {
                _ToolStrip.AutoScrollPosition = value;
            }
        }

        /// <summary>
        /// Must be true for DragEnter, DragOver and DragDrop (DispIds 326, 332 and 320) to fire for
        /// data dragged in from outside. The framework refuses to have this and AllowItemReorder
        /// true at the same time.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool AllowDrop
        {
            get
            {
                return _ToolStrip.AllowDrop;
            }
            set
            {
                _ToolStrip.AllowDrop = value;
            }
        }

        /// <summary>
        /// The framework throws from whichever setter would make AllowItemReorder and AllowDrop
        /// both true, so set only one of them to true. Reordering fires BeginDrag and EndDrag
        /// (DispIds 110 and 140).
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool AllowItemReorder
        {
            get
            {
                return _ToolStrip.AllowItemReorder;
            }
            set
            {
                _ToolStrip.AllowItemReorder = value;
            }
        }

        /// <summary>
        /// Governs whether the framework's toolbar merging may combine this toolbar's items with
        /// those of another toolbar.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool AllowMerge
        {
            get
            {
                return _ToolStrip.AllowMerge;
            }
            set
            {
                _ToolStrip.AllowMerge = value;
            }
        }

        /// <summary>
        /// AnchorStyles is the framework enum itself, so the value crosses unchanged, with no
        /// conversion. Anchor has no effect while Dock (DispId 17) is set to anything but None.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public System.Windows.Forms.AnchorStyles Anchor
        {
            get
            {
                return _ToolStrip.Anchor;
            }
            set
            {
                _ToolStrip.Anchor = value;
            }
        }

        /// <summary>
        /// The value crosses through implicit conversions to and from VallaRel.Drawing.Color. A
        /// change raises BackColorChanged (DispId 200), and ResetBackColor (DispId 621) undoes it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Drawing.Color BackColor
        {
            get
            {
                return _ToolStrip.BackColor;
            }
            set
            {
                _ToolStrip.BackColor = value;
            }
        }

        /// <summary>
        /// The framework BindingContext is converted to the library's BindingContext type when read
        /// and converted back when set. A change raises BindingContextChanged (DispId 218).
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Windows.Forms.BindingContext BindingContext
        {
            get
            {
                return _ToolStrip.BindingContext;
            }
            set
            {
                _ToolStrip.BindingContext = value;
            }
        }

        /// <summary>
        /// When true, items that do not fit are moved to the overflow button exposed by
        /// OverflowButton (DispId 34) instead of being cut off.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public bool CanOverflow
        {
            get
            {
                return _ToolStrip.CanOverflow;
            }
            set
            {
                _ToolStrip.CanOverflow = value;
            }
        }

        /// <summary>
        /// When the toolbar receives focus and this is true, the control that loses focus runs
        /// Validating and Validated. A change raises CausesValidationChanged (DispId 116).
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool CausesValidation
        {
            get
            {
                return _ToolStrip.CausesValidation;
            }
            set
            {
                _ToolStrip.CausesValidation = value;
            }
        }

        /// <summary>
        /// Read-only. The collection object stays the same, but its contents can change. It holds
        /// child controls, which are separate from the toolbar items in Items (DispId 29).
        /// Additions and removals raise ControlAdded and ControlRemoved.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Windows.Forms.Control_ControlCollection Controls
        {
            get
            {
                return _ToolStrip.Controls;
            }
        }

        /// <summary>
        /// A change raises CursorChanged (DispId 128), and ResetCursor (DispId 622) returns to the
        /// inherited cursor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Windows.Forms.Cursor Cursor
        {
            get
            {
                return _ToolStrip.Cursor;
            }
            set
            {
                _ToolStrip.Cursor = value;
            }
        }

        /// <summary>
        /// The font is converted to and from the library's Font type. Changing it raises
        /// FontChanged (DispId 254), and ResetFont (DispId 623) returns to the ambient font taken
        /// from the parent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Drawing.Font Font
        {
            get
            {
                return _ToolStrip.Font;
            }
            set
            {
                _ToolStrip.Font = value;
            }
        }

        /// <summary>
        /// Sets the direction in which drop-downs opened from this toolbar's items appear, unless
        /// an item chooses its own direction.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public System.Windows.Forms.ToolStripDropDownDirection DefaultDropDownDirection
        {
            get
            {
                return _ToolStrip.DefaultDropDownDirection;
            }
            set
            {
                _ToolStrip.DefaultDropDownDirection = value;
            }
        }

        /// <summary>
        /// DockStyle is the framework enum and crosses unchanged. A docked toolbar is placed by its
        /// parent's layout rather than by Location, and a change raises DockChanged (DispId 242).
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public System.Windows.Forms.DockStyle Dock
        {
            get
            {
                return _ToolStrip.Dock;
            }
            set
            {
                _ToolStrip.Dock = value;
            }
        }

        /// <summary>
        /// Read-only area inside padding and grip where the toolbar lays out its items, converted
        /// to the library's Rectangle type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Drawing.Rectangle DisplayRectangle
        {
            get
            {
                return _ToolStrip.DisplayRectangle;
            }
        }

        /// <summary>
        /// A change raises ForeColorChanged (DispId 146), and ResetForeColor (DispId 624) returns
        /// to the inherited colour.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Drawing.Color ForeColor
        {
            get
            {
                return _ToolStrip.ForeColor;
            }
            set
            {
                _ToolStrip.ForeColor = value;
            }
        }

        /// <summary>
        /// Visible or Hidden. This decides whether the grip is drawn, while GripDisplayStyle
        /// (DispId 21) follows the toolbar's orientation instead of this value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public System.Windows.Forms.ToolStripGripStyle GripStyle
        {
            get
            {
                return _ToolStrip.GripStyle;
            }
            set
            {
                _ToolStrip.GripStyle = value;
            }
        }

        /// <summary>
        /// Read-only and tied to orientation: a horizontal toolbar draws a vertical grip, and a
        /// vertical toolbar draws a horizontal one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public System.Windows.Forms.ToolStripGripDisplayStyle GripDisplayStyle
        {
            get
            {
                return _ToolStrip.GripDisplayStyle;
            }
        }

        /// <summary>
        /// Space around the grip, converted to and from the library's Padding type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Windows.Forms.Padding GripMargin
        {
            get
            {
                return _ToolStrip.GripMargin;
            }
            set
            {
                _ToolStrip.GripMargin = value;
            }
        }

        /// <summary>
        /// Read-only bounds of the grip in client coordinates, converted to the library's Rectangle
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.Drawing.Rectangle GripRectangle
        {
            get
            {
                return _ToolStrip.GripRectangle;
            }
        }

        /// <summary>
        /// Reflects the Controls collection (DispId 13) rather than Items, so a toolbar with
        /// several ordinary items can still report false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public bool HasChildren
        {
            get
            {
                return _ToolStrip.HasChildren;
            }
        }

        /// <summary>
        /// Read-only access to the horizontal scroll-bar settings. The object is fixed, but
        /// properties such as Value and Maximum can be changed through it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Windows.Forms.HScrollProperties HorizontalScroll
        {
            get
            {
                return _ToolStrip.HorizontalScroll;
            }
        }

        /// <summary>
        /// Item images that allow scaling are drawn at this size. For example, 16 by 16 draws a 32
        /// by 32 image at half size.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.Drawing.Size ImageScalingSize
        {
            get
            {
                return _ToolStrip.ImageScalingSize;
            }
            set
            {
                _ToolStrip.ImageScalingSize = value;
            }
        }

        /// <summary>
        /// Items that pick images by ImageIndex or ImageKey draw from this list. The list is
        /// converted to and from the library's ImageList type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.Windows.Forms.ImageList ImageList
        {
            get
            {
                return _ToolStrip.ImageList;
            }
            set
            {
                _ToolStrip.ImageList = value;
            }
        }

        /// <summary>
        /// Read-only. True while the user is dragging an item, which is the span between BeginDrag
        /// (DispId 110) and EndDrag (DispId 140).
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public bool IsCurrentlyDragging
        {
            get
            {
                return _ToolStrip.IsCurrentlyDragging;
            }
        }

        /// <summary>
        /// Read-only. The collection object stays the same. Adding or removing through it raises
        /// ItemAdded (DispId 152) and ItemRemoved (DispId 164).
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.Windows.Forms.ToolStripItemCollection Items
        {
            get
            {
                return _ToolStrip.Items;
            }
        }

        /// <summary>
        /// False for a plain toolbar. The framework's drop-down subclasses report true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public bool IsDropDown
        {
            get
            {
                return _ToolStrip.IsDropDown;
            }
        }

        /// <summary>
        /// The concrete settings type follows LayoutStyle; for example, a Table layout gives table
        /// settings. Set LayoutStyle (DispId 32) before reading or replacing this value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public VallaRel.Windows.Forms.LayoutSettings LayoutSettings
        {
            get
            {
                return _ToolStrip.LayoutSettings;
            }
            set
            {
                _ToolStrip.LayoutSettings = value;
            }
        }

        /// <summary>
        /// A change raises LayoutStyleChanged (DispId 176) and also changes Orientation (DispId 35)
        /// and GripDisplayStyle (DispId 21), because both are derived from the layout style.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public System.Windows.Forms.ToolStripLayoutStyle LayoutStyle
        {
            get
            {
                return _ToolStrip.LayoutStyle;
            }
            set
            {
                _ToolStrip.LayoutStyle = value;
            }
        }

        /// <summary>
        /// Read-only. The engine that positions items, chosen by the framework from LayoutStyle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            get
            {
                return _ToolStrip.LayoutEngine;
            }
        }

        /// <summary>
        /// Read-only. The button that gathers the items that do not fit while CanOverflow (DispId
        /// 11) is true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.Windows.Forms.ToolStripOverflowButton OverflowButton
        {
            get
            {
                return _ToolStrip.OverflowButton;
            }
        }

        /// <summary>
        /// Read-only and derived from LayoutStyle, so change the layout style to change it. For
        /// example, VerticalStackWithOverflow gives Vertical.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public System.Windows.Forms.Orientation Orientation
        {
            get
            {
                return _ToolStrip.Orientation;
            }
        }

        /// <summary>
        /// When the toolbar sits in a tool strip panel, true makes it fill the whole length of its
        /// row.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public bool Stretch
        {
            get
            {
                return _ToolStrip.Stretch;
            }
            set
            {
                _ToolStrip.Stretch = value;
            }
        }

        /// <summary>
        /// Assigning a renderer makes RenderMode (DispId 38) report Custom, and a change raises
        /// RendererChanged (DispId 188).
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.Windows.Forms.ToolStripRenderer Renderer
        {
            get
            {
                return _ToolStrip.Renderer;
            }
            set
            {
                _ToolStrip.Renderer = value;
            }
        }

        /// <summary>
        /// The framework rejects Custom here. A custom look comes from assigning Renderer (DispId
        /// 37), after which this reports Custom by itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public System.Windows.Forms.ToolStripRenderMode RenderMode
        {
            get
            {
                return _ToolStrip.RenderMode;
            }
            set
            {
                _ToolStrip.RenderMode = value;
            }
        }

        /// <summary>
        /// When true, items show their tooltip text while the mouse rests on them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public bool ShowItemToolTips
        {
            get
            {
                return _ToolStrip.ShowItemToolTips;
            }
            set
            {
                _ToolStrip.ShowItemToolTips = value;
            }
        }

        /// <summary>
        /// Whether the Tab key can move focus to this toolbar. A change raises TabStopChanged
        /// (DispId 296).
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public bool TabStop
        {
            get
            {
                return _ToolStrip.TabStop;
            }
            set
            {
                _ToolStrip.TabStop = value;
            }
        }

        /// <summary>
        /// Applies to item text unless an item sets its own direction. For example, Vertical90
        /// turns the text a quarter turn.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public System.Windows.Forms.ToolStripTextDirection TextDirection
        {
            get
            {
                return _ToolStrip.TextDirection;
            }
            set
            {
                _ToolStrip.TextDirection = value;
            }
        }

        /// <summary>
        /// Read-only access to the vertical scroll-bar settings, the counterpart of
        /// HorizontalScroll (DispId 25).
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.Windows.Forms.VScrollProperties VerticalScroll
        {
            get
            {
                return _ToolStrip.VerticalScroll;
            }
        }
        /// <summary>
        /// Read-only padding that the control applies to its docked children, converted to the
        /// library's edges type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public VallaRel.Windows.Forms.ScrollableControl_DockPaddingEdges DockPadding
        {
            get
            {
                return _ToolStrip.DockPadding;
            }
        }

        /// <summary>
        /// Read-only. The framework creates the accessible object on first access and returns the
        /// same one afterwards; here it is converted to the library's AccessibleObject type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject
        {
            get
            {
                return _ToolStrip.AccessibilityObject;
            }
        }

        /// <summary>
        /// The accessible strings from here to DispId 47 are plain pass-throughs read by
        /// accessibility clients. Strings cross without any conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public string AccessibleDefaultActionDescription
        {
            get
            {
                return _ToolStrip.AccessibleDefaultActionDescription;
            }
            set
            {
                _ToolStrip.AccessibleDefaultActionDescription = value;
            }
        }

        [System.Runtime.InteropServices.DispId(46)]
        public string AccessibleDescription
        {
            get
            {
                return _ToolStrip.AccessibleDescription;
            }
            set
            {
                _ToolStrip.AccessibleDescription = value;
            }
        }

        [System.Runtime.InteropServices.DispId(47)]
        public string AccessibleName
        {
            get
            {
                return _ToolStrip.AccessibleName;
            }
            set
            {
                _ToolStrip.AccessibleName = value;
            }
        }

        /// <summary>
        /// Default lets the framework pick the role that fits a toolbar. Any other AccessibleRole
        /// value overrides that choice.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            get
            {
                return _ToolStrip.AccessibleRole;
            }
            set
            {
                _ToolStrip.AccessibleRole = value;
            }
        }

        /// <summary>
        /// Offset used when a scrollable parent scrolls this control into view, converted to and
        /// from the library's Point type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public VallaRel.Drawing.Point AutoScrollOffset
        {
            get
            {
                return _ToolStrip.AutoScrollOffset;
            }
            set
            {
                _ToolStrip.AutoScrollOffset = value;
            }
        }

        /// <summary>
        /// The image is converted to and from the library's Image type. A change raises
        /// BackgroundImageChanged (DispId 206).
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public VallaRel.Drawing.Image BackgroundImage
        {
            get
            {
                return _ToolStrip.BackgroundImage;
            }
            set
            {
                _ToolStrip.BackgroundImage = value;
            }
        }

        /// <summary>
        /// Sets how BackgroundImage is placed, for example Tile or Stretch. A change raises
        /// BackgroundImageLayoutChanged (DispId 212).
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            get
            {
                return _ToolStrip.BackgroundImageLayout;
            }
            set
            {
                _ToolStrip.BackgroundImageLayout = value;
            }
        }

        /// <summary>
        /// Read-only and equal to Top plus Height, so a toolbar at Top 10 with Height 25 reports
        /// Bottom 35.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public int Bottom
        {
            get
            {
                return _ToolStrip.Bottom;
            }
        }

        /// <summary>
        /// Setting Bounds moves and resizes the control in one step. Left, Top, Width, Height,
        /// Location and Size each read or write part of this one rectangle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        public VallaRel.Drawing.Rectangle Bounds
        {
            get
            {
                return _ToolStrip.Bounds;
            }
            set
            {
                _ToolStrip.Bounds = value;
            }
        }

        /// <summary>
        /// Read-only. The framework reports true only when the control has a handle and is visible
        /// and enabled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public bool CanFocus
        {
            get
            {
                return _ToolStrip.CanFocus;
            }
        }

        /// <summary>
        /// Read-only. The framework's answer on whether Select (DispId 633) can make this control
        /// active.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public bool CanSelect
        {
            get
            {
                return _ToolStrip.CanSelect;
            }
        }

        /// <summary>
        /// Setting it to true routes mouse input to this control until capture is released. Losing
        /// capture raises MouseCaptureChanged (DispId 464).
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public bool Capture
        {
            get
            {
                return _ToolStrip.Capture;
            }
            set
            {
                _ToolStrip.Capture = value;
            }
        }

        /// <summary>
        /// Read-only. Always starts at (0, 0) with the size of ClientSize, so a 200 by 25 client
        /// area gives the rectangle 0, 0, 200, 25.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public VallaRel.Drawing.Rectangle ClientRectangle
        {
            get
            {
                return _ToolStrip.ClientRectangle;
            }
        }

        /// <summary>
        /// Setting it resizes the control so that the client area matches. A change raises
        /// ClientSizeChanged (DispId 224).
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        public VallaRel.Drawing.Size ClientSize
        {
            get
            {
                return _ToolStrip.ClientSize;
            }
            set
            {
                _ToolStrip.ClientSize = value;
            }
        }

        /// <summary>
        /// Read-only text taken from the assembly that contains the control's type, not from the
        /// host.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public string CompanyName
        {
            get
            {
                return _ToolStrip.CompanyName;
            }
        }

        /// <summary>
        /// True if this control or any child has focus, unlike Focused (DispId 68), which checks
        /// this control alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public bool ContainsFocus
        {
            get
            {
                return _ToolStrip.ContainsFocus;
            }
        }

        /// <summary>
        /// The older menu type. ContextMenuStrip (DispId 62) is the newer one, and each raises its
        /// own changed event (DispIds 230 and 236).
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public VallaRel.Windows.Forms.ContextMenu ContextMenu
        {
            get
            {
                return _ToolStrip.ContextMenu;
            }
            set
            {
                _ToolStrip.ContextMenu = value;
            }
        }

        /// <summary>
        /// Shown on right-click over the toolbar, converted to and from the library's
        /// ContextMenuStrip type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip
        {
            get
            {
                return _ToolStrip.ContextMenuStrip;
            }
            set
            {
                _ToolStrip.ContextMenuStrip = value;
            }
        }

        /// <summary>
        /// Read-only. True once the control has been fully created; see also IsHandleCreated
        /// (DispId 71).
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public bool Created
        {
            get
            {
                return _ToolStrip.Created;
            }
        }

        /// <summary>
        /// Read-only. The collection is fixed, but bindings can be added to it or removed from it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public VallaRel.Windows.Forms.ControlBindingsCollection DataBindings
        {
            get
            {
                return _ToolStrip.DataBindings;
            }
        }

        /// <summary>
        /// Becomes true after Dispose (DispId 642). Members such as Handle then throw an
        /// ObjectDisposedException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public bool IsDisposed
        {
            get
            {
                return _ToolStrip.IsDisposed;
            }
        }

        /// <summary>
        /// Read-only and true while disposal is still running, before IsDisposed (DispId 65) turns
        /// true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public bool Disposing
        {
            get
            {
                return _ToolStrip.Disposing;
            }
        }

        /// <summary>
        /// A disabled toolbar takes no user input for itself or its items. A change raises
        /// EnabledChanged (DispId 248).
        /// </summary>
        [System.Runtime.InteropServices.DispId(67)]
        public bool Enabled
        {
            get
            {
                return _ToolStrip.Enabled;
            }
            set
            {
                _ToolStrip.Enabled = value;
            }
        }

        /// <summary>
        /// True only when this control itself holds focus. Compare ContainsFocus (DispId 60).
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public bool Focused
        {
            get
            {
                return _ToolStrip.Focused;
            }
        }

        /// <summary>
        /// Reading Handle creates the native window if it does not exist yet, so this getter can
        /// have side effects. Read it on the thread that owns the control, and check
        /// IsHandleCreated first to avoid creating the window.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public System.IntPtr Handle
        {
            get
            {
                return _ToolStrip.Handle;
            }
        }

        /// <summary>
        /// Changing Height keeps Top in place, so Bottom moves: with Top 10, raising Height from 25
        /// to 30 gives Bottom 40.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public int Height
        {
            get
            {
                return _ToolStrip.Height;
            }
            set
            {
                _ToolStrip.Height = value;
            }
        }

        /// <summary>
        /// Unlike Handle (DispId 69), reading this never creates the window.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public bool IsHandleCreated
        {
            get
            {
                return _ToolStrip.IsHandleCreated;
            }
        }

        /// <summary>
        /// True when the caller runs on a different thread from the one that created the handle. In
        /// that case go through Invoke or BeginInvoke (DispIds 589 to 614) instead of using members
        /// directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public bool InvokeRequired
        {
            get
            {
                return _ToolStrip.InvokeRequired;
            }
        }

        /// <summary>
        /// Exposes whether accessibility clients can see the control. The framework reads it when
        /// deciding how visible to make the control to them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public bool IsAccessible
        {
            get
            {
                return _ToolStrip.IsAccessible;
            }
            set
            {
                _ToolStrip.IsAccessible = value;
            }
        }

        /// <summary>
        /// Read-only. True when a right-to-left layout has mirrored the window.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public bool IsMirrored
        {
            get
            {
                return _ToolStrip.IsMirrored;
            }
        }

        /// <summary>
        /// Changing Left keeps Width, so Right moves with it: Left 5 with Width 200 gives Right
        /// 205.
        /// </summary>
        [System.Runtime.InteropServices.DispId(75)]
        public int Left
        {
            get
            {
                return _ToolStrip.Left;
            }
            set
            {
                _ToolStrip.Left = value;
            }
        }

        /// <summary>
        /// Combines Left and Top into one Point, converted to and from the library's Point type. A
        /// change raises LocationChanged (DispId 260).
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        public VallaRel.Drawing.Point Location
        {
            get
            {
                return _ToolStrip.Location;
            }
            set
            {
                _ToolStrip.Location = value;
            }
        }

        /// <summary>
        /// Space that the parent's layout keeps outside this control. A change raises MarginChanged
        /// (DispId 266).
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public VallaRel.Windows.Forms.Padding Margin
        {
            get
            {
                return _ToolStrip.Margin;
            }
            set
            {
                _ToolStrip.Margin = value;
            }
        }

        /// <summary>
        /// A zero width or height means no limit on that side, so 0 by 30 caps only the height, at
        /// 30.
        /// </summary>
        [System.Runtime.InteropServices.DispId(78)]
        public VallaRel.Drawing.Size MaximumSize
        {
            get
            {
                return _ToolStrip.MaximumSize;
            }
            set
            {
                _ToolStrip.MaximumSize = value;
            }
        }

        /// <summary>
        /// ResetMinimumSize (DispId 583) restores the framework's default minimum after a value set
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(79)]
        public VallaRel.Drawing.Size MinimumSize
        {
            get
            {
                return _ToolStrip.MinimumSize;
            }
            set
            {
                _ToolStrip.MinimumSize = value;
            }
        }

        /// <summary>
        /// Besides naming the control, this is the key by which a parent's Controls collection
        /// finds the control by string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public string Name
        {
            get
            {
                return _ToolStrip.Name;
            }
            set
            {
                _ToolStrip.Name = value;
            }
        }

        /// <summary>
        /// Setting a parent adds this control to that parent's Controls, and setting null removes
        /// it. Either change raises ParentChanged (DispId 560).
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public VallaRel.Windows.Forms.Control Parent
        {
            get
            {
                return _ToolStrip.Parent;
            }
            set
            {
                _ToolStrip.Parent = value;
            }
        }

        /// <summary>
        /// Read-only, like CompanyName (DispId 59) and ProductVersion below. The framework reads it
        /// from attributes of the control's assembly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public string ProductName
        {
            get
            {
                return _ToolStrip.ProductName;
            }
        }

        [System.Runtime.InteropServices.DispId(83)]
        public string ProductVersion
        {
            get
            {
                return _ToolStrip.ProductVersion;
            }
        }

        /// <summary>
        /// Read-only. True while the framework destroys and recreates the window, for example after
        /// a style change that needs a new window.
        /// </summary>
        [System.Runtime.InteropServices.DispId(84)]
        public bool RecreatingHandle
        {
            get
            {
                return _ToolStrip.RecreatingHandle;
            }
        }

        /// <summary>
        /// Limits the window's visible area to the given region. A change raises RegionChanged
        /// (DispId 272).
        /// </summary>
        [System.Runtime.InteropServices.DispId(85)]
        public VallaRel.Drawing.Region Region
        {
            get
            {
                return _ToolStrip.Region;
            }
            set
            {
                _ToolStrip.Region = value;
            }
        }

        /// <summary>
        /// Read-only and equal to Left plus Width, so Left 5 with Width 200 gives Right 205.
        /// </summary>
        [System.Runtime.InteropServices.DispId(86)]
        public int Right
        {
            get
            {
                return _ToolStrip.Right;
            }
        }

        /// <summary>
        /// Inherit takes the parent's setting, and ResetRightToLeft (DispId 625) returns to that. A
        /// change raises RightToLeftChanged (DispId 278).
        /// </summary>
        [System.Runtime.InteropServices.DispId(87)]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            get
            {
                return _ToolStrip.RightToLeft;
            }
            set
            {
                _ToolStrip.RightToLeft = value;
            }
        }

        /// <summary>
        /// Links the control to the container it was added to. See Container (DispId 103) for
        /// reading that container directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(88)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                // The framework site is wrapped before it is returned, so the host receives the
                // library's ISite wrapper rather than the raw interface.
                return _ToolStrip.Site.Wrap<VallaRel.ComponentModel.ISite>();
            }
            set
            {
                // The host's site wrapper is unwrapped back to the framework ISite before
                // assignment.
                _ToolStrip.Site = value.UnWrap<System.ComponentModel.ISite>();
            }
        }

        /// <summary>
        /// Sets Width and Height together. A change raises SizeChanged (DispId 284) and Resize
        /// (DispId 524).
        /// </summary>
        [System.Runtime.InteropServices.DispId(89)]
        public VallaRel.Drawing.Size Size
        {
            get
            {
                return _ToolStrip.Size;
            }
            set
            {
                _ToolStrip.Size = value;
            }
        }

        /// <summary>
        /// Position in the parent's tab order, with lower values reached first. A change raises
        /// TabIndexChanged (DispId 290).
        /// </summary>
        [System.Runtime.InteropServices.DispId(90)]
        public int TabIndex
        {
            get
            {
                return _ToolStrip.TabIndex;
            }
            set
            {
                _ToolStrip.TabIndex = value;
            }
        }

        /// <summary>
        /// Holds any object the caller chooses. The framework stores it for the caller and does not
        /// read it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(91)]
        public object Tag
        {
            get
            {
                return _ToolStrip.Tag;
            }
            set
            {
                _ToolStrip.Tag = value;
            }
        }

        /// <summary>
        /// A second view of Tag for hosts that handle values as ClrObject. It reads and writes the
        /// same underlying Tag as the plain Tag property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(92)]
        public ClrObject Tag_
        {
            get
            {
                // For example, after a string is stored through the plain Tag property, this
                // getter returns that same string handed out through AsClrObject.
                return _ToolStrip.Tag.AsClrObject();
            }
            set
            {
                // Unwraps first so the control stores the real object, not the host-side wrapper
                // around it.
                _ToolStrip.Tag = value.UnwrapObject();
            }
        }

        /// <summary>
        /// ResetText (DispId 629) returns the text to empty. A change raises TextChanged (DispId
        /// 302).
        /// </summary>
        [System.Runtime.InteropServices.DispId(93)]
        public string Text
        {
            get
            {
                return _ToolStrip.Text;
            }
            set
            {
                _ToolStrip.Text = value;
            }
        }

        /// <summary>
        /// Changing Top keeps Height, so Bottom moves by the same amount.
        /// </summary>
        [System.Runtime.InteropServices.DispId(94)]
        public int Top
        {
            get
            {
                return _ToolStrip.Top;
            }
            set
            {
                _ToolStrip.Top = value;
            }
        }

        /// <summary>
        /// Read-only. Walks up the parent chain to the top-level window.
        /// </summary>
        [System.Runtime.InteropServices.DispId(95)]
        public VallaRel.Windows.Forms.Control TopLevelControl
        {
            get
            {
                return _ToolStrip.TopLevelControl;
            }
        }

        /// <summary>
        /// When true, the wait cursor shows over this control and over its children.
        /// </summary>
        [System.Runtime.InteropServices.DispId(96)]
        public bool UseWaitCursor
        {
            get
            {
                return _ToolStrip.UseWaitCursor;
            }
            set
            {
                _ToolStrip.UseWaitCursor = value;
            }
        }

        /// <summary>
        /// Reading it reports whether the control is actually shown, so it gives false while a
        /// parent is hidden, even after true was set here. Show and Hide (DispIds 638 and 604)
        /// change the same state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(97)]
        public bool Visible
        {
            get
            {
                return _ToolStrip.Visible;
            }
            set
            {
                _ToolStrip.Visible = value;
            }
        }

        /// <summary>
        /// Changing Width keeps Left, so Right moves: Left 5, with Width going from 200 to 250,
        /// gives Right 255.
        /// </summary>
        [System.Runtime.InteropServices.DispId(98)]
        public int Width
        {
            get
            {
                return _ToolStrip.Width;
            }
            set
            {
                _ToolStrip.Width = value;
            }
        }

        /// <summary>
        /// The object that receives the window messages for this control, so replacing it redirects
        /// how messages are handled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(99)]
        public VallaRel.Windows.Forms.IWindowTarget WindowTarget
        {
            get
            {
                // Uses the same wrap and unwrap pattern as Site, so the framework never sees the
                // library's interface type.
                return _ToolStrip.WindowTarget.Wrap<VallaRel.Windows.Forms.IWindowTarget>();
            }
            set
            {
                _ToolStrip.WindowTarget = value.UnWrap<System.Windows.Forms.IWindowTarget>();
            }
        }

        /// <summary>
        /// Read-only. The framework computes it as GetPreferredSize (DispId 588) with an empty
        /// proposed size, which is the control's natural size.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100)]
        public VallaRel.Drawing.Size PreferredSize
        {
            get
            {
                return _ToolStrip.PreferredSize;
            }
        }

        /// <summary>
        /// Space kept inside the control's edges. A change raises PaddingChanged (DispId 374).
        /// </summary>
        [System.Runtime.InteropServices.DispId(101)]
        public VallaRel.Windows.Forms.Padding Padding
        {
            get
            {
                return _ToolStrip.Padding;
            }
            set
            {
                _ToolStrip.Padding = value;
            }
        }

        /// <summary>
        /// A change raises ImeModeChanged (DispId 566), and ResetImeMode (DispId 641) returns to
        /// the default.
        /// </summary>
        [System.Runtime.InteropServices.DispId(102)]
        public System.Windows.Forms.ImeMode ImeMode
        {
            get
            {
                return _ToolStrip.ImeMode;
            }
            set
            {
                _ToolStrip.ImeMode = value;
            }
        }

        /// <summary>
        /// Read-only. The container the control was added to, if any, and the one behind Site
        /// (DispId 88).
        /// </summary>
        [System.Runtime.InteropServices.DispId(103)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get
            {
                // The container is wrapped into the library's IContainer on every read, so each
                // read yields a new wrapper around the same container.
                return _ToolStrip.Container.Wrap<VallaRel.ComponentModel.IContainer>();
            }
        }

        #endregion

        #region Events

        //ToolStrip

        [System.Runtime.InteropServices.DispId(104)]
        public void Add_AutoSizeChanged(EventHandler Event)
        {
            // A null handler is ignored rather than subscribed. The handler is wrapped in a lambda
            // to adapt the library's delegate type to System.EventHandler.
            if (Event != null)
                _ToolStrip.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// A lambda built fresh here is never equal to the one added earlier, because each
        /// evaluation captures Event in a new closure. The -= can therefore only detach what
        /// TakeHandler returns, not the new lambda itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(105)]
        public void Remove_AutoSizeChanged(EventHandler Event)
        {
            // ClrEventCallbacks hands back the delegate that Add_AutoSizeChanged subscribed for
            // this handler, so this detaches it. A null handler returns without doing anything.
            if (Event != null)
                _ToolStrip.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native-callback form. The string names the toolbar event, and it must match the string
        /// used by the paired Remove overload, because it is the lookup key in the shared
        /// ClrEventCallbacks registry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(106)]
        public void Add_AutoSizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The toolbar itself, not this wrapper, goes in, so registrations made through two
            // wrappers around one control land under the same toolbar. Unlike the managed pair,
            // this call makes no null test.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Identifies the registration by function pointer alone, so the pointer must be the same
        /// one passed when registering.
        /// </summary>
        [System.Runtime.InteropServices.DispId(107)]
        public void Remove_AutoSizeChanged(System.IntPtr FunctionPointer)
        {
            // No check is made here that a matching registration exists; what happens for an
            // unknown pointer is left to UnRegisterEventCallBack.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ToolStrip, FunctionPointer);
        }

        /// <summary>
        /// Registers a delegate rather than a raw pointer, still tagged with the host's object so
        /// the callback can reach it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(108)]
        public void Add_AutoSizeChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same key as the pointer form, "AutoSizeChanged" and the toolbar, but with a delegate
            // standing in for the function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        /// <summary>
        /// The delegate must be the same one passed to the matching Add overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(109)]
        public void Remove_AutoSizeChanged(Delegate ADelegate)
        {
            // Like the pointer form of remove, this passes no DelphiObject and identifies the
            // registration by the delegate alone.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// All later event groups follow the same four-way pattern: a managed handler add and
        /// remove, a native-pointer add and remove, and a delegate add and remove. Only the event
        /// name and the handler type change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(110)]
        public void Add_BeginDrag(EventHandler Event)
        {
            // BeginDrag fires when the user starts to drag an item, which needs AllowItemReorder
            // (DispId 6) to be true. A null handler is skipped, as in the AutoSizeChanged pair.
            if (Event != null)
                _ToolStrip.BeginDrag += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BeginDrag", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// TakeHandler is keyed here with "BeginDrag", so this must stay the same string that
        /// Add_BeginDrag passes to KeepHandler, or the earlier subscription cannot be found.
        /// </summary>
        [System.Runtime.InteropServices.DispId(111)]
        public void Remove_BeginDrag(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.BeginDrag -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BeginDrag", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// The callback registers under "BeginDrag" for this toolbar. Remove_BeginDrag (DispId 113)
        /// must use the same string to undo it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(112)]
        public void Add_BeginDrag(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeginDrag", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(113)]
        public void Remove_BeginDrag(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeginDrag", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(114)]
        public void Add_BeginDrag(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeginDrag", _ToolStrip, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Unregisters the delegate added through DispId 114. The event string here must match that
        /// add.
        /// </summary>
        [System.Runtime.InteropServices.DispId(115)]
        public void Remove_BeginDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeginDrag", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after CausesValidation (DispId 12) changes. The framework argument is a plain
        /// EventArgs, carried through the adapting lambda unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(116)]
        public void Add_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(117)]
        public void Remove_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// The native callback is tied to "CausesValidationChanged". A misspelling here or in the
        /// paired remove at DispId 119 would register and unregister under different keys.
        /// </summary>
        [System.Runtime.InteropServices.DispId(118)]
        public void Add_CausesValidationChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(119)]
        public void Remove_CausesValidationChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(120)]
        public void Add_CausesValidationChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        /// <summary>
        /// The delegate overloads are keyed by the same string as the pointer overloads, so both
        /// kinds of registration coexist under one event name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(121)]
        public void Remove_CausesValidationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// ControlEventHandler is adapted to the framework's ControlEventHandler inside the lambda,
        /// forwarding the sender and arguments unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(122)]
        public void Add_ControlAdded(ControlEventHandler Event)
        {
            // ControlAdded fires when a control joins the Controls collection (DispId 13). Adding
            // a toolbar item through Items raises ItemAdded (DispId 152) instead.
            if (Event != null)
                _ToolStrip.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ToolStrip, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// The handler type given to TakeHandler must be the same framework ControlEventHandler
        /// used in Add_ControlAdded, or the types of the stored and returned delegates would not
        /// line up.
        /// </summary>
        [System.Runtime.InteropServices.DispId(123)]
        public void Remove_ControlAdded(ControlEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ToolStrip, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers the native callback under "ControlAdded". The paired remove at DispId 125
        /// repeats that string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(124)]
        public void Add_ControlAdded(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(125)]
        public void Remove_ControlAdded(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(126)]
        public void Add_ControlAdded(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(127)]
        public void Remove_ControlAdded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after Cursor (DispId 14) changes, including a change made by ResetCursor (DispId
        /// 622).
        /// </summary>
        [System.Runtime.InteropServices.DispId(128)]
        public void Add_CursorChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(129)]
        public void Remove_CursorChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// "CursorChanged" is the key shared with the remove at DispId 131. The host object pointer
        /// is kept with the registration so the callback can reach the host's object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(130)]
        public void Add_CursorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(131)]
        public void Remove_CursorChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(132)]
        public void Add_CursorChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(133)]
        public void Remove_CursorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// ControlRemoved fires when a control leaves Controls, for example after its Parent
        /// (DispId 81) is set to null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(134)]
        public void Add_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ToolStrip, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(135)]
        public void Remove_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ToolStrip, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "ControlRemoved", undone by DispId 137 with the same function
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(136)]
        public void Add_ControlRemoved(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(137)]
        public void Remove_ControlRemoved(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(138)]
        public void Add_ControlRemoved(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(139)]
        public void Remove_ControlRemoved(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// EndDrag fires when an item drag that BeginDrag (DispId 110) announced finishes, whether
        /// it was dropped or cancelled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(140)]
        public void Add_EndDrag(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.EndDrag += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EndDrag", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(141)]
        public void Remove_EndDrag(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.EndDrag -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EndDrag", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// "EndDrag" here must match the string in DispId 143, because the registry finds the
        /// callback by that name together with the toolbar.
        /// </summary>
        [System.Runtime.InteropServices.DispId(142)]
        public void Add_EndDrag(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EndDrag", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(143)]
        public void Remove_EndDrag(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EndDrag", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(144)]
        public void Add_EndDrag(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EndDrag", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(145)]
        public void Remove_EndDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EndDrag", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after ForeColor (DispId 19) changes, including a change made by ResetForeColor
        /// (DispId 624).
        /// </summary>
        [System.Runtime.InteropServices.DispId(146)]
        public void Add_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(147)]
        public void Remove_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "ForeColorChanged". DispIds 148 to 151 all use that name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(148)]
        public void Add_ForeColorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(149)]
        public void Remove_ForeColorChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(150)]
        public void Add_ForeColorChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(151)]
        public void Remove_ForeColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// ItemAdded carries the added item in its ToolStripItemEventArgs. It fires for items added
        /// through Items (DispId 29) and for items passed to the ToolStripItemArray constructor
        /// only if a handler exists by then.
        /// </summary>
        [System.Runtime.InteropServices.DispId(152)]
        public void Add_ItemAdded(ToolStripItemEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.ItemAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemAdded", _ToolStrip, Event, new System.Windows.Forms.ToolStripItemEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Removes with the same framework ToolStripItemEventHandler type as the add above;
        /// ItemRemoved (DispId 164) uses the same handler type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(153)]
        public void Remove_ItemAdded(ToolStripItemEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.ItemAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemAdded", _ToolStrip, Event, new System.Windows.Forms.ToolStripItemEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "ItemAdded". The callback receives whatever the registry
        /// passes on when an item is added.
        /// </summary>
        [System.Runtime.InteropServices.DispId(154)]
        public void Add_ItemAdded(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ItemAdded", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(155)]
        public void Remove_ItemAdded(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemAdded", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(156)]
        public void Add_ItemAdded(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ItemAdded", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(157)]
        public void Remove_ItemAdded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemAdded", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// The clicked-item arguments pass straight through, so the host sees the framework's
        /// event-argument object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(158)]
        public void Add_ItemClicked(ToolStripItemClickedEventHandler Event)
        {
            // ItemClicked fires when any item on the toolbar is clicked, and its arguments name
            // the clicked item. One handler here can therefore serve every button.
            if (Event != null)
                _ToolStrip.ItemClicked += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("ItemClicked", _ToolStrip, Event, new System.Windows.Forms.ToolStripItemClickedEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(159)]
        public void Remove_ItemClicked(ToolStripItemClickedEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.ItemClicked -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("ItemClicked", _ToolStrip, Event, new System.Windows.Forms.ToolStripItemClickedEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Keyed by "ItemClicked". Remove_ItemClicked (DispId 161) needs the same function pointer
        /// to find it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(160)]
        public void Add_ItemClicked(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ItemClicked", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(161)]
        public void Remove_ItemClicked(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemClicked", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(162)]
        public void Add_ItemClicked(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ItemClicked", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(163)]
        public void Remove_ItemClicked(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemClicked", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// ItemRemoved fires when an item leaves Items, with the removed item in its arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(164)]
        public void Add_ItemRemoved(ToolStripItemEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.ItemRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemRemoved", _ToolStrip, Event, new System.Windows.Forms.ToolStripItemEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(165)]
        public void Remove_ItemRemoved(ToolStripItemEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.ItemRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemRemoved", _ToolStrip, Event, new System.Windows.Forms.ToolStripItemEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "ItemRemoved". Removal at DispId 167 uses the pointer alone, so one
        /// pointer used twice for this event cannot be told apart by its host object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(166)]
        public void Add_ItemRemoved(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ItemRemoved", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(167)]
        public void Remove_ItemRemoved(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemRemoved", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(168)]
        public void Add_ItemRemoved(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ItemRemoved", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(169)]
        public void Remove_ItemRemoved(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemRemoved", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// LayoutCompleted fires after the toolbar has finished laying out its items, for example
        /// after PerformLayout (DispId 615).
        /// </summary>
        [System.Runtime.InteropServices.DispId(170)]
        public void Add_LayoutCompleted(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.LayoutCompleted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LayoutCompleted", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(171)]
        public void Remove_LayoutCompleted(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.LayoutCompleted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LayoutCompleted", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "LayoutCompleted", which must match DispId 173.
        /// </summary>
        [System.Runtime.InteropServices.DispId(172)]
        public void Add_LayoutCompleted(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutCompleted", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(173)]
        public void Remove_LayoutCompleted(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutCompleted", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(174)]
        public void Add_LayoutCompleted(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutCompleted", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(175)]
        public void Remove_LayoutCompleted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutCompleted", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after LayoutStyle (DispId 32) changes, when Orientation and LayoutSettings may
        /// also have changed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(176)]
        public void Add_LayoutStyleChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.LayoutStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LayoutStyleChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(177)]
        public void Remove_LayoutStyleChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.LayoutStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LayoutStyleChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "LayoutStyleChanged". Removal at DispId 179 looks the callback up by the
        /// same name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(178)]
        public void Add_LayoutStyleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutStyleChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(179)]
        public void Remove_LayoutStyleChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutStyleChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(180)]
        public void Add_LayoutStyleChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutStyleChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(181)]
        public void Remove_LayoutStyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutStyleChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// PaintGrip lets a handler draw over the grip area given by GripRectangle (DispId 23). Its
        /// PaintEventArgs graphics are valid only during the handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(182)]
        public void Add_PaintGrip(PaintEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.PaintGrip += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("PaintGrip", _ToolStrip, Event, new System.Windows.Forms.PaintEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(183)]
        public void Remove_PaintGrip(PaintEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.PaintGrip -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("PaintGrip", _ToolStrip, Event, new System.Windows.Forms.PaintEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// "PaintGrip" keys this registration. The separate Paint event at DispId 382 uses its own
        /// name and is not affected.
        /// </summary>
        [System.Runtime.InteropServices.DispId(184)]
        public void Add_PaintGrip(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaintGrip", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(185)]
        public void Remove_PaintGrip(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaintGrip", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(186)]
        public void Add_PaintGrip(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaintGrip", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(187)]
        public void Remove_PaintGrip(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaintGrip", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after Renderer (DispId 37) is replaced, which also changes RenderMode.
        /// </summary>
        [System.Runtime.InteropServices.DispId(188)]
        public void Add_RendererChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.RendererChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RendererChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(189)]
        public void Remove_RendererChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.RendererChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RendererChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "RendererChanged". Removal is at DispId 191.
        /// </summary>
        [System.Runtime.InteropServices.DispId(190)]
        public void Add_RendererChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RendererChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(191)]
        public void Remove_RendererChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RendererChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(192)]
        public void Add_RendererChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RendererChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(193)]
        public void Remove_RendererChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RendererChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Scroll reports scroll-bar movement through ScrollEventArgs. For example, moving from 0
        /// to 20 gives OldValue 0 and NewValue 20.
        /// </summary>
        [System.Runtime.InteropServices.DispId(194)]
        public void Add_Scroll(ScrollEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.Scroll += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _ToolStrip, Event, new System.Windows.Forms.ScrollEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(195)]
        public void Remove_Scroll(ScrollEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.Scroll -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _ToolStrip, Event, new System.Windows.Forms.ScrollEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "Scroll". The name is short and generic, so keep it identical
        /// in DispId 197.
        /// </summary>
        [System.Runtime.InteropServices.DispId(196)]
        public void Add_Scroll(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(197)]
        public void Remove_Scroll(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(198)]
        public void Add_Scroll(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(199)]
        public void Remove_Scroll(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after BackColor (DispId 9) changes, including through ResetBackColor (DispId
        /// 621).
        /// </summary>
        [System.Runtime.InteropServices.DispId(200)]
        public void Add_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(201)]
        public void Remove_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "BackColorChanged". The paired removes are DispIds 203 and 205.
        /// </summary>
        [System.Runtime.InteropServices.DispId(202)]
        public void Add_BackColorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(203)]
        public void Remove_BackColorChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(204)]
        public void Add_BackColorChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(205)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after BackgroundImage (DispId 50) is replaced.
        /// </summary>
        [System.Runtime.InteropServices.DispId(206)]
        public void Add_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(207)]
        public void Remove_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// "BackgroundImageChanged" is the registry key, and it differs from
        /// "BackgroundImageLayoutChanged" two groups down only in its last words.
        /// </summary>
        [System.Runtime.InteropServices.DispId(208)]
        public void Add_BackgroundImageChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(209)]
        public void Remove_BackgroundImageChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(210)]
        public void Add_BackgroundImageChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(211)]
        public void Remove_BackgroundImageChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after BackgroundImageLayout (DispId 51) changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(212)]
        public void Add_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(213)]
        public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "BackgroundImageLayoutChanged". Removal is at DispId 215.
        /// </summary>
        [System.Runtime.InteropServices.DispId(214)]
        public void Add_BackgroundImageLayoutChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(215)]
        public void Remove_BackgroundImageLayoutChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(216)]
        public void Add_BackgroundImageLayoutChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(217)]
        public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after BindingContext (DispId 10) changes, including when a new parent gives the
        /// control a different context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(218)]
        public void Add_BindingContextChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(219)]
        public void Remove_BindingContextChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "BindingContextChanged".
        /// </summary>
        [System.Runtime.InteropServices.DispId(220)]
        public void Add_BindingContextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(221)]
        public void Remove_BindingContextChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(222)]
        public void Add_BindingContextChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(223)]
        public void Remove_BindingContextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after the client area changes size, for example after ClientSize (DispId 58) or
        /// Size is set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(224)]
        public void Add_ClientSizeChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(225)]
        public void Remove_ClientSizeChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "ClientSizeChanged". Removal is at DispId 227.
        /// </summary>
        [System.Runtime.InteropServices.DispId(226)]
        public void Add_ClientSizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(227)]
        public void Remove_ClientSizeChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(228)]
        public void Add_ClientSizeChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(229)]
        public void Remove_ClientSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after the older ContextMenu (DispId 61) is replaced.
        /// </summary>
        [System.Runtime.InteropServices.DispId(230)]
        public void Add_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(231)]
        public void Remove_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// "ContextMenuChanged" is a different key from "ContextMenuStripChanged" in the next
        /// group, so each menu kind needs its own registration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(232)]
        public void Add_ContextMenuChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(233)]
        public void Remove_ContextMenuChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(234)]
        public void Add_ContextMenuChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(235)]
        public void Remove_ContextMenuChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after ContextMenuStrip (DispId 62) is replaced.
        /// </summary>
        [System.Runtime.InteropServices.DispId(236)]
        public void Add_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(237)]
        public void Remove_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "ContextMenuStripChanged". Removal is at DispId 239.
        /// </summary>
        [System.Runtime.InteropServices.DispId(238)]
        public void Add_ContextMenuStripChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(239)]
        public void Remove_ContextMenuStripChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(240)]
        public void Add_ContextMenuStripChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(241)]
        public void Remove_ContextMenuStripChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after Dock (DispId 17) changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(242)]
        public void Add_DockChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(243)]
        public void Remove_DockChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "DockChanged".
        /// </summary>
        [System.Runtime.InteropServices.DispId(244)]
        public void Add_DockChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(245)]
        public void Remove_DockChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(246)]
        public void Add_DockChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(247)]
        public void Remove_DockChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after Enabled (DispId 67) changes. It can also fire when a parent's enabled state
        /// changes the value that Enabled reports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(248)]
        public void Add_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(249)]
        public void Remove_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "EnabledChanged". Removal is at DispId 251.
        /// </summary>
        [System.Runtime.InteropServices.DispId(250)]
        public void Add_EnabledChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(251)]
        public void Remove_EnabledChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(252)]
        public void Add_EnabledChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(253)]
        public void Remove_EnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after Font (DispId 15) changes, including an inherited change from the parent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(254)]
        public void Add_FontChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(255)]
        public void Remove_FontChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "FontChanged".
        /// </summary>
        [System.Runtime.InteropServices.DispId(256)]
        public void Add_FontChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(257)]
        public void Remove_FontChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(258)]
        public void Add_FontChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(259)]
        public void Remove_FontChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after Location changes through Left, Top, Location, Bounds or SetBounds. Move
        /// (DispId 512) reports the same kind of change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(260)]
        public void Add_LocationChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(261)]
        public void Remove_LocationChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "LocationChanged". Removal is at DispId 263.
        /// </summary>
        [System.Runtime.InteropServices.DispId(262)]
        public void Add_LocationChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(263)]
        public void Remove_LocationChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(264)]
        public void Add_LocationChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(265)]
        public void Remove_LocationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after Margin (DispId 77) changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(266)]
        public void Add_MarginChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(267)]
        public void Remove_MarginChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "MarginChanged".
        /// </summary>
        [System.Runtime.InteropServices.DispId(268)]
        public void Add_MarginChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(269)]
        public void Remove_MarginChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(270)]
        public void Add_MarginChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(271)]
        public void Remove_MarginChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after Region (DispId 85) is replaced.
        /// </summary>
        [System.Runtime.InteropServices.DispId(272)]
        public void Add_RegionChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(273)]
        public void Remove_RegionChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "RegionChanged". Removal is at DispId 275.
        /// </summary>
        [System.Runtime.InteropServices.DispId(274)]
        public void Add_RegionChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(275)]
        public void Remove_RegionChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(276)]
        public void Add_RegionChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(277)]
        public void Remove_RegionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after RightToLeft (DispId 87) changes, including a change inherited from the
        /// parent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(278)]
        public void Add_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(279)]
        public void Remove_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "RightToLeftChanged".
        /// </summary>
        [System.Runtime.InteropServices.DispId(280)]
        public void Add_RightToLeftChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(281)]
        public void Remove_RightToLeftChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(282)]
        public void Add_RightToLeftChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(283)]
        public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after Size changes. Resize (DispId 524) covers the same kind of change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(284)]
        public void Add_SizeChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(285)]
        public void Remove_SizeChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "SizeChanged". Removal is at DispId 287.
        /// </summary>
        [System.Runtime.InteropServices.DispId(286)]
        public void Add_SizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(287)]
        public void Remove_SizeChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(288)]
        public void Add_SizeChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(289)]
        public void Remove_SizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after TabIndex (DispId 90) changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(290)]
        public void Add_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(291)]
        public void Remove_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "TabIndexChanged".
        /// </summary>
        [System.Runtime.InteropServices.DispId(292)]
        public void Add_TabIndexChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(293)]
        public void Remove_TabIndexChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(294)]
        public void Add_TabIndexChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(295)]
        public void Remove_TabIndexChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after TabStop (DispId 40) changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(296)]
        public void Add_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(297)]
        public void Remove_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "TabStopChanged". Removal is at DispId 299.
        /// </summary>
        [System.Runtime.InteropServices.DispId(298)]
        public void Add_TabStopChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(299)]
        public void Remove_TabStopChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(300)]
        public void Add_TabStopChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(301)]
        public void Remove_TabStopChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after Text (DispId 93) changes, including through ResetText (DispId 629).
        /// </summary>
        [System.Runtime.InteropServices.DispId(302)]
        public void Add_TextChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(303)]
        public void Remove_TextChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "TextChanged".
        /// </summary>
        [System.Runtime.InteropServices.DispId(304)]
        public void Add_TextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(305)]
        public void Remove_TextChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(306)]
        public void Add_TextChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(307)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised when Visible (DispId 97) changes, which also happens through Show and Hide
        /// (DispIds 638 and 604).
        /// </summary>
        [System.Runtime.InteropServices.DispId(308)]
        public void Add_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(309)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "VisibleChanged". Removal is at DispId 311.
        /// </summary>
        [System.Runtime.InteropServices.DispId(310)]
        public void Add_VisibleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(311)]
        public void Remove_VisibleChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(312)]
        public void Add_VisibleChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(313)]
        public void Remove_VisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Click fires for clicks on the toolbar's own surface. Clicks on items arrive through
        /// ItemClicked (DispId 158).
        /// </summary>
        [System.Runtime.InteropServices.DispId(314)]
        public void Add_Click(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(315)]
        public void Remove_Click(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "Click". The same short name must appear in DispId 317.
        /// </summary>
        [System.Runtime.InteropServices.DispId(316)]
        public void Add_Click(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(317)]
        public void Remove_Click(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(318)]
        public void Add_Click(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(319)]
        public void Remove_Click(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// The library's DragEventHandler_Forms is bridged to System.Windows.Forms.DragEventHandler
        /// through a lambda.
        /// </summary>
        [System.Runtime.InteropServices.DispId(320)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            // DragDrop fires when data is released over the toolbar, which requires AllowDrop
            // (DispId 5) to be true. Its arguments carry the data and the chosen effect.
            if (Event != null)
                _ToolStrip.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStrip, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(321)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStrip.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStrip, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "DragDrop". Removal is at DispId 323.
        /// </summary>
        [System.Runtime.InteropServices.DispId(322)]
        public void Add_DragDrop(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(323)]
        public void Remove_DragDrop(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(324)]
        public void Add_DragDrop(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(325)]
        public void Remove_DragDrop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// DragEnter fires when dragged data first enters the toolbar. A handler sets the allowed
        /// effect here, or the drop is refused.
        /// </summary>
        [System.Runtime.InteropServices.DispId(326)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStrip.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStrip, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(327)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStrip.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStrip, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "DragEnter".
        /// </summary>
        [System.Runtime.InteropServices.DispId(328)]
        public void Add_DragEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(329)]
        public void Remove_DragEnter(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(330)]
        public void Add_DragEnter(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(331)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// DragOver fires repeatedly while data moves across the toolbar, with the mouse position
        /// in screen coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispId(332)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStrip.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStrip, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(333)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStrip.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStrip, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "DragOver". Removal is at DispId 335.
        /// </summary>
        [System.Runtime.InteropServices.DispId(334)]
        public void Add_DragOver(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(335)]
        public void Remove_DragOver(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(336)]
        public void Add_DragOver(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(337)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// DragLeave fires when dragged data leaves without being dropped, and carries a plain
        /// EventArgs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(338)]
        public void Add_DragLeave(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(339)]
        public void Remove_DragLeave(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "DragLeave".
        /// </summary>
        [System.Runtime.InteropServices.DispId(340)]
        public void Add_DragLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(341)]
        public void Remove_DragLeave(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(342)]
        public void Add_DragLeave(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(343)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// GiveFeedback fires on the drag source during DoDragDrop (DispId 595). Its arguments let
        /// a handler turn off the default cursors.
        /// </summary>
        [System.Runtime.InteropServices.DispId(344)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStrip.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStrip, Event, new System.Windows.Forms.GiveFeedbackEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(345)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStrip.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStrip, Event, new System.Windows.Forms.GiveFeedbackEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "GiveFeedback". Removal is at DispId 347.
        /// </summary>
        [System.Runtime.InteropServices.DispId(346)]
        public void Add_GiveFeedback(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(347)]
        public void Remove_GiveFeedback(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(348)]
        public void Add_GiveFeedback(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(349)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// HandleCreated fires once the native window exists. It can fire again if the window is
        /// recreated, after a HandleDestroyed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(350)]
        public void Add_HandleCreated(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(351)]
        public void Remove_HandleCreated(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "HandleCreated".
        /// </summary>
        [System.Runtime.InteropServices.DispId(352)]
        public void Add_HandleCreated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(353)]
        public void Remove_HandleCreated(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(354)]
        public void Add_HandleCreated(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(355)]
        public void Remove_HandleCreated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// HandleDestroyed fires as the native window goes away, on disposal or before a recreation
        /// that RecreatingHandle (DispId 84) reports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(356)]
        public void Add_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(357)]
        public void Remove_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "HandleDestroyed". Removal is at DispId 359.
        /// </summary>
        [System.Runtime.InteropServices.DispId(358)]
        public void Add_HandleDestroyed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(359)]
        public void Remove_HandleDestroyed(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(360)]
        public void Add_HandleDestroyed(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(361)]
        public void Remove_HandleDestroyed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// HelpRequested fires when the user asks for help, for example with F1. A handler sets
        /// Handled to stop the request from passing to the parent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(362)]
        public void Add_HelpRequested(HelpEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ToolStrip, Event, new System.Windows.Forms.HelpEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(363)]
        public void Remove_HelpRequested(HelpEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ToolStrip, Event, new System.Windows.Forms.HelpEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "HelpRequested".
        /// </summary>
        [System.Runtime.InteropServices.DispId(364)]
        public void Add_HelpRequested(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(365)]
        public void Remove_HelpRequested(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(366)]
        public void Add_HelpRequested(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(367)]
        public void Remove_HelpRequested(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Invalidated fires when part of the control is marked for repainting, and its arguments
        /// give the invalid rectangle. The Invalidate overloads (DispIds 605 to 610) raise it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(368)]
        public void Add_Invalidated(InvalidateEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ToolStrip, Event, new System.Windows.Forms.InvalidateEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(369)]
        public void Remove_Invalidated(InvalidateEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ToolStrip, Event, new System.Windows.Forms.InvalidateEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "Invalidated". Removal is at DispId 371.
        /// </summary>
        [System.Runtime.InteropServices.DispId(370)]
        public void Add_Invalidated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(371)]
        public void Remove_Invalidated(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(372)]
        public void Add_Invalidated(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(373)]
        public void Remove_Invalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after Padding (DispId 101) changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(374)]
        public void Add_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(375)]
        public void Remove_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "PaddingChanged".
        /// </summary>
        [System.Runtime.InteropServices.DispId(376)]
        public void Add_PaddingChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(377)]
        public void Remove_PaddingChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(378)]
        public void Add_PaddingChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(379)]
        public void Remove_PaddingChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Paint fires while the toolbar draws. Drawing through its graphics object must finish
        /// inside the handler, because that object is not valid afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispId(380)]
        public void Add_Paint(PaintEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStrip, Event, new System.Windows.Forms.PaintEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(381)]
        public void Remove_Paint(PaintEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStrip, Event, new System.Windows.Forms.PaintEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "Paint". This is separate from "PaintGrip" (DispId 184).
        /// </summary>
        [System.Runtime.InteropServices.DispId(382)]
        public void Add_Paint(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(383)]
        public void Remove_Paint(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(384)]
        public void Add_Paint(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(385)]
        public void Remove_Paint(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// QueryContinueDrag fires on the drag source during DoDragDrop. A handler can set Action
        /// to continue, drop or cancel, for example cancelling when Escape was pressed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(386)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStrip.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStrip, Event, new System.Windows.Forms.QueryContinueDragEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(387)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStrip.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStrip, Event, new System.Windows.Forms.QueryContinueDragEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "QueryContinueDrag".
        /// </summary>
        [System.Runtime.InteropServices.DispId(388)]
        public void Add_QueryContinueDrag(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(389)]
        public void Remove_QueryContinueDrag(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(390)]
        public void Add_QueryContinueDrag(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(391)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// QueryAccessibilityHelp fires when an accessibility client asks for help, and its
        /// arguments let the handler supply a help string, file and keyword.
        /// </summary>
        [System.Runtime.InteropServices.DispId(392)]
        public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStrip, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(393)]
        public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStrip, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "QueryAccessibilityHelp". Removal is at DispId 395.
        /// </summary>
        [System.Runtime.InteropServices.DispId(394)]
        public void Add_QueryAccessibilityHelp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(395)]
        public void Remove_QueryAccessibilityHelp(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(396)]
        public void Add_QueryAccessibilityHelp(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(397)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// DoubleClick fires for double-clicks on the toolbar surface. MouseDoubleClick (DispId
        /// 458) carries button and position as well.
        /// </summary>
        [System.Runtime.InteropServices.DispId(398)]
        public void Add_DoubleClick(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(399)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "DoubleClick".
        /// </summary>
        [System.Runtime.InteropServices.DispId(400)]
        public void Add_DoubleClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(401)]
        public void Remove_DoubleClick(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(402)]
        public void Add_DoubleClick(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(403)]
        public void Remove_DoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Enter fires when focus moves into this control from outside it. Leave (DispId 440) is
        /// its counterpart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(404)]
        public void Add_Enter(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(405)]
        public void Remove_Enter(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "Enter". Removal is at DispId 407.
        /// </summary>
        [System.Runtime.InteropServices.DispId(406)]
        public void Add_Enter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(407)]
        public void Remove_Enter(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(408)]
        public void Add_Enter(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(409)]
        public void Remove_Enter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// GotFocus is the lower-level focus event; Enter (DispId 404) is raised for the same kind
        /// of change in most focus moves.
        /// </summary>
        [System.Runtime.InteropServices.DispId(410)]
        public void Add_GotFocus(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(411)]
        public void Remove_GotFocus(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "GotFocus".
        /// </summary>
        [System.Runtime.InteropServices.DispId(412)]
        public void Add_GotFocus(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(413)]
        public void Remove_GotFocus(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(414)]
        public void Add_GotFocus(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(415)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// KeyDown carries the key code and modifier state, and it fires before KeyPress for keys
        /// that produce a character.
        /// </summary>
        [System.Runtime.InteropServices.DispId(416)]
        public void Add_KeyDown(KeyEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ToolStrip, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(417)]
        public void Remove_KeyDown(KeyEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ToolStrip, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "KeyDown". Removal is at DispId 419.
        /// </summary>
        [System.Runtime.InteropServices.DispId(418)]
        public void Add_KeyDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(419)]
        public void Remove_KeyDown(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(420)]
        public void Add_KeyDown(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(421)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// KeyPress carries the produced character rather than the key. A handler can set Handled
        /// to stop further processing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(422)]
        public void Add_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ToolStrip, Event, new System.Windows.Forms.KeyPressEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(423)]
        public void Remove_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ToolStrip, Event, new System.Windows.Forms.KeyPressEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "KeyPress".
        /// </summary>
        [System.Runtime.InteropServices.DispId(424)]
        public void Add_KeyPress(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(425)]
        public void Remove_KeyPress(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(426)]
        public void Add_KeyPress(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(427)]
        public void Remove_KeyPress(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// KeyUp fires when the key is released, after KeyDown and any KeyPress for that key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(428)]
        public void Add_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ToolStrip, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(429)]
        public void Remove_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ToolStrip, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "KeyUp". Removal is at DispId 431.
        /// </summary>
        [System.Runtime.InteropServices.DispId(430)]
        public void Add_KeyUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(431)]
        public void Remove_KeyUp(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(432)]
        public void Add_KeyUp(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(433)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Layout fires before the control arranges its contents. Its arguments name the affected
        /// control and property, the same pair that PerformLayout (DispId 616) accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(434)]
        public void Add_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ToolStrip, Event, new System.Windows.Forms.LayoutEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(435)]
        public void Remove_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ToolStrip, Event, new System.Windows.Forms.LayoutEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "Layout", a separate key from "LayoutCompleted" and
        /// "LayoutStyleChanged".
        /// </summary>
        [System.Runtime.InteropServices.DispId(436)]
        public void Add_Layout(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(437)]
        public void Remove_Layout(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(438)]
        public void Add_Layout(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(439)]
        public void Remove_Layout(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Leave fires when focus moves out of this control and its children, before validation
        /// runs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(440)]
        public void Add_Leave(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(441)]
        public void Remove_Leave(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "Leave". Removal is at DispId 443.
        /// </summary>
        [System.Runtime.InteropServices.DispId(442)]
        public void Add_Leave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(443)]
        public void Remove_Leave(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(444)]
        public void Add_Leave(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(445)]
        public void Remove_Leave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// LostFocus is the lower-level counterpart of Leave (DispId 440).
        /// </summary>
        [System.Runtime.InteropServices.DispId(446)]
        public void Add_LostFocus(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(447)]
        public void Remove_LostFocus(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "LostFocus".
        /// </summary>
        [System.Runtime.InteropServices.DispId(448)]
        public void Add_LostFocus(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(449)]
        public void Remove_LostFocus(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(450)]
        public void Add_LostFocus(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(451)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// MouseClick carries the button, the click count and the position in client coordinates,
        /// unlike Click (DispId 314).
        /// </summary>
        [System.Runtime.InteropServices.DispId(452)]
        public void Add_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ToolStrip, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(453)]
        public void Remove_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ToolStrip, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "MouseClick". Removal is at DispId 455.
        /// </summary>
        [System.Runtime.InteropServices.DispId(454)]
        public void Add_MouseClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(455)]
        public void Remove_MouseClick(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(456)]
        public void Add_MouseClick(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(457)]
        public void Remove_MouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// MouseDoubleClick carries the same details as MouseClick, for the second click of a pair.
        /// </summary>
        [System.Runtime.InteropServices.DispId(458)]
        public void Add_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ToolStrip, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(459)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ToolStrip, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "MouseDoubleClick".
        /// </summary>
        [System.Runtime.InteropServices.DispId(460)]
        public void Add_MouseDoubleClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(461)]
        public void Remove_MouseDoubleClick(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(462)]
        public void Add_MouseDoubleClick(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(463)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// MouseCaptureChanged fires when this control loses mouse capture, for example after
        /// Capture (DispId 56) is set to false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(464)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(465)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "MouseCaptureChanged". Removal is at DispId 467.
        /// </summary>
        [System.Runtime.InteropServices.DispId(466)]
        public void Add_MouseCaptureChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(467)]
        public void Remove_MouseCaptureChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(468)]
        public void Add_MouseCaptureChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(469)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// MouseDown fires when a button is pressed over the control, with the position in client
        /// coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispId(470)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStrip, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(471)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStrip, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "MouseDown".
        /// </summary>
        [System.Runtime.InteropServices.DispId(472)]
        public void Add_MouseDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(473)]
        public void Remove_MouseDown(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(474)]
        public void Add_MouseDown(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(475)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// MouseEnter fires when the pointer first moves over the control. It carries a plain
        /// EventArgs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(476)]
        public void Add_MouseEnter(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(477)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "MouseEnter". Removal is at DispId 479.
        /// </summary>
        [System.Runtime.InteropServices.DispId(478)]
        public void Add_MouseEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(479)]
        public void Remove_MouseEnter(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(480)]
        public void Add_MouseEnter(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(481)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// MouseLeave fires when the pointer leaves the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(482)]
        public void Add_MouseLeave(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(483)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "MouseLeave".
        /// </summary>
        [System.Runtime.InteropServices.DispId(484)]
        public void Add_MouseLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(485)]
        public void Remove_MouseLeave(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(486)]
        public void Add_MouseLeave(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(487)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// MouseHover fires once the pointer has rested over the control for the system hover time.
        /// </summary>
        [System.Runtime.InteropServices.DispId(488)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(489)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "MouseHover". Removal is at DispId 491.
        /// </summary>
        [System.Runtime.InteropServices.DispId(490)]
        public void Add_MouseHover(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(491)]
        public void Remove_MouseHover(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(492)]
        public void Add_MouseHover(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(493)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// MouseMove fires for every pointer movement over the control, so a handler here should
        /// stay quick.
        /// </summary>
        [System.Runtime.InteropServices.DispId(494)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStrip, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(495)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStrip, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "MouseMove".
        /// </summary>
        [System.Runtime.InteropServices.DispId(496)]
        public void Add_MouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(497)]
        public void Remove_MouseMove(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(498)]
        public void Add_MouseMove(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(499)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// MouseUp fires when a button is released, and it comes before MouseClick for the same
        /// click.
        /// </summary>
        [System.Runtime.InteropServices.DispId(500)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStrip, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(501)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStrip, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "MouseUp". Removal is at DispId 503.
        /// </summary>
        [System.Runtime.InteropServices.DispId(502)]
        public void Add_MouseUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(503)]
        public void Remove_MouseUp(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(504)]
        public void Add_MouseUp(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(505)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// MouseWheel reports Delta in units of 120 per notch, with positive values for wheel turns
        /// away from the user, so -240 means two notches toward the user.
        /// </summary>
        [System.Runtime.InteropServices.DispId(506)]
        public void Add_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ToolStrip, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(507)]
        public void Remove_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ToolStrip, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "MouseWheel".
        /// </summary>
        [System.Runtime.InteropServices.DispId(508)]
        public void Add_MouseWheel(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(509)]
        public void Remove_MouseWheel(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(510)]
        public void Add_MouseWheel(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(511)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Move fires when the position changes. LocationChanged (DispId 260) reports the same kind
        /// of change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(512)]
        public void Add_Move(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(513)]
        public void Remove_Move(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "Move". Removal is at DispId 515.
        /// </summary>
        [System.Runtime.InteropServices.DispId(514)]
        public void Add_Move(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(515)]
        public void Remove_Move(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(516)]
        public void Add_Move(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(517)]
        public void Remove_Move(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// PreviewKeyDown fires before KeyDown. Setting IsInputKey in its arguments makes the
        /// control receive keys that would otherwise be used for navigation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(518)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ToolStrip, Event, new System.Windows.Forms.PreviewKeyDownEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(519)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ToolStrip, Event, new System.Windows.Forms.PreviewKeyDownEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "PreviewKeyDown".
        /// </summary>
        [System.Runtime.InteropServices.DispId(520)]
        public void Add_PreviewKeyDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(521)]
        public void Remove_PreviewKeyDown(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(522)]
        public void Add_PreviewKeyDown(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(523)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Resize fires when the size changes, in the same situations as SizeChanged (DispId 284).
        /// </summary>
        [System.Runtime.InteropServices.DispId(524)]
        public void Add_Resize(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(525)]
        public void Remove_Resize(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "Resize". Removal is at DispId 527.
        /// </summary>
        [System.Runtime.InteropServices.DispId(526)]
        public void Add_Resize(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(527)]
        public void Remove_Resize(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(528)]
        public void Add_Resize(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(529)]
        public void Remove_Resize(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// ChangeUICues fires when the focus or keyboard cues shown by the control should change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(530)]
        public void Add_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ToolStrip, Event, new System.Windows.Forms.UICuesEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(531)]
        public void Remove_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ToolStrip, Event, new System.Windows.Forms.UICuesEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "ChangeUICues".
        /// </summary>
        [System.Runtime.InteropServices.DispId(532)]
        public void Add_ChangeUICues(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(533)]
        public void Remove_ChangeUICues(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(534)]
        public void Add_ChangeUICues(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(535)]
        public void Remove_ChangeUICues(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// StyleChanged fires when the control's window style changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(536)]
        public void Add_StyleChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(537)]
        public void Remove_StyleChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "StyleChanged". Removal is at DispId 539.
        /// </summary>
        [System.Runtime.InteropServices.DispId(538)]
        public void Add_StyleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(539)]
        public void Remove_StyleChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(540)]
        public void Add_StyleChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(541)]
        public void Remove_StyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// SystemColorsChanged fires when the system colour scheme changes, which can affect
        /// colours that were never set explicitly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(542)]
        public void Add_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(543)]
        public void Remove_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "SystemColorsChanged".
        /// </summary>
        [System.Runtime.InteropServices.DispId(544)]
        public void Add_SystemColorsChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(545)]
        public void Remove_SystemColorsChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(546)]
        public void Add_SystemColorsChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(547)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// The library's CancelEventHandler is bridged to System.ComponentModel.CancelEventHandler.
        /// Any cancel flag the handler sets lands on the framework's arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(548)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            // Validating fires as focus leaves when CausesValidation holds. Setting Cancel to true
            // in its arguments keeps focus on the control.
            if (Event != null)
                _ToolStrip.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _ToolStrip, Event, new System.ComponentModel.CancelEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(549)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
                _ToolStrip.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _ToolStrip, Event, new System.ComponentModel.CancelEventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "Validating". Removal is at DispId 551.
        /// </summary>
        [System.Runtime.InteropServices.DispId(550)]
        public void Add_Validating(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(551)]
        public void Remove_Validating(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(552)]
        public void Add_Validating(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(553)]
        public void Remove_Validating(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Validated fires after Validating has completed without being cancelled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(554)]
        public void Add_Validated(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(555)]
        public void Remove_Validated(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "Validated", a separate key from "Validating".
        /// </summary>
        [System.Runtime.InteropServices.DispId(556)]
        public void Add_Validated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(557)]
        public void Remove_Validated(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(558)]
        public void Add_Validated(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(559)]
        public void Remove_Validated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after Parent (DispId 81) changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(560)]
        public void Add_ParentChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(561)]
        public void Remove_ParentChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "ParentChanged". Removal is at DispId 563.
        /// </summary>
        [System.Runtime.InteropServices.DispId(562)]
        public void Add_ParentChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(563)]
        public void Remove_ParentChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(564)]
        public void Add_ParentChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(565)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Raised after ImeMode (DispId 102) changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(566)]
        public void Add_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(567)]
        public void Remove_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Native registration under "ImeModeChanged".
        /// </summary>
        [System.Runtime.InteropServices.DispId(568)]
        public void Add_ImeModeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(569)]
        public void Remove_ImeModeChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(570)]
        public void Add_ImeModeChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(571)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _ToolStrip, ADelegate);
        }

        /// <summary>
        /// Disposed fires when the control is disposed, including through Dispose (DispId 642) on
        /// this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(572)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(573)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
                _ToolStrip.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ToolStrip, Event, new System.EventHandler((sender, e) => Event(sender, e)));
        }

        /// <summary>
        /// Registers under "Disposed". Any callback still registered here outlives the control only
        /// as long as the registry keeps it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(574)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(575)]
        public void Remove_Disposed(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(576)]
        public void Add_Disposed(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(577)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStrip, ADelegate);
        }

        #endregion

        #region Methods

        //ToolStrip

        [System.Runtime.InteropServices.DispId(578)]
        public VallaRel.Windows.Forms.ToolStripItem GetNextItem(VallaRel.Windows.Forms.ToolStripItem start, System.Windows.Forms.ArrowDirection direction)
        {
            // start and direction go straight to the framework, so whatever it returns when no
            // neighbour exists is passed back as is.
            return _ToolStrip.GetNextItem(start, direction);
        }

        /// <summary>
        /// The point is in client coordinates. The framework returns null when no child control
        /// lies there, and items in Items are not child controls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(579)]
        public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point point)
        {
            return _ToolStrip.GetChildAtPoint(point);
        }

        /// <summary>
        /// skipValue filters children out of the search; for example, Invisible ignores hidden
        /// children at that point.
        /// </summary>
        [System.Runtime.InteropServices.DispId(580)]
        public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            return _ToolStrip.GetChildAtPoint(pt, skipValue);
        }

        /// <summary>
        /// Looks up the toolbar item, not a child control, at client coordinates x and y. The
        /// framework returns null where no item lies.
        /// </summary>
        [System.Runtime.InteropServices.DispId(581)]
        public VallaRel.Windows.Forms.ToolStripItem GetItemAt(int x, int y)
        {
            return _ToolStrip.GetItemAt(x, y);
        }

        /// <summary>
        /// Same lookup as GetItemAt(x, y), taking a Point that is converted to the framework type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(582)]
        public VallaRel.Windows.Forms.ToolStripItem GetItemAt(VallaRel.Drawing.Point point)
        {
            return _ToolStrip.GetItemAt(point);
        }

        /// <summary>
        /// Restores the framework's default for MinimumSize (DispId 79).
        /// </summary>
        [System.Runtime.InteropServices.DispId(583)]
        public void ResetMinimumSize()
        {
            _ToolStrip.ResetMinimumSize();
        }

        /// <summary>
        /// The framework treats negative values as zero, so (-5, 10) gives a margin of 0 wide and
        /// 10 high. The result can be read back through AutoScrollMargin (DispId 2).
        /// </summary>
        [System.Runtime.InteropServices.DispId(584)]
        public void SetAutoScrollMargin(int x, int y)
        {
            _ToolStrip.SetAutoScrollMargin(x, y);
        }

        /// <summary>
        /// Returns the framework control's text form, not this wrapper's type name, because the
        /// call goes to _ToolStrip.
        /// </summary>
        [System.Runtime.InteropServices.DispId(585)]
        public override string ToString()
        {
            return _ToolStrip.ToString();
        }

        /// <summary>
        /// Scrolls this control so that the given child becomes visible, when auto-scrolling
        /// applies.
        /// </summary>
        [System.Runtime.InteropServices.DispId(586)]
        public void ScrollControlIntoView(VallaRel.Windows.Forms.Control activeControl)
        {
            _ToolStrip.ScrollControlIntoView(activeControl);
        }

        [System.Runtime.InteropServices.DispId(587)]
        public void ResetBindings()
        {
            _ToolStrip.ResetBindings();
        }

        /// <summary>
        /// An empty proposed size asks for the natural size, which is what PreferredSize (DispId
        /// 100) returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(588)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
        {
            return _ToolStrip.GetPreferredSize(proposedSize);
        }

        /// <summary>
        /// Queues the delegate to run on the thread that owns the control and returns at once. Pair
        /// it with EndInvoke (DispId 598) for the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(589)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            // The framework's IAsyncResult is wrapped for the host. Pass that same wrapper back to
            // EndInvoke, which unwraps it.
            return _ToolStrip.BeginInvoke((System.Delegate)method).Wrap<IAsyncResult>();
        }

        /// <summary>
        /// The args must match the delegate's parameters in count and order; for example, a
        /// delegate taking a string and an int needs a two-item ObjectArray.
        /// </summary>
        [System.Runtime.InteropServices.DispId(590)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
        {
            // The ObjectArray is cast to object[] so the framework receives plain arguments.
            return _ToolStrip.BeginInvoke((System.Delegate)method, (object[])args).Wrap<IAsyncResult>();
        }

        /// <summary>
        /// Moves the control to the top of its parent's z-order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(591)]
        public void BringToFront()
        {
            _ToolStrip.BringToFront();
        }

        /// <summary>
        /// True for any descendant, not just a direct child.
        /// </summary>
        [System.Runtime.InteropServices.DispId(592)]
        public bool Contains(VallaRel.Windows.Forms.Control ctl)
        {
            return _ToolStrip.Contains(ctl);
        }

        /// <summary>
        /// The caller owns the returned graphics and should dispose of it. Drawing with it is not
        /// kept across repaints.
        /// </summary>
        [System.Runtime.InteropServices.DispId(593)]
        public VallaRel.Drawing.Graphics CreateGraphics()
        {
            return _ToolStrip.CreateGraphics();
        }

        /// <summary>
        /// Creates the control and its handle if the control is visible. It does nothing for a
        /// control that is already created.
        /// </summary>
        [System.Runtime.InteropServices.DispId(594)]
        public void CreateControl()
        {
            _ToolStrip.CreateControl();
        }

        /// <summary>
        /// The call does not return until the drag ends. The result is the effect the target chose,
        /// or None if the drag was cancelled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(595)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // Unwraps the data first so the drag carries the real object rather than a host
            // wrapper. The object and ClrObject overloads behave the same way.
            return _ToolStrip.DoDragDrop(data.UnwrapObject(), allowedEffects);
        }

        [System.Runtime.InteropServices.DispId(596)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _ToolStrip.DoDragDrop(data.UnwrapObject(), allowedEffects);
        }

        /// <summary>
        /// targetBounds is measured in the bitmap's coordinates; for example, 0, 0, 200, 25 draws
        /// the toolbar into the bitmap's top-left corner.
        /// </summary>
        [System.Runtime.InteropServices.DispId(597)]
        public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
        {
            _ToolStrip.DrawToBitmap(bitmap, targetBounds);
        }

        /// <summary>
        /// Blocks until the queued delegate has run, then returns that delegate's return value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(598)]
        public object EndInvoke(IAsyncResult asyncResult)
        {
            // Unwraps the host's async-result wrapper back to the framework's IAsyncResult before
            // waiting on it.
            return _ToolStrip.EndInvoke(asyncResult.UnWrap<System.IAsyncResult>());
        }

        [System.Runtime.InteropServices.DispId(599)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            // Same as EndInvoke, but returns the result as a ClrObject for hosts that cannot take
            // a raw object.
            return _ToolStrip.EndInvoke(asyncResult.UnWrap<System.IAsyncResult>()).AsClrObject();
        }

        /// <summary>
        /// Walks up the parents and returns the first form found.
        /// </summary>
        [System.Runtime.InteropServices.DispId(600)]
        public VallaRel.Windows.Forms.Form FindForm()
        {
            return _ToolStrip.FindForm();
        }

        /// <summary>
        /// Returns whether focus was actually taken, which fails when CanFocus (DispId 54) is
        /// false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(601)]
        public bool Focus()
        {
            return _ToolStrip.Focus();
        }

        /// <summary>
        /// The result of the framework lookup is wrapped into the library's IContainerControl
        /// before it reaches the host.
        /// </summary>
        [System.Runtime.InteropServices.DispId(602)]
        public VallaRel.Windows.Forms.IContainerControl GetContainerControl()
        {
            return _ToolStrip.GetContainerControl().Wrap<VallaRel.Windows.Forms.IContainerControl>();
        }

        /// <summary>
        /// Follows tab order from ctl, forward or backward.
        /// </summary>
        [System.Runtime.InteropServices.DispId(603)]
        public VallaRel.Windows.Forms.Control GetNextControl(VallaRel.Windows.Forms.Control ctl, bool forward)
        {
            return _ToolStrip.GetNextControl(ctl, forward);
        }

        /// <summary>
        /// Same effect as setting Visible (DispId 97) to false, and it raises VisibleChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(604)]
        public void Hide()
        {
            _ToolStrip.Hide();
        }

        /// <summary>
        /// Marks only the given region for repainting, which raises Invalidated (DispId 368) and
        /// leads to a later Paint.
        /// </summary>
        [System.Runtime.InteropServices.DispId(605)]
        public void Invalidate(VallaRel.Drawing.Region region)
        {
            _ToolStrip.Invalidate(region);
        }

        /// <summary>
        /// With invalidateChildren true, child controls inside the region are repainted as well.
        /// </summary>
        [System.Runtime.InteropServices.DispId(606)]
        public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
        {
            _ToolStrip.Invalidate(region, invalidateChildren);
        }

        /// <summary>
        /// Marks the whole control for repainting. The repaint happens later unless Update (DispId
        /// 640) forces it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(607)]
        public void Invalidate()
        {
            _ToolStrip.Invalidate();
        }

        /// <summary>
        /// Whole-control form that can also include the child controls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(608)]
        public void Invalidate(bool invalidateChildren)
        {
            _ToolStrip.Invalidate(invalidateChildren);
        }

        /// <summary>
        /// Rectangle form of Invalidate, in client coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispId(609)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc)
        {
            _ToolStrip.Invalidate(rc);
        }

        /// <summary>
        /// Rectangle form that can also reach children inside the rectangle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(610)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
        {
            _ToolStrip.Invalidate(rc, invalidateChildren);
        }

        [System.Runtime.InteropServices.DispId(611)]
        public object Invoke(Delegate method)
        {
            // Invoke and Invoke_ differ only in how the result is returned: a raw object, or a
            // ClrObject.
            return _ToolStrip.Invoke((System.Delegate)method);
        }

        [System.Runtime.InteropServices.DispId(612)]
        public ClrObject Invoke_(Delegate method)
        {
            return _ToolStrip.Invoke((System.Delegate)method).AsClrObject();
        }

        /// <summary>
        /// Blocks until the delegate has run on the owning thread with the given arguments, then
        /// returns its result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(613)]
        public object Invoke(Delegate method, ObjectArray args)
        {
            return _ToolStrip.Invoke((System.Delegate)method, (object[])args);
        }

        [System.Runtime.InteropServices.DispId(614)]
        public ClrObject Invoke_(Delegate method, ObjectArray args)
        {
            return _ToolStrip.Invoke((System.Delegate)method, (object[])args).AsClrObject();
        }

        /// <summary>
        /// Runs layout now, which raises Layout (DispId 434) and, for the toolbar, LayoutCompleted.
        /// </summary>
        [System.Runtime.InteropServices.DispId(615)]
        public void PerformLayout()
        {
            _ToolStrip.PerformLayout();
        }

        /// <summary>
        /// The control and property named here show up in the Layout event's arguments, which lets
        /// handlers see what changed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(616)]
        public void PerformLayout(VallaRel.Windows.Forms.Control affectedControl, string affectedProperty)
        {
            _ToolStrip.PerformLayout(affectedControl, affectedProperty);
        }

        /// <summary>
        /// Converts from screen to client coordinates; for example, screen (300, 200) with the
        /// client origin at screen (100, 150) gives (200, 50).
        /// </summary>
        [System.Runtime.InteropServices.DispId(617)]
        public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
        {
            return _ToolStrip.PointToClient(p);
        }

        /// <summary>
        /// The reverse of PointToClient: with the same origin, client (200, 50) becomes screen
        /// (300, 200).
        /// </summary>
        [System.Runtime.InteropServices.DispId(618)]
        public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
        {
            return _ToolStrip.PointToScreen(p);
        }

        [System.Runtime.InteropServices.DispId(619)]
        public bool PreProcessMessage(ref Message msg)
        {
            // The ref argument is copied into a framework Message local because a ref parameter
            // must match its type exactly.
            System.Windows.Forms.Message msgLocal = msg;

            // A true result means the control handled the message itself and it should not be
            // dispatched further.
            bool retVal = _ToolStrip.PreProcessMessage(ref msgLocal);

            // Copies the message back so any changes the control made to it reach the caller.
            msg = msgLocal;

            return retVal;
        }

        /// <summary>
        /// The result says whether the message was processed or whether the control wants it, and
        /// the caller routes the message on that basis.
        /// </summary>
        [System.Runtime.InteropServices.DispId(620)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            // Uses the same copy-in and copy-out steps as PreProcessMessage, so the caller sees
            // the message after the control has processed it.
            System.Windows.Forms.Message msgLocal = msg;

            System.Windows.Forms.PreProcessControlState retVal = _ToolStrip.PreProcessControlMessage(ref msgLocal);

            msg = msgLocal;

            return retVal;
        }

        /// <summary>
        /// Clears a BackColor set earlier so that the value is inherited from the parent again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(621)]
        public void ResetBackColor()
        {
            _ToolStrip.ResetBackColor();
        }

        /// <summary>
        /// Clears a Cursor set earlier.
        /// </summary>
        [System.Runtime.InteropServices.DispId(622)]
        public void ResetCursor()
        {
            _ToolStrip.ResetCursor();
        }

        /// <summary>
        /// Clears a Font set earlier so the ambient font is used again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(623)]
        public void ResetFont()
        {
            _ToolStrip.ResetFont();
        }

        /// <summary>
        /// Clears a ForeColor set earlier.
        /// </summary>
        [System.Runtime.InteropServices.DispId(624)]
        public void ResetForeColor()
        {
            _ToolStrip.ResetForeColor();
        }

        /// <summary>
        /// Returns RightToLeft to Inherit.
        /// </summary>
        [System.Runtime.InteropServices.DispId(625)]
        public void ResetRightToLeft()
        {
            _ToolStrip.ResetRightToLeft();
        }

        /// <summary>
        /// Rectangle form of PointToClient: the location is converted and the size is kept.
        /// </summary>
        [System.Runtime.InteropServices.DispId(626)]
        public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
        {
            return _ToolStrip.RectangleToClient(r);
        }

        /// <summary>
        /// Rectangle form of PointToScreen: the location is converted and the size is kept.
        /// </summary>
        [System.Runtime.InteropServices.DispId(627)]
        public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
        {
            return _ToolStrip.RectangleToScreen(r);
        }

        /// <summary>
        /// Invalidates the control and its children and repaints them at once.
        /// </summary>
        [System.Runtime.InteropServices.DispId(628)]
        public void Refresh()
        {
            _ToolStrip.Refresh();
        }

        /// <summary>
        /// Returns Text to its default and raises TextChanged if the text was different.
        /// </summary>
        [System.Runtime.InteropServices.DispId(629)]
        public void ResetText()
        {
            _ToolStrip.ResetText();
        }

        /// <summary>
        /// Ends one SuspendLayout (DispId 639) and performs any layout that is pending.
        /// </summary>
        [System.Runtime.InteropServices.DispId(630)]
        public void ResumeLayout()
        {
            _ToolStrip.ResumeLayout();
        }

        /// <summary>
        /// With performLayout false, pending layout stays deferred until a later layout pass.
        /// </summary>
        [System.Runtime.InteropServices.DispId(631)]
        public void ResumeLayout(bool performLayout)
        {
            _ToolStrip.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Scales location and size by the factor; for example, 2 by 2 turns a 200 by 25 toolbar
        /// into 400 by 50.
        /// </summary>
        [System.Runtime.InteropServices.DispId(632)]
        public void Scale(VallaRel.Drawing.SizeF factor)
        {
            _ToolStrip.Scale(factor);
        }

        /// <summary>
        /// Activates the control, which can move focus to it when CanSelect allows.
        /// </summary>
        [System.Runtime.InteropServices.DispId(633)]
        public void Select()
        {
            _ToolStrip.Select();
        }

        /// <summary>
        /// Moves selection to the next control in tab order. The flags choose direction, whether
        /// only tab stops count, whether nested children count and whether the search wraps round.
        /// </summary>
        [System.Runtime.InteropServices.DispId(634)]
        public bool SelectNextControl(VallaRel.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            return _ToolStrip.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
        }

        /// <summary>
        /// Moves the control to the bottom of its parent's z-order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(635)]
        public void SendToBack()
        {
            _ToolStrip.SendToBack();
        }

        /// <summary>
        /// Sets all four bounds at once, like Bounds (DispId 53).
        /// </summary>
        [System.Runtime.InteropServices.DispId(636)]
        public void SetBounds(int x, int y, int width, int height)
        {
            _ToolStrip.SetBounds(x, y, width, height);
        }

        /// <summary>
        /// Only the parts named in specified change; for example, SetBounds(0, 0, 300, 0, Width)
        /// sets the width to 300 and leaves the rest as it was.
        /// </summary>
        [System.Runtime.InteropServices.DispId(637)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            _ToolStrip.SetBounds(x, y, width, height, specified);
        }

        /// <summary>
        /// Same effect as setting Visible to true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(638)]
        public void Show()
        {
            _ToolStrip.Show();
        }

        /// <summary>
        /// Calls nest, so each one needs its own ResumeLayout before layout runs again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(639)]
        public void SuspendLayout()
        {
            _ToolStrip.SuspendLayout();
        }

        /// <summary>
        /// Paints any invalid areas now instead of waiting for the next paint message.
        /// </summary>
        [System.Runtime.InteropServices.DispId(640)]
        public void Update()
        {
            _ToolStrip.Update();
        }

        /// <summary>
        /// Returns ImeMode to its default.
        /// </summary>
        [System.Runtime.InteropServices.DispId(641)]
        public void ResetImeMode()
        {
            _ToolStrip.ResetImeMode();
        }

        /// <summary>
        /// Disposing raises Disposed (DispId 572), and IsDisposed (DispId 65) then reports true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(642)]
        public void Dispose()
        {
            // Disposes the wrapped control itself. Later calls through this wrapper then act on a
            // disposed control.
            _ToolStrip.Dispose();
        }

        /// <summary>
        /// The raw object form. GetLifetimeService_ hands back the same value as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(643)]
        public object GetLifetimeService()
        {
            return _ToolStrip.GetLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(644)]
        public ClrObject GetLifetimeService_()
        {
            return _ToolStrip.GetLifetimeService().AsClrObject();
        }

        /// <summary>
        /// Creates the remoting lifetime object for the control. The _ form hands it out as a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(645)]
        public object InitializeLifetimeService()
        {
            return _ToolStrip.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(646)]
        public ClrObject InitializeLifetimeService_()
        {
            return _ToolStrip.InitializeLifetimeService().AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(647)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // The Type wrapper is cast down to System.Type, and the framework's ObjRef is cast up
            // to the library's ObjRef wrapper.
            return (VallaRel.Runtime.Remoting.ObjRef)_ToolStrip.CreateObjRef((System.Type)requestedType);
        }

        [System.Runtime.InteropServices.DispId(648)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and the raw control it wraps compare
            // equal.
            return _ToolStrip.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// ClrObject form of Equals, which also compares against the unwrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(649)]
        public bool Equals(ClrObject obj)
        {
            return _ToolStrip.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(650)]
        public override int GetHashCode()
        {
            // Hashes the wrapped control, so two wrappers around one toolbar produce the same
            // hash.
            return _ToolStrip.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(651)]
        public ScrollableControl AsScrollableControl()
        {
            // The As* methods rewrap the same control under another interface or base type. None
            // of them creates a new control.
            return _ToolStrip.Wrap<ScrollableControl>();
        }

        /// <summary>
        /// Hands out the control through the library's IComponent interface, where Site and
        /// Disposed are also found.
        /// </summary>
        [System.Runtime.InteropServices.DispId(652)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return _ToolStrip.Wrap<VallaRel.ComponentModel.IComponent>();
        }

        /// <summary>
        /// Calling Dispose through the returned wrapper disposes this same toolbar.
        /// </summary>
        [System.Runtime.InteropServices.DispId(653)]
        public IDisposable AsIDisposable()
        {
            return _ToolStrip.Wrap<IDisposable>();
        }

        /// <summary>
        /// Exposes the control's drop-target side, which raises the same DragEnter, DragOver and
        /// DragDrop events.
        /// </summary>
        [System.Runtime.InteropServices.DispId(654)]
        public VallaRel.Windows.Forms.IDropTarget AsIDropTarget()
        {
            return _ToolStrip.Wrap<VallaRel.Windows.Forms.IDropTarget>();
        }

        /// <summary>
        /// Exposes Invoke, BeginInvoke and InvokeRequired through the library's ISynchronizeInvoke
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(655)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
        {
            return _ToolStrip.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>();
        }

        /// <summary>
        /// Exposes the window handle through the library's IWin32Window interface. Reading the
        /// handle through it can create the window, as Handle does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(656)]
        public VallaRel.Windows.Forms.IWin32Window AsIWin32Window()
        {
            return _ToolStrip.Wrap<VallaRel.Windows.Forms.IWin32Window>();
        }

        /// <summary>
        /// Exposes DataBindings and BindingContext through the library's IBindableComponent
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(657)]
        public VallaRel.Windows.Forms.IBindableComponent AsIBindableComponent()
        {
            return _ToolStrip.Wrap<VallaRel.Windows.Forms.IBindableComponent>();
        }

        [System.Runtime.InteropServices.DispId(658)]
        public new Type GetType()
        {
            // Reports the wrapped control's type. The wrapper's own type comes from GetWrappedType
            // instead.
            return (Type)_ToolStrip.GetType();
        }

        [System.Runtime.InteropServices.DispId(659)]
        public Type GetWrappedType()
        {
            // base.GetType() returns this wrapper class, not the toolbar.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(660)]
        public new object Unwrap()
        {
            // Returns the raw framework control, the same instance that the implicit conversion
            // gives.
            return _ToolStrip;
        }

        /// <summary>
        /// Gives a pointer form of the wrapped control, not of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(661)]
        public VallaRel.IntPtr AsPointer()
        {
            return _ToolStrip.AsPointer();
        }

        /// <summary>
        /// Gives the same result as the implicit conversion from this wrapper to ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(662)]
        public ClrObject AsClrObject()
        {
            return _ToolStrip.AsClrObject();
        }

        #endregion

        #endregion
    }

}
