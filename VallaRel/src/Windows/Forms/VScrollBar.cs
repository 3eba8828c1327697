/*
 * Exposes one Windows Forms vertical scroll bar to a COM-dispatch host, each member carrying a
 * fixed DispId. Properties and methods pass through to the one held control, converting drawing
 * and forms values to this library's types and using ClrUtils to wrap, unwrap or box objects as
 * ClrObject. Each event has six methods: a delegate add and remove pair routed through closures
 * kept by ClrEventCallbacks, plus pointer and delegate pairs registered in that registry under the
 * event's name. A removal matches only with the same name, control and callback as its add. Most
 * calls belong on the thread that created the control's handle.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using VallaRel.Common;

using VallaRel.Drawing;
using VallaRel.ComponentModel;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Wraps one Windows Forms vertical scroll bar for a host that calls in through COM dispatch.
    /// Every member forwards to the wrapped control, so the wrapper keeps no state of its own.
    /// </summary>
    public class VScrollBar : IClrObject
    {
        /// <summary>
        /// The wrapped control. The wrapper never replaces it after construction, so every member
        /// of the wrapper acts on this one control.
        /// </summary>
        private System.Windows.Forms.VScrollBar _VScrollBar;

        /// <summary>
        /// Wraps an existing control without copying it, so changes made through the wrapper show
        /// on the caller's instance. A null argument is not rejected here; it fails later, on the
        /// first member that is used.
        /// </summary>
        public VScrollBar(System.Windows.Forms.VScrollBar vScrollBar)
        {
            // The caller and this wrapper now share one control. Dispose on the wrapper disposes
            // the caller's control too, and the caller can still change the control behind the
            // wrapper's back.
            _VScrollBar = vScrollBar;
        }

        /// <summary>
        /// Creates and wraps a new control. The control has no parent until Parent is set, and its
        /// window handle is created lazily.
        /// </summary>
        public VScrollBar()
        {
            // The new control starts with the Windows Forms scroll bar defaults: Minimum 0,
            // Maximum 100, Value 0, SmallChange 1 and LargeChange 10.
            _VScrollBar = new System.Windows.Forms.VScrollBar();
        }

        /// <summary>
        /// Null maps to null so the host can get an empty reference back. Each conversion builds a
        /// new wrapper, so two conversions of one control give two wrapper objects; Equals and
        /// GetHashCode still treat them as the same control.
        /// </summary>
        public static implicit operator VScrollBar(System.Windows.Forms.VScrollBar vScrollBar)
        {
            if (vScrollBar != null)
            {
                // A fresh wrapper is built on every conversion. Comparing two results with ==
                // compares wrapper references and gives false, so the host should compare them
                // with Equals.
                return new VScrollBar(vScrollBar);
            }
            return null;
        }

        /// <summary>
        /// Hands back the wrapped instance itself, not a copy. Null maps to null.
        /// </summary>
        public static implicit operator System.Windows.Forms.VScrollBar(VScrollBar vScrollBar)
        {
            if (vScrollBar != null)
            {
                // The field itself is returned, so changes made through the result show through
                // every wrapper that holds the same control.
                return vScrollBar._VScrollBar;
            }
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the unwrapped object is not a vertical scroll
        /// bar. A null ClrObject gives null without unwrapping.
        /// </summary>
        public static implicit operator VScrollBar(ClrObject rObject)
        {
            if (rObject != null)
            {
                // A subclass of the library's vertical scroll bar also passes the cast and is
                // wrapped as it stands, keeping its own overrides.
                return new VScrollBar((System.Windows.Forms.VScrollBar)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Exposes the wrapped control, not this wrapper, as a ClrObject. Converting back with the
        /// operator above therefore builds a new wrapper around the same control.
        /// </summary>
        public static implicit operator ClrObject(VScrollBar vScrollBar)
        {
            if (vScrollBar != null)
            {
                return ClrUtils.AsClrObject(vScrollBar._VScrollBar);
            }
            return null;
        }


        //properties
        //***********************************************************************
        [System.Runtime.InteropServices.DispId(0)]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            // Every property below is forwarded to the control. Windows Forms expects these calls
            // on the thread that created the control's handle, so a host calling from another
            // thread should go through Invoke or BeginInvoke.
            get { return _VScrollBar.RightToLeft; }
            // RightToLeft.Inherit makes the control follow its parent's setting; ResetRightToLeft
            // further down returns the property to that inherited state.
            set { _VScrollBar.RightToLeft = value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool AutoSize
        {
            get { return _VScrollBar.AutoSize; }
            set { _VScrollBar.AutoSize = value; }
        }

        /// <summary>
        /// Until a value is set here, the control reports its parent's back color. Reading it
        /// before and after Parent is set can therefore give different results.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Drawing.Color BackColor
        {
            get { return _VScrollBar.BackColor; }
            set { _VScrollBar.BackColor = value; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Drawing.Image BackgroundImage
        {
            get { return _VScrollBar.BackgroundImage; }
            set { _VScrollBar.BackgroundImage = value; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            get { return _VScrollBar.BackgroundImageLayout; }
            set { _VScrollBar.BackgroundImageLayout = value; }
        }

        /// <summary>
        /// ForeColor is ambient in the same way as BackColor: unset, it follows the parent, and
        /// ResetForeColor restores that behaviour.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Drawing.Color ForeColor
        {
            get { return _VScrollBar.ForeColor; }
            set { _VScrollBar.ForeColor = value; }
        }

        /// <summary>
        /// An unset Font comes from the parent and changes when the parent's Font changes;
        /// ResetFont returns to that inherited state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Drawing.Font Font
        {
            get { return _VScrollBar.Font; }
            set { _VScrollBar.Font = value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public System.Windows.Forms.ImeMode ImeMode
        {
            get { return _VScrollBar.ImeMode; }
            set { _VScrollBar.ImeMode = value; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public int LargeChange
        {
            // A click in the track moves Value by this amount. The thumb's size also follows it.
            // With Minimum 0, Maximum 100 and LargeChange 10, the user can only drag Value up to
            // 91 (100 - 10 + 1); code can still set it to 100.
            get { return _VScrollBar.LargeChange; }
            // Negative values throw ArgumentOutOfRangeException. The getter caps the stored value
            // at Maximum - Minimum + 1, so with Minimum 0, Maximum 5 and LargeChange set to 10 the
            // property reads 6, and reads 10 again once Maximum is raised to 100.
            set { _VScrollBar.LargeChange = value; }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public int Maximum
        {
            // Windows Forms lowers Minimum to match if this is set below it, so the order in which
            // the host sets the range matters.
            get { return _VScrollBar.Maximum; }
            // Lowering Maximum below the current Value pulls Value down with it: with Value 80,
            // setting Maximum to 50 leaves Value at 50.
            set { _VScrollBar.Maximum = value; }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public int Minimum
        {
            // Windows Forms raises Maximum to match if this is set above it.
            get { return _VScrollBar.Minimum; }
            // Raising Minimum above the current Value pushes Value up: with Value 10, setting
            // Minimum to 20 leaves Value at 20.
            set { _VScrollBar.Minimum = value; }
        }

        /// <summary>
        /// Each arrow click or arrow key moves Value by this amount. Negative values throw, and the
        /// getter caps the result at LargeChange: with LargeChange 10, a SmallChange set to 25
        /// reads back as 10.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int SmallChange
        {
            get { return _VScrollBar.SmallChange; }
            set { _VScrollBar.SmallChange = value; }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool TabStop
        {
            get { return _VScrollBar.TabStop; }
            set { _VScrollBar.TabStop = value; }
        }

        [System.Runtime.InteropServices.DispId(13)]
        public string Text
        {
            get { return _VScrollBar.Text; }
            set { _VScrollBar.Text = value; }
        }

        [System.Runtime.InteropServices.DispId(14)]
        public int Value
        {
            // The setter throws ArgumentOutOfRangeException for a value outside Minimum..Maximum.
            // Set the range first, then Value.
            get { return _VScrollBar.Value; }
            // Setting the value it already has changes nothing and raises no ValueChanged.
            set { _VScrollBar.Value = value; }
        }

        /// <summary>
        /// Read-only. Windows Forms builds the accessibility object the first time it is read and
        /// returns that same object afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public AccessibleObject AccessibilityObject
        {
            get { return _VScrollBar.AccessibilityObject; }
        }

        [System.Runtime.InteropServices.DispId(16)]
        public string AccessibleDefaultActionDescription
        {
            get { return _VScrollBar.AccessibleDefaultActionDescription; }
            set { _VScrollBar.AccessibleDefaultActionDescription = value; }
        }

        [System.Runtime.InteropServices.DispId(17)]
        public string AccessibleDescription
        {
            get { return _VScrollBar.AccessibleDescription; }
            set { _VScrollBar.AccessibleDescription = value; }
        }

        [System.Runtime.InteropServices.DispId(18)]
        public string AccessibleName
        {
            get { return _VScrollBar.AccessibleName; }
            set { _VScrollBar.AccessibleName = value; }
        }

        [System.Runtime.InteropServices.DispId(19)]
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            get { return _VScrollBar.AccessibleRole; }
            set { _VScrollBar.AccessibleRole = value; }
        }

        [System.Runtime.InteropServices.DispId(20)]
        public bool AllowDrop
        {
            get { return _VScrollBar.AllowDrop; }
            set { _VScrollBar.AllowDrop = value; }
        }

        /// <summary>
        /// Anchor and Dock exclude each other; setting one resets the other, so whichever the host
        /// sets last decides the layout.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public System.Windows.Forms.AnchorStyles Anchor
        {
            get { return _VScrollBar.Anchor; }
            set { _VScrollBar.Anchor = value; }
        }

        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Drawing.Point AutoScrollOffset
        {
            get { return _VScrollBar.AutoScrollOffset; }
            set { _VScrollBar.AutoScrollOffset = value; }
        }

        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            get { return _VScrollBar.LayoutEngine; }
        }

        /// <summary>
        /// Unless set, the control uses its parent's binding context, so the value can change when
        /// the control is moved to another parent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Windows.Forms.BindingContext BindingContext
        {
            get { return _VScrollBar.BindingContext; }
            set { _VScrollBar.BindingContext = value; }
        }

        /// <summary>
        /// Read-only, equal to Top + Height: Top 20 with Height 80 reads 100.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public int Bottom
        {
            get { return _VScrollBar.Bottom; }
        }

        /// <summary>
        /// Coordinates are in the parent's client area. Setting it moves and resizes in one call
        /// instead of four separate coordinate changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.Drawing.Rectangle Bounds
        {
            get { return _VScrollBar.Bounds; }
            set { _VScrollBar.Bounds = value; }
        }

        /// <summary>
        /// True only once the handle exists and the control and its parents are visible and
        /// enabled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public bool CanFocus
        {
            get { return _VScrollBar.CanFocus; }
        }

        [System.Runtime.InteropServices.DispId(28)]
        public bool CanSelect
        {
            get { return _VScrollBar.CanSelect; }
        }

        [System.Runtime.InteropServices.DispId(29)]
        public bool Capture
        {
            get { return _VScrollBar.Capture; }
            set { _VScrollBar.Capture = value; }
        }

        /// <summary>
        /// When true, focus moving into this control makes the control that loses focus raise
        /// Validating and Validated.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public bool CausesValidation
        {
            get { return _VScrollBar.CausesValidation; }
            set { _VScrollBar.CausesValidation = value; }
        }

        /// <summary>
        /// In the control's own coordinates: X and Y are 0 and the size is the client size, so it
        /// differs from Bounds in position and by any border.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public VallaRel.Drawing.Rectangle ClientRectangle
        {
            get { return _VScrollBar.ClientRectangle; }
        }

        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.Drawing.Size ClientSize
        {
            get { return _VScrollBar.ClientSize; }
            set { _VScrollBar.ClientSize = value; }
        }

        /// <summary>
        /// Read from the attributes of the assembly that defines the wrapped control's type, which
        /// is the Windows Forms library here, not the host's program; ProductName and
        /// ProductVersion below work the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public string CompanyName
        {
            get { return _VScrollBar.CompanyName; }
        }

        /// <summary>
        /// True when this control or any of its children has focus, unlike Focused, which only
        /// checks this control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public bool ContainsFocus
        {
            get { return _VScrollBar.ContainsFocus; }
        }

        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Windows.Forms.ContextMenu ContextMenu
        {
            get { return _VScrollBar.ContextMenu; }
            set { _VScrollBar.ContextMenu = value; }
        }

        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip
        {
            get { return _VScrollBar.ContextMenuStrip; }
            set { _VScrollBar.ContextMenuStrip = value; }
        }

        /// <summary>
        /// Read-only reference to the child collection. Adding a control to it makes this control
        /// that child's parent and raises ControlAdded.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public Windows.Forms.Control_ControlCollection Controls
        {
            get { return _VScrollBar.Controls; }
        }

        /// <summary>
        /// True once creation has finished for the control and its children; IsHandleCreated only
        /// reports whether the window handle exists.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public bool Created
        {
            get { return _VScrollBar.Created; }
        }

        /// <summary>
        /// Ambient like Font: an unset cursor follows the parent's, and ResetCursor restores that.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public VallaRel.Windows.Forms.Cursor Cursor
        {
            get { return _VScrollBar.Cursor; }
            set { _VScrollBar.Cursor = value; }
        }

        /// <summary>
        /// Read-only; bindings are added to and removed from the returned collection rather than by
        /// replacing it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public Windows.Forms.ControlBindingsCollection DataBindings
        {
            get { return _VScrollBar.DataBindings; }
        }

        [System.Runtime.InteropServices.DispId(41)]
        public VallaRel.Drawing.Rectangle DisplayRectangle
        {
            get { return _VScrollBar.DisplayRectangle; }
        }

        [System.Runtime.InteropServices.DispId(42)]
        public bool IsDisposed
        {
            get { return _VScrollBar.IsDisposed; }
        }

        /// <summary>
        /// Disposing is true only while disposal is running; IsDisposed becomes true once it has
        /// finished, and most members then throw or do nothing useful.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public bool Disposing
        {
            get { return _VScrollBar.Disposing; }
        }

        /// <summary>
        /// Setting Dock to anything but None resets Anchor, and Dock order among siblings follows
        /// their z-order, which BringToFront and SendToBack change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public System.Windows.Forms.DockStyle Dock
        {
            get { return _VScrollBar.Dock; }
            set { _VScrollBar.Dock = value; }
        }

        /// <summary>
        /// Reads false whenever a parent is disabled, even when this control's own setting is true,
        /// so a value read back may differ from the one just set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public bool Enabled
        {
            get { return _VScrollBar.Enabled; }
            set { _VScrollBar.Enabled = value; }
        }

        /// <summary>
        /// True only when this control itself holds the keyboard focus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public bool Focused
        {
            get { return _VScrollBar.Focused; }
        }

        [System.Runtime.InteropServices.DispId(47)]
        public IntPtr Handle
        {
            // Reading this forces the window handle to be created if it does not exist yet, and
            // that can change later creation-time behaviour.
            get { return _VScrollBar.Handle; }
        }

        [System.Runtime.InteropServices.DispId(48)]
        public bool HasChildren
        {
            get { return _VScrollBar.HasChildren; }
        }

        [System.Runtime.InteropServices.DispId(49)]
        public int Height
        {
            get { return _VScrollBar.Height; }
            set { _VScrollBar.Height = value; }
        }

        /// <summary>
        /// Reads the state without creating the handle, unlike the Handle property, which creates
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public bool IsHandleCreated
        {
            get { return _VScrollBar.IsHandleCreated; }
        }

        /// <summary>
        /// If no handle exists on this control or any parent, this reads false even on another
        /// thread, so a true here is reliable but a false before creation is not.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public bool InvokeRequired
        {
            // The host should check this before touching properties from a thread other than the
            // one that created the control.
            get { return _VScrollBar.InvokeRequired; }
        }

        [System.Runtime.InteropServices.DispId(52)]
        public bool IsAccessible
        {
            get { return _VScrollBar.IsAccessible; }
            set { _VScrollBar.IsAccessible = value; }
        }

        [System.Runtime.InteropServices.DispId(53)]
        public bool IsMirrored
        {
            get { return _VScrollBar.IsMirrored; }
        }

        [System.Runtime.InteropServices.DispId(54)]
        public int Left
        {
            get { return _VScrollBar.Left; }
            set { _VScrollBar.Left = value; }
        }

        /// <summary>
        /// A point in the parent's client coordinates. Setting it raises Move and LocationChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public VallaRel.Drawing.Point Location
        {
            get { return _VScrollBar.Location; }
            set { _VScrollBar.Location = value; }
        }

        /// <summary>
        /// Space kept outside the control by layout containers; Padding, further down, is space
        /// inside it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public VallaRel.Windows.Forms.Padding Margin
        {
            get { return _VScrollBar.Margin; }
            set { _VScrollBar.Margin = value; }
        }

        /// <summary>
        /// A zero width or height means no upper limit in that dimension.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public VallaRel.Drawing.Size MaximumSize
        {
            get { return _VScrollBar.MaximumSize; }
            set { _VScrollBar.MaximumSize = value; }
        }

        /// <summary>
        /// A zero width or height means no lower limit in that dimension.
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        public VallaRel.Drawing.Size MinimumSize
        {
            get { return _VScrollBar.MinimumSize; }
            set { _VScrollBar.MinimumSize = value; }
        }

        [System.Runtime.InteropServices.DispId(59)]
        public string Name
        {
            get { return _VScrollBar.Name; }
            set { _VScrollBar.Name = value; }
        }

        /// <summary>
        /// Setting it adds the control to the new parent's Controls and takes it out of the old
        /// parent's; null detaches it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public VallaRel.Windows.Forms.Control Parent
        {
            get { return _VScrollBar.Parent; }
            set { _VScrollBar.Parent = value; }
        }

        [System.Runtime.InteropServices.DispId(61)]
        public string ProductName
        {
            get { return _VScrollBar.ProductName; }
        }

        [System.Runtime.InteropServices.DispId(62)]
        public string ProductVersion
        {
            get { return _VScrollBar.ProductVersion; }
        }

        /// <summary>
        /// True only while Windows Forms destroys and recreates the window handle, for example
        /// after a style change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public bool RecreatingHandle
        {
            get { return _VScrollBar.RecreatingHandle; }
        }

        /// <summary>
        /// The control's window is clipped to this region: outside it nothing is drawn and no mouse
        /// input arrives.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public VallaRel.Drawing.Region Region
        {
            get { return _VScrollBar.Region; }
            set { _VScrollBar.Region = value; }
        }

        /// <summary>
        /// Read-only, equal to Left + Width: Left 10 with Width 17 reads 27.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public int Right
        {
            get { return _VScrollBar.Right; }
        }

        [System.Runtime.InteropServices.DispId(66)]
        public VallaRel.ComponentModel.ISite Site
        {
            // The site crosses the boundary through the wrap helpers in both directions, so the
            // control always stores the library's own ISite type and never the host-side wrapper.
            get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_VScrollBar.Site); }
            set { _VScrollBar.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
        }

        [System.Runtime.InteropServices.DispId(67)]
        public VallaRel.Drawing.Size Size
        {
            get { return _VScrollBar.Size; }
            set { _VScrollBar.Size = value; }
        }

        /// <summary>
        /// Negative values throw ArgumentOutOfRangeException. Siblings with the same index are
        /// tabbed in z-order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public int TabIndex
        {
            get { return _VScrollBar.TabIndex; }
            set { _VScrollBar.TabIndex = value; }
        }

        [System.Runtime.InteropServices.DispId(69)]
        public object Tag
        {
            // Returns the stored object as it is, wrapper or not.
            get { return _VScrollBar.Tag; }
            set { _VScrollBar.Tag = value; }
        }

        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.ClrObject Tag_
        {
            // Tag_ is the ClrObject form of Tag. Its setter unwraps before storing, so the control
            // holds the underlying object. Either getter then sees that same object, in a
            // different form.
            get { return ClrUtils.AsClrObject(_VScrollBar.Tag); }
            set { _VScrollBar.Tag = ClrUtils.UnwrapObject(value); }
        }

        [System.Runtime.InteropServices.DispId(71)]
        public int Top
        {
            get { return _VScrollBar.Top; }
            set { _VScrollBar.Top = value; }
        }

        /// <summary>
        /// Walks up the parents to the outermost container; null while the control has no top-level
        /// ancestor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public VallaRel.Windows.Forms.Control TopLevelControl
        {
            get { return _VScrollBar.TopLevelControl; }
        }

        /// <summary>
        /// Setting it shows the wait cursor over this control and its children.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public bool UseWaitCursor
        {
            get { return _VScrollBar.UseWaitCursor; }
            set { _VScrollBar.UseWaitCursor = value; }
        }

        /// <summary>
        /// Reads false while any parent is hidden, even when this control's own setting is true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public bool Visible
        {
            get { return _VScrollBar.Visible; }
            set { _VScrollBar.Visible = value; }
        }

        [System.Runtime.InteropServices.DispId(75)]
        public int Width
        {
            get { return _VScrollBar.Width; }
            set { _VScrollBar.Width = value; }
        }

        [System.Runtime.InteropServices.DispId(76)]
        public VallaRel.Windows.Forms.IWindowTarget WindowTarget
        {
            // Wrapped and unwrapped the same way as Site, so the control only ever holds the
            // library interface type.
            get { return ClrUtils.Wrap<VallaRel.Windows.Forms.IWindowTarget>(_VScrollBar.WindowTarget); }
            set { _VScrollBar.WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value); }
        }

        /// <summary>
        /// Read-only; GetPreferredSize below asks the same question for a proposed size.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public VallaRel.Drawing.Size PreferredSize
        {
            get { return _VScrollBar.PreferredSize; }
        }

        [System.Runtime.InteropServices.DispId(78)]
        public VallaRel.Windows.Forms.Padding Padding
        {
            get { return _VScrollBar.Padding; }
            set { _VScrollBar.Padding = value; }
        }

        [System.Runtime.InteropServices.DispId(79)]
        public VallaRel.ComponentModel.IContainer Container
        {
            // Read-only. The container is set when the control is added to one, not through this
            // wrapper.
            get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_VScrollBar.Container); }
        }

        //Events
        //***********************************************************************
        [System.Runtime.InteropServices.DispId(80)]
        public void Add_RightToLeftChanged(EventHandler Event)
        {
            // A null handler is ignored. Each call subscribes a new closure, so adding the same
            // handler twice makes it run twice per event.
            if (Event != null)
            {
                // The closure adapts the library event signature to the host's delegate type. The
                // host's handler runs on the control's UI thread.
                _VScrollBar.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    // sender is the library control that raised the event, not this wrapper, so
                    // the host should compare it with Equals rather than by reference.
                    Event(sender, e);
                });
            }
        }

        /// <summary>
        /// Removes a host handler added through the matching Add_RightToLeftChanged overload that
        /// takes a host delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void Remove_RightToLeftChanged(EventHandler Event)
        {
            // A null handler is ignored, matching the add method.
            if (Event != null)
            {
                // TakeHandler gets the same event name, control and host handler as KeepHandler
                // did, and the delegate it returns is what -= takes off the event; removing a
                // delegate that is not attached leaves the event as it was.
                _VScrollBar.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    // This closure is a new object, distinct from the one built when the handler
                    // was added, so the match rests on the name, control and handler keys rather
                    // than on this delegate.
                    Event(sender, e);
                });
            }
        }

        /// <summary>
        /// The host object and function pointer are not checked here; both go to the registry as
        /// given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string must match the control's event name exactly, because the
            // callback registry looks the event up by this name. The host object and function
            // pointer are passed through unchanged and are called back when the event fires.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal takes only the pointer, not the host object given when registering.
        /// </summary>
        [System.Runtime.InteropServices.DispId(83)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
            // Unregistration is keyed on the same name, the control and the pointer. Passing a
            // pointer that was never registered for this event matches nothing.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _VScrollBar, FunctionPointer);
        }

        /// <summary>
        /// Registers a managed delegate under the event name and control, alongside any
        /// function-pointer callbacks for the same event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(84)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The same registry as the pointer overload, but the callback is held as a managed
            // delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Only the delegate object is passed on for the match, with the event name and control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(85)]
        public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
            // Removal is keyed on the delegate, so the host must pass the same delegate it
            // registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when AutoSize changes value, whether through this wrapper or through any other
        /// code holding the same control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(86)]
        public void Add_AutoSizeChanged(EventHandler Event)
        {
            // A null handler is ignored, so nothing is subscribed for it.
            if (Event != null)
            {
                // KeepHandler receives the event name, the control, the host handler and the
                // closure; its return value is the delegate actually attached to the event.
                _VScrollBar.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    // sender is the wrapped control, passed through unchanged.
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(87)]
        public void Remove_AutoSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The name string here must match the one in Add_AutoSizeChanged exactly, or the
                // registry lookup finds nothing to remove.
                _VScrollBar.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(88)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name is a string key, so a misspelling fails at run time rather than at
            // compile time.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(89)]
        public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
        {
            // Keyed on name, control and pointer; an unregistered pointer matches nothing.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(90)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(91)]
        public void Remove_AutoSizeChanged(Delegate ADelegate)
        {
            // The host must pass the same delegate object it registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Also raised when the parent's BackColor changes while this control still uses the
        /// inherited color.
        /// </summary>
        [System.Runtime.InteropServices.DispId(92)]
        public void Add_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The host handler runs synchronously inside the property change, before the
                // setter returns.
                _VScrollBar.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(93)]
        public void Remove_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Uses the event name, control and handler as the key for removal, the same three
                // that the add call passed.
                _VScrollBar.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(94)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a callback by function pointer; the BackColorChanged name must match the
            // control event exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(95)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(96)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(97)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            // Removes only the delegate-based registration; pointer registrations for the same
            // event stay in place.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when a new background image is set, including setting it to null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(98)]
        public void Add_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The handler is subscribed to the library event through KeepHandler's return
                // value.
                _VScrollBar.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(99)]
        public void Remove_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Removal looks up the handler by name, control and host delegate.
                _VScrollBar.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(100)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for BackgroundImageChanged; the pointer remains valid for
            // callbacks only while the host keeps the function alive.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(101)]
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(102)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(103)]
        public void Remove_BackgroundImageChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when BackgroundImageLayout takes a new value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(104)]
        public void Add_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Follows the same add pattern: null check, then a closure handed to KeepHandler.
                _VScrollBar.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(105)]
        public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Passing a different handler than the one added leaves the subscription in place.
                _VScrollBar.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(106)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The registry key is the string BackgroundImageLayoutChanged, which must match the
            // control's event name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(107)]
        public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(108)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(109)]
        public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Also raised when an inherited ForeColor changes through the parent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(110)]
        public void Add_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The host delegate runs on the UI thread that raised the event.
                _VScrollBar.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(111)]
        public void Remove_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The name, control and handler passed here must match those used when adding.
                _VScrollBar.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(112)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Function-pointer registration under ForeColorChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(113)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(114)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(115)]
        public void Remove_ForeColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Also raised when the parent's Font changes while this control inherits it, so it can
        /// fire without any call through this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(116)]
        public void Add_FontChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Adding the same handler twice leads to two KeepHandler calls with identical
                // keys.
                _VScrollBar.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(117)]
        public void Remove_FontChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Takes the host handler back out using the same three keys as the add.
                _VScrollBar.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(118)]
        public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a host callback for FontChanged by pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(119)]
        public void Remove_FontChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(120)]
        public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(121)]
        public void Remove_FontChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when ImeMode takes a new value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(122)]
        public void Add_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The closure adapts the library EventHandler signature to the host's delegate.
                _VScrollBar.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(123)]
        public void Remove_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The -= removes whatever TakeHandler returns for these keys.
                _VScrollBar.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(124)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // ImeModeChanged pointer registration in the shared registry.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(125)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(126)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(127)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when Text changes; a scroll bar does not display its text, so this reflects only
        /// the stored string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(128)]
        public void Add_TextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The host handler receives the control as sender and the event arguments
                // unchanged.
                _VScrollBar.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(129)]
        public void Remove_TextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Remove with the same handler instance used in Add_TextChanged.
                _VScrollBar.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(130)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for TextChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(131)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(132)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(133)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// The library event's arguments are plain EventArgs, so the host gets no position or
        /// button; MouseClick below carries those.
        /// </summary>
        [System.Runtime.InteropServices.DispId(134)]
        public void Add_Click(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the closure returned by KeepHandler to the control's Click event.
                _VScrollBar.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(135)]
        public void Remove_Click(EventHandler Event)
        {
            if (Event != null)
            {
                // The string Click must match the add call exactly for TakeHandler to find the
                // entry.
                _VScrollBar.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(136)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a pointer callback for Click.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(137)]
        public void Remove_Click(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(138)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registers a delegate callback for Click under the same name and control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(139)]
        public void Remove_Click(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// If raised, PaintEventArgs carries a Graphics and a clip rectangle that are valid only
        /// while the handler runs; the host must not keep the Graphics afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispId(140)]
        public void Add_Paint(VallaRel.Windows.Forms.PaintEventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler is typed with the library's PaintEventHandler, which is the type the
                // control's Paint event accepts.
                _VScrollBar.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.PaintEventArgs e)
                {
                    // The arguments object is passed straight through, so drawing done by the host
                    // goes onto the control's own Graphics.
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(141)]
        public void Remove_Paint(VallaRel.Windows.Forms.PaintEventHandler Event)
        {
            if (Event != null)
            {
                // Removal uses the same generic type, name, control and handler as the add.
                _VScrollBar.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.PaintEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(142)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for Paint; the callback runs for every repaint, which can be
            // frequent.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(143)]
        public void Remove_Paint(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(144)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(145)]
        public void Remove_Paint(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Plain EventArgs again; MouseDoubleClick supplies the mouse details.
        /// </summary>
        [System.Runtime.InteropServices.DispId(146)]
        public void Add_DoubleClick(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to DoubleClick.
                _VScrollBar.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(147)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            if (Event != null)
            {
                // Same removal keys as the add: name, control, handler.
                _VScrollBar.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(148)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for DoubleClick.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(149)]
        public void Remove_DoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(150)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(151)]
        public void Remove_DoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// MouseEventArgs gives the button, click count, wheel delta and the location in client
        /// coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispId(152)]
        public void Add_MouseClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
            {
                // The closure type is the library's MouseEventHandler, matching the control's
                // MouseClick event.
                _VScrollBar.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(153)]
        public void Remove_MouseClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Removes the host handler by the same keys used when adding it.
                _VScrollBar.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(154)]
        public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for MouseClick.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(155)]
        public void Remove_MouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(156)]
        public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(157)]
        public void Remove_MouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Clicks is 2 in the arguments for this event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(158)]
        public void Add_MouseDoubleClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Adapts the library mouse handler to the host's delegate before subscribing.
                _VScrollBar.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(159)]
        public void Remove_MouseDoubleClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
            {
                // The name MouseDoubleClick must match the add exactly.
                _VScrollBar.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(160)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for MouseDoubleClick.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(161)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(162)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(163)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Location in the arguments is in client coordinates; PointToScreen below converts it to
        /// screen coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispId(164)]
        public void Add_MouseDown(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the host handler to MouseDown through KeepHandler.
                _VScrollBar.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(165)]
        public void Remove_MouseDown(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
            {
                // TakeHandler is given the same keys as KeepHandler for this event.
                _VScrollBar.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(166)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for MouseDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(167)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(168)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(169)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when a mouse button is released over the control, or anywhere while the control
        /// has captured the mouse.
        /// </summary>
        [System.Runtime.InteropServices.DispId(170)]
        public void Add_MouseUp(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to MouseUp.
                _VScrollBar.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(171)]
        public void Remove_MouseUp(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Removal mirrors the add with the same event name.
                _VScrollBar.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(172)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for MouseUp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(173)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(174)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(175)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised for every mouse move over the control, so a slow handler makes the UI lag.
        /// </summary>
        [System.Runtime.InteropServices.DispId(176)]
        public void Add_MouseMove(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to MouseMove.
                _VScrollBar.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(177)]
        public void Remove_MouseMove(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add for removal.
                _VScrollBar.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(178)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for MouseMove.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(179)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(180)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(181)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Scroll carries the scroll type and the old and new values. It fires for user actions,
        /// while ValueChanged also fires when code sets Value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(182)]
        public void Add_Scroll(VallaRel.Windows.Forms.ScrollEventHandler Event)
        {
            // A null handler is ignored here as for every event.
            if (Event != null)
            {
                // KeepHandler is typed with the library's ScrollEventHandler, the type the Scroll
                // event expects.
                _VScrollBar.Scroll += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.ScrollEventArgs e)
                {
                    // The arguments object is shared with Windows Forms, which applies NewValue
                    // after the handlers return: a handler that sets NewValue to 40 during a drag
                    // toward 60 makes Value end at 40.
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(183)]
        public void Remove_Scroll(VallaRel.Windows.Forms.ScrollEventHandler Event)
        {
            if (Event != null)
            {
                // Removal by the same name, control and handler as the add.
                _VScrollBar.Scroll -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.ScrollEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(184)]
        public void Add_Scroll(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for Scroll; the callback receives the scroll arguments through
            // the registry.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(185)]
        public void Remove_Scroll(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(186)]
        public void Add_Scroll(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for Scroll.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(187)]
        public void Remove_Scroll(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// ValueChanged fires for code-driven changes as well, so a handler that sets Value can
        /// re-enter itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(188)]
        public void Add_ValueChanged(EventHandler Event)
        {
            // A null handler is ignored.
            if (Event != null)
            {
                // Subscribes to ValueChanged, which is raised after Value has already taken the
                // new number.
                _VScrollBar.ValueChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ValueChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    // Reading Value inside the handler returns the new value.
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(189)]
        public void Remove_ValueChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Removal must use the handler and name that the add used.
                _VScrollBar.ValueChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ValueChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(190)]
        public void Add_ValueChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for ValueChanged, which covers both user and code changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ValueChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(191)]
        public void Remove_ValueChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValueChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(192)]
        public void Add_ValueChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for ValueChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ValueChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(193)]
        public void Remove_ValueChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValueChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Also raised when the parent's binding context changes while this control inherits it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(194)]
        public void Add_BindingContextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to BindingContextChanged.
                _VScrollBar.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(195)]
        public void Remove_BindingContextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(196)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for BindingContextChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(197)]
        public void Remove_BindingContextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(198)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(199)]
        public void Remove_BindingContextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when CausesValidation takes a new value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(200)]
        public void Add_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to CausesValidationChanged.
                _VScrollBar.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(201)]
        public void Remove_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Removal keys match the add.
                _VScrollBar.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(202)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for CausesValidationChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(203)]
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(204)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(205)]
        public void Remove_CausesValidationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when the client area changes size, which follows from changes to Size, Bounds or
        /// the border.
        /// </summary>
        [System.Runtime.InteropServices.DispId(206)]
        public void Add_ClientSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to ClientSizeChanged.
                _VScrollBar.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(207)]
        public void Remove_ClientSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(208)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for ClientSizeChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(209)]
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(210)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(211)]
        public void Remove_ClientSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when the ContextMenu property is replaced.
        /// </summary>
        [System.Runtime.InteropServices.DispId(212)]
        public void Add_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to ContextMenuChanged.
                _VScrollBar.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(213)]
        public void Remove_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Same removal keys as the add.
                _VScrollBar.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(214)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for ContextMenuChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(215)]
        public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(216)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(217)]
        public void Remove_ContextMenuChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when the ContextMenuStrip property is replaced.
        /// </summary>
        [System.Runtime.InteropServices.DispId(218)]
        public void Add_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to ContextMenuStripChanged.
                _VScrollBar.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(219)]
        public void Remove_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(220)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for ContextMenuStripChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(221)]
        public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(222)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(223)]
        public void Remove_ContextMenuStripChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Also raised when the parent's Cursor changes while this control inherits it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(224)]
        public void Add_CursorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to CursorChanged.
                _VScrollBar.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(225)]
        public void Remove_CursorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(226)]
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for CursorChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(227)]
        public void Remove_CursorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(228)]
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(229)]
        public void Remove_CursorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when Dock takes a new value; setting Anchor can reset Dock and raise it too.
        /// </summary>
        [System.Runtime.InteropServices.DispId(230)]
        public void Add_DockChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to DockChanged.
                _VScrollBar.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(231)]
        public void Remove_DockChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(232)]
        public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for DockChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(233)]
        public void Remove_DockChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(234)]
        public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(235)]
        public void Remove_DockChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Also raised when a parent's Enabled changes, since that changes what this control
        /// reports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(236)]
        public void Add_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to EnabledChanged.
                _VScrollBar.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(237)]
        public void Remove_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(238)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for EnabledChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(239)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(240)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(241)]
        public void Remove_EnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised with Move when Location changes; both fire for the same change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(242)]
        public void Add_LocationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to LocationChanged.
                _VScrollBar.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(243)]
        public void Remove_LocationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(244)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for LocationChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(245)]
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(246)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(247)]
        public void Remove_LocationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when Margin takes a new value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(248)]
        public void Add_MarginChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to MarginChanged.
                _VScrollBar.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(249)]
        public void Remove_MarginChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(250)]
        public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for MarginChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(251)]
        public void Remove_MarginChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(252)]
        public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(253)]
        public void Remove_MarginChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when Region is replaced, including being set to null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(254)]
        public void Add_RegionChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to RegionChanged.
                _VScrollBar.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(255)]
        public void Remove_RegionChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(256)]
        public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for RegionChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(257)]
        public void Remove_RegionChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(258)]
        public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(259)]
        public void Remove_RegionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised with Resize whenever Size changes, so a handler on both runs twice per change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(260)]
        public void Add_SizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to SizeChanged.
                _VScrollBar.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(261)]
        public void Remove_SizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(262)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for SizeChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(263)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(264)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(265)]
        public void Remove_SizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when TabIndex takes a new value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(266)]
        public void Add_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to TabIndexChanged.
                _VScrollBar.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(267)]
        public void Remove_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(268)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for TabIndexChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(269)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(270)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(271)]
        public void Remove_TabIndexChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when TabStop takes a new value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(272)]
        public void Add_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to TabStopChanged.
                _VScrollBar.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(273)]
        public void Remove_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(274)]
        public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for TabStopChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(275)]
        public void Remove_TabStopChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(276)]
        public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(277)]
        public void Remove_TabStopChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Also raised when a parent's visibility changes what this control reports, not only when
        /// Visible is set here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(278)]
        public void Add_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to VisibleChanged.
                _VScrollBar.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(279)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(280)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for VisibleChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(281)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(282)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(283)]
        public void Remove_VisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when a child is added to this control's Controls collection; the arguments name
        /// the child.
        /// </summary>
        [System.Runtime.InteropServices.DispId(284)]
        public void Add_ControlAdded(VallaRel.Windows.Forms.ControlEventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler is typed with the library's ControlEventHandler for this event.
                _VScrollBar.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(285)]
        public void Remove_ControlAdded(VallaRel.Windows.Forms.ControlEventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(286)]
        public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for ControlAdded.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(287)]
        public void Remove_ControlAdded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(288)]
        public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(289)]
        public void Remove_ControlAdded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when a child leaves this control's Controls collection, including when the
        /// child's Parent is changed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(290)]
        public void Add_ControlRemoved(VallaRel.Windows.Forms.ControlEventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to ControlRemoved.
                _VScrollBar.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(291)]
        public void Remove_ControlRemoved(VallaRel.Windows.Forms.ControlEventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(292)]
        public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for ControlRemoved.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(293)]
        public void Remove_ControlRemoved(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(294)]
        public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(295)]
        public void Remove_ControlRemoved(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Drag events on the drop side fire only while AllowDrop is true; DragDrop fires once the
        /// user releases over the control with an allowed effect.
        /// </summary>
        [System.Runtime.InteropServices.DispId(296)]
        public void Add_DragDrop(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // KeepHandler is typed with the library's DragEventHandler; the host type carries
                // a _Forms suffix.
                _VScrollBar.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e)
                {
                    // The arguments carry the dragged data and the key and mouse state at the
                    // drop.
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(297)]
        public void Remove_DragDrop(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(298)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for DragDrop.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(299)]
        public void Remove_DragDrop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(300)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(301)]
        public void Remove_DragDrop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// The handler must set Effect on the arguments to something other than None, or the drop
        /// is refused and DragDrop never fires.
        /// </summary>
        [System.Runtime.InteropServices.DispId(302)]
        public void Add_DragEnter(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to DragEnter.
                _VScrollBar.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e)
                {
                    // The same arguments object is shared, so the Effect a host sets reaches
                    // Windows Forms.
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(303)]
        public void Remove_DragEnter(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(304)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for DragEnter.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(305)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(306)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(307)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised repeatedly while a drag moves over the control; Effect can be changed per
        /// position.
        /// </summary>
        [System.Runtime.InteropServices.DispId(308)]
        public void Add_DragOver(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to DragOver.
                _VScrollBar.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(309)]
        public void Remove_DragOver(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(310)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for DragOver.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(311)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(312)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(313)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when a drag leaves the control without dropping; the arguments are plain
        /// EventArgs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(314)]
        public void Add_DragLeave(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to DragLeave.
                _VScrollBar.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(315)]
        public void Remove_DragLeave(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(316)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for DragLeave.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(317)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(318)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(319)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Fires on the drag source, so only while a DoDragDrop started from this control is
        /// running; setting UseDefaultCursors to false lets the handler set its own cursor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(320)]
        public void Add_GiveFeedback(VallaRel.Windows.Forms.GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // KeepHandler is typed with the library's GiveFeedbackEventHandler.
                _VScrollBar.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(321)]
        public void Remove_GiveFeedback(VallaRel.Windows.Forms.GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(322)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for GiveFeedback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(323)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(324)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(325)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Can fire more than once over the control's life, because Windows Forms may recreate the
        /// handle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(326)]
        public void Add_HandleCreated(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to HandleCreated.
                _VScrollBar.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(327)]
        public void Remove_HandleCreated(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(328)]
        public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for HandleCreated.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(329)]
        public void Remove_HandleCreated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(330)]
        public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(331)]
        public void Remove_HandleCreated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Fires before the handle is released, both on disposal and during handle recreation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(332)]
        public void Add_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to HandleDestroyed.
                _VScrollBar.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(333)]
        public void Remove_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(334)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for HandleDestroyed.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(335)]
        public void Remove_HandleDestroyed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(336)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(337)]
        public void Remove_HandleDestroyed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Setting Handled on the arguments stops the help request from passing on to the parent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(338)]
        public void Add_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event)
        {
            if (Event != null)
            {
                // The library names the argument hlpevent; it is passed through like the other
                // events' arguments.
                _VScrollBar.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.HelpEventArgs hlpevent)
                {
                    Event(sender, hlpevent);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(339)]
        public void Remove_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.HelpEventArgs hlpevent)
                {
                    Event(sender, hlpevent);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(340)]
        public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for HelpRequested.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(341)]
        public void Remove_HelpRequested(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(342)]
        public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(343)]
        public void Remove_HelpRequested(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// InvalidRect in the arguments gives the area marked for repaint.
        /// </summary>
        [System.Runtime.InteropServices.DispId(344)]
        public void Add_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler is typed with the library's InvalidateEventHandler.
                _VScrollBar.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.InvalidateEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(345)]
        public void Remove_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.InvalidateEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(346)]
        public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for Invalidated.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(347)]
        public void Remove_Invalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(348)]
        public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(349)]
        public void Remove_Invalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when Padding takes a new value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(350)]
        public void Add_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to PaddingChanged.
                _VScrollBar.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(351)]
        public void Remove_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(352)]
        public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for PaddingChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(353)]
        public void Remove_PaddingChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(354)]
        public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(355)]
        public void Remove_PaddingChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Fires on the drag source during DoDragDrop; the handler sets Action to continue, drop or
        /// cancel.
        /// </summary>
        [System.Runtime.InteropServices.DispId(356)]
        public void Add_QueryContinueDrag(VallaRel.Windows.Forms.QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // KeepHandler is typed with the library's QueryContinueDragEventHandler.
                _VScrollBar.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(357)]
        public void Remove_QueryContinueDrag(VallaRel.Windows.Forms.QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(358)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for QueryContinueDrag.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(359)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(360)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(361)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when an accessibility client asks for help; the handler fills in the help fields
        /// of the arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(362)]
        public void Add_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler is typed with the library's QueryAccessibilityHelpEventHandler.
                _VScrollBar.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(363)]
        public void Remove_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(364)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for QueryAccessibilityHelp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(365)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(366)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(367)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Enter and Leave follow focus moves between controls and come before GotFocus and after
        /// LostFocus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(368)]
        public void Add_Enter(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to Enter.
                _VScrollBar.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(369)]
        public void Remove_Enter(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(370)]
        public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for Enter.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(371)]
        public void Remove_Enter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(372)]
        public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(373)]
        public void Remove_Enter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when the control's window receives keyboard focus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(374)]
        public void Add_GotFocus(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to GotFocus.
                _VScrollBar.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(375)]
        public void Remove_GotFocus(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(376)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for GotFocus.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(377)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(378)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(379)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Setting Handled or SuppressKeyPress on the arguments stops further processing of the
        /// key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(380)]
        public void Add_KeyDown(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler is typed with the library's KeyEventHandler.
                _VScrollBar.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.KeyEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(381)]
        public void Remove_KeyDown(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.KeyEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(382)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for KeyDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(383)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(384)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(385)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// KeyChar in the arguments holds the typed character; setting Handled stops the control
        /// from processing it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(386)]
        public void Add_KeyPress(VallaRel.Windows.Forms.KeyPressEventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler is typed with the library's KeyPressEventHandler.
                _VScrollBar.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.KeyPressEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(387)]
        public void Remove_KeyPress(VallaRel.Windows.Forms.KeyPressEventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.KeyPressEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(388)]
        public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for KeyPress.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(389)]
        public void Remove_KeyPress(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(390)]
        public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(391)]
        public void Remove_KeyPress(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when a key is released while the control has focus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(392)]
        public void Add_KeyUp(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to KeyUp.
                _VScrollBar.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.KeyEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(393)]
        public void Remove_KeyUp(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.KeyEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(394)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for KeyUp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(395)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(396)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(397)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// AffectedControl and AffectedProperty in the arguments name what triggered layout; they
        /// are null for a PerformLayout call without arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(398)]
        public void Add_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler is typed with the library's LayoutEventHandler.
                _VScrollBar.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.LayoutEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(399)]
        public void Remove_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.LayoutEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(400)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for Layout.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(401)]
        public void Remove_Layout(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(402)]
        public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(403)]
        public void Remove_Layout(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when focus moves out of this control to another control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(404)]
        public void Add_Leave(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to Leave.
                _VScrollBar.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(405)]
        public void Remove_Leave(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(406)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for Leave.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(407)]
        public void Remove_Leave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(408)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(409)]
        public void Remove_Leave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when the control's window loses keyboard focus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(410)]
        public void Add_LostFocus(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to LostFocus.
                _VScrollBar.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(411)]
        public void Remove_LostFocus(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(412)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for LostFocus.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(413)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(414)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(415)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when the control loses mouse capture, including when Capture is set to false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(416)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to MouseCaptureChanged.
                _VScrollBar.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(417)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(418)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for MouseCaptureChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(419)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(420)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(421)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when the pointer enters the control's area.
        /// </summary>
        [System.Runtime.InteropServices.DispId(422)]
        public void Add_MouseEnter(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to MouseEnter.
                _VScrollBar.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(423)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(424)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for MouseEnter.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(425)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(426)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(427)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when the pointer leaves the control's area.
        /// </summary>
        [System.Runtime.InteropServices.DispId(428)]
        public void Add_MouseLeave(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to MouseLeave.
                _VScrollBar.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(429)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(430)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for MouseLeave.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(431)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(432)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(433)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised once after the pointer rests over the control; it does not repeat until the
        /// pointer leaves and re-enters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(434)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to MouseHover.
                _VScrollBar.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(435)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(436)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for MouseHover.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(437)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(438)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(439)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Delta in the arguments counts wheel movement in units of 120 per notch, so two notches
        /// toward the user read -240.
        /// </summary>
        [System.Runtime.InteropServices.DispId(440)]
        public void Add_MouseWheel(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted mouse handler to MouseWheel.
                _VScrollBar.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(441)]
        public void Remove_MouseWheel(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(442)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for MouseWheel.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(443)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(444)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(445)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised with LocationChanged when the control moves.
        /// </summary>
        [System.Runtime.InteropServices.DispId(446)]
        public void Add_Move(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to Move.
                _VScrollBar.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(447)]
        public void Remove_Move(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(448)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for Move.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(449)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(450)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(451)]
        public void Remove_Move(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised before KeyDown; setting IsInputKey makes the control treat a key such as an arrow
        /// or Tab as input rather than navigation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(452)]
        public void Add_PreviewKeyDown(VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler is typed with the library's PreviewKeyDownEventHandler.
                _VScrollBar.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(453)]
        public void Remove_PreviewKeyDown(VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(454)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for PreviewKeyDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(455)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(456)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(457)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised with SizeChanged whenever the control's size changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(458)]
        public void Add_Resize(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to Resize.
                _VScrollBar.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(459)]
        public void Remove_Resize(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(460)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for Resize.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(461)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(462)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(463)]
        public void Remove_Resize(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when focus or keyboard cue display changes; the arguments say which cues changed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(464)]
        public void Add_ChangeUICues(VallaRel.Windows.Forms.UICuesEventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler is typed with the library's UICuesEventHandler.
                _VScrollBar.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.UICuesEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(465)]
        public void Remove_ChangeUICues(VallaRel.Windows.Forms.UICuesEventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _VScrollBar, Event, delegate (object sender, System.Windows.Forms.UICuesEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(466)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for ChangeUICues.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(467)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(468)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(469)]
        public void Remove_ChangeUICues(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when the control's window style changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(470)]
        public void Add_StyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to StyleChanged.
                _VScrollBar.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(471)]
        public void Remove_StyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(472)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for StyleChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(473)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(474)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(475)]
        public void Remove_StyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when the system colors change, which can change the values of ambient colors.
        /// </summary>
        [System.Runtime.InteropServices.DispId(476)]
        public void Add_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to SystemColorsChanged.
                _VScrollBar.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(477)]
        public void Remove_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(478)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for SystemColorsChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(479)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(480)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(481)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// A handler can set Cancel on the event arguments. The closure passes the same arguments
        /// object through, so a cancel made by the host reaches Windows Forms.
        /// </summary>
        [System.Runtime.InteropServices.DispId(482)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            // A null handler is ignored.
            if (Event != null)
            {
                // KeepHandler is typed with the ComponentModel CancelEventHandler, the type the
                // Validating event uses.
                _VScrollBar.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _VScrollBar, Event, delegate (object sender, System.ComponentModel.CancelEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(483)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _VScrollBar, Event, delegate (object sender, System.ComponentModel.CancelEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(484)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for Validating; a pointer callback needs the arguments to
            // cancel.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(485)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(486)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(487)]
        public void Remove_Validating(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised only after Validating finished without Cancel set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(488)]
        public void Add_Validated(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to Validated.
                _VScrollBar.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(489)]
        public void Remove_Validated(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(490)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for Validated.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(491)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(492)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(493)]
        public void Remove_Validated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// Raised when Parent is replaced, including set to null, and when the control is added to
        /// or removed from a Controls collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(494)]
        public void Add_ParentChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the adapted handler to ParentChanged.
                _VScrollBar.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(495)]
        public void Remove_ParentChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(496)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for ParentChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(497)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(498)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(499)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _VScrollBar, ADelegate);
        }

        /// <summary>
        /// The Disposed subscription runs when the control is disposed, including disposal through
        /// this wrapper's Dispose.
        /// </summary>
        [System.Runtime.InteropServices.DispId(500)]
        public void Add_Disposed(EventHandler Event)
        {
            // A null handler is ignored.
            if (Event != null)
            {
                // Subscribes the adapted handler to Disposed; the handler runs once disposal has
                // finished, so it should only read IsDisposed-safe state.
                _VScrollBar.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(501)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                // Same keys as the add.
                _VScrollBar.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _VScrollBar, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(502)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for Disposed.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _VScrollBar, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(503)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _VScrollBar, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(504)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for Disposed.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _VScrollBar, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(505)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _VScrollBar, ADelegate);
        }

        //Methods
        //***********************************************************************
        [System.Runtime.InteropServices.DispId(506)]
        public override string ToString()
        {
            // Calls the wrapper's own base ToString, so this returns the wrapper's type name
            // rather than the control's text.
            return base.ToString();
        }

        [System.Runtime.InteropServices.DispId(507)]
        public void ResetBindings()
        {
            _VScrollBar.ResetBindings();
        }

        /// <summary>
        /// The proposed size is a hint that the control may ignore in either dimension.
        /// </summary>
        [System.Runtime.InteropServices.DispId(508)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
        {
            // GetPreferredSize and the coordinate helpers below convert the library value back to
            // the wrapper's drawing types through explicit casts.
            return (VallaRel.Drawing.Size)_VScrollBar.GetPreferredSize(proposedSize);
        }

        /// <summary>
        /// Returns at once and queues the delegate to the UI thread; this needs a created handle on
        /// this control or a parent, otherwise Windows Forms throws InvalidOperationException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(509)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            // The IAsyncResult is wrapped before it goes to the host. Pass that same wrapper to
            // EndInvoke, which unwraps it.
            return ClrUtils.Wrap<IAsyncResult>(_VScrollBar.BeginInvoke(method));
        }

        [System.Runtime.InteropServices.DispId(510)]
        public IAsyncResult BeginInvoke(Delegate method, VallaRel.ObjectArray args)
        {
            // The arguments go through unchanged as the object array that the delegate's
            // parameters must match in count and type.
            return ClrUtils.Wrap<IAsyncResult>(_VScrollBar.BeginInvoke(method, args));
        }

        /// <summary>
        /// Moves the control to the top of its parent's z-order, which also changes docking order
        /// among siblings.
        /// </summary>
        [System.Runtime.InteropServices.DispId(511)]
        public void BringToFront()
        {
            _VScrollBar.BringToFront();
        }

        /// <summary>
        /// True for a child at any depth under this control, false for the control itself or for
        /// null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(512)]
        public bool Contains(VallaRel.Windows.Forms.Control ctl)
        {
            return _VScrollBar.Contains(ctl);
        }

        /// <summary>
        /// The caller owns the returned Graphics and should dispose it; anything drawn on it is
        /// lost at the next repaint.
        /// </summary>
        [System.Runtime.InteropServices.DispId(513)]
        public VallaRel.Drawing.Graphics CreateGraphics()
        {
            return _VScrollBar.CreateGraphics();
        }

        /// <summary>
        /// Creates the handle and child controls only while the control is visible; a hidden
        /// control stays uncreated.
        /// </summary>
        [System.Runtime.InteropServices.DispId(514)]
        public void CreateControl()
        {
            _VScrollBar.CreateControl();
        }

        /// <summary>
        /// Blocks until the drag ends and returns the effect that was applied, None when the drop
        /// was cancelled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(515)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // The payload is unwrapped first, so the drag carries the underlying object even when
            // the host passes a wrapper.
            return _VScrollBar.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }

        /// <summary>
        /// The overload chosen when the host passes a ClrObject; the payload is unwrapped the same
        /// way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(516)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(VallaRel.ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _VScrollBar.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }

        /// <summary>
        /// targetBounds is in the bitmap's own coordinates and sets where the control's image is
        /// drawn.
        /// </summary>
        [System.Runtime.InteropServices.DispId(517)]
        public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
        {
            _VScrollBar.DrawToBitmap(bitmap, targetBounds);
        }

        [System.Runtime.InteropServices.DispId(518)]
        public object EndInvoke(IAsyncResult asyncResult)
        {
            // Unwraps the result handle obtained from BeginInvoke. It blocks until the delegate
            // has run and rethrows any exception it raised.
            return _VScrollBar.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [System.Runtime.InteropServices.DispId(519)]
        public VallaRel.ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            // Same as EndInvoke, but the return value comes back as a ClrObject for hosts that
            // cannot take a raw object.
            return ClrUtils.AsClrObject(_VScrollBar.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }

        /// <summary>
        /// Walks up the parents to the nearest Form; null when no Form encloses the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(520)]
        public VallaRel.Windows.Forms.Form FindForm()
        {
            return _VScrollBar.FindForm();
        }

        /// <summary>
        /// Returns false when the control cannot take focus, for example before its handle exists
        /// or while disabled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(521)]
        public bool Focus()
        {
            return _VScrollBar.Focus();
        }

        /// <summary>
        /// pt is in client coordinates; skipValue filters out hidden, disabled or transparent
        /// children.
        /// </summary>
        [System.Runtime.InteropServices.DispId(522)]
        public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            return _VScrollBar.GetChildAtPoint(pt, skipValue);
        }

        /// <summary>
        /// Same lookup with no children skipped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(523)]
        public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt)
        {
            return _VScrollBar.GetChildAtPoint(pt);
        }

        /// <summary>
        /// The result is wrapped for the host through the library's interface type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(524)]
        public VallaRel.Windows.Forms.IContainerControl GetContainerControl()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Forms.IContainerControl>(_VScrollBar.GetContainerControl());
        }

        /// <summary>
        /// Follows tab order among this control's descendants, forward or back from ctl.
        /// </summary>
        [System.Runtime.InteropServices.DispId(525)]
        public VallaRel.Windows.Forms.Control GetNextControl(VallaRel.Windows.Forms.Control ctl, bool forward)
        {
            return _VScrollBar.GetNextControl(ctl, forward);
        }

        /// <summary>
        /// Same as setting Visible to false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(526)]
        public void Hide()
        {
            _VScrollBar.Hide();
        }

        /// <summary>
        /// Marks the given region for repaint; Paint runs later from the message loop, or at once
        /// if Update is called.
        /// </summary>
        [System.Runtime.InteropServices.DispId(527)]
        public void Invalidate(VallaRel.Drawing.Region region)
        {
            _VScrollBar.Invalidate(region);
        }

        [System.Runtime.InteropServices.DispId(528)]
        public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
        {
            _VScrollBar.Invalidate(region, invalidateChildren);
        }

        /// <summary>
        /// Marks the whole control for repaint without touching children.
        /// </summary>
        [System.Runtime.InteropServices.DispId(529)]
        public void Invalidate()
        {
            _VScrollBar.Invalidate();
        }

        /// <summary>
        /// With true, children are marked for repaint as well.
        /// </summary>
        [System.Runtime.InteropServices.DispId(530)]
        public void Invalidate(bool invalidateChildren)
        {
            _VScrollBar.Invalidate(invalidateChildren);
        }

        /// <summary>
        /// Marks only the given rectangle, in client coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispId(531)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc)
        {
            _VScrollBar.Invalidate(rc);
        }

        [System.Runtime.InteropServices.DispId(532)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
        {
            _VScrollBar.Invalidate(rc, invalidateChildren);
        }

        [System.Runtime.InteropServices.DispId(533)]
        public object Invoke(Delegate method)
        {
            // Runs synchronously on the control's UI thread and returns the delegate's result.
            // This needs a created handle.
            return _VScrollBar.Invoke(method);
        }

        /// <summary>
        /// Same as Invoke, with the delegate's result boxed as ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(534)]
        public VallaRel.ClrObject Invoke_(Delegate method)
        {
            return ClrUtils.AsClrObject(_VScrollBar.Invoke(method));
        }

        /// <summary>
        /// The array must match the delegate's parameters in count and type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(535)]
        public object Invoke(Delegate method, VallaRel.ObjectArray args)
        {
            return _VScrollBar.Invoke(method, args);
        }

        /// <summary>
        /// Same as Invoke with arguments, with the result boxed as ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(536)]
        public VallaRel.ClrObject Invoke_(Delegate method, VallaRel.ObjectArray args)
        {
            return ClrUtils.AsClrObject(_VScrollBar.Invoke(method, args));
        }

        /// <summary>
        /// Runs layout at once, unless layout is suspended on this control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(537)]
        public void PerformLayout()
        {
            _VScrollBar.PerformLayout();
        }

        /// <summary>
        /// The affected control and property are passed on to the Layout event arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(538)]
        public void PerformLayout(VallaRel.Windows.Forms.Control affectedControl, string affectedProperty)
        {
            _VScrollBar.PerformLayout(affectedControl, affectedProperty);
        }

        /// <summary>
        /// Converts a screen point to client coordinates; this uses the window handle and creates
        /// it if missing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(539)]
        public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
        {
            return (VallaRel.Drawing.Point)_VScrollBar.PointToClient(p);
        }

        /// <summary>
        /// Converts a client point to screen coordinates; with the client area at screen (100, 50),
        /// the point (5, 5) becomes (105, 55).
        /// </summary>
        [System.Runtime.InteropServices.DispId(540)]
        public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
        {
            return (VallaRel.Drawing.Point)_VScrollBar.PointToScreen(p);
        }

        [System.Runtime.InteropServices.DispId(541)]
        public bool PreProcessMessage(ref VallaRel.Windows.Forms.Message msg)
        {
            // The message is copied into the native struct because the control method takes that
            // type by reference.
            System.Windows.Forms.Message msgNative = msg;
            // The control may change the message while handling it.
            bool result = _VScrollBar.PreProcessMessage(ref msgNative);
            // Copies the possibly changed message back so the host's by-reference argument sees
            // what the control did.
            msg = msgNative;
            // True when the control handled the message as a command or dialog key.
            return result;
        }

        [System.Runtime.InteropServices.DispId(542)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref VallaRel.Windows.Forms.Message msg)
        {
            // Same copy-in, copy-out round trip as PreProcessMessage, so changes made by the
            // control reach the host.
            System.Windows.Forms.Message msgNative = msg;
            // The result says whether the message was processed and whether it is still wanted as
            // input.
            System.Windows.Forms.PreProcessControlState result = _VScrollBar.PreProcessControlMessage(ref msgNative);
            msg = msgNative;
            // Returned after the copy-back, so the host sees both the message and the result.
            return result;
        }

        /// <summary>
        /// Clears the local value so BackColor follows the parent again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(543)]
        public void ResetBackColor()
        {
            _VScrollBar.ResetBackColor();
        }

        [System.Runtime.InteropServices.DispId(544)]
        public void ResetCursor()
        {
            // Clears the local value so Cursor follows the parent again.
            _VScrollBar.ResetCursor();
        }

        [System.Runtime.InteropServices.DispId(545)]
        public void ResetFont()
        {
            // Clears the local value so Font follows the parent again.
            _VScrollBar.ResetFont();
        }

        [System.Runtime.InteropServices.DispId(546)]
        public void ResetForeColor()
        {
            // Clears the local value so ForeColor follows the parent again.
            _VScrollBar.ResetForeColor();
        }

        [System.Runtime.InteropServices.DispId(547)]
        public void ResetRightToLeft()
        {
            // Returns RightToLeft to its inherited state.
            _VScrollBar.ResetRightToLeft();
        }

        /// <summary>
        /// Converts a screen rectangle to client coordinates; size is kept and only the position
        /// moves.
        /// </summary>
        [System.Runtime.InteropServices.DispId(548)]
        public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
        {
            return (VallaRel.Drawing.Rectangle)_VScrollBar.RectangleToClient(r);
        }

        /// <summary>
        /// Converts a client rectangle to screen coordinates; size is kept.
        /// </summary>
        [System.Runtime.InteropServices.DispId(549)]
        public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
        {
            return (VallaRel.Drawing.Rectangle)_VScrollBar.RectangleToScreen(r);
        }

        /// <summary>
        /// Invalidates the control and its children and repaints them at once.
        /// </summary>
        [System.Runtime.InteropServices.DispId(550)]
        public void Refresh()
        {
            _VScrollBar.Refresh();
        }

        /// <summary>
        /// Returns Text to its default value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(551)]
        public void ResetText()
        {
            _VScrollBar.ResetText();
        }

        [System.Runtime.InteropServices.DispId(552)]
        public void ResumeLayout()
        {
            // Calls must pair with SuspendLayout. Layout only resumes once every suspend has been
            // matched.
            _VScrollBar.ResumeLayout();
        }

        /// <summary>
        /// With false, pending layout stays pending instead of running when the last suspend is
        /// matched.
        /// </summary>
        [System.Runtime.InteropServices.DispId(553)]
        public void ResumeLayout(bool performLayout)
        {
            _VScrollBar.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Multiplies location and size by the factor: SizeF(2, 1) turns Left 10, Width 17 into
        /// Left 20, Width 34, leaving Top and Height.
        /// </summary>
        [System.Runtime.InteropServices.DispId(554)]
        public void Scale(VallaRel.Drawing.SizeF factor)
        {
            _VScrollBar.Scale(factor);
        }

        /// <summary>
        /// Activates the control as the active control of its container.
        /// </summary>
        [System.Runtime.InteropServices.DispId(555)]
        public void Select()
        {
            _VScrollBar.Select();
        }

        /// <summary>
        /// Returns true when some control was selected; wrap lets the search restart from the first
        /// control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(556)]
        public bool SelectNextControl(VallaRel.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            return _VScrollBar.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
        }

        /// <summary>
        /// Moves the control to the bottom of its parent's z-order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(557)]
        public void SendToBack()
        {
            _VScrollBar.SendToBack();
        }

        /// <summary>
        /// Sets position and size in one call, in the parent's client coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispId(558)]
        public void SetBounds(int x, int y, int width, int height)
        {
            _VScrollBar.SetBounds(x, y, width, height);
        }

        /// <summary>
        /// Only the parts named in specified are applied: with BoundsSpecified.X, SetBounds(5, 6,
        /// 7, 8, ...) moves Left to 5 and keeps the rest.
        /// </summary>
        [System.Runtime.InteropServices.DispId(559)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            _VScrollBar.SetBounds(x, y, width, height, specified);
        }

        /// <summary>
        /// Same as setting Visible to true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(560)]
        public void Show()
        {
            _VScrollBar.Show();
        }

        [System.Runtime.InteropServices.DispId(561)]
        public void SuspendLayout()
        {
            // Layout stays suspended until ResumeLayout is called the same number of times.
            _VScrollBar.SuspendLayout();
        }

        /// <summary>
        /// Paints the areas already invalidated at once, without invalidating anything new.
        /// </summary>
        [System.Runtime.InteropServices.DispId(562)]
        public void Update()
        {
            _VScrollBar.Update();
        }

        /// <summary>
        /// Returns ImeMode to its default.
        /// </summary>
        [System.Runtime.InteropServices.DispId(563)]
        public void ResetImeMode()
        {
            _VScrollBar.ResetImeMode();
        }

        [System.Runtime.InteropServices.DispId(564)]
        public void Dispose()
        {
            // Disposes the wrapped control itself, even when that control was passed in by the
            // caller. The wrapper remains, but its members then act on a disposed control.
            _VScrollBar.Dispose();
        }

        /// <summary>
        /// Remoting lifetime service of the control, from its MarshalByRefObject base.
        /// </summary>
        [System.Runtime.InteropServices.DispId(565)]
        public object GetLifetimeService()
        {
            return _VScrollBar.GetLifetimeService();
        }

        /// <summary>
        /// Same as GetLifetimeService, boxed as ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(566)]
        public VallaRel.ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_VScrollBar.GetLifetimeService());
        }

        /// <summary>
        /// Remoting lifetime setup of the control, from its MarshalByRefObject base.
        /// </summary>
        [System.Runtime.InteropServices.DispId(567)]
        public object InitializeLifetimeService()
        {
            return _VScrollBar.InitializeLifetimeService();
        }

        /// <summary>
        /// Same as InitializeLifetimeService, boxed as ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(568)]
        public VallaRel.ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_VScrollBar.InitializeLifetimeService());
        }

        /// <summary>
        /// Builds a remoting reference for the control, not for this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(569)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return _VScrollBar.CreateObjRef(requestedType);
        }

        [System.Runtime.InteropServices.DispId(570)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped control after the argument is unwrapped, so two
            // wrappers of the same control compare equal.
            return _VScrollBar.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The overload picked when the host passes a ClrObject; it unwraps and compares the same
        /// way as Equals(object).
        /// </summary>
        [System.Runtime.InteropServices.DispId(571)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _VScrollBar.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(572)]
        public override int GetHashCode()
        {
            // The hash code comes from the wrapped control, matching Equals, so wrappers can serve
            // as keys for their control.
            return _VScrollBar.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(573)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            // The As... methods expose the same control through one of its interfaces, wrapped for
            // the host. No new control is created.
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_VScrollBar);
        }

        /// <summary>
        /// The result disposes the wrapped control when disposed, like Dispose on this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(574)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_VScrollBar);
        }

        /// <summary>
        /// Exposes the control's drop-target interface for the host.
        /// </summary>
        [System.Runtime.InteropServices.DispId(575)]
        public IDropTarget AsIDropTarget()
        {
            return ClrUtils.Wrap<IDropTarget>(_VScrollBar);
        }

        /// <summary>
        /// Exposes the control's thread-marshalling interface, the same Invoke and BeginInvoke
        /// rules applying.
        /// </summary>
        [System.Runtime.InteropServices.DispId(576)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_VScrollBar);
        }

        /// <summary>
        /// Exposes the control's window-handle interface, which creates the handle when read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(577)]
        public IWin32Window AsIWin32Window()
        {
            return ClrUtils.Wrap<IWin32Window>(_VScrollBar);
        }

        /// <summary>
        /// Exposes the control's binding interface, sharing DataBindings and BindingContext with
        /// this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(578)]
        public VallaRel.Windows.Forms.IBindableComponent AsIBindableComponent()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Forms.IBindableComponent>(_VScrollBar);
        }

        [System.Runtime.InteropServices.DispId(579)]
        public Type GetType()
        {
            // This hides object.GetType and returns the wrapped control's type, not the wrapper's.
            return _VScrollBar.GetType();
        }

        [System.Runtime.InteropServices.DispId(580)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own type, because it uses the base GetType rather than the
            // control's.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(581)]
        public object Unwrap()
        {
            // Returns the wrapped instance itself, so the host shares it with every other wrapper
            // of the same control.
            return _VScrollBar;
        }

        /// <summary>
        /// Passes the control, not the wrapper, so the pointer refers to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(582)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_VScrollBar);
        }

        /// <summary>
        /// Boxes the control, not the wrapper, matching the ClrObject conversion operator.
        /// </summary>
        [System.Runtime.InteropServices.DispId(583)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_VScrollBar);
        }
    }
}
