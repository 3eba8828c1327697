/*
 * Exposes one Windows Forms control to a host that calls members by DispId. Properties and methods
 * forward to the control, converting values between host wrapper types and Windows Forms types in
 * both directions. Implicit conversions let a wrapper, a raw control and the host's generic object
 * handle stand in for each other, with null kept as null. Each control event gets six consecutive
 * DispIds that add and remove a host-typed handler, a native function pointer or a managed
 * delegate through the shared ClrEventCallbacks registry, always passing the event name string and
 * the control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Layout = VallaRel.Windows.Forms.Layout;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Wraps one Windows Forms control for a COM host. Every member forwards to the wrapped
	/// instance. The DispId values are the numbers the host calls by, so renumbering, reordering or
	/// reusing one changes which member an existing host call reaches.
	/// </summary>
	public class Control : IClrObject
	{
		#region Wrapper code for Control
		/// <summary>
		/// The wrapped control. Every property, method and event registration reads this field, and
		/// no member here ever reassigns it after construction.
		/// </summary>
		private System.Windows.Forms.Control _Control;

        /// <summary>
        /// Takes the given control as is and shares it with any other wrapper or caller holding it.
        /// Nothing is copied, so changes made through this wrapper are visible to every other
        /// holder of the same control.
        /// </summary>
        public Control(System.Windows.Forms.Control control)
        {
            // Only the reference is stored here; no property of the control is read or changed. A
            // null argument is stored as is, and members that read the control's properties then
            // throw NullReferenceException when called.
            this._Control = control;
        }

        /// <summary>
        /// Creates a new control owned by nothing until it is given a parent or disposed.
        /// </summary>
        public Control()
        {
            // Windows Forms builds the control with empty text and default bounds, and no window
            // exists yet. IsHandleCreated (DispId 41) therefore reads false until something such
            // as Handle or CreateControl forces a window to be made.
            this._Control = new System.Windows.Forms.Control();
        }

        /// <summary>
        /// Sets only the initial Text. Position and size keep the Windows Forms defaults, and the
        /// control has no parent until Parent is set or it is added to a Controls collection.
        /// </summary>
        public Control(String text)
        {
            this._Control = new System.Windows.Forms.Control(text);
        }

        /// <summary>
        /// Text is set, then the bounds, which are measured in the client coordinates of whatever
        /// parent the control later gets. For example, left 10, top 20, width 100 and height 30
        /// give Right 110 and Bottom 50.
        /// </summary>
        public Control(String text, int left, int top, int width, int height)
        {
            this._Control = new System.Windows.Forms.Control(text, left, top, width, height);
        }

        /// <summary>
        /// The parent wrapper is converted to its underlying control through the implicit operator
        /// below, so a null parent reaches the Windows Forms constructor as null.
        /// </summary>
        public Control(Control parent, String text)
        {
            // The explicit cast still runs the user-defined implicit operator from wrapper to
            // control. With a real parent, Windows Forms adds the new control to that parent's
            // Controls collection, so ControlAdded fires on the parent during construction.
            this._Control = new System.Windows.Forms.Control((System.Windows.Forms.Control)parent, text);
        }

        /// <summary>
        /// Same as the parent-and-text form plus bounds. Left and Top are taken relative to the
        /// parent's client area, so left 0 and top 0 put the control at the parent's top-left inner
        /// corner.
        /// </summary>
        public Control(Control parent, String text, int left, int top, int width, int height)
        {
            this._Control = new System.Windows.Forms.Control((System.Windows.Forms.Control)parent, text, left, top, width, height);
        }

        /// <summary>
        /// Accepts the host's generic component wrapper and unwraps it to the underlying control
        /// before delegating to the wrapping constructor.
        /// </summary>
        public Control(VallaRel.ComponentModel.Component component) :
            this(ClrUtils.UnWrap<System.Windows.Forms.Control>(component)) { }

        /// <summary>
        /// A null control maps to a null wrapper, so the host sees "no object" rather than a
        /// wrapper around nothing. Each conversion builds a new wrapper. Two wrappers of the same
        /// control are therefore different references, and Equals must be used to compare them.
        /// </summary>
        public static implicit operator Control(System.Windows.Forms.Control control)
        {
            // The null test comes first, so this operator never reaches the wrapping constructor
            // with null. A host receives nothing rather than a wrapper whose members would throw.
            if (control != null)
                return new Control(control);
            else
                return null;
        }

        /// <summary>
        /// Lets a wrapper be passed wherever a Windows Forms control is expected. A null wrapper
        /// yields null instead of throwing.
        /// </summary>
        public static implicit operator System.Windows.Forms.Control(Control control)
        {
            // The field is returned directly, with no call on the control, so this conversion
            // works on a disposed control just as on a live one.
            if (control != null)
                return control._Control;
            else
                return null;
        }

        /// <summary>
        /// Converts the host's generic object handle by unwrapping it and casting. An object that
        /// is not a Windows Forms control makes the cast throw.
        /// </summary>
        public static implicit operator Control(ClrObject rObject)
        {
            // UnwrapObject is skipped for a null handle. A non-null handle is unwrapped, cast and
            // wrapped afresh, so converting one handle twice yields two distinct wrappers of the
            // same control.
            if (rObject != null)
                return new Control((System.Windows.Forms.Control)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Hands the underlying control back to the host as a generic object handle. Null stays
        /// null.
        /// </summary>
        public static implicit operator ClrObject(Control control)
        {
            // The handle is made from the raw control, not from this wrapper. Converting it back
            // through the ClrObject operator therefore builds a new wrapper rather than returning
            // this one.
            if (control != null)
                return ClrUtils.AsClrObject(control._Control);
            else
                return null;
        }

        /// <summary>
        /// DispId 0 is the number COM reserves for an object's default member, so a host that asks
        /// for this object's default value gets the accessibility object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject
        {
            get
            {
                // The returned accessibility object is converted through the wrapper type's own
                // conversion, so the host never receives the raw Windows Forms object.
                return (AccessibleObject)this._Control.AccessibilityObject;
            }
        }

        /// <summary>
        /// Strings pass through unchanged in both directions. The value is stored on the control
        /// and read back by accessibility clients through the object at DispId 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.String AccessibleDefaultActionDescription
        {
            get
            {
                return this._Control.AccessibleDefaultActionDescription;
            }
            set
            {
                this._Control.AccessibleDefaultActionDescription = value;
            }
        }

        /// <summary>
        /// Stored on the wrapped control and reported as the description by the accessibility
        /// object from DispId 0. No conversion is applied either way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.String AccessibleDescription
        {
            get
            {
                return this._Control.AccessibleDescription;
            }
            set
            {
                this._Control.AccessibleDescription = value;
            }
        }

        /// <summary>
        /// Passed through unchanged. It is the name the accessibility object at DispId 0 reports
        /// for this control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public System.String AccessibleName
        {
            get
            {
                return this._Control.AccessibleName;
            }
            set
            {
                this._Control.AccessibleName = value;
            }
        }

        /// <summary>
        /// The Windows Forms enum is used as is, so the host sees its raw numeric values. Default
        /// lets the control report the role its own type normally has.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            get
            {
                return this._Control.AccessibleRole;
            }
            set
            {
                this._Control.AccessibleRole = value;
            }
        }

        /// <summary>
        /// Must be true before DragEnter, DragOver and DragDrop (DispIds 231 to 248) are raised on
        /// this control. While it is false, a drag passes over the control without those events.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public System.Boolean AllowDrop
        {
            get
            {
                return this._Control.AllowDrop;
            }
            set
            {
                this._Control.AllowDrop = value;
            }
        }

        /// <summary>
        /// In Windows Forms, Anchor and Dock (DispId 33) exclude each other, so setting one resets
        /// the other. With Top and Right, the control keeps its distance to the parent's right edge
        /// as the parent widens.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public System.Windows.Forms.AnchorStyles Anchor
        {
            get
            {
                return this._Control.Anchor;
            }
            set
            {
                this._Control.Anchor = value;
            }
        }

        /// <summary>
        /// The value is stored on the wrapped control, and a change raises AutoSizeChanged, which
        /// hosts subscribe to through DispIds 75 to 80.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public System.Boolean AutoSize
        {
            get
            {
                return this._Control.AutoSize;
            }
            set
            {
                this._Control.AutoSize = value;
            }
        }

        /// <summary>
        /// Values cross as converted copies of a point struct. Changing a point the host has read
        /// does not affect the control until that point is assigned back through the setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Drawing.Point AutoScrollOffset
        {
            get
            {
                return (VallaRel.Drawing.Point)this._Control.AutoScrollOffset;
            }
            set
            {
                this._Control.AutoScrollOffset = (System.Drawing.Point)value;
            }
        }

        /// <summary>
        /// Read-only. The cast goes through the Layout alias declared among the usings, which names
        /// the host's layout namespace. The engine is converted again on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            get
            {
                return (Layout.LayoutEngine)this._Control.LayoutEngine;
            }
        }

        /// <summary>
        /// When never set, Windows Forms reports the parent's color, so the value read can change
        /// when the parent's color changes. ResetBackColor (DispId 525) returns the control to that
        /// inherited state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Drawing.Color BackColor
        {
            get
            {
                return (VallaRel.Drawing.Color)this._Control.BackColor;
            }
            set
            {
                this._Control.BackColor = (System.Drawing.Color)value;
            }
        }

        /// <summary>
        /// The image is drawn according to BackgroundImageLayout (DispId 12). Setting it raises
        /// BackgroundImageChanged, which hosts reach at DispIds 87 to 92.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Drawing.Image BackgroundImage
        {
            get
            {
                return (VallaRel.Drawing.Image)this._Control.BackgroundImage;
            }
            set
            {
                this._Control.BackgroundImage = (System.Drawing.Image)value;
            }
        }

        /// <summary>
        /// The enum passes through unconverted. Tile repeats the image across the client area,
        /// Center draws it once in the middle, and Stretch scales it to fill the area.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            get
            {
                return this._Control.BackgroundImageLayout;
            }
            set
            {
                this._Control.BackgroundImageLayout = value;
            }
        }

        /// <summary>
        /// When none is set, Windows Forms supplies the parent's context, so controls on one form
        /// share binding positions unless one is given its own. A change raises
        /// BindingContextChanged (DispIds 99 to 104).
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Windows.Forms.BindingContext BindingContext
        {
            get
            {
                return (BindingContext)this._Control.BindingContext;
            }
            set
            {
                this._Control.BindingContext = (System.Windows.Forms.BindingContext)value;
            }
        }

        /// <summary>
        /// Read-only and computed as Top plus Height: Top 10 and Height 25 give Bottom 35. To move
        /// or resize, use Top, Height, Location or Bounds instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public int Bottom
        {
            get
            {
                return this._Control.Bottom;
            }
        }

        /// <summary>
        /// Location and size in one rectangle, in the parent's client coordinates. One assignment
        /// can move and resize at once, so LocationChanged and SizeChanged may both fire from it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Drawing.Rectangle Bounds
        {
            get
            {
                return (VallaRel.Drawing.Rectangle)this._Control.Bounds;
            }
            set
            {
                this._Control.Bounds = (System.Drawing.Rectangle)value;
            }
        }

        /// <summary>
        /// False until the control has a window handle and it and all its parents are visible and
        /// enabled. Focus (DispId 503) returns false in that state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public System.Boolean CanFocus
        {
            get
            {
                return this._Control.CanFocus;
            }
        }

        /// <summary>
        /// Depends on the control's style flags as well as on the control and its parents being
        /// visible and enabled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public System.Boolean CanSelect
        {
            get
            {
                return this._Control.CanSelect;
            }
        }

        /// <summary>
        /// Setting true routes mouse input to this control even when the pointer is outside it,
        /// until capture is set false or taken by another window. Each change raises
        /// MouseCaptureChanged (DispIds 375 to 380).
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public System.Boolean Capture
        {
            get
            {
                return this._Control.Capture;
            }
            set
            {
                this._Control.Capture = value;
            }
        }

        /// <summary>
        /// When true, moving focus into this control makes the control losing focus raise
        /// Validating and Validated (DispIds 459 to 470). When false, focus arrives without that
        /// validation step.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public System.Boolean CausesValidation
        {
            get
            {
                return this._Control.CausesValidation;
            }
            set
            {
                this._Control.CausesValidation = value;
            }
        }

        /// <summary>
        /// Given in the control's own client coordinates, so the location is always 0,0 and the
        /// size equals ClientSize. A client size of 100x50 gives the rectangle 0,0,100,50.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Drawing.Rectangle ClientRectangle
        {
            get
            {
                return (VallaRel.Drawing.Rectangle)this._Control.ClientRectangle;
            }
        }

        /// <summary>
        /// Excludes borders and other non-client parts. Setting it grows Size by the non-client
        /// thickness, so a 2-pixel border on every side turns ClientSize 100x50 into Size 104x54.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Drawing.Size ClientSize
        {
            get
            {
                return (VallaRel.Drawing.Size)this._Control.ClientSize;
            }
            set
            {
                this._Control.ClientSize = (System.Drawing.Size)value;
            }
        }

        /// <summary>
        /// Taken from the assembly that defines the control's runtime type. A control from a
        /// library therefore reports that library's company, not the host's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public System.String CompanyName
        {
            get
            {
                return this._Control.CompanyName;
            }
        }

        /// <summary>
        /// True when this control or any child at any depth holds focus. Focused (DispId 35) is
        /// true only when the control itself holds it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public System.Boolean ContainsFocus
        {
            get
            {
                return this._Control.ContainsFocus;
            }
        }

        /// <summary>
        /// Converted through the host menu wrapper in each direction. This property is separate
        /// from ContextMenuStrip (DispId 25), and changes raise ContextMenuChanged (DispIds 117 to
        /// 122).
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Windows.Forms.ContextMenu ContextMenu
        {
            get
            {
                return (ContextMenu)this._Control.ContextMenu;
            }
            set
            {
                this._Control.ContextMenu = (System.Windows.Forms.ContextMenu)value;
            }
        }

        /// <summary>
        /// Converted in each direction through the host wrapper. A change raises
        /// ContextMenuStripChanged, exposed at DispIds 123 to 128.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip
        {
            get
            {
                return (ContextMenuStrip)this._Control.ContextMenuStrip;
            }
            set
            {
                this._Control.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
            }
        }

        /// <summary>
        /// Read-only; the control's own child collection is converted on every read. Children added
        /// to or removed from the underlying collection raise ControlAdded or ControlRemoved on
        /// this control (DispIds 219 to 230).
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.Windows.Forms.Control_ControlCollection Controls
        {
            get
            {
                return (Control_ControlCollection)this._Control.Controls;
            }
        }

        /// <summary>
        /// True once the control and its window have been created, for example after CreateControl
        /// (DispId 496). Unlike Handle, reading it never creates anything.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public System.Boolean Created
        {
            get
            {
                return this._Control.Created;
            }
        }

        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.Windows.Forms.Cursor Cursor
        {
            get
            {
                return (Cursor)this._Control.Cursor;
            }
            set
            {
                this._Control.Cursor = (System.Windows.Forms.Cursor)value;
            }
        }

        /// <summary>
        /// Bindings in the returned collection take their current-item position from BindingContext
        /// (DispId 13). The collection is converted on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.Windows.Forms.ControlBindingsCollection DataBindings
        {
            get
            {
                return (ControlBindingsCollection)this._Control.DataBindings;
            }
        }

        /// <summary>
        /// For the base control this equals ClientRectangle. Control types that scroll report the
        /// larger area their content occupies.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.Drawing.Rectangle DisplayRectangle
        {
            get
            {
                return (VallaRel.Drawing.Rectangle)this._Control.DisplayRectangle;
            }
        }

        /// <summary>
        /// Stays true after Dispose (DispId 546). The field still points at the disposed control,
        /// so this is the value to test before using a wrapper that may outlive its control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public System.Boolean IsDisposed
        {
            get
            {
                return this._Control.IsDisposed;
            }
        }

        /// <summary>
        /// True only while disposal of the wrapped control is in progress, and false before and
        /// after it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public System.Boolean Disposing
        {
            get
            {
                return this._Control.Disposing;
            }
        }

        /// <summary>
        /// Fill sizes the control to the parent's remaining client area after docked siblings take
        /// their edges. That order depends on the child order, which BringToFront and SendToBack
        /// change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public System.Windows.Forms.DockStyle Dock
        {
            get
            {
                return this._Control.Dock;
            }
            set
            {
                this._Control.Dock = value;
            }
        }

        /// <summary>
        /// Reading returns false whenever a parent is disabled, even if true was assigned here, so
        /// the value read back can differ from the one set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public System.Boolean Enabled
        {
            get
            {
                return this._Control.Enabled;
            }
            set
            {
                this._Control.Enabled = value;
            }
        }

        /// <summary>
        /// Reports focus on this control alone; ContainsFocus (DispId 23) also counts children.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public System.Boolean Focused
        {
            get
            {
                return this._Control.Focused;
            }
        }

        /// <summary>
        /// Inherited from the parent while never set; ResetFont (DispId 527) restores that state.
        /// Setting it raises FontChanged here and also on children that still inherit the font.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Drawing.Font Font
        {
            get
            {
                return (VallaRel.Drawing.Font)this._Control.Font;
            }
            set
            {
                this._Control.Font = (System.Drawing.Font)value;
            }
        }

        /// <summary>
        /// Inherited from the parent while never set, in the same way as BackColor. ResetForeColor
        /// (DispId 528) restores inheritance, and changes raise ForeColorChanged (DispIds 153 to
        /// 158).
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.Drawing.Color ForeColor
        {
            get
            {
                return (VallaRel.Drawing.Color)this._Control.ForeColor;
            }
            set
            {
                this._Control.ForeColor = (System.Drawing.Color)value;
            }
        }

        /// <summary>
        /// Reading Handle in Windows Forms creates the window handle if it does not exist yet, so
        /// this getter can have that side effect.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public System.IntPtr Handle
        {
            get
            {
                return (System.IntPtr)this._Control.Handle;
            }
        }

        /// <summary>
        /// Answers whether Controls (DispId 26) holds any entry, without converting the collection
        /// for the host.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public System.Boolean HasChildren
        {
            get
            {
                return this._Control.HasChildren;
            }
        }

        /// <summary>
        /// Setting it keeps Top fixed, so Bottom moves by the difference. With Top 10, changing
        /// Height from 20 to 50 moves Bottom from 30 to 60. MinimumSize and MaximumSize can clamp
        /// the value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public int Height
        {
            get
            {
                return this._Control.Height;
            }
            set
            {
                this._Control.Height = value;
            }
        }

        /// <summary>
        /// Unlike Handle (DispId 38), reading this never creates the window. It can be checked
        /// before calls such as Invoke that need a window to exist.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public System.Boolean IsHandleCreated
        {
            get
            {
                return this._Control.IsHandleCreated;
            }
        }

        /// <summary>
        /// True when the caller is on a thread other than the one that created the handle. In that
        /// case members should be reached through Invoke or BeginInvoke.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public System.Boolean InvokeRequired
        {
            get
            {
                return this._Control.InvokeRequired;
            }
        }

        /// <summary>
        /// Passed through unchanged; true makes the control visible to accessibility client
        /// applications.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public System.Boolean IsAccessible
        {
            get
            {
                return this._Control.IsAccessible;
            }
            set
            {
                this._Control.IsAccessible = value;
            }
        }

        /// <summary>
        /// Read-only. Reports whether the window's layout is mirrored right to left, which relates
        /// to RightToLeft (DispId 57).
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public System.Boolean IsMirrored
        {
            get
            {
                return this._Control.IsMirrored;
            }
        }

        /// <summary>
        /// Same as Location.X in parent client coordinates. Width is kept, so Right moves with it:
        /// changing Left from 10 to 40 with Width 100 moves Right from 110 to 140.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public int Left
        {
            get
            {
                return this._Control.Left;
            }
            set
            {
                this._Control.Left = value;
            }
        }

        /// <summary>
        /// Top-left corner in the parent's client coordinates, or in screen coordinates for a
        /// top-level window. The point is converted in each direction, and a change raises
        /// LocationChanged (DispIds 159 to 164).
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.Drawing.Point Location
        {
            get
            {
                return (VallaRel.Drawing.Point)this._Control.Location;
            }
            set
            {
                this._Control.Location = (System.Drawing.Point)value;
            }
        }

        /// <summary>
        /// Space kept outside the control, which layout engines such as flow and table panels leave
        /// between siblings. Padding (DispId 72) is the space inside. Changes raise MarginChanged
        /// (DispIds 165 to 170).
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public VallaRel.Windows.Forms.Padding Margin
        {
            get
            {
                return (Padding)this._Control.Margin;
            }
            set
            {
                this._Control.Margin = (System.Windows.Forms.Padding)value;
            }
        }

        /// <summary>
        /// A 0 in either dimension means no limit in that dimension. Windows Forms clamps Size to
        /// this, so with MaximumSize 200x0, setting Width to 300 leaves Width at 200 while Height
        /// stays unconstrained.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public VallaRel.Drawing.Size MaximumSize
        {
            get
            {
                return (VallaRel.Drawing.Size)this._Control.MaximumSize;
            }
            set
            {
                this._Control.MaximumSize = (System.Drawing.Size)value;
            }
        }

        /// <summary>
        /// Windows Forms keeps Size at least this large. With MinimumSize 50x20, a requested Size
        /// of 10x10 ends up as 50x20. A 0 in a dimension sets no lower limit there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public VallaRel.Drawing.Size MinimumSize
        {
            get
            {
                return (VallaRel.Drawing.Size)this._Control.MinimumSize;
            }
            set
            {
                this._Control.MinimumSize = (System.Drawing.Size)value;
            }
        }

        /// <summary>
        /// Parent collections find children by this key. The string lookup on a Controls collection
        /// returns the first match, so duplicate names resolve to the earlier child.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public System.String Name
        {
            get
            {
                return this._Control.Name;
            }
            set
            {
                this._Control.Name = value;
            }
        }

        /// <summary>
        /// Reading gives a new wrapper each time, or null when there is no parent. Assigning moves
        /// the control out of the old parent's Controls into the new one's and raises ParentChanged
        /// (DispIds 471 to 476).
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public VallaRel.Windows.Forms.Control Parent
        {
            get
            {
                return (Control)this._Control.Parent;
            }
            set
            {
                this._Control.Parent = (System.Windows.Forms.Control)value;
            }
        }

        /// <summary>
        /// Taken from the assembly that defines the control's runtime type, like CompanyName
        /// (DispId 22).
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public System.String ProductName
        {
            get
            {
                return this._Control.ProductName;
            }
        }

        /// <summary>
        /// Also read from the control type's assembly, so it reports that assembly's version rather
        /// than the host's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        public System.String ProductVersion
        {
            get
            {
                return this._Control.ProductVersion;
            }
        }

        /// <summary>
        /// True while Windows Forms destroys and recreates the window, as it does after certain
        /// style changes. HandleDestroyed and HandleCreated (DispIds 261 to 272) both fire during
        /// that time.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public System.Boolean RecreatingHandle
        {
            get
            {
                return this._Control.RecreatingHandle;
            }
        }

        /// <summary>
        /// The window is clipped to the region's shape, so parts outside it neither draw nor
        /// receive mouse input. A change raises RegionChanged (DispIds 171 to 176).
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public VallaRel.Drawing.Region Region
        {
            get
            {
                return (VallaRel.Drawing.Region)this._Control.Region;
            }
            set
            {
                this._Control.Region = (System.Drawing.Region)value;
            }
        }

        /// <summary>
        /// Read-only and computed as Left plus Width: Left 10 and Width 100 give Right 110.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public int Right
        {
            get
            {
                return this._Control.Right;
            }
        }

        /// <summary>
        /// Inherit takes the parent's setting, and ResetRightToLeft (DispId 529) returns to it.
        /// Changes raise RightToLeftChanged (DispIds 177 to 182).
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            get
            {
                return this._Control.RightToLeft;
            }
            set
            {
                this._Control.RightToLeft = value;
            }
        }

        [System.Runtime.InteropServices.DispId(58)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                // The site is wrapped on the way out and unwrapped on the way in, so the control
                // always stores the Windows Forms site itself, never the host-facing wrapper.
                return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(this._Control.Site);
            }
            set
            {
                this._Control.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }

        /// <summary>
        /// Location stays fixed, so the top-left corner does not move. The MinimumSize and
        /// MaximumSize limits apply, and a change raises SizeChanged and Resize.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public VallaRel.Drawing.Size Size
        {
            get
            {
                return (VallaRel.Drawing.Size)this._Control.Size;
            }
            set
            {
                this._Control.Size = (System.Drawing.Size)value;
            }
        }

        /// <summary>
        /// Orders the control among its siblings only. Tab moves to the next higher value, and
        /// equal values fall back to the order of the parent's Controls collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public int TabIndex
        {
            get
            {
                return this._Control.TabIndex;
            }
            set
            {
                this._Control.TabIndex = value;
            }
        }

        /// <summary>
        /// False takes the control out of Tab key navigation but still lets the mouse or Focus
        /// (DispId 503) focus it. Changes raise TabStopChanged (DispIds 195 to 200).
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public System.Boolean TabStop
        {
            get
            {
                return this._Control.TabStop;
            }
            set
            {
                this._Control.TabStop = value;
            }
        }

        /// <summary>
        /// Returns the stored object as is, for callers that can take a plain object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        public System.Object Tag
        {
            get
            {
                return this._Control.Tag;
            }
            set
            {
                this._Control.Tag = value;
            }
        }

        /// <summary>
        /// Uses the same storage as Tag, typed for the host. The setter unwraps first, so the
        /// control holds the real object and Tag reads it back unwrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public ClrObject Tag_
        {
            get
            {
                return ClrUtils.AsClrObject(this._Control.Tag);
            }
            set
            {
                this._Control.Tag = ClrUtils.UnwrapObject(value);
            }
        }

        /// <summary>
        /// Strings pass through unconverted. A change raises TextChanged (DispIds 201 to 206), and
        /// ResetText (DispId 533) restores the default.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public System.String Text
        {
            get
            {
                return this._Control.Text;
            }
            set
            {
                this._Control.Text = value;
            }
        }

        /// <summary>
        /// Same as Location.Y. Height is kept, so Bottom moves by the same amount as Top.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public int Top
        {
            get
            {
                return this._Control.Top;
            }
            set
            {
                this._Control.Top = value;
            }
        }

        /// <summary>
        /// Walks up the parent chain to the top-level window, returning the control itself when it
        /// is top-level. The result is null when no such window is found, and the conversion keeps
        /// it null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public VallaRel.Windows.Forms.Control TopLevelControl
        {
            get
            {
                return (Control)this._Control.TopLevelControl;
            }
        }

        /// <summary>
        /// Shows the wait cursor over this control and its children while true, without changing
        /// the value of Cursor (DispId 28).
        /// </summary>
        [System.Runtime.InteropServices.DispId(67)]
        public System.Boolean UseWaitCursor
        {
            get
            {
                return this._Control.UseWaitCursor;
            }
            set
            {
                this._Control.UseWaitCursor = value;
            }
        }

        /// <summary>
        /// Reading returns false while any parent is hidden, even after true was assigned, so a
        /// write followed by a read can disagree until the parent is shown. Changes raise
        /// VisibleChanged (DispIds 207 to 212).
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public System.Boolean Visible
        {
            get
            {
                return this._Control.Visible;
            }
            set
            {
                this._Control.Visible = value;
            }
        }

        /// <summary>
        /// Same as Size.Width. Left is kept, so Right moves by the change, within the MinimumSize
        /// and MaximumSize limits.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public int Width
        {
            get
            {
                return this._Control.Width;
            }
            set
            {
                this._Control.Width = value;
            }
        }

        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Windows.Forms.IWindowTarget WindowTarget
        {
            get
            {
                // Wrapped and unwrapped symmetrically, as with Site.
                return ClrUtils.Wrap<IWindowTarget>(this._Control.WindowTarget);
            }
            set
            {
                this._Control.WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value);
            }
        }

        /// <summary>
        /// Same as GetPreferredSize (DispId 490) with a proposed size of 0x0. Reading it computes a
        /// size without resizing the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public VallaRel.Drawing.Size PreferredSize
        {
            get
            {
                return (VallaRel.Drawing.Size)this._Control.PreferredSize;
            }
        }

        /// <summary>
        /// Space inside the control between its edges and its content or children; Margin (DispId
        /// 47) is the space outside. Changes raise PaddingChanged (DispIds 285 to 290).
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public VallaRel.Windows.Forms.Padding Padding
        {
            get
            {
                return (Padding)this._Control.Padding;
            }
            set
            {
                this._Control.Padding = (System.Windows.Forms.Padding)value;
            }
        }

        /// <summary>
        /// The enum passes through unconverted. Inherit follows the parent, ResetImeMode (DispId
        /// 545) restores the default, and changes raise ImeModeChanged (DispIds 477 to 482).
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public System.Windows.Forms.ImeMode ImeMode
        {
            get
            {
                return this._Control.ImeMode;
            }
            set
            {
                this._Control.ImeMode = value;
            }
        }

        /// <summary>
        /// Read-only and wrapped on every read. It is null while the control is not in a container,
        /// and the container is reached through the site that Site (DispId 58) holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(this._Control.Container);
            }
        }

        /// <summary>
        /// A null handler is ignored. Each call attaches a new forwarding lambda, so adding the
        /// same handler twice makes it run twice per event. The event arguments are converted to
        /// the host wrapper type before the handler is called.
        /// </summary>
        [System.Runtime.InteropServices.DispId(75)]
        public void Add_AutoSizeChanged(VallaRel.EventHandler Event)
        {
            // KeepHandler receives the event name, the control, the host handler and the
            // forwarding lambda. Windows Forms subscribes whatever delegate it returns, so the
            // registry, not this method, decides what is attached.
            if (Event != null)            {
                this._Control.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", this._Control, Event, (sender, e) => 
			    {
				    // The sender is passed on as the raw object Windows Forms raised the event
				    // with, not converted to a wrapper. The handler runs inside the raising call,
				    // so it finishes before Windows Forms continues.
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        /// <summary>
        /// The lambda built in this method is a separate delegate instance from the one built in
        /// the add method. The -= therefore detaches something only through the delegate
        /// TakeHandler returns for this name, control and handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        public void Remove_AutoSizeChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        /// <summary>
        /// Registers a native callback identified by the host object and function pointer. The
        /// event is named by string, and that string must match the control's event name exactly
        /// for the registration to bind.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public void Add_AutoSizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Neither pointer is checked here; both reach the registry as given, paired with the
            // wrapped control as the event source.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", this._Control, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Only the function pointer is passed, so registrations are matched by pointer and
        /// control, not by host object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(78)]
        public void Remove_AutoSizeChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", this._Control, FunctionPointer);
        }

        /// <summary>
        /// Same as the pointer overload, but the callback is a managed delegate. The host object is
        /// still recorded with it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(79)]
        public void Add_AutoSizeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // A null delegate is passed on unchecked, unlike the typed add at DispId 75, which
            // ignores a null handler.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", this._Control, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Matched by delegate and control. Pass the same delegate instance that was registered.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public void Remove_AutoSizeChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Each event takes six consecutive DispIds in a fixed order. Here 81 adds a host handler
        /// and 82 removes it, 83 and 84 add and remove a native function pointer, and 85 and 86 add
        /// and remove a managed delegate. Every later event keeps this layout.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void Add_BackColorChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        /// <summary>
        /// BackColorChanged is also raised for inherited changes, so a handler here runs when the
        /// parent's color changes while this control has no color of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public void Remove_BackColorChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        /// <summary>
        /// Pairs with DispId 84, which takes only the function pointer, so the host object given
        /// here plays no part in the removal call made from this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(83)]
        public void Add_BackColorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(84)]
        public void Remove_BackColorChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", this._Control, FunctionPointer);
        }

        /// <summary>
        /// The parameter is a plain System.Delegate, so any delegate type is accepted here; nothing
        /// in this method checks its signature against the event's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(85)]
        public void Add_BackColorChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(86)]
        public void Remove_BackColorChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when BackgroundImage (DispId 11) is assigned. The handler receives plain event
        /// arguments, so it reads the new image from the property, not from the event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(87)]
        public void Add_BackgroundImageChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        /// <summary>
        /// A null handler is ignored here, as in the add at DispId 87, so removing null does
        /// nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(88)]
        public void Remove_BackgroundImageChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        /// <summary>
        /// Registers under the name string "BackgroundImageChanged", the same string the typed add
        /// at DispId 87 gives KeepHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(89)]
        public void Add_BackgroundImageChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(90)]
        public void Remove_BackgroundImageChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(91)]
        public void Add_BackgroundImageChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(92)]
        public void Remove_BackgroundImageChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when BackgroundImageLayout (DispId 12) changes, for example from Tile to Stretch.
        /// The arguments carry neither the old nor the new value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(93)]
        public void Add_BackgroundImageLayoutChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(94)]
        public void Remove_BackgroundImageLayoutChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        /// <summary>
        /// The pointer registration has its own removal at DispId 96; removing with the typed
        /// method at DispId 94 goes through TakeHandler instead of UnRegisterEventCallBack.
        /// </summary>
        [System.Runtime.InteropServices.DispId(95)]
        public void Add_BackgroundImageLayoutChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(96)]
        public void Remove_BackgroundImageLayoutChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(97)]
        public void Add_BackgroundImageLayoutChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(98)]
        public void Remove_BackgroundImageLayoutChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when BindingContext (DispId 13) changes, including when a parent's context
        /// changes and this control inherits it. The arguments carry no value, so handlers read the
        /// property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(99)]
        public void Add_BindingContextChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        /// <summary>
        /// Pairs with the typed add at DispId 99; both pass the same name string, control and
        /// handler, which is what TakeHandler is given to find the attached delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100)]
        public void Remove_BindingContextChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(101)]
        public void Add_BindingContextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(102)]
        public void Remove_BindingContextChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(103)]
        public void Add_BindingContextChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(104)]
        public void Remove_BindingContextChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when CausesValidation (DispId 19) is set to a different value. Assigning the
        /// value it already has raises nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(105)]
        public void Add_CausesValidationChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(106)]
        public void Remove_CausesValidationChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        /// <summary>
        /// As with every pointer add here, the name string is the only thing tying this callback to
        /// CausesValidationChanged; the control argument names the source.
        /// </summary>
        [System.Runtime.InteropServices.DispId(107)]
        public void Add_CausesValidationChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(108)]
        public void Remove_CausesValidationChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(109)]
        public void Add_CausesValidationChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(110)]
        public void Remove_CausesValidationChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when the client area changes size, which also happens whenever Size changes while
        /// the borders stay the same. Resizing from 100x50 to 120x50, for example, raises both
        /// SizeChanged and this event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(111)]
        public void Add_ClientSizeChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(112)]
        public void Remove_ClientSizeChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        /// <summary>
        /// The host object and function pointer are recorded against the name "ClientSizeChanged"
        /// and this control; removal at DispId 114 passes the pointer alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(113)]
        public void Add_ClientSizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(114)]
        public void Remove_ClientSizeChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(115)]
        public void Add_ClientSizeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(116)]
        public void Remove_ClientSizeChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when ContextMenu (DispId 24) is assigned a different menu. ContextMenuStrip
        /// changes use their own event at DispIds 123 to 128.
        /// </summary>
        [System.Runtime.InteropServices.DispId(117)]
        public void Add_ContextMenuChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(118)]
        public void Remove_ContextMenuChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        /// <summary>
        /// Registration is keyed by the control held in the field, so two wrappers around one
        /// control register against the same source.
        /// </summary>
        [System.Runtime.InteropServices.DispId(119)]
        public void Add_ContextMenuChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(120)]
        public void Remove_ContextMenuChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(121)]
        public void Add_ContextMenuChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(122)]
        public void Remove_ContextMenuChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when ContextMenuStrip (DispId 25) changes. The arguments are converted to plain
        /// event arguments, as for the other change events here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(123)]
        public void Add_ContextMenuStripChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(124)]
        public void Remove_ContextMenuStripChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(125)]
        public void Add_ContextMenuStripChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(126)]
        public void Remove_ContextMenuStripChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", this._Control, FunctionPointer);
        }

        /// <summary>
        /// Pairs with DispId 128, which removes by the delegate alone. The delegate instance given
        /// here is the one to pass back there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(127)]
        public void Add_ContextMenuStripChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(128)]
        public void Remove_ContextMenuStripChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when Cursor (DispId 28) changes, including a change inherited from the parent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(129)]
        public void Add_CursorChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(130)]
        public void Remove_CursorChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(131)]
        public void Add_CursorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(132)]
        public void Remove_CursorChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(133)]
        public void Add_CursorChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(134)]
        public void Remove_CursorChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when Dock (DispId 33) changes, for example from None to Fill, after the new value
        /// has been stored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(135)]
        public void Add_DockChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(136)]
        public void Remove_DockChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        /// <summary>
        /// As in the other pointer adds, nothing here converts event arguments for the native side;
        /// the registry receives only the name, control, host object and pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(137)]
        public void Add_DockChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(138)]
        public void Remove_DockChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(139)]
        public void Add_DockChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(140)]
        public void Remove_DockChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when the effective enabled state changes, including when a parent is disabled or
        /// re-enabled. This matches the value Enabled (DispId 34) reads back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(141)]
        public void Add_EnabledChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(142)]
        public void Remove_EnabledChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(143)]
        public void Add_EnabledChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(144)]
        public void Remove_EnabledChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(145)]
        public void Add_EnabledChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(146)]
        public void Remove_EnabledChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised on this control when its Font changes, and also when a parent's font changes
        /// while this control inherits it, so one assignment to a parent can raise it on many
        /// children.
        /// </summary>
        [System.Runtime.InteropServices.DispId(147)]
        public void Add_FontChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        /// <summary>
        /// Removal uses the name "FontChanged" again. If either string is changed without the
        /// other, TakeHandler is asked about a name that KeepHandler never saw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(148)]
        public void Remove_FontChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(149)]
        public void Add_FontChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(150)]
        public void Remove_FontChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(151)]
        public void Add_FontChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(152)]
        public void Remove_FontChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when ForeColor (DispId 37) changes, including changes inherited from the parent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(153)]
        public void Add_ForeColorChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(154)]
        public void Remove_ForeColorChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(155)]
        public void Add_ForeColorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(156)]
        public void Remove_ForeColorChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(157)]
        public void Add_ForeColorChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(158)]
        public void Remove_ForeColorChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when the top-left corner moves in the parent's coordinates, whether through Left,
        /// Top, Location, Bounds or SetBounds. Move (DispIds 423 to 428) is raised for the same
        /// changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(159)]
        public void Add_LocationChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(160)]
        public void Remove_LocationChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        /// <summary>
        /// Pairs with DispId 162 for removal, which identifies the registration by pointer and
        /// control only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(161)]
        public void Add_LocationChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(162)]
        public void Remove_LocationChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(163)]
        public void Add_LocationChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(164)]
        public void Remove_LocationChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when Margin (DispId 47) is given a different value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(165)]
        public void Add_MarginChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(166)]
        public void Remove_MarginChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        /// <summary>
        /// The pointer is handed over without validation; removal at DispId 168 must pass the
        /// identical pointer value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(167)]
        public void Add_MarginChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(168)]
        public void Remove_MarginChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(169)]
        public void Add_MarginChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(170)]
        public void Remove_MarginChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when Region (DispId 55) is assigned. The new clipping takes effect on the window
        /// at the same time.
        /// </summary>
        [System.Runtime.InteropServices.DispId(171)]
        public void Add_RegionChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(172)]
        public void Remove_RegionChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(173)]
        public void Add_RegionChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(174)]
        public void Remove_RegionChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", this._Control, FunctionPointer);
        }

        /// <summary>
        /// Accepts any System.Delegate. Removal at DispId 176 must pass the same delegate instance
        /// to match by delegate and control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(175)]
        public void Add_RegionChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(176)]
        public void Remove_RegionChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when RightToLeft (DispId 57) changes, including changes inherited from the
        /// parent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(177)]
        public void Add_RightToLeftChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(178)]
        public void Remove_RightToLeftChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(179)]
        public void Add_RightToLeftChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(180)]
        public void Remove_RightToLeftChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(181)]
        public void Add_RightToLeftChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(182)]
        public void Remove_RightToLeftChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when Size changes by any route, including ClientSize and Bounds. Resize (DispIds
        /// 435 to 440) is raised for the same change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(183)]
        public void Add_SizeChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        /// <summary>
        /// A null handler is skipped before TakeHandler is reached, matching the null check in the
        /// add at DispId 183.
        /// </summary>
        [System.Runtime.InteropServices.DispId(184)]
        public void Remove_SizeChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(185)]
        public void Add_SizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(186)]
        public void Remove_SizeChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(187)]
        public void Add_SizeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(188)]
        public void Remove_SizeChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when TabIndex (DispId 60) is given a different value. The Tab order among
        /// siblings changes with it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(189)]
        public void Add_TabIndexChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(190)]
        public void Remove_TabIndexChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(191)]
        public void Add_TabIndexChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(192)]
        public void Remove_TabIndexChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(193)]
        public void Add_TabIndexChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(194)]
        public void Remove_TabIndexChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when TabStop (DispId 61) changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(195)]
        public void Add_TabStopChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        /// <summary>
        /// The name string passed to TakeHandler must stay identical to the one in the add at
        /// DispId 195, since the name is part of what the registry is given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(196)]
        public void Remove_TabStopChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(197)]
        public void Add_TabStopChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(198)]
        public void Remove_TabStopChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(199)]
        public void Add_TabStopChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(200)]
        public void Remove_TabStopChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when Text (DispId 64) changes, whether the host sets it or ResetText (DispId 533)
        /// clears it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(201)]
        public void Add_TextChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(202)]
        public void Remove_TextChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        /// <summary>
        /// Native callbacks registered here and typed handlers added at DispId 201 use the same
        /// name string and control but different registry calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(203)]
        public void Add_TextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(204)]
        public void Remove_TextChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(205)]
        public void Add_TextChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(206)]
        public void Remove_TextChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when the effective visibility changes, including when a parent is shown or
        /// hidden. This matches the value Visible (DispId 68) reads back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(207)]
        public void Add_VisibleChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(208)]
        public void Remove_VisibleChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        /// <summary>
        /// Pairs with DispId 210, which removes by function pointer and control alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(209)]
        public void Add_VisibleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(210)]
        public void Remove_VisibleChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(211)]
        public void Add_VisibleChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(212)]
        public void Remove_VisibleChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Click carries plain arguments with no button or position. MouseClick (DispIds 363 to
        /// 368) gives those details, and on some control types Click can also come from the
        /// keyboard.
        /// </summary>
        [System.Runtime.InteropServices.DispId(213)]
        public void Add_Click(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(214)]
        public void Remove_Click(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        /// <summary>
        /// The host object pointer given here is recorded alongside the function pointer; removal
        /// at DispId 216 passes the pointer only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(215)]
        public void Add_Click(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(216)]
        public void Remove_Click(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(217)]
        public void Add_Click(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(218)]
        public void Remove_Click(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", this._Control, ADelegate);
        }

        /// <summary>
        /// The arguments are converted to the host's control-event wrapper before the handler sees
        /// them. The same applies to every typed handler below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(219)]
        public void Add_ControlAdded(VallaRel.Windows.Forms.ControlEventHandler Event)
        {
            // The event is raised on this control, the parent, when a child joins its Controls
            // collection, for example by setting the child's Parent. The typed handler gets the
            // child through the converted arguments.
            if (Event != null)            {
                this._Control.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (ControlEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(220)]
        public void Remove_ControlAdded(VallaRel.Windows.Forms.ControlEventHandler Event)
        {
            if (Event != null)            {
                this._Control.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (ControlEventArgs)e);
			    });
            }
        }

        /// <summary>
        /// No conversion to the host argument type happens in this method; the native side depends
        /// entirely on what the registry passes it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(221)]
        public void Add_ControlAdded(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(222)]
        public void Remove_ControlAdded(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(223)]
        public void Add_ControlAdded(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(224)]
        public void Remove_ControlAdded(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised on this control, the parent, when a child leaves its Controls collection. This
        /// includes the child's Parent being set to another control or to null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(225)]
        public void Add_ControlRemoved(VallaRel.Windows.Forms.ControlEventHandler Event)
        {
            if (Event != null)            {
                this._Control.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (ControlEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(226)]
        public void Remove_ControlRemoved(VallaRel.Windows.Forms.ControlEventHandler Event)
        {
            if (Event != null)            {
                this._Control.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (ControlEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(227)]
        public void Add_ControlRemoved(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(228)]
        public void Remove_ControlRemoved(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(229)]
        public void Add_ControlRemoved(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(230)]
        public void Remove_ControlRemoved(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", this._Control, ADelegate);
        }

        /// <summary>
        /// Drag events use the drag-argument wrapper types. Changes a handler makes to the effect
        /// flow back only to the extent that the wrapper writes through to the original arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(231)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            // Raised when the user drops onto this control after DragEnter or DragOver allowed an
            // effect. AllowDrop (DispId 5) must be true for any of these drag events to occur.
            if (Event != null)            {
                this._Control.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (DragEventArgs_Forms)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(232)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)            {
                this._Control.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (DragEventArgs_Forms)e);
			    });
            }
        }

        /// <summary>
        /// Pointer registration for DragDrop. The effect chosen by a native callback is outside
        /// what this method handles, since it only passes name, control, host object and pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(233)]
        public void Add_DragDrop(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(234)]
        public void Remove_DragDrop(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(235)]
        public void Add_DragDrop(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(236)]
        public void Remove_DragDrop(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised once, when a drag first enters the control. The effect a handler sets in the
        /// arguments decides the cursor shown and whether DragDrop can follow; with no effect set,
        /// the drop is refused.
        /// </summary>
        [System.Runtime.InteropServices.DispId(237)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)            {
                this._Control.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (DragEventArgs_Forms)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(238)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)            {
                this._Control.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (DragEventArgs_Forms)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(239)]
        public void Add_DragEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(240)]
        public void Remove_DragEnter(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(241)]
        public void Add_DragEnter(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(242)]
        public void Remove_DragEnter(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised repeatedly while the drag moves over the control, so a handler can change the
        /// allowed effect depending on position. It runs on every mouse movement during the drag.
        /// </summary>
        [System.Runtime.InteropServices.DispId(243)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)            {
                this._Control.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (DragEventArgs_Forms)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(244)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)            {
                this._Control.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (DragEventArgs_Forms)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(245)]
        public void Add_DragOver(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(246)]
        public void Remove_DragOver(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(247)]
        public void Add_DragOver(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(248)]
        public void Remove_DragOver(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when the drag leaves the control or is cancelled over it. Unlike the other drag
        /// events, it takes plain arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(249)]
        public void Add_DragLeave(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(250)]
        public void Remove_DragLeave(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(251)]
        public void Add_DragLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(252)]
        public void Remove_DragLeave(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(253)]
        public void Add_DragLeave(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(254)]
        public void Remove_DragLeave(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised on the control that started the drag through DoDragDrop (DispIds 497 and 498),
        /// while the drag runs. A handler can replace the default drag cursors through the
        /// arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(255)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)            {
                this._Control.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (GiveFeedbackEventArgs_Forms)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(256)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)            {
                this._Control.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (GiveFeedbackEventArgs_Forms)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(257)]
        public void Add_GiveFeedback(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(258)]
        public void Remove_GiveFeedback(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(259)]
        public void Add_GiveFeedback(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(260)]
        public void Remove_GiveFeedback(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised each time a window is created for the control, which can happen more than once
        /// when the handle is recreated. Reading Handle (DispId 38) can be what triggers it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(261)]
        public void Add_HandleCreated(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(262)]
        public void Remove_HandleCreated(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(263)]
        public void Add_HandleCreated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(264)]
        public void Remove_HandleCreated(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(265)]
        public void Add_HandleCreated(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(266)]
        public void Remove_HandleCreated(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when the window is destroyed, either on disposal or before a handle is recreated.
        /// RecreatingHandle (DispId 54) tells the two cases apart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(267)]
        public void Add_HandleDestroyed(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(268)]
        public void Remove_HandleDestroyed(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(269)]
        public void Add_HandleDestroyed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(270)]
        public void Remove_HandleDestroyed(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(271)]
        public void Add_HandleDestroyed(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(272)]
        public void Remove_HandleDestroyed(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when the user asks for help on the control, typically with F1. A handler that
        /// sets Handled in the arguments stops the request from passing on to the parent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(273)]
        public void Add_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event)
        {
            if (Event != null)            {
                this._Control.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", this._Control, Event, (sender, hlpevent) => 
			    {
				    Event(sender, (HelpEventArgs)hlpevent);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(274)]
        public void Remove_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event)
        {
            if (Event != null)            {
                this._Control.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", this._Control, Event, (sender, hlpevent) => 
			    {
				    Event(sender, (HelpEventArgs)hlpevent);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(275)]
        public void Add_HelpRequested(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(276)]
        public void Remove_HelpRequested(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(277)]
        public void Add_HelpRequested(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(278)]
        public void Remove_HelpRequested(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised after part of the control is marked for repainting by any Invalidate overload
        /// (DispIds 509 to 514). The arguments carry the invalidated rectangle, and Paint comes
        /// later.
        /// </summary>
        [System.Runtime.InteropServices.DispId(279)]
        public void Add_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event)
        {
            if (Event != null)            {
                this._Control.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (InvalidateEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(280)]
        public void Remove_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event)
        {
            if (Event != null)            {
                this._Control.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (InvalidateEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(281)]
        public void Add_Invalidated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(282)]
        public void Remove_Invalidated(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(283)]
        public void Add_Invalidated(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(284)]
        public void Remove_Invalidated(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when Padding (DispId 72) is given a different value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(285)]
        public void Add_PaddingChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(286)]
        public void Remove_PaddingChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(287)]
        public void Add_PaddingChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(288)]
        public void Remove_PaddingChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(289)]
        public void Add_PaddingChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(290)]
        public void Remove_PaddingChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// The graphics object in the arguments belongs to this paint pass only and is released
        /// after the handler returns. A handler must draw within the call and not keep the object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(291)]
        public void Add_Paint(VallaRel.Windows.Forms.PaintEventHandler Event)
        {
            if (Event != null)            {
                this._Control.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (PaintEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(292)]
        public void Remove_Paint(VallaRel.Windows.Forms.PaintEventHandler Event)
        {
            if (Event != null)            {
                this._Control.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (PaintEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(293)]
        public void Add_Paint(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(294)]
        public void Remove_Paint(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(295)]
        public void Add_Paint(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(296)]
        public void Remove_Paint(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised on the drag source while DoDragDrop runs, for example on each key or mouse button
        /// change. The action a handler sets decides whether the drag continues, drops or is
        /// cancelled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(297)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)            {
                this._Control.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (QueryContinueDragEventArgs_Forms)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(298)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)            {
                this._Control.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (QueryContinueDragEventArgs_Forms)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(299)]
        public void Add_QueryContinueDrag(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(300)]
        public void Remove_QueryContinueDrag(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(301)]
        public void Add_QueryContinueDrag(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(302)]
        public void Remove_QueryContinueDrag(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when an accessibility client asks for help on the control. The handler fills the
        /// help text or help file fields in the arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(303)]
        public void Add_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)            {
                this._Control.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (QueryAccessibilityHelpEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(304)]
        public void Remove_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)            {
                this._Control.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (QueryAccessibilityHelpEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(305)]
        public void Add_QueryAccessibilityHelp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(306)]
        public void Remove_QueryAccessibilityHelp(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(307)]
        public void Add_QueryAccessibilityHelp(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(308)]
        public void Remove_QueryAccessibilityHelp(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", this._Control, ADelegate);
        }

        /// <summary>
        /// Plain arguments with no button or position; MouseDoubleClick (DispIds 369 to 374)
        /// carries those details.
        /// </summary>
        [System.Runtime.InteropServices.DispId(309)]
        public void Add_DoubleClick(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(310)]
        public void Remove_DoubleClick(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(311)]
        public void Add_DoubleClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(312)]
        public void Remove_DoubleClick(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(313)]
        public void Add_DoubleClick(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(314)]
        public void Remove_DoubleClick(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when focus arrives at this control, or at a child of it, from outside. For
        /// keyboard focus changes the order is Enter and GotFocus, then later Leave, Validating,
        /// Validated and LostFocus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(315)]
        public void Add_Enter(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(316)]
        public void Remove_Enter(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(317)]
        public void Add_Enter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(318)]
        public void Remove_Enter(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(319)]
        public void Add_Enter(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(320)]
        public void Remove_Enter(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised after Enter when the control itself receives focus. Enter (DispIds 315 to 320)
        /// also covers focus landing on a child.
        /// </summary>
        [System.Runtime.InteropServices.DispId(321)]
        public void Add_GotFocus(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(322)]
        public void Remove_GotFocus(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(323)]
        public void Add_GotFocus(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(324)]
        public void Remove_GotFocus(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(325)]
        public void Add_GotFocus(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(326)]
        public void Remove_GotFocus(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised after PreviewKeyDown and before KeyPress for each key. Setting Handled in the
        /// arguments can keep the key from the control's default processing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(327)]
        public void Add_KeyDown(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            if (Event != null)            {
                this._Control.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (KeyEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(328)]
        public void Remove_KeyDown(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            if (Event != null)            {
                this._Control.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (KeyEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(329)]
        public void Add_KeyDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(330)]
        public void Remove_KeyDown(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(331)]
        public void Add_KeyDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(332)]
        public void Remove_KeyDown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised only for keys that produce a character, after KeyDown. The arguments carry the
        /// character rather than the key code, so Shift plus A arrives as an upper-case letter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(333)]
        public void Add_KeyPress(VallaRel.Windows.Forms.KeyPressEventHandler Event)
        {
            if (Event != null)            {
                this._Control.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (KeyPressEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(334)]
        public void Remove_KeyPress(VallaRel.Windows.Forms.KeyPressEventHandler Event)
        {
            if (Event != null)            {
                this._Control.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (KeyPressEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(335)]
        public void Add_KeyPress(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(336)]
        public void Remove_KeyPress(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(337)]
        public void Add_KeyPress(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(338)]
        public void Remove_KeyPress(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when the key is released, after KeyDown and any KeyPress for that key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(339)]
        public void Add_KeyUp(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            if (Event != null)            {
                this._Control.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (KeyEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(340)]
        public void Remove_KeyUp(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            if (Event != null)            {
                this._Control.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (KeyEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(341)]
        public void Add_KeyUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(342)]
        public void Remove_KeyUp(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(343)]
        public void Add_KeyUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(344)]
        public void Remove_KeyUp(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", this._Control, ADelegate);
        }

        /// <summary>
        /// The arguments name the affected control and property that PerformLayout (DispId 520) was
        /// given, so a handler can skip unrelated work. Layout requested while layout is suspended
        /// is raised only after it resumes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(345)]
        public void Add_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event)
        {
            if (Event != null)            {
                this._Control.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (LayoutEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(346)]
        public void Remove_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event)
        {
            if (Event != null)            {
                this._Control.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (LayoutEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(347)]
        public void Add_Layout(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(348)]
        public void Remove_Layout(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(349)]
        public void Add_Layout(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(350)]
        public void Remove_Layout(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when focus leaves this control and its children for a control outside them,
        /// before Validating and Validated.
        /// </summary>
        [System.Runtime.InteropServices.DispId(351)]
        public void Add_Leave(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(352)]
        public void Remove_Leave(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(353)]
        public void Add_Leave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(354)]
        public void Remove_Leave(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(355)]
        public void Add_Leave(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(356)]
        public void Remove_Leave(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when the control itself loses focus. For a keyboard focus change, this comes
        /// after Leave and the validation events.
        /// </summary>
        [System.Runtime.InteropServices.DispId(357)]
        public void Add_LostFocus(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(358)]
        public void Remove_LostFocus(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(359)]
        public void Add_LostFocus(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(360)]
        public void Remove_LostFocus(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(361)]
        public void Add_LostFocus(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(362)]
        public void Remove_LostFocus(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised after a mouse button is pressed and released over the control. The arguments give
        /// the button and the position in client coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispId(363)]
        public void Add_MouseClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)            {
                this._Control.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (MouseEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(364)]
        public void Remove_MouseClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)            {
                this._Control.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (MouseEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(365)]
        public void Add_MouseClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(366)]
        public void Remove_MouseClick(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(367)]
        public void Add_MouseClick(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(368)]
        public void Remove_MouseClick(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised for a double click. The MouseClick for the first click of the pair is still
        /// raised before it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(369)]
        public void Add_MouseDoubleClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)            {
                this._Control.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (MouseEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(370)]
        public void Remove_MouseDoubleClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)            {
                this._Control.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (MouseEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(371)]
        public void Add_MouseDoubleClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(372)]
        public void Remove_MouseDoubleClick(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(373)]
        public void Add_MouseDoubleClick(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(374)]
        public void Remove_MouseDoubleClick(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when the control gains or loses mouse capture, whether through Capture (DispId
        /// 18) or because another window took capture.
        /// </summary>
        [System.Runtime.InteropServices.DispId(375)]
        public void Add_MouseCaptureChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(376)]
        public void Remove_MouseCaptureChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(377)]
        public void Add_MouseCaptureChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(378)]
        public void Remove_MouseCaptureChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(379)]
        public void Add_MouseCaptureChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(380)]
        public void Remove_MouseCaptureChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when a mouse button goes down over the control. The position is in client
        /// coordinates, where 0,0 is the top-left of the client area.
        /// </summary>
        [System.Runtime.InteropServices.DispId(381)]
        public void Add_MouseDown(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)            {
                this._Control.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (MouseEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(382)]
        public void Remove_MouseDown(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)            {
                this._Control.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (MouseEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(383)]
        public void Add_MouseDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(384)]
        public void Remove_MouseDown(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(385)]
        public void Add_MouseDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(386)]
        public void Remove_MouseDown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when the pointer enters the control's area. MouseLeave and MouseHover follow at
        /// DispIds 393 to 404.
        /// </summary>
        [System.Runtime.InteropServices.DispId(387)]
        public void Add_MouseEnter(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(388)]
        public void Remove_MouseEnter(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(389)]
        public void Add_MouseEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(390)]
        public void Remove_MouseEnter(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(391)]
        public void Add_MouseEnter(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(392)]
        public void Remove_MouseEnter(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when the pointer leaves the control's area.
        /// </summary>
        [System.Runtime.InteropServices.DispId(393)]
        public void Add_MouseLeave(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(394)]
        public void Remove_MouseLeave(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(395)]
        public void Add_MouseLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(396)]
        public void Remove_MouseLeave(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(397)]
        public void Add_MouseLeave(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(398)]
        public void Remove_MouseLeave(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised once when the pointer rests over the control for the system hover time. It is not
        /// raised again until the pointer leaves and comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(399)]
        public void Add_MouseHover(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(400)]
        public void Remove_MouseHover(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(401)]
        public void Add_MouseHover(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(402)]
        public void Remove_MouseHover(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(403)]
        public void Add_MouseHover(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(404)]
        public void Remove_MouseHover(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised for every pointer movement over the control, so it can arrive many times a
        /// second. The arguments give the current position in client coordinates and the buttons
        /// held.
        /// </summary>
        [System.Runtime.InteropServices.DispId(405)]
        public void Add_MouseMove(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)            {
                this._Control.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (MouseEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(406)]
        public void Remove_MouseMove(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)            {
                this._Control.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (MouseEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(407)]
        public void Add_MouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(408)]
        public void Remove_MouseMove(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(409)]
        public void Add_MouseMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(410)]
        public void Remove_MouseMove(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when a mouse button is released over the control, or anywhere while the control
        /// holds capture.
        /// </summary>
        [System.Runtime.InteropServices.DispId(411)]
        public void Add_MouseUp(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)            {
                this._Control.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (MouseEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(412)]
        public void Remove_MouseUp(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)            {
                this._Control.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (MouseEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(413)]
        public void Add_MouseUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(414)]
        public void Remove_MouseUp(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(415)]
        public void Add_MouseUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(416)]
        public void Remove_MouseUp(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", this._Control, ADelegate);
        }

        /// <summary>
        /// Delta in the arguments counts 120 per wheel notch: one notch away from the user gives
        /// 120, and one toward the user gives -120.
        /// </summary>
        [System.Runtime.InteropServices.DispId(417)]
        public void Add_MouseWheel(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)            {
                this._Control.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (MouseEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(418)]
        public void Remove_MouseWheel(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)            {
                this._Control.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (MouseEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(419)]
        public void Add_MouseWheel(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(420)]
        public void Remove_MouseWheel(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(421)]
        public void Add_MouseWheel(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(422)]
        public void Remove_MouseWheel(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised alongside LocationChanged (DispIds 159 to 164) when the control's position
        /// changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(423)]
        public void Add_Move(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(424)]
        public void Remove_Move(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(425)]
        public void Add_Move(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(426)]
        public void Remove_Move(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(427)]
        public void Add_Move(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(428)]
        public void Remove_Move(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised before KeyDown for each key. A handler can set IsInputKey in the arguments so
        /// that a key such as an arrow or Tab reaches KeyDown instead of being used for navigation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(429)]
        public void Add_PreviewKeyDown(VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event)
        {
            if (Event != null)            {
                this._Control.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (PreviewKeyDownEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(430)]
        public void Remove_PreviewKeyDown(VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event)
        {
            if (Event != null)            {
                this._Control.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (PreviewKeyDownEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(431)]
        public void Add_PreviewKeyDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(432)]
        public void Remove_PreviewKeyDown(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(433)]
        public void Add_PreviewKeyDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(434)]
        public void Remove_PreviewKeyDown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised alongside SizeChanged (DispIds 183 to 188) whenever the control's size changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(435)]
        public void Add_Resize(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(436)]
        public void Remove_Resize(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(437)]
        public void Add_Resize(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(438)]
        public void Remove_Resize(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(439)]
        public void Add_Resize(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(440)]
        public void Remove_Resize(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when keyboard or focus cues change for the control, for example when the user
        /// presses Alt and accelerator underlines appear. The arguments say which cues changed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(441)]
        public void Add_ChangeUICues(VallaRel.Windows.Forms.UICuesEventHandler Event)
        {
            if (Event != null)            {
                this._Control.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (UICuesEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(442)]
        public void Remove_ChangeUICues(VallaRel.Windows.Forms.UICuesEventHandler Event)
        {
            if (Event != null)            {
                this._Control.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (UICuesEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(443)]
        public void Add_ChangeUICues(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(444)]
        public void Remove_ChangeUICues(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(445)]
        public void Add_ChangeUICues(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(446)]
        public void Remove_ChangeUICues(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when the control's style flags change. The arguments carry no details, so a
        /// handler must read the state it needs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(447)]
        public void Add_StyleChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(448)]
        public void Remove_StyleChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(449)]
        public void Add_StyleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(450)]
        public void Remove_StyleChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(451)]
        public void Add_StyleChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(452)]
        public void Remove_StyleChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when the system colors change, so controls that inherit system colors can
        /// repaint.
        /// </summary>
        [System.Runtime.InteropServices.DispId(453)]
        public void Add_SystemColorsChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(454)]
        public void Remove_SystemColorsChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(455)]
        public void Add_SystemColorsChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(456)]
        public void Remove_SystemColorsChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(457)]
        public void Add_SystemColorsChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(458)]
        public void Remove_SystemColorsChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// The cancel flag lives in the converted arguments. Validation is stopped only if that
        /// wrapper writes through to the Windows Forms arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(459)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            // Validating runs after Leave when the control receiving focus has CausesValidation
            // (DispId 19) true. Cancelling keeps focus on this control, and Validated is then not
            // raised.
            if (Event != null)            {
                this._Control.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(460)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)            {
                this._Control.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(461)]
        public void Add_Validating(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(462)]
        public void Remove_Validating(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(463)]
        public void Add_Validating(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(464)]
        public void Remove_Validating(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised only after Validating finishes without being cancelled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(465)]
        public void Add_Validated(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(466)]
        public void Remove_Validated(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(467)]
        public void Add_Validated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(468)]
        public void Remove_Validated(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(469)]
        public void Add_Validated(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(470)]
        public void Remove_Validated(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when Parent (DispId 51) changes, including when the control is added to or
        /// removed from a Controls collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(471)]
        public void Add_ParentChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(472)]
        public void Remove_ParentChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(473)]
        public void Add_ParentChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(474)]
        public void Remove_ParentChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(475)]
        public void Add_ParentChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(476)]
        public void Remove_ParentChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised when ImeMode (DispId 73) changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(477)]
        public void Add_ImeModeChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(478)]
        public void Remove_ImeModeChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(479)]
        public void Add_ImeModeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(480)]
        public void Remove_ImeModeChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(481)]
        public void Add_ImeModeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(482)]
        public void Remove_ImeModeChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", this._Control, ADelegate);
        }

        /// <summary>
        /// Raised during Dispose (DispId 546). Afterwards the control reports IsDisposed (DispId
        /// 31) true, while wrappers around it can still exist.
        /// </summary>
        [System.Runtime.InteropServices.DispId(483)]
        public void Add_Disposed(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(484)]
        public void Remove_Disposed(VallaRel.EventHandler Event)
        {
            if (Event != null)            {
                this._Control.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._Control, Event, (sender, e) => 
			    {
				    Event(sender, (EventArgs)e);
			    });
            }
        }

        [System.Runtime.InteropServices.DispId(485)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(486)]
        public void Remove_Disposed(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(487)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(488)]
        public void Remove_Disposed(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._Control, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(489)]
        public void ResetBindings()
        {
            // Raises the bindings-reset notification on the wrapped control.
            this._Control.ResetBindings();
        }

        /// <summary>
        /// A proposed size of 0x0 asks for the unconstrained preferred size, which is the same
        /// value PreferredSize (DispId 71) reads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(490)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
        {
            // The proposed size is converted in and the result converted out. No layout state is
            // changed.
            return (VallaRel.Drawing.Size)this._Control.GetPreferredSize((System.Drawing.Size)proposedSize);
        }

        /// <summary>
        /// Throws when neither the control nor any parent has a window handle yet, because there is
        /// then no thread to post to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(491)]
        public IAsyncResult BeginInvoke(System.Delegate method)
        {
            // Queues the delegate on the control's thread and returns at once. The result is
            // wrapped so the host can later hand it back to EndInvoke.
            return ClrUtils.Wrap<IAsyncResult>(this._Control.BeginInvoke(method));
        }

        /// <summary>
        /// Array entries map in order to the delegate's parameters. A delegate taking a string and
        /// an int needs an array holding a string first and an int second.
        /// </summary>
        [System.Runtime.InteropServices.DispId(492)]
        public IAsyncResult BeginInvoke(System.Delegate method, ObjectArray args)
        {
            // The host's array wrapper is converted to a plain object array so the delegate
            // receives its arguments in order.
            return ClrUtils.Wrap<IAsyncResult>(this._Control.BeginInvoke(method, (System.Object[])args));
        }

        /// <summary>
        /// Moves the control to index 0 of its parent's Controls, the top of the z-order. Docked
        /// siblings can be laid out again as a result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(493)]
        public void BringToFront()
        {
            this._Control.BringToFront();
        }

        /// <summary>
        /// True for children at any depth and false for the control itself. A grandchild gives
        /// true, while this control passed to itself gives false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(494)]
        public System.Boolean Contains(VallaRel.Windows.Forms.Control ctl)
        {
            // The parameter is converted implicitly to the underlying control, so a null wrapper
            // is checked as null.
            return ((System.Windows.Forms.Control)this._Control).Contains(ctl);
        }

        /// <summary>
        /// The graphics draws on the window directly, and its output is lost on the next repaint.
        /// Drawing meant to persist has to be repeated from a Paint handler (DispIds 291 to 296).
        /// </summary>
        [System.Runtime.InteropServices.DispId(495)]
        public VallaRel.Drawing.Graphics CreateGraphics()
        {
            // The caller owns the returned graphics object and must dispose it.
            return (VallaRel.Drawing.Graphics)this._Control.CreateGraphics();
        }

        /// <summary>
        /// Calls made after Created (DispId 27) is true return without creating anything again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(496)]
        public void CreateControl()
        {
            // Forces creation of the control and its children without showing them.
            this._Control.CreateControl();
        }

        /// <summary>
        /// Blocks until the drag ends and returns the effect the target settled on, or None when
        /// the drop was refused or cancelled. GiveFeedback and QueryContinueDrag fire on this
        /// control meanwhile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(497)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(System.Object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // The data is unwrapped first, so drag targets receive the real object rather than a
            // host wrapper.
            return this._Control.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }

        [System.Runtime.InteropServices.DispId(498)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // Same as above for data supplied as a generic object handle.
            return this._Control.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }

        /// <summary>
        /// Renders the control into the bitmap at targetBounds, in the bitmap's coordinates. A
        /// 200x100 control drawn at 0,0 needs a bitmap at least 200x100 to hold all of it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(499)]
        public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
        {
            this._Control.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
        }

        [System.Runtime.InteropServices.DispId(500)]
        public System.Object EndInvoke(IAsyncResult asyncResult)
        {
            // The async result must be the one returned by BeginInvoke here. It is unwrapped back
            // to the original result before Windows Forms waits on it.
            return this._Control.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [System.Runtime.InteropServices.DispId(501)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            // Same wait as EndInvoke, with the return value handed to the host as a generic
            // object.
            return ClrUtils.AsClrObject(this._Control.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }

        [System.Runtime.InteropServices.DispId(502)]
        public VallaRel.Windows.Forms.Form FindForm()
        {
            // Null when the control is not inside a form, and the conversion keeps that null.
            return (Form)this._Control.FindForm();
        }

        /// <summary>
        /// Returns false without changing focus when CanFocus (DispId 16) is false. A true result
        /// means focus was set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(503)]
        public System.Boolean Focus()
        {
            return this._Control.Focus();
        }

        /// <summary>
        /// The point is in this control's client coordinates, and only direct children are
        /// searched. skipValue can exclude, for example, invisible or disabled children. The result
        /// is null when no child is there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(504)]
        public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            return (Control)this._Control.GetChildAtPoint((System.Drawing.Point)pt, skipValue);
        }

        /// <summary>
        /// Same search with no children skipped. The point 0,0 means the top-left of the client
        /// area, not of the screen.
        /// </summary>
        [System.Runtime.InteropServices.DispId(505)]
        public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt)
        {
            return (Control)this._Control.GetChildAtPoint((System.Drawing.Point)pt);
        }

        /// <summary>
        /// Walks up from this control, counting the control itself, to the nearest container
        /// control, usually the form. The result is wrapped for the host.
        /// </summary>
        [System.Runtime.InteropServices.DispId(506)]
        public VallaRel.Windows.Forms.IContainerControl GetContainerControl()
        {
            return ClrUtils.Wrap<IContainerControl>(this._Control.GetContainerControl());
        }

        [System.Runtime.InteropServices.DispId(507)]
        public VallaRel.Windows.Forms.Control GetNextControl(VallaRel.Windows.Forms.Control ctl, bool forward)
        {
            // Null for the starting control is passed through to Windows Forms, which then starts
            // the search from the beginning of the tab order.
            return (Control)this._Control.GetNextControl((System.Windows.Forms.Control)ctl, forward);
        }

        /// <summary>
        /// Same as setting Visible (DispId 68) to false, so VisibleChanged fires if the control was
        /// visible.
        /// </summary>
        [System.Runtime.InteropServices.DispId(508)]
        public void Hide()
        {
            this._Control.Hide();
        }

        /// <summary>
        /// Marks only the region for repainting. Paint follows later from the message loop, or at
        /// once through Update (DispId 544).
        /// </summary>
        [System.Runtime.InteropServices.DispId(509)]
        public void Invalidate(VallaRel.Drawing.Region region)
        {
            this._Control.Invalidate((System.Drawing.Region)region);
        }

        /// <summary>
        /// With invalidateChildren true, child controls covered by the region are marked for
        /// repainting as well.
        /// </summary>
        [System.Runtime.InteropServices.DispId(510)]
        public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
        {
            this._Control.Invalidate((System.Drawing.Region)region, invalidateChildren);
        }

        /// <summary>
        /// Marks the whole client area of this control for repainting, leaving children to be
        /// marked separately.
        /// </summary>
        [System.Runtime.InteropServices.DispId(511)]
        public void Invalidate()
        {
            this._Control.Invalidate();
        }

        /// <summary>
        /// Whole client area, with the option to mark child controls as well.
        /// </summary>
        [System.Runtime.InteropServices.DispId(512)]
        public void Invalidate(bool invalidateChildren)
        {
            this._Control.Invalidate(invalidateChildren);
        }

        /// <summary>
        /// The rectangle is in client coordinates, so a rectangle of 0,0,10,10 marks the 10x10
        /// square at the top-left.
        /// </summary>
        [System.Runtime.InteropServices.DispId(513)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc)
        {
            this._Control.Invalidate((System.Drawing.Rectangle)rc);
        }

        /// <summary>
        /// Same rectangle marking, with the option to include the child controls it covers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(514)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
        {
            this._Control.Invalidate((System.Drawing.Rectangle)rc, invalidateChildren);
        }

        [System.Runtime.InteropServices.DispId(515)]
        public System.Object Invoke(System.Delegate method)
        {
            // Runs the delegate on the control's thread and blocks the caller until it returns.
            return this._Control.Invoke(method);
        }

        [System.Runtime.InteropServices.DispId(516)]
        public ClrObject Invoke_(System.Delegate method)
        {
            // Same as Invoke, with the result handed to the host as a generic object.
            return ClrUtils.AsClrObject(this._Control.Invoke(method));
        }

        [System.Runtime.InteropServices.DispId(517)]
        public System.Object Invoke(System.Delegate method, ObjectArray args)
        {
            // Arguments are converted from the host array wrapper to a plain object array in
            // order.
            return this._Control.Invoke(method, (System.Object[])args);
        }

        /// <summary>
        /// Combines the argument array of the overload at DispId 517 with the generic-object result
        /// of DispId 516.
        /// </summary>
        [System.Runtime.InteropServices.DispId(518)]
        public ClrObject Invoke_(System.Delegate method, ObjectArray args)
        {
            return ClrUtils.AsClrObject(this._Control.Invoke(method, (System.Object[])args));
        }

        /// <summary>
        /// Runs layout now and raises Layout (DispIds 345 to 350), unless layout is suspended by
        /// SuspendLayout (DispId 543).
        /// </summary>
        [System.Runtime.InteropServices.DispId(519)]
        public void PerformLayout()
        {
            this._Control.PerformLayout();
        }

        [System.Runtime.InteropServices.DispId(520)]
        public void PerformLayout(VallaRel.Windows.Forms.Control affectedControl, System.String affectedProperty)
        {
            // The affected control and property name are passed through for layout handlers to
            // read.
            this._Control.PerformLayout((System.Windows.Forms.Control)affectedControl, affectedProperty);
        }

        /// <summary>
        /// Subtracts the client area's screen origin. With the client origin at screen 100,200, the
        /// screen point 130,210 becomes 30,10.
        /// </summary>
        [System.Runtime.InteropServices.DispId(521)]
        public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
        {
            return (VallaRel.Drawing.Point)this._Control.PointToClient((System.Drawing.Point)p);
        }

        /// <summary>
        /// The inverse of PointToClient: with the same origin, client point 30,10 maps back to
        /// screen point 130,210.
        /// </summary>
        [System.Runtime.InteropServices.DispId(522)]
        public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
        {
            return (VallaRel.Drawing.Point)this._Control.PointToScreen((System.Drawing.Point)p);
        }

        [System.Runtime.InteropServices.DispId(523)]
        public System.Boolean PreProcessMessage(ref VallaRel.Windows.Forms.Message msg)
        {
            // The message is copied into a Windows Forms message, processed, and copied back.
            // Without the copy-back, changes the control makes to the message would not reach the
            // host.
            System.Windows.Forms.Message m = (System.Windows.Forms.Message)msg;
            // True means the message was handled and should not be dispatched further.
            System.Boolean r = this._Control.PreProcessMessage(ref m);
            msg = (VallaRel.Windows.Forms.Message)m;
            return r;
        }

        [System.Runtime.InteropServices.DispId(524)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref VallaRel.Windows.Forms.Message msg)
        {
            // Same copy-in and copy-back as PreProcessMessage, returning the detailed state
            // instead of a flag.
            System.Windows.Forms.Message m = (System.Windows.Forms.Message)msg;
            System.Windows.Forms.PreProcessControlState r = this._Control.PreProcessControlMessage(ref m);
            msg = (VallaRel.Windows.Forms.Message)m;
            return r;
        }

        /// <summary>
        /// Clears the explicitly set color, so BackColor follows the parent again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(525)]
        public void ResetBackColor()
        {
            this._Control.ResetBackColor();
        }

        /// <summary>
        /// Clears the explicitly set cursor, so Cursor follows the parent again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(526)]
        public void ResetCursor()
        {
            this._Control.ResetCursor();
        }

        /// <summary>
        /// Clears the explicitly set font, so Font follows the parent again and later parent font
        /// changes reach this control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(527)]
        public void ResetFont()
        {
            this._Control.ResetFont();
        }

        /// <summary>
        /// Clears the explicitly set color, so ForeColor follows the parent again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(528)]
        public void ResetForeColor()
        {
            this._Control.ResetForeColor();
        }

        /// <summary>
        /// Returns RightToLeft to Inherit, so the parent's setting applies again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(529)]
        public void ResetRightToLeft()
        {
            this._Control.ResetRightToLeft();
        }

        /// <summary>
        /// Shifts the rectangle by the same offset as PointToClient and keeps its size. With origin
        /// 100,200, the screen rectangle 130,210,40,20 becomes 30,10,40,20.
        /// </summary>
        [System.Runtime.InteropServices.DispId(530)]
        public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
        {
            return (VallaRel.Drawing.Rectangle)this._Control.RectangleToClient((System.Drawing.Rectangle)r);
        }

        /// <summary>
        /// The inverse of RectangleToClient: the size is kept and the location is shifted by the
        /// client area's screen origin.
        /// </summary>
        [System.Runtime.InteropServices.DispId(531)]
        public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
        {
            return (VallaRel.Drawing.Rectangle)this._Control.RectangleToScreen((System.Drawing.Rectangle)r);
        }

        /// <summary>
        /// Invalidates the control and its children and repaints them at once, the same as
        /// Invalidate(true) followed by Update.
        /// </summary>
        [System.Runtime.InteropServices.DispId(532)]
        public void Refresh()
        {
            this._Control.Refresh();
        }

        /// <summary>
        /// Sets Text to its default, the empty string for the base control. TextChanged is raised
        /// only when the text was not already empty.
        /// </summary>
        [System.Runtime.InteropServices.DispId(533)]
        public void ResetText()
        {
            this._Control.ResetText();
        }

        [System.Runtime.InteropServices.DispId(534)]
        public void ResumeLayout()
        {
            // Pairs with SuspendLayout. Each suspend needs its own resume before pending layout
            // runs.
            this._Control.ResumeLayout();
        }

        [System.Runtime.InteropServices.DispId(535)]
        public void ResumeLayout(bool performLayout)
        {
            // Passing false resumes without running pending layout immediately.
            this._Control.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Multiplies the size by the factor, and scales the children with it. Factor 2,2 turns a
        /// size of 50x20 into 100x40.
        /// </summary>
        [System.Runtime.InteropServices.DispId(536)]
        public void Scale(VallaRel.Drawing.SizeF factor)
        {
            this._Control.Scale((System.Drawing.SizeF)factor);
        }

        /// <summary>
        /// Activates the control the way keyboard navigation would, which for most controls also
        /// gives it focus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(537)]
        public void Select()
        {
            this._Control.Select();
        }

        [System.Runtime.InteropServices.DispId(538)]
        public System.Boolean SelectNextControl(VallaRel.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            // The starting control is converted implicitly, so null selects from the start of the
            // order.
            return ((System.Windows.Forms.Control)this._Control).SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
        }

        /// <summary>
        /// Moves the control to the last index of its parent's Controls, the bottom of the z-order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(539)]
        public void SendToBack()
        {
            this._Control.SendToBack();
        }

        /// <summary>
        /// Applies location and size together, the same as setting Bounds (DispId 15). MinimumSize
        /// and MaximumSize still limit the size.
        /// </summary>
        [System.Runtime.InteropServices.DispId(540)]
        public void SetBounds(int x, int y, int width, int height)
        {
            this._Control.SetBounds(x, y, width, height);
        }

        /// <summary>
        /// With specified set to Width only, SetBounds(0, 0, 80, 0, ...) changes only the width to
        /// 80 and leaves position and height as they were.
        /// </summary>
        [System.Runtime.InteropServices.DispId(541)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            // Only the parts named in the specified flags are applied. The other arguments are
            // ignored for the parts left out.
            this._Control.SetBounds(x, y, width, height, specified);
        }

        /// <summary>
        /// Same as setting Visible to true. The control still stays hidden on screen while any
        /// parent is hidden.
        /// </summary>
        [System.Runtime.InteropServices.DispId(542)]
        public void Show()
        {
            this._Control.Show();
        }

        [System.Runtime.InteropServices.DispId(543)]
        public void SuspendLayout()
        {
            // Layout is deferred until a matching ResumeLayout. Calls nest, so each must be
            // paired.
            this._Control.SuspendLayout();
        }

        /// <summary>
        /// Paints any invalidated area synchronously, raising Paint before it returns. With nothing
        /// invalidated, it does nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(544)]
        public void Update()
        {
            this._Control.Update();
        }

        /// <summary>
        /// Returns ImeMode to its default for the control type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(545)]
        public void ResetImeMode()
        {
            this._Control.ResetImeMode();
        }

        [System.Runtime.InteropServices.DispId(546)]
        public void Dispose()
        {
            // Disposes the wrapped control itself. This wrapper and any others around the same
            // control keep referring to the disposed instance.
            this._Control.Dispose();
        }

        [System.Runtime.InteropServices.DispId(547)]
        public override System.String ToString()
        {
            // Reports the wrapped control's text, not this wrapper's.
            return this._Control.ToString();
        }

        /// <summary>
        /// Inherited from MarshalByRefObject and forwarded for remoting. Returns the lease as a
        /// plain object, or null when none was set up.
        /// </summary>
        [System.Runtime.InteropServices.DispId(548)]
        public System.Object GetLifetimeService()
        {
            return this._Control.GetLifetimeService();
        }

        /// <summary>
        /// The same lease, handed to the host as a generic object handle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(549)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(this._Control.GetLifetimeService());
        }

        /// <summary>
        /// Asks the wrapped control to create its lease, returning it as a plain object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(550)]
        public System.Object InitializeLifetimeService()
        {
            return this._Control.InitializeLifetimeService();
        }

        /// <summary>
        /// The same lease creation, with the result wrapped as a generic object handle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(551)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(this._Control.InitializeLifetimeService());
        }

        /// <summary>
        /// Builds a remoting reference to the wrapped control for the requested type and converts
        /// it to the host ObjRef wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(552)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(System.Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef)this._Control.CreateObjRef(requestedType);
        }

        [System.Runtime.InteropServices.DispId(553)]
        public override System.Boolean Equals(System.Object obj)
        {
            // Compares wrapped objects. The argument is unwrapped first, so two wrappers around
            // the same control compare equal.
            return this._Control.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(554)]
        public System.Boolean Equals(ClrObject obj)
        {
            // Same comparison for an argument supplied as a generic object handle.
            return this._Control.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(555)]
        public override System.Int32 GetHashCode()
        {
            // Taken from the wrapped control, so it stays consistent with Equals.
            return this._Control.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(556)]
        public VallaRel.ComponentModel.Component AsComponent()
        {
            // Each As method returns a new wrapper of the same control, typed for a different host
            // interface.
            return ClrUtils.Wrap<VallaRel.ComponentModel.Component>(this._Control);
        }

        /// <summary>
        /// Exposes the same control through the host's IComponent wrapper. Calls made through that
        /// wrapper act on the control this wrapper holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(557)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._Control);
        }

        /// <summary>
        /// The same control, typed as IDisposable for the host.
        /// </summary>
        [System.Runtime.InteropServices.DispId(558)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(this._Control);
        }

        /// <summary>
        /// The same control, typed as a drop target for the host.
        /// </summary>
        [System.Runtime.InteropServices.DispId(559)]
        public IDropTarget AsIDropTarget()
        {
            return ClrUtils.Wrap<IDropTarget>(this._Control);
        }

        /// <summary>
        /// The same control, typed for hosts that marshal calls through Invoke, BeginInvoke and
        /// EndInvoke on that interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(560)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(this._Control);
        }

        /// <summary>
        /// The same control, typed for APIs that take an owner window.
        /// </summary>
        [System.Runtime.InteropServices.DispId(561)]
        public IWin32Window AsIWin32Window()
        {
            return ClrUtils.Wrap<IWin32Window>(this._Control);
        }

        /// <summary>
        /// The same control, typed for hosts that work with data bindings through that interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(562)]
        public IBindableComponent AsIBindableComponent()
        {
            return ClrUtils.Wrap<IBindableComponent>(this._Control);
        }

        [System.Runtime.InteropServices.DispId(563)]
        public VallaRel.Type GetType()
        {
            // Reports the wrapped control's runtime type, not the wrapper's.
            return (System.Type)this._Control.GetType();
        }

        /// <summary>
        /// base.GetType() skips the GetType declared above and reports the runtime type of this
        /// wrapper object, such as VallaRel.Windows.Forms.Control or a class derived from it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(564)]
        public System.Type GetWrappedType()
        {
            return (System.Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(565)]
        public Object Unwrap()
        {
            // Returns the very instance this wrapper forwards to.
            return this._Control;
        }

        [System.Runtime.InteropServices.DispId(566)]
        public VallaRel.IntPtr AsPointer()
        {
            // Delegates to ClrUtils to produce a pointer for the wrapped control.
            return ClrUtils.AsPointer(this._Control);
        }

    [System.Runtime.InteropServices.DispId(567)]
    public ClrObject AsClrObject()
    {
      // Same object handle the implicit conversion to ClrObject produces.
      return ClrUtils.AsClrObject(this._Control);
    }
		#endregion
	}
}
