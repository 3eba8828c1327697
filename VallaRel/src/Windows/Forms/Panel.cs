/*
 * Exposes one System.Windows.Forms.Panel to a late-bound host through a class whose members each
 * carry a fixed DispId and act directly on the panel held in _Panel. Properties and methods
 * convert values at the boundary, either with the library's cast conversions or, for interfaces
 * with no direct conversion, with ClrUtils.Wrap and UnWrap, then call the same Forms member.
 * Events are exposed as groups of six members: a managed Add and Remove pair that hands a
 * library-typed handler to ClrEventCallbacks.Instance through KeepHandler and TakeHandler, and two
 * native Add and Remove pairs that register a function pointer or a delegate under the event's
 * name. Implicit conversions let the host pass this wrapper, the raw panel or a generic ClrObject
 * in place of one another, with null mapping to null. Nothing but _Panel is stored, so any number
 * of wrappers over one panel stay in step.
 */
using System;
using System.Linq;
using VallaRel.Drawing;
using VallaRel.Windows.Forms.Layout;
using System.Drawing;
using System.Windows.Forms;
using Point = VallaRel.Drawing.Point;
using Size = VallaRel.Drawing.Size;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VallaRel.ComponentModel;
using VallaRel.Runtime.Remoting;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Late-bound wrapper that forwards every member to one System.Windows.Forms.Panel. Each member
    /// has a fixed DispId, and a native host may have those ids compiled in. Renumbering,
    /// reordering or inserting members breaks existing callers, so new members must take ids after
    /// the last one used.
    /// </summary>
    public class Panel : IClrObject
    {
        /// <summary>
        /// The wrapped control. Every member reads or writes it directly, and nothing here ever
        /// replaces it after construction.
        /// </summary>
        private System.Windows.Forms.Panel _Panel;

        /// <summary>
        /// Wraps an existing panel without copying it, so changes made through this wrapper are
        /// seen by every other holder of that panel.
        /// </summary>
        public Panel(System.Windows.Forms.Panel panel)
        {
            // No null check is made here. Wrapping null gives a wrapper whose every member throws
            // NullReferenceException on first use, which is why the implicit conversions below
            // return null instead of wrapping a null panel.
            _Panel = panel;
        }

        /// <summary>
        /// Creates a new panel owned by this wrapper. It is not shown and has no parent until
        /// Parent is set or it is added to another control's Controls.
        /// </summary>
        public Panel()
        {
            // The new panel starts with Windows Forms defaults and no native window; a handle is
            // created later, for example when Handle is read or the panel is shown inside a
            // visible parent.
            _Panel = new System.Windows.Forms.Panel();
        }

        /// <summary>
        /// Builds a Panel view over a ScrollableControl wrapper by unwrapping it and casting the
        /// result. If the underlying object is not a System.Windows.Forms.Panel, the cast throws
        /// InvalidCastException.
        /// </summary>
        public Panel(ScrollableControl scrollablecontrol)
            : this((System.Windows.Forms.Panel)ClrUtils.UnWrap<System.Windows.Forms.Panel>(scrollablecontrol))
        { }

        /// <summary>
        /// Null maps to null, so a missing panel on the managed side reaches the host as null and
        /// not as a wrapper around nothing.
        /// </summary>
        public static implicit operator Panel(System.Windows.Forms.Panel panel)
        {
            // Each conversion builds a new wrapper, so converting the same panel twice gives two
            // different wrapper objects. Compare them with Equals, which unwraps both sides, and
            // not by reference.
            if (panel != null)
            {
                return new Panel(panel);
            }
            return null;
        }

        /// <summary>
        /// Returns the wrapped instance itself, so a round trip through both implicit conversions
        /// yields a new wrapper over the same panel.
        /// </summary>
        public static implicit operator System.Windows.Forms.Panel(Panel panel)
        {
            if (panel != null)
            {
                return panel._Panel;
            }
            return null;
        }

        /// <summary>
        /// Unwraps a generic ClrObject and casts the result to Panel. Passing a ClrObject that
        /// holds any other type throws InvalidCastException.
        /// </summary>
        public static implicit operator Panel(ClrObject rObject)
        {
            // The null test runs before UnwrapObject, so a null ClrObject never reaches the unwrap
            // or the cast and simply comes back as a null Panel.
            if (rObject != null)
                return new Panel((System.Windows.Forms.Panel)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Null stays null. Otherwise the raw panel is exposed through the generic ClrObject form.
        /// </summary>
        public static implicit operator ClrObject(Panel panel)
        {
            if (panel != null)
            {
                // AsClrObject receives the raw panel, not this wrapper, so the resulting ClrObject
                // can be turned back into a Panel by the ClrObject conversion above, whose cast
                // expects a Forms panel inside.
                return ClrUtils.AsClrObject(panel._Panel);
            }
            return null;
        }           

        /// <summary>
        /// With AutoSize true, the panel resizes to fit its children as AutoSizeMode allows; with
        /// it false, AutoSizeMode has no effect. A change raises AutoSizeChanged, exposed from
        /// DispId 84 onwards.
        /// </summary>
        [DispId(0)]
       public bool AutoSize
       {
            get
            {
                return _Panel.AutoSize;
            }
            set
            {
                // Windows Forms raises AutoSizeChanged only when the stored value actually
                // changes, so assigning the current value again notifies no handler.
                _Panel.AutoSize = value;
            }
        }
        /// <summary>
        /// GrowOnly lets the panel grow to fit its children but never shrink below the size it was
        /// given; GrowAndShrink also lets it shrink to fit. Either mode matters only while AutoSize
        /// is true.
        /// </summary>
        [DispId(1)]
       public System.Windows.Forms.AutoSizeMode AutoSizeMode
       {
            get
            {
                return _Panel.AutoSizeMode;
            }
            set
            {
                _Panel.AutoSizeMode = value;
            }
        }
        /// <summary>
        /// None, FixedSingle or Fixed3D. A border takes space from the client area, so ClientSize
        /// and ClientRectangle shrink while Size stays the same.
        /// </summary>
        [DispId(2)]
       public System.Windows.Forms.BorderStyle BorderStyle
       {
            get
            {
                return _Panel.BorderStyle;
            }
            set
            {
                // The host passes the enum as a number; a value outside the defined members makes
                // Windows Forms throw InvalidEnumArgumentException instead of storing it.
                _Panel.BorderStyle = value;
            }
        }
        /// <summary>
        /// Decides whether Tab stops on the panel itself; each child keeps its own TabStop, so
        /// children stay reachable by Tab either way. A change raises TabStopChanged.
        /// </summary>
        [DispId(3)]
       public bool TabStop
       {
            get
            {
                return _Panel.TabStop;
            }
            set
            {
                _Panel.TabStop = value;
            }
        }
        /// <summary>
        /// A panel stores Text but does not draw it. Setting a different value raises TextChanged,
        /// exposed from DispId 108.
        /// </summary>
        [DispId(4)]
       public string Text
       {
            get
            {
                return _Panel.Text;
            }
            set
            {
                // Windows Forms stores a null value as an empty string, so a host that writes null
                // reads back an empty string, not null.
                _Panel.Text = value;
            }
        }
        /// <summary>
        /// When true, scroll bars appear once children extend past the client area or the client
        /// area is smaller than AutoScrollMinSize; moving them raises Scroll and changes
        /// AutoScrollPosition.
        /// </summary>
        [DispId(5)]
       public bool AutoScroll
       {
            get
            {
                return _Panel.AutoScroll;
            }
            set
            {
                _Panel.AutoScroll = value;
            }
        }
        /// <summary>
        /// The drawing types are converted both ways at the boundary. The getter returns a
        /// converted value, so changing that value does not change the panel; assign it back
        /// through the setter.
        /// </summary>
        [DispId(6)]
       public VallaRel.Drawing.Size AutoScrollMargin
       {
            get
            {
                return (VallaRel.Drawing.Size)_Panel.AutoScrollMargin;
            }
            set
            {
                // The margin is extra room past the outermost child when deciding whether to
                // scroll. Example: a child ending at x = 380 in a 400-wide panel with a margin
                // width of 30 needs 410 pixels, so a horizontal bar appears. A negative width or
                // height makes this setter throw ArgumentOutOfRangeException, while
                // SetAutoScrollMargin at DispId 506 raises negatives to zero instead.
                _Panel.AutoScrollMargin = (System.Drawing.Size)value;
            }
        }
        /// <summary>
        /// AutoScrollPosition reads back as negative offsets but is set with positive ones. For
        /// example, after scrolling 40 pixels down, the getter gives Y = -40, and setting Y = 40
        /// restores that position.
        /// </summary>
        [DispId(7)]
       public VallaRel.Drawing.Point AutoScrollPosition
       {
            get
            {
                return (VallaRel.Drawing.Point)_Panel.AutoScrollPosition;
            }
            set
            {
                // Windows Forms clamps the position to the scrollable range, so asking for more
                // than the content allows stops at the last position; without AutoScroll there is
                // no range and the setter has no visible effect.
                _Panel.AutoScrollPosition = (System.Drawing.Point)value;
            }
        }
        /// <summary>
        /// Forces scroll bars whenever the client area is smaller than this size, even with no
        /// children. Example: 800 by 600 on a 400 by 300 panel shows both bars, with roughly 400
        /// pixels of horizontal and 300 of vertical travel, less whatever the bars take from the
        /// client area.
        /// </summary>
        [DispId(8)]
       public VallaRel.Drawing.Size AutoScrollMinSize
       {
            get
            {
                return (VallaRel.Drawing.Size)_Panel.AutoScrollMinSize;
            }
            set
            {
                _Panel.AutoScrollMinSize = (System.Drawing.Size)value;
            }
        }
        /// <summary>
        /// Read-only. It reflects the scrolled, padded client area and changes as the panel
        /// scrolls.
        /// </summary>
        [DispId(9)]
       public VallaRel.Drawing.Rectangle DisplayRectangle
       {
            get
            {
                return (VallaRel.Drawing.Rectangle)_Panel.DisplayRectangle;
            }
        }
        /// <summary>
        /// While AutoScroll is true, Windows Forms manages these horizontal values itself; a host
        /// that wants to drive Minimum, Maximum or Value by hand has to set AutoScroll to false
        /// first.
        /// </summary>
        [DispId(10)]
       public HScrollProperties HorizontalScroll
       {
            get
            {
                return (HScrollProperties)_Panel.HorizontalScroll;
            }
        }
        /// <summary>
        /// Value here runs opposite in sign to AutoScrollPosition: scrolled 40 pixels down,
        /// VerticalScroll.Value is 40 while AutoScrollPosition.Y is -40.
        /// </summary>
        [DispId(11)]
       public VScrollProperties VerticalScroll
       {
            get
            {
                return (VScrollProperties)_Panel.VerticalScroll;
            }
        }
        /// <summary>
        /// Read-only accessors such as this return a converted view. Edits must go through that
        /// view's own members.
        /// </summary>
        [DispId(12)]
       public ScrollableControl_DockPaddingEdges DockPadding
       {
            // These edges are the same values as Padding, so a change made through this view shows
            // up in Padding and the other way round.
            get
            {
                return (ScrollableControl_DockPaddingEdges)_Panel.DockPadding;
            }
        }
        /// <summary>
        /// Windows Forms creates the accessible object on first read and keeps it for the panel's
        /// lifetime, so later reads describe the same object.
        /// </summary>
        [DispId(13)]
       public AccessibleObject AccessibilityObject
       {
            get
            {
                return (AccessibleObject)_Panel.AccessibilityObject;
            }
        }
        /// <summary>
        /// These strings only feed assistive tools; they do not change how the panel behaves. Null,
        /// the default, lets the accessibility object fall back to its own description.
        /// </summary>
        [DispId(14)]
       public string AccessibleDefaultActionDescription
       {
            get
            {
                return _Panel.AccessibleDefaultActionDescription;
            }
            set
            {
                _Panel.AccessibleDefaultActionDescription = value;
            }
        }
        [DispId(15)]
       public string AccessibleDescription
       {
            get
            {
                return _Panel.AccessibleDescription;
            }
            set
            {
                _Panel.AccessibleDescription = value;
            }
        }
        /// <summary>
        /// Screen readers announce this name. It is separate from the Name property at DispId 61,
        /// which only serves lookups by key.
        /// </summary>
        [DispId(16)]
       public string AccessibleName
       {
            get
            {
                return _Panel.AccessibleName;
            }
            set
            {
                _Panel.AccessibleName = value;
            }
        }
        /// <summary>
        /// Default lets the accessibility object pick the role; any other value overrides it for
        /// assistive tools without changing the panel's behaviour.
        /// </summary>
        [DispId(17)]
       public System.Windows.Forms.AccessibleRole AccessibleRole
       {
            get
            {
                return _Panel.AccessibleRole;
            }
            set
            {
                _Panel.AccessibleRole = value;
            }
        }
        /// <summary>
        /// Must be true before DragEnter, DragOver, DragDrop or DragLeave, exposed at DispIds 264
        /// to 287, fire for this panel. Registering the drop target needs an STA thread; otherwise
        /// Windows Forms throws InvalidOperationException once a handle exists.
        /// </summary>
        [DispId(18)]
       public bool AllowDrop
       {
            get
            {
                return _Panel.AllowDrop;
            }
            set
            {
                _Panel.AllowDrop = value;
            }
        }
        /// <summary>
        /// Anchor and Dock exclude each other: setting Anchor sets Dock back to None, and setting
        /// Dock sets Anchor back to Top and Left. Example: anchored Left and Right, a 100-wide
        /// panel in a parent that grows by 50 becomes 150 wide.
        /// </summary>
        [DispId(19)]
       public System.Windows.Forms.AnchorStyles Anchor
       {
            get
            {
                return _Panel.Anchor;
            }
            set
            {
                _Panel.Anchor = value;
            }
        }
        /// <summary>
        /// This is where the panel lands when a scrolling parent brings it into view through
        /// ScrollControlIntoView; it is not this panel's own scroll position, which is
        /// AutoScrollPosition.
        /// </summary>
        [DispId(20)]
       public VallaRel.Drawing.Point AutoScrollOffset
       {
            get
            {
                return (VallaRel.Drawing.Point)_Panel.AutoScrollOffset;
            }
            set
            {
                _Panel.AutoScrollOffset = (System.Drawing.Point)value;
            }
        }
        /// <summary>
        /// Read-only here. The engine runs on each layout pass, whether triggered by PerformLayout,
        /// ResumeLayout or a size change, and places children by their Dock and Anchor settings.
        /// </summary>
        [DispId(21)]
       public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
       {
            get
            {
                return (VallaRel.Windows.Forms.Layout.LayoutEngine)_Panel.LayoutEngine;
            }
        }
        /// <summary>
        /// The color is converted between the wrapper and System.Drawing forms on every get and
        /// set.
        /// </summary>
        [DispId(22)]
       public VallaRel.Drawing.Color BackColor
       {
            get
            {
                // An unset BackColor is inherited from the parent, so the value read can change
                // when the panel moves to another parent; ResetBackColor at DispId 543 returns to
                // the inherited value.
                return (VallaRel.Drawing.Color)_Panel.BackColor;
            }
            set
            {
                _Panel.BackColor = (System.Drawing.Color)value;
            }
        }
        /// <summary>
        /// The image is handed to the panel as is. The panel does not dispose it when it is
        /// replaced.
        /// </summary>
        [DispId(23)]
       public VallaRel.Drawing.Image BackgroundImage
       {
            get
            {
                return (VallaRel.Drawing.Image)_Panel.BackgroundImage;
            }
            set
            {
                // Assigning raises BackgroundImageChanged, exposed from DispId 126; null removes
                // the image.
                _Panel.BackgroundImage = (System.Drawing.Image)value;
            }
        }
        /// <summary>
        /// Tile is the default; Stretch and Zoom scale the image to the client area, and Zoom keeps
        /// its aspect ratio. A change raises BackgroundImageLayoutChanged.
        /// </summary>
        [DispId(24)]
       public System.Windows.Forms.ImageLayout BackgroundImageLayout
       {
            get
            {
                return _Panel.BackgroundImageLayout;
            }
            set
            {
                _Panel.BackgroundImageLayout = value;
            }
        }
        /// <summary>
        /// Until one is assigned, the panel uses its parent's BindingContext, so data-bound
        /// children share position managers with the rest of the form. Assigning one gives this
        /// panel and its children their own and raises BindingContextChanged.
        /// </summary>
        [DispId(25)]
       public VallaRel.Windows.Forms.BindingContext BindingContext
       {
            get
            {
                return (VallaRel.Windows.Forms.BindingContext)_Panel.BindingContext;
            }
            set
            {
                _Panel.BindingContext = (System.Windows.Forms.BindingContext)value;
            }
        }
        /// <summary>
        /// Computed as Top plus Height in the parent's client coordinates. Example: Top 10 and
        /// Height 50 give Bottom 60. Read-only: move or resize the panel to change it.
        /// </summary>
        [DispId(26)]
       public int Bottom
       {
            get
            {
                return _Panel.Bottom;
            }
        }
        /// <summary>
        /// Sets position and size together in parent client coordinates. Example: (10, 20, 200,
        /// 100) gives Left 10, Top 20, Right 210 and Bottom 120, still subject to MinimumSize and
        /// MaximumSize.
        /// </summary>
        [DispId(27)]
       public VallaRel.Drawing.Rectangle Bounds
       {
            get
            {
                return (VallaRel.Drawing.Rectangle)_Panel.Bounds;
            }
            set
            {
                _Panel.Bounds = (System.Drawing.Rectangle)value;
            }
        }
        /// <summary>
        /// True only when the panel has a handle and it and every ancestor are visible and enabled;
        /// Focus at DispId 521 returns false whenever this is false.
        /// </summary>
        [DispId(28)]
       public bool CanFocus
       {
            get
            {
                return _Panel.CanFocus;
            }
        }
        /// <summary>
        /// Needs the Selectable control style as well as the visibility and enabled checks, so it
        /// can differ from CanFocus. SelectNextControl at DispId 556 skips controls for which it is
        /// false.
        /// </summary>
        [DispId(29)]
       public bool CanSelect
       {
            get
            {
                return _Panel.CanSelect;
            }
        }
        /// <summary>
        /// While true, mouse input goes to the panel even when the pointer is outside it. Windows
        /// Forms captures on a button press and releases on the matching release, and losing
        /// capture raises MouseCaptureChanged at DispId 390.
        /// </summary>
        [DispId(30)]
       public bool Capture
       {
            get
            {
                return _Panel.Capture;
            }
            set
            {
                _Panel.Capture = value;
            }
        }
        /// <summary>
        /// This decides whether a control losing focus to the panel gets validated. Focus moving
        /// here from another control runs that control's Validating and Validated only when this is
        /// true.
        /// </summary>
        [DispId(31)]
       public bool CausesValidation
       {
            get
            {
                return _Panel.CausesValidation;
            }
            set
            {
                _Panel.CausesValidation = value;
            }
        }
        /// <summary>
        /// The location is always (0, 0); only the size varies, and it matches ClientSize. Example:
        /// a 200 by 100 panel with a FixedSingle border gives (0, 0, 198, 98), one pixel lost on
        /// each side.
        /// </summary>
        [DispId(32)]
       public VallaRel.Drawing.Rectangle ClientRectangle
       {
            get
            {
                return (VallaRel.Drawing.Rectangle)_Panel.ClientRectangle;
            }
        }
        /// <summary>
        /// Setting ClientSize works back to the outer Size by adding the border, so the inside area
        /// ends up at the requested size.
        /// </summary>
        [DispId(33)]
       public VallaRel.Drawing.Size ClientSize
       {
            get
            {
                return (VallaRel.Drawing.Size)_Panel.ClientSize;
            }
            set
            {
                _Panel.ClientSize = (System.Drawing.Size)value;
            }
        }
        /// <summary>
        /// Read-only. It comes from the assembly metadata, not from anything the panel stores.
        /// </summary>
        [DispId(34)]
       public string CompanyName
       {
            get
            {
                return _Panel.CompanyName;
            }
        }
        /// <summary>
        /// True when the panel or any nested child has focus, unlike Focused, which is true only
        /// for the panel itself.
        /// </summary>
        [DispId(35)]
       public bool ContainsFocus
       {
            get
            {
                return _Panel.ContainsFocus;
            }
        }
        /// <summary>
        /// Shown on right-click over the panel. A change raises ContextMenuChanged, exposed from
        /// DispId 156.
        /// </summary>
        [DispId(36)]
       public VallaRel.Windows.Forms.ContextMenu ContextMenu
       {
            get
            {
                return (VallaRel.Windows.Forms.ContextMenu)_Panel.ContextMenu;
            }
            set
            {
                _Panel.ContextMenu = (System.Windows.Forms.ContextMenu)value;
            }
        }
        /// <summary>
        /// Independent of the ContextMenu property above; both can be assigned. A change raises
        /// ContextMenuStripChanged, exposed from DispId 162.
        /// </summary>
        [DispId(37)]
       public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip
       {
            get
            {
                return (VallaRel.Windows.Forms.ContextMenuStrip)_Panel.ContextMenuStrip;
            }
            set
            {
                _Panel.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
            }
        }
        /// <summary>
        /// The live child list. Adding a control sets its Parent to this panel and raises
        /// ControlAdded; removing raises ControlRemoved. A control has one parent, so adding it
        /// here takes it out of its previous parent's list.
        /// </summary>
        [DispId(38)]
       public Control_ControlCollection Controls
       {
            get
            {
                return (Control_ControlCollection)_Panel.Controls;
            }
        }
        /// <summary>
        /// Set by CreateControl, not by handle creation alone, so reading Handle on a panel that
        /// was never created can give a handle while this still reads false.
        /// </summary>
        [DispId(39)]
       public bool Created
       {
            get
            {
                return _Panel.Created;
            }
        }
        /// <summary>
        /// When unset, the parent's cursor is returned; ResetCursor at DispId 544 clears the local
        /// value. UseWaitCursor overrides this while it is true.
        /// </summary>
        [DispId(40)]
       public VallaRel.Windows.Forms.Cursor Cursor
       {
            get
            {
                return (VallaRel.Windows.Forms.Cursor)_Panel.Cursor;
            }
            set
            {
                _Panel.Cursor = (System.Windows.Forms.Cursor)value;
            }
        }
        /// <summary>
        /// Each binding added here links a panel property to a data source through BindingContext.
        /// The list lives on the panel, so it survives any number of wrapper conversions.
        /// </summary>
        [DispId(41)]
       public ControlBindingsCollection DataBindings
       {
            get
            {
                return (ControlBindingsCollection)_Panel.DataBindings;
            }
        }
        /// <summary>
        /// Once true, most members throw ObjectDisposedException; reading Handle is one example.
        /// </summary>
        [DispId(42)]
       public bool IsDisposed
       {
            get
            {
                return _Panel.IsDisposed;
            }
        }
        /// <summary>
        /// True only while Dispose is running, so a Disposed or ControlRemoved handler can test it
        /// to skip work on a panel being torn down.
        /// </summary>
        [DispId(43)]
       public bool Disposing
       {
            get
            {
                return _Panel.Disposing;
            }
        }
        /// <summary>
        /// Fill takes the space the other docked siblings leave. Example: in a parent 300 high, a
        /// 50-high panel docked Top leaves a Fill panel 250 high. A change raises DockChanged.
        /// </summary>
        [DispId(44)]
       public System.Windows.Forms.DockStyle Dock
       {
            get
            {
                return _Panel.Dock;
            }
            set
            {
                _Panel.Dock = value;
            }
        }
        /// <summary>
        /// Setting false disables every child too. The getter returns false while any ancestor is
        /// disabled, even when this panel's own value is true.
        /// </summary>
        [DispId(45)]
       public bool Enabled
       {
            get
            {
                return _Panel.Enabled;
            }
            set
            {
                _Panel.Enabled = value;
            }
        }
        [DispId(46)]
       public bool Focused
       {
            get
            {
                return _Panel.Focused;
            }
        }
        /// <summary>
        /// Ambient: an unset font comes from the parent and passes on to children that have not set
        /// their own, so one assignment can raise FontChanged across a whole subtree. ResetFont at
        /// DispId 545 clears the local value.
        /// </summary>
        [DispId(47)]
       public VallaRel.Drawing.Font Font
       {
            get
            {
                return (VallaRel.Drawing.Font)_Panel.Font;
            }
            set
            {
                _Panel.Font = (System.Drawing.Font)value;
            }
        }
        /// <summary>
        /// Ambient like Font and BackColor: unset, it follows the parent, and ResetForeColor at
        /// DispId 546 returns to that inherited color.
        /// </summary>
        [DispId(48)]
       public VallaRel.Drawing.Color ForeColor
       {
            get
            {
                return (VallaRel.Drawing.Color)_Panel.ForeColor;
            }
            set
            {
                _Panel.ForeColor = (System.Drawing.Color)value;
            }
        }
        /// <summary>
        /// Reading Handle forces creation of the native window if it does not exist yet. Use
        /// IsHandleCreated to test for a handle without creating one.
        /// </summary>
        [DispId(49)]
       public System.IntPtr Handle
       {
            get
            {
                // The handle belongs to the thread that creates it; reading it first from a worker
                // thread creates the window on that thread, which then owns every later Invoke
                // target for this panel.
                return (System.IntPtr)_Panel.Handle;
            }
        }
        /// <summary>
        /// Gives the same answer as Controls.Count &gt; 0 but does not create the child collection
        /// just to ask.
        /// </summary>
        [DispId(50)]
       public bool HasChildren
       {
            get
            {
                return _Panel.HasChildren;
            }
        }
        /// <summary>
        /// Clamped by MinimumSize and MaximumSize. Example: with a minimum height of 40, setting 20
        /// leaves Height at 40.
        /// </summary>
        [DispId(51)]
       public int Height
       {
            get
            {
                return _Panel.Height;
            }
            set
            {
                _Panel.Height = value;
            }
        }
        /// <summary>
        /// Check this before Invoke or BeginInvoke, which need a handle on the panel or one of its
        /// ancestors.
        /// </summary>
        [DispId(52)]
       public bool IsHandleCreated
       {
            get
            {
                return _Panel.IsHandleCreated;
            }
        }
        /// <summary>
        /// True when the caller is not on the thread that created the handle. In that case, use
        /// Invoke or BeginInvoke rather than touching the panel directly.
        /// </summary>
        [DispId(53)]
       public bool InvokeRequired
       {
            get
            {
                // When neither the panel nor any parent has a handle yet, Windows Forms returns
                // false even on another thread, so false does not prove the caller is on the UI
                // thread.
                return _Panel.InvokeRequired;
            }
        }
        /// <summary>
        /// Only marks the panel for accessibility clients; it does not create or replace
        /// AccessibilityObject.
        /// </summary>
        [DispId(54)]
       public bool IsAccessible
       {
            get
            {
                return _Panel.IsAccessible;
            }
            set
            {
                _Panel.IsAccessible = value;
            }
        }
        /// <summary>
        /// True when the native window uses mirrored right-to-left layout, which comes from the
        /// form's right-to-left settings. Read-only.
        /// </summary>
        [DispId(55)]
       public bool IsMirrored
       {
            get
            {
                return _Panel.IsMirrored;
            }
        }
        /// <summary>
        /// Same as Location.X in the parent's client coordinates; setting it moves the panel and
        /// raises LocationChanged and Move.
        /// </summary>
        [DispId(56)]
       public int Left
       {
            get
            {
                return _Panel.Left;
            }
            set
            {
                _Panel.Left = value;
            }
        }
        /// <summary>
        /// Relative to the parent's client area, not the screen; PointToScreen at DispId 540
        /// converts a point to screen coordinates.
        /// </summary>
        [DispId(57)]
       public VallaRel.Drawing.Point Location
       {
            get
            {
                return (VallaRel.Drawing.Point)_Panel.Location;
            }
            set
            {
                _Panel.Location = (System.Drawing.Point)value;
            }
        }
        /// <summary>
        /// Outer spacing that parents with flow or table layout honour; a parent laying out by Dock
        /// and Anchor ignores it. A change raises MarginChanged.
        /// </summary>
        [DispId(58)]
       public VallaRel.Windows.Forms.Padding Margin
       {
            get
            {
                return (VallaRel.Windows.Forms.Padding)_Panel.Margin;
            }
            set
            {
                _Panel.Margin = (System.Windows.Forms.Padding)value;
            }
        }
        /// <summary>
        /// A zero width or height means no limit in that direction. Example: (300, 0) caps Width at
        /// 300 and leaves Height free.
        /// </summary>
        [DispId(59)]
       public VallaRel.Drawing.Size MaximumSize
       {
            get
            {
                return (VallaRel.Drawing.Size)_Panel.MaximumSize;
            }
            set
            {
                // Setting a maximum smaller than the current Size shrinks the panel at once.
                _Panel.MaximumSize = (System.Drawing.Size)value;
            }
        }
        /// <summary>
        /// Setting a minimum larger than the current Size grows the panel at once. Example: a 100
        /// by 50 panel given a minimum of (120, 40) becomes 120 by 50.
        /// </summary>
        [DispId(60)]
       public VallaRel.Drawing.Size MinimumSize
       {
            get
            {
                return (VallaRel.Drawing.Size)_Panel.MinimumSize;
            }
            set
            {
                _Panel.MinimumSize = (System.Drawing.Size)value;
            }
        }
        /// <summary>
        /// Used as the key by lookups in the parent's Controls, such as Find; it need not be
        /// unique, and it is not what screen readers announce.
        /// </summary>
        [DispId(61)]
       public string Name
       {
            get
            {
                return _Panel.Name;
            }
            set
            {
                _Panel.Name = value;
            }
        }
        /// <summary>
        /// Setting removes the panel from its old parent's Controls and adds it to the new one;
        /// null detaches it. Either way ParentChanged fires, exposed from DispId 486.
        /// </summary>
        [DispId(62)]
       public VallaRel.Windows.Forms.Control Parent
       {
            get
            {
                return (VallaRel.Windows.Forms.Control)_Panel.Parent;
            }
            set
            {
                _Panel.Parent = (System.Windows.Forms.Control)value;
            }
        }
        /// <summary>
        /// Like CompanyName, read from the metadata of the assembly that defines the panel's
        /// runtime type.
        /// </summary>
        [DispId(63)]
       public string ProductName
       {
            get
            {
                return _Panel.ProductName;
            }
        }
        /// <summary>
        /// The version string from that same assembly metadata.
        /// </summary>
        [DispId(64)]
       public string ProductVersion
       {
            get
            {
                return _Panel.ProductVersion;
            }
        }
        /// <summary>
        /// True while Windows Forms destroys and rebuilds the native window, for example after a
        /// style change; HandleDestroyed and HandleCreated handlers can test it to keep state
        /// across the rebuild.
        /// </summary>
        [DispId(65)]
       public bool RecreatingHandle
       {
            get
            {
                return _Panel.RecreatingHandle;
            }
        }
        /// <summary>
        /// Clips the panel's window to a non-rectangular shape; null restores the full rectangle. A
        /// change raises RegionChanged, exposed from DispId 210.
        /// </summary>
        [DispId(66)]
       public VallaRel.Drawing.Region Region
       {
            get
            {
                return (VallaRel.Drawing.Region)_Panel.Region;
            }
            set
            {
                _Panel.Region = (System.Drawing.Region)value;
            }
        }
        /// <summary>
        /// Computed as Left plus Width. Example: Left 10 and Width 200 give Right 210.
        /// </summary>
        [DispId(67)]
       public int Right
       {
            get
            {
                return _Panel.Right;
            }
        }
        /// <summary>
        /// Inherit takes the parent's value. Yes right-aligns text and, on a scrolling panel, moves
        /// the vertical scroll bar to the left edge.
        /// </summary>
        [DispId(68)]
       public System.Windows.Forms.RightToLeft RightToLeft
       {
            get
            {
                return _Panel.RightToLeft;
            }
            set
            {
                _Panel.RightToLeft = value;
            }
        }
        /// <summary>
        /// ISite has no direct conversion, so it goes through ClrUtils.Wrap and UnWrap in both
        /// directions.
        /// </summary>
        [DispId(69)]
       public VallaRel.ComponentModel.ISite Site
       {
            get
            {
                // Null unless the panel has been added to a container such as a designer surface;
                // Container at DispId 83 is read through this same site.
                return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_Panel.Site);
            }
            set
            {
                _Panel.Site = (System.ComponentModel.ISite)ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }
        /// <summary>
        /// A real change raises Resize, SizeChanged and ClientSizeChanged; MinimumSize and
        /// MaximumSize still clamp the value first.
        /// </summary>
        [DispId(70)]
       public VallaRel.Drawing.Size Size
       {
            get
            {
                return (VallaRel.Drawing.Size)_Panel.Size;
            }
            set
            {
                _Panel.Size = (System.Drawing.Size)value;
            }
        }
        /// <summary>
        /// Orders siblings for Tab navigation. Duplicate values are allowed, and z-order then
        /// breaks the tie. A change raises TabIndexChanged.
        /// </summary>
        [DispId(71)]
       public int TabIndex
       {
            get
            {
                return _Panel.TabIndex;
            }
            set
            {
                _Panel.TabIndex = value;
            }
        }
        /// <summary>
        /// Tag hands back the raw object for callers that can hold managed objects. Tag_ at DispId
        /// 73 gives the host the same value wrapped as a ClrObject.
        /// </summary>
        [DispId(72)]
       public object Tag
       {
            get
            {
                return _Panel.Tag;
            }
            set
            {
                // Any object can be stored; Windows Forms keeps it for the caller and does not
                // read it.
                _Panel.Tag = value;
            }
        }
        /// <summary>
        /// Reads and writes the same Tag slot as the Tag property. The setter unwraps the
        /// ClrObject, so the panel stores the underlying object and not the wrapper.
        /// </summary>
        [DispId(73)]
       public ClrObject Tag_
       {
            get
            {
                return ClrUtils.AsClrObject(_Panel.Tag);
            }
            set
            {
                // Setting through Tag at DispId 72 with a wrapper object would store the wrapper
                // itself, and this getter would then hand back a ClrObject over that wrapper
                // rather than over the underlying object.
                _Panel.Tag =  ClrUtils.UnwrapObject(value);
            }
        }
        /// <summary>
        /// Same as Location.Y; Bottom is derived from it.
        /// </summary>
        [DispId(74)]
       public int Top
       {
            get
            {
                return _Panel.Top;
            }
            set
            {
                _Panel.Top = value;
            }
        }
        /// <summary>
        /// The outermost ancestor that is a top-level window, normally the form; Windows Forms
        /// returns null while the panel has no such ancestor.
        /// </summary>
        [DispId(75)]
       public VallaRel.Windows.Forms.Control TopLevelControl
       {
            get
            {
                return (VallaRel.Windows.Forms.Control)_Panel.TopLevelControl;
            }
        }
        /// <summary>
        /// True shows the wait cursor over the panel and all its children regardless of Cursor;
        /// setting it back to false restores each control's own cursor.
        /// </summary>
        [DispId(76)]
       public bool UseWaitCursor
       {
            get
            {
                return _Panel.UseWaitCursor;
            }
            set
            {
                _Panel.UseWaitCursor = value;
            }
        }
        /// <summary>
        /// The getter reflects the whole parent chain: a panel set visible inside a hidden parent
        /// still reads false. A change raises VisibleChanged.
        /// </summary>
        [DispId(77)]
       public bool Visible
       {
            get
            {
                return _Panel.Visible;
            }
            set
            {
                _Panel.Visible = value;
            }
        }
        /// <summary>
        /// Clamped by MinimumSize and MaximumSize in the same way as Height.
        /// </summary>
        [DispId(78)]
       public int Width
       {
            get
            {
                return _Panel.Width;
            }
            set
            {
                _Panel.Width = value;
            }
        }
        /// <summary>
        /// IWindowTarget is exposed through ClrUtils.Wrap or UnWrap, like Site.
        /// </summary>
        [DispId(79)]
       public VallaRel.Windows.Forms.IWindowTarget WindowTarget
       {
            get
            {
                // Windows Forms sends each window message for the panel to this target before
                // normal processing, so the object set here sees every message.
                return ClrUtils.Wrap<VallaRel.Windows.Forms.IWindowTarget>(_Panel.WindowTarget);
            }
            set
            {
                _Panel.WindowTarget = (System.Windows.Forms.IWindowTarget)ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value);
            }
        }
        /// <summary>
        /// Computed on each read from the children and Padding; GetPreferredSize at DispId 508
        /// answers the same question for a proposed size.
        /// </summary>
        [DispId(80)]
       public VallaRel.Drawing.Size PreferredSize
       {
            get
            {
                return (VallaRel.Drawing.Size)_Panel.PreferredSize;
            }
        }
        /// <summary>
        /// Inner spacing kept free by Dock layout. Example: padding 10 on all sides of a 200 by 100
        /// panel leaves 180 by 80 for a child docked Fill.
        /// </summary>
        [DispId(81)]
       public VallaRel.Windows.Forms.Padding Padding
       {
            get
            {
                return (VallaRel.Windows.Forms.Padding)_Panel.Padding;
            }
            set
            {
                _Panel.Padding = (System.Windows.Forms.Padding)value;
            }
        }
        /// <summary>
        /// Inherit takes the parent's setting; NoControl leaves the input method editor as it is. A
        /// change raises ImeModeChanged.
        /// </summary>
        [DispId(82)]
       public System.Windows.Forms.ImeMode ImeMode
       {
            get
            {
                return _Panel.ImeMode;
            }
            set
            {
                _Panel.ImeMode = value;
            }
        }
        /// <summary>
        /// Null unless the panel is sited in an IContainer. Read-only, and wrapped through
        /// ClrUtils.Wrap because the interface has no direct conversion.
        /// </summary>
        [DispId(83)]
       public VallaRel.ComponentModel.IContainer Container
       {
            get
            {
                return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_Panel.Container);
            }
        }
        /// <summary>
        /// Managed subscription: a null handler is ignored. Each call attaches a fresh anonymous
        /// delegate, so adding the same handler twice makes it run twice per event.
        /// </summary>
        [DispId(84)]
       public void Add_AutoSizeChanged(EventHandler Event)
       {
           // The check runs before KeepHandler, so a null handler never reaches the callback
           // registry and no empty wrapper gets attached.
           if (Event != null)
           {
               // The delegate attached to the panel is the one KeepHandler returns for this event
               // name, panel and handler; the anonymous wrapper is what it is handed to keep.
               _Panel.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
                {
                    // sender is the Forms panel that raised the event, not this wrapper, and the
                    // arguments are converted to the library's EventArgs before the host handler
                    // runs.
                    Event((object)sender, (EventArgs)e);                   
                });
           }
        }
        [DispId(85)]
       public void Remove_AutoSizeChanged(EventHandler Event)
       {
           // Mirrors the null check in Add, so removing null does nothing instead of reaching the
           // registry.
           if (Event != null)
           {
               // A new wrapper is built here, but the delegate detached is whatever TakeHandler
               // returns; if that delegate is not in the event's invocation list, the -= leaves
               // the event unchanged.
               _Panel.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        /// <summary>
        /// Native subscription. The string must match the panel's event name exactly, because the
        /// callback registry looks the event up by that name. DelphiObject is the host instance
        /// passed back on each callback.
        /// </summary>
        [DispId(86)]
       public void Add_AutoSizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Nothing is checked here; zero pointers are passed to the registry as given.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _Panel, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Unregisters by function pointer only, so it must be the same pointer that was given to
        /// the matching Add.
        /// </summary>
        [DispId(87)]
       public void Remove_AutoSizeChanged(System.IntPtr FunctionPointer)
       {
            // Removing a pointer goes only through UnRegisterEventCallBack and does not touch
            // delegates that the managed Add attached directly with +=.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _Panel, FunctionPointer);
        }
        /// <summary>
        /// Delegate-based native subscription. The registry is given the delegate, and the matching
        /// Remove must pass the same delegate instance.
        /// </summary>
        [DispId(88)]
       public void Add_AutoSizeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            // Each implicit conversion creates a fresh wrapper, so the registry is handed the raw
            // panel, which is the same object across all wrappers over it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(89)]
       public void Remove_AutoSizeChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _Panel, ADelegate);
        }
        /// <summary>
        /// Key and mouse events wrap the Forms argument type in the library's own type before
        /// calling the handler. The handler receives a converted copy of the arguments.
        /// </summary>
        [DispId(90)]
       public void Add_KeyUp(KeyEventHandler Event)
       {
           // KeyUp reaches this panel only while the panel itself has focus; keys typed into a
           // child raise that child's key events instead.
           if (Event != null)
           {
               // The generic argument names the Forms KeyEventHandler type, which has to match the
               // type of _Panel.KeyUp for the += to compile.
               _Panel.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.KeyEventArgs e)
               {
                   // Nothing here copies values back to e after the handler returns, so whether a
                   // Handled flag set by the handler reaches Windows Forms depends on the
                   // KeyEventArgs conversion.
                   Event((object)sender, (KeyEventArgs)e);                   
               });
           }
        }
        [DispId(91)]
       public void Remove_KeyUp(KeyEventHandler Event)
       {
           if (Event != null)
           {
               // Uses the same event name and handler as Add_KeyUp, so TakeHandler is asked for
               // the delegate KeepHandler produced for that pair.
               _Panel.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.KeyEventArgs e)
               {
                   Event((object)sender, (KeyEventArgs)e);                   
               });
           }
        }
        [DispId(92)]
       public void Add_KeyUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Registered under the name KeyUp only; a host that also wants KeyDown must register
            // the pointer again under that name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(93)]
       public void Remove_KeyUp(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _Panel, FunctionPointer);
        }
        [DispId(94)]
       public void Add_KeyUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _Panel, DelphiObject, ADelegate);
        }
        [DispId(95)]
       public void Remove_KeyUp(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _Panel, ADelegate);
        }
        [DispId(96)]
       public void Add_KeyDown(KeyEventHandler Event)
       {
           // KeyDown fires before KeyPress and KeyUp for the same keystroke and repeats while the
           // key is held.
           if (Event != null)
           {
               _Panel.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.KeyEventArgs e)
               {
                   // The converted arguments carry the key code and modifier state; the character
                   // produced, if any, arrives later through KeyPress.
                   Event((object)sender, (KeyEventArgs)e);                   
               });
           }
        }
        [DispId(97)]
       public void Remove_KeyDown(KeyEventHandler Event)
       {
           if (Event != null)
           {
               // The managed Add and Remove for KeyDown must both be called with the same handler
               // instance for TakeHandler to find what KeepHandler kept.
               _Panel.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.KeyEventArgs e)
               {
                   Event((object)sender, (KeyEventArgs)e);                   
               });
           }
        }
        [DispId(98)]
       public void Add_KeyDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Auto-repeat raises KeyDown again, so a held key calls the host function once for
            // each repeat.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(99)]
       public void Remove_KeyDown(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _Panel, FunctionPointer);
        }
        [DispId(100)]
       public void Add_KeyDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _Panel, DelphiObject, ADelegate);
        }
        [DispId(101)]
       public void Remove_KeyDown(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _Panel, ADelegate);
        }
        [DispId(102)]
       public void Add_KeyPress(KeyPressEventHandler Event)
       {
           // KeyPress fires only for keys that produce a character, after KeyDown; arrows and
           // function keys raise KeyDown and KeyUp but not KeyPress.
           if (Event != null)
           {
               _Panel.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
               {
                   // The handler sees the character, not the key: Shift with the A key arrives as
                   // 'A' and without Shift as 'a'.
                   Event((object)sender, (KeyPressEventArgs)e);                   
               });
           }
        }
        [DispId(103)]
       public void Remove_KeyPress(KeyPressEventHandler Event)
       {
           if (Event != null)
           {
               // Detaches only the delegate registered through Add_KeyPress; pointer or delegate
               // registrations made at DispIds 104 and 106 stay in place.
               _Panel.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
               {
                   Event((object)sender, (KeyPressEventArgs)e);                   
               });
           }
        }
        [DispId(104)]
       public void Add_KeyPress(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callbacks for KeyPress fire once per produced character, including
            // auto-repeated characters while a key is held.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(105)]
       public void Remove_KeyPress(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _Panel, FunctionPointer);
        }
        [DispId(106)]
       public void Add_KeyPress(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _Panel, DelphiObject, ADelegate);
        }
        [DispId(107)]
       public void Remove_KeyPress(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _Panel, ADelegate);
        }
        [DispId(108)]
       public void Add_TextChanged(EventHandler Event)
       {
           // Raised when Text at DispId 4 changes value; assigning the same string again raises
           // nothing.
           if (Event != null)
           {
               _Panel.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // TextChanged carries plain EventArgs, so the handler reads the new text from
                   // the panel, reached through sender or a wrapper.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(109)]
       public void Remove_TextChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // As with every managed Remove here, the handler passed must be the same delegate
               // instance given to the Add.
               _Panel.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(110)]
       public void Add_TextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Registered under the literal name TextChanged, matching the Forms event name
            // character for character.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(111)]
       public void Remove_TextChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _Panel, FunctionPointer);
        }
        [DispId(112)]
       public void Add_TextChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(113)]
       public void Remove_TextChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _Panel, ADelegate);
        }
        /// <summary>
        /// Scroll arguments are converted like key and mouse arguments. The handler receives a
        /// converted copy of them.
        /// </summary>
        [DispId(114)]
       public void Add_Scroll(ScrollEventHandler Event)
       {
           // ScrollEventArgs carry OldValue and NewValue along with the orientation. Example:
           // scrolling 40 pixels down from the top gives OldValue 0 and NewValue 40 on the
           // vertical bar.
           if (Event != null)
           {
               // Scroll fires for scroll-bar movement made by the user; it does not fire for every
               // change made by setting AutoScrollPosition in code.
               _Panel.Scroll += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.ScrollEventArgs e)
               {
                   Event((object)sender, (ScrollEventArgs)e);                   
               });
           }
        }
        [DispId(115)]
       public void Remove_Scroll(ScrollEventHandler Event)
       {
           if (Event != null)
           {
               // Detaches the wrapper for the given ScrollEventHandler only; other Scroll
               // handlers, managed or native, keep running.
               _Panel.Scroll -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.ScrollEventArgs e)
               {
                   Event((object)sender, (ScrollEventArgs)e);                   
               });
           }
        }
        [DispId(116)]
       public void Add_Scroll(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // A host tracking scroll position can register here instead of polling
            // AutoScrollPosition or VerticalScroll.Value.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(117)]
       public void Remove_Scroll(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _Panel, FunctionPointer);
        }
        [DispId(118)]
       public void Add_Scroll(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _Panel, DelphiObject, ADelegate);
        }
        [DispId(119)]
       public void Remove_Scroll(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _Panel, ADelegate);
        }
        [DispId(120)]
       public void Add_BackColorChanged(EventHandler Event)
       {
           // Fires for explicit assignments and also when an inherited parent color changes, since
           // BackColor is ambient.
           if (Event != null)
           {
               _Panel.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // The handler reads the new color from the panel; plain EventArgs carry no old
                   // or new value.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(121)]
       public void Remove_BackColorChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Removing does not restore any color; it only stops notifications to this handler.
               _Panel.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(122)]
       public void Add_BackColorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Native counterpart of Add_BackColorChanged; the host function receives the panel's
            // change notifications under the name BackColorChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(123)]
       public void Remove_BackColorChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _Panel, FunctionPointer);
        }
        [DispId(124)]
       public void Add_BackColorChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(125)]
       public void Remove_BackColorChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _Panel, ADelegate);
        }
        [DispId(126)]
       public void Add_BackgroundImageChanged(EventHandler Event)
       {
           // Fires when BackgroundImage is replaced or cleared, not when the pixels of the same
           // image object change.
           if (Event != null)
           {
               _Panel.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(127)]
       public void Remove_BackgroundImageChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // A handler added twice needs two removals, since each Add attached its own
               // wrapper.
               _Panel.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(128)]
       public void Add_BackgroundImageChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Keyed by the name BackgroundImageChanged and the raw panel, like every native
            // registration in this class.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(129)]
       public void Remove_BackgroundImageChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _Panel, FunctionPointer);
        }
        [DispId(130)]
       public void Add_BackgroundImageChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(131)]
       public void Remove_BackgroundImageChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _Panel, ADelegate);
        }
        [DispId(132)]
       public void Add_BackgroundImageLayoutChanged(EventHandler Event)
       {
           // Fires after BackgroundImageLayout changes; the panel then repaints with the new
           // layout.
           if (Event != null)
           {
               _Panel.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(133)]
       public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Like the other managed Removes, nothing happens for a handler that was never
               // added.
               _Panel.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(134)]
       public void Add_BackgroundImageLayoutChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for layout-mode changes of the background image.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(135)]
       public void Remove_BackgroundImageLayoutChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _Panel, FunctionPointer);
        }
        [DispId(136)]
       public void Add_BackgroundImageLayoutChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(137)]
       public void Remove_BackgroundImageLayoutChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _Panel, ADelegate);
        }
        [DispId(138)]
       public void Add_BindingContextChanged(EventHandler Event)
       {
           // Fires when this panel's BindingContext changes, including when a new parent supplies
           // a different inherited one.
           if (Event != null)
           {
               _Panel.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // Bound children are usually re-evaluated at this point, so a handler sees the
                   // panel after the new context is in place.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(139)]
       public void Remove_BindingContextChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Removing stops notifications only; bindings already made keep their context.
               _Panel.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(140)]
       public void Add_BindingContextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Native registration for BindingContext changes, keyed like the others by event name
            // and raw panel.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(141)]
       public void Remove_BindingContextChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _Panel, FunctionPointer);
        }
        [DispId(142)]
       public void Add_BindingContextChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(143)]
       public void Remove_BindingContextChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _Panel, ADelegate);
        }
        [DispId(144)]
       public void Add_CausesValidationChanged(EventHandler Event)
       {
           // Raised only when the CausesValidation property changes; validation itself is reported
           // through Validating and Validated.
           if (Event != null)
           {
               _Panel.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(145)]
       public void Remove_CausesValidationChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Mirror of Add_CausesValidationChanged with the same event name and handler
               // pairing.
               _Panel.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(146)]
       public void Add_CausesValidationChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Native callback for changes to CausesValidation at DispId 31.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(147)]
       public void Remove_CausesValidationChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _Panel, FunctionPointer);
        }
        [DispId(148)]
       public void Add_CausesValidationChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(149)]
       public void Remove_CausesValidationChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _Panel, ADelegate);
        }
        [DispId(150)]
       public void Add_ClientSizeChanged(EventHandler Event)
       {
           // Fires when the inner area changes, including when a border is added or scroll bars
           // appear while Size stays the same.
           if (Event != null)
           {
               _Panel.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // Read ClientSize or ClientRectangle from the panel inside the handler; the
                   // arguments carry no sizes.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(151)]
       public void Remove_ClientSizeChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Detaches only the managed wrapper; SizeChanged and Resize handlers are separate
               // and unaffected.
               _Panel.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(152)]
       public void Add_ClientSizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for client-area changes; it can fire without any SizeChanged when only
            // the border or scroll bars change.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(153)]
       public void Remove_ClientSizeChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _Panel, FunctionPointer);
        }
        [DispId(154)]
       public void Add_ClientSizeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(155)]
       public void Remove_ClientSizeChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _Panel, ADelegate);
        }
        [DispId(156)]
       public void Add_ContextMenuChanged(EventHandler Event)
       {
           // Fires when ContextMenu at DispId 36 is replaced or cleared.
           if (Event != null)
           {
               _Panel.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(157)]
       public void Remove_ContextMenuChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Same name and handler as Add_ContextMenuChanged so the registry can find what it
               // kept.
               _Panel.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(158)]
       public void Add_ContextMenuChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Native counterpart; independent of ContextMenuStripChanged, which reports the other
            // menu property.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(159)]
       public void Remove_ContextMenuChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _Panel, FunctionPointer);
        }
        [DispId(160)]
       public void Add_ContextMenuChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(161)]
       public void Remove_ContextMenuChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _Panel, ADelegate);
        }
        [DispId(162)]
       public void Add_ContextMenuStripChanged(EventHandler Event)
       {
           // Fires when ContextMenuStrip at DispId 37 is replaced or cleared; changes to
           // ContextMenu do not raise it.
           if (Event != null)
           {
               _Panel.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(163)]
       public void Remove_ContextMenuStripChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Detaches the handler given to Add_ContextMenuStripChanged, found through
               // TakeHandler.
               _Panel.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(164)]
       public void Add_ContextMenuStripChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for ContextMenuStrip replacement, registered under that exact event
            // name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(165)]
       public void Remove_ContextMenuStripChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _Panel, FunctionPointer);
        }
        [DispId(166)]
       public void Add_ContextMenuStripChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(167)]
       public void Remove_ContextMenuStripChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _Panel, ADelegate);
        }
        [DispId(168)]
       public void Add_CursorChanged(EventHandler Event)
       {
           // Fires for explicit Cursor changes and when an inherited cursor from the parent
           // changes.
           if (Event != null)
           {
               _Panel.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // The cursor now in effect is read from the panel; UseWaitCursor can still
                   // override it while the handler runs.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(169)]
       public void Remove_CursorChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Removing the handler leaves the cursor as it is.
               _Panel.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(170)]
       public void Add_CursorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Native registration for cursor changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(171)]
       public void Remove_CursorChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _Panel, FunctionPointer);
        }
        [DispId(172)]
       public void Add_CursorChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(173)]
       public void Remove_CursorChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _Panel, ADelegate);
        }
        [DispId(174)]
       public void Add_DockChanged(EventHandler Event)
       {
           // Fires when Dock at DispId 44 changes; the parent lays the panel out again afterwards.
           if (Event != null)
           {
               _Panel.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // Location and size may not yet reflect the new docking here; they settle in
                   // the following layout pass, reported by LocationChanged and SizeChanged.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(175)]
       public void Remove_DockChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Same pairing rule as the other managed Removes: same name, same handler instance.
               _Panel.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(176)]
       public void Add_DockChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for docking changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(177)]
       public void Remove_DockChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _Panel, FunctionPointer);
        }
        [DispId(178)]
       public void Add_DockChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(179)]
       public void Remove_DockChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _Panel, ADelegate);
        }
        [DispId(180)]
       public void Add_EnabledChanged(EventHandler Event)
       {
           // Fires for this panel's own change and also when a parent's Enabled change alters the
           // effective value read through Enabled.
           if (Event != null)
           {
               _Panel.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // Read Enabled from the panel to get the effective state, which includes every
                   // ancestor.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(181)]
       public void Remove_EnabledChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Removing leaves the panel enabled or disabled as it is.
               _Panel.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(182)]
       public void Add_EnabledChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Native callback; fires once per effective change, so disabling a parent can call it
            // for a panel whose own setting never moved.
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(183)]
       public void Remove_EnabledChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _Panel, FunctionPointer);
        }
        [DispId(184)]
       public void Add_EnabledChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(185)]
       public void Remove_EnabledChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _Panel, ADelegate);
        }
        [DispId(186)]
       public void Add_FontChanged(EventHandler Event)
       {
           // Fires for a local font change and when an inherited font from the parent changes.
           if (Event != null)
           {
               _Panel.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // Children that inherit the font raise their own FontChanged after this one;
                   // this handler sees only the panel.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(187)]
       public void Remove_FontChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Detaches the managed wrapper found by TakeHandler for FontChanged and this
               // handler.
               _Panel.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(188)]
       public void Add_FontChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for font changes on this panel.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(189)]
       public void Remove_FontChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _Panel, FunctionPointer);
        }
        [DispId(190)]
       public void Add_FontChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(191)]
       public void Remove_FontChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _Panel, ADelegate);
        }
        [DispId(192)]
       public void Add_ForeColorChanged(EventHandler Event)
       {
           // Fires for local changes and inherited parent changes, since ForeColor is ambient.
           if (Event != null)
           {
               _Panel.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(193)]
       public void Remove_ForeColorChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Same removal pairing as the other managed events.
               _Panel.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(194)]
       public void Add_ForeColorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Native callback for ForeColor changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(195)]
       public void Remove_ForeColorChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _Panel, FunctionPointer);
        }
        [DispId(196)]
       public void Add_ForeColorChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(197)]
       public void Remove_ForeColorChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _Panel, ADelegate);
        }
        [DispId(198)]
       public void Add_LocationChanged(EventHandler Event)
       {
           // Fires after Location changes in parent client coordinates; Move at DispId 438 fires
           // for the same change.
           if (Event != null)
           {
               _Panel.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // New coordinates come from Location, Left or Top on the panel; the arguments
                   // carry none.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(199)]
       public void Remove_LocationChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Removing stops notifications; Move handlers are registered separately and keep
               // running.
               _Panel.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(200)]
       public void Add_LocationChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for position changes relative to the parent.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(201)]
       public void Remove_LocationChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _Panel, FunctionPointer);
        }
        [DispId(202)]
       public void Add_LocationChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(203)]
       public void Remove_LocationChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _Panel, ADelegate);
        }
        [DispId(204)]
       public void Add_MarginChanged(EventHandler Event)
       {
           // Fires when Margin at DispId 58 changes; a parent that honours margins lays out again.
           if (Event != null)
           {
               _Panel.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(205)]
       public void Remove_MarginChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Mirror of Add_MarginChanged.
               _Panel.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(206)]
       public void Add_MarginChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Native callback for Margin changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(207)]
       public void Remove_MarginChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _Panel, FunctionPointer);
        }
        [DispId(208)]
       public void Add_MarginChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(209)]
       public void Remove_MarginChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _Panel, ADelegate);
        }
        [DispId(210)]
       public void Add_RegionChanged(EventHandler Event)
       {
           // Fires when Region at DispId 66 is replaced or cleared.
           if (Event != null)
           {
               _Panel.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(211)]
       public void Remove_RegionChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Same name and handler as the matching Add.
               _Panel.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(212)]
       public void Add_RegionChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for window-shape changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(213)]
       public void Remove_RegionChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _Panel, FunctionPointer);
        }
        [DispId(214)]
       public void Add_RegionChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(215)]
       public void Remove_RegionChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _Panel, ADelegate);
        }
        [DispId(216)]
       public void Add_RightToLeftChanged(EventHandler Event)
       {
           // Fires for local RightToLeft changes and when an inherited value changes through the
           // parent.
           if (Event != null)
           {
               _Panel.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(217)]
       public void Remove_RightToLeftChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Mirror of Add_RightToLeftChanged.
               _Panel.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(218)]
       public void Add_RightToLeftChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Native callback for right-to-left changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(219)]
       public void Remove_RightToLeftChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _Panel, FunctionPointer);
        }
        [DispId(220)]
       public void Add_RightToLeftChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(221)]
       public void Remove_RightToLeftChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _Panel, ADelegate);
        }
        [DispId(222)]
       public void Add_SizeChanged(EventHandler Event)
       {
           // Fires after Size changes, alongside Resize at DispId 450; both report the same
           // change.
           if (Event != null)
           {
               _Panel.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // Read Size, Width or Height from the panel inside the handler for the new
                   // value.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(223)]
       public void Remove_SizeChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Detaches the SizeChanged wrapper only; Resize and ClientSizeChanged handlers stay
               // attached.
               _Panel.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(224)]
       public void Add_SizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for outer size changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(225)]
       public void Remove_SizeChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _Panel, FunctionPointer);
        }
        [DispId(226)]
       public void Add_SizeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(227)]
       public void Remove_SizeChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _Panel, ADelegate);
        }
        [DispId(228)]
       public void Add_TabIndexChanged(EventHandler Event)
       {
           // Fires when TabIndex at DispId 71 changes value.
           if (Event != null)
           {
               _Panel.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(229)]
       public void Remove_TabIndexChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Same pairing rule as the other managed Removes.
               _Panel.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(230)]
       public void Add_TabIndexChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Native callback for tab order changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(231)]
       public void Remove_TabIndexChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _Panel, FunctionPointer);
        }
        [DispId(232)]
       public void Add_TabIndexChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(233)]
       public void Remove_TabIndexChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _Panel, ADelegate);
        }
        [DispId(234)]
       public void Add_TabStopChanged(EventHandler Event)
       {
           // Fires when TabStop at DispId 3 changes value.
           if (Event != null)
           {
               _Panel.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(235)]
       public void Remove_TabStopChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Mirror of Add_TabStopChanged.
               _Panel.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(236)]
       public void Add_TabStopChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Native callback for TabStop changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(237)]
       public void Remove_TabStopChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _Panel, FunctionPointer);
        }
        [DispId(238)]
       public void Add_TabStopChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(239)]
       public void Remove_TabStopChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _Panel, ADelegate);
        }
        [DispId(240)]
       public void Add_VisibleChanged(EventHandler Event)
       {
           // Fires when the effective visibility changes, including when a parent is shown or
           // hidden while this panel's own setting stays the same.
           if (Event != null)
           {
               _Panel.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // Read Visible from the panel for the effective state, which includes every
                   // ancestor.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(241)]
       public void Remove_VisibleChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Removing leaves visibility as it is.
               _Panel.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(242)]
       public void Add_VisibleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for visibility changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(243)]
       public void Remove_VisibleChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _Panel, FunctionPointer);
        }
        [DispId(244)]
       public void Add_VisibleChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(245)]
       public void Remove_VisibleChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _Panel, ADelegate);
        }
        [DispId(246)]
       public void Add_Click(EventHandler Event)
       {
           // Fires for a click on the panel's own area; clicks on a child raise that child's
           // Click, not this one. Plain EventArgs give no button or position; MouseClick at DispId
           // 378 does.
           if (Event != null)
           {
               _Panel.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // The click has already happened when the handler runs; nothing it returns can
                   // cancel it.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(247)]
       public void Remove_Click(EventHandler Event)
       {
           if (Event != null)
           {
               // Detaches the managed Click wrapper; MouseClick handlers are separate.
               _Panel.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(248)]
       public void Add_Click(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for clicks; a double-click also calls it once before DoubleClick.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(249)]
       public void Remove_Click(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _Panel, FunctionPointer);
        }
        [DispId(250)]
       public void Add_Click(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _Panel, DelphiObject, ADelegate);
        }
        [DispId(251)]
       public void Remove_Click(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _Panel, ADelegate);
        }
        [DispId(252)]
       public void Add_ControlAdded(ControlEventHandler Event)
       {
           // Fires after a child joins Controls at DispId 38; the converted arguments carry the
           // added child.
           if (Event != null)
           {
               _Panel.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.ControlEventArgs e)
               {
                   // The child is already in Controls and its Parent already points at the panel
                   // when the handler runs.
                   Event((object)sender, (ControlEventArgs)e);                   
               });
           }
        }
        [DispId(253)]
       public void Remove_ControlAdded(ControlEventHandler Event)
       {
           if (Event != null)
           {
               // Same name and handler as Add_ControlAdded.
               _Panel.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.ControlEventArgs e)
               {
                   Event((object)sender, (ControlEventArgs)e);                   
               });
           }
        }
        [DispId(254)]
       public void Add_ControlAdded(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for each child added, including children moved here from another
            // parent.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(255)]
       public void Remove_ControlAdded(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _Panel, FunctionPointer);
        }
        [DispId(256)]
       public void Add_ControlAdded(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _Panel, DelphiObject, ADelegate);
        }
        [DispId(257)]
       public void Remove_ControlAdded(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _Panel, ADelegate);
        }
        [DispId(258)]
       public void Add_ControlRemoved(ControlEventHandler Event)
       {
           // Fires after a child leaves Controls, whether removed directly, moved to another
           // parent or disposed.
           if (Event != null)
           {
               _Panel.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.ControlEventArgs e)
               {
                   // The child is no longer in Controls when the handler runs; test its Disposing
                   // or IsDisposed before using it further.
                   Event((object)sender, (ControlEventArgs)e);                   
               });
           }
        }
        [DispId(259)]
       public void Remove_ControlRemoved(ControlEventHandler Event)
       {
           if (Event != null)
           {
               // Mirror of Add_ControlRemoved.
               _Panel.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.ControlEventArgs e)
               {
                   Event((object)sender, (ControlEventArgs)e);                   
               });
           }
        }
        [DispId(260)]
       public void Add_ControlRemoved(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for each child removed.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(261)]
       public void Remove_ControlRemoved(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _Panel, FunctionPointer);
        }
        [DispId(262)]
       public void Add_ControlRemoved(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _Panel, DelphiObject, ADelegate);
        }
        [DispId(263)]
       public void Remove_ControlRemoved(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _Panel, ADelegate);
        }
        /// <summary>
        /// Drag events use the _Forms argument types, which keeps them apart from drawing-namespace
        /// types that have the same short names.
        /// </summary>
        [DispId(264)]
       public void Add_DragDrop(DragEventHandler_Forms Event)
       {
           // Fires when data is dropped on the panel. It needs AllowDrop at DispId 18 to be true
           // and an Effect other than None chosen during DragEnter or DragOver.
           if (Event != null)
           {
               _Panel.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.DragEventArgs e)
               {
                   // The arguments carry the data, the pointer position in screen coordinates and
                   // the allowed effects; PointToClient at DispId 539 maps the position into the
                   // panel.
                   Event((object)sender, (DragEventArgs_Forms)e);                   
               });
           }
        }
        [DispId(265)]
       public void Remove_DragDrop(DragEventHandler_Forms Event)
       {
           if (Event != null)
           {
               // Same name and handler as Add_DragDrop.
               _Panel.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.DragEventArgs e)
               {
                   Event((object)sender, (DragEventArgs_Forms)e);                   
               });
           }
        }
        [DispId(266)]
       public void Add_DragDrop(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for drops; it runs on the UI thread while the drag source waits for
            // the drop to finish.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(267)]
       public void Remove_DragDrop(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _Panel, FunctionPointer);
        }
        [DispId(268)]
       public void Add_DragDrop(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _Panel, DelphiObject, ADelegate);
        }
        [DispId(269)]
       public void Remove_DragDrop(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _Panel, ADelegate);
        }
        [DispId(270)]
       public void Add_DragEnter(DragEventHandler_Forms Event)
       {
           // The handler must choose an Effect here; leaving it None shows the no-drop cursor and
           // DragDrop does not follow.
           if (Event != null)
           {
               _Panel.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.DragEventArgs e)
               {
                   // The position in the arguments is in screen coordinates, like DragDrop.
                   Event((object)sender, (DragEventArgs_Forms)e);                   
               });
           }
        }
        [DispId(271)]
       public void Remove_DragEnter(DragEventHandler_Forms Event)
       {
           if (Event != null)
           {
               // Mirror of Add_DragEnter.
               _Panel.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.DragEventArgs e)
               {
                   Event((object)sender, (DragEventArgs_Forms)e);                   
               });
           }
        }
        [DispId(272)]
       public void Add_DragEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for a drag entering the panel.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(273)]
       public void Remove_DragEnter(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _Panel, FunctionPointer);
        }
        [DispId(274)]
       public void Add_DragEnter(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _Panel, DelphiObject, ADelegate);
        }
        [DispId(275)]
       public void Remove_DragEnter(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _Panel, ADelegate);
        }
        [DispId(276)]
       public void Add_DragOver(DragEventHandler_Forms Event)
       {
           // Fires repeatedly while the pointer moves over the panel, so handlers should be quick.
           // Changing Effect here updates the cursor as the pointer moves across regions.
           if (Event != null)
           {
               _Panel.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.DragEventArgs e)
               {
                   Event((object)sender, (DragEventArgs_Forms)e);                   
               });
           }
        }
        [DispId(277)]
       public void Remove_DragOver(DragEventHandler_Forms Event)
       {
           if (Event != null)
           {
               // Same removal pairing as the other drag events.
               _Panel.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.DragEventArgs e)
               {
                   Event((object)sender, (DragEventArgs_Forms)e);                   
               });
           }
        }
        [DispId(278)]
       public void Add_DragOver(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback called on each pointer movement during the drag.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(279)]
       public void Remove_DragOver(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _Panel, FunctionPointer);
        }
        [DispId(280)]
       public void Add_DragOver(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _Panel, DelphiObject, ADelegate);
        }
        [DispId(281)]
       public void Remove_DragOver(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _Panel, ADelegate);
        }
        [DispId(282)]
       public void Add_DragLeave(EventHandler Event)
       {
           // Fires when the pointer leaves without dropping or the drag is cancelled over the
           // panel; it carries plain EventArgs.
           if (Event != null)
           {
               _Panel.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // Any highlight drawn in DragEnter or DragOver should be cleared here, since
                   // DragDrop will not come.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(283)]
       public void Remove_DragLeave(EventHandler Event)
       {
           if (Event != null)
           {
               // Mirror of Add_DragLeave.
               _Panel.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(284)]
       public void Add_DragLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for a drag leaving the panel.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(285)]
       public void Remove_DragLeave(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _Panel, FunctionPointer);
        }
        [DispId(286)]
       public void Add_DragLeave(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _Panel, DelphiObject, ADelegate);
        }
        [DispId(287)]
       public void Remove_DragLeave(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _Panel, ADelegate);
        }
        [DispId(288)]
       public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
       {
           // Raised on the drag source, that is when this panel started the drag with DoDragDrop
           // at DispId 515 or 516, so it can set the cursor for the current effect.
           if (Event != null)
           {
               _Panel.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
               {
                   // Leaving UseDefaultCursors true keeps the standard drag cursors; a handler
                   // that sets its own cursor sets it false.
                   Event((object)sender, (GiveFeedbackEventArgs_Forms)e);                   
               });
           }
        }
        [DispId(289)]
       public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
       {
           if (Event != null)
           {
               // Same name and handler as Add_GiveFeedback.
               _Panel.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
               {
                   Event((object)sender, (GiveFeedbackEventArgs_Forms)e);                   
               });
           }
        }
        [DispId(290)]
       public void Add_GiveFeedback(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback on the drag source side; it runs repeatedly during the drag.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(291)]
       public void Remove_GiveFeedback(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _Panel, FunctionPointer);
        }
        [DispId(292)]
       public void Add_GiveFeedback(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _Panel, DelphiObject, ADelegate);
        }
        [DispId(293)]
       public void Remove_GiveFeedback(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _Panel, ADelegate);
        }
        [DispId(294)]
       public void Add_HandleCreated(EventHandler Event)
       {
           // Fires once the native window exists; reading Handle at DispId 49 on a panel without
           // one raises it before the read returns.
           if (Event != null)
           {
               _Panel.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // IsHandleCreated is true inside the handler, so Invoke and BeginInvoke work
                   // from here on.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(295)]
       public void Remove_HandleCreated(EventHandler Event)
       {
           if (Event != null)
           {
               // Mirror of Add_HandleCreated.
               _Panel.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(296)]
       public void Add_HandleCreated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for handle creation; during a rebuild, RecreatingHandle at DispId 65
            // is true.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(297)]
       public void Remove_HandleCreated(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _Panel, FunctionPointer);
        }
        [DispId(298)]
       public void Add_HandleCreated(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _Panel, DelphiObject, ADelegate);
        }
        [DispId(299)]
       public void Remove_HandleCreated(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _Panel, ADelegate);
        }
        [DispId(300)]
       public void Add_HandleDestroyed(EventHandler Event)
       {
           // Fires as the native window is destroyed, both on Dispose and during a handle rebuild;
           // RecreatingHandle at DispId 65 tells the two apart.
           if (Event != null)
           {
               _Panel.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // Anything tied to the old handle value must be released here, since a rebuilt
                   // window has a new handle.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(301)]
       public void Remove_HandleDestroyed(EventHandler Event)
       {
           if (Event != null)
           {
               // Same pairing rule as the other managed Removes.
               _Panel.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(302)]
       public void Add_HandleDestroyed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for handle destruction; a native host holding the handle value should
            // drop it here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(303)]
       public void Remove_HandleDestroyed(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _Panel, FunctionPointer);
        }
        [DispId(304)]
       public void Add_HandleDestroyed(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _Panel, DelphiObject, ADelegate);
        }
        [DispId(305)]
       public void Remove_HandleDestroyed(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _Panel, ADelegate);
        }
        /// <summary>
        /// HelpRequested names its argument hlpevent to match the Forms signature. The conversion
        /// is the same as for the other events.
        /// </summary>
        [DispId(306)]
       public void Add_HelpRequested(HelpEventHandler Event)
       {
           // Fires when the user presses F1 with focus on the panel or asks for help on it; if
           // Handled stays false, Windows Forms passes the request on to the parent.
           if (Event != null)
           {
               _Panel.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.HelpEventArgs hlpevent)
               {
                   // The converted arguments carry the mouse position in screen coordinates when
                   // help was asked for with the mouse.
                   Event((object)sender, (HelpEventArgs)hlpevent);                   
               });
           }
        }
        [DispId(307)]
       public void Remove_HelpRequested(HelpEventHandler Event)
       {
           if (Event != null)
           {
               // Mirror of Add_HelpRequested.
               _Panel.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.HelpEventArgs hlpevent)
               {
                   Event((object)sender, (HelpEventArgs)hlpevent);                   
               });
           }
        }
        [DispId(308)]
       public void Add_HelpRequested(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for help requests.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(309)]
       public void Remove_HelpRequested(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _Panel, FunctionPointer);
        }
        [DispId(310)]
       public void Add_HelpRequested(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _Panel, DelphiObject, ADelegate);
        }
        [DispId(311)]
       public void Remove_HelpRequested(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _Panel, ADelegate);
        }
        [DispId(312)]
       public void Add_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event)
       {
           // Fires for each Invalidate call, DispIds 527 to 532; the arguments carry the
           // invalidated rectangle. Painting itself happens later, in Paint.
           if (Event != null)
           {
               _Panel.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.InvalidateEventArgs e)
               {
                   // The rectangle is in client coordinates. Example: Invalidate with (10, 10, 50,
                   // 20) reports that rectangle, while the no-argument Invalidate reports the
                   // whole client area.
                   Event((object)sender, (InvalidateEventArgs)e);                   
               });
           }
        }
        [DispId(313)]
       public void Remove_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event)
       {
           if (Event != null)
           {
               // Same name and handler as Add_Invalidated.
               _Panel.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.InvalidateEventArgs e)
               {
                   Event((object)sender, (InvalidateEventArgs)e);                   
               });
           }
        }
        [DispId(314)]
       public void Add_Invalidated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for each invalidation; it can fire many times before a single Paint.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(315)]
       public void Remove_Invalidated(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _Panel, FunctionPointer);
        }
        [DispId(316)]
       public void Add_Invalidated(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _Panel, DelphiObject, ADelegate);
        }
        [DispId(317)]
       public void Remove_Invalidated(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _Panel, ADelegate);
        }
        [DispId(318)]
       public void Add_PaddingChanged(EventHandler Event)
       {
           // Fires when Padding at DispId 81 changes; the panel lays out its docked children
           // again.
           if (Event != null)
           {
               _Panel.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(319)]
       public void Remove_PaddingChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Mirror of Add_PaddingChanged.
               _Panel.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(320)]
       public void Add_PaddingChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Native callback for Padding changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(321)]
       public void Remove_PaddingChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _Panel, FunctionPointer);
        }
        [DispId(322)]
       public void Add_PaddingChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(323)]
       public void Remove_PaddingChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _Panel, ADelegate);
        }
        [DispId(324)]
       public void Add_Paint(VallaRel.Windows.Forms.PaintEventHandler Event)
       {
           // Fires whenever the panel repaints. The Graphics in the arguments is valid only during
           // the handler, so it must not be kept for later use.
           if (Event != null)
           {
               _Panel.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.PaintEventArgs e)
               {
                   // Drawing done here survives repaints because it is redone each time, unlike
                   // drawing made through CreateGraphics at DispId 513.
                   Event((object)sender, (PaintEventArgs)e);                   
               });
           }
        }
        [DispId(325)]
       public void Remove_Paint(VallaRel.Windows.Forms.PaintEventHandler Event)
       {
           if (Event != null)
           {
               // Removing the handler takes effect from the next repaint; call Invalidate to clear
               // what it drew.
               _Panel.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.PaintEventArgs e)
               {
                   Event((object)sender, (PaintEventArgs)e);                   
               });
           }
        }
        [DispId(326)]
       public void Add_Paint(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for painting; the host draws during the call, on the UI thread.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(327)]
       public void Remove_Paint(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _Panel, FunctionPointer);
        }
        [DispId(328)]
       public void Add_Paint(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _Panel, DelphiObject, ADelegate);
        }
        [DispId(329)]
       public void Remove_Paint(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _Panel, ADelegate);
        }
        [DispId(330)]
       public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
       {
           // Also raised on the drag source. Through Action the handler decides whether to
           // continue, drop or cancel, for example cancelling when Escape is pressed.
           if (Event != null)
           {
               _Panel.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
               {
                   // The arguments report Escape and the current key state so the handler can
                   // choose the action.
                   Event((object)sender, (QueryContinueDragEventArgs_Forms)e);                   
               });
           }
        }
        [DispId(331)]
       public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
       {
           if (Event != null)
           {
               // Same name and handler as Add_QueryContinueDrag.
               _Panel.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
               {
                   Event((object)sender, (QueryContinueDragEventArgs_Forms)e);                   
               });
           }
        }
        [DispId(332)]
       public void Add_QueryContinueDrag(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback on the drag source; it runs repeatedly while the drag lasts.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(333)]
       public void Remove_QueryContinueDrag(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _Panel, FunctionPointer);
        }
        [DispId(334)]
       public void Add_QueryContinueDrag(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _Panel, DelphiObject, ADelegate);
        }
        [DispId(335)]
       public void Remove_QueryContinueDrag(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _Panel, ADelegate);
        }
        [DispId(336)]
       public void Add_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
       {
           // Fires when an accessibility client asks for help on the panel; the handler fills in
           // the help text or keyword in the arguments.
           if (Event != null)
           {
               _Panel.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e)
               {
                   Event((object)sender, (QueryAccessibilityHelpEventArgs)e);                   
               });
           }
        }
        [DispId(337)]
       public void Remove_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
       {
           if (Event != null)
           {
               // Mirror of Add_QueryAccessibilityHelp.
               _Panel.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e)
               {
                   Event((object)sender, (QueryAccessibilityHelpEventArgs)e);                   
               });
           }
        }
        [DispId(338)]
       public void Add_QueryAccessibilityHelp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for accessibility help requests.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(339)]
       public void Remove_QueryAccessibilityHelp(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _Panel, FunctionPointer);
        }
        [DispId(340)]
       public void Add_QueryAccessibilityHelp(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _Panel, DelphiObject, ADelegate);
        }
        [DispId(341)]
       public void Remove_QueryAccessibilityHelp(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _Panel, ADelegate);
        }
        [DispId(342)]
       public void Add_DoubleClick(EventHandler Event)
       {
           // A double-click raises Click first and then DoubleClick, so a handler for both sees
           // the click twice.
           if (Event != null)
           {
               _Panel.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(343)]
       public void Remove_DoubleClick(EventHandler Event)
       {
           if (Event != null)
           {
               // Same pairing rule as the other managed Removes.
               _Panel.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(344)]
       public void Add_DoubleClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for double-clicks, with no position; MouseDoubleClick at DispId 384
            // has one.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(345)]
       public void Remove_DoubleClick(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _Panel, FunctionPointer);
        }
        [DispId(346)]
       public void Add_DoubleClick(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _Panel, DelphiObject, ADelegate);
        }
        [DispId(347)]
       public void Remove_DoubleClick(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _Panel, ADelegate);
        }
        [DispId(348)]
       public void Add_Enter(EventHandler Event)
       {
           // Enter and Leave track focus entering or leaving the panel or any child, unlike
           // GotFocus and LostFocus, which track the panel alone.
           if (Event != null)
           {
               _Panel.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // Enter fires when focus first comes into the panel's subtree; moving focus
                   // between two children inside it raises no further Enter.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(349)]
       public void Remove_Enter(EventHandler Event)
       {
           if (Event != null)
           {
               // Mirror of Add_Enter.
               _Panel.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(350)]
       public void Add_Enter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for focus entering the panel's subtree.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(351)]
       public void Remove_Enter(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _Panel, FunctionPointer);
        }
        [DispId(352)]
       public void Add_Enter(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _Panel, DelphiObject, ADelegate);
        }
        [DispId(353)]
       public void Remove_Enter(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _Panel, ADelegate);
        }
        [DispId(354)]
       public void Add_GotFocus(EventHandler Event)
       {
           // Fires only when the panel itself receives focus; focus on a child does not raise it.
           if (Event != null)
           {
               _Panel.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(355)]
       public void Remove_GotFocus(EventHandler Event)
       {
           if (Event != null)
           {
               // Same name and handler as Add_GotFocus.
               _Panel.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(356)]
       public void Add_GotFocus(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for the panel itself gaining focus.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(357)]
       public void Remove_GotFocus(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _Panel, FunctionPointer);
        }
        [DispId(358)]
       public void Add_GotFocus(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _Panel, DelphiObject, ADelegate);
        }
        [DispId(359)]
       public void Remove_GotFocus(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _Panel, ADelegate);
        }
        [DispId(360)]
       public void Add_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event)
       {
           // Fires before the layout engine positions the children; the arguments name the
           // affected control and property. It does not fire while layout is suspended by
           // SuspendLayout.
           if (Event != null)
           {
               _Panel.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.LayoutEventArgs e)
               {
                   // PerformLayout at DispId 538 passes its affectedControl and affectedProperty
                   // through to these arguments.
                   Event((object)sender, (LayoutEventArgs)e);                   
               });
           }
        }
        [DispId(361)]
       public void Remove_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event)
       {
           if (Event != null)
           {
               // Mirror of Add_Layout.
               _Panel.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.LayoutEventArgs e)
               {
                   Event((object)sender, (LayoutEventArgs)e);                   
               });
           }
        }
        [DispId(362)]
       public void Add_Layout(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for layout passes; handlers should avoid changing sizes that would
            // trigger another pass.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(363)]
       public void Remove_Layout(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _Panel, FunctionPointer);
        }
        [DispId(364)]
       public void Add_Layout(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _Panel, DelphiObject, ADelegate);
        }
        [DispId(365)]
       public void Remove_Layout(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _Panel, ADelegate);
        }
        [DispId(366)]
       public void Add_Leave(EventHandler Event)
       {
           if (Event != null)
           {
               // Fires when focus leaves the panel's subtree entirely, paired with Enter.
               _Panel.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(367)]
       public void Remove_Leave(EventHandler Event)
       {
           if (Event != null)
           {
               _Panel.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // Same pairing rule as the other managed Removes.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(368)]
       public void Add_Leave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for focus leaving the subtree.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(369)]
       public void Remove_Leave(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _Panel, FunctionPointer);
        }
        [DispId(370)]
       public void Add_Leave(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _Panel, DelphiObject, ADelegate);
        }
        [DispId(371)]
       public void Remove_Leave(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _Panel, ADelegate);
        }
        [DispId(372)]
       public void Add_LostFocus(EventHandler Event)
       {
           if (Event != null)
           {
               // Fires when the panel itself loses focus, paired with GotFocus; focus leaving a
               // child does not raise it.
               _Panel.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(373)]
       public void Remove_LostFocus(EventHandler Event)
       {
           if (Event != null)
           {
               _Panel.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // Mirror of Add_LostFocus.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(374)]
       public void Add_LostFocus(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for the panel itself losing focus.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(375)]
       public void Remove_LostFocus(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _Panel, FunctionPointer);
        }
        [DispId(376)]
       public void Add_LostFocus(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _Panel, DelphiObject, ADelegate);
        }
        [DispId(377)]
       public void Remove_LostFocus(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _Panel, ADelegate);
        }
        [DispId(378)]
       public void Add_MouseClick(VallaRel.Windows.Forms.MouseEventHandler Event)
       {
           // Unlike Click, MouseClick carries the button and the position in client coordinates.
           if (Event != null)
           {
               _Panel.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
               {
                   // The converted arguments report the button pressed and X and Y relative to the
                   // panel's client area.
                   Event((object)sender, (MouseEventArgs)e);                   
               });
           }
        }
        [DispId(379)]
       public void Remove_MouseClick(VallaRel.Windows.Forms.MouseEventHandler Event)
       {
           if (Event != null)
           {
               // Detaches the MouseClick wrapper; Click handlers are separate.
               _Panel.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
               {
                   Event((object)sender, (MouseEventArgs)e);                   
               });
           }
        }
        [DispId(380)]
       public void Add_MouseClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for mouse clicks with button and position.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(381)]
       public void Remove_MouseClick(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _Panel, FunctionPointer);
        }
        [DispId(382)]
       public void Add_MouseClick(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _Panel, DelphiObject, ADelegate);
        }
        [DispId(383)]
       public void Remove_MouseClick(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _Panel, ADelegate);
        }
        [DispId(384)]
       public void Add_MouseDoubleClick(VallaRel.Windows.Forms.MouseEventHandler Event)
       {
           // Fires after MouseClick for the second click of a double-click, with button and
           // position.
           if (Event != null)
           {
               _Panel.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
               {
                   Event((object)sender, (MouseEventArgs)e);                   
               });
           }
        }
        [DispId(385)]
       public void Remove_MouseDoubleClick(VallaRel.Windows.Forms.MouseEventHandler Event)
       {
           if (Event != null)
           {
               // Same name and handler as Add_MouseDoubleClick.
               _Panel.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
               {
                   Event((object)sender, (MouseEventArgs)e);                   
               });
           }
        }
        [DispId(386)]
       public void Add_MouseDoubleClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for double-clicks with position.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(387)]
       public void Remove_MouseDoubleClick(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _Panel, FunctionPointer);
        }
        [DispId(388)]
       public void Add_MouseDoubleClick(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _Panel, DelphiObject, ADelegate);
        }
        [DispId(389)]
       public void Remove_MouseDoubleClick(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _Panel, ADelegate);
        }
        [DispId(390)]
       public void Add_MouseCaptureChanged(EventHandler Event)
       {
           // Fires when the panel loses mouse capture, whether by a button release, by setting
           // Capture at DispId 30 to false, or because another window took capture.
           if (Event != null)
           {
               _Panel.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(391)]
       public void Remove_MouseCaptureChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Mirror of Add_MouseCaptureChanged.
               _Panel.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(392)]
       public void Add_MouseCaptureChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for capture loss.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(393)]
       public void Remove_MouseCaptureChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _Panel, FunctionPointer);
        }
        [DispId(394)]
       public void Add_MouseCaptureChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(395)]
       public void Remove_MouseCaptureChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _Panel, ADelegate);
        }
        [DispId(396)]
       public void Add_MouseDown(VallaRel.Windows.Forms.MouseEventHandler Event)
       {
           // Pressing a button also captures the mouse for the panel, so MouseMove and MouseUp
           // keep arriving until release even outside it.
           if (Event != null)
           {
               _Panel.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
               {
                   // Position is in client coordinates and the button is reported; Clicks counts
                   // consecutive presses.
                   Event((object)sender, (MouseEventArgs)e);                   
               });
           }
        }
        [DispId(397)]
       public void Remove_MouseDown(VallaRel.Windows.Forms.MouseEventHandler Event)
       {
           if (Event != null)
           {
               // Same pairing rule as the other managed Removes.
               _Panel.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
               {
                   Event((object)sender, (MouseEventArgs)e);                   
               });
           }
        }
        [DispId(398)]
       public void Add_MouseDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for button presses.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(399)]
       public void Remove_MouseDown(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _Panel, FunctionPointer);
        }
        [DispId(400)]
       public void Add_MouseDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _Panel, DelphiObject, ADelegate);
        }
        [DispId(401)]
       public void Remove_MouseDown(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _Panel, ADelegate);
        }
        [DispId(402)]
       public void Add_MouseEnter(EventHandler Event)
       {
           // Fires when the pointer moves onto the panel; moving onto a child counts as leaving
           // the panel.
           if (Event != null)
           {
               _Panel.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(403)]
       public void Remove_MouseEnter(EventHandler Event)
       {
           if (Event != null)
           {
               // Mirror of Add_MouseEnter.
               _Panel.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(404)]
       public void Add_MouseEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for the pointer entering.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(405)]
       public void Remove_MouseEnter(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _Panel, FunctionPointer);
        }
        [DispId(406)]
       public void Add_MouseEnter(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _Panel, DelphiObject, ADelegate);
        }
        [DispId(407)]
       public void Remove_MouseEnter(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _Panel, ADelegate);
        }
        [DispId(408)]
       public void Add_MouseLeave(EventHandler Event)
       {
           // Fires when the pointer leaves the panel, including when it moves onto one of its
           // children.
           if (Event != null)
           {
               _Panel.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(409)]
       public void Remove_MouseLeave(EventHandler Event)
       {
           if (Event != null)
           {
               // Same name and handler as Add_MouseLeave.
               _Panel.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(410)]
       public void Add_MouseLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for the pointer leaving.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(411)]
       public void Remove_MouseLeave(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _Panel, FunctionPointer);
        }
        [DispId(412)]
       public void Add_MouseLeave(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _Panel, DelphiObject, ADelegate);
        }
        [DispId(413)]
       public void Remove_MouseLeave(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _Panel, ADelegate);
        }
        [DispId(414)]
       public void Add_MouseHover(EventHandler Event)
       {
           // Fires once after the pointer rests over the panel; it fires again only after the
           // pointer leaves and comes back.
           if (Event != null)
           {
               _Panel.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(415)]
       public void Remove_MouseHover(EventHandler Event)
       {
           if (Event != null)
           {
               // Mirror of Add_MouseHover.
               _Panel.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(416)]
       public void Add_MouseHover(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for hover, at most once per visit.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(417)]
       public void Remove_MouseHover(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _Panel, FunctionPointer);
        }
        [DispId(418)]
       public void Add_MouseHover(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _Panel, DelphiObject, ADelegate);
        }
        [DispId(419)]
       public void Remove_MouseHover(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _Panel, ADelegate);
        }
        [DispId(420)]
       public void Add_MouseMove(VallaRel.Windows.Forms.MouseEventHandler Event)
       {
           // Fires on every pointer movement over the panel, and outside it while capture is held,
           // so handlers should be quick.
           if (Event != null)
           {
               _Panel.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
               {
                   // Position is in client coordinates and can be negative or beyond Width while
                   // capture is held outside the panel.
                   Event((object)sender, (MouseEventArgs)e);                   
               });
           }
        }
        [DispId(421)]
       public void Remove_MouseMove(VallaRel.Windows.Forms.MouseEventHandler Event)
       {
           if (Event != null)
           {
               // Same pairing rule as the other managed Removes.
               _Panel.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
               {
                   Event((object)sender, (MouseEventArgs)e);                   
               });
           }
        }
        [DispId(422)]
       public void Add_MouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for each movement; high-frequency, so a slow host function slows the
            // UI thread.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(423)]
       public void Remove_MouseMove(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _Panel, FunctionPointer);
        }
        [DispId(424)]
       public void Add_MouseMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _Panel, DelphiObject, ADelegate);
        }
        [DispId(425)]
       public void Remove_MouseMove(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _Panel, ADelegate);
        }
        [DispId(426)]
       public void Add_MouseUp(VallaRel.Windows.Forms.MouseEventHandler Event)
       {
           // Fires when a button is released; after it, capture taken at MouseDown is released.
           if (Event != null)
           {
               _Panel.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
               {
                   // The position can lie outside the panel if the pointer moved away while the
                   // button was held.
                   Event((object)sender, (MouseEventArgs)e);                   
               });
           }
        }
        [DispId(427)]
       public void Remove_MouseUp(VallaRel.Windows.Forms.MouseEventHandler Event)
       {
           if (Event != null)
           {
               // Mirror of Add_MouseUp.
               _Panel.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
               {
                   Event((object)sender, (MouseEventArgs)e);                   
               });
           }
        }
        [DispId(428)]
       public void Add_MouseUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for button releases.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(429)]
       public void Remove_MouseUp(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _Panel, FunctionPointer);
        }
        [DispId(430)]
       public void Add_MouseUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _Panel, DelphiObject, ADelegate);
        }
        [DispId(431)]
       public void Remove_MouseUp(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _Panel, ADelegate);
        }
        [DispId(432)]
       public void Add_MouseWheel(VallaRel.Windows.Forms.MouseEventHandler Event)
       {
           // Delta is a multiple of 120 per notch, positive when the wheel turns away from the
           // user. Example: two notches away give 240, one toward give -120.
           if (Event != null)
           {
               _Panel.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
               {
                   // Finer wheels can report smaller deltas, so handlers that step by notches
                   // should add deltas up and act per 120.
                   Event((object)sender, (MouseEventArgs)e);                   
               });
           }
        }
        [DispId(433)]
       public void Remove_MouseWheel(VallaRel.Windows.Forms.MouseEventHandler Event)
       {
           if (Event != null)
           {
               // Same name and handler as Add_MouseWheel.
               _Panel.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
               {
                   Event((object)sender, (MouseEventArgs)e);                   
               });
           }
        }
        [DispId(434)]
       public void Add_MouseWheel(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for wheel movement.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(435)]
       public void Remove_MouseWheel(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _Panel, FunctionPointer);
        }
        [DispId(436)]
       public void Add_MouseWheel(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _Panel, DelphiObject, ADelegate);
        }
        [DispId(437)]
       public void Remove_MouseWheel(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _Panel, ADelegate);
        }
        [DispId(438)]
       public void Add_Move(EventHandler Event)
       {
           // Fires for the same position changes as LocationChanged at DispId 198.
           if (Event != null)
           {
               _Panel.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(439)]
       public void Remove_Move(EventHandler Event)
       {
           if (Event != null)
           {
               // Mirror of Add_Move.
               _Panel.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(440)]
       public void Add_Move(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for moves.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(441)]
       public void Remove_Move(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _Panel, FunctionPointer);
        }
        [DispId(442)]
       public void Add_Move(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _Panel, DelphiObject, ADelegate);
        }
        [DispId(443)]
       public void Remove_Move(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _Panel, ADelegate);
        }
        [DispId(444)]
       public void Add_PreviewKeyDown(VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event)
       {
           // Fires before KeyDown; setting IsInputKey in the arguments lets keys such as arrows or
           // Tab reach KeyDown instead of moving focus.
           if (Event != null)
           {
               _Panel.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
               {
                   // Nothing here copies values back to e, so whether IsInputKey set on the
                   // converted arguments takes effect depends on the conversion.
                   Event((object)sender, (PreviewKeyDownEventArgs)e);                   
               });
           }
        }
        [DispId(445)]
       public void Remove_PreviewKeyDown(VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event)
       {
           if (Event != null)
           {
               // Same pairing rule as the other managed Removes.
               _Panel.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
               {
                   Event((object)sender, (PreviewKeyDownEventArgs)e);                   
               });
           }
        }
        [DispId(446)]
       public void Add_PreviewKeyDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback run before KeyDown for each key.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(447)]
       public void Remove_PreviewKeyDown(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _Panel, FunctionPointer);
        }
        [DispId(448)]
       public void Add_PreviewKeyDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _Panel, DelphiObject, ADelegate);
        }
        [DispId(449)]
       public void Remove_PreviewKeyDown(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _Panel, ADelegate);
        }
        [DispId(450)]
       public void Add_Resize(EventHandler Event)
       {
           // Fires after the size changes, together with SizeChanged at DispId 222.
           if (Event != null)
           {
               _Panel.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // The new size is already in place when the handler runs.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(451)]
       public void Remove_Resize(EventHandler Event)
       {
           if (Event != null)
           {
               // Mirror of Add_Resize.
               _Panel.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(452)]
       public void Add_Resize(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for resizes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(453)]
       public void Remove_Resize(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _Panel, FunctionPointer);
        }
        [DispId(454)]
       public void Add_Resize(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _Panel, DelphiObject, ADelegate);
        }
        [DispId(455)]
       public void Remove_Resize(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _Panel, ADelegate);
        }
        [DispId(456)]
       public void Add_ChangeUICues(VallaRel.Windows.Forms.UICuesEventHandler Event)
       {
           if (Event != null)
           {
               // Fires when focus cues or keyboard cues change, for example after Alt makes
               // access-key underlines visible.
               _Panel.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.UICuesEventArgs e)
               {
                   Event((object)sender, (UICuesEventArgs)e);                   
               });
           }
        }
        [DispId(457)]
       public void Remove_ChangeUICues(VallaRel.Windows.Forms.UICuesEventHandler Event)
       {
           if (Event != null)
           {
               _Panel.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _Panel, Event, delegate(System.Object sender, System.Windows.Forms.UICuesEventArgs e)
               {
                   // Same name and handler as Add_ChangeUICues.
                   Event((object)sender, (UICuesEventArgs)e);                   
               });
           }
        }
        [DispId(458)]
       public void Add_ChangeUICues(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for cue changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(459)]
       public void Remove_ChangeUICues(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _Panel, FunctionPointer);
        }
        [DispId(460)]
       public void Add_ChangeUICues(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _Panel, DelphiObject, ADelegate);
        }
        [DispId(461)]
       public void Remove_ChangeUICues(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _Panel, ADelegate);
        }
        [DispId(462)]
       public void Add_StyleChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Fires when the panel's control styles or window style change.
               _Panel.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(463)]
       public void Remove_StyleChanged(EventHandler Event)
       {
           if (Event != null)
           {
               _Panel.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // Mirror of Add_StyleChanged.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(464)]
       public void Add_StyleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for style changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(465)]
       public void Remove_StyleChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _Panel, FunctionPointer);
        }
        [DispId(466)]
       public void Add_StyleChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(467)]
       public void Remove_StyleChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _Panel, ADelegate);
        }
        [DispId(468)]
       public void Add_SystemColorsChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Fires when the user changes system colors; ambient colors that follow system
               // values are refreshed around it.
               _Panel.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(469)]
       public void Remove_SystemColorsChanged(EventHandler Event)
       {
           if (Event != null)
           {
               _Panel.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // Same pairing rule as the other managed Removes.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(470)]
       public void Add_SystemColorsChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for system color changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(471)]
       public void Remove_SystemColorsChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _Panel, FunctionPointer);
        }
        [DispId(472)]
       public void Add_SystemColorsChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(473)]
       public void Remove_SystemColorsChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _Panel, ADelegate);
        }
        /// <summary>
        /// Validating uses the library's CancelEventArgs conversion. The handler receives a
        /// converted copy of the arguments.
        /// </summary>
        [DispId(474)]
       public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
       {
           // Fires when focus leaves the panel for a control whose CausesValidation is true. A
           // cancelled result keeps focus here and skips Validated.
           if (Event != null)
           {
               _Panel.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _Panel, Event, delegate(System.Object sender, System.ComponentModel.CancelEventArgs e)
               {
                   // Nothing here copies the Cancel flag back to e after the handler returns, so
                   // whether a cancel set by the handler stops the focus change depends on the
                   // CancelEventArgs conversion.
                   Event((object)sender, (VallaRel.ComponentModel.CancelEventArgs)e);                   
               });
           }
        }
        [DispId(475)]
       public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
       {
           if (Event != null)
           {
               // Mirror of Add_Validating.
               _Panel.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _Panel, Event, delegate(System.Object sender, System.ComponentModel.CancelEventArgs e)
               {
                   Event((object)sender, (VallaRel.ComponentModel.CancelEventArgs)e);                   
               });
           }
        }
        [DispId(476)]
       public void Add_Validating(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for validation before focus moves away.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(477)]
       public void Remove_Validating(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _Panel, FunctionPointer);
        }
        [DispId(478)]
       public void Add_Validating(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _Panel, DelphiObject, ADelegate);
        }
        [DispId(479)]
       public void Remove_Validating(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _Panel, ADelegate);
        }
        [DispId(480)]
       public void Add_Validated(EventHandler Event)
       {
           if (Event != null)
           {
               // Fires only after Validating ends without being cancelled.
               _Panel.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(481)]
       public void Remove_Validated(EventHandler Event)
       {
           if (Event != null)
           {
               _Panel.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // Same name and handler as Add_Validated.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(482)]
       public void Add_Validated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback once validation has passed.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(483)]
       public void Remove_Validated(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _Panel, FunctionPointer);
        }
        [DispId(484)]
       public void Add_Validated(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _Panel, DelphiObject, ADelegate);
        }
        [DispId(485)]
       public void Remove_Validated(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _Panel, ADelegate);
        }
        [DispId(486)]
       public void Add_ParentChanged(EventHandler Event)
       {
           // Fires when Parent at DispId 62 changes, including being detached to null.
           if (Event != null)
           {
               _Panel.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // Ambient values such as BackColor, Font and BindingContext may change at this
                   // point because the new parent supplies them.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(487)]
       public void Remove_ParentChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Mirror of Add_ParentChanged.
               _Panel.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(488)]
       public void Add_ParentChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for parent changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(489)]
       public void Remove_ParentChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _Panel, FunctionPointer);
        }
        [DispId(490)]
       public void Add_ParentChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(491)]
       public void Remove_ParentChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _Panel, ADelegate);
        }
        [DispId(492)]
       public void Add_ImeModeChanged(EventHandler Event)
       {
           // Fires when ImeMode at DispId 82 changes, including an inherited change through the
           // parent.
           if (Event != null)
           {
               _Panel.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(493)]
       public void Remove_ImeModeChanged(EventHandler Event)
       {
           if (Event != null)
           {
               // Same pairing rule as the other managed Removes.
               _Panel.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(494)]
       public void Add_ImeModeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for input method mode changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(495)]
       public void Remove_ImeModeChanged(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _Panel, FunctionPointer);
        }
        [DispId(496)]
       public void Add_ImeModeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _Panel, DelphiObject, ADelegate);
        }
        [DispId(497)]
       public void Remove_ImeModeChanged(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _Panel, ADelegate);
        }
        /// <summary>
        /// Disposed fires once the panel is disposed. After that, the other members of this wrapper
        /// act on a disposed control.
        /// </summary>
        [DispId(498)]
       public void Add_Disposed(EventHandler Event)
       {
           // Register before calling Dispose at DispId 564; a handler added after disposal has
           // nothing left to report.
           if (Event != null)
           {
               _Panel.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   // This runs during disposal; members that need the handle throw once the panel
                   // is disposed, so the handler should only release its own resources.
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(499)]
       public void Remove_Disposed(EventHandler Event)
       {
           if (Event != null)
           {
               // Mirror of Add_Disposed.
               _Panel.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _Panel, Event, delegate(System.Object sender, System.EventArgs e)
               {
                   Event((object)sender, (EventArgs)e);                   
               });
           }
        }
        [DispId(500)]
       public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
       {
            // Host callback for disposal; the host should drop its references to this panel here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(501)]
       public void Remove_Disposed(System.IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Panel, FunctionPointer);
        }
        [DispId(502)]
       public void Add_Disposed(System.IntPtr DelphiObject, System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Panel, DelphiObject, ADelegate);
        }
        [DispId(503)]
       public void Remove_Disposed(System.Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Panel, ADelegate);
        }
        /// <summary>
        /// Returns the panel's own text, not a description of the wrapper.
        /// </summary>
        [DispId(504)]
       public override string ToString()
       {
            return _Panel.ToString();
        }
        [DispId(505)]
       public void ScrollControlIntoView(Control activeControl)
       {
            // Scrolls only while AutoScroll is on. activeControl has to be inside this panel, and
            // that control's AutoScrollOffset decides where it lands.
            _Panel.ScrollControlIntoView((System.Windows.Forms.Control)activeControl);
        }
        /// <summary>
        /// Takes plain integers so the host does not have to build a Size; it sets the same margin
        /// as AutoScrollMargin.
        /// </summary>
        [DispId(506)]
       public void SetAutoScrollMargin(int x,int y)
       {
            // Windows Forms raises negative values to zero. Example: (-5, 10) sets a margin of (0,
            // 10).
            _Panel.SetAutoScrollMargin(x, y);
        }
        [DispId(507)]
       public void ResetBindings()
       {
            _Panel.ResetBindings();
        }
        [DispId(508)]
       public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
       {
            // Does not resize the panel; it only reports the size layout would choose for
            // proposedSize, converted back to the library's Size.
            return (VallaRel.Drawing.Size)_Panel.GetPreferredSize((System.Drawing.Size)proposedSize);
        }
        /// <summary>
        /// The result is wrapped so the host can later pass it to EndInvoke, which unwraps it
        /// again.
        /// </summary>
        [DispId(509)]
       public VallaRel.IAsyncResult BeginInvoke(System.Delegate method)
       {
            // Queues the delegate on the thread that owns the handle and returns at once; it
            // throws InvalidOperationException when neither the panel nor an ancestor has a
            // handle.
            return ClrUtils.Wrap<VallaRel.IAsyncResult>(_Panel.BeginInvoke((System.Delegate)method));
        }
        /// <summary>
        /// ObjectArray is cast to object[] for the call. Its elements are the arguments given to
        /// the delegate.
        /// </summary>
        [DispId(510)]
       public VallaRel.IAsyncResult BeginInvoke(System.Delegate method,ObjectArray args)
       {
            // The array's length and element types must match the delegate's parameters, or the
            // call fails when the queued delegate runs and the error surfaces at EndInvoke.
            return ClrUtils.Wrap<VallaRel.IAsyncResult>(_Panel.BeginInvoke((System.Delegate)method, (System.Object[])args));
        }
        [DispId(511)]
       public void BringToFront()
       {
            // Moves the panel to the top of its parent's z-order, which also changes the order in
            // which docked siblings claim their edges.
            _Panel.BringToFront();
        }
        [DispId(512)]
       public bool Contains(Control ctl)
       {
            // True for any descendant, not only direct children; false for the panel itself and
            // for null.
            return _Panel.Contains((System.Windows.Forms.Control)ctl);
        }
        [DispId(513)]
       public VallaRel.Drawing.Graphics CreateGraphics()
       {
            // The caller owns the returned Graphics and must dispose it; drawing through it is
            // erased at the next repaint.
            return (VallaRel.Drawing.Graphics)_Panel.CreateGraphics();
        }
        [DispId(514)]
       public void CreateControl()
       {
            // Creates handles for the panel and its children only when the panel is visible; for a
            // hidden panel it does nothing.
            _Panel.CreateControl();
        }
        /// <summary>
        /// Two overloads accept the drag data. This one unwraps a plain object, and the next one
        /// unwraps a ClrObject; both pass the underlying object to DoDragDrop.
        /// </summary>
        [DispId(515)]
       public System.Windows.Forms.DragDropEffects DoDragDrop(System.Object data,System.Windows.Forms.DragDropEffects allowedEffects)
       {
            // Blocks until the drag ends and returns the effect the target chose, or None when the
            // drag is cancelled.
            return _Panel.DoDragDrop((System.Object)ClrUtils.UnwrapObject(data), (System.Windows.Forms.DragDropEffects)allowedEffects);
        }
        [DispId(516)]
       public System.Windows.Forms.DragDropEffects DoDragDrop(VallaRel.ClrObject data,System.Windows.Forms.DragDropEffects allowedEffects)
       {
            return _Panel.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }
        [DispId(517)]
       public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap,VallaRel.Drawing.Rectangle targetBounds)
       {
            // Renders the panel and its children into the bitmap at targetBounds, clipped to the
            // bitmap. Example: a 200 by 100 panel drawn at (0, 0, 200, 100) needs a bitmap at
            // least that big.
            _Panel.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
        }
        /// <summary>
        /// EndInvoke returns the raw result. EndInvoke_ at DispId 519 returns the same result as a
        /// ClrObject for the host.
        /// </summary>
        [DispId(518)]
       public System.Object EndInvoke(VallaRel.IAsyncResult asyncResult)
       {
            // Blocks until the delegate queued by BeginInvoke has run, then returns its result; an
            // exception thrown by the delegate is rethrown here.
            return _Panel.EndInvoke((System.IAsyncResult)ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }
        [DispId(519)]
       public VallaRel.ClrObject EndInvoke_(VallaRel.IAsyncResult asyncResult)
       {
            return ClrUtils.AsClrObject(_Panel.EndInvoke((System.IAsyncResult)ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }
        /// <summary>
        /// Returns null when the panel is not on any form, or when its form has not been parented
        /// yet.
        /// </summary>
        [DispId(520)]
       public Form FindForm()
       {
            return (Form)_Panel.FindForm();
        }
        [DispId(521)]
       public bool Focus()
       {
            // Returns whether the panel actually received focus; it is false whenever CanFocus is
            // false.
            return _Panel.Focus();
        }
        [DispId(522)]
       public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt,System.Windows.Forms.GetChildAtPointSkip skipValue)
       {
            // pt is in this panel's client coordinates; skipValue filters the candidates, for
            // example Invisible skips hidden children.
            return (VallaRel.Windows.Forms.Control)_Panel.GetChildAtPoint((System.Drawing.Point)pt, skipValue);
        }
        [DispId(523)]
       public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt)
       {
            // Tests only direct children and considers all of them, hidden and disabled ones
            // included.
            return (VallaRel.Windows.Forms.Control)_Panel.GetChildAtPoint((System.Drawing.Point)pt);
        }
        [DispId(524)]
       public VallaRel.Windows.Forms.IContainerControl GetContainerControl()
       {
            // Walks up the parents to the nearest container control, normally the form; a plain
            // panel is not one itself.
            return ClrUtils.Wrap<VallaRel.Windows.Forms.IContainerControl>(_Panel.GetContainerControl());
        }
        [DispId(525)]
       public VallaRel.Windows.Forms.Control GetNextControl(VallaRel.Windows.Forms.Control ctl,bool forward)
       {
            // Walks tab order among this panel's descendants. Example: with ctl null and forward
            // true, the first child in tab order comes back.
            return (VallaRel.Windows.Forms.Control)_Panel.GetNextControl((System.Windows.Forms.Control)ctl, forward);
        }
        [DispId(526)]
       public void Hide()
       {
            // Same as setting Visible to false; VisibleChanged fires.
            _Panel.Hide();
        }
        [DispId(527)]
       public void Invalidate(VallaRel.Drawing.Region region)
       {
            // Marks only the region for repainting; Paint runs later, when queued messages are
            // processed.
            _Panel.Invalidate((System.Drawing.Region)region);
        }
        [DispId(528)]
       public void Invalidate(VallaRel.Drawing.Region region,bool invalidateChildren)
       {
            // With invalidateChildren true, children overlapping the region repaint as well.
            _Panel.Invalidate((System.Drawing.Region)region, invalidateChildren);
        }
        [DispId(529)]
       public void Invalidate()
       {
            // Marks the whole client area for repainting; children keep their current painting.
            _Panel.Invalidate();
        }
        [DispId(530)]
       public void Invalidate(bool invalidateChildren)
       {
            // With true, every child repaints too; with false, this is the same as the overload
            // without arguments.
            _Panel.Invalidate(invalidateChildren);
        }
        [DispId(531)]
       public void Invalidate(VallaRel.Drawing.Rectangle rc)
       {
            // Only the rectangle, in client coordinates, is repainted, which is cheaper than
            // invalidating everything.
            _Panel.Invalidate((System.Drawing.Rectangle)rc);
        }
        [DispId(532)]
       public void Invalidate(VallaRel.Drawing.Rectangle rc,bool invalidateChildren)
       {
            // Same rectangle rule, with children overlapping it repainted when invalidateChildren
            // is true.
            _Panel.Invalidate((System.Drawing.Rectangle)rc, invalidateChildren);
        }
        /// <summary>
        /// Invoke blocks until the panel's thread runs the delegate. Calling it from a thread that
        /// the UI thread is waiting on will deadlock.
        /// </summary>
        [DispId(533)]
       public System.Object Invoke(System.Delegate method)
       {
            // Runs the delegate on the handle's thread and returns its result; on that thread
            // already, it runs directly. An exception from the delegate comes back to the caller.
            return _Panel.Invoke((System.Delegate)method);
        }
        /// <summary>
        /// Same call as Invoke with a method only, but the return value is wrapped as a ClrObject.
        /// </summary>
        [DispId(534)]
       public VallaRel.ClrObject Invoke_(System.Delegate method)
       {
            return ClrUtils.AsClrObject(_Panel.Invoke((System.Delegate)method));
        }
        [DispId(535)]
       public System.Object Invoke(System.Delegate method,ObjectArray args)
       {
            // The elements of args are passed in order as the delegate's parameters.
            return _Panel.Invoke((System.Delegate)method, (System.Object[])args);
        }
        [DispId(536)]
       public VallaRel.ClrObject Invoke_(System.Delegate method,ObjectArray args)
       {
            return ClrUtils.AsClrObject(_Panel.Invoke((System.Delegate)method, (System.Object[])args));
        }
        [DispId(537)]
       public void PerformLayout()
       {
            // Lays out the children at once unless layout is suspended, in which case it waits for
            // ResumeLayout.
            _Panel.PerformLayout();
        }
        [DispId(538)]
       public void PerformLayout(VallaRel.Windows.Forms.Control affectedControl,string affectedProperty)
       {
            // affectedControl and affectedProperty reach Layout handlers through the event
            // arguments.
            _Panel.PerformLayout((System.Windows.Forms.Control)affectedControl, affectedProperty);
        }
        [DispId(539)]
       public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
       {
            // Example: with the client origin at screen (100, 200), screen point (150, 260)
            // becomes client point (50, 60).
            return (VallaRel.Drawing.Point)_Panel.PointToClient((System.Drawing.Point)p);
        }
        [DispId(540)]
       public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
       {
            // The inverse of PointToClient. Example: client (50, 60) with the client origin at
            // screen (100, 200) gives (150, 260).
            return (VallaRel.Drawing.Point)_Panel.PointToScreen((System.Drawing.Point)p);
        }
        /// <summary>
        /// Message is a struct passed by ref. It is converted in, processed, and copied back so the
        /// caller sees any changes made during preprocessing. The result is returned only after
        /// that copy-back.
        /// </summary>
        [DispId(541)]
       public bool PreProcessMessage(ref VallaRel.Windows.Forms.Message msg)
       {
            // A ref argument needs a variable of the Forms type, so the message is first converted
            // into this local copy.
            System.Windows.Forms.Message a_msg = (System.Windows.Forms.Message)msg;

            // The Forms call may change a_msg through its ref parameter before returning.
            bool bresult = _Panel.PreProcessMessage(ref a_msg);

            msg = (VallaRel.Windows.Forms.Message)a_msg;
            return bresult;
        }
        /// <summary>
        /// Uses the same copy-in, copy-out pattern as PreProcessMessage, because the message may be
        /// changed during processing.
        /// </summary>
        [DispId(542)]
       public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref VallaRel.Windows.Forms.Message msg)
       {
            System.Windows.Forms.Message a_msg = (System.Windows.Forms.Message)msg;

            System.Windows.Forms.PreProcessControlState bresult = _Panel.PreProcessControlMessage(ref a_msg);

            msg = (VallaRel.Windows.Forms.Message)a_msg;
            return bresult;
        }
        [DispId(543)]
       public void ResetBackColor()
       {
            // Clears the local value so the color is inherited from the parent again.
            _Panel.ResetBackColor();
        }
        [DispId(544)]
       public void ResetCursor()
       {
            // Clears the local cursor so the parent's cursor applies again.
            _Panel.ResetCursor();
        }
        [DispId(545)]
       public void ResetFont()
       {
            // Clears the local font; the panel and inheriting children then follow the parent's
            // font.
            _Panel.ResetFont();
        }
        [DispId(546)]
       public void ResetForeColor()
       {
            // Clears the local fore color so it follows the parent again.
            _Panel.ResetForeColor();
        }
        [DispId(547)]
       public void ResetRightToLeft()
       {
            // Sets RightToLeft back to Inherit.
            _Panel.ResetRightToLeft();
        }
        [DispId(548)]
       public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
       {
            // Example: with the client origin at screen (100, 200), screen rectangle (150, 260,
            // 40, 30) becomes (50, 60, 40, 30); the size is unchanged.
            return (VallaRel.Drawing.Rectangle)_Panel.RectangleToClient((System.Drawing.Rectangle)r);
        }
        [DispId(549)]
       public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
       {
            // The inverse of RectangleToClient; only the location moves, the size stays.
            return (VallaRel.Drawing.Rectangle)_Panel.RectangleToScreen((System.Drawing.Rectangle)r);
        }
        [DispId(550)]
       public void Refresh()
       {
            // Invalidates the panel and its children and paints at once, unlike Invalidate, which
            // leaves painting to the message queue.
            _Panel.Refresh();
        }
        [DispId(551)]
       public void ResetText()
       {
            // Sets Text back to its default, the empty string, and raises TextChanged if it was
            // not empty.
            _Panel.ResetText();
        }
        /// <summary>
        /// Every SuspendLayout call should be paired with one of these. Layout stays suspended
        /// until the count returns to zero.
        /// </summary>
        [DispId(552)]
       public void ResumeLayout()
       {
            // This overload lays out straight away once the suspension ends; ResumeLayout(false)
            // below defers that.
            _Panel.ResumeLayout();
        }
        [DispId(553)]
       public void ResumeLayout(bool performLayout)
       {
            // With false, children are not laid out now; the next PerformLayout or resize does it.
            _Panel.ResumeLayout(performLayout);
        }
        [DispId(554)]
       public void Scale(VallaRel.Drawing.SizeF factor)
       {
            // Scales the panel and its children by the factor. Example: (2, 2) turns a 100 by 50
            // panel into 200 by 100.
            _Panel.Scale((System.Drawing.SizeF)factor);
        }
        [DispId(555)]
       public void Select()
       {
            // Activates the panel through its container and reports nothing; read Focused or
            // ContainsFocus afterwards if the outcome matters.
            _Panel.Select();
        }
        [DispId(556)]
       public bool SelectNextControl(VallaRel.Windows.Forms.Control ctl,bool forward,bool tabStopOnly,bool nested,bool wrap)
       {
            // nested also searches inside children, and wrap continues from the first control
            // after the last. Example: forward from the last child with wrap true selects the
            // first. Returns whether a control was selected.
            return _Panel.SelectNextControl((System.Windows.Forms.Control)ctl, forward, tabStopOnly, nested, wrap);
        }
        [DispId(557)]
       public void SendToBack()
       {
            // Moves the panel to the bottom of its parent's z-order, the opposite of BringToFront.
            _Panel.SendToBack();
        }
        [DispId(558)]
       public void SetBounds(int x,int y,int width,int height)
       {
            // Sets all four values in one call, still subject to MinimumSize and MaximumSize.
            _Panel.SetBounds(x, y, width, height);
        }
        [DispId(559)]
       public void SetBounds(int x,int y,int width,int height,System.Windows.Forms.BoundsSpecified specified)
       {
            // Only the parts named in specified are applied. Example: (0, 0, 200, 0) with Width
            // changes only the width to 200 and keeps location and height.
            _Panel.SetBounds(x, y, width, height, specified);
        }
        [DispId(560)]
       public void Show()
       {
            // Same as setting Visible to true; a hidden parent still keeps the panel from
            // appearing.
            _Panel.Show();
        }
        /// <summary>
        /// Suspends layout on the panel until a matching ResumeLayout call.
        /// </summary>
        [DispId(561)]
       public void SuspendLayout()
       {
            _Panel.SuspendLayout();
        }
        [DispId(562)]
       public void Update()
       {
            // Paints any already invalid area now, without invalidating anything new; with nothing
            // invalid it returns at once.
            _Panel.Update();
        }
        [DispId(563)]
       public void ResetImeMode()
       {
            // Sets ImeMode back to its default.
            _Panel.ResetImeMode();
        }
        /// <summary>
        /// Disposes the wrapped panel itself, not just this wrapper, which affects every other
        /// holder of the same panel.
        /// </summary>
        [DispId(564)]
       public void Dispose()
       {
            _Panel.Dispose();
        }
        [DispId(565)]
       public System.Object GetLifetimeService()
       {
            // Forwarded from MarshalByRefObject; it matters only when the panel is used across
            // .NET remoting boundaries.
            return _Panel.GetLifetimeService();
        }
        [DispId(566)]
       public VallaRel.ClrObject GetLifetimeService_()
       {
            return ClrUtils.AsClrObject(_Panel.GetLifetimeService());
        }
        [DispId(567)]
       public System.Object InitializeLifetimeService()
       {
            return _Panel.InitializeLifetimeService();
        }
        [DispId(568)]
       public VallaRel.ClrObject InitializeLifetimeService_()
       {
            return ClrUtils.AsClrObject(_Panel.InitializeLifetimeService());
        }
        [DispId(569)]
       public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(System.Type requestedType)
       {
            // requestedType must be a type the panel can be marshalled as; the result is converted
            // to the library's ObjRef.
            return (VallaRel.Runtime.Remoting.ObjRef)_Panel.CreateObjRef((System.Type)requestedType);
        }
        /// <summary>
        /// Compares the wrapped panels after unwrapping the argument. Two wrappers over the same
        /// panel are equal, as is a wrapper compared with the raw panel.
        /// </summary>
        [DispId(570)]
       public override bool Equals(System.Object obj)
       {
            return _Panel.Equals((System.Object)ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Does the same comparison as the override above, for a ClrObject argument.
        /// </summary>
        [DispId(571)]
       public bool Equals(VallaRel.ClrObject obj)
       {
            return _Panel.Equals((System.Object)ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Delegates to the panel so that wrappers which compare equal also share a hash code.
        /// </summary>
        [DispId(572)]
       public override int GetHashCode()
       {
            return _Panel.GetHashCode();
        }
        /// <summary>
        /// The As* methods return other interface or base views of the same panel object; no copy
        /// is made.
        /// </summary>
        [DispId(573)]
       public VallaRel.Windows.Forms.ScrollableControl AsScrollableControl()
       {
            return ClrUtils.Wrap<VallaRel.Windows.Forms.ScrollableControl>(_Panel);
        }
        [DispId(574)]
       public VallaRel.ComponentModel.IComponent AsIComponent()
       {
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_Panel);
        }
        [DispId(575)]
       public System.IDisposable AsIDisposable()
       {
            // System.IDisposable is used as is, so disposing through this view disposes the panel,
            // just like Dispose at DispId 564.
            return ClrUtils.Wrap<System.IDisposable>(_Panel);
        }
        [DispId(576)]
       public VallaRel.Windows.Forms.IDropTarget AsIDropTarget()
       {
            return ClrUtils.Wrap<VallaRel.Windows.Forms.IDropTarget>(_Panel);
        }
        [DispId(577)]
       public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
       {
            // The ISynchronizeInvoke view keeps the same thread rules as Invoke and BeginInvoke on
            // the panel.
            return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_Panel);
        }
        [DispId(578)]
       public VallaRel.Windows.Forms.IWin32Window AsIWin32Window()
       {
            // The IWin32Window view exposes Handle, so reading it through this view creates the
            // native window just as reading Handle does.
            return ClrUtils.Wrap<VallaRel.Windows.Forms.IWin32Window>(_Panel);
        }
        [DispId(579)]
       public VallaRel.Windows.Forms.IBindableComponent AsIBindableComponent()
       {
            return ClrUtils.Wrap<VallaRel.Windows.Forms.IBindableComponent>(_Panel);
        }
        /// <summary>
        /// This hides object.GetType and reports the wrapped panel's type.
        /// </summary>
        [DispId(580)]
       public VallaRel.Type GetType()
       {
            // The System.Type result becomes the library's Type through an implicit conversion, so
            // the host sees the panel's runtime type, for example System.Windows.Forms.Panel.
            return (System.Type)_Panel.GetType();
        }        
        [DispId(581)]
       public System.Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this wrapper, so this reports the wrapper's own
            // runtime class, VallaRel.Windows.Forms.Panel, not the Forms type that GetType
            // returns.
            return (System.Type)base.GetType();
        }
        /// <summary>
        /// Gives the raw panel to callers that need the managed object itself.
        /// </summary>
        [DispId(582)]
       public System.Object Unwrap()
        {
            return _Panel;
        }
        /// <summary>
        /// The pointer comes from ClrUtils.AsPointer over the panel, for native callers.
        /// </summary>
        [DispId(583)]
       public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Panel);
        }

        [DispId(584)]
       public VallaRel.ClrObject AsClrObject()
       {
            // For a non-null wrapper this gives the same result as the implicit ClrObject
            // conversion, since both pass the raw panel to ClrUtils.AsClrObject.
            return ClrUtils.AsClrObject(_Panel);
       }
   
    }
}
