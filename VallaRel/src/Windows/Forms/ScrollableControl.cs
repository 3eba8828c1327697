/*
 * Lets late-bound native callers drive one Windows Forms scrollable control through a single held
 * instance. Values cross in both directions by casts between framework types and the library's own
 * Drawing, Forms and ComponentModel types. Interfaces and plain objects cross through Wrap,
 * UnWrap, AsClrObject and UnwrapObject instead. Each event is exposed as Add_ and Remove_ methods
 * keyed by its name string: managed handlers go through KeepHandler and TakeHandler and are
 * attached to the control's own event, while function pointers and delegates are handed to
 * RegisterEventCallBack and UnRegisterEventCallBack. Several wrappers can share one control, so
 * state, handlers and disposal belong to the control, not to any one wrapper.
 */
using VallaRel.Common;
using VallaRel;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.Runtime.Remoting;
using VallaRel.Reflection;
using VallaRel.Windows.Forms.Layout;
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    using Point = VallaRel.Drawing.Point;
    using Size = VallaRel.Drawing.Size;
    /// <summary>
    /// Wraps a Windows Forms ScrollableControl so native desktop callers can drive it through
    /// automation. Every member forwards to the single wrapped instance. The DispId numbers are
    /// what late-bound callers bind to, so renumbering or reordering them breaks existing callers
    /// even if the names stay the same.
    /// </summary>
    public class ScrollableControl : IClrObject
    {
        /// <summary>
        /// The one control every member forwards to. It is set only by the constructors and never
        /// replaced, so a wrapper stays tied to one control for its whole life.
        /// </summary>
        private System.Windows.Forms.ScrollableControl _ScrollableControl;

        /// <summary>
        /// Stores the given reference as it is, without copying. Several wrappers may therefore
        /// point at the same control, and a change made through one is visible through the others.
        /// A null argument is accepted here, but then every later member access fails with a
        /// NullReferenceException.
        /// </summary>
        public ScrollableControl(System.Windows.Forms.ScrollableControl scrollableControl)
        {
            // Only the field is assigned here. No handler is attached and no window handle is
            // created, so wrapping an existing control leaves its state exactly as it was.
            this._ScrollableControl = scrollableControl;
        }

        /// <summary>
        /// Creates a new control that no one else holds a reference to. Call Dispose when finished,
        /// or the window handle is released only when the control is finalized.
        /// </summary>
        public ScrollableControl()
        {
            // The framework constructor runs here, so the new control starts with Windows Forms
            // defaults, no parent and no children. Its window handle is created later, when
            // something first needs it.
            this._ScrollableControl = new System.Windows.Forms.ScrollableControl();
        }
        
        /// <summary>
        /// Takes the control held by another wrapper and wraps it here without copying, so both
        /// wrappers drive the same window.
        /// </summary>
        public ScrollableControl(Control control) : this(control.UnWrap<System.Windows.Forms.ScrollableControl>()) { }

        /// <summary>
        /// Null maps to null, so a missing control crosses the boundary as null rather than as an
        /// empty wrapper. Each conversion creates a new wrapper, so comparing wrappers by reference
        /// is not meaningful; use Equals.
        /// </summary>
        public static implicit operator ScrollableControl(System.Windows.Forms.ScrollableControl scrollableControl)
        {
            // The null test comes before construction, so a null framework reference never yields
            // a wrapper whose field is null.
            return scrollableControl != null ? new ScrollableControl(scrollableControl) : (ScrollableControl)null;
        }

        /// <summary>
        /// Hands back the inner control itself, not a copy, and maps a null wrapper to null.
        /// </summary>
        public static implicit operator System.Windows.Forms.ScrollableControl(ScrollableControl scrollableControl)
        {
            // The conversion reads the argument's private field directly. It may do so because it
            // is declared inside this same class.
            return scrollableControl != null ? scrollableControl._ScrollableControl : (System.Windows.Forms.ScrollableControl)null;
        }

        /// <summary>
        /// The unwrapped object is cast directly. An InvalidCastException is thrown if the
        /// ClrObject holds something that is not a ScrollableControl. A null ClrObject gives a null
        /// wrapper.
        /// </summary>
        public static implicit operator ScrollableControl(ClrObject rObject)
        {
            // UnwrapObject returns object, so this cast selects the constructor that takes a
            // framework ScrollableControl. A ClrObject holding a derived control such as a Panel
            // also passes the cast.
            return rObject != null ? new ScrollableControl((System.Windows.Forms.ScrollableControl)rObject.UnwrapObject()) : (ScrollableControl)null;
        }

        /// <summary>
        /// Null wrappers become a null ClrObject so the other side can test for absence.
        /// </summary>
        public static implicit operator ClrObject(ScrollableControl scrollableControl)
        {
            // AsClrObject is called on the held control rather than on this wrapper, so the
            // resulting ClrObject carries the framework object itself.
            return scrollableControl != null ? scrollableControl._ScrollableControl.AsClrObject() : (ClrObject)null;
        }

        /// <summary>
        /// When this is true, the control shows scroll bars once its children extend past the
        /// client area.
        /// </summary>
        [DispId(0)]
        public bool AutoScroll
        {
            get
            {
                // A bool needs no conversion, so the framework value is returned as it is.
                return this._ScrollableControl.AutoScroll;
            }

            set
            {
                // Once this is on, the scroll range is derived from the children's bounds together
                // with AutoScrollMargin and AutoScrollMinSize. Those two settings therefore matter
                // only while this is true.
                this._ScrollableControl.AutoScroll = value;
            }
        }

        /// <summary>
        /// Extra space kept beyond the outermost child when the scroll range is computed. For
        /// example, a child whose right edge is at 250, with a margin width of 20, lets the content
        /// scroll out to 270.
        /// </summary>
        [DispId(1)]
        public Size AutoScrollMargin
        {
            get
            {
                // The framework Size is cast into the library Size here and back again in the
                // setter. A user-defined conversion between the two can only live on the library
                // type, since the framework type knows nothing of it.
                return (Size)this._ScrollableControl.AutoScrollMargin;
            }

            set
            {
                // Windows Forms throws ArgumentOutOfRangeException when either dimension is
                // negative, so a negative value from the caller surfaces as that exception here.
                this._ScrollableControl.AutoScrollMargin = (System.Drawing.Size)value;
            }
        }

        /// <summary>
        /// This follows the Windows Forms rule: reading returns the scroll offset as negative
        /// numbers, while writing takes positive numbers. For example, after scrolling 50 pixels
        /// down the getter returns (0, -50), and setting (0, 50) restores that same position.
        /// </summary>
        [DispId(2)]
        public Point AutoScrollPosition
        {
            get
            {
                // The cast keeps the framework's sign, so the negative offsets reach the caller
                // unchanged.
                return (Point)this._ScrollableControl.AutoScrollPosition;
            }

            set
            {
                // Windows Forms clamps the new position to the reachable range. Setting (0, 500)
                // when only 200 pixels can scroll vertically leaves the getter reporting (0,
                // -200).
                this._ScrollableControl.AutoScrollPosition = (System.Drawing.Point)value;
            }
        }

        /// <summary>
        /// Content smaller than this size still scrolls. For example, a 100x100 client area with a
        /// minimum of 300x100 gives a horizontal scroll range only.
        /// </summary>
        [DispId(3)]
        public Size AutoScrollMinSize
        {
            get
            {
                // The default is an empty size, which imposes no minimum, so only the children's
                // extent and the margin set the range.
                return (Size)this._ScrollableControl.AutoScrollMinSize;
            }

            set
            {
                // In Windows Forms, assigning a changed minimum size also switches AutoScroll on,
                // so this setter can change what the AutoScroll getter returns.
                this._ScrollableControl.AutoScrollMinSize = (System.Drawing.Size)value;
            }
        }

        /// <summary>
        /// This rectangle moves as the control scrolls, so its location is in scrolled coordinates,
        /// not in client coordinates.
        /// </summary>
        [DispId(4)]
        public Rectangle DisplayRectangle
        {
            get
            {
                // The value is a snapshot taken at the moment of the read. With 30 pixels scrolled
                // down and no padding its Y is -30, and a stored copy does not follow later
                // scrolling.
                return (Rectangle)this._ScrollableControl.DisplayRectangle;
            }
        }

        /// <summary>
        /// Exposes the horizontal bar's Value, Minimum, Maximum, SmallChange, LargeChange, Visible
        /// and Enabled settings through a cast to the library's HScrollProperties. Only a getter
        /// exists, so the settings object itself is never replaced.
        /// </summary>
        [DispId(5)]
        public HScrollProperties HorizontalScroll
        {
            get
            {
                return (HScrollProperties)this._ScrollableControl.HorizontalScroll;
            }
        }

        /// <summary>
        /// The vertical counterpart of HorizontalScroll, read through a cast to the library's
        /// VScrollProperties. Like its partner, it has no setter.
        /// </summary>
        [DispId(6)]
        public VScrollProperties VerticalScroll
        {
            get
            {
                return (VScrollProperties)this._ScrollableControl.VerticalScroll;
            }
        }

        /// <summary>
        /// Exposed for callers that still use dock padding. It reflects the same padding as the
        /// Padding property.
        /// </summary>
        [DispId(7)]
        public ScrollableControl_DockPaddingEdges DockPadding
        {
            get
            {
                // Only a getter is exposed, so the edges as a whole are replaced through Padding
                // rather than here.
                return (ScrollableControl_DockPaddingEdges)this._ScrollableControl.DockPadding;
            }
        }

        /// <summary>
        /// Windows Forms creates this object on first read and keeps it, so later reads reach the
        /// same accessible object, each cast into the library type afresh.
        /// </summary>
        [DispId(8)]
        public AccessibleObject AccessibilityObject
        {
            get
            {
                return (AccessibleObject)this._ScrollableControl.AccessibilityObject;
            }
        }

        /// <summary>
        /// Strings pass through with no conversion in either direction, so whatever the caller
        /// supplies reaches the framework as is, null included.
        /// </summary>
        [DispId(9)]
        public string AccessibleDefaultActionDescription
        {
            get
            {
                return this._ScrollableControl.AccessibleDefaultActionDescription;
            }

            set
            {
                this._ScrollableControl.AccessibleDefaultActionDescription = value;
            }
        }

        /// <summary>
        /// Read by accessibility clients such as screen readers, alongside AccessibleName. It
        /// describes the control rather than naming it.
        /// </summary>
        [DispId(10)]
        public string AccessibleDescription
        {
            get
            {
                return this._ScrollableControl.AccessibleDescription;
            }

            set
            {
                this._ScrollableControl.AccessibleDescription = value;
            }
        }

        /// <summary>
        /// This is the name an accessibility client announces for the control. It is separate from
        /// Name, which only identifies the control in code.
        /// </summary>
        [DispId(11)]
        public string AccessibleName
        {
            get
            {
                return this._ScrollableControl.AccessibleName;
            }

            set
            {
                this._ScrollableControl.AccessibleName = value;
            }
        }

        /// <summary>
        /// The framework enum is used directly instead of being converted. Default leaves the
        /// choice of role to the control's accessible object.
        /// </summary>
        [DispId(12)]
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            get
            {
                return this._ScrollableControl.AccessibleRole;
            }

            set
            {
                this._ScrollableControl.AccessibleRole = value;
            }
        }

        /// <summary>
        /// Must be true for DragEnter, DragOver and DragDrop below to fire when something is
        /// dragged onto this control.
        /// </summary>
        [DispId(13)]
        public bool AllowDrop
        {
            get
            {
                return this._ScrollableControl.AllowDrop;
            }

            set
            {
                this._ScrollableControl.AllowDrop = value;
            }
        }

        /// <summary>
        /// Anchored edges keep their distance to the parent's matching edges as the parent resizes.
        /// With Top and Right, widening the parent by 40 moves the control 40 to the right. Anchor
        /// and Dock exclude each other, so setting one resets the other.
        /// </summary>
        [DispId(14)]
        public System.Windows.Forms.AnchorStyles Anchor
        {
            get
            {
                return this._ScrollableControl.Anchor;
            }

            set
            {
                this._ScrollableControl.Anchor = value;
            }
        }

        /// <summary>
        /// When true, layout may resize the control to its preferred size. AutoSizeChanged below
        /// fires when this value changes.
        /// </summary>
        [DispId(15)]
        public bool AutoSize
        {
            get
            {
                return this._ScrollableControl.AutoSize;
            }

            set
            {
                this._ScrollableControl.AutoSize = value;
            }
        }

        /// <summary>
        /// Tells a parent's ScrollControlIntoView where this control should come to rest when it is
        /// scrolled into view. The default is (0, 0).
        /// </summary>
        [DispId(16)]
        public Point AutoScrollOffset
        {
            get
            {
                return (Point)this._ScrollableControl.AutoScrollOffset;
            }

            set
            {
                this._ScrollableControl.AutoScrollOffset = (System.Drawing.Point)value;
            }
        }

        /// <summary>
        /// Read-only. The engine positions the children on each layout pass, and the result is cast
        /// into the library's LayoutEngine type.
        /// </summary>
        [DispId(17)]
        public LayoutEngine LayoutEngine
        {
            get
            {
                return (LayoutEngine)this._ScrollableControl.LayoutEngine;
            }
        }

        /// <summary>
        /// An ambient property: unless it is set here, the parent's color is used. A read can
        /// therefore change when the parent's color changes.
        /// </summary>
        [DispId(18)]
        public Color BackColor
        {
            get
            {
                return (Color)this._ScrollableControl.BackColor;
            }

            set
            {
                // Windows Forms throws ArgumentException for a color that is not fully opaque,
                // unless the control's styles allow a transparent back color.
                this._ScrollableControl.BackColor = (System.Drawing.Color)value;
            }
        }

        /// <summary>
        /// The image is drawn behind the children in the arrangement chosen by
        /// BackgroundImageLayout. BackgroundImageChanged fires when a different image is assigned.
        /// </summary>
        [DispId(19)]
        public Image BackgroundImage
        {
            get
            {
                return (Image)this._ScrollableControl.BackgroundImage;
            }

            set
            {
                this._ScrollableControl.BackgroundImage = (System.Drawing.Image)value;
            }
        }

        /// <summary>
        /// Tile is the Windows Forms default; None, Center, Stretch and Zoom are the other values.
        /// The enum passes through unconverted.
        /// </summary>
        [DispId(20)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            get
            {
                return this._ScrollableControl.BackgroundImageLayout;
            }

            set
            {
                this._ScrollableControl.BackgroundImageLayout = value;
            }
        }

        /// <summary>
        /// Unless set, the parent's binding context is used, so bound controls on one form share
        /// their currency managers by default.
        /// </summary>
        [DispId(21)]
        public BindingContext BindingContext
        {
            get
            {
                return (BindingContext)this._ScrollableControl.BindingContext;
            }

            set
            {
                this._ScrollableControl.BindingContext = (System.Windows.Forms.BindingContext)value;
            }
        }

        /// <summary>
        /// Derived by the framework as Top plus Height, so Top 10 and Height 30 give 40. It is
        /// read-only, so moving or resizing goes through Top, Height or SetBounds.
        /// </summary>
        [DispId(22)]
        public int Bottom
        {
            get
            {
                return this._ScrollableControl.Bottom;
            }
        }

        /// <summary>
        /// Position and size relative to the parent's client area. Setting it moves and resizes in
        /// one step instead of two separate updates.
        /// </summary>
        [DispId(23)]
        public Rectangle Bounds
        {
            get
            {
                return (Rectangle)this._ScrollableControl.Bounds;
            }

            set
            {
                this._ScrollableControl.Bounds = (System.Drawing.Rectangle)value;
            }
        }

        /// <summary>
        /// True only when the handle exists and the window is both visible and enabled, so it reads
        /// false before the handle is created.
        /// </summary>
        [DispId(24)]
        public bool CanFocus
        {
            get
            {
                return this._ScrollableControl.CanFocus;
            }
        }

        /// <summary>
        /// Depends on the Selectable control style and on this control and each of its parents
        /// being visible and enabled.
        /// </summary>
        [DispId(25)]
        public bool CanSelect
        {
            get
            {
                return this._ScrollableControl.CanSelect;
            }
        }

        /// <summary>
        /// While true, mouse input keeps coming to this control even when the pointer is outside
        /// it. Setting false releases it, and losing capture raises MouseCaptureChanged.
        /// </summary>
        [DispId(26)]
        public bool Capture
        {
            get
            {
                return this._ScrollableControl.Capture;
            }

            set
            {
                this._ScrollableControl.Capture = value;
            }
        }

        /// <summary>
        /// Decides whether focus moving into this control makes the control being left run
        /// Validating and Validated. False skips that validation step.
        /// </summary>
        [DispId(27)]
        public bool CausesValidation
        {
            get
            {
                return this._ScrollableControl.CausesValidation;
            }

            set
            {
                this._ScrollableControl.CausesValidation = value;
            }
        }

        /// <summary>
        /// The location is always (0, 0) and the size equals ClientSize, so only the width and
        /// height carry information.
        /// </summary>
        [DispId(28)]
        public Rectangle ClientRectangle
        {
            get
            {
                return (Rectangle)this._ScrollableControl.ClientRectangle;
            }
        }

        /// <summary>
        /// The area inside borders and visible scroll bars. Setting it makes the framework adjust
        /// Size so that the inner area matches.
        /// </summary>
        [DispId(29)]
        public Size ClientSize
        {
            get
            {
                return (Size)this._ScrollableControl.ClientSize;
            }

            set
            {
                this._ScrollableControl.ClientSize = (System.Drawing.Size)value;
            }
        }

        /// <summary>
        /// Read from the company attribute of the assembly that defines the control's type, not
        /// from the calling program.
        /// </summary>
        [DispId(30)]
        public string CompanyName
        {
            get
            {
                return this._ScrollableControl.CompanyName;
            }
        }

        /// <summary>
        /// True when this control or any descendant holds focus. Focused below is true only for the
        /// control itself.
        /// </summary>
        [DispId(31)]
        public bool ContainsFocus
        {
            get
            {
                return this._ScrollableControl.ContainsFocus;
            }
        }

        /// <summary>
        /// The older menu type. It is independent of ContextMenuStrip below, and each raises its
        /// own changed event.
        /// </summary>
        [DispId(32)]
        public ContextMenu ContextMenu
        {
            get
            {
                return (ContextMenu)this._ScrollableControl.ContextMenu;
            }

            set
            {
                this._ScrollableControl.ContextMenu = (System.Windows.Forms.ContextMenu)value;
            }
        }

        /// <summary>
        /// Shown on right-click. The cast converts the library menu strip into the framework one
        /// before assignment.
        /// </summary>
        [DispId(33)]
        public ContextMenuStrip ContextMenuStrip
        {
            get
            {
                return (ContextMenuStrip)this._ScrollableControl.ContextMenuStrip;
            }

            set
            {
                this._ScrollableControl.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
            }
        }

        /// <summary>
        /// Read-only. Children are added and removed through the returned collection, and changes
        /// to the control's collection raise ControlAdded and ControlRemoved.
        /// </summary>
        [DispId(34)]
        public Control_ControlCollection Controls
        {
            get
            {
                return (Control_ControlCollection)this._ScrollableControl.Controls;
            }
        }

        /// <summary>
        /// Becomes true once the control has been created, for example after CreateControl below
        /// has run. It stays false for a control that was never shown or created.
        /// </summary>
        [DispId(35)]
        public bool Created
        {
            get
            {
                return this._ScrollableControl.Created;
            }
        }

        /// <summary>
        /// Unless set, the parent's cursor applies. While UseWaitCursor is true, the wait cursor is
        /// shown instead of this one.
        /// </summary>
        [DispId(36)]
        public Cursor Cursor
        {
            get
            {
                return (Cursor)this._ScrollableControl.Cursor;
            }

            set
            {
                this._ScrollableControl.Cursor = (System.Windows.Forms.Cursor)value;
            }
        }

        /// <summary>
        /// Holds the property bindings for this control, which are resolved against the
        /// BindingContext above.
        /// </summary>
        [DispId(37)]
        public ControlBindingsCollection DataBindings
        {
            get
            {
                return (ControlBindingsCollection)this._ScrollableControl.DataBindings;
            }
        }

        /// <summary>
        /// True once Dispose has run on the shared control. Members that need a window handle
        /// afterward throw ObjectDisposedException.
        /// </summary>
        [DispId(38)]
        public bool IsDisposed
        {
            get
            {
                return this._ScrollableControl.IsDisposed;
            }
        }

        /// <summary>
        /// Reports whether the control is in the middle of being disposed, which IsDisposed above
        /// does not distinguish.
        /// </summary>
        [DispId(39)]
        public bool Disposing
        {
            get
            {
                return this._ScrollableControl.Disposing;
            }
        }

        /// <summary>
        /// Fill takes whatever space the docked siblings leave. Docking happens inside
        /// DisplayRectangle, so Padding narrows the area that docked children share.
        /// </summary>
        [DispId(40)]
        public System.Windows.Forms.DockStyle Dock
        {
            get
            {
                return this._ScrollableControl.Dock;
            }

            set
            {
                this._ScrollableControl.Dock = value;
            }
        }

        /// <summary>
        /// A control counts as disabled whenever any parent is disabled, so reading this can return
        /// false right after setting it true.
        /// </summary>
        [DispId(41)]
        public bool Enabled
        {
            get
            {
                return this._ScrollableControl.Enabled;
            }

            set
            {
                this._ScrollableControl.Enabled = value;
            }
        }

        /// <summary>
        /// True only when this control itself holds keyboard focus, not when one of its children
        /// does.
        /// </summary>
        [DispId(42)]
        public bool Focused
        {
            get
            {
                return this._ScrollableControl.Focused;
            }
        }

        /// <summary>
        /// Ambient like BackColor: an unset font comes from the parent, and FontChanged fires when
        /// the effective font changes.
        /// </summary>
        [DispId(43)]
        public Font Font
        {
            get
            {
                return (Font)this._ScrollableControl.Font;
            }

            set
            {
                this._ScrollableControl.Font = (System.Drawing.Font)value;
            }
        }

        /// <summary>
        /// Also ambient: unless it is set here, the parent's fore color applies.
        /// </summary>
        [DispId(44)]
        public Color ForeColor
        {
            get
            {
                return (Color)this._ScrollableControl.ForeColor;
            }

            set
            {
                this._ScrollableControl.ForeColor = (System.Drawing.Color)value;
            }
        }

        /// <summary>
        /// In Windows Forms, reading Handle creates the window if it does not exist yet. A read
        /// from a thread other than the one that owns the control can therefore create the window
        /// on the wrong thread.
        /// </summary>
        [DispId(45)]
        public IntPtr Handle
        {
            get
            {
                // The cast leaves the value untouched. Check IsHandleCreated first when only a
                // test is wanted, since this read creates the window.
                return (IntPtr)this._ScrollableControl.Handle;
            }
        }

        /// <summary>
        /// True when the Controls collection holds at least one child, without the caller having to
        /// read the collection.
        /// </summary>
        [DispId(46)]
        public bool HasChildren
        {
            get
            {
                return this._ScrollableControl.HasChildren;
            }
        }

        /// <summary>
        /// Setting this keeps Top fixed, so the bottom edge moves: Top 10 with a new Height of 50
        /// gives Bottom 60.
        /// </summary>
        [DispId(47)]
        public int Height
        {
            get
            {
                return this._ScrollableControl.Height;
            }

            set
            {
                this._ScrollableControl.Height = value;
            }
        }

        /// <summary>
        /// Never creates a handle, unlike reading Handle above, so it tests for a window without
        /// side effects.
        /// </summary>
        [DispId(48)]
        public bool IsHandleCreated
        {
            get
            {
                return this._ScrollableControl.IsHandleCreated;
            }
        }

        /// <summary>
        /// This is true when the caller is on a thread other than the one that created the handle.
        /// In that case, go through Invoke or BeginInvoke instead of touching properties directly.
        /// </summary>
        [DispId(49)]
        public bool InvokeRequired
        {
            get
            {
                // When neither the control nor any parent has a handle yet, Windows Forms returns
                // false here even from another thread. A false result is therefore only reliable
                // once the handle exists.
                return this._ScrollableControl.InvokeRequired;
            }
        }

        /// <summary>
        /// Marks whether accessibility clients can see this control. The bool passes through
        /// unconverted.
        /// </summary>
        [DispId(50)]
        public bool IsAccessible
        {
            get
            {
                return this._ScrollableControl.IsAccessible;
            }

            set
            {
                this._ScrollableControl.IsAccessible = value;
            }
        }

        /// <summary>
        /// True when the window uses a mirrored, right-to-left layout. It is read-only here.
        /// </summary>
        [DispId(51)]
        public bool IsMirrored
        {
            get
            {
                return this._ScrollableControl.IsMirrored;
            }
        }

        /// <summary>
        /// The same value as Location.X. Setting it keeps Width, so Right moves by the same amount.
        /// </summary>
        [DispId(52)]
        public int Left
        {
            get
            {
                return this._ScrollableControl.Left;
            }

            set
            {
                this._ScrollableControl.Left = value;
            }
        }

        /// <summary>
        /// Relative to the parent's client area. For a control without a parent it is in screen
        /// coordinates.
        /// </summary>
        [DispId(53)]
        public Point Location
        {
            get
            {
                return (Point)this._ScrollableControl.Location;
            }

            set
            {
                this._ScrollableControl.Location = (System.Drawing.Point)value;
            }
        }

        /// <summary>
        /// Space that layout engines such as flow and table layouts keep around this control. It
        /// does not change the control's own size.
        /// </summary>
        [DispId(54)]
        public Padding Margin
        {
            get
            {
                return (Padding)this._ScrollableControl.Margin;
            }

            set
            {
                this._ScrollableControl.Margin = (System.Windows.Forms.Padding)value;
            }
        }

        /// <summary>
        /// A dimension of 0 means no upper bound in that direction, so (300, 0) caps the width at
        /// 300 and leaves the height free.
        /// </summary>
        [DispId(55)]
        public Size MaximumSize
        {
            get
            {
                return (Size)this._ScrollableControl.MaximumSize;
            }

            set
            {
                this._ScrollableControl.MaximumSize = (System.Drawing.Size)value;
            }
        }

        /// <summary>
        /// Setting a minimum larger than the current size makes the control grow to meet it at
        /// once.
        /// </summary>
        [DispId(56)]
        public Size MinimumSize
        {
            get
            {
                return (Size)this._ScrollableControl.MinimumSize;
            }

            set
            {
                this._ScrollableControl.MinimumSize = (System.Drawing.Size)value;
            }
        }

        /// <summary>
        /// The key by which a parent's Controls collection can look this control up. It is not
        /// shown on screen.
        /// </summary>
        [DispId(57)]
        public string Name
        {
            get
            {
                return this._ScrollableControl.Name;
            }

            set
            {
                this._ScrollableControl.Name = value;
            }
        }

        /// <summary>
        /// Setting it moves the control out of the old parent's Controls collection and into the
        /// new one, which raises ParentChanged.
        /// </summary>
        [DispId(58)]
        public Control Parent
        {
            get
            {
                return (Control)this._ScrollableControl.Parent;
            }

            set
            {
                this._ScrollableControl.Parent = (System.Windows.Forms.Control)value;
            }
        }

        /// <summary>
        /// Read from the product attribute of the assembly that defines the control's type.
        /// </summary>
        [DispId(59)]
        public string ProductName
        {
            get
            {
                return this._ScrollableControl.ProductName;
            }
        }

        /// <summary>
        /// Read from the version attributes of the assembly that defines the control's type.
        /// </summary>
        [DispId(60)]
        public string ProductVersion
        {
            get
            {
                return this._ScrollableControl.ProductVersion;
            }
        }

        /// <summary>
        /// True while Windows Forms destroys and re-creates the window, for example after some
        /// style changes. HandleDestroyed and HandleCreated fire inside that span.
        /// </summary>
        [DispId(61)]
        public bool RecreatingHandle
        {
            get
            {
                return this._ScrollableControl.RecreatingHandle;
            }
        }

        /// <summary>
        /// Clips both drawing and mouse hit testing to the region's shape. RegionChanged fires when
        /// it is replaced.
        /// </summary>
        [DispId(62)]
        public VallaRel.Drawing.Region Region
        {
            get
            {
                return (VallaRel.Drawing.Region)this._ScrollableControl.Region;
            }

            set
            {
                this._ScrollableControl.Region = (System.Drawing.Region)value;
            }
        }

        /// <summary>
        /// Derived as Left plus Width, so Left 5 and Width 100 give 105. It is read-only.
        /// </summary>
        [DispId(63)]
        public int Right
        {
            get
            {
                return this._ScrollableControl.Right;
            }
        }

        /// <summary>
        /// Inherit takes the parent's setting. The enum crosses the boundary unconverted.
        /// </summary>
        [DispId(64)]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            get
            {
                return this._ScrollableControl.RightToLeft;
            }

            set
            {
                this._ScrollableControl.RightToLeft = value;
            }
        }

        /// <summary>
        /// The site is converted at the boundary in both directions, so callers see the library's
        /// ISite interface rather than the framework one.
        /// </summary>
        [DispId(65)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                // Wrap runs on every read, converting the framework ISite into the library
                // interface.
                return this._ScrollableControl.Site.Wrap<VallaRel.ComponentModel.ISite>();
            }

            set
            {
                // UnWrap turns the library interface back into the framework ISite before the
                // assignment.
                this._ScrollableControl.Site = value.UnWrap<System.ComponentModel.ISite>();
            }
        }

        /// <summary>
        /// Changing it keeps Location fixed, respects MinimumSize and MaximumSize, and raises
        /// SizeChanged and Resize.
        /// </summary>
        [DispId(66)]
        public Size Size
        {
            get
            {
                return (Size)this._ScrollableControl.Size;
            }

            set
            {
                this._ScrollableControl.Size = (System.Drawing.Size)value;
            }
        }

        /// <summary>
        /// Orders this control among its siblings for Tab navigation. Windows Forms throws
        /// ArgumentOutOfRangeException for a negative value.
        /// </summary>
        [DispId(67)]
        public int TabIndex
        {
            get
            {
                return this._ScrollableControl.TabIndex;
            }

            set
            {
                this._ScrollableControl.TabIndex = value;
            }
        }

        /// <summary>
        /// When false, Tab skips the control, though it can still take focus by mouse or from code.
        /// </summary>
        [DispId(68)]
        public bool TabStop
        {
            get
            {
                return this._ScrollableControl.TabStop;
            }

            set
            {
                this._ScrollableControl.TabStop = value;
            }
        }

        /// <summary>
        /// This is the raw form for callers that can accept any object.
        /// </summary>
        [DispId(69)]
        public object Tag
        {
            get
            {
                // Nothing is unwrapped here, so an object stored through this setter comes back as
                // the very same object through this getter.
                return this._ScrollableControl.Tag;
            }

            set
            {
                this._ScrollableControl.Tag = value;
            }
        }

        /// <summary>
        /// This is the same Tag as DispId 69, exchanged as a ClrObject for callers that cannot take
        /// a plain object. Writing either one replaces the value seen through both.
        /// </summary>
        [DispId(70)]
        public ClrObject Tag_
        {
            get
            {
                // AsClrObject runs on each read. The object stored on the control is left as it
                // was.
                return this._ScrollableControl.Tag.AsClrObject();
            }

            set
            {
                // UnwrapObject stores the plain object underneath, so reading Tag afterwards gives
                // that object, not the ClrObject passed in.
                this._ScrollableControl.Tag = value.UnwrapObject();
            }
        }

        /// <summary>
        /// Strings pass through unconverted. TextChanged below fires when the value actually
        /// changes.
        /// </summary>
        [DispId(71)]
        public string Text
        {
            get
            {
                return this._ScrollableControl.Text;
            }

            set
            {
                this._ScrollableControl.Text = value;
            }
        }

        /// <summary>
        /// Setting it keeps Height, so the bottom edge moves by the same amount.
        /// </summary>
        [DispId(72)]
        public int Top
        {
            get
            {
                return this._ScrollableControl.Top;
            }

            set
            {
                this._ScrollableControl.Top = value;
            }
        }

        /// <summary>
        /// Walks up the parent chain to the outermost control and casts it into the library
        /// Control.
        /// </summary>
        [DispId(73)]
        public Control TopLevelControl
        {
            get
            {
                return (Control)this._ScrollableControl.TopLevelControl;
            }
        }

        /// <summary>
        /// Also shows the wait cursor over every child, overriding their own cursors while true.
        /// </summary>
        [DispId(74)]
        public bool UseWaitCursor
        {
            get
            {
                return this._ScrollableControl.UseWaitCursor;
            }

            set
            {
                this._ScrollableControl.UseWaitCursor = value;
            }
        }

        /// <summary>
        /// Reading returns false while any parent is hidden, even just after setting true, just as
        /// with Enabled.
        /// </summary>
        [DispId(75)]
        public bool Visible
        {
            get
            {
                return this._ScrollableControl.Visible;
            }

            set
            {
                this._ScrollableControl.Visible = value;
            }
        }

        /// <summary>
        /// Setting it keeps Left fixed, so Right moves.
        /// </summary>
        [DispId(76)]
        public int Width
        {
            get
            {
                return this._ScrollableControl.Width;
            }

            set
            {
                this._ScrollableControl.Width = value;
            }
        }

        /// <summary>
        /// The target is converted at the boundary, so native callers can supply their own message
        /// target through the library's IWindowTarget.
        /// </summary>
        [DispId(77)]
        public IWindowTarget WindowTarget
        {
            get
            {
                // Wrap converts the framework target into the library interface on each read.
                return this._ScrollableControl.WindowTarget.Wrap<IWindowTarget>();
            }

            set
            {
                // UnWrap converts the library interface back into the framework IWindowTarget
                // before the assignment.
                this._ScrollableControl.WindowTarget = value.UnWrap<System.Windows.Forms.IWindowTarget>();
            }
        }

        /// <summary>
        /// Matches GetPreferredSize below called with an empty proposed size.
        /// </summary>
        [DispId(78)]
        public Size PreferredSize
        {
            get
            {
                return (Size)this._ScrollableControl.PreferredSize;
            }
        }

        /// <summary>
        /// Space between the control's edges and its children. It shrinks DisplayRectangle, the
        /// area that docked children fill.
        /// </summary>
        [DispId(79)]
        public Padding Padding
        {
            get
            {
                return (Padding)this._ScrollableControl.Padding;
            }

            set
            {
                this._ScrollableControl.Padding = (System.Windows.Forms.Padding)value;
            }
        }

        /// <summary>
        /// The input method editor mode. Inherit takes the parent's mode.
        /// </summary>
        [DispId(80)]
        public System.Windows.Forms.ImeMode ImeMode
        {
            get
            {
                return this._ScrollableControl.ImeMode;
            }

            set
            {
                this._ScrollableControl.ImeMode = value;
            }
        }

        /// <summary>
        /// Only a getter exists here. The framework IContainer is converted with Wrap on each read.
        /// </summary>
        [DispId(81)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get
            {
                return this._ScrollableControl.Container.Wrap<VallaRel.ComponentModel.IContainer>();
            }
        }

        /// <summary>
        /// A null handler is ignored instead of being attached. The lambda converts the framework
        /// arguments into the library's argument type before calling the handler, so the handler
        /// never sees framework types.
        /// </summary>
        [DispId(82)]
        public void Add_Scroll(ScrollEventHandler Event)
        {
            // The lambda closes over Event, so every call builds a new delegate. It goes to
            // KeepHandler with the event name, the control and the caller's handler, and the
            // delegate KeepHandler returns is what gets attached to Scroll.
            if (Event != null)
                this._ScrollableControl.Scroll += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", this._ScrollableControl, Event, (object sender, System.Windows.Forms.ScrollEventArgs e) => { Event((object)sender, (ScrollEventArgs)e); });
        }

        /// <summary>
        /// A null handler is ignored. ClrEventCallbacks hands back the delegate that Add_Scroll
        /// subscribed for this handler, so this detaches it.
        /// </summary>
        [DispId(83)]
        public void Remove_Scroll(ScrollEventHandler Event)
        {
            // The lambda built here is a new closure, so it never equals the one attached earlier.
            // The subtraction works only through the delegate TakeHandler returns.
            if (Event != null)
                this._ScrollableControl.Scroll -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", this._ScrollableControl, Event, (object sender, System.Windows.Forms.ScrollEventArgs e) => { Event((object)sender, (ScrollEventArgs)e); });
        }

        /// <summary>
        /// Registers a native callback under the event name "Scroll". The name must match the
        /// Windows Forms event name exactly, because it is the key the callback registry uses.
        /// DelphiObject is passed through as the receiver for FunctionPointer.
        /// </summary>
        [DispId(84)]
        public void Add_Scroll(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Nothing is attached to the control's own Scroll event here. The control, cast to
            // object, only identifies which control the registration belongs to.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Only the function pointer and the event name identify the registration to remove. The
        /// receiver object given at registration is not needed.
        /// </summary>
        [DispId(85)]
        public void Remove_Scroll(IntPtr FunctionPointer)
        {
            // Scroll fires when a scroll bar moves. Its arguments carry the old and new values,
            // the orientation and the kind of scroll.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", (object)this._ScrollableControl, FunctionPointer);
        }

        /// <summary>
        /// This variant registers a delegate instead of a raw function pointer, under the same
        /// "Scroll" key as the pointer form.
        /// </summary>
        [DispId(86)]
        public void Add_Scroll(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The receiver pointer travels with the delegate, exactly as it does in the function
            // pointer form above.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Finds the registration by delegate identity under the "Scroll" key.
        /// </summary>
        [DispId(87)]
        public void Remove_Scroll(Delegate ADelegate)
        {
            // Pass the same delegate instance that Add_Scroll received, under the same event name.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// This follows the same pattern as the Scroll members. Every event below has six members:
        /// add and remove for a managed handler, for a raw function pointer, and for a delegate.
        /// Each shares the event name string as the registry key.
        /// </summary>
        [DispId(88)]
        public void Add_AutoSizeChanged(EventHandler Event)
        {
            // AutoSizeChanged fires when AutoSize changes value. Assigning the value it already
            // has raises nothing.
            if (Event != null)
                this._ScrollableControl.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        /// <summary>
        /// Pass the same handler instance given to Add_AutoSizeChanged, since TakeHandler is given
        /// that instance to find the subscription.
        /// </summary>
        [DispId(89)]
        public void Remove_AutoSizeChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        /// <summary>
        /// The string must stay equal to the framework event name. A typo here would register under
        /// a key that no event ever fires.
        /// </summary>
        [DispId(90)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Like every function pointer Add below, this leaves the control's own event list
            // untouched and hands the callback to RegisterEventCallBack instead.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(91)]
        public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(92)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Both the receiver pointer and the delegate are handed over. The cast of the control
            // to object fits the registry's signature.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(93)]
        public void Remove_AutoSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when the effective back color changes, including an inherited color changing
        /// because the parent's BackColor was set.
        /// </summary>
        [DispId(94)]
        public void Add_BackColorChanged(EventHandler Event)
        {
            // The framework EventArgs is cast into the library EventArgs inside the lambda, so the
            // handler never receives the framework type.
            if (Event != null)
                this._ScrollableControl.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(95)]
        public void Remove_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        /// <summary>
        /// Suits callers that cannot build managed delegates. The new color is read back through
        /// the BackColor property, since the event carries no color.
        /// </summary>
        [DispId(96)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(97)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(98)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(99)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            // The delegate is matched under the BackColorChanged key, the same string the Add
            // overloads above use.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when BackgroundImage is assigned a different image. The image itself is read back
        /// through BackgroundImage.
        /// </summary>
        [DispId(100)]
        public void Add_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(101)]
        public void Remove_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        /// <summary>
        /// Registered under the key BackgroundImageChanged, which is distinct from
        /// BackgroundImageLayoutChanged below; each key has its own six members.
        /// </summary>
        [DispId(102)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(103)]
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(104)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removal here has no effect on handlers attached through the managed
        /// Add_BackgroundImageChanged, which live on the control's own event.
        /// </summary>
        [DispId(105)]
        public void Remove_BackgroundImageChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when BackgroundImageLayout changes, for example from Tile to Stretch.
        /// </summary>
        [DispId(106)]
        public void Add_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(107)]
        public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        /// <summary>
        /// The receiver pointer and the function pointer are stored as a pair against this control
        /// and this event name.
        /// </summary>
        [DispId(108)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(109)]
        public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(110)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(111)]
        public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when BindingContext changes, including when a new parent supplies a different
        /// inherited context.
        /// </summary>
        [DispId(112)]
        public void Add_BindingContextChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(113)]
        public void Remove_BindingContextChanged(EventHandler Event)
        {
            // TakeHandler receives the same event name, control and handler as KeepHandler did,
            // which is how the earlier subscription is identified.
            if (Event != null)
                this._ScrollableControl.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(114)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(115)]
        public void Remove_BindingContextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        /// <summary>
        /// Data binding changes that follow a new context can be caught here before bound values
        /// are read again.
        /// </summary>
        [DispId(116)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(117)]
        public void Remove_BindingContextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when CausesValidation is switched on or off, not when validation itself runs;
        /// Validating and Validated below cover that.
        /// </summary>
        [DispId(118)]
        public void Add_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(119)]
        public void Remove_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        /// <summary>
        /// The event name string must be spelled the same here and in the matching
        /// Remove_CausesValidationChanged, since that string is the key.
        /// </summary>
        [DispId(120)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(121)]
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(122)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(123)]
        public void Remove_CausesValidationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when the client area changes size. This can happen when a scroll bar appears or
        /// disappears without the outer Size changing.
        /// </summary>
        [DispId(124)]
        public void Add_ClientSizeChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(125)]
        public void Remove_ClientSizeChanged(EventHandler Event)
        {
            // Removing a handler that was never added leaves the event as it was. The null test
            // only guards against a null handler.
            if (Event != null)
                this._ScrollableControl.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(126)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(127)]
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        /// <summary>
        /// With AutoScroll on, client size changes often follow layout changes, so handlers here
        /// may run several times during one resize.
        /// </summary>
        [DispId(128)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(129)]
        public void Remove_ClientSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when the older ContextMenu property is replaced. Changes to ContextMenuStrip raise
        /// the separate event below.
        /// </summary>
        [DispId(130)]
        public void Add_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(131)]
        public void Remove_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(132)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(133)]
        public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(134)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(135)]
        public void Remove_ContextMenuChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when ContextMenuStrip is assigned a different strip.
        /// </summary>
        [DispId(136)]
        public void Add_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(137)]
        public void Remove_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        /// <summary>
        /// Registration happens against the control, so every wrapper sharing this control sees the
        /// same registrations.
        /// </summary>
        [DispId(138)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(139)]
        public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(140)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(141)]
        public void Remove_ContextMenuStripChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when Cursor is set to a different cursor. The cursor itself is read back through
        /// the Cursor property.
        /// </summary>
        [DispId(142)]
        public void Add_CursorChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(143)]
        public void Remove_CursorChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(144)]
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(145)]
        public void Remove_CursorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(146)]
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(147)]
        public void Remove_CursorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when Dock changes, for example from None to Fill.
        /// </summary>
        [DispId(148)]
        public void Add_DockChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(149)]
        public void Remove_DockChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        /// <summary>
        /// The pointer callback runs for DockChanged on this control only, since the control is
        /// part of the registration.
        /// </summary>
        [DispId(150)]
        public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(151)]
        public void Remove_DockChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(152)]
        public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(153)]
        public void Remove_DockChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when the effective enabled state changes, so disabling a parent raises it on this
        /// control too.
        /// </summary>
        [DispId(154)]
        public void Add_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(155)]
        public void Remove_EnabledChanged(EventHandler Event)
        {
            // The framework EventArgs carries no data, so a handler reads Enabled to learn the new
            // state.
            if (Event != null)
                this._ScrollableControl.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(156)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(157)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(158)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(159)]
        public void Remove_EnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when the effective font changes, including a change inherited from the parent.
        /// </summary>
        [DispId(160)]
        public void Add_FontChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(161)]
        public void Remove_FontChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        /// <summary>
        /// Font changes often lead to a new layout, so a Layout event commonly follows this one.
        /// </summary>
        [DispId(162)]
        public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(163)]
        public void Remove_FontChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(164)]
        public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(165)]
        public void Remove_FontChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when the effective fore color changes, whether set here or inherited from the
        /// parent.
        /// </summary>
        [DispId(166)]
        public void Add_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(167)]
        public void Remove_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(168)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(169)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(170)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(171)]
        public void Remove_ForeColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires after Location changes, whether through Left, Top, Location, Bounds or SetBounds.
        /// Move below fires for the same moves.
        /// </summary>
        [DispId(172)]
        public void Add_LocationChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(173)]
        public void Remove_LocationChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        /// <summary>
        /// The new position is read back through Location, since the event carries only EventArgs.
        /// </summary>
        [DispId(174)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(175)]
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(176)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(177)]
        public void Remove_LocationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when Margin is set to different values. The default layout does not use Margin, so
        /// no layout change may follow.
        /// </summary>
        [DispId(178)]
        public void Add_MarginChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(179)]
        public void Remove_MarginChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(180)]
        public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(181)]
        public void Remove_MarginChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(182)]
        public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(183)]
        public void Remove_MarginChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when Region is replaced, including when it is set to a new region of the same
        /// shape.
        /// </summary>
        [DispId(184)]
        public void Add_RegionChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(185)]
        public void Remove_RegionChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(186)]
        public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(187)]
        public void Remove_RegionChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(188)]
        public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(189)]
        public void Remove_RegionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when the effective RightToLeft value changes, including through an inherited
        /// value.
        /// </summary>
        [DispId(190)]
        public void Add_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(191)]
        public void Remove_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(192)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(193)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(194)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(195)]
        public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires after Size changes. Resize below fires for the same changes, so a handler needs to
        /// be attached to only one of them.
        /// </summary>
        [DispId(196)]
        public void Add_SizeChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(197)]
        public void Remove_SizeChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        /// <summary>
        /// Width and Height are read back through their properties, since the event carries no
        /// size.
        /// </summary>
        [DispId(198)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(199)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(200)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(201)]
        public void Remove_SizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when TabIndex is set to a different number.
        /// </summary>
        [DispId(202)]
        public void Add_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(203)]
        public void Remove_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(204)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(205)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(206)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(207)]
        public void Remove_TabIndexChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when TabStop is switched on or off.
        /// </summary>
        [DispId(208)]
        public void Add_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(209)]
        public void Remove_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(210)]
        public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(211)]
        public void Remove_TabStopChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(212)]
        public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(213)]
        public void Remove_TabStopChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when Text changes value. Setting the same string again raises nothing.
        /// </summary>
        [DispId(214)]
        public void Add_TextChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(215)]
        public void Remove_TextChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(216)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(217)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(218)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(219)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when the effective visibility changes, so showing or hiding a parent raises it on
        /// this control as well.
        /// </summary>
        [DispId(220)]
        public void Add_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(221)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        /// <summary>
        /// Reading Visible inside the callback gives the new effective state.
        /// </summary>
        [DispId(222)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(223)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(224)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(225)]
        public void Remove_VisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// For a mouse click the order is MouseDown, Click, MouseClick, MouseUp.
        /// </summary>
        [DispId(226)]
        public void Add_Click(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(227)]
        public void Remove_Click(EventHandler Event)
        {
            // A handler added through Add_Click must be removed here, not through the delegate
            // form, because it sits on the control's own event.
            if (Event != null)
                this._ScrollableControl.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(228)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(229)]
        public void Remove_Click(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(230)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(231)]
        public void Remove_Click(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// The handler receives the added child through the converted ControlEventArgs.
        /// </summary>
        [DispId(232)]
        public void Add_ControlAdded(ControlEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", this._ScrollableControl, Event, (object sender, System.Windows.Forms.ControlEventArgs e) => { Event((object)sender, (ControlEventArgs)e); });
        }

        [DispId(233)]
        public void Remove_ControlAdded(ControlEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", this._ScrollableControl, Event, (object sender, System.Windows.Forms.ControlEventArgs e) => { Event((object)sender, (ControlEventArgs)e); });
        }

        /// <summary>
        /// ControlAdded fires after the child has joined the Controls collection, so the collection
        /// already contains it when the callback runs.
        /// </summary>
        [DispId(234)]
        public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(235)]
        public void Remove_ControlAdded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(236)]
        public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(237)]
        public void Remove_ControlAdded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires after a child leaves the Controls collection, whether it was removed directly or
        /// moved to another parent.
        /// </summary>
        [DispId(238)]
        public void Add_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", this._ScrollableControl, Event, (object sender, System.Windows.Forms.ControlEventArgs e) => { Event((object)sender, (ControlEventArgs)e); });
        }

        [DispId(239)]
        public void Remove_ControlRemoved(ControlEventHandler Event)
        {
            // The ControlEventArgs is cast into the library type inside the lambda, as in
            // Add_ControlRemoved.
            if (Event != null)
                this._ScrollableControl.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", this._ScrollableControl, Event, (object sender, System.Windows.Forms.ControlEventArgs e) => { Event((object)sender, (ControlEventArgs)e); });
        }

        [DispId(240)]
        public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(241)]
        public void Remove_ControlRemoved(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(242)]
        public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(243)]
        public void Remove_ControlRemoved(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Drag handlers use the library's Forms-specific argument type, which keeps them apart
        /// from drag types of the same name in other UI stacks.
        /// </summary>
        [DispId(244)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            // DragEventArgs X and Y are screen coordinates, so a position inside the control goes
            // through PointToClient. A drop at screen (500, 300) on a control whose client origin
            // is at screen (400, 200) lands at (100, 100).
            if (Event != null)
                this._ScrollableControl.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", this._ScrollableControl, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event((object)sender, (DragEventArgs_Forms)e); });
        }

        [DispId(245)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
                this._ScrollableControl.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", this._ScrollableControl, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event((object)sender, (DragEventArgs_Forms)e); });
        }

        /// <summary>
        /// DragDrop fires only when AllowDrop is true and a DragEnter or DragOver handler left
        /// Effect at something other than None.
        /// </summary>
        [DispId(246)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(247)]
        public void Remove_DragDrop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(248)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(249)]
        public void Remove_DragDrop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when a drag first crosses into the control. The handler must set Effect to
        /// something other than None, or the drop is refused and DragDrop never fires.
        /// </summary>
        [DispId(250)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
                this._ScrollableControl.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", this._ScrollableControl, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event((object)sender, (DragEventArgs_Forms)e); });
        }

        [DispId(251)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
                this._ScrollableControl.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", this._ScrollableControl, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event((object)sender, (DragEventArgs_Forms)e); });
        }

        /// <summary>
        /// The drag arguments stay available only for the duration of the call that delivers them.
        /// </summary>
        [DispId(252)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(253)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(254)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(255)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires repeatedly while the pointer moves over the control during a drag, so the handler
        /// can change Effect by position or key state.
        /// </summary>
        [DispId(256)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
                this._ScrollableControl.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", this._ScrollableControl, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event((object)sender, (DragEventArgs_Forms)e); });
        }

        [DispId(257)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
                this._ScrollableControl.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", this._ScrollableControl, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event((object)sender, (DragEventArgs_Forms)e); });
        }

        [DispId(258)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(259)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(260)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(261)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when a drag leaves the control's bounds. It carries plain EventArgs, so no drag
        /// data is available here.
        /// </summary>
        [DispId(262)]
        public void Add_DragLeave(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(263)]
        public void Remove_DragLeave(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(264)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(265)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(266)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(267)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires on the control that started the drag through DoDragDrop, letting it change the
        /// cursor. Setting UseDefaultCursors to false means the handler sets the cursor itself.
        /// </summary>
        [DispId(268)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
                this._ScrollableControl.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", this._ScrollableControl, Event, (object sender, System.Windows.Forms.GiveFeedbackEventArgs e) => { Event((object)sender, (GiveFeedbackEventArgs_Forms)e); });
        }

        [DispId(269)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
                this._ScrollableControl.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", this._ScrollableControl, Event, (object sender, System.Windows.Forms.GiveFeedbackEventArgs e) => { Event((object)sender, (GiveFeedbackEventArgs_Forms)e); });
        }

        [DispId(270)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(271)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(272)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(273)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires each time a window handle is created, so it can fire again after the handle is
        /// re-created.
        /// </summary>
        [DispId(274)]
        public void Add_HandleCreated(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(275)]
        public void Remove_HandleCreated(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        /// <summary>
        /// Handle-dependent setup done in this callback is repeated on every re-creation, which
        /// keeps it consistent with the new window.
        /// </summary>
        [DispId(276)]
        public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(277)]
        public void Remove_HandleCreated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(278)]
        public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(279)]
        public void Remove_HandleCreated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when the window handle is about to be destroyed, including during re-creation, so
        /// it does not by itself mean the control is gone.
        /// </summary>
        [DispId(280)]
        public void Add_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(281)]
        public void Remove_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(282)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(283)]
        public void Remove_HandleDestroyed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(284)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(285)]
        public void Remove_HandleDestroyed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// The framework names this parameter hlpevent. It carries the help request position and
        /// the Handled flag.
        /// </summary>
        [DispId(286)]
        public void Add_HelpRequested(HelpEventHandler Event)
        {
            // Setting Handled to true stops the help request from reaching the parent control.
            if (Event != null)
                this._ScrollableControl.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", this._ScrollableControl, Event, (object sender, System.Windows.Forms.HelpEventArgs hlpevent) => { Event((object)sender, (HelpEventArgs)hlpevent); });
        }

        [DispId(287)]
        public void Remove_HelpRequested(HelpEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", this._ScrollableControl, Event, (object sender, System.Windows.Forms.HelpEventArgs hlpevent) => { Event((object)sender, (HelpEventArgs)hlpevent); });
        }

        /// <summary>
        /// Help requests usually come from the F1 key while this control has focus.
        /// </summary>
        [DispId(288)]
        public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(289)]
        public void Remove_HelpRequested(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(290)]
        public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(291)]
        public void Remove_HelpRequested(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when part of the control is marked for repainting. InvalidRect in the arguments
        /// holds the area, and Paint follows later.
        /// </summary>
        [DispId(292)]
        public void Add_Invalidated(InvalidateEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", this._ScrollableControl, Event, (object sender, System.Windows.Forms.InvalidateEventArgs e) => { Event((object)sender, (InvalidateEventArgs)e); });
        }

        [DispId(293)]
        public void Remove_Invalidated(InvalidateEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", this._ScrollableControl, Event, (object sender, System.Windows.Forms.InvalidateEventArgs e) => { Event((object)sender, (InvalidateEventArgs)e); });
        }

        [DispId(294)]
        public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(295)]
        public void Remove_Invalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(296)]
        public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(297)]
        public void Remove_Invalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when Padding changes. DisplayRectangle shrinks or grows with it, so docked
        /// children are laid out again.
        /// </summary>
        [DispId(298)]
        public void Add_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(299)]
        public void Remove_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(300)]
        public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(301)]
        public void Remove_PaddingChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(302)]
        public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(303)]
        public void Remove_PaddingChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// The converted PaintEventArgs exposes the Graphics object only for the duration of the
        /// call. Keeping it past the handler is not supported by Windows Forms.
        /// </summary>
        [DispId(304)]
        public void Add_Paint(PaintEventHandler Event)
        {
            // ClipRectangle in the arguments gives the area needing repaint, and drawing outside
            // it is clipped away.
            if (Event != null)
                this._ScrollableControl.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._ScrollableControl, Event, (object sender, System.Windows.Forms.PaintEventArgs e) => { Event((object)sender, (PaintEventArgs)e); });
        }

        [DispId(305)]
        public void Remove_Paint(PaintEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._ScrollableControl, Event, (object sender, System.Windows.Forms.PaintEventArgs e) => { Event((object)sender, (PaintEventArgs)e); });
        }

        /// <summary>
        /// Paint fires often, so a callback registered here is invoked on every repaint of this
        /// control.
        /// </summary>
        [DispId(306)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(307)]
        public void Remove_Paint(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(308)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(309)]
        public void Remove_Paint(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires on the drag source while a drag is under way. Setting Action to Cancel ends the
        /// drag, and EscapePressed tells whether Escape was hit.
        /// </summary>
        [DispId(310)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
                this._ScrollableControl.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", this._ScrollableControl, Event, (object sender, System.Windows.Forms.QueryContinueDragEventArgs e) => { Event((object)sender, (QueryContinueDragEventArgs_Forms)e); });
        }

        [DispId(311)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
                this._ScrollableControl.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", this._ScrollableControl, Event, (object sender, System.Windows.Forms.QueryContinueDragEventArgs e) => { Event((object)sender, (QueryContinueDragEventArgs_Forms)e); });
        }

        [DispId(312)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(313)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(314)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(315)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when an accessibility client asks for help text about this control.
        /// </summary>
        [DispId(316)]
        public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", this._ScrollableControl, Event, (object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) => { Event((object)sender, (QueryAccessibilityHelpEventArgs)e); });
        }

        [DispId(317)]
        public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", this._ScrollableControl, Event, (object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) => { Event((object)sender, (QueryAccessibilityHelpEventArgs)e); });
        }

        [DispId(318)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(319)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(320)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(321)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// For a mouse double click the order is MouseDown, Click, MouseClick, MouseUp, MouseDown,
        /// DoubleClick, MouseDoubleClick, MouseUp.
        /// </summary>
        [DispId(322)]
        public void Add_DoubleClick(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(323)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(324)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(325)]
        public void Remove_DoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(326)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(327)]
        public void Remove_DoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when focus moves into this control or one of its children. For keyboard focus
        /// changes the order is Enter, GotFocus, Leave, Validating, Validated, LostFocus.
        /// </summary>
        [DispId(328)]
        public void Add_Enter(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(329)]
        public void Remove_Enter(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(330)]
        public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(331)]
        public void Remove_Enter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(332)]
        public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(333)]
        public void Remove_Enter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// A low-level focus event that fires only for this control itself. Enter above also covers
        /// its children.
        /// </summary>
        [DispId(334)]
        public void Add_GotFocus(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(335)]
        public void Remove_GotFocus(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(336)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(337)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(338)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(339)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires while the control has focus. The arguments carry KeyCode and Modifiers, and
        /// setting SuppressKeyPress also stops KeyPress for that key.
        /// </summary>
        [DispId(340)]
        public void Add_KeyDown(KeyEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", this._ScrollableControl, Event, (object sender, System.Windows.Forms.KeyEventArgs e) => { Event((object)sender, (KeyEventArgs)e); });
        }

        [DispId(341)]
        public void Remove_KeyDown(KeyEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", this._ScrollableControl, Event, (object sender, System.Windows.Forms.KeyEventArgs e) => { Event((object)sender, (KeyEventArgs)e); });
        }

        /// <summary>
        /// Arrow, Tab and similar navigation keys reach KeyDown only when PreviewKeyDown marks them
        /// as input keys.
        /// </summary>
        [DispId(342)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(343)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(344)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(345)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires only for keys that produce a character, between KeyDown and KeyUp. KeyChar holds
        /// that character, for example 'A' when Shift and A are pressed.
        /// </summary>
        [DispId(346)]
        public void Add_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", this._ScrollableControl, Event, (object sender, System.Windows.Forms.KeyPressEventArgs e) => { Event((object)sender, (KeyPressEventArgs)e); });
        }

        [DispId(347)]
        public void Remove_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", this._ScrollableControl, Event, (object sender, System.Windows.Forms.KeyPressEventArgs e) => { Event((object)sender, (KeyPressEventArgs)e); });
        }

        [DispId(348)]
        public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(349)]
        public void Remove_KeyPress(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(350)]
        public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(351)]
        public void Remove_KeyPress(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when a key is released while the control has focus, with the same KeyCode and
        /// Modifiers that KeyDown reported.
        /// </summary>
        [DispId(352)]
        public void Add_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", this._ScrollableControl, Event, (object sender, System.Windows.Forms.KeyEventArgs e) => { Event((object)sender, (KeyEventArgs)e); });
        }

        [DispId(353)]
        public void Remove_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", this._ScrollableControl, Event, (object sender, System.Windows.Forms.KeyEventArgs e) => { Event((object)sender, (KeyEventArgs)e); });
        }

        [DispId(354)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(355)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(356)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(357)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires before the children are arranged. AffectedControl and AffectedProperty in the
        /// arguments say what triggered the pass, and SuspendLayout holds it off.
        /// </summary>
        [DispId(358)]
        public void Add_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", this._ScrollableControl, Event, (object sender, System.Windows.Forms.LayoutEventArgs e) => { Event((object)sender, (LayoutEventArgs)e); });
        }

        [DispId(359)]
        public void Remove_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", this._ScrollableControl, Event, (object sender, System.Windows.Forms.LayoutEventArgs e) => { Event((object)sender, (LayoutEventArgs)e); });
        }

        /// <summary>
        /// A callback here can run many times during one resize or one batch of property changes,
        /// unless layout is suspended.
        /// </summary>
        [DispId(360)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(361)]
        public void Remove_Layout(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(362)]
        public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(363)]
        public void Remove_Layout(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when focus leaves this control and its children, before Validating runs.
        /// </summary>
        [DispId(364)]
        public void Add_Leave(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(365)]
        public void Remove_Leave(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(366)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(367)]
        public void Remove_Leave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(368)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(369)]
        public void Remove_Leave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// The low-level counterpart of Leave, firing after Validated when focus moves by keyboard.
        /// </summary>
        [DispId(370)]
        public void Add_LostFocus(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(371)]
        public void Remove_LostFocus(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(372)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(373)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(374)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(375)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Button, X and Y arrive in the arguments, with X and Y in client coordinates. MouseClick
        /// follows Click in the order MouseDown, Click, MouseClick, MouseUp.
        /// </summary>
        [DispId(376)]
        public void Add_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", this._ScrollableControl, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
        }

        [DispId(377)]
        public void Remove_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", this._ScrollableControl, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
        }

        [DispId(378)]
        public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(379)]
        public void Remove_MouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(380)]
        public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(381)]
        public void Remove_MouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Follows DoubleClick in the mouse event order and carries the button and the client
        /// position of the second click.
        /// </summary>
        [DispId(382)]
        public void Add_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", this._ScrollableControl, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
        }

        [DispId(383)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", this._ScrollableControl, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
        }

        [DispId(384)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(385)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(386)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(387)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when this control loses mouse capture, for example after setting Capture to false.
        /// </summary>
        [DispId(388)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(389)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(390)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(391)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(392)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(393)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when a button is pressed over the control, before Click. The arguments give the
        /// button and the client position.
        /// </summary>
        [DispId(394)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", this._ScrollableControl, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
        }

        [DispId(395)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", this._ScrollableControl, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
        }

        [DispId(396)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(397)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(398)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(399)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when the pointer enters the control's bounds, before any MouseMove for that entry.
        /// </summary>
        [DispId(400)]
        public void Add_MouseEnter(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(401)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(402)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(403)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(404)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(405)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when the pointer leaves the control's bounds.
        /// </summary>
        [DispId(406)]
        public void Add_MouseLeave(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(407)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(408)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(409)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(410)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(411)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when the pointer rests over the control for the system hover time.
        /// </summary>
        [DispId(412)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(413)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(414)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(415)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(416)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(417)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// X and Y are in client coordinates, so (0, 0) is the top-left of the client area. This
        /// event fires often, so handlers should return quickly.
        /// </summary>
        [DispId(418)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", this._ScrollableControl, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
        }

        [DispId(419)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", this._ScrollableControl, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
        }

        [DispId(420)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(421)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(422)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(423)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when a button is released, after Click and MouseClick for a single click.
        /// </summary>
        [DispId(424)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", this._ScrollableControl, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
        }

        [DispId(425)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", this._ScrollableControl, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
        }

        [DispId(426)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(427)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(428)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(429)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Delta is positive when the wheel turns away from the user and comes in multiples of 120
        /// per notch on a standard wheel, so three notches away give 360.
        /// </summary>
        [DispId(430)]
        public void Add_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", this._ScrollableControl, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
        }

        [DispId(431)]
        public void Remove_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", this._ScrollableControl, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
        }

        [DispId(432)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(433)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(434)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(435)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when the control moves, alongside LocationChanged above.
        /// </summary>
        [DispId(436)]
        public void Add_Move(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(437)]
        public void Remove_Move(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(438)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(439)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(440)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(441)]
        public void Remove_Move(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires before KeyDown. Setting IsInputKey to true makes keys such as arrows and Tab reach
        /// KeyDown instead of being used for navigation.
        /// </summary>
        [DispId(442)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", this._ScrollableControl, Event, (object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) => { Event((object)sender, (PreviewKeyDownEventArgs)e); });
        }

        [DispId(443)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", this._ScrollableControl, Event, (object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) => { Event((object)sender, (PreviewKeyDownEventArgs)e); });
        }

        [DispId(444)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(445)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(446)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(447)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when the control's size changes, alongside SizeChanged above.
        /// </summary>
        [DispId(448)]
        public void Add_Resize(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(449)]
        public void Remove_Resize(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(450)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(451)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(452)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(453)]
        public void Remove_Resize(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when focus rectangles or keyboard accelerator cues are shown or hidden.
        /// </summary>
        [DispId(454)]
        public void Add_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", this._ScrollableControl, Event, (object sender, System.Windows.Forms.UICuesEventArgs e) => { Event((object)sender, (UICuesEventArgs)e); });
        }

        [DispId(455)]
        public void Remove_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", this._ScrollableControl, Event, (object sender, System.Windows.Forms.UICuesEventArgs e) => { Event((object)sender, (UICuesEventArgs)e); });
        }

        [DispId(456)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(457)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(458)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(459)]
        public void Remove_ChangeUICues(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when the control's style flags change.
        /// </summary>
        [DispId(460)]
        public void Add_StyleChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(461)]
        public void Remove_StyleChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(462)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(463)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(464)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(465)]
        public void Remove_StyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when the system colors change. Colors left ambient then pick up the new values.
        /// </summary>
        [DispId(466)]
        public void Add_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(467)]
        public void Remove_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(468)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(469)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(470)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(471)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// The handler uses the library's CancelEventArgs. Setting Cancel on it prevents focus from
        /// leaving the control, as in Windows Forms.
        /// </summary>
        [DispId(472)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            // Runs only when the control receiving focus has CausesValidation true. Validated
            // follows only when no handler cancelled.
            if (Event != null)
                this._ScrollableControl.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", this._ScrollableControl, Event, (object sender, System.ComponentModel.CancelEventArgs e) => { Event((object)sender, (VallaRel.ComponentModel.CancelEventArgs)e); });
        }

        [DispId(473)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", this._ScrollableControl, Event, (object sender, System.ComponentModel.CancelEventArgs e) => { Event((object)sender, (VallaRel.ComponentModel.CancelEventArgs)e); });
        }

        [DispId(474)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(475)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(476)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(477)]
        public void Remove_Validating(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires after Validating completes without being cancelled.
        /// </summary>
        [DispId(478)]
        public void Add_Validated(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(479)]
        public void Remove_Validated(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(480)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(481)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(482)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(483)]
        public void Remove_Validated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when the control is moved to another parent or detached from one. Inherited
        /// ambient values may change as a result.
        /// </summary>
        [DispId(484)]
        public void Add_ParentChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(485)]
        public void Remove_ParentChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(486)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(487)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(488)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(489)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Fires when ImeMode changes value.
        /// </summary>
        [DispId(490)]
        public void Add_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(491)]
        public void Remove_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(492)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(493)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(494)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(495)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Disposed fires on the shared control, so disposing it through any wrapper triggers
        /// handlers added through every wrapper.
        /// </summary>
        [DispId(496)]
        public void Add_Disposed(EventHandler Event)
        {
            // Fires from Dispose below on the shared control, so it runs once per control, not
            // once per wrapper.
            if (Event != null)
                this._ScrollableControl.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(497)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
                this._ScrollableControl.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._ScrollableControl, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

        [DispId(498)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", (object)this._ScrollableControl, DelphiObject, FunctionPointer);
        }

        [DispId(499)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", (object)this._ScrollableControl, FunctionPointer);
        }

        [DispId(500)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", (object)this._ScrollableControl, DelphiObject, ADelegate);
        }

        [DispId(501)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", (object)this._ScrollableControl, ADelegate);
        }

        /// <summary>
        /// Scrolls so that the given child becomes visible. This has effect only when AutoScroll is
        /// on.
        /// </summary>
        [DispId(502)]
        public void ScrollControlIntoView(Control activeControl)
        {
            // The cast converts the library Control back into the framework child. A control that
            // is not a descendant of this one leaves the scroll position unchanged.
            this._ScrollableControl.ScrollControlIntoView((System.Windows.Forms.Control)activeControl);
        }

        /// <summary>
        /// Sets the width and height of the margin in one call. Windows Forms rejects negative
        /// values.
        /// </summary>
        [DispId(503)]
        public void SetAutoScrollMargin(int x, int y)
        {
            // SetAutoScrollMargin(10, 20) gives the same margin as assigning AutoScrollMargin a
            // Size of 10 by 20.
            this._ScrollableControl.SetAutoScrollMargin(x, y);
        }

        /// <summary>
        /// Makes bound controls reread their data and refresh their displayed values.
        /// </summary>
        [DispId(504)]
        public void ResetBindings()
        {
            this._ScrollableControl.ResetBindings();
        }

        /// <summary>
        /// A proposed dimension of 0 means no constraint in that direction. The returned size is
        /// cast back into the library Size.
        /// </summary>
        [DispId(505)]
        public Size GetPreferredSize(Size proposedSize)
        {
            return (Size)this._ScrollableControl.GetPreferredSize((System.Drawing.Size)proposedSize);
        }

        /// <summary>
        /// Queues the delegate onto the control's UI thread and returns immediately. The handle
        /// must exist before the call.
        /// </summary>
        [DispId(506)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            // The framework IAsyncResult is wrapped so that it can later be given to EndInvoke,
            // which unwraps it again.
            return this._ScrollableControl.BeginInvoke((System.Delegate)method).Wrap<IAsyncResult>();
        }

        /// <summary>
        /// The ObjectArray is converted to object[] before being passed as the delegate's
        /// arguments.
        /// </summary>
        [DispId(507)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
        {
            // Each array element becomes one argument in order, so a delegate taking (int, string)
            // needs a two-element array holding an int and a string.
            return this._ScrollableControl.BeginInvoke((System.Delegate)method, (object[])args).Wrap<IAsyncResult>();
        }

        /// <summary>
        /// Moves this control to the top of its parent's z-order. For docked siblings this also
        /// changes the docking order.
        /// </summary>
        [DispId(508)]
        public void BringToFront()
        {
            this._ScrollableControl.BringToFront();
        }

        /// <summary>
        /// True when ctl sits anywhere below this control in the parent chain. The control itself
        /// gives false.
        /// </summary>
        [DispId(509)]
        public bool Contains(Control ctl)
        {
            return this._ScrollableControl.Contains((System.Windows.Forms.Control)ctl);
        }

        /// <summary>
        /// The caller must dispose the Graphics returned, and anything drawn on it is lost at the
        /// next Paint.
        /// </summary>
        [DispId(510)]
        public VallaRel.Drawing.Graphics CreateGraphics()
        {
            return (VallaRel.Drawing.Graphics)this._ScrollableControl.CreateGraphics();
        }

        /// <summary>
        /// Creates the handle for this control and its children. A control that is not visible is
        /// not created by this call.
        /// </summary>
        [DispId(511)]
        public void CreateControl()
        {
            this._ScrollableControl.CreateControl();
        }

        /// <summary>
        /// The data is unwrapped first, so a wrapper passed in reaches the framework as the
        /// underlying object.
        /// </summary>
        [DispId(512)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // Starts a drag that blocks until the drop or cancel, then returns the effect the
            // target applied, such as Copy or None.
            return this._ScrollableControl.DoDragDrop(data.UnwrapObject(), allowedEffects);
        }

        /// <summary>
        /// Takes the data as a ClrObject and unwraps it the same way before the drag starts.
        /// </summary>
        [DispId(513)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return this._ScrollableControl.DoDragDrop(data.UnwrapObject(), allowedEffects);
        }

        /// <summary>
        /// Renders the control into the bitmap at targetBounds, given in bitmap coordinates. Both
        /// arguments are cast into framework types first.
        /// </summary>
        [DispId(514)]
        public void DrawToBitmap(Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
        {
            this._ScrollableControl.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
        }

        /// <summary>
        /// Blocks until the BeginInvoke call finishes and returns its result as a plain object.
        /// </summary>
        [DispId(515)]
        public object EndInvoke(IAsyncResult asyncResult)
        {
            // UnWrap gives back the framework IAsyncResult that BeginInvoke wrapped, which
            // EndInvoke needs in order to find the pending call.
            return this._ScrollableControl.EndInvoke(asyncResult.UnWrap<System.IAsyncResult>());
        }

        /// <summary>
        /// Gives the same result as EndInvoke, but as a ClrObject for callers that cannot take a
        /// plain object.
        /// </summary>
        [DispId(516)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            return this._ScrollableControl.EndInvoke(asyncResult.UnWrap<System.IAsyncResult>()).AsClrObject();
        }

        /// <summary>
        /// Walks the parent chain to the nearest Form and casts the result into the library Form.
        /// </summary>
        [DispId(517)]
        public Form FindForm()
        {
            return (Form)this._ScrollableControl.FindForm();
        }

        /// <summary>
        /// Returns true only if the control actually received input focus, which requires CanFocus
        /// to be true.
        /// </summary>
        [DispId(518)]
        public bool Focus()
        {
            return this._ScrollableControl.Focus();
        }

        /// <summary>
        /// pt is in this control's client coordinates. Only direct children are tested, and
        /// skipValue filters out invisible, disabled or transparent ones.
        /// </summary>
        [DispId(519)]
        public Control GetChildAtPoint(Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            return (Control)this._ScrollableControl.GetChildAtPoint((System.Drawing.Point)pt, skipValue);
        }

        /// <summary>
        /// Same as the overload above with nothing skipped.
        /// </summary>
        [DispId(520)]
        public Control GetChildAtPoint(Point pt)
        {
            return (Control)this._ScrollableControl.GetChildAtPoint((System.Drawing.Point)pt);
        }

        /// <summary>
        /// Walks from this control up the parent chain to the nearest IContainerControl and wraps
        /// it as the library interface.
        /// </summary>
        [DispId(521)]
        public IContainerControl GetContainerControl()
        {
            return this._ScrollableControl.GetContainerControl().Wrap<IContainerControl>();
        }

        /// <summary>
        /// Follows tab order from ctl among this control's children, forward or back.
        /// </summary>
        [DispId(522)]
        public Control GetNextControl(Control ctl, bool forward)
        {
            return (Control)this._ScrollableControl.GetNextControl((System.Windows.Forms.Control)ctl, forward);
        }

        /// <summary>
        /// Equivalent to setting Visible to false, so VisibleChanged fires if the state changes.
        /// </summary>
        [DispId(523)]
        public void Hide()
        {
            this._ScrollableControl.Hide();
        }

        /// <summary>
        /// Marks the area inside region for repainting. Paint runs later, not during this call.
        /// </summary>
        [DispId(524)]
        public void Invalidate(VallaRel.Drawing.Region region)
        {
            this._ScrollableControl.Invalidate((System.Drawing.Region)region);
        }

        /// <summary>
        /// With invalidateChildren true, children that overlap the region are marked too.
        /// </summary>
        [DispId(525)]
        public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
        {
            this._ScrollableControl.Invalidate((System.Drawing.Region)region, invalidateChildren);
        }

        /// <summary>
        /// Marks the whole control for repainting without marking the children.
        /// </summary>
        [DispId(526)]
        public void Invalidate()
        {
            this._ScrollableControl.Invalidate();
        }

        /// <summary>
        /// With invalidateChildren true, every child is marked as well.
        /// </summary>
        [DispId(527)]
        public void Invalidate(bool invalidateChildren)
        {
            this._ScrollableControl.Invalidate(invalidateChildren);
        }

        /// <summary>
        /// rc is in client coordinates, so (0, 0, 10, 10) is the top-left ten by ten pixels.
        /// </summary>
        [DispId(528)]
        public void Invalidate(Rectangle rc)
        {
            this._ScrollableControl.Invalidate((System.Drawing.Rectangle)rc);
        }

        /// <summary>
        /// The same as above, also marking children that overlap rc when invalidateChildren is
        /// true.
        /// </summary>
        [DispId(529)]
        public void Invalidate(Rectangle rc, bool invalidateChildren)
        {
            this._ScrollableControl.Invalidate((System.Drawing.Rectangle)rc, invalidateChildren);
        }

        /// <summary>
        /// Runs the delegate synchronously on the UI thread and returns its result unconverted.
        /// </summary>
        [DispId(530)]
        public object Invoke(Delegate method)
        {
            // Blocks the calling thread until the UI thread has run the delegate. Called from the
            // UI thread, it runs the delegate directly.
            return this._ScrollableControl.Invoke((System.Delegate)method);
        }

        /// <summary>
        /// Gives the same result as Invoke, wrapped as a ClrObject.
        /// </summary>
        [DispId(531)]
        public ClrObject Invoke_(Delegate method)
        {
            // AsClrObject runs on the returned object, for callers that cannot take a plain
            // object.
            return this._ScrollableControl.Invoke((System.Delegate)method).AsClrObject();
        }

        /// <summary>
        /// The ObjectArray is cast to object[], and its elements become the delegate's arguments in
        /// order.
        /// </summary>
        [DispId(532)]
        public object Invoke(Delegate method, ObjectArray args)
        {
            return this._ScrollableControl.Invoke((System.Delegate)method, (object[])args);
        }

        /// <summary>
        /// Combines the argument array form with the ClrObject result form.
        /// </summary>
        [DispId(533)]
        public ClrObject Invoke_(Delegate method, ObjectArray args)
        {
            return this._ScrollableControl.Invoke((System.Delegate)method, (object[])args).AsClrObject();
        }

        /// <summary>
        /// Forces an immediate layout pass, raising Layout, unless layout is suspended.
        /// </summary>
        [DispId(534)]
        public void PerformLayout()
        {
            this._ScrollableControl.PerformLayout();
        }

        /// <summary>
        /// Names the child and property that caused the pass. Both reach Layout handlers through
        /// LayoutEventArgs.
        /// </summary>
        [DispId(535)]
        public void PerformLayout(Control affectedControl, string affectedProperty)
        {
            this._ScrollableControl.PerformLayout((System.Windows.Forms.Control)affectedControl, affectedProperty);
        }

        /// <summary>
        /// Converts screen coordinates to client coordinates: with the client origin at screen
        /// (400, 200), screen (450, 260) becomes (50, 60).
        /// </summary>
        [DispId(536)]
        public Point PointToClient(Point p)
        {
            return (Point)this._ScrollableControl.PointToClient((System.Drawing.Point)p);
        }

        /// <summary>
        /// The reverse of PointToClient: with the same origin, client (50, 60) becomes screen (450,
        /// 260).
        /// </summary>
        [DispId(537)]
        public Point PointToScreen(Point p)
        {
            return (Point)this._ScrollableControl.PointToScreen((System.Drawing.Point)p);
        }

        /// <summary>
        /// Message is a struct. It is copied into the framework type and passed by reference, then
        /// copied back so that changes made by the control reach the caller's ref argument. Leaving
        /// out the copy-back would silently drop those changes.
        /// </summary>
        [DispId(538)]
        public bool PreProcessMessage(ref Message msg)
        {
            // The library Message is cast into the framework struct so that it can be passed by
            // reference.
            System.Windows.Forms.Message tmpAgs = (System.Windows.Forms.Message)msg;
            // True means the control consumed the message, for example as a dialog key, and it is
            // not dispatched further.
            bool result = this._ScrollableControl.PreProcessMessage(ref tmpAgs);
            msg = (Message)tmpAgs;
            return result;
        }

        /// <summary>
        /// This uses the same copy-in, copy-back as PreProcessMessage, so the caller sees any
        /// changes made to the message.
        /// </summary>
        [DispId(539)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            System.Windows.Forms.Message tmpAgs = (System.Windows.Forms.Message)msg;
            // The returned state tells whether the message was processed or is still needed by the
            // control.
            System.Windows.Forms.PreProcessControlState result = this._ScrollableControl.PreProcessControlMessage(ref tmpAgs);
            msg = (Message)tmpAgs;
            return result;
        }

        /// <summary>
        /// Clears a locally set back color so that the ambient parent color applies again.
        /// </summary>
        [DispId(540)]
        public void ResetBackColor()
        {
            this._ScrollableControl.ResetBackColor();
        }

        /// <summary>
        /// Clears a locally set cursor so that the parent's cursor applies again.
        /// </summary>
        [DispId(541)]
        public void ResetCursor()
        {
            this._ScrollableControl.ResetCursor();
        }

        /// <summary>
        /// Clears a locally set font so that the parent's font applies again, raising FontChanged
        /// if the effective font differs.
        /// </summary>
        [DispId(542)]
        public void ResetFont()
        {
            this._ScrollableControl.ResetFont();
        }

        /// <summary>
        /// Clears a locally set fore color so that the ambient value applies again.
        /// </summary>
        [DispId(543)]
        public void ResetForeColor()
        {
            this._ScrollableControl.ResetForeColor();
        }

        /// <summary>
        /// Returns RightToLeft to Inherit, so the parent's setting applies again.
        /// </summary>
        [DispId(544)]
        public void ResetRightToLeft()
        {
            this._ScrollableControl.ResetRightToLeft();
        }

        /// <summary>
        /// Converts a screen rectangle to client coordinates. Only its location shifts; the size
        /// stays the same.
        /// </summary>
        [DispId(545)]
        public Rectangle RectangleToClient(Rectangle r)
        {
            return (Rectangle)this._ScrollableControl.RectangleToClient((System.Drawing.Rectangle)r);
        }

        /// <summary>
        /// Converts a client rectangle to screen coordinates, again keeping its size.
        /// </summary>
        [DispId(546)]
        public Rectangle RectangleToScreen(Rectangle r)
        {
            return (Rectangle)this._ScrollableControl.RectangleToScreen((System.Drawing.Rectangle)r);
        }

        /// <summary>
        /// Invalidates the control and its children and then repaints at once, rather than waiting
        /// for the next Paint.
        /// </summary>
        [DispId(547)]
        public void Refresh()
        {
            this._ScrollableControl.Refresh();
        }

        /// <summary>
        /// Sets Text back to its default, an empty string for this control.
        /// </summary>
        [DispId(548)]
        public void ResetText()
        {
            this._ScrollableControl.ResetText();
        }

        /// <summary>
        /// Calls must pair with SuspendLayout. Layout stays suspended until each suspend has a
        /// matching resume.
        /// </summary>
        [DispId(549)]
        public void ResumeLayout()
        {
            this._ScrollableControl.ResumeLayout();
        }

        /// <summary>
        /// With performLayout false, pending layout requests are not run now, so call PerformLayout
        /// later if the layout must be brought up to date.
        /// </summary>
        [DispId(550)]
        public void ResumeLayout(bool performLayout)
        {
            this._ScrollableControl.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Scales location and size by factor, so a factor of 1.5 by 2 turns a control at (10, 10)
        /// sized 100 by 50 into one at (15, 20) sized 150 by 100.
        /// </summary>
        [DispId(551)]
        public void Scale(VallaRel.Drawing.SizeF factor)
        {
            this._ScrollableControl.Scale((System.Drawing.SizeF)factor);
        }

        /// <summary>
        /// Activates the control, moving focus to it when it can take focus.
        /// </summary>
        [DispId(552)]
        public void Select()
        {
            this._ScrollableControl.Select();
        }

        /// <summary>
        /// Moves focus to the next control after ctl in tab order and returns true if a control was
        /// selected. With wrap true, the search continues from the start.
        /// </summary>
        [DispId(553)]
        public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            return this._ScrollableControl.SelectNextControl((System.Windows.Forms.Control)ctl, forward, tabStopOnly, nested, wrap);
        }

        /// <summary>
        /// Moves this control to the bottom of its parent's z-order, which for docked siblings also
        /// changes the docking order.
        /// </summary>
        [DispId(554)]
        public void SendToBack()
        {
            this._ScrollableControl.SendToBack();
        }

        /// <summary>
        /// Sets all four values at once, raising Move and Resize only for the parts that changed.
        /// </summary>
        [DispId(555)]
        public void SetBounds(int x, int y, int width, int height)
        {
            this._ScrollableControl.SetBounds(x, y, width, height);
        }

        /// <summary>
        /// specified limits which of the four values apply, so with BoundsSpecified.Location the
        /// width and height are ignored.
        /// </summary>
        [DispId(556)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            this._ScrollableControl.SetBounds(x, y, width, height, specified);
        }

        /// <summary>
        /// Equivalent to setting Visible to true. The control still stays hidden while a parent is
        /// hidden.
        /// </summary>
        [DispId(557)]
        public void Show()
        {
            this._ScrollableControl.Show();
        }

        /// <summary>
        /// While layout is suspended, no layout passes run. Pair this with ResumeLayout.
        /// </summary>
        [DispId(558)]
        public void SuspendLayout()
        {
            this._ScrollableControl.SuspendLayout();
        }

        [DispId(559)]
        public void Update()
        {
            // Paints any area already marked invalid immediately, without marking anything new.
            this._ScrollableControl.Update();
        }

        [DispId(560)]
        public void ResetImeMode()
        {
            // Returns ImeMode to its default value.
            this._ScrollableControl.ResetImeMode();
        }

        /// <summary>
        /// Disposes the shared control itself, not only this wrapper. Every other wrapper around
        /// the same control then refers to a disposed control.
        /// </summary>
        [DispId(561)]
        public void Dispose()
        {
            this._ScrollableControl.Dispose();
        }

        /// <summary>
        /// Returns the framework's text for the control: its type name followed by its Text.
        /// </summary>
        [DispId(562)]
        public override string ToString()
        {
            return this._ScrollableControl.ToString();
        }

        /// <summary>
        /// The remoting lifetime lease of the control, returned without conversion.
        /// </summary>
        [DispId(563)]
        public object GetLifetimeService()
        {
            return this._ScrollableControl.GetLifetimeService();
        }

        /// <summary>
        /// The same lease as above, wrapped as a ClrObject.
        /// </summary>
        [DispId(564)]
        public ClrObject GetLifetimeService_()
        {
            return this._ScrollableControl.GetLifetimeService().AsClrObject();
        }

        /// <summary>
        /// Creates the remoting lease for the control and returns it unconverted.
        /// </summary>
        [DispId(565)]
        public object InitializeLifetimeService()
        {
            return this._ScrollableControl.InitializeLifetimeService();
        }

        /// <summary>
        /// The same call as above with the result wrapped as a ClrObject.
        /// </summary>
        [DispId(566)]
        public ClrObject InitializeLifetimeService_()
        {
            return this._ScrollableControl.InitializeLifetimeService().AsClrObject();
        }

        /// <summary>
        /// Builds the remoting reference for the control and casts the result into the library
        /// ObjRef.
        /// </summary>
        [DispId(567)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return (ObjRef)this._ScrollableControl.CreateObjRef((System.Type)requestedType);
        }

        /// <summary>
        /// The argument is unwrapped first. A wrapper and the raw control it holds therefore
        /// compare equal, and so do two wrappers around the same control.
        /// </summary>
        [DispId(568)]
        public override bool Equals(object obj)
        {
            return this._ScrollableControl.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// This is the ClrObject form of Equals, with the same rule: comparison is by the
        /// underlying control.
        /// </summary>
        [DispId(569)]
        public bool Equals(ClrObject obj)
        {
            return this._ScrollableControl.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Uses the inner control's hash, which keeps it consistent with Equals across different
        /// wrappers of the same control.
        /// </summary>
        [DispId(570)]
        public override int GetHashCode()
        {
            return this._ScrollableControl.GetHashCode();
        }

        /// <summary>
        /// Wraps the same control again as the library Control type, so properties set through the
        /// result change this wrapper's control too.
        /// </summary>
        [DispId(571)]
        public Control AsControl()
        {
            return this._ScrollableControl.Wrap<Control>();
        }

        /// <summary>
        /// Like the other As methods below, this wraps the held control under another interface
        /// rather than copying it.
        /// </summary>
        [DispId(572)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return this._ScrollableControl.Wrap<VallaRel.ComponentModel.IComponent>();
        }

        /// <summary>
        /// Disposing through the returned interface disposes the shared control, just as Dispose
        /// above does.
        /// </summary>
        [DispId(573)]
        public IDisposable AsIDisposable()
        {
            return this._ScrollableControl.Wrap<IDisposable>();
        }

        /// <summary>
        /// Exposes the control's drop target interface, the one that delivers DragEnter, DragOver
        /// and DragDrop.
        /// </summary>
        [DispId(574)]
        public IDropTarget AsIDropTarget()
        {
            return this._ScrollableControl.Wrap<IDropTarget>();
        }

        /// <summary>
        /// Exposes Invoke, BeginInvoke, EndInvoke and InvokeRequired through the library interface.
        /// </summary>
        [DispId(575)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
        {
            return this._ScrollableControl.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>();
        }

        /// <summary>
        /// Exposes the window handle through the library IWin32Window, for calls that take an owner
        /// window.
        /// </summary>
        [DispId(576)]
        public IWin32Window AsIWin32Window()
        {
            return this._ScrollableControl.Wrap<IWin32Window>();
        }

        /// <summary>
        /// Exposes DataBindings and BindingContext through the library IBindableComponent.
        /// </summary>
        [DispId(577)]
        public IBindableComponent AsIBindableComponent()
        {
            return this._ScrollableControl.Wrap<IBindableComponent>();
        }

        /// <summary>
        /// This hides object.GetType and reports the wrapped control's type, not the wrapper's
        /// type.
        /// </summary>
        [DispId(578)]
        public Type GetType()
        {
            return (Type)this._ScrollableControl.GetType();
        }

        /// <summary>
        /// Uses base.GetType, so this returns the runtime type of this wrapper class itself, not
        /// that of the wrapped control.
        /// </summary>
        [DispId(579)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the inner control by reference, so changes made through the result affect this
        /// wrapper too.
        /// </summary>
        [DispId(580)]
        public object Unwrap()
        {
            return this._ScrollableControl;
        }

        /// <summary>
        /// Gives a pointer for the held control, not for this wrapper.
        /// </summary>
        [DispId(581)]
        public IntPtr AsPointer()
        {
            return this._ScrollableControl.AsPointer();
        }

        /// <summary>
        /// The same result as the implicit conversion to ClrObject, without its null test, since
        /// this instance exists whenever the method is called.
        /// </summary>
        [DispId(582)]
        public ClrObject AsClrObject()
        {
            return this._ScrollableControl.AsClrObject();
        }
    }
}
