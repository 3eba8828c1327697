/*
 * Lets a native host drive a framework horizontal scroll bar through numbered dispatch calls.
 * DispIds 0 to 79 are properties, 80 to 505 add and remove event subscriptions, and 506 to 583 are
 * methods. Values cross the boundary in two ways. Most property and method values convert
 * implicitly between framework types and the VallaRel types named in the signatures. Plain
 * objects, interfaces and async results go through ClrUtils, which wraps them for the host and
 * unwraps them on the way back. Event subscriptions are kept in the shared ClrEventCallbacks
 * instance rather than in the wrapper, and the four implicit operators move between wrapper, bare
 * control and ClrObject, turning null into null in every direction.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.Runtime.Remoting;
using VallaRel.Windows.Forms.Layout;

namespace VallaRel.Windows.Forms
{
  using Point = VallaRel.Drawing.Point;
  using Size = VallaRel.Drawing.Size;
  /// <summary>
  /// Exposes one framework horizontal scroll bar to the native host. Every member forwards to the
  /// wrapped control, so state lives only in that control and never in this wrapper. The host calls
  /// members by the numbers in the DispId attributes, so renumbering, reordering or reusing a
  /// number changes which member an existing host call reaches.
  /// </summary>
  public class HScrollBar : IClrObject
  {

    /// <summary>
    /// The single wrapped control. Each constructor sets it, and nothing in this class replaces it
    /// afterwards.
    /// </summary>
    private System.Windows.Forms.HScrollBar _HScrollBar; 

    /// <summary>
    /// Wraps an existing control without copying it, so changes made through this wrapper show up
    /// on that control and on every other wrapper of it.
    /// </summary>
    public HScrollBar(System.Windows.Forms.HScrollBar hScrollBar)
    {
        // No null check is made here, so callers must pass a real control. Every property and
        // method dereferences the field when it is used, so a null stored here would only show up
        // as a NullReferenceException on the first member call, not here. The implicit conversion
        // from a framework control checks for null first and returns null instead of reaching this
        // constructor with null.
        _HScrollBar  = hScrollBar;
    }

    /// <summary>
    /// Creates and owns a new control. The host must call Dispose (DispId 564) to release its
    /// window handle.
    /// </summary>
    public HScrollBar()
    {
        // The framework creates the native window lazily, so at this point only the managed object
        // exists. Reading Handle (DispId 46) or calling CreateControl (DispId 514) on a visible
        // control creates the window, and IsHandleCreated (DispId 49) reports whether that has
        // happened.
        _HScrollBar  = new System.Windows.Forms.HScrollBar();
    }

    /// <summary>
    /// A null control converts to a null wrapper instead of a wrapper around null. Each conversion
    /// builds a new wrapper, so two conversions of the same control give two distinct wrapper
    /// references; Equals still treats them as equal because it compares the wrapped controls.
    /// </summary>
    public static implicit operator HScrollBar(System.Windows.Forms.HScrollBar hScrollBar) 
    {
        // For example, converting a variable that holds null gives a null HScrollBar. A host that
        // checks the result for null therefore sees the missing control directly, instead of
        // getting a wrapper whose members would all fail when dereferenced.
        if (hScrollBar != null)
            return new HScrollBar(hScrollBar);
        return null;
    }

    /// <summary>
    /// A null wrapper gives back a null control.
    /// </summary>
    public static implicit operator System.Windows.Forms.HScrollBar(HScrollBar hScrollBar)
    {
        // Returns the exact control instance the wrapper holds, not a copy. Changes made through
        // the result are visible through this wrapper, and converting the result back with the
        // operator above creates a second wrapper over the same instance.
        if (hScrollBar != null)
            return hScrollBar._HScrollBar;
        return null;
    }

    /// <summary>
    /// The host's wrapper object is unwrapped and then cast. If it holds anything other than a
    /// horizontal scroll bar, the cast throws InvalidCastException. A null input returns null
    /// before any unwrapping is attempted.
    /// </summary>
    public static implicit operator HScrollBar(ClrObject rObject)
    {
        if (rObject != null)
        {
            // Because a class cast accepts derived types, a host wrapper holding a subclass of the
            // framework horizontal scroll bar passes this cast and is wrapped like a plain one.
            var hScrollBar = (System.Windows.Forms.HScrollBar) ClrUtils.UnwrapObject(rObject);
            return new HScrollBar(hScrollBar);
        }

        return null;
    }

    /// <summary>
    /// Passes the wrapped control to the host as its generic object wrapper. A null wrapper gives
    /// null.
    /// </summary>
    public static implicit operator ClrObject(HScrollBar hScrollBar)
    {
        if (hScrollBar != null)
        {
            // The ClrObject produced wraps the control, not this wrapper. When the host later
            // passes it back through the ClrObject conversion above, the result is a new
            // HScrollBar around the same control, not this instance.
            return ClrUtils.AsClrObject(hScrollBar._HScrollBar);
        }
        return null;
    }

      
    #region Properties & fields
        /// <summary>
        /// Properties from DispId 0 up to 79 forward straight to the control. Any range checks and
        /// the exceptions they throw come from the control itself, for example when Value is set
        /// outside Minimum and Maximum.
        /// </summary>
        [DispId(0)]
        public bool AutoSize
        {
            get
            {
                // The framework raises AutoSizeChanged only when the stored flag actually changes,
                // so setting the same value twice notifies handlers registered through DispIds 80
                // to 85 only once.
                return _HScrollBar.AutoSize;
            }
            set
            {
                _HScrollBar.AutoSize = value;
            }
        }
        [DispId(1)]
        public Color BackColor
        {
            get
            {
                // Color here is not the framework color type, because no System.Drawing import is
                // present. Both this return and the assignment below rely on implicit conversions
                // between the two color types. The same applies to every member typed with a
                // VallaRel drawing or forms type, such as Image, Font, Cursor, Control and Region.
                return _HScrollBar.BackColor;
            }
            set
            {
                // BackColor is ambient in the framework. Until a value is set here, the getter
                // reports the parent's back color, and ResetBackColor (DispId 543) returns the
                // control to that inherited state.
                _HScrollBar.BackColor = value;
            }
        }
        [DispId(2)]
        public Image BackgroundImage
        {
            get
            {
                return _HScrollBar.BackgroundImage;
            }
            set
            {
                _HScrollBar.BackgroundImage = value;
            }
        }
        [DispId(3)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            get
            {
                return _HScrollBar.BackgroundImageLayout;
            }
            set
            {
                // This is a framework enum, so no conversion takes place. The framework checks the
                // value and throws InvalidEnumArgumentException for a number outside the defined
                // members, so the host must send a defined layout value.
                _HScrollBar.BackgroundImageLayout = value;
            }
        }
        [DispId(4)]
        public Color ForeColor
        {
            get
            {
                return _HScrollBar.ForeColor;
            }
            set
            {
                // Ambient like BackColor: an unset fore color follows the parent's, and
                // ResetForeColor (DispId 546) clears a value set here.
                _HScrollBar.ForeColor = value;
            }
        }
        [DispId(5)]
        public Font Font
        {
            get
            {
                // Font is ambient as well. Reading it before any assignment returns the parent's
                // font, or the framework default when there is no parent. ResetFont (DispId 545)
                // clears an explicit font, and changes raise FontChanged (DispIds 110 to 115).
                return _HScrollBar.Font;
            }
            set
            {
                _HScrollBar.Font = value;
            }
        }
        [DispId(6)]
        public System.Windows.Forms.ImeMode ImeMode
        {
            get
            {
                return _HScrollBar.ImeMode;
            }
            set
            {
                // ImeMode takes the framework enum directly. ResetImeMode (DispId 563) restores
                // the framework default instead of a value chosen by the host.
                _HScrollBar.ImeMode = value;
            }
        }
        [DispId(7)]
        public int LargeChange
        {
            get
            {
                // LargeChange sets how far a click in the track moves the thumb. Take Minimum 0,
                // Maximum 100 and LargeChange 10: scrolling by mouse or keyboard stops at 91,
                // which is Maximum minus LargeChange plus 1. Setting Value through DispId 13 can
                // still reach 100.
                return _HScrollBar.LargeChange;
            }
            set
            {
                // The framework rejects a negative LargeChange with ArgumentOutOfRangeException.
                // The host must send zero or more.
                _HScrollBar.LargeChange = value;
            }
        }
        [DispId(8)]
        public int Maximum
        {
            get
            {
                return _HScrollBar.Maximum;
            }
            set
            {
                // When the new Maximum is below Minimum, the framework lowers Minimum to match.
                // When it is below the current Value, Value is lowered too. Example: with Minimum
                // 10, Maximum 50 and Value 20, setting Maximum to 5 leaves Minimum 5, Maximum 5
                // and Value 5.
                _HScrollBar.Maximum = value;
            }
        }
        [DispId(9)]
        public int Minimum
        {
            get
            {
                return _HScrollBar.Minimum;
            }
            set
            {
                // This is the mirror of Maximum. A new Minimum above Maximum raises Maximum to
                // match, and a new Minimum above Value raises Value. Example: with Minimum 0,
                // Maximum 50 and Value 20, setting Minimum to 60 leaves all three at 60.
                _HScrollBar.Minimum = value;
            }
        }
        [DispId(10)]
        public int SmallChange
        {
            get
            {
                return _HScrollBar.SmallChange;
            }
            set
            {
                // SmallChange is the step for the arrow buttons and arrow keys. As with
                // LargeChange, the framework throws ArgumentOutOfRangeException for a negative
                // number.
                _HScrollBar.SmallChange = value;
            }
        }
        [DispId(11)]
        public bool TabStop
        {
            get
            {
                return _HScrollBar.TabStop;
            }
            set
            {
                _HScrollBar.TabStop = value;
            }
        }
        [DispId(12)]
        public string Text
        {
            get
            {
                // A scroll bar draws no text, so this string is only stored. Changing it still
                // raises TextChanged (DispIds 122 to 127), and ResetText (DispId 551) sets it back
                // to empty.
                return _HScrollBar.Text;
            }
            set
            {
                _HScrollBar.Text = value;
            }
        }
        [DispId(13)]
        public int Value
        {
            get
            {
                return _HScrollBar.Value;
            }
            set
            {
                // The framework throws unless Minimum <= value <= Maximum, so the order of host
                // calls matters. To move to 150 on a bar limited to 100, set Maximum first and
                // Value second. A programmatic change raises ValueChanged (DispIds 182 to 187)
                // when the number differs, but never Scroll (DispIds 176 to 181).
                _HScrollBar.Value = value;
            }
        }
        [DispId(14)]
        public AccessibleObject AccessibilityObject
        {
            get
            {
                // The framework creates the accessible object on the first read and returns that
                // same object afterwards. It then converts to the VallaRel AccessibleObject type.
                return _HScrollBar.AccessibilityObject;
            }
        }
        [DispId(15)]
        public string AccessibleDefaultActionDescription
        {
            get
            {
                return _HScrollBar.AccessibleDefaultActionDescription;
            }
            set
            {
                _HScrollBar.AccessibleDefaultActionDescription = value;
            }
        }
        [DispId(16)]
        public string AccessibleDescription
        {
            get
            {
                return _HScrollBar.AccessibleDescription;
            }
            set
            {
                _HScrollBar.AccessibleDescription = value;
            }
        }
        [DispId(17)]
        public string AccessibleName
        {
            get
            {
                return _HScrollBar.AccessibleName;
            }
            set
            {
                _HScrollBar.AccessibleName = value;
            }
        }
        [DispId(18)]
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            get
            {
                // With AccessibleRole.Default the framework reports the role of the scroll bar's
                // own accessible object. Any other value here overrides that role.
                return _HScrollBar.AccessibleRole;
            }
            set
            {
                _HScrollBar.AccessibleRole = value;
            }
        }
        [DispId(19)]
        public bool AllowDrop
        {
            get
            {
                return _HScrollBar.AllowDrop;
            }
            set
            {
                // Drag-and-drop target events (DispIds 296 to 319) are raised only while this is
                // true. Turning it on registers the window as a drop target, which the framework
                // allows only on a single-threaded apartment thread and otherwise rejects with
                // InvalidOperationException.
                _HScrollBar.AllowDrop = value;
            }
        }
        [DispId(20)]
        public System.Windows.Forms.AnchorStyles Anchor
        {
            get
            {
                return _HScrollBar.Anchor;
            }
            set
            {
                // Anchor and Dock (DispId 43) exclude each other in the framework. Setting an
                // Anchor sets Dock back to None, and setting a Dock resets Anchor, so the host
                // should set only the one it wants.
                _HScrollBar.Anchor = value;
            }
        }
        [DispId(21)]
        public Point AutoScrollOffset
        {
            get
            {
                return _HScrollBar.AutoScrollOffset;
            }
            set
            {
                _HScrollBar.AutoScrollOffset = value;
            }
        }
        [DispId(22)]
        public LayoutEngine LayoutEngine
        {
            get
            {
                // The layout engine is read-only and converts to the type from
                // VallaRel.Windows.Forms.Layout. It decides how child controls are arranged when
                // Layout runs.
                return _HScrollBar.LayoutEngine;
            }
        }
        [DispId(23)]
        public BindingContext BindingContext
        {
            get
            {
                // BindingContext is ambient. An unset value is taken from the parent, so the same
                // binding context is shared down the control tree until one is assigned here.
                return _HScrollBar.BindingContext;
            }
            set
            {
                _HScrollBar.BindingContext = value;
            }
        }
        [DispId(24)]
        public int Bottom
        {
            get
            {
                // Derived by the framework as Top plus Height. For example, Top 40 and Height 17
                // give Bottom 57. To move the bottom edge, change Top or Height.
                return _HScrollBar.Bottom;
            }
        }
        [DispId(25)]
        public Rectangle Bounds
        {
            get
            {
                // Bounds combines Location and Size in one value. Setting it moves and resizes in
                // a single step, the same as SetBounds (DispId 558) with all four numbers. This
                // raises Move, LocationChanged, Resize and SizeChanged only for the parts that
                // actually change.
                return _HScrollBar.Bounds;
            }
            set
            {
                _HScrollBar.Bounds = value;
            }
        }
        [DispId(26)]
        public bool CanFocus
        {
            get
            {
                // CanFocus is false until a window handle exists, and also while the control or a
                // parent is hidden or disabled. A false result here means Focus (DispId 521) will
                // return false.
                return _HScrollBar.CanFocus;
            }
        }
        [DispId(27)]
        public bool CanSelect
        {
            get
            {
                // CanSelect also checks the framework's selectable style and the visibility and
                // enabled state of the whole parent chain. It governs Select (DispId 555) and tab
                // navigation.
                return _HScrollBar.CanSelect;
            }
        }
        [DispId(28)]
        public bool Capture
        {
            get
            {
                // Setting true captures the mouse, so mouse messages go to this control even
                // outside its bounds. Any change of capture, including losing it to another
                // window, raises MouseCaptureChanged (DispIds 416 to 421).
                return _HScrollBar.Capture;
            }
            set
            {
                _HScrollBar.Capture = value;
            }
        }
        [DispId(29)]
        public bool CausesValidation
        {
            get
            {
                // CausesValidation decides whether moving focus onto this control makes the
                // control losing focus run Validating and Validated (DispIds 482 to 493). Setting
                // it false lets focus arrive here without that validation.
                return _HScrollBar.CausesValidation;
            }
            set
            {
                _HScrollBar.CausesValidation = value;
            }
        }
        [DispId(30)]
        public Rectangle ClientRectangle
        {
            get
            {
                // Always located at 0,0 with the size of ClientSize, because client coordinates
                // start at the control's own client origin. PointToClient (DispId 539) maps screen
                // points into this space.
                return _HScrollBar.ClientRectangle;
            }
        }
        [DispId(31)]
        public Size ClientSize
        {
            get
            {
                // Setting ClientSize changes Size so that the client area reaches the requested
                // size. For a control without borders the two sizes are the same.
                return _HScrollBar.ClientSize;
            }
            set
            {
                _HScrollBar.ClientSize = value;
            }
        }
        [DispId(32)]
        public string CompanyName
        {
            get
            {
                // The framework reads this from the assembly that defines the control's runtime
                // type. For a plain framework scroll bar that is the framework's own assembly, not
                // the host application's. ProductName and ProductVersion (DispIds 60 and 61) come
                // from the same assembly.
                return _HScrollBar.CompanyName;
            }
        }
        [DispId(33)]
        public bool ContainsFocus
        {
            get
            {
                // ContainsFocus is true when this control or any child has focus. Focused (DispId
                // 45) is true only for this control itself.
                return _HScrollBar.ContainsFocus;
            }
        }
        [DispId(34)]
        public ContextMenu ContextMenu
        {
            get
            {
                // This is the older menu type. ContextMenuStrip (DispId 35) is a separate property
                // with its own change event, so setting one does not clear the other.
                return _HScrollBar.ContextMenu;
            }
            set
            {
                _HScrollBar.ContextMenu = value;
            }
        }
        [DispId(35)]
        public ContextMenuStrip ContextMenuStrip
        {
            get
            {
                return _HScrollBar.ContextMenuStrip;
            }
            set
            {
                _HScrollBar.ContextMenuStrip = value;
            }
        }
        [DispId(36)]
        public Control_ControlCollection Controls
        {
            get
            {
                // The child collection converts to Control_ControlCollection. Adding through it
                // sets the child's Parent to this control, the same as setting Parent (DispId 59)
                // on the child.
                return _HScrollBar.Controls;
            }
        }
        [DispId(37)]
        public bool Created
        {
            get
            {
                // Created is true once the handle exists and the framework has finished creating
                // the control. It stays false after Dispose.
                return _HScrollBar.Created;
            }
        }
        [DispId(38)]
        public Cursor Cursor
        {
            get
            {
                // Ambient: an unset cursor follows the parent's, and ResetCursor (DispId 544)
                // clears a cursor set here. UseWaitCursor (DispId 73) overrides the shown cursor
                // while true, without replacing this value.
                return _HScrollBar.Cursor;
            }
            set
            {
                _HScrollBar.Cursor = value;
            }
        }
        [DispId(39)]
        public ControlBindingsCollection DataBindings
        {
            get
            {
                // DataBindings is read-only. Bindings added through the returned collection tie
                // control properties such as Value to a data source and use the BindingContext
                // above.
                return _HScrollBar.DataBindings;
            }
        }
        [DispId(40)]
        public Rectangle DisplayRectangle
        {
            get
            {
                // The scroll bar does not scroll its own content, so this reports the same
                // rectangle as ClientRectangle.
                return _HScrollBar.DisplayRectangle;
            }
        }
        [DispId(41)]
        public bool IsDisposed
        {
            get
            {
                // True once Dispose (DispId 564) has run. The wrapper still holds the control
                // afterwards, but reading Handle then throws ObjectDisposedException, so the host
                // should check this before using a control whose lifetime it does not control.
                return _HScrollBar.IsDisposed;
            }
        }
        [DispId(42)]
        public bool Disposing
        {
            get
            {
                // True only while Dispose is running. A handler of Disposed or HandleDestroyed can
                // use it to tell a teardown apart from a handle being recreated.
                return _HScrollBar.Disposing;
            }
        }
        [DispId(43)]
        public System.Windows.Forms.DockStyle Dock
        {
            get
            {
                // Docking sizes the bar against an edge of its parent; for example, Bottom
                // stretches it across the parent's width. Setting Dock resets Anchor (DispId 20).
                return _HScrollBar.Dock;
            }
            set
            {
                _HScrollBar.Dock = value;
            }
        }
        [DispId(44)]
        public bool Enabled
        {
            get
            {
                // The getter also reflects the parents, so it reads false when any ancestor is
                // disabled even if true was set here. Changes inherited that way still raise
                // EnabledChanged.
                return _HScrollBar.Enabled;
            }
            set
            {
                _HScrollBar.Enabled = value;
            }
        }
        [DispId(45)]
        public bool Focused
        {
            get
            {
                // True only when this very control has keyboard focus; compare ContainsFocus
                // (DispId 33).
                return _HScrollBar.Focused;
            }
        }
        [DispId(46)]
        public IntPtr Handle
        {
            get
            {
                // Reading Handle creates the native window if it does not yet exist, which also
                // raises HandleCreated. When the framework's cross-thread checks are on, reading
                // it from a thread other than the owning UI thread throws
                // InvalidOperationException.
                return _HScrollBar.Handle;
            }
        }
        [DispId(47)]
        public bool HasChildren
        {
            get
            {
                // True when the Controls collection (DispId 36) holds at least one child.
                return _HScrollBar.HasChildren;
            }
        }
        [DispId(48)]
        public int Height
        {
            get
            {
                return _HScrollBar.Height;
            }
            set
            {
                _HScrollBar.Height = value;
            }
        }
        [DispId(49)]
        public bool IsHandleCreated
        {
            get
            {
                // Unlike Handle, this read never creates the window, so it is the way to test for
                // a handle without side effects.
                return _HScrollBar.IsHandleCreated;
            }
        }
        [DispId(50)]
        public bool InvokeRequired
        {
            get
            {
                // True when the caller runs on a thread other than the one owning the handle. In
                // that case property access should be routed through Invoke or BeginInvoke
                // (DispIds 509 to 510 and 533 to 536).
                return _HScrollBar.InvokeRequired;
            }
        }
        [DispId(51)]
        public bool IsAccessible
        {
            get
            {
                return _HScrollBar.IsAccessible;
            }
            set
            {
                _HScrollBar.IsAccessible = value;
            }
        }
        [DispId(52)]
        public bool IsMirrored
        {
            get
            {
                // Mirrored layout comes from RightToLeft combined with right-to-left layout on the
                // containing form. This property is read-only and cannot be set through the
                // wrapper.
                return _HScrollBar.IsMirrored;
            }
        }
        [DispId(53)]
        public int Left
        {
            get
            {
                return _HScrollBar.Left;
            }
            set
            {
                _HScrollBar.Left = value;
            }
        }
        [DispId(54)]
        public Point Location
        {
            get
            {
                // The position is in the parent's client coordinates, or in screen coordinates
                // when there is no parent. Point is the VallaRel type aliased at the top of the
                // file, so it converts on the way in and out.
                return _HScrollBar.Location;
            }
            set
            {
                _HScrollBar.Location = value;
            }
        }
        [DispId(55)]
        public Padding Margin
        {
            get
            {
                // Margin is read by the parent's layout engine to keep space around this control.
                // It does not change the control's own size.
                return _HScrollBar.Margin;
            }
            set
            {
                _HScrollBar.Margin = value;
            }
        }
        [DispId(56)]
        public Size MaximumSize
        {
            get
            {
                // A width or height of 0 means no limit in that dimension. For example, 0 by 20
                // caps the height at 20 but leaves the width free.
                return _HScrollBar.MaximumSize;
            }
            set
            {
                _HScrollBar.MaximumSize = value;
            }
        }
        [DispId(57)]
        public Size MinimumSize
        {
            get
            {
                // As with MaximumSize, 0 in a dimension means no lower bound. Raising it above the
                // current size makes the framework grow the control to fit.
                return _HScrollBar.MinimumSize;
            }
            set
            {
                _HScrollBar.MinimumSize = value;
            }
        }
        [DispId(58)]
        public string Name
        {
            get
            {
                // Name is only stored and is not required to be unique.
                return _HScrollBar.Name;
            }
            set
            {
                _HScrollBar.Name = value;
            }
        }
        [DispId(59)]
        public Control Parent
        {
            get
            {
                // Setting a parent adds the control to that parent's Controls collection and
                // removes it from the old one. Null detaches it. Either change raises
                // ParentChanged (DispIds 494 to 499).
                return _HScrollBar.Parent;
            }
            set
            {
                _HScrollBar.Parent = value;
            }
        }
        [DispId(60)]
        public string ProductName
        {
            get
            {
                return _HScrollBar.ProductName;
            }
        }
        [DispId(61)]
        public string ProductVersion
        {
            get
            {
                return _HScrollBar.ProductVersion;
            }
        }
        [DispId(62)]
        public bool RecreatingHandle
        {
            get
            {
                // True only while the framework destroys and recreates the window, for example
                // after a style change. During that time HandleDestroyed and HandleCreated fire
                // without the control being disposed.
                return _HScrollBar.RecreatingHandle;
            }
        }
        [DispId(63)]
        public Region Region
        {
            get
            {
                // A region limits the visible window to a non-rectangular shape. Null restores the
                // full rectangle. Changes raise RegionChanged (DispIds 248 to 253).
                return _HScrollBar.Region;
            }
            set
            {
                _HScrollBar.Region = value;
            }
        }
        [DispId(64)]
        public int Right
        {
            get
            {
                // Derived as Left plus Width. For example, Left 12 and Width 200 give Right 212.
                // It cannot be set directly.
                return _HScrollBar.Right;
            }
        }
        [DispId(65)]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            get
            {
                // Ambient: the Inherit value follows the parent's setting, and ResetRightToLeft
                // (DispId 547) restores that. Changing it can recreate the window handle.
                return _HScrollBar.RightToLeft;
            }
            set
            {
                _HScrollBar.RightToLeft = value;
            }
        }
        /// <summary>
        /// The framework site is converted through ClrUtils in both directions, so the host only
        /// ever sees its own ISite wrapper type.
        /// </summary>
        [DispId(66)]
        public ISite Site
        {
            get
            {
                return ClrUtils.Wrap<ISite>(_HScrollBar.Site);
            }
            set
            {
                _HScrollBar.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }
        [DispId(67)]
        public Size Size
        {
            get
            {
                return _HScrollBar.Size;
            }
            set
            {
                _HScrollBar.Size = value;
            }
        }
        [DispId(68)]
        public int TabIndex
        {
            get
            {
                // TabIndex sets the order of siblings for Tab navigation, from low to high. Equal
                // values fall back to the order in the parent's Controls collection.
                return _HScrollBar.TabIndex;
            }
            set
            {
                _HScrollBar.TabIndex = value;
            }
        }
        /// <summary>
        /// Tag passes the object through as it is. Tag_ (DispId 70) reads and writes the same Tag
        /// slot, but converts through the host's generic object wrapper.
        /// </summary>
        [DispId(69)]
        public object Tag
        {
            get
            {
                // The object passes through unconverted. A host that needs a value it can call
                // methods on should read Tag_ (DispId 70) instead.
                return _HScrollBar.Tag;
            }
            set
            {
                _HScrollBar.Tag = value;
            }
        }

        /// <summary>
        /// Same storage as Tag. Values set through either property are visible through the other.
        /// </summary>
        [DispId(70)]
        public ClrObject Tag_
        {
            get { return ClrUtils.AsClrObject(_HScrollBar.Tag); }
            // Because the value is unwrapped before it is stored, a later read through Tag (DispId
            // 69) returns the underlying object, not the host wrapper that was passed in.
            set { _HScrollBar.Tag = ClrUtils.UnwrapObject(value); }
        }
        [DispId(71)]
        public int Top
        {
            get
            {
                return _HScrollBar.Top;
            }
            set
            {
                _HScrollBar.Top = value;
            }
        }
        [DispId(72)]
        public Control TopLevelControl
        {
            get
            {
                // TopLevelControl walks up the parent chain to the top-level container, usually
                // the form. It is null when the control has not yet been placed in such a
                // container.
                return _HScrollBar.TopLevelControl;
            }
        }
        [DispId(73)]
        public bool UseWaitCursor
        {
            get
            {
                return _HScrollBar.UseWaitCursor;
            }
            set
            {
                _HScrollBar.UseWaitCursor = value;
            }
        }
        [DispId(74)]
        public bool Visible
        {
            get
            {
                // The getter reflects the parents, so the result is false when any ancestor is
                // hidden, even after true was set here. Hide and Show (DispIds 526 and 560) set
                // this same flag.
                return _HScrollBar.Visible;
            }
            set
            {
                _HScrollBar.Visible = value;
            }
        }
        [DispId(75)]
        public int Width
        {
            get
            {
                // Width is one part of Size. Setting it alone leaves the height and location
                // unchanged, and it raises Resize and SizeChanged when the width actually changes.
                return _HScrollBar.Width;
            }
            set
            {
                _HScrollBar.Width = value;
            }
        }
        /// <summary>
        /// Wrapped in both directions, like Site.
        /// </summary>
        [DispId(76)]
        public IWindowTarget WindowTarget
        {
            get
            {
                return ClrUtils.Wrap<IWindowTarget>(_HScrollBar.WindowTarget);
            }
            set
            {
                _HScrollBar.WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value);
            }
        }
        [DispId(77)]
        public Size PreferredSize
        {
            get
            {
                // Computed each time it is read, as GetPreferredSize (DispId 508) with an empty
                // proposed size. It is the size the control would choose when auto-sized.
                return _HScrollBar.PreferredSize;
            }
        }
        [DispId(78)]
        public Padding Padding
        {
            get
            {
                return _HScrollBar.Padding;
            }
            set
            {
                _HScrollBar.Padding = value;
            }
        }
        [DispId(79)]
        public IContainer Container
        {
            get
            {
                // There is no setter because the framework property is read-only. The container is
                // the one the control was added to as a component, through its site.
                return ClrUtils.Wrap<IContainer>(_HScrollBar.Container);
            }
        }
    #endregion Properties & fields

    #region Event registering methods
        /// <summary>
        /// Events are exposed in groups of six numbers: add and remove with a managed handler, add
        /// and remove with a host object plus function pointer, and add and remove with a host
        /// object plus delegate. Each add wraps the handler in a new lambda before subscribing, and
        /// a null handler is ignored without any error.
        /// </summary>
        [DispId(80)]
        public void Add_AutoSizeChanged(EventHandler Event)
        {
            // KeepHandler receives the host's handler together with the adapting lambda, and
            // whatever delegate it returns is what the event is given. The lambda captures the
            // host's handler, so the subscription keeps that handler reachable for as long as the
            // control holds the event.
            if (Event != null)
                _HScrollBar.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(81)]
        public void Remove_AutoSizeChanged(EventHandler Event)
        {
            // The lambda built here is a new instance, not the one subscribed by the add. Passing
            // it straight to the event would detach nothing. What is actually detached is whatever
            // TakeHandler returns for this event name, control and handler, so add and remove must
            // pass the identical string and handler.
            if (Event != null)
                _HScrollBar.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Registration goes through the shared ClrEventCallbacks instance, keyed by the framework
        /// event name written as a string, the control, and the host object. The string is the
        /// exact name of the framework event.
        /// </summary>
        [DispId(82)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The control is passed as the key, never this wrapper. A registration made through
            // one wrapper can therefore be removed through any other wrapper of the same control.
            // The host object and function pointer are passed on unchecked.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        /// <summary>
        /// Only the function pointer and the control identify the registration to remove. The host
        /// object is not passed here.
        /// </summary>
        [DispId(83)]
        public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(84)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the delegate form of DispId 82, with the same event name and control. The
            // matching removal is DispId 85, which takes this same delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        /// <summary>
        /// Removes a registration that was made with a delegate. Its key matches the one used by
        /// the delegate-based add.
        /// </summary>
        [DispId(85)]
        public void Remove_AutoSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _HScrollBar, ADelegate);
        }

        [DispId(86)]
        public void Add_BackColorChanged(EventHandler Event)
        {
            // The framework raises BackColorChanged both when a color is set here and when a
            // parent's change flows down to a control with no color of its own. Handlers can fire
            // without a call to DispId 1.
            if (Event != null)
                _HScrollBar.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(87)]
        public void Remove_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(88)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(89)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(90)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(91)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _HScrollBar, ADelegate);
        }

        [DispId(92)]
        public void Add_BackgroundImageChanged(EventHandler Event)
        {
            // Raised when the BackgroundImage reference changes. Drawing into an image already
            // assigned does not raise it.
            if (Event != null)
                _HScrollBar.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(93)]
        public void Remove_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(94)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(95)]
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(96)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(97)]
        public void Remove_BackgroundImageChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _HScrollBar, ADelegate);
        }

        [DispId(98)]
        public void Add_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(99)]
        public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(100)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(101)]
        public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(102)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(103)]
        public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _HScrollBar, ADelegate);
        }

        [DispId(104)]
        public void Add_ForeColorChanged(EventHandler Event)
        {
            // Like BackColorChanged, this also fires when an inherited fore color changes on the
            // parent.
            if (Event != null)
                _HScrollBar.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(105)]
        public void Remove_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(106)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(107)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(108)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(109)]
        public void Remove_ForeColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _HScrollBar, ADelegate);
        }

        [DispId(110)]
        public void Add_FontChanged(EventHandler Event)
        {
            // FontChanged also fires when a parent's font changes and this control has no font of
            // its own, because Font is ambient.
            if (Event != null)
                _HScrollBar.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(111)]
        public void Remove_FontChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(112)]
        public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(113)]
        public void Remove_FontChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(114)]
        public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(115)]
        public void Remove_FontChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _HScrollBar, ADelegate);
        }

        [DispId(116)]
        public void Add_ImeModeChanged(EventHandler Event)
        {
            // Raised when ImeMode changes, whether through DispId 6 or ResetImeMode (DispId 563).
            if (Event != null)
                _HScrollBar.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(117)]
        public void Remove_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(118)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(119)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(120)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(121)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _HScrollBar, ADelegate);
        }

        [DispId(122)]
        public void Add_TextChanged(EventHandler Event)
        {
            // Raised for a Text change through DispId 12 and for ResetText (DispId 551) when the
            // text was not already empty.
            if (Event != null)
                _HScrollBar.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(123)]
        public void Remove_TextChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(124)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(125)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(126)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(127)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _HScrollBar, ADelegate);
        }

        [DispId(128)]
        public void Add_Click(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(129)]
        public void Remove_Click(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(130)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(131)]
        public void Remove_Click(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _HScrollBar, FunctionPointer);
        }

        [DispId(132)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(133)]
        public void Remove_Click(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _HScrollBar, ADelegate);
        }

        [DispId(134)]
        public void Add_Paint(PaintEventHandler Event)
        {
            // The generic argument fixes the lambda's type as the framework delegate the Paint
            // event requires. The lambda then calls the host's handler, passing the framework
            // arguments to that handler's parameter type. This adapter is why the framework event
            // can accept a handler of another delegate type, and the same holds for every typed
            // event below.
            if (Event != null)
                _HScrollBar.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(135)]
        public void Remove_Paint(PaintEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(136)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(137)]
        public void Remove_Paint(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _HScrollBar, FunctionPointer);
        }

        [DispId(138)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(139)]
        public void Remove_Paint(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _HScrollBar, ADelegate);
        }

        [DispId(140)]
        public void Add_DoubleClick(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(141)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(142)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(143)]
        public void Remove_DoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _HScrollBar, FunctionPointer);
        }

        [DispId(144)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(145)]
        public void Remove_DoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _HScrollBar, ADelegate);
        }

        [DispId(146)]
        public void Add_MouseClick(MouseEventHandler Event)
        {
            // MouseClick arrives with button and position in client coordinates. Only the managed
            // handler form of the group checks for null; the pointer and delegate forms pass their
            // arguments on unchecked.
            if (Event != null)
                _HScrollBar.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(147)]
        public void Remove_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(148)]
        public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(149)]
        public void Remove_MouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _HScrollBar, FunctionPointer);
        }

        [DispId(150)]
        public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(151)]
        public void Remove_MouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _HScrollBar, ADelegate);
        }

        [DispId(152)]
        public void Add_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(153)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(154)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(155)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _HScrollBar, FunctionPointer);
        }

        [DispId(156)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(157)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _HScrollBar, ADelegate);
        }

        [DispId(158)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(159)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(160)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(161)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _HScrollBar, FunctionPointer);
        }

        [DispId(162)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(163)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _HScrollBar, ADelegate);
        }

        [DispId(164)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(165)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(166)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(167)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _HScrollBar, FunctionPointer);
        }

        [DispId(168)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(169)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _HScrollBar, ADelegate);
        }

        [DispId(170)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(171)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(172)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(173)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _HScrollBar, FunctionPointer);
        }

        [DispId(174)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(175)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _HScrollBar, ADelegate);
        }

        [DispId(176)]
        public void Add_Scroll(ScrollEventHandler Event)
        {
            // Scroll is raised only by user interaction, such as arrow clicks, track clicks, thumb
            // drags and keys, and not by setting Value (DispId 13). A single thumb drag raises it
            // many times and ends with the EndScroll event type.
            if (Event != null)
                _HScrollBar.Scroll += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(177)]
        public void Remove_Scroll(ScrollEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.Scroll -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(178)]
        public void Add_Scroll(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(179)]
        public void Remove_Scroll(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _HScrollBar, FunctionPointer);
        }

        [DispId(180)]
        public void Add_Scroll(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(181)]
        public void Remove_Scroll(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _HScrollBar, ADelegate);
        }

        [DispId(182)]
        public void Add_ValueChanged(EventHandler Event)
        {
            // ValueChanged fires for every change of Value, whether from the user or from DispId
            // 13, but not when the same number is set again. Use this to react to any change, and
            // Scroll to react only to the user.
            if (Event != null)
                _HScrollBar.ValueChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ValueChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(183)]
        public void Remove_ValueChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.ValueChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ValueChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(184)]
        public void Add_ValueChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ValueChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(185)]
        public void Remove_ValueChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValueChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(186)]
        public void Add_ValueChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ValueChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(187)]
        public void Remove_ValueChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValueChanged", _HScrollBar, ADelegate);
        }

        [DispId(188)]
        public void Add_BindingContextChanged(EventHandler Event)
        {
            // Also raised when an inherited binding context changes through the parent, because
            // BindingContext is ambient.
            if (Event != null)
                _HScrollBar.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(189)]
        public void Remove_BindingContextChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(190)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(191)]
        public void Remove_BindingContextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(192)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(193)]
        public void Remove_BindingContextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _HScrollBar, ADelegate);
        }

        [DispId(194)]
        public void Add_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(195)]
        public void Remove_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(196)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(197)]
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(198)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(199)]
        public void Remove_CausesValidationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _HScrollBar, ADelegate);
        }

        [DispId(200)]
        public void Add_ClientSizeChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(201)]
        public void Remove_ClientSizeChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(202)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(203)]
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(204)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(205)]
        public void Remove_ClientSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _HScrollBar, ADelegate);
        }

        [DispId(206)]
        public void Add_ContextMenuChanged(EventHandler Event)
        {
            // Covers only the older ContextMenu property. ContextMenuStrip changes raise their own
            // event at DispIds 212 to 217.
            if (Event != null)
                _HScrollBar.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(207)]
        public void Remove_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(208)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(209)]
        public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(210)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(211)]
        public void Remove_ContextMenuChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _HScrollBar, ADelegate);
        }

        [DispId(212)]
        public void Add_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(213)]
        public void Remove_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(214)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(215)]
        public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(216)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(217)]
        public void Remove_ContextMenuStripChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _HScrollBar, ADelegate);
        }

        [DispId(218)]
        public void Add_CursorChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(219)]
        public void Remove_CursorChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(220)]
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(221)]
        public void Remove_CursorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(222)]
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(223)]
        public void Remove_CursorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _HScrollBar, ADelegate);
        }

        [DispId(224)]
        public void Add_DockChanged(EventHandler Event)
        {
            // DockChanged fires when Dock is set to a different value, including the implicit
            // reset caused by setting Anchor.
            if (Event != null)
                _HScrollBar.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(225)]
        public void Remove_DockChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(226)]
        public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(227)]
        public void Remove_DockChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(228)]
        public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(229)]
        public void Remove_DockChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _HScrollBar, ADelegate);
        }

        [DispId(230)]
        public void Add_EnabledChanged(EventHandler Event)
        {
            // Like the Enabled getter, this event follows the parent chain. Disabling a parent
            // raises it on this control too when the control was itself enabled.
            if (Event != null)
                _HScrollBar.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(231)]
        public void Remove_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(232)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(233)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(234)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(235)]
        public void Remove_EnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _HScrollBar, ADelegate);
        }

        [DispId(236)]
        public void Add_LocationChanged(EventHandler Event)
        {
            // A single change of location raises both Move (DispIds 446 to 451) and
            // LocationChanged. A host subscribing to both should expect two calls for one move.
            if (Event != null)
                _HScrollBar.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(237)]
        public void Remove_LocationChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(238)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(239)]
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(240)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(241)]
        public void Remove_LocationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _HScrollBar, ADelegate);
        }

        [DispId(242)]
        public void Add_MarginChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(243)]
        public void Remove_MarginChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(244)]
        public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(245)]
        public void Remove_MarginChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(246)]
        public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(247)]
        public void Remove_MarginChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _HScrollBar, ADelegate);
        }

        [DispId(248)]
        public void Add_RegionChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(249)]
        public void Remove_RegionChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(250)]
        public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(251)]
        public void Remove_RegionChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(252)]
        public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(253)]
        public void Remove_RegionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _HScrollBar, ADelegate);
        }

        [DispId(254)]
        public void Add_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(255)]
        public void Remove_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(256)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(257)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(258)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(259)]
        public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _HScrollBar, ADelegate);
        }

        [DispId(260)]
        public void Add_SizeChanged(EventHandler Event)
        {
            // As with Move and LocationChanged, one size change raises both Resize (DispIds 458 to
            // 463) and SizeChanged.
            if (Event != null)
                _HScrollBar.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(261)]
        public void Remove_SizeChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(262)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(263)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(264)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(265)]
        public void Remove_SizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _HScrollBar, ADelegate);
        }

        [DispId(266)]
        public void Add_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(267)]
        public void Remove_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(268)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(269)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(270)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(271)]
        public void Remove_TabIndexChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _HScrollBar, ADelegate);
        }

        [DispId(272)]
        public void Add_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(273)]
        public void Remove_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(274)]
        public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(275)]
        public void Remove_TabStopChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(276)]
        public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(277)]
        public void Remove_TabStopChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _HScrollBar, ADelegate);
        }

        [DispId(278)]
        public void Add_VisibleChanged(EventHandler Event)
        {
            // Also raised when visibility changes because a parent is shown or hidden, since
            // Visible reflects the parent chain.
            if (Event != null)
                _HScrollBar.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(279)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(280)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(281)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(282)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(283)]
        public void Remove_VisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _HScrollBar, ADelegate);
        }

        [DispId(284)]
        public void Add_ControlAdded(ControlEventHandler Event)
        {
            // Raised on this control when a child is added to its Controls collection (DispId 36),
            // not when this control is added to a parent. For the latter, use ParentChanged.
            if (Event != null)
                _HScrollBar.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(285)]
        public void Remove_ControlAdded(ControlEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(286)]
        public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(287)]
        public void Remove_ControlAdded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _HScrollBar, FunctionPointer);
        }

        [DispId(288)]
        public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(289)]
        public void Remove_ControlAdded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _HScrollBar, ADelegate);
        }

        [DispId(290)]
        public void Add_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(291)]
        public void Remove_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(292)]
        public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(293)]
        public void Remove_ControlRemoved(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _HScrollBar, FunctionPointer);
        }

        [DispId(294)]
        public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(295)]
        public void Remove_ControlRemoved(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _HScrollBar, ADelegate);
        }

        [DispId(296)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            // DragDrop and the rest of the drop target group (DragEnter, DragOver, DragLeave) are
            // raised only while AllowDrop (DispId 19) is true.
            if (Event != null)
                _HScrollBar.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(297)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _HScrollBar.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(298)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(299)]
        public void Remove_DragDrop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _HScrollBar, FunctionPointer);
        }

        [DispId(300)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(301)]
        public void Remove_DragDrop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _HScrollBar, ADelegate);
        }

        [DispId(302)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _HScrollBar.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(303)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _HScrollBar.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(304)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(305)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _HScrollBar, FunctionPointer);
        }

        [DispId(306)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(307)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _HScrollBar, ADelegate);
        }

        [DispId(308)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _HScrollBar.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(309)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _HScrollBar.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(310)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(311)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _HScrollBar, FunctionPointer);
        }

        [DispId(312)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(313)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _HScrollBar, ADelegate);
        }

        [DispId(314)]
        public void Add_DragLeave(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(315)]
        public void Remove_DragLeave(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(316)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(317)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _HScrollBar, FunctionPointer);
        }

        [DispId(318)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(319)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _HScrollBar, ADelegate);
        }

        [DispId(320)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            // GiveFeedback is raised on the control that started a drag with DoDragDrop (DispIds
            // 515 and 516), repeatedly while the drag is in progress. It is not raised on the drop
            // target.
            if (Event != null)
                _HScrollBar.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(321)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
                _HScrollBar.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(322)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(323)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _HScrollBar, FunctionPointer);
        }

        [DispId(324)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(325)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _HScrollBar, ADelegate);
        }

        [DispId(326)]
        public void Add_HandleCreated(EventHandler Event)
        {
            // HandleCreated can fire more than once over a control's life, because the framework
            // recreates the handle in some cases (see RecreatingHandle, DispId 62). Setup that
            // must run once needs its own guard.
            if (Event != null)
                _HScrollBar.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(327)]
        public void Remove_HandleCreated(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(328)]
        public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(329)]
        public void Remove_HandleCreated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _HScrollBar, FunctionPointer);
        }

        [DispId(330)]
        public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(331)]
        public void Remove_HandleCreated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _HScrollBar, ADelegate);
        }

        [DispId(332)]
        public void Add_HandleDestroyed(EventHandler Event)
        {
            // Fires both for handle recreation and for disposal. Disposing (DispId 42) tells the
            // two apart inside a handler.
            if (Event != null)
                _HScrollBar.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(333)]
        public void Remove_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(334)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(335)]
        public void Remove_HandleDestroyed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _HScrollBar, FunctionPointer);
        }

        [DispId(336)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(337)]
        public void Remove_HandleDestroyed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _HScrollBar, ADelegate);
        }

        [DispId(338)]
        public void Add_HelpRequested(HelpEventHandler Event)
        {
            // Raised when the user asks for help while the control has focus, typically with the
            // F1 key.
            if (Event != null)
                _HScrollBar.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(339)]
        public void Remove_HelpRequested(HelpEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(340)]
        public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(341)]
        public void Remove_HelpRequested(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _HScrollBar, FunctionPointer);
        }

        [DispId(342)]
        public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(343)]
        public void Remove_HelpRequested(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _HScrollBar, ADelegate);
        }

        [DispId(344)]
        public void Add_Invalidated(InvalidateEventHandler Event)
        {
            // Raised by each Invalidate overload (DispIds 527 to 532), with the invalidated
            // rectangle in the arguments. The repaint itself follows later through Paint.
            if (Event != null)
                _HScrollBar.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(345)]
        public void Remove_Invalidated(InvalidateEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(346)]
        public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(347)]
        public void Remove_Invalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _HScrollBar, FunctionPointer);
        }

        [DispId(348)]
        public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(349)]
        public void Remove_Invalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _HScrollBar, ADelegate);
        }

        [DispId(350)]
        public void Add_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(351)]
        public void Remove_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(352)]
        public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(353)]
        public void Remove_PaddingChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(354)]
        public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(355)]
        public void Remove_PaddingChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _HScrollBar, ADelegate);
        }

        [DispId(356)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            // Raised on the drag source during DoDragDrop so it can decide whether the drag
            // continues, drops or is cancelled, based on keys such as Escape.
            if (Event != null)
                _HScrollBar.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(357)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
                _HScrollBar.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(358)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(359)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _HScrollBar, FunctionPointer);
        }

        [DispId(360)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(361)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _HScrollBar, ADelegate);
        }

        [DispId(362)]
        public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(363)]
        public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(364)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(365)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _HScrollBar, FunctionPointer);
        }

        [DispId(366)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(367)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _HScrollBar, ADelegate);
        }

        [DispId(368)]
        public void Add_Enter(EventHandler Event)
        {
            // For keyboard focus the framework raises Enter, GotFocus, Leave, Validating,
            // Validated and LostFocus in that order. Enter and Leave are the ones to use for focus
            // logic, and GotFocus and LostFocus are the lower-level pair.
            if (Event != null)
                _HScrollBar.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(369)]
        public void Remove_Enter(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(370)]
        public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(371)]
        public void Remove_Enter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _HScrollBar, FunctionPointer);
        }

        [DispId(372)]
        public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(373)]
        public void Remove_Enter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _HScrollBar, ADelegate);
        }

        [DispId(374)]
        public void Add_GotFocus(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(375)]
        public void Remove_GotFocus(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(376)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(377)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _HScrollBar, FunctionPointer);
        }

        [DispId(378)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(379)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _HScrollBar, ADelegate);
        }

        [DispId(380)]
        public void Add_KeyDown(KeyEventHandler Event)
        {
            // KeyDown reports the physical key. KeyPress (DispIds 386 to 391) reports the
            // resulting character, and PreviewKeyDown (DispIds 452 to 457) runs before both.
            if (Event != null)
                _HScrollBar.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(381)]
        public void Remove_KeyDown(KeyEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(382)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(383)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _HScrollBar, FunctionPointer);
        }

        [DispId(384)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(385)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _HScrollBar, ADelegate);
        }

        [DispId(386)]
        public void Add_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(387)]
        public void Remove_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(388)]
        public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(389)]
        public void Remove_KeyPress(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _HScrollBar, FunctionPointer);
        }

        [DispId(390)]
        public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(391)]
        public void Remove_KeyPress(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _HScrollBar, ADelegate);
        }

        [DispId(392)]
        public void Add_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(393)]
        public void Remove_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(394)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(395)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _HScrollBar, FunctionPointer);
        }

        [DispId(396)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(397)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _HScrollBar, ADelegate);
        }

        [DispId(398)]
        public void Add_Layout(LayoutEventHandler Event)
        {
            // Layout is raised by PerformLayout (DispIds 537 and 538), by size and child changes,
            // and by ResumeLayout (DispIds 552 and 553). It is not raised while layout is
            // suspended through SuspendLayout (DispId 561).
            if (Event != null)
                _HScrollBar.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(399)]
        public void Remove_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(400)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(401)]
        public void Remove_Layout(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _HScrollBar, FunctionPointer);
        }

        [DispId(402)]
        public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(403)]
        public void Remove_Layout(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _HScrollBar, ADelegate);
        }

        [DispId(404)]
        public void Add_Leave(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(405)]
        public void Remove_Leave(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(406)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(407)]
        public void Remove_Leave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _HScrollBar, FunctionPointer);
        }

        [DispId(408)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(409)]
        public void Remove_Leave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _HScrollBar, ADelegate);
        }

        [DispId(410)]
        public void Add_LostFocus(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(411)]
        public void Remove_LostFocus(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(412)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(413)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _HScrollBar, FunctionPointer);
        }

        [DispId(414)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(415)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _HScrollBar, ADelegate);
        }

        [DispId(416)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(417)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(418)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(419)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(420)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(421)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _HScrollBar, ADelegate);
        }

        [DispId(422)]
        public void Add_MouseEnter(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(423)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(424)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(425)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _HScrollBar, FunctionPointer);
        }

        [DispId(426)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(427)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _HScrollBar, ADelegate);
        }

        [DispId(428)]
        public void Add_MouseLeave(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(429)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(430)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(431)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _HScrollBar, FunctionPointer);
        }

        [DispId(432)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(433)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _HScrollBar, ADelegate);
        }

        [DispId(434)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(435)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(436)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(437)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _HScrollBar, FunctionPointer);
        }

        [DispId(438)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(439)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _HScrollBar, ADelegate);
        }

        [DispId(440)]
        public void Add_MouseWheel(MouseEventHandler Event)
        {
            // MouseWheel is raised only while the control has focus. Its delta is in multiples of
            // 120 per notch, so one notch away from the user arrives as 120 and one notch toward
            // the user as -120.
            if (Event != null)
                _HScrollBar.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(441)]
        public void Remove_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(442)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(443)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _HScrollBar, FunctionPointer);
        }

        [DispId(444)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(445)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _HScrollBar, ADelegate);
        }

        [DispId(446)]
        public void Add_Move(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(447)]
        public void Remove_Move(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(448)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(449)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _HScrollBar, FunctionPointer);
        }

        [DispId(450)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(451)]
        public void Remove_Move(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _HScrollBar, ADelegate);
        }

        [DispId(452)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            // PreviewKeyDown runs before KeyDown and lets a handler mark a key such as an arrow or
            // Tab as input, so the control receives it instead of the framework using it for
            // navigation.
            if (Event != null)
                _HScrollBar.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(453)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(454)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(455)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _HScrollBar, FunctionPointer);
        }

        [DispId(456)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(457)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _HScrollBar, ADelegate);
        }

        [DispId(458)]
        public void Add_Resize(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(459)]
        public void Remove_Resize(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(460)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(461)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _HScrollBar, FunctionPointer);
        }

        [DispId(462)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(463)]
        public void Remove_Resize(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _HScrollBar, ADelegate);
        }

        [DispId(464)]
        public void Add_ChangeUICues(UICuesEventHandler Event)
        {
            // Raised when focus or keyboard cue display changes, for example when pressing Alt
            // reveals keyboard cues.
            if (Event != null)
                _HScrollBar.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(465)]
        public void Remove_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(466)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(467)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _HScrollBar, FunctionPointer);
        }

        [DispId(468)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(469)]
        public void Remove_ChangeUICues(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _HScrollBar, ADelegate);
        }

        [DispId(470)]
        public void Add_StyleChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(471)]
        public void Remove_StyleChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(472)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(473)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(474)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(475)]
        public void Remove_StyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _HScrollBar, ADelegate);
        }

        [DispId(476)]
        public void Add_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(477)]
        public void Remove_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(478)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(479)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(480)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(481)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _HScrollBar, ADelegate);
        }

        [DispId(482)]
        public void Add_Validating(CancelEventHandler Event)
        {
            // The generic argument here is the ComponentModel delegate, because the framework
            // declares Validating with that type and not with a forms type. Validating runs only
            // when focus moves to a control whose CausesValidation (DispId 29) is true.
            if (Event != null)
                _HScrollBar.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(483)]
        public void Remove_Validating(CancelEventHandler Event)
        {
            if (Event != null)
                _HScrollBar.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(484)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(485)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _HScrollBar, FunctionPointer);
        }

        [DispId(486)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(487)]
        public void Remove_Validating(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _HScrollBar, ADelegate);
        }

        [DispId(488)]
        public void Add_Validated(EventHandler Event)
        {
            // Validated follows Validating only when no Validating handler cancelled. If
            // validation is cancelled, focus stays on this control and this event is skipped.
            if (Event != null)
                _HScrollBar.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(489)]
        public void Remove_Validated(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(490)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(491)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _HScrollBar, FunctionPointer);
        }

        [DispId(492)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(493)]
        public void Remove_Validated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _HScrollBar, ADelegate);
        }

        [DispId(494)]
        public void Add_ParentChanged(EventHandler Event)
        {
            // Raised when Parent (DispId 59) changes, including adding to or removing from another
            // control's Controls collection.
            if (Event != null)
                _HScrollBar.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(495)]
        public void Remove_ParentChanged(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(496)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(497)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _HScrollBar, FunctionPointer);
        }

        [DispId(498)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(499)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _HScrollBar, ADelegate);
        }

        [DispId(500)]
        public void Add_Disposed(EventHandler Event)
        {
            // Disposed is raised once by Dispose (DispId 564), after the control has released its
            // resources. A handler can use it to drop host references to this wrapper.
            if (Event != null)
                _HScrollBar.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(501)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
                _HScrollBar.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _HScrollBar, Event, (sender, e) => Event(sender, e));
        }

        [DispId(502)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _HScrollBar, DelphiObject, FunctionPointer); 
            
        }

        [DispId(503)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _HScrollBar, FunctionPointer);
        }

        [DispId(504)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _HScrollBar, DelphiObject, ADelegate);
            
        }

        [DispId(505)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _HScrollBar, ADelegate);
        }
    #endregion Event registering methods 

    #region Methods
        /// <summary>
        /// Returns the wrapper's own string, not the wrapped control's text.
        /// </summary>
        [DispId(506)]
        public override String ToString()
        {
            // object.ToString uses the non-virtual object.GetType, not the hiding GetType at
            // DispId 579. The result is therefore the wrapper's full type name,
            // "VallaRel.Windows.Forms.HScrollBar", never the framework type name.
            return base.ToString();
        }

        [DispId(507)]
        public void ResetBindings()
        {
            _HScrollBar.ResetBindings();
        }

        [DispId(508)]
        public Size GetPreferredSize(Size proposedSize)
        {
            // Size is the aliased VallaRel type, so the proposed size converts into the framework
            // size and the result converts back. A proposed 0 by 0 asks for the unconstrained
            // size, the same value PreferredSize (DispId 77) reads.
            return _HScrollBar.GetPreferredSize(proposedSize);
        }

        /// <summary>
        /// The framework's IAsyncResult is wrapped so the host can pass it back to EndInvoke
        /// (DispId 518 or 519), which unwraps it again.
        /// </summary>
        [DispId(509)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            // BeginInvoke queues the delegate to the thread that owns the handle and returns at
            // once. The framework throws InvalidOperationException when neither this control nor
            // any ancestor has a window handle yet.
            return ClrUtils.Wrap<IAsyncResult>(_HScrollBar.BeginInvoke(method));
        }

        [DispId(510)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
        {
            // The host array is converted to object[] before the call. Invoke (DispId 535 and 536)
            // does the same.
            return ClrUtils.Wrap<IAsyncResult>(_HScrollBar.BeginInvoke(method, (object[])args));
        }

        [DispId(511)]
        public void BringToFront()
        {
            // Moves the control to the front of its siblings' z-order by moving it to the start of
            // the parent's Controls collection. SendToBack (DispId 557) does the reverse.
            _HScrollBar.BringToFront();
        }

        [DispId(512)]
        public Boolean Contains(Control ctl)
        {
            // The framework walks up from the argument's parent, so the result is true for a child
            // or deeper descendant, false for this control itself, and false for null.
            return _HScrollBar.Contains(ctl);
        }

        [DispId(513)]
        public Graphics CreateGraphics()
        {
            // The Graphics draws directly on the window and creates the handle if needed. Anything
            // drawn is lost on the next repaint, and the caller is responsible for disposing it.
            return _HScrollBar.CreateGraphics();
        }

        [DispId(514)]
        public void CreateControl()
        {
            // CreateControl creates the handle and children only when the control is visible. For
            // a hidden control it leaves IsHandleCreated false; for a control already created it
            // does nothing.
            _HScrollBar.CreateControl();
        }

        /// <summary>
        /// The data is unwrapped before the call, so host wrappers reach the drag operation as the
        /// underlying objects. Overload 516 does the same for ClrObject input.
        /// </summary>
        [DispId(515)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(Object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // DoDragDrop blocks until the drag ends. While it runs, GiveFeedback and
            // QueryContinueDrag are raised on this control, and the returned value is the effect
            // that was finally performed, or None.
            return _HScrollBar.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }

        [DispId(516)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _HScrollBar.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }

        [DispId(517)]
        public void DrawToBitmap(Bitmap bitmap, Rectangle targetBounds)
        {
            // targetBounds is in the bitmap's own coordinates. For example, a rectangle at 10,10
            // of size 200 by 17 draws the control 10 pixels in from the bitmap's top-left corner,
            // and the bitmap must be large enough to hold it.
            _HScrollBar.DrawToBitmap(bitmap, targetBounds);
        }

        /// <summary>
        /// The underscore variant (DispId 519) returns the same result wrapped for the host. The
        /// other underscore methods follow the same pattern.
        /// </summary>
        [DispId(518)]
        public Object EndInvoke(IAsyncResult asyncResult)
        {
            // EndInvoke blocks until the delegate queued by BeginInvoke has finished and returns
            // its return value. An exception thrown inside the delegate is thrown again here, on
            // the calling thread.
            return _HScrollBar.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(519)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            return ClrUtils.AsClrObject(_HScrollBar.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }

        [DispId(520)]
        public Form FindForm()
        {
            // Walks up the parent chain and returns the first form found, or null when the control
            // is not yet placed on a form.
            return _HScrollBar.FindForm();
        }

        [DispId(521)]
        public Boolean Focus()
        {
            // Returns false without effect when CanFocus (DispId 26) is false, for example before
            // the handle exists or while the control is hidden.
            return _HScrollBar.Focus();
        }

        [DispId(522)]
        public Control GetChildAtPoint(Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            // The point is in this control's client coordinates, and skipValue filters out
            // invisible, disabled or transparent children. The result is null when no child
            // matches; a scroll bar usually has no children.
            return _HScrollBar.GetChildAtPoint(pt, skipValue);
        }

        [DispId(523)]
        public Control GetChildAtPoint(Point pt)
        {
            return _HScrollBar.GetChildAtPoint(pt);
        }

        [DispId(524)]
        public IContainerControl GetContainerControl()
        {
            // Walks up the parent chain to the nearest container control, usually the form. It is
            // wrapped so the host gets its own interface type.
            return ClrUtils.Wrap<IContainerControl>(_HScrollBar.GetContainerControl());
        }

        [DispId(525)]
        public Control GetNextControl(Control ctl, bool forward)
        {
            // Follows tab order among this control's children, starting after ctl, forward or
            // backward. It returns null at the end of the order.
            return _HScrollBar.GetNextControl(ctl, forward);
        }

        [DispId(526)]
        public void Hide()
        {
            // Hide is the same as setting Visible (DispId 74) to false, and raises VisibleChanged
            // when the control was visible.
            _HScrollBar.Hide();
        }

        [DispId(527)]
        public void Invalidate(Region region)
        {
            // The host chooses an overload by its DispId, not by argument types, so each
            // Invalidate overload needs a distinct number. Renumbering one would route existing
            // host calls to another overload.
            _HScrollBar.Invalidate(region);
        }

        [DispId(528)]
        public void Invalidate(Region region, Boolean invalidateChildren)
        {
            _HScrollBar.Invalidate(region, invalidateChildren);
        }

        [DispId(529)]
        public void Invalidate()
        {
            // Marks the whole client area for repainting and returns at once; Paint runs later
            // from the message loop. Update (DispId 562) or Refresh (DispId 550) makes the paint
            // happen right away.
            _HScrollBar.Invalidate();
        }

        [DispId(530)]
        public void Invalidate(Boolean invalidateChildren)
        {
            _HScrollBar.Invalidate(invalidateChildren);
        }

        [DispId(531)]
        public void Invalidate(Rectangle rc)
        {
            _HScrollBar.Invalidate(rc);
        }

        [DispId(532)]
        public void Invalidate(Rectangle rc, Boolean invalidateChildren)
        {
            _HScrollBar.Invalidate(rc, invalidateChildren);
        }

        [DispId(533)]
        public Object Invoke(Delegate method)
        {
            // Invoke runs the delegate on the thread that owns the handle and waits for it to
            // finish. Called from that thread it runs directly, and the delegate's return value is
            // what comes back here.
            return _HScrollBar.Invoke(method);
        }

        [DispId(534)]
        public ClrObject Invoke_(Delegate method)
        {
            return ClrUtils.AsClrObject(_HScrollBar.Invoke(method));
        }

        [DispId(535)]
        public Object Invoke(Delegate method, ObjectArray args)
        {
            // The host's ObjectArray converts explicitly to object[], and its elements become the
            // delegate's arguments in order. Their count and types must match the delegate's
            // parameters, or the framework throws.
            return _HScrollBar.Invoke(method, (object[])args);
        }

        [DispId(536)]
        public ClrObject Invoke_(Delegate method, ObjectArray args)
        {
            return ClrUtils.AsClrObject(_HScrollBar.Invoke(method, (object[])args));
        }

        [DispId(537)]
        public void PerformLayout()
        {
            // Forces a layout pass now and raises Layout, unless SuspendLayout (DispId 561) is in
            // effect. In that case the pass waits for ResumeLayout.
            _HScrollBar.PerformLayout();
        }

        [DispId(538)]
        public void PerformLayout(Control affectedControl, string affectedProperty)
        {
            _HScrollBar.PerformLayout(affectedControl, affectedProperty);
        }

        [DispId(539)]
        public Point PointToClient(Point p)
        {
            // Converts a screen point to client coordinates. For example, with the client origin
            // on screen at 100,200, the screen point 130,210 becomes 30,10. Reading it creates the
            // handle if needed.
            return _HScrollBar.PointToClient(p);
        }

        [DispId(540)]
        public Point PointToScreen(Point p)
        {
            // The inverse of PointToClient: with the client origin at 100,200, the client point
            // 30,10 becomes 130,210 on screen.
            return _HScrollBar.PointToScreen(p);
        }

        /// <summary>
        /// The message is converted into a framework Message and passed by reference, then copied
        /// back to the caller. This way, changes the control makes to the message reach the host.
        /// Leaving out the copy-back would drop those changes.
        /// </summary>
        [DispId(541)]
        public Boolean PreProcessMessage(ref Message msg)
        {
            // The host's message type converts explicitly into the framework Message value, which
            // the framework method takes by reference.
            var message = (System.Windows.Forms.Message) msg;
            // The control may change fields of the local copy, such as the result, while it
            // decides whether to handle the message.
            var b = _HScrollBar.PreProcessMessage(ref message);
            // Writes the possibly changed copy back into the host's ref argument before returning.
            msg = message;
            // True means the control handled the message and it should not be dispatched further.
            return b;
        }

        /// <summary>
        /// Uses the same copy in, call, copy back sequence as PreProcessMessage.
        /// </summary>
        [DispId(542)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            var message = (System.Windows.Forms.Message) msg;
            // The returned state says whether the message was processed or whether the control
            // does or does not need it. The host reads this together with the copied-back message.
            var b = _HScrollBar.PreProcessControlMessage(ref message);
            msg = message;
            return b;
        }

        [DispId(543)]
        public void ResetBackColor()
        {
            // Clears an explicit BackColor so the ambient, parent-inherited color applies again.
            // This raises BackColorChanged when the visible color changes.
            _HScrollBar.ResetBackColor();
        }

        [DispId(544)]
        public void ResetCursor()
        {
            _HScrollBar.ResetCursor();
        }

        [DispId(545)]
        public void ResetFont()
        {
            _HScrollBar.ResetFont();
        }

        [DispId(546)]
        public void ResetForeColor()
        {
            _HScrollBar.ResetForeColor();
        }

        [DispId(547)]
        public void ResetRightToLeft()
        {
            // Returns RightToLeft to Inherit, so the parent's setting applies again.
            _HScrollBar.ResetRightToLeft();
        }

        [DispId(548)]
        public Rectangle RectangleToClient(Rectangle r)
        {
            // Like PointToClient but for a whole rectangle; the size is kept. For example, screen
            // rectangle 130,210 with size 50 by 17 becomes 30,10 with size 50 by 17 when the
            // client origin is at 100,200.
            return _HScrollBar.RectangleToClient(r);
        }

        [DispId(549)]
        public Rectangle RectangleToScreen(Rectangle r)
        {
            return _HScrollBar.RectangleToScreen(r);
        }

        [DispId(550)]
        public void Refresh()
        {
            // Refresh invalidates the control and its children and then paints at once, combining
            // Invalidate(true) (DispId 530) and Update (DispId 562).
            _HScrollBar.Refresh();
        }

        [DispId(551)]
        public void ResetText()
        {
            // Sets Text back to the empty string.
            _HScrollBar.ResetText();
        }

        [DispId(552)]
        public void ResumeLayout()
        {
            // Layout suspension nests: each SuspendLayout (DispId 561) must be matched by a
            // resume. A pending layout runs only when the count returns to zero.
            _HScrollBar.ResumeLayout();
        }

        [DispId(553)]
        public void ResumeLayout(Boolean performLayout)
        {
            // With false, the count drops but no layout pass is forced. Layout requests made while
            // suspended are then dropped until the next PerformLayout.
            _HScrollBar.ResumeLayout(performLayout);
        }

        [DispId(554)]
        public void Scale(SizeF factor)
        {
            // Scales the control's location and size by the factor in each axis, so a factor of 1
            // leaves that axis unchanged. The framework also scales child controls.
            _HScrollBar.Scale(factor);
        }

        [DispId(555)]
        public void Select()
        {
            // Activates the control, and gives it focus when it can take focus. Unlike Focus, it
            // returns no result.
            _HScrollBar.Select();
        }

        [DispId(556)]
        public Boolean SelectNextControl(Control ctl, Boolean forward, Boolean tabStopOnly, Boolean nested, Boolean wrap)
        {
            // Moves focus to the next control after ctl among this control's children. tabStopOnly
            // skips controls with TabStop false, nested includes grandchildren, and wrap restarts
            // from the first control at the end. It returns true when a control was selected.
            return _HScrollBar.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
        }

        [DispId(557)]
        public void SendToBack()
        {
            _HScrollBar.SendToBack();
        }

        [DispId(558)]
        public void SetBounds(int x, int y, int width, int height)
        {
            // Equivalent to setting Bounds (DispId 25). For example, (10, 20, 200, 17) puts the
            // left edge at 10 and the top at 20, with width 200 and height 17.
            _HScrollBar.SetBounds(x, y, width, height);
        }

        [DispId(559)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            // Only the parts named in specified are applied; the rest keep their current values.
            // For example, with BoundsSpecified.Width only the width changes, whatever x, y and
            // height are passed.
            _HScrollBar.SetBounds(x, y, width, height, specified);
        }

        [DispId(560)]
        public void Show()
        {
            // Show is the same as setting Visible (DispId 74) to true. The control stays hidden on
            // screen if a parent is hidden.
            _HScrollBar.Show();
        }

        [DispId(561)]
        public void SuspendLayout()
        {
            // Stops Layout from being raised until the matching ResumeLayout (DispIds 552 and
            // 553). It is useful around a batch of property changes that would each trigger
            // layout.
            _HScrollBar.SuspendLayout();
        }

        [DispId(562)]
        public void Update()
        {
            // Paints any invalidated area now instead of waiting for the message loop. It does
            // nothing if nothing is invalid.
            _HScrollBar.Update();
        }

        [DispId(563)]
        public void ResetImeMode()
        {
            // Returns ImeMode to the framework default, raising ImeModeChanged when it was
            // different.
            _HScrollBar.ResetImeMode();
        }

        /// <summary>
        /// Disposes the wrapped control itself, and with it any other wrapper around that same
        /// control.
        /// </summary>
        [DispId(564)]
        public void Dispose()
        {
            // After this, IsDisposed (DispId 41) reads true, the native window is destroyed and
            // Disposed is raised. The wrapper keeps its reference, so later member calls reach a
            // disposed control.
            _HScrollBar.Dispose();
        }

        [DispId(565)]
        public Object GetLifetimeService()
        {
            // Returns the control's remoting lease. The underscore variant at DispId 566 returns
            // the same object wrapped for the host.
            return _HScrollBar.GetLifetimeService();
        }

        [DispId(566)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_HScrollBar.GetLifetimeService());
        }

        [DispId(567)]
        public Object InitializeLifetimeService()
        {
            // Creates or returns the remoting lease that governs how long a remoted control stays
            // alive.
            return _HScrollBar.InitializeLifetimeService();
        }

        [DispId(568)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_HScrollBar.InitializeLifetimeService());
        }

        [DispId(569)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            // Builds the remoting reference for the requested type and converts it to the VallaRel
            // ObjRef type.
            return _HScrollBar.CreateObjRef(requestedType);
        }

        /// <summary>
        /// The argument is unwrapped first, so a host wrapper that holds this same control compares
        /// equal.
        /// </summary>
        [DispId(570)]
        public override Boolean Equals(Object obj)
        {
            // Framework controls do not override Equals, so after unwrapping the test is reference
            // identity. Two different controls with identical property values compare unequal.
            return _HScrollBar.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(571)]
        public Boolean Equals(ClrObject obj)
        {
            // This is the ClrObject overload, with the same unwrap-then-compare rule as DispId
            // 570.
            return _HScrollBar.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Uses the wrapped control's hash, which keeps it consistent with Equals.
        /// </summary>
        [DispId(572)]
        public override Int32 GetHashCode()
        {
            // The control's default hash is identity-based, so two wrappers of the same control
            // hash alike and fit the Equals rule above.
            return _HScrollBar.GetHashCode();
        }

        /// <summary>
        /// Each As method hands the same control to the host as a wrapper of the named interface.
        /// </summary>
        [DispId(573)]
        public IComponent AsIComponent() { return ClrUtils.Wrap<IComponent>(_HScrollBar); }

        /// <summary>
        /// Like AsIComponent, each call produces a new interface wrapper around the same control.
        /// </summary>
        [DispId(574)]
        public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_HScrollBar); }

        [DispId(575)]
        public IDropTarget AsIDropTarget() { return ClrUtils.Wrap<IDropTarget>(_HScrollBar); }

        [DispId(576)]
        public ISynchronizeInvoke AsISynchronizeInvoke() { return ClrUtils.Wrap<ISynchronizeInvoke>(_HScrollBar); }

        [DispId(577)]
        public IWin32Window AsIWin32Window() { return ClrUtils.Wrap<IWin32Window>(_HScrollBar); }

        [DispId(578)]
        public IBindableComponent AsIBindableComponent() { return ClrUtils.Wrap<IBindableComponent>(_HScrollBar); }

        /// <summary>
        /// Returns the wrapped control's type, which hides object.GetType on this wrapper.
        /// </summary>
        [DispId(579)]
        public Type GetType()
        {
            // Returns the framework type, System.Windows.Forms.HScrollBar. Because this hides
            // object.GetType instead of overriding it, code calling GetType through an object
            // reference gets the wrapper type.
            return _HScrollBar.GetType();
        }

        /// <summary>
        /// Returns the type of this wrapper class itself.
        /// </summary>
        [DispId(580)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType, so this returns VallaRel.Windows.Forms.HScrollBar,
            // while GetType at DispId 579 returns System.Windows.Forms.HScrollBar.
            return base.GetType();
        }

        /// <summary>
        /// Gives back the wrapped framework control itself, with no conversion.
        /// </summary>
        [DispId(581)]
        public Object Unwrap()
        {
            // Returns the same instance as the implicit conversion to the framework control, typed
            // as Object for the host.
            return _HScrollBar;
        }

        [DispId(582)]
        public IntPtr AsPointer()
        {
            // ClrUtils produces the pointer for the control, not for this wrapper.
            return ClrUtils.AsPointer(_HScrollBar);
        }

        [DispId(583)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit conversion to ClrObject, but reachable by number from
            // the host. Since this instance exists, it never hits that operator's null case.
            return ClrUtils.AsClrObject(_HScrollBar);
        }
    #endregion Methods
  }
}
